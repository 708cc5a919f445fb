/*
 * Declares the callbacks through which an optimization reports errors, status, warnings, progress,
 * node filtering and results to the caller. Error, status, warning and node-filtering callbacks
 * each come in a code-and-message form and in a typed event form, while progress takes either a
 * String or an IOptimizationProgress. IOptimization extends this interface, so every IOptimization
 * is also a listener.
 */
using System;
using com.draravan.jopt.framework.outcomewrapper;
using com.draravan.jopt.member.unit.filter.auto.reason;
using com.draravan.jopt.framework.codedefinition;

namespace com.draravan.jopt.framework.body.@event
{
	/// <summary> This interfaces provides methods for passing further information about install the optimization core towards the client.
	/// 
	/// 
	/// </summary>
	[global::IKVM.Attributes.SourceFile(@"IOptimizationEventListener.java")]
	public interface IOptimizationEventListener
	{
		/// <summary>
		/// code is a bare int in onError, onStatus and onWarning; no range or meaning for it is
		/// fixed here.
		/// </summary>
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers) 0, (global::IKVM.Attributes.Modifiers) 0})]
		void  onError(int code, System.String message);
		
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers) 0})]
		void  onError(IErrorEvent errorEvent);
		
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers) 0, (global::IKVM.Attributes.Modifiers) 0})]
		void  onStatus(int code, System.String message);
		
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers) 0})]
		void  onStatus(IStatusEvent statusEvent);
		
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers) 0, (global::IKVM.Attributes.Modifiers) 0})]
		void  onWarning(int code, System.String message);
		
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers) 0})]
		void  onWarning(IWarningEvent iWarningEvent);
		
		/// <summary>
		/// Progress arrives through separate overloads, either as a ready String or as an
		/// IOptimizationProgress object.
		/// </summary>
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers) 0})]
		void  onProgress(System.String winnerProgressString);
		
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers) 0})]
		void  onProgress(IOptimizationProgress rapoptProgress);
		
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers) 0})]
		void  onAsynchronousOptimizationResult(IOptimizationResult rapoptResult);
		
		/// <summary>
		/// Per its Signature, filterReasons holds INodeFilterReason items; the overload below takes
		/// a single NodeFilteringEvent instead.
		/// </summary>
		[global::IKVM.Attributes.Signature("(ILjava/lang/String;Ljava/util/List<Lcom/draravan/jopt/member/unit/filter/auto/reason/INodeFilterReason;>;)V")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers) 0, (global::IKVM.Attributes.Modifiers) 0, (global::IKVM.Attributes.Modifiers) 0})]
		void  onNodeFiltering(int code, System.String message, java.util.List filterReasons);
		
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers) 0})]
		void  onNodeFiltering(com.draravan.jopt.framework.stream.info.autofilter.NodeFilteringEvent nodeFilteringEvent);
		
		/// <summary>
		/// The executionId matches by name and type the one passed to
		/// IOptimization.requestExportState.
		/// </summary>
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers) 0})]
		void  onRequestCodeExecutionDone(System.String executionId);
		
		/// <summary>
		/// IOptimization redeclares this with the same signature, so one implementation serves both
		/// interfaces.
		/// </summary>
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers) 0})]
		void  requestedAsynchronousOptimizationResult(IOptimizationResult requestedresult);
		
		/// <summary>
		/// Paired with onAfterNodeFilteringOptimizationResult; both receive a whole
		/// IOptimizationResult.
		/// </summary>
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers) 0})]
		void  onBeforeNodeFilteringOptimizationResult(IOptimizationResult requestedresult);
		
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers) 0})]
		void  onAfterNodeFilteringOptimizationResult(IOptimizationResult requestedresult);
	}
}
