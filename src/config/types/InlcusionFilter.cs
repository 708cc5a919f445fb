/*
 * Defines a configuration exception that joins several messages into one bulleted text, plus a set
 * of filter objects whose equals tells whether a value matches one fixed default. Each filter
 * returns true for null. It then casts the argument to one expected type and returns false if the
 * cast fails. Otherwise it compares one property with a constant or a shared default. The filters
 * have no state, so their results depend only on the argument.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using com.draravan.jopt.member.unit.color;
namespace com.draravan.jopt.config.types
{
	[SourceFile(null)]
	[Serializable]
	public partial class IllegalConfigException : global::java.lang.IllegalStateException
	{
		/// <summary>
		/// Fixed Java serialization version of this exception; changing it makes previously
		/// serialized instances fail to deserialize.
		/// </summary>
		private const long serialVersionUID = 6896103532101009375L;
		/// <summary>
		/// Assigned only in the static constructor: the platform line separator followed by two
		/// spaces and a dash, placed before every message.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static string SEPERATOR;

		/// <summary>
		/// Empty body, but as a static member its call makes the runtime run the static constructor
		/// first, so SEPERATOR is set by the time it returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void Initialize()
		{
		}

		/// <summary>
		/// Wraps the single message in a one-element immutable list and reuses the list
		/// constructor, so both paths format identically.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[]
		{
		0})]
		public IllegalConfigException(string msg)
			: this((global::java.util.List)global::com.google.common.collect.ImmutableList.of(msg))
		{
		}

		/// <summary>
		/// The base message is built by FormatMessages before the base constructor runs, so the
		/// message text is fixed at construction.
		/// </summary>
		[Signature("(Ljava/util/List<Ljava/lang/String;>;)V")]
		public IllegalConfigException(global::java.util.List messages)
			: base(FormatMessages(messages))
		{
		}

		/// <summary>
		/// Each message on its own bullet line, as SEPERATOR describes.
		/// </summary>
		private static string FormatMessages(global::java.util.List messages)
		{
			// Example on a system whose line separator is a newline: messages "a" and "b" give a
			// newline, "  - a", a newline, "  - b". The text starts with a line break, and an
			// empty list yields an empty message.
			global::java.lang.StringBuilder text = new global::java.lang.StringBuilder();
			global::java.util.Iterator it = messages.iterator();
			while (it.hasNext())
			{
				// String.valueOf renders a null list element as the text null instead of failing.
				text.append(SEPERATOR).append(global::java.lang.String.valueOf(it.next()));
			}
			return text.toString();
		}

		/// <summary>
		/// Deserialization constructor that hands the stored state to the base exception unchanged.
		/// </summary>
		[HideFromJava]
		protected IllegalConfigException(SerializationInfo a, StreamingContext b)
			: base(a, b)
		{
		}

		static IllegalConfigException()
		{
			// Built once per type, so every message uses the line separator of the running
			// platform.
			SEPERATOR = new global::java.lang.StringBuilder(global::java.lang.String.valueOf(global::java.lang.System.lineSeparator())).append("  - ").toString();
		}
	}
}
namespace com.draravan.jopt.config.types
{
	[SourceFile(null)]
	public class InlcusionFilter : global::java.lang.Object
	{
		/// <summary>
		/// Private and empty, so the outer class is never instantiated and only groups the nested
		/// filters.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private InlcusionFilter()
		{
		}

		[SourceFile(null)]
		public class DefaultBooleanFalseFilter : global::java.lang.Object
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			public DefaultBooleanFalseFilter()
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[MethodParameters(new Modifiers[]
			{
			0})]
			public override bool equals(object other)
			{
				// A missing value is treated as equal to the default, in this and every filter
				// below.
				if (other == null)
				{
					return true;
				}
				global::java.lang.Boolean flag = other as global::java.lang.Boolean;
				// Any non-Boolean argument gives false; only a Boolean holding false matches.
				return flag != null && !flag.booleanValue();
			}
		}
		[SourceFile(null)]
		public class DefaultBooleanTrueFilter : global::java.lang.Object
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			public DefaultBooleanTrueFilter()
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[MethodParameters(new Modifiers[]
			{
			0})]
			public override bool equals(object other)
			{
				if (other == null)
				{
					return true;
				}
				global::java.lang.Boolean flag = other as global::java.lang.Boolean;
				// Only a Boolean holding true matches.
				return flag != null && flag.booleanValue();
			}
		}
		[SourceFile(null)]
		public class DefaultDouble0Filter : global::java.lang.Object
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			public DefaultDouble0Filter()
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[MethodParameters(new Modifiers[]
			{
			0})]
			public override bool equals(object other)
			{
				if (other == null)
				{
					return true;
				}
				global::java.lang.Double number = other as global::java.lang.Double;
				// Plain double comparison: -0.0 also matches, NaN never does, and a non-Double
				// number such as an Integer 0 fails the cast.
				return number != null && number.doubleValue() == 0.0;
			}
		}
		[SourceFile(null)]
		public class DefaultDouble1Filter : global::java.lang.Object
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			public DefaultDouble1Filter()
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[MethodParameters(new Modifiers[]
			{
			0})]
			public override bool equals(object other)
			{
				if (other == null)
				{
					return true;
				}
				global::java.lang.Double number = other as global::java.lang.Double;
				// Matches only a Double exactly 1.0; a value like 0.9999999 does not match.
				return number != null && number.doubleValue() == 1.0;
			}
		}
		[SourceFile(null)]
		public class DefaultDouble22Filter : global::java.lang.Object
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			public DefaultDouble22Filter()
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[MethodParameters(new Modifiers[]
			{
			0})]
			public override bool equals(object other)
			{
				if (other == null)
				{
					return true;
				}
				global::java.lang.Double number = other as global::java.lang.Double;
				// Matches only a Double exactly 22.0.
				return number != null && number.doubleValue() == 22.0;
			}
		}
		[SourceFile(null)]
		public class DefaultDuration2SecondsFilter : global::java.lang.Object
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			public DefaultDuration2SecondsFilter()
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[MethodParameters(new Modifiers[]
			{
			0})]
			public override bool equals(object other)
			{
				if (other == null)
				{
					return true;
				}
				global::java.time.Duration duration = other as global::java.time.Duration;
				// getSeconds drops the fractional part, so 2.5 seconds also matches, while 1.9
				// seconds does not.
				return duration != null && duration.getSeconds() == 2L;
			}
		}
		[SourceFile(null)]
		public class DefaultDurationMinus1SecondFilter : global::java.lang.Object
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			public DefaultDurationMinus1SecondFilter()
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[MethodParameters(new Modifiers[]
			{
			0})]
			public override bool equals(object other)
			{
				if (other == null)
				{
					return true;
				}
				global::java.time.Duration duration = other as global::java.time.Duration;
				// Duration keeps nanoseconds non-negative, so -500 milliseconds is stored as -1
				// second plus 500000000 nanoseconds and therefore matches here.
				return duration != null && duration.getSeconds() == -1L;
			}
		}
		[SourceFile(null)]
		public class DefaultDurationZeroFilter : global::java.lang.Object
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			public DefaultDurationZeroFilter()
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[MethodParameters(new Modifiers[]
			{
			0})]
			public override bool equals(object other)
			{
				if (other == null)
				{
					return true;
				}
				global::java.time.Duration duration = other as global::java.time.Duration;
				// Any duration from 0 up to just under one second matches, because only the
				// whole-second field is compared.
				return duration != null && duration.getSeconds() == 0L;
			}
		}
		[SourceFile(null)]
		public class DefaultNodeColorFilter : global::java.lang.Object
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			public DefaultNodeColorFilter()
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[MethodParameters(new Modifiers[]
			{
			0})]
			public override bool equals(object other)
			{
				if (other == null)
				{
					return true;
				}
				NodeColor color = other as NodeColor;
				if (color == null)
				{
					return false;
				}
				// Both the color id text and the color code must equal those of
				// NodeColors.DefaultColor; a matching id with a different code gives false.
				return global::java.lang.String.instancehelper_equals(color.colorId(), NodeColors.DefaultColor.getNodeColorId())
					&& color.colorCode() == NodeColors.DefaultColor.getNodeColorCode();
			}
		}
		[SourceFile(null)]
		public class DefaultQuantityValue0Filter : global::java.lang.Object
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			public DefaultQuantityValue0Filter()
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[MethodParameters(new Modifiers[]
			{
			0})]
			public override bool equals(object other)
			{
				if (other == null)
				{
					return true;
				}
				global::javax.measure.Quantity quantity = other as global::javax.measure.Quantity;
				// Only the numeric value is compared and the unit is ignored, so zero in any unit
				// matches.
				return quantity != null && quantity.getValue().doubleValue() == 0.0;
			}
		}
		[SourceFile(null)]
		public class DefaultQuantityValueMinus1Filter : global::java.lang.Object
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			public DefaultQuantityValueMinus1Filter()
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[MethodParameters(new Modifiers[]
			{
			0})]
			public override bool equals(object other)
			{
				if (other == null)
				{
					return true;
				}
				global::javax.measure.Quantity quantity = other as global::javax.measure.Quantity;
				// Matches a quantity whose value is -1 in any unit.
				return quantity != null && quantity.getValue().doubleValue() == -1.0;
			}
		}
		[SourceFile(null)]
		public class DefaultStartReductionTimeDefinitionFilter : global::java.lang.Object
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			public DefaultStartReductionTimeDefinitionFilter()
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[MethodParameters(new Modifiers[]
			{
			0})]
			public override bool equals(object other)
			{
				if (other == null)
				{
					return true;
				}
				StartReductionTimeDefinition definition = other as StartReductionTimeDefinition;
				if (definition != null)
				{
					// A bare definition matches when its maximum route start reduction time is
					// zero.
					return definition.maxRouteStartReductionTime().isZero();
				}
				global::java.util.Optional optional = other as global::java.util.Optional;
				if (optional == null)
				{
					return false;
				}
				if (!optional.isPresent())
				{
					// An empty Optional is treated like null and counts as default.
					return true;
				}
				StartReductionTimeDefinition contained = optional.get() as StartReductionTimeDefinition;
				// A present Optional holding some other type also counts as default; only a
				// definition with a non-zero reduction time gives false.
				return contained == null || contained.maxRouteStartReductionTime().isZero();
			}
		}
		[SourceFile(null)]
		public class DefaultStartReductionTimeIncludeDefinitionFilter : global::java.lang.Object
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			public DefaultStartReductionTimeIncludeDefinitionFilter()
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[MethodParameters(new Modifiers[]
			{
			0})]
			public override bool equals(object other)
			{
				if (other == null)
				{
					return true;
				}
				StartReductionTimeIncludeDefinition definition = other as StartReductionTimeIncludeDefinition;
				if (definition != null)
				{
					// A bare definition matches when the reduction time is not included in working
					// time.
					return !definition.isReductionTimeIncludedInWorkingTime();
				}
				global::java.util.Optional optional = other as global::java.util.Optional;
				if (optional == null)
				{
					return false;
				}
				if (!optional.isPresent())
				{
					return true;
				}
				StartReductionTimeIncludeDefinition contained = optional.get() as StartReductionTimeIncludeDefinition;
				// As above, an empty Optional or one holding another type matches; only a
				// contained definition that includes the reduction time gives false.
				return contained == null || !contained.isReductionTimeIncludedInWorkingTime();
			}
		}
	}
}
