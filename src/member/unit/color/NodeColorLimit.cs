/*
 * Pairs a node color with a maximum joinable usage, and turns the usage into a fraction when the
 * constructor receives a value above 1. Callers read the color, its code, the usage and, through
 * toString, the color's id. The code and id calls go straight to the wrapped color. A class-wide
 * logger, created in the static constructor, reports each value that gets rescaled.
 */
using System;
using ikvm.@internal;
using ikvm.lang;

namespace com.draravan.jopt.member.unit.color
{
	[global::IKVM.Attributes.SourceFile((string) null)]
	public class NodeColorLimit : global::java.lang.Object
	{
		// Called before instances are created (e.g. by ConvertConfig); the call runs this class's
		// static initialisation first, as the IKVM class initialisation hooks do.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void InitStatics()
		{
		}

		private global::com.draravan.jopt.member.unit.color.INodeColor color;
		
		/// <summary>
		/// Stored as a fraction; any constructor input above 1 has already been divided by 100.
		/// </summary>
		private double maxJoinableUsage;
		
		private static readonly global::org.apache.logging.log4j.Logger logger;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public int GetColorCode()
		{
			// Reads through the wrapped color on every call, so a null color given to the
			// constructor fails here and in toString.
			return this.color.getNodeColorCode();
		}
		
		public virtual double GetMaxJoinableUsage()
		{
			return this.maxJoinableUsage;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override string toString()
		{
			return this.color.getNodeColorId();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None})]
		public NodeColorLimit(global::com.draravan.jopt.member.unit.color.INodeColor color, double maxJoinableUsagePercent)
		{
			this.color = color;
			// Anything strictly greater than 1 is read as a percent: 85 becomes 0.85 and 150
			// becomes 1.5, while 1 stays 1 and 0.85 stays 0.85. The float literal 1f is widened to
			// double before the comparison.
			if (maxJoinableUsagePercent > 1f)
			{
				global::com.draravan.jopt.member.unit.color.NodeColorLimit.logger.warn(new global::java.lang.StringBuilder("Defined max usage value [").append(maxJoinableUsagePercent).append("] of [").append(color.getNodeColorId()).append("] is bigger than 1.0. It is assumed that value was given % therfore original value is dived by 100.0. New value: ").append(maxJoinableUsagePercent / 100d).toString());
				this.maxJoinableUsage = maxJoinableUsagePercent / 100d;
				// Returns early so the plain assignment below does not overwrite the rescaled
				// value.
				return;
			}
			this.maxJoinableUsage = maxJoinableUsagePercent;
		}
		
		public global::com.draravan.jopt.member.unit.color.INodeColor GetColor()
		{
			return this.color;
		}
		
		static NodeColorLimit()
		{
			global::com.draravan.jopt.member.unit.color.NodeColorLimit.logger = global::org.apache.logging.log4j.LogManager.getLogger(global::ikvm.@internal.ClassLiteral<global::com.draravan.jopt.member.unit.color.NodeColorLimit>.Value);
		}
	}
}
