using System;
using System.Runtime.CompilerServices;
namespace com.draravan.jopt.config.types {
	using java.time;
	using javax.annotation;
	using com.fasterxml.jackson.annotation;
	using com.fasterxml.jackson.databind.annotation;
	using com.google.common.@base;
	///
	//	* Immutable implementation of {@link
	//	* AbstractOptimizationConfig.AbstractStayOutCycleDefinition}.
	//	* <p>
	//	* Use the builder to create immutable instances:
	//	* {@code StayOutCycleDefinition.builder()}.
	//	* Use the static factory method to create immutable instances:
	//	* {@code StayOutCycleDefinition.of()}.
	//	
	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	public sealed class StayOutCycleDefinition : AbstractOptimizationConfig.AbstractStayOutCycleDefinition {
		
		/// <summary>
		/// The duration is written and read as a string, and the builder and the JSON setter use
		/// the same format, so a value written out can be read back in.
		/// </summary>
		[JsonProperty("cycleLenght")]
		[JsonFormat(shape= JsonFormat.Shape.STRING)]
		public sealed override Duration cycleLenght() {
			return cycleLenghtValue;
		}
		
		[JsonProperty("cycleStart")]
		public sealed override LocalDate cycleStart() {
			return cycleStartValue;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static StayOutCycleDefinition of(Duration cycleLenght, 
				LocalDate cycleStart) {
			return new StayOutCycleDefinition(cycleLenght, cycleStart);
		}
		
		/// <summary>
		/// This constructor skips the null checks, so callers must pass values already checked: the
		/// with-methods check the new value and reuse a field that was checked at creation, and
		/// build() runs only when both setters, which reject null, have been called. The original
		/// argument is not read.
		/// </summary>
		private StayOutCycleDefinition(StayOutCycleDefinition original, 
				Duration cycleLenght, LocalDate cycleStart) {
			this.cycleLenghtValue=cycleLenght;
			this.cycleStartValue=cycleStart;
		}
		
		private StayOutCycleDefinition(Duration cycleLenght, LocalDate cycleStart) {
			this.cycleLenghtValue=(Duration)java.util.Objects.requireNonNull(cycleLenght, "cycleLenght");
			this.cycleStartValue=(LocalDate)java.util.Objects.requireNonNull(cycleStart, "cycleStart");
		}
		
		/// <summary>
		/// Creates a builder for <see cref="StayOutCycleDefinition StayOutCycleDefinition"/>.
		/// <code>
		/// StayOutCycleDefinition.builder()
		///    .cycleLenght(java.time.Duration) // required 
		///    .cycleStart(java.time.LocalDate) // required 
		///    .build();
		/// </code>
		/// </summary>
		/// <returns> A new StayOutCycleDefinition builder </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static StayOutCycleDefinition.Builder builder() {
			return new StayOutCycleDefinition.Builder();
		}
		
		private bool equalTo(int synthetic, StayOutCycleDefinition another) {
			// Both fields are non-null in every instance, so equals() is called on them directly
			// without a null guard.
			if (cycleLenghtValue.equals(another.cycleLenghtValue)
					&& cycleStartValue.equals(another.cycleStartValue)) {
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// Copy the current immutable object by setting a value for the <see cref="AbstractOptimizationConfig.AbstractStayOutCycleDefinition.cycleLenght() cycleLenght"/> attribute.
		/// A value equality check is used to prevent copying of the same value by returning <c>this</c>. </summary>
		/// <param name="value"> A new value for cycleLenght (not null) </param>
		/// <returns> A modified copy of the <c>this</c> object </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public StayOutCycleDefinition withCycleLenght(Duration value) {
			// This is a reference comparison, not equals(): an equal but distinct Duration still
			// produces a new copy, and only the identical instance returns this. A null value
			// differs from the non-null field, so it falls through to the null check below.
			if (cycleLenghtValue == value) {
				return this;
			}
			 Duration newValue=(Duration)java.util.Objects.requireNonNull(value, "cycleLenght");
			return new StayOutCycleDefinition(this, newValue, cycleStartValue);
		}
		
		/// <summary>
		/// Copy the current immutable object by setting a value for the <see cref="AbstractOptimizationConfig.AbstractStayOutCycleDefinition.cycleStart() cycleStart"/> attribute.
		/// A value equality check is used to prevent copying of the same value by returning <c>this</c>. </summary>
		/// <param name="value"> A new value for cycleStart (not null) </param>
		/// <returns> A modified copy of the <c>this</c> object </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public StayOutCycleDefinition withCycleStart(LocalDate value) {
			// Same reference comparison as withCycleLenght; a null value falls through and is
			// rejected by requireNonNull.
			if (cycleStartValue == value) {
				return this;
			}
			 LocalDate newValue=(LocalDate)java.util.Objects.requireNonNull(value, "cycleStart");
			return new StayOutCycleDefinition(this, cycleLenghtValue, newValue);
		}
		
		/// <summary>
		/// This instance is equal to all instances of <c>StayOutCycleDefinition</c> that have equal attribute values.
		/// </summary>
		/// <returns> <c>true</c> if <c>this</c> is equal to <c>another</c> instance </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override bool equals([Nullable] object another) {
			if (this==another) {
				return true;
			}
			// The is-check rejects null and other types, including other implementations of the
			// abstract type, before the cast.
			return another is StayOutCycleDefinition
				&& equalTo(0, (StayOutCycleDefinition) another);
		}
		
		/// <summary>
		/// Computes a hash code from attributes: {@code cycleLenght}, {@code cycleStart}.
		/// @return hashCode value
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override int hashCode() {
			// The hash starts at 5381 and, for each attribute in order, adds hash*32 plus that
			// attribute's hash, so hash becomes hash*33 + h. The attribute order therefore changes
			// the result, and any new attribute has to be added to equalTo as well so that equal
			// values keep equal hashes.
			int hash=5381;
			hash += (hash << 5) + cycleLenghtValue.hashCode(); 
			hash += (hash << 5) + cycleStartValue.hashCode(); 
			return hash;
		}
		
		/// <summary>
		/// Prints the immutable value {@code StayOutCycleDefinition} with attribute values.
		/// @return A string representation of the value
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override string toString() {
			return MoreObjects.toStringHelper("StayOutCycleDefinition")
				.omitNullValues()
				.add("cycleLenght", cycleLenghtValue)
				.add("cycleStart", cycleStartValue)
				.toString();
		}
		
		/// <summary>
		/// Construct a new immutable {@code StayOutCycleDefinition} instance.
		/// @param json A JSON-bindable data structure @return An immutable instance
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Obsolete]
		[JsonCreator(mode= JsonCreator.Mode.DELEGATING)]
		internal static StayOutCycleDefinition fromJson(StayOutCycleDefinition.Json json) {
			StayOutCycleDefinition.Builder builder = StayOutCycleDefinition.builder();
			// Only properties that arrived in the JSON are copied to the builder; an absent or
			// null property leaves its bit set, so build() throws IllegalStateException naming it
			// instead of producing an instance with a null field.
			if (json.JsonCycleLength != null) {
				builder.cycleLenght(json.JsonCycleLength);
			}
			if (json.JsonCycleStart != null) {
				builder.cycleStart(json.JsonCycleStart);
			}
			return builder.build();
		}
		
		/// <summary>
		/// Creates an immutable copy of a <see cref="AbstractOptimizationConfig.AbstractStayOutCycleDefinition AbstractStayOutCycleDefinition"/> value.
		/// Uses accessors to get values to initialize the new immutable instance.
		/// If an instance is already immutable, it is returned as is.
		/// @param instance The instance to copy @return A copied immutable StayOutCycleDefinition instance
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static StayOutCycleDefinition copyOf(AbstractOptimizationConfig.AbstractStayOutCycleDefinition instance) {
			// An existing StayOutCycleDefinition is returned as is, which is possible because it
			// cannot change; any other implementation is read through its accessors into a new
			// instance.
			if (instance is StayOutCycleDefinition) {
				return (StayOutCycleDefinition) instance;
			}
			return StayOutCycleDefinition.builder()
				.from(instance)
				.build();
		}
		
		/// <summary>
		/// A builder is mutable and holds values only until build(); it can be reused, and every
		/// build() creates a new instance from the current values.
		/// </summary>
		public sealed class Builder : java.lang.Object {
			private const long INIT_BIT_CYCLE_LENGHT=1;
			private const long INIT_BIT_CYCLE_START=2;
			private long initBits;
			
			[Nullable]
			private java.time.Duration cycleLenghtValue;
			
			[Nullable]
			private java.time.LocalDate cycleStartValue;
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Builder() {
				// Both required-attribute bits (1 and 2) start set; each setter clears its own
				// bit, so build() succeeds only once initBits reaches 0.
				this.initBits=0x3;
			}
			
			/// <summary>
			/// Initializes the value for the <see cref="AbstractOptimizationConfig.AbstractStayOutCycleDefinition.cycleLenght() cycleLenght"/> attribute.
			/// @param cycleLenght The value for cycleLenght (not null) @return {@code this} builder for use in a chained invocation
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[JsonProperty("cycleLenght")]
			[JsonFormat(shape= JsonFormat.Shape.STRING)]
			public Builder cycleLenght(Duration cycleLenght) {
				this.cycleLenghtValue=(Duration)java.util.Objects.requireNonNull(cycleLenght, "cycleLenght");
				initBits&= ~INIT_BIT_CYCLE_LENGHT;
				return this;
			}
			
			/// <summary>
			/// Initializes the value for the <see cref="AbstractOptimizationConfig.AbstractStayOutCycleDefinition.cycleStart() cycleStart"/> attribute.
			/// @param cycleStart The value for cycleStart (not null) @return {@code this} builder for use in a chained invocation
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[JsonProperty("cycleStart")]
			public Builder cycleStart(LocalDate cycleStart) {
				this.cycleStartValue=(LocalDate)java.util.Objects.requireNonNull(cycleStart, "cycleStart");
				initBits&= ~INIT_BIT_CYCLE_START;
				return this;
			}
			
			private string formatRequiredAttributesMessage() {
				java.util.List attributes = new java.util.ArrayList();
				if ((initBits&INIT_BIT_CYCLE_LENGHT)!=0) {
					attributes.add("cycleLenght");
				}
				if ((initBits&INIT_BIT_CYCLE_START)!=0) {
					attributes.add("cycleStart");
				}
				return "Cannot build StayOutCycleDefinition, some of required attributes are not set "+ attributes;
			}
			
			/// <summary>
			/// Elementwise assignment for all attributes defined in {@link
			/// AbstractOptimizationConfig.AbstractStayOutCycleDefinition}
			/// @param instance The instance from which to copy values @return {@code this} builder for use in a chained invocation
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Builder from(AbstractOptimizationConfig.AbstractStayOutCycleDefinition instance) {
				java.util.Objects.requireNonNull(instance, "instance");
				// Going through the public setters applies their null checks and clears the init
				// bits, so a source whose accessor returns null fails here.
				cycleLenght(instance.cycleLenght());
				cycleStart(instance.cycleStart());
				return this;
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Builder from(StayOutCycleDefinition instance) {
				// The cast selects the overload that takes the abstract type; without it this
				// method would call itself.
				return from((AbstractOptimizationConfig.AbstractStayOutCycleDefinition) instance);
			}
			
			/// <summary>
			/// Builds a new <see cref="StayOutCycleDefinition StayOutCycleDefinition"/>.
			/// @return An immutable instance of StayOutCycleDefinition
			/// @throws IllegalStateException if any required attributes are missing
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public StayOutCycleDefinition build() {
				// A missing attribute is reported by name from the bits still set, e.g. initBits 2
				// means only cycleStart was never set, and the exception lists [cycleStart].
				if (initBits!=0) {
					throw new java.lang.IllegalStateException(formatRequiredAttributesMessage());
				}
				return new StayOutCycleDefinition(null, cycleLenghtValue, cycleStartValue);
			}
		}
		
		/// <summary>
		/// Hidden as package private since this type is intended to be used only by frameworks with their own magic.
		/// </summary>
		[Obsolete]
		[JsonAutoDetect(fieldVisibility= JsonAutoDetect.Visibility.NONE)] 
		[JsonDeserialize]
		internal sealed class Json : AbstractOptimizationConfig.AbstractStayOutCycleDefinition {
			
			/// <summary>
			/// Null until the matching setter is called, which lets fromJson tell an absent
			/// property from a set one.
			/// </summary>
			[Nullable]
			internal java.time.Duration JsonCycleLength;
			
			[Nullable]
			internal java.time.LocalDate JsonCycleStart;
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Json() {
			}
			
			/// <summary>
			/// JSON property setter, used by Jackson, adapter and "make implementation" attributes
			/// </summary>
			[JsonProperty("cycleLenght")]
			[JsonFormat(shape= JsonFormat.Shape.STRING)]
			public void setCycleLenght(Duration cycleLenght) {
				this.JsonCycleLength=cycleLenght;
			}
			
			/// <summary>
			/// JSON property setter, used by Jackson, adapter and "make implementation" attributes
			/// </summary>
			[JsonProperty("cycleStart")]
			public void setCycleStart(LocalDate cycleStart) {
				this.JsonCycleStart=cycleStart;
			}
			
			public sealed override Duration cycleLenght() {
				// Values on this holder are read only through its fields in fromJson.
				throw new java.lang.UnsupportedOperationException();
			}
			
			public sealed override LocalDate cycleStart() {
				throw new java.lang.UnsupportedOperationException();
			}
		}
		
		private readonly java.time.Duration cycleLenghtValue;
		
		private readonly java.time.LocalDate cycleStartValue;
	}
}
