/*
 * Publishes node-filtering information. stream(StatusCode, List) builds a NodeFilteringEvent,
 * which the base dispatcher sends to the nodeFiltering subject or to the print streams. The two
 * result methods wrap the current winner entity in an OptimizationResult and publish it on the
 * before or after subject of the optimization passed in. They do not use the base dispatcher or
 * the print streams.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using com.draravan.jopt.framework.body;
using com.draravan.jopt.framework.codedefinition;
using com.draravan.jopt.framework.outcomewrapper;
using com.draravan.jopt.framework.stream.info;
using com.draravan.jopt.member.bucket.entity;
using com.draravan.jopt.member.bucket.shared;
using com.draravan.jopt.member.unit.unassign;
using IKVM.Attributes;
using java.util;

namespace com.draravan.jopt.framework.stream.info.autofilter
{

	[Implements(new[] { "com.draravan.jopt.framework.stream.info.autofilter.IAutoFilterStreamer" })]
	public class AutoFilterStreamer : CanStreamToOptimization, IAutoFilterStreamer
	{
        public AutoFilterStreamer()
	   {
	   }
	   
		// Reached through the object overload below once setOptimization has supplied an
		// optimization.
		protected internal virtual void stream(IOptimization opti, NodeFilteringEvent @event)
		{
			opti.getOptimizationEvents().nodeFiltering.onNext(@event);
		}

		
		[Signature("(Lcom/draravan/jopt/framework/codedefinition/StatusCode;Ljava/util/List<Lcom/draravan/jopt/member/unit/filter/auto/reason/INodeFilterReason;>;)V")]
		public virtual void stream(StatusCode statusCode, List filterReasons)
		{
			stream(new NodeFilteringEvent(statusCode, filterReasons));
		}

		// Does nothing when opti is null. Otherwise a null curWinner throws when its controller is
		// read.
		public virtual void streamBeforeResult(IOptimization opti, IEntity curWinner)
		{
			if (opti != null)
			{
				// When a controller and an unassign manager exist, the manager is replaced by the
				// object its copy() returns, before the result is built.
				if (curWinner.getJoinedDetailController() != null)
				{
					INodeUnassigner nodeUnassigner;
					if ((nodeUnassigner = ((IJoinedDetailController)curWinner.getJoinedDetailController()).getUnassignNodeManager()) != null)
					{
						((IJoinedDetailController)curWinner.getJoinedDetailController()).setUnassignNodeManager(nodeUnassigner.copy());
					}
				}
				// The result is built with the optimization set on this streamer, which may be
				// null or differ from opti, while publishing goes through opti.
				var result = new OptimizationResult(curWinner, this.getOptimization());
				opti.getOptimizationEvents()
					.beforeNodeFilteringResultSubject()
					.onNext(result);
			}
		}

		// Follows the same steps as streamBeforeResult but publishes on the after-filtering
		// subject.
		public virtual void streamAfterResult(IOptimization opti, IEntity curWinner)
		{
			if (opti != null)
			{
				if (curWinner.getJoinedDetailController() != null)
				{
					INodeUnassigner nodeUnassigner;
					if ((nodeUnassigner = ((IJoinedDetailController)curWinner.getJoinedDetailController()).getUnassignNodeManager()) != null)
					{
						((IJoinedDetailController)curWinner.getJoinedDetailController()).setUnassignNodeManager(nodeUnassigner.copy());
					}
				}
				var result = new OptimizationResult(curWinner, getOptimization());
				opti.getOptimizationEvents().afterNodeFilteringResultSubject().onNext(result);
			}
		}

		// Called by the base dispatcher; objects other than NodeFilteringEvent make the cast throw
		// InvalidCastException.
		[Modifiers(Modifiers.Protected | Modifiers.Bridge | Modifiers.Synthetic)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal override void stream(IOptimization optimization, object obj)
		{
			stream(optimization, (NodeFilteringEvent)obj);
		}

		
	}
}
