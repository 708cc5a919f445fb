/*
 * Stores and manages connections between optimization elements. Items can be put, put only if
 * absent, listed, looked up by element pair with a route or visitor as context, looked up by id
 * pair, and removed per element. The whole store can be replaced from a Guava Table keyed by two
 * strings. The connector also holds an optional external connection provider, a backup element
 * connector and an optional separated test provider, each set and read through its own methods.
 */
#pragma warning disable 109
namespace com.draravan.jopt.member.unit.nodeedge
{
	[global::IKVM.Attributes.SourceFile("src/main/java/com/draravan/jopt/member/unit/nodeedge/INodeEdgeConnector.java")]
	[global::IKVM.Attributes.Implements(new string[]{"java.io.Serializable"})]
	public interface INodeEdgeConnector : global::java.io.Serializable.__Interface
	{
		// Looks up the connection for an element pair with a route as context; one overload takes
		// a visiting resource instead, and another takes two ids.
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{(global::IKVM.Attributes.Modifiers) 0, (global::IKVM.Attributes.Modifiers) 0, (global::IKVM.Attributes.Modifiers) 0})]
		com.draravan.jopt.member.unit.nodeedge.INodeConnectorItem getNodeConnection(com.draravan.jopt.member.unit.IOptimizationElement from, com.draravan.jopt.member.unit.IOptimizationElement to, com.draravan.jopt.member.bucket.route.ILogicEntityRoute contextRoute);

		// The Java signature shows presentItems is a List of IOptimizationElement, presentIdemIds
		// a List of String, and the result a Set of String, so the caller gets ids back and not
		// connection objects.
		[global::IKVM.Attributes.Signature("(Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;Ljava/util/List<Ljava/lang/String;>;)Ljava/util/Set<Ljava/lang/String;>;")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{(global::IKVM.Attributes.Modifiers) 0, (global::IKVM.Attributes.Modifiers) 0})]
		global::java.util.Set cleanUp(global::java.util.List presentItems, global::java.util.List presentIdemIds);

		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{(global::IKVM.Attributes.Modifiers) 0})]
		void putNodeConnection(com.draravan.jopt.member.unit.nodeedge.INodeConnectorItem connection);

		// Returns an Optional, so a connector need not have an external provider;
		// setExternalConnectionProvider takes the provider unwrapped.
		[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Lcom/draravan/jopt/member/unit/nodeedge/externalprovider/IExternalConnectionProvider;>;")]
		global::java.util.Optional getExternalConnectionProvider();

		[global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/nodeedge/INodeConnectorItem;>;")]
		global::java.util.List getNodeConnections();

		// Checks by element id string rather than by element object, so callers only need the id.
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{(global::IKVM.Attributes.Modifiers) 0})]
		bool hasConnectionToOrFrom(string elementId);

		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{(global::IKVM.Attributes.Modifiers) 0, (global::IKVM.Attributes.Modifiers) 0, (global::IKVM.Attributes.Modifiers) 0})]
		com.draravan.jopt.member.unit.nodeedge.INodeConnectorItem getNodeConnection(com.draravan.jopt.member.unit.IOptimizationElement from, com.draravan.jopt.member.unit.IOptimizationElement to, com.draravan.jopt.member.unit.resource.IResource visitor);

		// The Java signature gives a Guava Table with String row and column keys and
		// INodeConnectorItem values; a Table holds one value per row-column cell, so each id pair
		// maps to at most one item.
		[global::IKVM.Attributes.Signature("(Lcom/google/common/collect/Table<Ljava/lang/String;Ljava/lang/String;Lcom/draravan/jopt/member/unit/nodeedge/INodeConnectorItem;>;)V")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{(global::IKVM.Attributes.Modifiers) 0})]
		void setNodeConnections(com.google.common.collect.Table table);

		[global::IKVM.Attributes.Signature("(Ljava/util/List<Lcom/draravan/jopt/member/unit/nodeedge/INodeConnectorItem;>;)V")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{(global::IKVM.Attributes.Modifiers) 0})]
		void putNodeConnections(global::java.util.List connections);

		// Has the same parameter as putNodeConnection, and putNodeConnectionsIfNotExisting mirrors
		// putNodeConnections, so only the implementation decides how an already stored pair is
		// treated.
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{(global::IKVM.Attributes.Modifiers) 0})]
		void putNodeConnectionIfNotExisting(com.draravan.jopt.member.unit.nodeedge.INodeConnectorItem connection);

		// These obsolete puts take from and too id strings plus the item, whereas the current puts
		// take only the item, whose from and to elements INodeConnectorItem exposes.
		[global::System.Obsolete]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{(global::IKVM.Attributes.Modifiers) 0, (global::IKVM.Attributes.Modifiers) 0, (global::IKVM.Attributes.Modifiers) 0})]
		[global::java.lang.Deprecated]
		void putNodeConnection(string from, string too, com.draravan.jopt.member.unit.nodeedge.INodeConnectorItem connection);

		[global::System.Obsolete]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{(global::IKVM.Attributes.Modifiers) 0, (global::IKVM.Attributes.Modifiers) 0, (global::IKVM.Attributes.Modifiers) 0})]
		[global::java.lang.Deprecated]
		void putNodeConnectionIfNotExisting(string from, string too, com.draravan.jopt.member.unit.nodeedge.INodeConnectorItem connection);

		// Unlike the id-based puts above, this id-based lookup is not marked obsolete.
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{(global::IKVM.Attributes.Modifiers) 0, (global::IKVM.Attributes.Modifiers) 0})]
		com.draravan.jopt.member.unit.nodeedge.INodeConnectorItem getNodeConnection(string fromId, string tooId);

		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{(global::IKVM.Attributes.Modifiers) 0})]
		bool removeConnection(com.draravan.jopt.member.unit.IOptimizationElement removeElement);

		// The Java signature shows protectedIdsOpt is an Optional of a Set of String, which the
		// one-argument overload lacks; both overloads return a bool.
		[global::IKVM.Attributes.Signature("(Lcom/draravan/jopt/member/unit/IOptimizationElement;Ljava/util/Optional<Ljava/util/Set<Ljava/lang/String;>;>;)Z")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{(global::IKVM.Attributes.Modifiers) 0, (global::IKVM.Attributes.Modifiers) 0})]
		bool removeConnection(com.draravan.jopt.member.unit.IOptimizationElement removeElement, global::java.util.Optional protectedIdsOpt);

		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{(global::IKVM.Attributes.Modifiers) 0})]
		void setBackupElementConnector(com.draravan.jopt.member.unit.nodeedge.backupconnector.IBackupElementConnector backUpConnector);

		com.draravan.jopt.member.unit.nodeedge.backupconnector.IBackupElementConnector getBackupElementConnector();

		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{(global::IKVM.Attributes.Modifiers) 0})]
		void setExternalConnectionProvider(com.draravan.jopt.member.unit.nodeedge.externalprovider.IExternalConnectionProvider externalConnectionProvider);

		// The separated test provider has its own attach, Optional-returning get and drop methods,
		// unlike the plain setter and getter pairs for the other two providers.
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{(global::IKVM.Attributes.Modifiers) 0})]
		void attachSeparatedTestConnectionProvider(com.draravan.jopt.member.unit.nodeedge.externalprovider.separatedprovider.ISeparatedTestConnectionProvider separatedTestConnectionProvider);

		[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Lcom/draravan/jopt/member/unit/nodeedge/externalprovider/separatedprovider/ISeparatedTestConnectionProvider;>;")]
		global::java.util.Optional getSeparatedTestConnectionProvider();

		void dropSeparatedTestConnectionProvider();

		// Returns nothing, whereas both removeConnection overloads return a bool.
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{(global::IKVM.Attributes.Modifiers) 0})]
		void removeConnectionFromElements(com.draravan.jopt.member.unit.IOptimizationElement removeElement);

		[global::IKVM.Attributes.Signature("(Ljava/util/List<Lcom/draravan/jopt/member/unit/nodeedge/INodeConnectorItem;>;)V")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{(global::IKVM.Attributes.Modifiers) 0})]
		void putNodeConnectionsIfNotExisting(global::java.util.List connections);

		// Takes oldElement, newElement and a reAddConnections flag; no overload supplies a
		// default, so every caller must choose the flag.
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{(global::IKVM.Attributes.Modifiers) 0, (global::IKVM.Attributes.Modifiers) 0, (global::IKVM.Attributes.Modifiers) 0})]
		void refactorNodeConnectorConnection(com.draravan.jopt.member.unit.IOptimizationElement oldElement, com.draravan.jopt.member.unit.IOptimizationElement newElement, bool reAddConnections);
	}
}
#pragma warning restore 109
