/*
 * Wraps a list of violations that is not tied to any single element. The list reference is kept as
 * passed, with no copy or null check, and GetViolations returns that same object.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace com.draravan.jopt.util.optimizationresultanalyzer.advantages.ViolationPairs
{
	[SourceFile(null)]
	public sealed class ViolationList : java.lang.Object
	{
		[Signature("Ljava/util/List<Lcom/draravan/jopt/member/unit/violation/IViolation;>;")]
		private java.util.List violations;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/util/List<Lcom/draravan/jopt/member/unit/violation/IViolation;>;)V")]
		public ViolationList(java.util.List vios)
		{
			violations = vios;
		}

		[Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/violation/IViolation;>;")]
		public java.util.List GetViolations()
		{
			return violations;
		}
	}
}
