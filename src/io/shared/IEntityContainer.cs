/*
 * Declares a serializable container that holds one IEntity together with the settings used around
 * it: a java.util.Properties set, a title, a node-edge connector, a node unassigner and a
 * String-keyed map of route element detail items. invokeOptimization takes an IOptimization, so
 * optimization work is started from the container rather than from the bare entity. The interface
 * fixes no call order.
 */
using System;

namespace com.draravan.jopt.io.shared
{
	[global::IKVM.Attributes.Implements(new string[] { "java.io.Serializable" })]
	[global::IKVM.Attributes.SourceFile(null)]
	public interface IEntityContainer : global::java.io.Serializable.__Interface
	{
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		void invokeOptimization(global::com.draravan.jopt.framework.body.IOptimization opti);
		
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		void setEntity(global::com.draravan.jopt.member.bucket.entity.IEntity en);
		
		// Takes no argument, so whatever it checks can come only from state already set on the
		// container; the interface does not say which members must be set for it to return true.
		bool validate();
		
		global::com.draravan.jopt.member.bucket.entity.IEntity getEntity();
		
		// Properties keeps string-keyed values, and this getter and setter pass the whole object
		// rather than single entries; whether it is copied is left to the implementation.
		global::java.util.Properties getOptimizationProperties();
		
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		void setOptimizationProperties(global::java.util.Properties props);
		
		string getTitle();
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		void setTitle(string title);
		
		global::com.draravan.jopt.member.unit.nodeedge.INodeEdgeConnector getNodeConnector();
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		void setNodeConnector(global::com.draravan.jopt.member.unit.nodeedge.INodeEdgeConnector nodeConnector);
		
		global::com.draravan.jopt.member.unit.unassign.INodeUnassigner getUnassignNodeManager();
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		void setUnassignNodeManager(global::com.draravan.jopt.member.unit.unassign.INodeUnassigner myUnassignNodeManager);
		
		// The Signature attribute records the Java generic type Map<String,
		// ILogicRouteElementDetailItem>, which the raw java.util.Map parameter does not show, so
		// the C# signature alone does not reject entries of other types.
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		[global::IKVM.Attributes.Signature("(Ljava/util/Map<Ljava/lang/String;Lcom/draravan/jopt/member/bucket/route/controller/detail/ILogicRouteElementDetailItem;>;)V")]
		void setNoneOptimizableNodDetails(global::java.util.Map noneOptimizableNodeDetails);
		
		[global::IKVM.Attributes.Signature("()Ljava/util/Map<Ljava/lang/String;Lcom/draravan/jopt/member/bucket/route/controller/detail/ILogicRouteElementDetailItem;>;")]
		global::java.util.Map getNoneOptimizableNodDetails();
	}
}
