/*
 * Holds an immutable pair of two non-null Long values, created through of(), a Builder, copyOf()
 * or JSON deserialization. The Builder tracks which values are still unset in a bitmask, and
 * build() refuses to produce a pair until both are set. JSON input is first bound into the nested
 * Json holder, whose setters accept nulls. fromJson then copies only the present values into a
 * Builder, so a missing field fails in build(). withLeft and withRight return the same instance
 * when the value is unchanged and a new pair otherwise.
 */
namespace com.draravan.jopt.config.types
{
	using global::com.fasterxml.jackson.annotation;
	using global::com.fasterxml.jackson.databind.annotation;
	using global::com.google.common.@base;
	using global::java.lang;
	using global::java.util;
	using global::javax.annotation;

	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	public sealed class LongLongPair : AbstractOptimizationConfig.AbstractLongLongPair
	{
		private readonly Long leftValue;

		private readonly Long rightValue;

		public sealed class Builder : object
		{
			/// <summary>
			/// Bit in initBits that stays set while left has not been given.
			/// </summary>
			private const long INIT_BIT_LEFT = 1L;

			private const long INIT_BIT_RIGHT = 2L;

			private long initBits;

			[Nullable]
			private Long leftValue;

			[Nullable]
			private Long rightValue;

			internal Builder()
			{
				// 0x3 sets both bits, so both values start as missing.
				initBits = 0x3L;
			}

			/// <summary>
			/// Names each attribute whose bit is still set; for example, if only right was given,
			/// initBits is 1 and the message ends in "[left]".
			/// </summary>
			private string formatRequiredAttributesMessage()
			{
				ArrayList attributes = new ArrayList();
				if ((initBits & INIT_BIT_LEFT) != 0L)
				{
					attributes.add("left");
				}
				if ((initBits & INIT_BIT_RIGHT) != 0L)
				{
					attributes.add("right");
				}
				return "Cannot build LongLongPair, some of required attributes are not set " + String.valueOf(attributes);
			}

			/// <summary>
			/// Goes through the public setters, so both bits are cleared; a source whose left() or
			/// right() returns null makes requireNonNull throw.
			/// </summary>
			internal Builder from(AbstractOptimizationConfig.AbstractLongLongPair instance)
			{
				Objects.requireNonNull(instance, "instance");
				left(instance.left());
				right(instance.right());
				return this;
			}

			[JsonProperty("left")]
			public Builder left(Long left)
			{
				leftValue = (Long)Objects.requireNonNull(left, "left");
				// Clearing the bit marks left as given; calling the setter again leaves it cleared
				// and the last value wins.
				initBits &= ~INIT_BIT_LEFT;
				return this;
			}

			[JsonProperty("right")]
			public Builder right(Long right)
			{
				rightValue = (Long)Objects.requireNonNull(right, "right");
				initBits &= ~INIT_BIT_RIGHT;
				return this;
			}

			public Builder from(LongLongPair instance)
			{
				return from((AbstractOptimizationConfig.AbstractLongLongPair)instance);
			}

			public LongLongPair build()
			{
				if (initBits != 0L)
				{
					throw new IllegalStateException(formatRequiredAttributesMessage());
				}
				// The constructor used here does no null checks, which is sound because the
				// setters already rejected nulls.
				return new LongLongPair(null, leftValue, rightValue);
			}
		}

		[global::System.Obsolete]
		[Deprecated]
		[JsonDeserialize]
		[JsonAutoDetect(fieldVisibility = JsonAutoDetect.Visibility.__Enum.NONE)]
		internal sealed class Json : AbstractOptimizationConfig.AbstractLongLongPair
		{
			[Nullable]
			internal Long leftValue;

			[Nullable]
			internal Long rightValue;

			internal Json()
			{
			}

			[JsonProperty("left")]
			public void setLeft(Long left)
			{
				leftValue = left;
			}

			[JsonProperty("right")]
			public void setRight(Long right)
			{
				rightValue = right;
			}

			/// <summary>
			/// Json only carries values into fromJson, so its accessors are never meant to be read
			/// and throw.
			/// </summary>
			public sealed override Long left()
			{
				throw new UnsupportedOperationException();
			}

			public sealed override Long right()
			{
				throw new UnsupportedOperationException();
			}
		}

		[JsonProperty("left")]
		public sealed override Long left()
		{
			return leftValue;
		}

		[JsonProperty("right")]
		public sealed override Long right()
		{
			return rightValue;
		}

		public static LongLongPair of(Long left, Long right)
		{
			return new LongLongPair(left, right);
		}

		/// <summary>
		/// Skips null checks; build and the with-methods call it only with values already checked.
		/// </summary>
		private LongLongPair(LongLongPair original, Long left, Long right)
		{
			leftValue = left;
			rightValue = right;
		}

		private LongLongPair(Long left, Long right)
		{
			leftValue = (Long)Objects.requireNonNull(left, "left");
			rightValue = (Long)Objects.requireNonNull(right, "right");
		}

		public static LongLongPair.Builder builder()
		{
			return new LongLongPair.Builder();
		}

		private bool equalTo(int synthetic, LongLongPair another)
		{
			return leftValue.equals(another.leftValue) && rightValue.equals(another.rightValue);
		}

		public LongLongPair withLeft(Long value)
		{
			value = (Long)Objects.requireNonNull(value, "left");
			// An equal value returns this, so no new object is allocated.
			if (leftValue.equals(value))
			{
				return this;
			}
			return new LongLongPair(this, value, rightValue);
		}

		public LongLongPair withRight(Long value)
		{
			value = (Long)Objects.requireNonNull(value, "right");
			if (rightValue.equals(value))
			{
				return this;
			}
			return new LongLongPair(this, leftValue, value);
		}

		public sealed override bool equals([Nullable] object another)
		{
			if (this == another)
			{
				return true;
			}
			return another is LongLongPair && equalTo(0, (LongLongPair)another);
		}

		/// <summary>
		/// h += (h &lt;&lt; 5) + x computes h = 33 * h + x. With hash codes 1 and 2, h goes from
		/// 5381 to 177574 and then to 5859944.
		/// </summary>
		public sealed override int hashCode()
		{
			int h = 5381;
			h += (h << 5) + leftValue.hashCode();
			h += (h << 5) + rightValue.hashCode();
			return h;
		}

		public sealed override string toString()
		{
			return MoreObjects.toStringHelper("LongLongPair")
				.omitNullValues()
				.@add("left", leftValue)
				.@add("right", rightValue)
				.toString();
		}

		[global::System.Obsolete]
		[Deprecated]
		[JsonCreator(mode = JsonCreator.Mode.__Enum.DELEGATING)]
		internal static LongLongPair fromJson(LongLongPair.Json json)
		{
			LongLongPair.Builder pairBuilder = builder();
			// A field absent from the JSON leaves its bit set, so build() throws an
			// IllegalStateException naming it.
			if (json.leftValue != null)
			{
				pairBuilder.left(json.leftValue);
			}
			if (json.rightValue != null)
			{
				pairBuilder.right(json.rightValue);
			}
			return pairBuilder.build();
		}

		internal static LongLongPair copyOf(AbstractOptimizationConfig.AbstractLongLongPair instance)
		{
			// An existing LongLongPair is immutable and is returned as is instead of being copied.
			if (instance is LongLongPair)
			{
				return (LongLongPair)instance;
			}
			return builder().from(instance).build();
		}
	}
}
