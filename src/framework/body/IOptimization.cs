/*
 * Declares the object a caller builds an optimization run around and then drives. Input goes in
 * through addElement, addNodes, addResources and the reassign lists. Settings go in through the
 * setters for scheme, connector, unassigner, properties and license. A run starts either blocking,
 * with startRunSync and a timeout, or non-blocking, with startRunAsync and a CompletableFuture.
 * The interface extends IOptimizationEventListener, so the same object also carries the callbacks
 * for errors, warnings, progress and results, while proceed, pause, stopOptimization and
 * jumpToNextStage steer a run. Collections are raw java.util types whose element types appear only
 * in the Signature attributes, so callers cast what they take out.
 */
using System;
using System.Linq;
using com.draravan.jopt.framework.body.@event;
using com.draravan.jopt.framework.body.setup;
using com.draravan.jopt.framework.inputplausibility.properties;
using com.draravan.jopt.framework.licensing;
using com.draravan.jopt.member.unit.unassign;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.unit.nodeedge;
using System.Collections.Generic;
using com.draravan.jopt.revision.algorithm;
using com.draravan.jopt.member.bucket.entity;
using com.draravan.jopt.member.unit;
using com.draravan.jopt.member.unit.resource;
using com.draravan.jopt.member.unit.node;
using com.draravan.jopt.framework.body.scheme;
using com.draravan.jopt.framework.outcomewrapper;
using com.draravan.jopt.framework.stream.info.autofilter;
using com.draravan.jopt.member.unit.filter.auto.reason;
using com.draravan.jopt.framework.codedefinition;
using java.util;
using java.io;

namespace com.draravan.jopt.framework.body
{
	/// <summary> This is the main interface towards the optimizing core, the one and only entry-point to the core from the calling protline.
	/// 
	/// For further details about the optimization from the user perspective please refer to the JOpt User's Manual.
	/// 
	/// </summary>
	/// <seealso cref="IOptimizationEventListener">
	/// </seealso>
    [global::IKVM.Attributes.Implements(new System.String[] {"com.draravan.jopt.framework.body.event.IOptimizationEventListener"})]
	[global::IKVM.Attributes.SourceFile(@"IOptimization.java")]
	public interface IOptimization : IOptimizationEventListener
	{
        /// <summary>Removes the not-optimizable elements from the optimization by their ids
        /// 
        /// </summary>
        /// <param name="deadIds">nodes to be removed
        /// </param>
		[global::IKVM.Attributes.Signature("(Ljava/util/Set<Ljava/lang/String;>;)V")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers) 0})]
		void  cleanUpNoneOptimizableElementsDetailHolder(java.util.Set deadIds);
		
		// Returns a raw java.util.List whose element type, per its Signature, is
		// IOptimizationElement, so each entry comes back as object and needs a cast;
		// getOptimizableElements and getNoneOptimizableElements further down declare the same
		// element type.
		[global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;")]
		java.util.List getAllElements();
		
		// Pairs with setNodeConnector; INodeEdgeConnector is also the second argument of
		// IOptimizationScheme.initAssessor and of each of the scheme's four restriction getters.
		INodeEdgeConnector getNodeConnector();
		
		// The stage is a plain int with no range fixed by this declaration; jumpToNextStage is the
		// related control call.
		int getOptimizationStage();
		
		IOptimizationAlgorithm getCurrentOptimizationAlgo();
		
		// Pairs with setWorkEntity, whose parameter is named currentBestEntity; setInitialEntity
		// and its variants take an IEntity through separate methods.
		IEntity getWorkEntity();
		
		// First of four addElement overloads, for INode, IResource, Properties and IPillarNode;
		// the overload is chosen from the argument's static type at compile time, and a bare null
		// fits all four, so it will not compile without a cast.
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers) 0})]
		void  addElement(INode node);
		
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers) 0})]
		void  addElement(IResource res);
		
		// Properties enter under the same addElement name as nodes and resources, unlike
		// setUserEntityCoreBuildOptions, which also takes Properties but under its own name.
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers) 0})]
		void  addElement(java.util.Properties properties);
		
		// Pairs with setUnassignNodeManager; INodeUnassigner is also the third argument of
		// IOptimizationScheme.initAssessor.
		INodeUnassigner getUnassignNodeManager();
		
		// Related entity setters are the overload with a reassignUnassignedNode flag and
		// setInitialEntityRenewAutoFilterControllers; resetInitialEntity takes no argument, and
		// hasEntitySetByUser returns a bool.
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers) 0})]
		void  setInitialEntity(IEntity initialEntity);
		
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers) 0})]
		void  setNodeConnector(INodeEdgeConnector nodeConnector);

        // Returns bool, unlike most setters here, and the declaration does not fix what true
        // means; getOptimizationCreator hands the value back wrapped in a raw Optional.
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers) 0})]
		bool  setOptimizationCreator(System.String creator);
		
		// Also returns bool; its getter getOptimizationRunIdent returns a bare String, not an
		// Optional as the creator's getter does.
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers) 0})]
		bool  setOptimizationRunIdent(System.String ident);
		
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers) 0})]
		void  setUnassignNodeManager(INodeUnassigner unassignNodeManager);
		
		// The matching getter getUserEntityCoreBuildOptions returns a raw Optional of Properties,
		// so reading the value back needs an unwrap and a cast.
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers) 0})]
		void  setUserEntityCoreBuildOptions(java.util.Properties userEntityCoreBuildOptions);
		
		// One of three version accessors, beside getVersion and getCoreVersion; only this one
		// returns Properties rather than a String.
		java.util.Properties getCoreVersionProperties();

        // Raw java.util.Optional whose Signature declares a String value; its get returns object
        // and needs a cast.
        [global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
		java.util.Optional getOptimizationCreator();
		
		System.String getOptimizationRunIdent();
		
		IOptimizationSetup getOptimizationSetup();
		
		// IPropertyProvider is also the first argument of IOptimizationScheme.initAssessor and of
		// the scheme's restriction getters.
		IPropertyProvider getPropertyProvider();
		
		// proceed, pause, stopOptimization, jumpToNextStage and requestResult take no arguments
		// and return void, so nothing comes back from the call itself. Callbacks such as
		// requestedAsynchronousOptimizationResult and onProgress, and getters such as
		// isStopOptimization, are the declared ways to observe the effect.
		void  proceed();
		
		void  pause();
		
		void  stopOptimization();
		
		void  jumpToNextStage();
		
		// Returns nothing; requestedAsynchronousOptimizationResult, declared right below and on
		// IOptimizationEventListener, takes the IOptimizationResult type that a result would be
		// delivered in.
		void  requestResult();
		
		// Same signature as the inherited IOptimizationEventListener member, so this redeclaration
		// hides it, and one public method in an implementing class satisfies both.
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers) 0})]
		void  requestedAsynchronousOptimizationResult(IOptimizationResult result);
		
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers) 0, (global::IKVM.Attributes.Modifiers) 0})]
		void  setInitialEntity(IEntity initialEntity, bool reassignUnassignedNode);
		
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers) 0})]
		void  setThreadPrefix(System.String threadPrefix);

        // Marked both Obsolete and deprecated, as are the three setLicense overloads below; the
        // two setLicenseJSON overloads carry no such marks.
        [Obsolete]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers) 0})]
        [global::java.lang.DeprecatedAttribute()]
		void  setLicenceKey(System.String key);

		// setLicense has three obsolete overloads, for IRapotLicense, ObjectInputStream and File,
		// so setLicense(null) is ambiguous and needs a cast to compile.
		[Obsolete]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers) 0})]
		[global::java.lang.DeprecatedAttribute()]
		void  setLicense(IRapotLicense key);

		[Obsolete]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers) 0})]
        [global::java.lang.DeprecatedAttribute()]
		void  setLicense(java.io.ObjectInputStream licensestream);

		// The Throws attribute records java.io.IOException, but C# has no checked exceptions, so
		// nothing forces a caller to catch it.
		[Obsolete]
		[global::IKVM.Attributes.Throws(new System.String[] {"java.io.IOException"})]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers) 0})]
		[global::java.lang.DeprecatedAttribute()]
		void  setLicense(java.io.File file);
		
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers) 0})]
		void  addElement(IPillarNode pillarnode);
		
		// Pairs with IOptimizationScheme.getOptimization, which returns an IOptimization, so each
		// side exposes the other.
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers) 0})]
		void  setOptimizationScheme(IOptimizationScheme optimizationScheme);
		
		IOptimizationScheme getOptimizationScheme();
		
		void  settleOptimization();

        // Obsolete; unlike startRunAsync it returns nothing, so the caller gets no future to wait
        // on, and it declares InvalidLicenceException.
        [Obsolete]
		[global::IKVM.Attributes.Throws(new System.String[] {"com.draravan.jopt.framework.exception.caught.InvalidLicenceException"})]
        [global::java.lang.DeprecatedAttribute()]
		void  startAsynchronousOptimizationRun();
		
		System.String getVersion();

        // Takes jagged double arrays, so rows may differ in length, and the signature ties neither
        // dimension to the number of added nodes; both matrix setters are obsolete.
        [Obsolete]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers) 0})]
        [global::java.lang.DeprecatedAttribute()]
		void  addDistanceMatrix(double[][] distanceMatrix);

        [Obsolete]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers) 0})]
        [global::java.lang.DeprecatedAttribute()]
		void  addTimeMatrix(double[][] timeMatrix);
		
		System.String getThreadPrefix();
		
		// Returns a plain bool, so it carries no reason or stage for a stop.
		bool isStopOptimization();
		
		// The parameter is named currentBestEntity; getWorkEntity returns the same IEntity type.
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers) 0})]
		void  setWorkEntity(IEntity currentBestEntity);
		
		[global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;")]
		java.util.List getNoneOptimizableElements();
		
		[global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;")]
		java.util.List getOptimizableElements();
		
		// Per its Signature, returns IOptimizationElement entries, selected by a resource id
		// String.
		[global::IKVM.Attributes.Signature("(Ljava/lang/String;)Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers) 0})]
		java.util.List getAllRoutesElements(System.String resourceId);
		
		// Maps element id Strings to ILogicRouteElementDetailItem values.
		// getNoneOptimizableNodDetail and putNoneOptimizableNodDetail take one such id at a time,
		// and cleanUpNoneOptimizableElementsDetailHolder takes a Set of id Strings.
		[global::IKVM.Attributes.Signature("()Ljava/util/Map<Ljava/lang/String;Lcom/draravan/jopt/member/bucket/route/controller/detail/ILogicRouteElementDetailItem;>;")]
		java.util.Map getNoneOptimizableElementsDetails();
		
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers) 0})]
		global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem getNoneOptimizableNodDetail(System.String elementId);
		
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers) 0, (global::IKVM.Attributes.Modifiers) 0})]
		void  putNoneOptimizableNodDetail(System.String elementId, com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem details);
		
		// List forms of addElement; the Signatures declare INode and IResource elements, but a raw
		// list accepts any object at compile time.
		[global::IKVM.Attributes.Signature("(Ljava/util/List<Lcom/draravan/jopt/member/unit/node/INode;>;)V")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers) 0})]
		void  addNodes(java.util.List nodes);
		
		[global::IKVM.Attributes.Signature("(Ljava/util/List<Lcom/draravan/jopt/member/unit/resource/IResource;>;)V")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers) 0})]
		void  addResources(java.util.List resources);
		
		bool hasEntitySetByUser();
		
		long getId();
		
		OptimizationEvents getOptimizationEvents();
		
		// Both parameters share the type OptimizationAlgorithmStart nested in
		// IOptimizationAlgorithm, so swapping modeSA and modeGE still compiles.
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers) 0, (global::IKVM.Attributes.Modifiers) 0})]
		void  setOptimizationAlgorithmStart(IOptimizationAlgorithm.OptimizationAlgorithmStart modeSA, IOptimizationAlgorithm.OptimizationAlgorithmStart modeGE);
		
		
		// Blocking start bounded by timeout, measured in unit. InterruptedException,
		// ExecutionException and TimeoutException are the exceptions of java.util.concurrent's
		// timed Future.get, and the list adds the licence exception; C# forces none of them to be
		// caught.
		[global::IKVM.Attributes.Throws(new System.String[] {"com.draravan.jopt.framework.exception.caught.InvalidLicenceException", "java.lang.InterruptedException", "java.util.concurrent.ExecutionException", "java.util.concurrent.TimeoutException"})]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers) 0, (global::IKVM.Attributes.Modifiers) 0})]
		IOptimizationResult startRunSync(long timeout, java.util.concurrent.TimeUnit unit);
		
		// Raw CompletableFuture whose value, per its Signature, is IOptimizationResult, so the
		// result taken from it needs a cast.
		[global::IKVM.Attributes.Throws(new System.String[] {"com.draravan.jopt.framework.exception.caught.InvalidLicenceException"})]
		[global::IKVM.Attributes.Signature("()Ljava/util/concurrent/CompletableFuture<Lcom/draravan/jopt/framework/outcomewrapper/IOptimizationResult;>;")]
		java.util.concurrent.CompletableFuture startRunAsync();
		
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers) 0})]
		void  setInitialEntityRenewAutoFilterControllers(IEntity initialEntity);
		
		// Per its Signature the list holds Double values; no order, range or length is fixed here.
		[global::IKVM.Attributes.Signature("(Ljava/util/List<Ljava/lang/Double;>;)V")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers) 0})]
		void  setAutoFilterExecutionSchedule(java.util.List executionList);
		
		[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/util/Properties;>;")]
		java.util.Optional getUserProperties();
		
		bool cleanUpOptimization();
		
		System.String getCoreVersion();
		
		[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/util/Properties;>;")]
		java.util.Optional getUserEntityCoreBuildOptions();
		
		// getFirstMatchingRoute is overloaded on String and INode, so a bare null argument is
		// ambiguous. Both return a raw Optional whose Signature declares an ILogicEntityRoute.
		[global::IKVM.Attributes.Signature("(Ljava/lang/String;)Ljava/util/Optional<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers) 0})]
		java.util.Optional getFirstMatchingRoute(System.String nodeId);
		
		[global::IKVM.Attributes.Signature("(Lcom/draravan/jopt/member/unit/node/INode;)Ljava/util/Optional<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers) 0})]
		java.util.Optional getFirstMatchingRoute(INode node);
		
		[global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;")]
		java.util.List getAnchoredRoutes();
		
		// The reassign lists have matching getters, getReassignNodes and getReassignResources,
		// with the same element types per their Signatures.
		[global::IKVM.Attributes.Signature("(Ljava/util/List<Lcom/draravan/jopt/member/unit/node/INode;>;)V")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers) 0})]
		void  addReassignNodes(java.util.List nodes);
		
		[global::IKVM.Attributes.Signature("(Ljava/util/List<Lcom/draravan/jopt/member/unit/resource/IResource;>;)V")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers) 0})]
		void  addReassignResources(java.util.List ress);
		
        // Obsolete overload that takes the license as an ObjectInputStream; like the parameterless
        // startRunAsync, it returns a raw CompletableFuture of IOptimizationResult.
        [Obsolete]
        [global::IKVM.Attributes.Throws(new System.String[] {"com.draravan.jopt.framework.exception.caught.InvalidLicenceException"})]
        [global::IKVM.Attributes.Signature("(Ljava/io/ObjectInputStream;)Ljava/util/concurrent/CompletableFuture<Lcom/draravan/jopt/framework/outcomewrapper/IOptimizationResult;>;")]
        [global::java.lang.DeprecatedAttribute()]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers) 0})]
		java.util.concurrent.CompletableFuture startRunAsync(java.io.ObjectInputStream license);
		
		// setLicenseJSON has a String and a File overload; only the File form declares
		// IOException, and a bare null is ambiguous between them.
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers) 0})]
		void  setLicenseJSON(System.String jsonLic);
		
		[global::IKVM.Attributes.Throws(new System.String[] {"java.io.IOException"})]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers) 0})]
		void  setLicenseJSON(java.io.File file);
		
		[global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/node/INode;>;")]
		java.util.List getReassignNodes();
		
		[global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/resource/IResource;>;")]
		java.util.List getReassignResources();
		
		// Returns void; the onProgress overloads of IOptimizationEventListener are the callbacks
		// that take a progress String or an IOptimizationProgress.
		void  requestProgress();
		
		// executionId is a String, the same as the argument
		// IOptimizationEventListener.onRequestCodeExecutionDone receives. The Duration overload
		// adds a time bound and declares TimeoutException.
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers) 0, (global::IKVM.Attributes.Modifiers) 0})]
		void  requestExportState(java.io.OutputStream output, System.String executionId);
		
		[global::IKVM.Attributes.Throws(new System.String[] {"java.util.concurrent.TimeoutException"})]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers) 0, (global::IKVM.Attributes.Modifiers) 0, (global::IKVM.Attributes.Modifiers) 0})]
		void  requestExportState(java.io.OutputStream output, System.String executionId, java.time.Duration timeOut);
		
		void  resetInitialEntity();
		
		// The lookups by id return a raw Optional of IOptimizationElement; the two-argument form
		// adds an includeUnassignedElements switch, and getUnassignedElement takes only the id.
		[global::IKVM.Attributes.Signature("(Ljava/lang/String;)Ljava/util/Optional<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers) 0})]
		java.util.Optional getOptimizationElement(System.String id);
		
		[global::IKVM.Attributes.Signature("(Ljava/lang/String;Z)Ljava/util/Optional<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers) 0, (global::IKVM.Attributes.Modifiers) 0})]
		java.util.Optional getOptimizationElement(System.String id, bool includeUnassignedElements);
		
		[global::IKVM.Attributes.Signature("(Ljava/lang/String;)Ljava/util/Optional<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers) 0})]
		java.util.Optional getUnassignedElement(System.String id);
	}
}
