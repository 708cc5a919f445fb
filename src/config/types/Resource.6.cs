using System.Runtime.CompilerServices;
using com.draravan.jopt.member.unit.pnd.depot.resource;
using com.google.common.collect;
using com.google.common.primitives;
using java.lang;
using java.time;
using java.util;
using javax.annotation;
using javax.measure;
using com.fasterxml.jackson.annotation;
using IKVM.Attributes;
using Object = java.lang.Object;

namespace com.draravan.jopt.config.types
{
	[JsonIgnoreProperties(ignoreUnknown = true)]
	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	public sealed partial class Resource : AbstractOptimizationConfig.AbstractResource
	{
		/// <summary>
		/// A with-method returns this when nothing changes. Otherwise it builds a full copy and
		/// passes it through validate before returning, so every changed instance is checked.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/util/Optional<+Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;>;)Lco" +
		           "m/draravan/jopt/config/types/Resource;")]
		public Resource withMaxDriveDistanceLastNode(Optional optional)
		{
			// An empty Optional stores null, which clears the setting. The reference check below
			// means an equal but distinct Quantity still produces a new copy.
			Quantity quantity = (Quantity)optional.orElse(null);
			bool condition = ReferenceEquals(base.ixk, quantity);
			Resource result;
			if (condition)
			{
				result = this;
			}
			else
			{
				// Every other field is passed through unchanged. Only the position that holds ixk
				// takes the new value, so the argument order must match the constructor exactly.
				result = this.validate(new Resource(base.iwi, base.iwj, base.iwk, base.iwl, base.iwm, base.iwn, base.iwo, base.iwp, base.iwq, base.iwr, base.iws, base.iwt, base.iwu, base.iwv, base.iww, base.iwx, base.iwy, base.iwz, base.ixa, base.ixb, base.ixc, base.ixd, base.ixe, base.ixf, base.ixg, base.ixh, base.ixi, base.ixj, quantity, base.ixl, base.ixm, base.ixn, base.ixo, base.ixp, base.ixq, base.ixr, base.ixs, base.ixt, base.ixu, base.ixv, base.ixw, base.ixx, base.ixy, base.ixz, base.iya, base.iyb, base.iyd, base.iye));
			}
			return result;
		}


		/// <summary>
		/// Only ixl changes. The shortcut uses the same bit-pattern rule as the other double
		/// setters.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Resource withKilometerCost(double value)
		{
			// The fields are compared by bit pattern, not with ==. So NaN matches NaN and returns
			// this, while 0.0 and -0.0 differ, so switching between them builds a new copy.
			bool flag = global::java.lang.Double.doubleToLongBits(base.ixl) == global::java.lang.Double.doubleToLongBits(value);
			Resource result;
			if (flag)
			{
				result = this;
			}
			else
			{
				result = this.validate(new Resource(base.iwi, base.iwj, base.iwk, base.iwl, base.iwm, base.iwn, base.iwo, base.iwp, base.iwq, base.iwr, base.iws, base.iwt, base.iwu, base.iwv, base.iww, base.iwx, base.iwy, base.iwz, base.ixa, base.ixb, base.ixc, base.ixd, base.ixe, base.ixf, base.ixg, base.ixh, base.ixi, base.ixj, base.ixk, value, base.ixm, base.ixn, base.ixo, base.ixp, base.ixq, base.ixr, base.ixs, base.ixt, base.ixu, base.ixv, base.ixw, base.ixx, base.ixy, base.ixz, base.iya, base.iyb, base.iyd, base.iye));
			}
			return result;
		}


		/// <summary>
		/// Only ixm changes. A NaN replacing NaN keeps the same instance.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Resource withHourCost(double value)
		{
			bool flag = global::java.lang.Double.doubleToLongBits(base.ixm) == global::java.lang.Double.doubleToLongBits(value);
			Resource result;
			if (flag)
			{
				result = this;
			}
			else
			{
				result = this.validate(new Resource(base.iwi, base.iwj, base.iwk, base.iwl, base.iwm, base.iwn, base.iwo, base.iwp, base.iwq, base.iwr, base.iws, base.iwt, base.iwu, base.iwv, base.iww, base.iwx, base.iwy, base.iwz, base.ixa, base.ixb, base.ixc, base.ixd, base.ixe, base.ixf, base.ixg, base.ixh, base.ixi, base.ixj, base.ixk, base.ixl, value, base.ixn, base.ixo, base.ixp, base.ixq, base.ixr, base.ixs, base.ixt, base.ixu, base.ixv, base.ixw, base.ixx, base.ixy, base.ixz, base.iya, base.iyb, base.iyd, base.iye));
			}
			return result;
		}


		/// <summary>
		/// Only ixn changes. Equal bit patterns return this.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Resource withProductionHourCost(double value)
		{
			bool flag = global::java.lang.Double.doubleToLongBits(base.ixn) == global::java.lang.Double.doubleToLongBits(value);
			Resource result;
			if (flag)
			{
				result = this;
			}
			else
			{
				result = this.validate(new Resource(base.iwi, base.iwj, base.iwk, base.iwl, base.iwm, base.iwn, base.iwo, base.iwp, base.iwq, base.iwr, base.iws, base.iwt, base.iwu, base.iwv, base.iww, base.iwx, base.iwy, base.iwz, base.ixa, base.ixb, base.ixc, base.ixd, base.ixe, base.ixf, base.ixg, base.ixh, base.ixi, base.ixj, base.ixk, base.ixl, base.ixm, value, base.ixo, base.ixp, base.ixq, base.ixr, base.ixs, base.ixt, base.ixu, base.ixv, base.ixw, base.ixx, base.ixy, base.ixz, base.iya, base.iyb, base.iyd, base.iye));
			}
			return result;
		}


		/// <summary>
		/// Only ixo changes. Equal bit patterns return this.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Resource withFixCost(double value)
		{
			bool flag = global::java.lang.Double.doubleToLongBits(base.ixo) == global::java.lang.Double.doubleToLongBits(value);
			Resource result;
			if (flag)
			{
				result = this;
			}
			else
			{
				result = this.validate(new Resource(base.iwi, base.iwj, base.iwk, base.iwl, base.iwm, base.iwn, base.iwo, base.iwp, base.iwq, base.iwr, base.iws, base.iwt, base.iwu, base.iwv, base.iww, base.iwx, base.iwy, base.iwz, base.ixa, base.ixb, base.ixc, base.ixd, base.ixe, base.ixf, base.ixg, base.ixh, base.ixi, base.ixj, base.ixk, base.ixl, base.ixm, base.ixn, value, base.ixp, base.ixq, base.ixr, base.ixs, base.ixt, base.ixu, base.ixv, base.ixw, base.ixx, base.ixy, base.ixz, base.iya, base.iyb, base.iyd, base.iye));
			}
			return result;
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		public Resource withPreWorkDrivingTime(Duration value)
		{
			// Identity, not equals, decides the shortcut. An equal Duration held in a different
			// object yields a new instance.
			bool flag = ReferenceEquals(base.ixp, value);
			Resource result;
			if (flag)
			{
				result = this;
			}
			else
			{
				// The null check runs only after the identity test fails, so a null argument
				// throws here with the field name as the message.
				value = (Duration)Objects.requireNonNull(value, "preWorkDrivingTime");
				result = this.validate(new Resource(base.iwi, base.iwj, base.iwk, base.iwl, base.iwm, base.iwn, base.iwo, base.iwp, base.iwq, base.iwr, base.iws, base.iwt, base.iwu, base.iwv, base.iww, base.iwx, base.iwy, base.iwz, base.ixa, base.ixb, base.ixc, base.ixd, base.ixe, base.ixf, base.ixg, base.ixh, base.ixi, base.ixj, base.ixk, base.ixl, base.ixm, base.ixn, base.ixo, value, base.ixq, base.ixr, base.ixs, base.ixt, base.ixu, base.ixv, base.ixw, base.ixx, base.ixy, base.ixz, base.iya, base.iyb, base.iyd, base.iye));
			}
			return result;
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		public Resource withIsReductionTimeIncludedInTotalWorkingTime(bool value)
		{
			// The flags are compared as 0 and 1. When the value matches, no copy is made.
			int num = value ? 1 : 0;
			int num2 = base.ixq ? 1 : 0;
			bool flag = num2 == num;
			Resource result;
			if (flag)
			{
				result = this;
			}
			else
			{
				// This restores the bool from the 0 or 1 form. It is the value placed in the ixq
				// position of the copy.
				bool value2 = num != 0;
				result = this.validate(new Resource(base.iwi, base.iwj, base.iwk, base.iwl, base.iwm, base.iwn, base.iwo, base.iwp, base.iwq, base.iwr, base.iws, base.iwt, base.iwu, base.iwv, base.iww, base.iwx, base.iwy, base.iwz, base.ixa, base.ixb, base.ixc, base.ixd, base.ixe, base.ixf, base.ixg, base.ixh, base.ixi, base.ixj, base.ixk, base.ixl, base.ixm, base.ixn, base.ixo, base.ixp, value2, base.ixr, base.ixs, base.ixt, base.ixu, base.ixv, base.ixw, base.ixx, base.ixy, base.ixz, base.iya, base.iyb, base.iyd, base.iye));
			}
			return result;
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		public Resource withIsReductionTimeOnlyUsedForDriving(bool value)
		{
			// Same pattern as the other flag setter: an unchanged value returns this.
			int num = value ? 1 : 0;
			int num2 = base.ixr ? 1 : 0;
			bool flag = num2 == num;
			Resource result;
			if (flag)
			{
				result = this;
			}
			else
			{
				// The converted flag goes into the ixr position.
				bool value2 = num != 0;
				result = this.validate(new Resource(base.iwi, base.iwj, base.iwk, base.iwl, base.iwm, base.iwn, base.iwo, base.iwp, base.iwq, base.iwr, base.iws, base.iwt, base.iwu, base.iwv, base.iww, base.iwx, base.iwy, base.iwz, base.ixa, base.ixb, base.ixc, base.ixd, base.ixe, base.ixf, base.ixg, base.ixh, base.ixi, base.ixj, base.ixk, base.ixl, base.ixm, base.ixn, base.ixo, base.ixp, base.ixq, value2, base.ixs, base.ixt, base.ixu, base.ixv, base.ixw, base.ixx, base.ixy, base.ixz, base.iya, base.iyb, base.iyd, base.iye));
			}
			return result;
		}


		/// <summary>
		/// Only ixs changes. Equal bit patterns return this.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Resource withSkillEfficiencyFactor(double value)
		{
			bool flag = global::java.lang.Double.doubleToLongBits(base.ixs) == global::java.lang.Double.doubleToLongBits(value);
			Resource result;
			if (flag)
			{
				result = this;
			}
			else
			{
				result = this.validate(new Resource(base.iwi, base.iwj, base.iwk, base.iwl, base.iwm, base.iwn, base.iwo, base.iwp, base.iwq, base.iwr, base.iws, base.iwt, base.iwu, base.iwv, base.iww, base.iwx, base.iwy, base.iwz, base.ixa, base.ixb, base.ixc, base.ixd, base.ixe, base.ixf, base.ixg, base.ixh, base.ixi, base.ixj, base.ixk, base.ixl, base.ixm, base.ixn, base.ixo, base.ixp, base.ixq, base.ixr, value, base.ixt, base.ixu, base.ixv, base.ixw, base.ixx, base.ixy, base.ixz, base.iya, base.iyb, base.iyd, base.iye));
			}
			return result;
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		public Resource withAcceptableOvertime(Duration value)
		{
			// Identity comparison, as in the other reference setters. An equal but distinct
			// Duration still produces a copy.
			bool flag = ReferenceEquals(base.ixt, value);
			Resource result;
			if (flag)
			{
				result = this;
			}
			else
			{
				value = (Duration)Objects.requireNonNull(value, "acceptableOvertime");
				result = this.validate(new Resource(base.iwi, base.iwj, base.iwk, base.iwl, base.iwm, base.iwn, base.iwo, base.iwp, base.iwq, base.iwr, base.iws, base.iwt, base.iwu, base.iwv, base.iww, base.iwx, base.iwy, base.iwz, base.ixa, base.ixb, base.ixc, base.ixd, base.ixe, base.ixf, base.ixg, base.ixh, base.ixi, base.ixj, base.ixk, base.ixl, base.ixm, base.ixn, base.ixo, base.ixp, base.ixq, base.ixr, base.ixs, value, base.ixu, base.ixv, base.ixw, base.ixx, base.ixy, base.ixz, base.iya, base.iyb, base.iyd, base.iye));
			}
			return result;
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		public Resource withStrictOvertime(Duration value)
		{
			// Identity comparison. A distinct but equal Duration builds a new instance.
			bool flag = ReferenceEquals(base.ixu, value);
			Resource result;
			if (flag)
			{
				result = this;
			}
			else
			{
				value = (Duration)Objects.requireNonNull(value, "strictOvertime");
				result = this.validate(new Resource(base.iwi, base.iwj, base.iwk, base.iwl, base.iwm, base.iwn, base.iwo, base.iwp, base.iwq, base.iwr, base.iws, base.iwt, base.iwu, base.iwv, base.iww, base.iwx, base.iwy, base.iwz, base.ixa, base.ixb, base.ixc, base.ixd, base.ixe, base.ixf, base.ixg, base.ixh, base.ixi, base.ixj, base.ixk, base.ixl, base.ixm, base.ixn, base.ixo, base.ixp, base.ixq, base.ixr, base.ixs, base.ixt, value, base.ixv, base.ixw, base.ixx, base.ixy, base.ixz, base.iya, base.iyb, base.iyd, base.iye));
			}
			return result;
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;)Lcom/draravan/jopt/config/types" +
		           "/Resource;")]
		public Resource withAcceptableOverdistance(Quantity value)
		{
			// Quantity instances are compared by reference. An equivalent length given in another
			// object or unit yields a new copy.
			bool flag = ReferenceEquals(base.ixv, value);
			Resource result;
			if (flag)
			{
				result = this;
			}
			else
			{
				value = (Quantity)Objects.requireNonNull(value, "acceptableOverdistance");
				result = this.validate(new Resource(base.iwi, base.iwj, base.iwk, base.iwl, base.iwm, base.iwn, base.iwo, base.iwp, base.iwq, base.iwr, base.iws, base.iwt, base.iwu, base.iwv, base.iww, base.iwx, base.iwy, base.iwz, base.ixa, base.ixb, base.ixc, base.ixd, base.ixe, base.ixf, base.ixg, base.ixh, base.ixi, base.ixj, base.ixk, base.ixl, base.ixm, base.ixn, base.ixo, base.ixp, base.ixq, base.ixr, base.ixs, base.ixt, base.ixu, value, base.ixw, base.ixx, base.ixy, base.ixz, base.iya, base.iyb, base.iyd, base.iye));
			}
			return result;
		}


		[Signature("(Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;)Lcom/draravan/jopt/config/types" +
		           "/Resource;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Resource withStrictOverdistance(Quantity value)
		{
			// Reference comparison, as for the acceptable overdistance. Equivalent quantities held
			// in different objects do not short-circuit.
			bool flag = ReferenceEquals(base.ixw, value);
			Resource result;
			if (flag)
			{
				result = this;
			}
			else
			{
				value = (Quantity)Objects.requireNonNull(value, "strictOverdistance");
				result = this.validate(new Resource(base.iwi, base.iwj, base.iwk, base.iwl, base.iwm, base.iwn, base.iwo, base.iwp, base.iwq, base.iwr, base.iws, base.iwt, base.iwu, base.iwv, base.iww, base.iwx, base.iwy, base.iwz, base.ixa, base.ixb, base.ixc, base.ixd, base.ixe, base.ixf, base.ixg, base.ixh, base.ixi, base.ixj, base.ixk, base.ixl, base.ixm, base.ixn, base.ixo, base.ixp, base.ixq, base.ixr, base.ixs, base.ixt, base.ixu, base.ixv, value, base.ixx, base.ixy, base.ixz, base.iya, base.iyb, base.iyd, base.iye));
			}
			return result;
		}


		/// <summary>
		/// Only ixx changes. Equal bit patterns return this.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Resource withAverageSpeed(double value)
		{
			bool flag = global::java.lang.Double.doubleToLongBits(base.ixx) == global::java.lang.Double.doubleToLongBits(value);
			Resource result;
			if (flag)
			{
				result = this;
			}
			else
			{
				result = this.validate(new Resource(base.iwi, base.iwj, base.iwk, base.iwl, base.iwm, base.iwn, base.iwo, base.iwp, base.iwq, base.iwr, base.iws, base.iwt, base.iwu, base.iwv, base.iww, base.iwx, base.iwy, base.iwz, base.ixa, base.ixb, base.ixc, base.ixd, base.ixe, base.ixf, base.ixg, base.ixh, base.ixi, base.ixj, base.ixk, base.ixl, base.ixm, base.ixn, base.ixo, base.ixp, base.ixq, base.ixr, base.ixs, base.ixt, base.ixu, base.ixv, base.ixw, value, base.ixy, base.ixz, base.iya, base.iyb, base.iyd, base.iye));
			}
			return result;
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		public Resource withQualifications(params Qualification[] elements)
		{
			// This overload never returns this. It always copies the array and builds a new
			// validated instance, even when the contents are unchanged. Guava's copyOf throws on a
			// null element.
			ImmutableList value = ImmutableList.copyOf(elements);
			return this.validate(new Resource(base.iwi, base.iwj, base.iwk, base.iwl, base.iwm, base.iwn, base.iwo, base.iwp, base.iwq, base.iwr, base.iws, base.iwt, base.iwu, base.iwv, base.iww, base.iwx, base.iwy, base.iwz, base.ixa, base.ixb, base.ixc, base.ixd, base.ixe, base.ixf, base.ixg, base.ixh, base.ixi, base.ixj, base.ixk, base.ixl, base.ixm, base.ixn, base.ixo, base.ixp, base.ixq, base.ixr, base.ixs, base.ixt, base.ixu, base.ixv, base.ixw, base.ixx, value, base.ixz, base.iya, base.iyb, base.iyd, base.iye));
		}


		[Signature("(Ljava/lang/Iterable<+Lcom/draravan/jopt/config/types/Qualification;>;)Lcom/draravan/jopt/" +
		           "config/types/Resource;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Resource withQualifications(Iterable elements)
		{
			// The shortcut only applies when the exact stored list object is passed back. Any
			// other Iterable, even one with equal contents, is copied into a new ImmutableList.
			bool flag = ReferenceEquals(base.ixy, elements);
			Resource result;
			if (flag)
			{
				result = this;
			}
			else
			{
				// The copy makes the stored qualifications independent of later changes to the
				// caller's Iterable.
				ImmutableList value = ImmutableList.copyOf(elements);
				result = this.validate(new Resource(base.iwi, base.iwj, base.iwk, base.iwl, base.iwm, base.iwn, base.iwo, base.iwp, base.iwq, base.iwr, base.iws, base.iwt, base.iwu, base.iwv, base.iww, base.iwx, base.iwy, base.iwz, base.ixa, base.ixb, base.ixc, base.ixd, base.ixe, base.ixf, base.ixg, base.ixh, base.ixi, base.ixj, base.ixk, base.ixl, base.ixm, base.ixn, base.ixo, base.ixp, base.ixq, base.ixr, base.ixs, base.ixt, base.ixu, base.ixv, base.ixw, base.ixx, value, base.ixz, base.iya, base.iyb, base.iyd, base.iye));
			}
			return result;
		}


		[Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/Constraint;>;)Lcom/draravan/jopt/conf" +
		           "ig/types/Resource;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Resource withConstraints(List value)
		{
			// Only the same list reference short-circuits. A different list with equal elements
			// still builds a new instance.
			bool flag = ReferenceEquals(base.ixz, value);
			Resource result;
			if (flag)
			{
				result = this;
			}
			else
			{
				value = (List)Objects.requireNonNull(value, "constraints");
				result = this.validate(new Resource(base.iwi, base.iwj, base.iwk, base.iwl, base.iwm, base.iwn, base.iwo, base.iwp, base.iwq, base.iwr, base.iws, base.iwt, base.iwu, base.iwv, base.iww, base.iwx, base.iwy, base.iwz, base.ixa, base.ixb, base.ixc, base.ixd, base.ixe, base.ixf, base.ixg, base.ixh, base.ixi, base.ixj, base.ixk, base.ixl, base.ixm, base.ixn, base.ixo, base.ixp, base.ixq, base.ixr, base.ixs, base.ixt, base.ixu, base.ixv, base.ixw, base.ixx, base.ixy, value, base.iya, base.iyb, base.iyd, base.iye));
			}
			return result;
		}


		/// <summary>
		/// Only iya changes. Equal bit patterns return this.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Resource withConnectionTimeEfficiencyFactor(double value)
		{
			bool flag = global::java.lang.Double.doubleToLongBits(base.iya) == global::java.lang.Double.doubleToLongBits(value);
			Resource result;
			if (flag)
			{
				result = this;
			}
			else
			{
				result = this.validate(new Resource(base.iwi, base.iwj, base.iwk, base.iwl, base.iwm, base.iwn, base.iwo, base.iwp, base.iwq, base.iwr, base.iws, base.iwt, base.iwu, base.iwv, base.iww, base.iwx, base.iwy, base.iwz, base.ixa, base.ixb, base.ixc, base.ixd, base.ixe, base.ixf, base.ixg, base.ixh, base.ixi, base.ixj, base.ixk, base.ixl, base.ixm, base.ixn, base.ixo, base.ixp, base.ixq, base.ixr, base.ixs, base.ixt, base.ixu, base.ixv, base.ixw, base.ixx, base.ixy, base.ixz, value, base.iyb, base.iyd, base.iye));
			}
			return result;
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		public Resource withCo2emissionFactor(double value)
		{
			// The value is boxed so the comparison matches the nullable storage in iyb.
			// Double.equals compares bit patterns, so NaN matches NaN and 0.0 differs from -0.0,
			// as in the primitive setters.
			global::java.lang.Double @double = global::java.lang.Double.valueOf(value);
			bool flag = Objects.equals(base.iyb, @double);
			Resource result;
			if (flag)
			{
				result = this;
			}
			else
			{
				result = this.validate(new Resource(base.iwi, base.iwj, base.iwk, base.iwl, base.iwm, base.iwn, base.iwo, base.iwp, base.iwq, base.iwr, base.iws, base.iwt, base.iwu, base.iwv, base.iww, base.iwx, base.iwy, base.iwz, base.ixa, base.ixb, base.ixc, base.ixd, base.ixe, base.ixf, base.ixg, base.ixh, base.ixi, base.ixj, base.ixk, base.ixl, base.ixm, base.ixn, base.ixo, base.ixp, base.ixq, base.ixr, base.ixs, base.ixt, base.ixu, base.ixv, base.ixw, base.ixx, base.ixy, base.ixz, base.iya, @double, base.iyd, base.iye));
			}
			return result;
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/util/Optional<Ljava/lang/Double;>;)Lcom/draravan/jopt/config/types/Resource;")]
		public Resource withCo2emissionFactor(Optional optional)
		{
			// An empty Optional stores null, which clears the factor. If iyb is already null,
			// nothing changes and this instance is returned.
			global::java.lang.Double @double = (global::java.lang.Double)optional.orElse(null);
			bool flag = Objects.equals(base.iyb, @double);
			Resource result;
			if (flag)
			{
				result = this;
			}
			else
			{
				result = this.validate(new Resource(base.iwi, base.iwj, base.iwk, base.iwl, base.iwm, base.iwn, base.iwo, base.iwp, base.iwq, base.iwr, base.iws, base.iwt, base.iwu, base.iwv, base.iww, base.iwx, base.iwy, base.iwz, base.ixa, base.ixb, base.ixc, base.ixd, base.ixe, base.ixf, base.ixg, base.ixh, base.ixi, base.ixj, base.ixk, base.ixl, base.ixm, base.ixn, base.ixo, base.ixp, base.ixq, base.ixr, base.ixs, base.ixt, base.ixu, base.ixv, base.ixw, base.ixx, base.ixy, base.ixz, base.iya, @double, base.iyd, base.iye));
			}
			return result;
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		public Resource withResourceDepot(IResourceDepot value)
		{
			// Unlike the other reference setters, null is rejected before the identity check. So
			// passing null always throws, even when the current depot is null.
			value = (IResourceDepot)Objects.requireNonNull(value, "resourceDepot");
			bool flag = ReferenceEquals(base.iyd, value);
			Resource result;
			if (flag)
			{
				result = this;
			}
			else
			{
				result = this.validate(new Resource(base.iwi, base.iwj, base.iwk, base.iwl, base.iwm, base.iwn, base.iwo, base.iwp, base.iwq, base.iwr, base.iws, base.iwt, base.iwu, base.iwv, base.iww, base.iwx, base.iwy, base.iwz, base.ixa, base.ixb, base.ixc, base.ixd, base.ixe, base.ixf, base.ixg, base.ixh, base.ixi, base.ixj, base.ixk, base.ixl, base.ixm, base.ixn, base.ixo, base.ixp, base.ixq, base.ixr, base.ixs, base.ixt, base.ixu, base.ixv, base.ixw, base.ixx, base.ixy, base.ixz, base.iya, base.iyb, value, base.iye));
			}
			return result;
		}


		[Signature("(Ljava/util/Optional<+Lcom/draravan/jopt/member/unit/pnd/depot/resource/IResourceDepot;>" +
		           ";)Lcom/draravan/jopt/config/types/Resource;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Resource withResourceDepot(Optional optional)
		{
			// This overload is the only way to clear the depot. An empty Optional stores null and
			// skips the null check done by the plain overload.
			IResourceDepot resourceDepot = (IResourceDepot)optional.orElse(null);
			bool flag = ReferenceEquals(base.iyd, resourceDepot);
			Resource result;
			if (flag)
			{
				result = this;
			}
			else
			{
				result = this.validate(new Resource(base.iwi, base.iwj, base.iwk, base.iwl, base.iwm, base.iwn, base.iwo, base.iwp, base.iwq, base.iwr, base.iws, base.iwt, base.iwu, base.iwv, base.iww, base.iwx, base.iwy, base.iwz, base.ixa, base.ixb, base.ixc, base.ixd, base.ixe, base.ixf, base.ixg, base.ixh, base.ixi, base.ixj, base.ixk, base.ixl, base.ixm, base.ixn, base.ixo, base.ixp, base.ixq, base.ixr, base.ixs, base.ixt, base.ixu, base.ixv, base.ixw, base.ixx, base.ixy, base.ixz, base.iya, base.iyb, resourceDepot, base.iye));
			}
			return result;
		}


		/// <summary>
		/// Only iye, the last constructor argument, changes. Equal bit patterns return this.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Resource withOverallVisitDurationEfficiency(double value)
		{
			bool flag = global::java.lang.Double.doubleToLongBits(base.iye) == global::java.lang.Double.doubleToLongBits(value);
			Resource result;
			if (flag)
			{
				result = this;
			}
			else
			{
				result = this.validate(new Resource(base.iwi, base.iwj, base.iwk, base.iwl, base.iwm, base.iwn, base.iwo, base.iwp, base.iwq, base.iwr, base.iws, base.iwt, base.iwu, base.iwv, base.iww, base.iwx, base.iwy, base.iwz, base.ixa, base.ixb, base.ixc, base.ixd, base.ixe, base.ixf, base.ixg, base.ixh, base.ixi, base.ixj, base.ixk, base.ixl, base.ixm, base.ixn, base.ixo, base.ixp, base.ixq, base.ixr, base.ixs, base.ixt, base.ixu, base.ixv, base.ixw, base.ixx, base.ixy, base.ixz, base.iya, base.iyb, base.iyd, value));
			}
			return result;
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		[RuntimeVisibleTypeAnnotations(new byte[]
		{
			0,
			1,
			22,
			0,
			0,
			3,
			242,
			0,
			0
		})]
		public sealed override bool equals([Nullable] object another)
		{
			// The identity check returns early for self-comparison before the field-by-field
			// check.
			bool flag = ReferenceEquals(this, another);
			bool result;
			if (flag)
			{
				result = true;
			}
			else
			{
				// A null or non-Resource argument gives false through the type test. Only then is
				// the full field comparison in equalTo run.
				bool flag2 = another is Resource && this.equalTo(0, (Resource)another);
				result = flag2;
			}
			return result;
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override int hashCode()
		{
			// This is a djb2-style hash: each step computes h + (h << 5) + x, which is h * 33 + x.
			// The first step folds in the seed: 5381 << 5 is 172192, so the result is 5381 * 33 +
			// hash(iwi). iwi must not be null here, because it is hashed directly.
			int num = 5381 + (172192 + global::java.lang.String.instancehelper_hashCode(base.iwi));
			int num2 = num;
			// Arithmetic wraps on overflow in the default unchecked context. Field order changes
			// the result, so any added field must go in the same place in equals and hashCode.
			int num3 = num + ((num2 << 5) + Objects.hashCode(base.iwj));
			num2 = num3;
			int num4 = num3 + ((num2 << 5) + Objects.hashCode(base.iwk));
			num2 = num4;
			int num5 = num4 + ((num2 << 5) + Objects.hashCode(base.iwl));
			num2 = num5;
			// iwm is hashed directly, so it must not be null. Fields hashed through
			// Objects.hashCode may be null and contribute 0.
			int num6 = num5 + ((num2 << 5) + Object.instancehelper_hashCode(base.iwm));
			num2 = num6;
			int num7 = num6 + ((num2 << 5) + base.iwn.hashCode());
			num2 = num7;
			int num8 = num7 + ((num2 << 5) + base.iwo.hashCode());
			num2 = num8;
			int num9 = num8 + ((num2 << 5) + base.iwp.hashCode());
			num2 = num9;
			int num10 = num9 + ((num2 << 5) + Object.instancehelper_hashCode(base.iwq));
			num2 = num10;
			int num11 = num10 + ((num2 << 5) + Objects.hashCode(base.iwr));
			num2 = num11;
			int num12 = num11 + ((num2 << 5) + Objects.hashCode(base.iws));
			num2 = num12;
			int num13 = num12 + ((num2 << 5) + Objects.hashCode(base.iwt));
			num2 = num13;
			int num14 = num13 + ((num2 << 5) + Objects.hashCode(base.iwu));
			num2 = num14;
			int num15 = num14 + ((num2 << 5) + Objects.hashCode(base.iwv));
			num2 = num15;
			int num16 = num15 + ((num2 << 5) + base.iww.hashCode());
			num2 = num16;
			int num17 = num16 + ((num2 << 5) + base.iwx.hashCode());
			num2 = num17;
			int num18 = num17 + ((num2 << 5) + base.iwy.hashCode());
			num2 = num18;
			int num19 = num18 + ((num2 << 5) + base.iwz.hashCode());
			num2 = num19;
			int num20 = num19 + ((num2 << 5) + Objects.hashCode(base.ixa));
			num2 = num20;
			int num21 = num20 + ((num2 << 5) + Objects.hashCode(base.ixb));
			num2 = num21;
			int num22 = num21 + ((num2 << 5) + Objects.hashCode(base.ixc));
			num2 = num22;
			int num23 = num22 + ((num2 << 5) + Objects.hashCode(base.ixd));
			num2 = num23;
			int num24 = num23 + ((num2 << 5) + Objects.hashCode(base.ixe));
			num2 = num24;
			// Booleans.hashCode gives 1231 for true and 1237 for false.
			int num25 = num24 + ((num2 << 5) + Booleans.hashCode(base.ixf));
			num2 = num25;
			int num26 = num25 + ((num2 << 5) + Objects.hashCode(base.ixg));
			num2 = num26;
			int num27 = num26 + ((num2 << 5) + Objects.hashCode(base.ixh));
			num2 = num27;
			int num28 = num27 + ((num2 << 5) + Objects.hashCode(base.ixi));
			num2 = num28;
			int num29 = num28 + ((num2 << 5) + Objects.hashCode(base.ixj));
			num2 = num29;
			int num30 = num29 + ((num2 << 5) + Objects.hashCode(base.ixk));
			num2 = num30;
			// Doubles.hashCode is derived from the double's bits, so it agrees with the
			// bit-pattern equality used by the setters.
			int num31 = num30 + ((num2 << 5) + Doubles.hashCode(base.ixl));
			num2 = num31;
			int num32 = num31 + ((num2 << 5) + Doubles.hashCode(base.ixm));
			num2 = num32;
			int num33 = num32 + ((num2 << 5) + Doubles.hashCode(base.ixn));
			num2 = num33;
			int num34 = num33 + ((num2 << 5) + Doubles.hashCode(base.ixo));
			num2 = num34;
			int num35 = num34 + ((num2 << 5) + base.ixp.hashCode());
			num2 = num35;
			int num36 = num35 + ((num2 << 5) + Booleans.hashCode(base.ixq));
			num2 = num36;
			int num37 = num36 + ((num2 << 5) + Booleans.hashCode(base.ixr));
			num2 = num37;
			int num38 = num37 + ((num2 << 5) + Doubles.hashCode(base.ixs));
			num2 = num38;
			int num39 = num38 + ((num2 << 5) + base.ixt.hashCode());
			num2 = num39;
			int num40 = num39 + ((num2 << 5) + base.ixu.hashCode());
			num2 = num40;
			// The two Quantity fields are hashed directly and so must not be null.
			int num41 = num40 + ((num2 << 5) + Object.instancehelper_hashCode(base.ixv));
			num2 = num41;
			int num42 = num41 + ((num2 << 5) + Object.instancehelper_hashCode(base.ixw));
			num2 = num42;
			int num43 = num42 + ((num2 << 5) + Doubles.hashCode(base.ixx));
			num2 = num43;
			// The qualifications and constraints lists are hashed by content, so equal lists give
			// equal hashes.
			int num44 = num43 + ((num2 << 5) + base.ixy.hashCode());
			num2 = num44;
			int num45 = num44 + ((num2 << 5) + base.ixz.hashCode());
			num2 = num45;
			int num46 = num45 + ((num2 << 5) + Doubles.hashCode(base.iya));
			num2 = num46;
			int num47 = num46 + ((num2 << 5) + Objects.hashCode(base.iyb));
			num2 = num47;
			// iyc is included in the hash but is never passed to the constructor by the
			// with-methods. Its value comes only from how the constructor or validate sets it.
			int num48 = num47 + ((num2 << 5) + base.iyc.hashCode());
			num2 = num48;
			// The depot may be null after an empty Optional, so it goes through Objects.hashCode.
			int num49 = num48 + ((num2 << 5) + Objects.hashCode(base.iyd));
			num2 = num49;
			int result = num49 + ((num2 << 5) + Doubles.hashCode(base.iye));
			return result;
		}
	}
}
