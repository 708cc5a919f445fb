/*
 * Keeps running totals of productive time: a grand total, plus per-color productive time and visit
 * counts keyed by node color code, along with an optional end-anchor departure.
 * addCurProductiveTime feeds both color maps and the total, leaving default-colored nodes out of
 * the maps. The getters read the maps and fall back to zero for absent colors. reset() empties the
 * maps and zeroes the counters kept in the base class. copy() clones through the base class and
 * then gives the clone its own HashMap copies of both color maps.
 */
using System;

namespace com.draravan.jopt.member.bucket.route.controller.detail
{
	[global::IKVM.Attributes.Implements(new string[]{"com.draravan.jopt.member.bucket.route.controller.detail.IJoinedRouteDetailController"})]
	[global::IKVM.Attributes.SourceFile((string) null)]
	[Serializable]
	public class JoinedRouteDetailController : global::com.draravan.jopt.member.bucket.shared.AbstractJoinedDetailController, global::com.draravan.jopt.member.bucket.route.controller.detail.IJoinedRouteDetailController, global::com.draravan.jopt.member.bucket.shared.IJoinedDetailController, global::java.io.Serializable.__Interface, global::java.lang.Cloneable.__Interface
	{
		// Sum of productiveTime over every addCurProductiveTime call since construction or reset,
		// default-colored nodes included. It can therefore exceed the sum of the
		// productiveColorMap values.
		private long totalProductiveTime;

		// Java serialization version id. Changing it makes previously serialized instances
		// unreadable by this class.
		private const long serialVersionUID = -4868059147017316915L;

		// Maps color code to summed productive time. It holds only non-default colors that have
		// been seen at least once, so an empty map means no colored node has been recorded.
		[global::IKVM.Attributes.Signature("Ljava/util/Map<Ljava/lang/Integer;Ljava/lang/Long;>;")]
		private global::java.util.Map productiveColorMap;

		// Maps color code to the number of addCurProductiveTime calls for that color. It has the
		// same keys as productiveColorMap as long as both are updated only through
		// addCurProductiveTime.
		[global::IKVM.Attributes.Signature("Ljava/util/Map<Ljava/lang/Integer;Ljava/lang/Integer;>;")]
		private global::java.util.Map productiveColorCountMap;

		// Zero or any negative value means unset, as getEndAnchorDepature shows.
		private long endAnchorDepatureMillis;

		// The initial capacity of 40 is only a sizing hint. The list is returned by reference, so
		// changes made through getProductiveTimes act on this instance.
		[global::IKVM.Attributes.Signature("Ljava/util/List<Ljava/lang/Long;>;")]
		private global::java.util.List productiveTimes;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		private static global::java.lang.Long AddProductiveTime(long productiveTime, global::java.lang.Integer colorCode, global::java.lang.Long currentTime)
		{
			return global::java.lang.Long.valueOf(currentTime.longValue() + productiveTime);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		private static global::java.lang.Integer IncrementCount(global::java.lang.Integer colorCode, global::java.lang.Integer currentCount)
		{
			return global::java.lang.Integer.valueOf(currentCount.intValue() + 1);
		}

		[global::IKVM.Attributes.Signature("(Ljava/util/Map<Ljava/lang/Integer;Ljava/lang/Integer;>;)V")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{default(global::IKVM.Attributes.Modifiers)})]
		public virtual void setProductiveTimeColorCountMap(global::java.util.Map productiveColorCountMap)
		{
			this.productiveColorCountMap = productiveColorCountMap;
		}

		[global::IKVM.Attributes.Signature("(Ljava/util/Map<Ljava/lang/Integer;Ljava/lang/Long;>;)V")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{default(global::IKVM.Attributes.Modifiers)})]
		public virtual void setProductiveTimeColorMap(global::java.util.Map productiveColorMap)
		{
			this.productiveColorMap = productiveColorMap;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public JoinedRouteDetailController()
		{
			totalProductiveTime = 0L;
			endAnchorDepatureMillis = 0L;
			productiveTimes = new global::java.util.ArrayList((int)40);
			setProductiveTimeColorMap(new global::java.util.HashMap());
			setProductiveTimeColorCountMap(new global::java.util.HashMap());
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void reset()
		{
			productiveColorMap.clear();
			productiveColorCountMap.clear();
			setCurAbsoluteClockTime((long)0L);
			setCurIdleTime((long)0L);
			setCurWhiteSpaceIdleTime((long)0L);
			setCurInducedIdleTime((long)0L);
			setCurDistance(0.0F);
			setCurTransitTime((long)0L);
			setTerminationTransitDistance(0.0F);
			setTerminationTransitTime((long)0L);
			setCurFlexTimeUsage((long)0L);
			setCurPostFlexTimeUsage((long)0L);
			totalProductiveTime = (long)0L;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{default(global::IKVM.Attributes.Modifiers), default(global::IKVM.Attributes.Modifiers)})]
		public virtual void addCurProductiveTime(global::com.draravan.jopt.member.unit.node.INode curNode, long productiveTime)
		{
			// Default-colored nodes are left out of the color maps but still added to the total
			// below.
			if (curNode.getNodeColor().getNodeColorCode() != global::com.draravan.jopt.member.unit.color.NodeColors.DefaultColor.getNodeColorCode())
			{
				// computeIfPresent must run before putIfAbsent. Swapped, one call would insert
				// productiveTime and then add it again, turning 100 into 200 with a count of 2.
				productiveColorMap.computeIfPresent((object)global::java.lang.Integer.valueOf((int)curNode.getNodeColor().getNodeColorCode()), (global::java.util.function.BiFunction)(object)new global::com.draravan.jopt.member.bucket.route.controller.detail.JoinedRouteDetailController.ProductiveTimeAccumulator(productiveTime));
				productiveColorCountMap.computeIfPresent((object)global::java.lang.Integer.valueOf((int)curNode.getNodeColor().getNodeColorCode()), (global::java.util.function.BiFunction)(object)new global::com.draravan.jopt.member.bucket.route.controller.detail.JoinedRouteDetailController.ColorCountIncrementer());
				productiveColorMap.putIfAbsent((object)global::java.lang.Integer.valueOf((int)curNode.getNodeColor().getNodeColorCode()), (object)global::java.lang.Long.valueOf((long)productiveTime));
				productiveColorCountMap.putIfAbsent((object)global::java.lang.Integer.valueOf((int)curNode.getNodeColor().getNodeColorCode()), (object)global::java.lang.Integer.valueOf((int)1));
			}
			totalProductiveTime += productiveTime;
		}

		[global::IKVM.Attributes.Signature("()Ljava/util/List<Ljava/lang/Long;>;")]
		public virtual global::java.util.List getProductiveTimes()
		{
			return (global::java.util.List)productiveTimes;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual bool isNodeColorCodingInUse()
		{
			// True once at least one non-default-colored node has been added since the last reset
			// or map replacement.
			if (productiveColorMap.isEmpty())
			{
				return false;
			}
			return true;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("()Ljava/util/Set<Ljava/lang/Integer;>;")]
		public virtual global::java.util.Set getPresentColorCodes()
		{
			// Returns the map's live key view, not a snapshot: it grows with later additions and
			// is emptied by reset.
			return (global::java.util.Set)productiveColorMap.keySet();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{default(global::IKVM.Attributes.Modifiers)})]
		public virtual long getProductiveTimeByColorCode(int colorCode)
		{
			// Colors never recorded, including the default color, report 0 rather than null.
			return ((global::java.lang.Long)productiveColorMap.getOrDefault((object)global::java.lang.Integer.valueOf(colorCode), (object)global::java.lang.Long.valueOf(0L))).longValue();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{default(global::IKVM.Attributes.Modifiers)})]
		public virtual int getCountByColorCode(int colorCode)
		{
			return ((global::java.lang.Integer)productiveColorCountMap.getOrDefault((object)global::java.lang.Integer.valueOf(colorCode), (object)global::java.lang.Integer.valueOf(0))).intValue();
		}

		public override long getCurProductiveTime()
		{
			return (long)totalProductiveTime;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override global::com.draravan.jopt.member.bucket.shared.IJoinedDetailController copy()
		{
			global::com.draravan.jopt.member.bucket.route.controller.detail.JoinedRouteDetailController copied = null;
			try
			{
				// After the base clone, both color maps are replaced with new HashMaps holding the
				// same entries, so additions to the copy and to the original stay separate.
				copied = (global::com.draravan.jopt.member.bucket.route.controller.detail.JoinedRouteDetailController)(object)base.clone();
				copied.setProductiveTimeColorMap(new global::java.util.HashMap((global::java.util.Map)productiveColorMap));
				copied.setProductiveTimeColorCountMap(new global::java.util.HashMap((global::java.util.Map)productiveColorCountMap));
			}
			catch (global::java.lang.CloneNotSupportedException cse)
			{
				// If CloneNotSupportedException is thrown, the error is logged with the
				// exception's cause, copied stays null, and the caller receives null.
				global::org.apache.logging.log4j.LogManager.getLogger(global::ikvm.@internal.ClassLiteral<global::com.draravan.jopt.member.bucket.route.controller.detail.JoinedRouteDetailController>.Value).error("JoinedDetailController was not copied succesfully!", global::java.lang.Throwable.instancehelper_getCause(cse));
			}
			return (global::com.draravan.jopt.member.bucket.shared.IJoinedDetailController)copied;
		}

		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{default(global::IKVM.Attributes.Modifiers)})]
		public virtual void setEndAnchorDeparture(long endAnchorDepatureMillis)
		{
			this.endAnchorDepatureMillis = (long)endAnchorDepatureMillis;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/lang/Long;>;")]
		public virtual global::java.util.Optional getEndAnchorDepature()
		{
			// Zero is the value after construction and means unset. After
			// setEndAnchorDeparture(5000) this returns an Optional holding 5000; after
			// setEndAnchorDeparture(-1) it returns empty.
			if ((long)endAnchorDepatureMillis <= (long)0L)
			{
				return global::java.util.Optional.empty();
			}
			return global::java.util.Optional.of((object)global::java.lang.Long.valueOf((long)endAnchorDepatureMillis));
		}

		[global::IKVM.Attributes.HideFromJava]
		public static implicit operator global::java.io.Serializable(JoinedRouteDetailController value)
		{
			return global::java.io.Serializable.Cast(value);
		}

		[global::IKVM.Attributes.HideFromJava]
		public static implicit operator global::java.lang.Cloneable(JoinedRouteDetailController value)
		{
			return global::java.lang.Cloneable.Cast(value);
		}

		[global::IKVM.Attributes.HideFromJava]
		protected JoinedRouteDetailController(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		[global::System.Runtime.CompilerServices.SpecialName]
		private sealed class ProductiveTimeAccumulator : global::java.util.function.BiFunction
		{
			private readonly long productiveTime;

			internal ProductiveTimeAccumulator(long productiveTime)
			{
				this.productiveTime = (long)productiveTime;
			}

			public object apply(object colorCode, object currentTime)
			{
				return (object)global::com.draravan.jopt.member.bucket.route.controller.detail.JoinedRouteDetailController.AddProductiveTime((long)this.productiveTime, (global::java.lang.Integer)colorCode, (global::java.lang.Long)currentTime);
			}

			[global::System.Runtime.CompilerServices.SpecialName]
			public global::java.util.function.BiFunction andThen(global::java.util.function.Function after)
			{
				return global::java.util.function.BiFunction.__DefaultMethods.andThen((global::java.util.function.BiFunction)this, after);
			}
		}

		[global::System.Runtime.CompilerServices.SpecialName]
		private sealed class ColorCountIncrementer : global::java.util.function.BiFunction
		{
			internal ColorCountIncrementer()
			{
			}

			public object apply(object colorCode, object currentCount)
			{
				return (object)global::com.draravan.jopt.member.bucket.route.controller.detail.JoinedRouteDetailController.IncrementCount((global::java.lang.Integer)colorCode, (global::java.lang.Integer)currentCount);
			}

			[global::System.Runtime.CompilerServices.SpecialName]
			public global::java.util.function.BiFunction andThen(global::java.util.function.Function after)
			{
				return global::java.util.function.BiFunction.__DefaultMethods.andThen((global::java.util.function.BiFunction)this, after);
			}
		}
	}
}
