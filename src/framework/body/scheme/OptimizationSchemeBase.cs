/*
 * Base for optimization schemes, holding the optimization, the cost assessor, the auto filter, the
 * ordered algorithm list and optional custom default properties. initAssessor builds an
 * EntityCostAssessor from four restriction groups (node, route, multi-route and job). Each group
 * comes from its own virtual factory method, so a subclass can override one group and keep the
 * others. initAssessor then binds the assessor to the optimization and builds an
 * AutoFilterOptimizer on top of it. Subclasses implement create to fill the algorithm list. The
 * custom-restriction attach methods do nothing until an assessor exists.
 */
using IKVM.Attributes;

using System;
using System.Runtime.CompilerServices;


namespace com.draravan.jopt.framework.body.scheme
{
	[SourceFile(null)]
	public abstract class OptimizationSchemeBase : java.lang.Object, IOptimizationScheme
	{
		/// <summary>
		/// Never null after construction, because the constructor rejects null.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private IOptimization optimization;

		/// <summary>
		/// Null until setOptimizationAlgorithms is called. The order of the list is the order in
		/// which OptimizationRunner runs the algorithms.
		/// </summary>
		[Signature("Ljava/util/List<Lcom/draravan/jopt/revision/algorithm/IOptimizationAlgorithm;>;")]
		private global::java.util.List orderedOptimizationAlgorithms;

		/// <summary>
		/// Null until setCostAssessor or initAssessor is called.
		/// </summary>
		private global::com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca;

		/// <summary>
		/// Null until setAutoFilter or initAssessor is called. DefaultOptimizationScheme passes
		/// this value to genetic evolution as a post step.
		/// </summary>
		private global::com.draravan.jopt.member.unit.filter.auto.IAutoFilterPostStepManager myAutoFiter;

		/// <summary>
		/// Null means no custom defaults were set. getCustomDefaultProperties reports this as an
		/// empty Optional.
		/// </summary>
		private global::java.util.Properties customDefaultProperties;

		/// <summary>
		/// Must build the algorithm list and store it with setOptimizationAlgorithms.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public abstract void create();

		/// <summary>
		/// Always returns a present Optional holding a new one-element list with an
		/// EntityJobRestriction built from propertyProvider. Each call creates fresh instances, so
		/// two assessors never share a restriction object.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/draravan/jopt/framework/inputplausibility/properties/IPropertyProvider;Lcom/draravan/jopt/member/unit/nodeedge/INodeEdgeConnector;)Ljava/util/Optional<Ljava/util/List<Lcom/draravan/jopt/assessment/costassessorrestriction/joblevel/IEntityCostAssessorJobRestriction;>;>;")]
		[MethodParameters(new Modifiers[]
		{
			0,
			0
		})]
		public virtual global::java.util.Optional getAssessorJobRestrictions(global::com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider propertyProvider, global::com.draravan.jopt.member.unit.nodeedge.INodeEdgeConnector connector)
		{
			global::com.draravan.jopt.assessment.costassessorrestriction.joblevel.a.EntityJobRestriction item = new global::com.draravan.jopt.assessment.costassessorrestriction.joblevel.a.EntityJobRestriction(propertyProvider);

			global::java.util.ArrayList obj = new global::java.util.ArrayList();

			((global::java.util.List)obj).add(item);

			return global::java.util.Optional.of((object)obj);
		}

		/// <summary>
		/// Always present, holding a single WorkingHoursRestriction built from propertyProvider.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/draravan/jopt/framework/inputplausibility/properties/IPropertyProvider;Lcom/draravan/jopt/member/unit/nodeedge/INodeEdgeConnector;)Ljava/util/Optional<Ljava/util/List<Lcom/draravan/jopt/assessment/costassessorrestriction/b/a;>;>;")]
		[MethodParameters(new Modifiers[]
		{
			0,
			0
		})]
		public virtual global::java.util.Optional getAssessorMultiRouteRestrictions(global::com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider propertyProvider, global::com.draravan.jopt.member.unit.nodeedge.INodeEdgeConnector connector)
		{
			global::com.draravan.jopt.assessment.costassessorrestriction.WorkingHours2.WorkingHoursRestriction item = new global::com.draravan.jopt.assessment.costassessorrestriction.WorkingHours2.WorkingHoursRestriction(propertyProvider);

			global::java.util.ArrayList obj = new global::java.util.ArrayList();

			((global::java.util.List)obj).add(item);

			return global::java.util.Optional.of((object)obj);
		}

		/// <summary>
		/// Always present, holding seven node-level restrictions in insertion order. Of these, only
		/// AutoFilterRestriction also receives the connector.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/draravan/jopt/framework/inputplausibility/properties/IPropertyProvider;Lcom/draravan/jopt/member/unit/nodeedge/INodeEdgeConnector;)Ljava/util/Optional<Ljava/util/List<Lcom/draravan/jopt/assessment/costassessorrestriction/nodelevel/IEntityCostAssesorNodeRestriction;>;>;")]
		[MethodParameters(new Modifiers[]
		{
			0,
			0
		})]
		public virtual global::java.util.Optional getAssessorNodeRestrictions(global::com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider propertyProvider, global::com.draravan.jopt.member.unit.nodeedge.INodeEdgeConnector connector)
		{
			global::com.draravan.jopt.assessment.costassessorrestriction.nodelevel.EntityNodeCostRestriction item = new global::com.draravan.jopt.assessment.costassessorrestriction.nodelevel.EntityNodeCostRestriction(propertyProvider);

			global::com.draravan.jopt.assessment.costassessorrestriction.nodelevel.CapacityRestriction item2 = new global::com.draravan.jopt.assessment.costassessorrestriction.nodelevel.CapacityRestriction(propertyProvider);

			global::com.draravan.jopt.assessment.costassessorrestriction.nodelevel.NodeLevelCostRestriction item3 = new global::com.draravan.jopt.assessment.costassessorrestriction.nodelevel.NodeLevelCostRestriction(propertyProvider);

			global::com.draravan.jopt.assessment.costassessorrestriction.nodelevel.NodeLevelEntityCostRestriction item4 = new global::com.draravan.jopt.assessment.costassessorrestriction.nodelevel.NodeLevelEntityCostRestriction(propertyProvider);

			global::com.draravan.jopt.assessment.costassessorrestriction.nodelevel.a.NodeLevelRestriction item5 = new global::com.draravan.jopt.assessment.costassessorrestriction.nodelevel.a.NodeLevelRestriction(propertyProvider);

			global::com.draravan.jopt.assessment.costassessorrestriction.nodelevel.NodeResourceRadiusRestriction item6 = new global::com.draravan.jopt.assessment.costassessorrestriction.nodelevel.NodeResourceRadiusRestriction(propertyProvider);

			global::com.draravan.jopt.assessment.costassessorrestriction.autofilter.AutoFilterRestriction item7 = new global::com.draravan.jopt.assessment.costassessorrestriction.autofilter.AutoFilterRestriction(propertyProvider, connector);

			// The list keeps the order of the adds below, from EntityNodeCostRestriction through
			// AutoFilterRestriction.
			global::java.util.ArrayList obj = new global::java.util.ArrayList();

			((global::java.util.List)obj).add(item);

			((global::java.util.List)obj).add(item2);

			((global::java.util.List)obj).add(item3);

			((global::java.util.List)obj).add(item4);

			((global::java.util.List)obj).add(item5);

			((global::java.util.List)obj).add(item6);

			((global::java.util.List)obj).add(item7);

			return global::java.util.Optional.of((object)obj);
		}

		/// <summary>
		/// Always present, holding ten route-level restrictions, each built from propertyProvider
		/// alone.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/draravan/jopt/framework/inputplausibility/properties/IPropertyProvider;Lcom/draravan/jopt/member/unit/nodeedge/INodeEdgeConnector;)Ljava/util/Optional<Ljava/util/List<Lcom/draravan/jopt/assessment/costassessorrestriction/routelevel/IEntityCostAssessorRouteRestriction;>;>;")]
		[MethodParameters(new Modifiers[]
		{
			0,
			0
		})]
		public virtual global::java.util.Optional getAssessorRouteRestrictions(global::com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider propertyProvider, global::com.draravan.jopt.member.unit.nodeedge.INodeEdgeConnector connector)
		{
			global::com.draravan.jopt.assessment.costassessorrestriction.routelevel.DistanceRestriction item = new global::com.draravan.jopt.assessment.costassessorrestriction.routelevel.DistanceRestriction(propertyProvider);

			global::com.draravan.jopt.assessment.costassessorrestriction.routelevel.RouteWorkingTimeRestriction item2 = new global::com.draravan.jopt.assessment.costassessorrestriction.routelevel.RouteWorkingTimeRestriction(propertyProvider);

			global::com.draravan.jopt.assessment.costassessorrestriction.routelevel.CapacityRestriction item3 = new global::com.draravan.jopt.assessment.costassessorrestriction.routelevel.CapacityRestriction(propertyProvider);

			global::com.draravan.jopt.assessment.costassessorrestriction.routelevel.FixedCostRestriction item4 = new global::com.draravan.jopt.assessment.costassessorrestriction.routelevel.FixedCostRestriction(propertyProvider);

			global::com.draravan.jopt.assessment.costassessorrestriction.routelevel.TimeCompactnessRestriction item5 = new global::com.draravan.jopt.assessment.costassessorrestriction.routelevel.TimeCompactnessRestriction(propertyProvider);

			global::com.draravan.jopt.assessment.costassessorrestriction.routelevel.ColorCapacityRouteRestriction item6 = new global::com.draravan.jopt.assessment.costassessorrestriction.routelevel.ColorCapacityRouteRestriction(propertyProvider);

			global::com.draravan.jopt.assessment.costassessorrestriction.routelevel.ResourceCapacityRouteRestriction item7 = new global::com.draravan.jopt.assessment.costassessorrestriction.routelevel.ResourceCapacityRouteRestriction(propertyProvider);

			global::com.draravan.jopt.assessment.costassessorrestriction.routelevel.variance.RouteDistancePatternRestriction item8 = new global::com.draravan.jopt.assessment.costassessorrestriction.routelevel.variance.RouteDistancePatternRestriction(propertyProvider);

			global::com.draravan.jopt.assessment.costassessorrestriction.routelevel.a.ClusterRouteRestriction item9 = new global::com.draravan.jopt.assessment.costassessorrestriction.routelevel.a.ClusterRouteRestriction(propertyProvider);

			global::com.draravan.jopt.assessment.costassessorrestriction.routelevel.ProductionCostRestriction item10 = new global::com.draravan.jopt.assessment.costassessorrestriction.routelevel.ProductionCostRestriction(propertyProvider);

			// The list keeps the order of the adds below, from DistanceRestriction through
			// ProductionCostRestriction.
			global::java.util.ArrayList obj = new global::java.util.ArrayList();

			((global::java.util.List)obj).add(item);

			((global::java.util.List)obj).add(item2);

			((global::java.util.List)obj).add(item3);

			((global::java.util.List)obj).add(item4);

			((global::java.util.List)obj).add(item5);

			((global::java.util.List)obj).add(item6);

			((global::java.util.List)obj).add(item7);

			((global::java.util.List)obj).add(item8);

			((global::java.util.List)obj).add(item9);

			((global::java.util.List)obj).add(item10);

			return global::java.util.Optional.of((object)obj);
		}

		public virtual global::com.draravan.jopt.assessment.costassessor.IEntityCostAssessor getCostAssessor()
		{
			return ca;
		}

		public virtual IOptimization getOptimization()
		{
			return optimization;
		}

		[MethodParameters(new Modifiers[]
		{
			0
		})]
		public virtual void setAutoFilter(global::com.draravan.jopt.member.unit.filter.auto.IAutoFilterPostStepManager filter)
		{
			myAutoFiter = filter;
		}

		[MethodParameters(new Modifiers[]
		{
			0
		})]
		public virtual void setCostAssessor(global::com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca)
		{
			this.ca = ca;
		}

		/// <summary>
		/// A null optimization is rejected with IllegalStateException rather than a null-reference
		/// error.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[]
		{
			0
		})]
		protected internal OptimizationSchemeBase(IOptimization optimization)
		{
			customDefaultProperties = null;
			if (optimization == null)
			{
				string message = "Optimization cannot be null.";
				throw new global::java.lang.IllegalStateException(message);
			}
			this.optimization = optimization;
		}

		/// <summary>
		/// An empty hook that DefaultOptimizationScheme.create calls after it stores the algorithm
		/// list. Override it to adjust the scheme after creation.
		/// </summary>
		public virtual void postCreate()
		{
		}

		/// <summary>
		/// Returns the stored list itself rather than a copy, so changes made by a caller affect
		/// the scheme's list.
		/// </summary>
		[Signature("()Ljava/util/List<Lcom/draravan/jopt/revision/algorithm/IOptimizationAlgorithm;>;")]
		public virtual global::java.util.List getOptimizationAlgorithms()
		{
			return orderedOptimizationAlgorithms;
		}

		public virtual global::com.draravan.jopt.member.unit.filter.auto.IAutoFilterPostStepManager getAutoFilter()
		{
			return myAutoFiter;
		}

		/// <summary>
		/// Stores the caller's list by reference and replaces any earlier list.
		/// </summary>
		[Signature("(Ljava/util/List<Lcom/draravan/jopt/revision/algorithm/IOptimizationAlgorithm;>;)V")]
		[MethodParameters(new Modifiers[]
		{
			0
		})]
		public virtual void setOptimizationAlgorithms(global::java.util.List orderedOptimizationAlgorithms)
		{
			this.orderedOptimizationAlgorithms = orderedOptimizationAlgorithms;
		}

		/// <summary>
		/// Each restriction factory is called once, and its Optional is passed straight to
		/// EntityCostAssessor. The assessor is stored and bound to the optimization before the auto
		/// filter is built, so the filter receives the new assessor. Calling this again replaces
		/// both the assessor and the auto filter held by the scheme.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[]
		{
			0,
			0,
			0
		})]
		public virtual void initAssessor(global::com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider propertyProvider, global::com.draravan.jopt.member.unit.nodeedge.INodeEdgeConnector connector, global::com.draravan.jopt.member.unit.unassign.INodeUnassigner unassignManager)
		{
			global::java.util.Optional nodeRestrictions = this.getAssessorNodeRestrictions(propertyProvider, connector);
			global::java.util.Optional routeRestrictions = this.getAssessorRouteRestrictions(propertyProvider, connector);
			global::java.util.Optional multiRouteRestrictions = this.getAssessorMultiRouteRestrictions(propertyProvider, connector);
			global::java.util.Optional jobRestrictions = this.getAssessorJobRestrictions(propertyProvider, connector);
			global::com.draravan.jopt.assessment.costassessor.EntityCostAssessor obj = new global::com.draravan.jopt.assessment.costassessor.EntityCostAssessor(propertyProvider, connector, unassignManager, global::java.util.Optional.empty(), nodeRestrictions, routeRestrictions, multiRouteRestrictions, jobRestrictions);
			this.setCostAssessor(obj);
			// Needs the assessor stored by the line above, because getCostAssessor reads the
			// field.
			this.getCostAssessor().getEntityCostAssessorHelper().SetOptimization(this.getOptimization());
			global::com.draravan.jopt.member.unit.filter.auto.AutoFilterOptimizer obj3 = new global::com.draravan.jopt.member.unit.filter.auto.AutoFilterOptimizer(this.getCostAssessor(), this.getOptimization());
			this.setAutoFilter(obj3);
		}

		/// <summary>
		/// Silently drops the restriction when no assessor exists yet, so call it after
		/// initAssessor.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[]
		{
			0
		})]
		public virtual void attachCustomNodeLevelRestriction(global::com.draravan.jopt.assessment.costassessorrestriction.nodelevel.custom.ICustomNodeLevelRestriction nodeLevelRestrition)
		{
			if (this.getCostAssessor() != null)
			{
				this.getCostAssessor().attachCustomNodeLevelRestriction(nodeLevelRestrition);
			}
		}

		/// <summary>
		/// Like the node-level version, this does nothing before initAssessor or setCostAssessor
		/// has run.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[]
		{
			0
		})]
		public virtual void attachCustomRouteLevelRestriction(global::com.draravan.jopt.assessment.costassessorrestriction.routelevel.custom.ICustomRouteLevelRestriction routeLevelRestrition)
		{
			if (this.getCostAssessor() != null)
			{
				this.getCostAssessor().attachCustomRouteLevelRestriction(routeLevelRestrition);
			}
		}

		[MethodParameters(new Modifiers[]
		{
			0
		})]
		public virtual void setCustomDefaultProperties(global::java.util.Properties properties)
		{
			customDefaultProperties = properties;
		}

		/// <summary>
		/// Wraps the stored properties with ofNullable, so a null value becomes an empty Optional.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/Optional<Ljava/util/Properties;>;")]
		public virtual global::java.util.Optional getCustomDefaultProperties()
		{
			return global::java.util.Optional.ofNullable((object)customDefaultProperties);
		}
	}
}
