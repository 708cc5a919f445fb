/*
 * Pairs one optimization element with its list of violations. The constructor stores both
 * references as passed, without copying or null checks, and the getters return those same objects.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using com.draravan.jopt.member.unit;

namespace com.draravan.jopt.util.optimizationresultanalyzer.advantages.ViolationPairs
{
	[SourceFile(null)]
	public sealed class ElementViolations : java.lang.Object
	{
		private IOptimizationElement element;

		[Signature("Ljava/util/List<Lcom/draravan/jopt/member/unit/violation/IViolation;>;")]
		private java.util.List violations;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/draravan/jopt/member/unit/IOptimizationElement;Ljava/util/List<Lcom/draravan/jopt/member/unit/violation/IViolation;>;)V")]
		public ElementViolations(IOptimizationElement el, java.util.List vios)
		{
			element = el;
			violations = vios;
		}

		public IOptimizationElement GetElement()
		{
			return element;
		}

		[Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/violation/IViolation;>;")]
		public java.util.List GetViolations()
		{
			return violations;
		}
	}
}
