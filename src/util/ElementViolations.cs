/*
 * Pairs one optimization element with the violations recorded for it when validation fails. The
 * constructor stores both references as given, and the two getters return them unchanged.
 */
using System;

namespace com.draravan.jopt.util
{
	/// <summary>
	/// A container class which contains information when a validation fails.
	/// </summary>
	public class ElementViolations : global::java.lang.Object
	{
		private global::com.draravan.jopt.member.unit.IOptimizationElement element;

		[global::IKVM.Attributes.Signature("Ljava/util/List<Lcom/draravan/jopt/member/unit/violation/IViolation;>;")]
		private global::java.util.List violations;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Lcom/draravan/jopt/member/unit/IOptimizationElement;Ljava/util/List<Lcom/draravan/jopt/member/un" +
			"it/violation/IViolation;>;)V")]
		public ElementViolations(global::com.draravan.jopt.member.unit.IOptimizationElement el, global::java.util.List vios)
			: base()
		{
			// Neither argument is null-checked or copied, so the stored element and list are the
			// caller's own objects.
			this.element = el;
			this.violations = vios;
		}

		/// <summary>
		/// Gets the violated element.
		/// </summary>
		/// <returns></returns>
		public virtual global::com.draravan.jopt.member.unit.IOptimizationElement GetElement()
		{
			return this.element;
		}

		/// <returns> the violations </returns>
		[global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/violation/IViolation;>;")]
		public virtual global::java.util.List GetViolations()
		{
			// Returns the same list instance passed to the constructor, so any change to it, here
			// or by the caller, shows in both places.
			return this.violations;
		}
	}
}
