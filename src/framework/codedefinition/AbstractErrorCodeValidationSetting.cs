/*
 * Decides whether a list of ErrorCode values is acceptable by checking it against two overridable
 * switches for the soft route-overtime and route-overdistance codes. validate works on a private
 * copy of the list. For each soft code it first rejects the list if that code is present and its
 * switch is off, then strips that code out, and at the end it accepts only if nothing is left.
 * Four nested Predicate classes feed the stream anyMatch and removeIf calls, each forwarding to
 * one of the private static equality helpers. Jackson is told to serialize and deserialize this
 * type as ErrorCodeValidationSetting and to skip unknown JSON properties.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using System;
using System.Runtime.CompilerServices;
using java.util;
using java.util.function;

namespace com.draravan.jopt.framework.codedefinition
{

	using JsonDeserializeAttribute = com.fasterxml.jackson.databind.annotation.JsonDeserializeAttribute;
	using JsonSerializeAttribute = com.fasterxml.jackson.databind.annotation.JsonSerializeAttribute;
	using JsonIgnorePropertiesAttribute = com.fasterxml.jackson.annotation.JsonIgnorePropertiesAttribute;

	[JsonDeserialize(@as = typeof(ErrorCodeValidationSetting))]
	[JsonSerialize(@as = typeof(ErrorCodeValidationSetting))]
	[JsonIgnoreProperties(ignoreUnknown = true)]
	public abstract partial class AbstractErrorCodeValidationSetting : java.lang.Object
	{
		public AbstractErrorCodeValidationSetting() : base()
		{
		}

		/// <summary>
		/// The default allows soft overtime codes; a subclass returning false makes validate reject
		/// any list that contains PillarDropNotokSoftRouteOvertime.
		/// </summary>
		public virtual bool validSoftOvertime()
		{
			return true;
		}

		/// <summary>
		/// Same switch for PillarDropNotokSoftRouteOverdistance, also allowing it by default.
		/// </summary>
		public virtual bool validSoftOverdistance()
		{
			return true;
		}

		[Signature("(Ljava/util/List<Lcom/draravan/jopt/framework/codedefinition/ErrorCode;>;)Z")]
		public virtual bool validate(List codes)
		{
			// Copying into a new ArrayList keeps the removeIf calls below from changing the
			// caller's list; a null list makes the ArrayList constructor throw.
			Collection validationList = new ArrayList(codes);

			/*
			 * Assert for Soft Constraint
			 */
			if (!validSoftOvertime() && validationList.stream().anyMatch(new OvertimeCodeMatcher()))
			{
				return false;
			}
			// The presence check must come before this removal, or a forbidden overtime code would
			// already be gone and could never cause a rejection.
			validationList.removeIf(new OvertimeCodeRemover());

			// This runs on the list already stripped of overtime codes; that removal leaves
			// overdistance codes in place, so the check sees the same overdistance entries as the
			// original copy.
			if (!validSoftOverdistance() && validationList.stream().anyMatch(new OverdistanceCodeMatcher()))
			{
				return false;
			}
			validationList.removeIf(new OverdistanceCodeRemover());

			// Only the two soft codes are tolerated, so any other code left here fails the list.
			// Example: [SoftRouteOvertime, Late] with both switches on becomes [Late] and returns
			// false, while an empty input returns true.
			if (validationList.isEmpty())
			{
				return true;
			}

			return false;
		}

		// Metodi statici

		public static bool isSoft(ErrorCode code)
		{
			// Names the same two codes that validate can tolerate; validate itself does not call
			// this method.
			if (code.equals(ErrorCode.PillarDropNotokSoftRouteOvertime) || code.equals(ErrorCode.PillarDropNotokSoftRouteOverdistance))
			{
				return true;
			}
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool isOvertimeMatch(ErrorCode code)
		{
			return code.equals(ErrorCode.PillarDropNotokSoftRouteOvertime);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool isOvertimeRemoval(ErrorCode code)
		{
			return code.equals(ErrorCode.PillarDropNotokSoftRouteOvertime);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool isOverdistanceMatch(ErrorCode code)
		{
			return code.equals(ErrorCode.PillarDropNotokSoftRouteOverdistance);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool isOverdistanceRemoval(ErrorCode code)
		{
			return code.equals(ErrorCode.PillarDropNotokSoftRouteOverdistance);
		}

		/// <summary>
		/// Each nested predicate casts its item to ErrorCode and calls equals on it, so a null
		/// element makes test throw.
		/// </summary>
		[SpecialName]
		private sealed class OvertimeCodeMatcher : Predicate
		{
			internal OvertimeCodeMatcher() : base()
			{
			}

			public bool test(object item)
			{
				return isOvertimeMatch((ErrorCode)item);
			}

			[SpecialName]
			public Predicate and(Predicate other)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, other);
			}

			[SpecialName]
			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			[SpecialName]
			public Predicate or(Predicate other)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}

		[SpecialName]
		private sealed class OvertimeCodeRemover : Predicate
		{
			internal OvertimeCodeRemover() : base()
			{
			}

			public bool test(object item)
			{
				return isOvertimeRemoval((ErrorCode)item);
			}

			[SpecialName]
			public Predicate and(Predicate other)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, other);
			}

			[SpecialName]
			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			[SpecialName]
			public Predicate or(Predicate other)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}

		[SpecialName]
		private sealed class OverdistanceCodeMatcher : Predicate
		{
			internal OverdistanceCodeMatcher() : base()
			{
			}

			public bool test(object item)
			{
				return isOverdistanceMatch((ErrorCode)item);
			}

			[SpecialName]
			public Predicate and(Predicate other)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, other);
			}

			[SpecialName]
			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			[SpecialName]
			public Predicate or(Predicate other)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}

		[SpecialName]
		private sealed class OverdistanceCodeRemover : Predicate
		{
			internal OverdistanceCodeRemover() : base()
			{
			}

			public bool test(object item)
			{
				return isOverdistanceRemoval((ErrorCode)item);
			}

			[SpecialName]
			public Predicate and(Predicate other)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, other);
			}

			[SpecialName]
			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			[SpecialName]
			public Predicate or(Predicate other)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}
	}
}
