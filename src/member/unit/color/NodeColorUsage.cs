/*
 * Pairs a node color with a minimum and a maximum absolute usage count, and passes through the
 * color's code and id.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

#pragma warning disable 1591

namespace com.draravan.jopt.member.unit.color
{
	[SourceFile(null)]
	public class NodeColorUsage : global::java.lang.Object
	{
		private INodeColor color;
		private int maxNumAbsoluteUsage;
		private int minNumAbsoluteUsage;

		/// <summary>
		/// Parameters arrive as min then max. Nothing checks that min does not exceed max. A null
		/// color is stored as is, and GetNodeColorCode and toString then fail.
		/// </summary>
		[LineNumberTable(new byte[] {
			160, 143, 103, 103, 102, 144, 109
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public NodeColorUsage(INodeColor color, int minNumAbsoluteUsage, int maxNumAbsoluteUsage) : base()
		{
			this.color = color;
			this.maxNumAbsoluteUsage = maxNumAbsoluteUsage;
			this.minNumAbsoluteUsage = minNumAbsoluteUsage;
		}

		public INodeColor GetNodeColor()
		{
			return color;
		}

		public virtual int GetMaxAbsoluteUsage()
		{
			return maxNumAbsoluteUsage;
		}

		public virtual int GetMinAbsoluteUsage()
		{
			return minNumAbsoluteUsage;
		}

		[LineNumberTable(new byte[] {
			160, 16, 106, 103
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public int GetNodeColorCode()
		{
			return color.getNodeColorCode();
		}

		/// <summary>
		/// Returns the color's id, not its code.
		/// </summary>
		[LineNumberTable(new byte[] {
			160, 25, 106, 103
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string toString()
		{
			return color.getNodeColorId();
		}
	}
}
