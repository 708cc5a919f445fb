/*
 * Adds a productive-time counter for an entity to the shared joined-detail controller. The counter
 * can be set or added to. reset sets it back to zero along with the inherited clock, idle,
 * distance, transit, termination and flex values. copy returns a clone, or null if cloning fails.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using com.draravan.jopt.member.bucket.route.controller.detail;
using com.draravan.jopt.member.bucket.shared;
using IKVM.Attributes;
using ikvm.@internal;
using org.apache.logging.log4j;

namespace com.draravan.jopt.member.bucket.entity.controller.detail
{
	[Implements(new string[]{"com.draravan.jopt.member.bucket.entity.controller.detail.IJoinedEntityDetailController"}), Serializable, SourceFile(null)]
	public class JoinedEntityDetailController : AbstractJoinedDetailController, IJoinedEntityDetailController, IJoinedDetailController, java.io.Serializable.__Interface, java.lang.Cloneable.__Interface
	{
		private const long serialVersionUID = 3065412854256873625L;

		// Example: after setCurProductiveTime(300) and then addCurProductiveTime(120),
		// getCurProductiveTime returns 420. A negative amount lowers the value.
		private long productiveTime;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public JoinedEntityDetailController()
		{
            this.productiveTime = 0L;
		}

		public virtual void setCurProductiveTime(long productiveTime)
		{
			this.productiveTime = productiveTime;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void reset()
		{
			this.setCurAbsoluteClockTime(0L);
			this.setCurIdleTime(0L);
			this.setCurWhiteSpaceIdleTime(0L);
			this.setCurInducedIdleTime(0L);
			this.setCurDistance(0f);
			this.setCurTransitTime(0L);
			// Productive time is reset together with the inherited values, so it restarts from
			// zero along with the clock.
			this.setCurProductiveTime(0L);
			this.setTerminationTransitDistance(0f);
			this.setTerminationTransitTime(0L);
			this.setCurFlexTimeUsage(0L);
			this.setCurPostFlexTimeUsage(0L);
		}

		public virtual void addCurProductiveTime(long productiveTime)
		{
			this.productiveTime += productiveTime;
		}

		public override long getCurProductiveTime()
		{
			return productiveTime;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override IJoinedDetailController copy()
		{
			try {
				// The productive time is a primitive long, so adding to the clone does not change
				// the original.
				return (IJoinedDetailController)clone();
			} catch (java.lang.CloneNotSupportedException ex) {
	            // A failed clone is logged and null is returned, so callers must check the result.
	            LogManager.getLogger(ClassLiteral<JoinedRouteDetailController>.Value).error(
	                "JoinedDetailController was not copied succesfully!", 
	                ex.getCause());
	            return null;
			}
		}

		[HideFromJava]
		protected JoinedEntityDetailController(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
