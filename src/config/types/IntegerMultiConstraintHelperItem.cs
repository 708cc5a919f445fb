/*
 * Holds an immutable list of StringIntegerPair values, exposed through pairs(), with value-based
 * equality, hashing and text output. Instances come from of(...), from a Builder that collects
 * pairs and calls build(), or from the withPairs(...) copy methods, which return a new instance
 * rather than changing this one. JSON input goes through Jackson in two steps: it fills the
 * mutable nested Json holder through setPairs, then fromJson copies that list into a Builder and
 * builds the result. After construction, the pairValues list is only read.
 */
namespace com.draravan.jopt.config.types
{
	[global::IKVM.Attributes.SourceFile((string)null)]
	[global::IKVM.Attributes.ConstantPool(new object[]
	{
		(byte)107, 
		"Ljavax/annotation/Nullable;"
	})]
	[global::javax.annotation.ParametersAreNonnullByDefaultAttribute(new object[]
	{
		(byte)64, 
		"Ljavax/annotation/ParametersAreNonnullByDefault;"
	})]
	[global::javax.annotation.CheckReturnValueAttribute(new object[]
	{
		(byte)64, 
		"Ljavax/annotation/CheckReturnValue;"
	})]
	public sealed partial class IntegerMultiConstraintHelperItem : global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractIntegerMultiConstraintHelperItem
	{
		// Fields (declared nowhere else).
		internal global::com.google.common.collect.ImmutableList pairValues;

		// Jackson writes this list under the key "pairs", the same key that Json.setPairs and
		// Builder.pairs read, so output can be read back in. The method returns the stored list
		// itself, not a copy.
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]
		{
			(byte)64, 
			"Lcom/fasterxml/jackson/annotation/JsonProperty;", 
			"value", 
			"pairs"
		})]
		[global::IKVM.Attributes.Signature("()Lcom/google/common/collect/ImmutableList<Lcom/draravan/jopt/config/types/StringIntegerPair;>;")]
		public override global::com.google.common.collect.ImmutableList pairs()
		{
			return this.pairValues;
		}

		// The cast makes C# choose the Iterable overload below, which copies the list. Without the
		// cast this call would pick this same overload again and recurse until the stack
		// overflows.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
		{
			(global::IKVM.Attributes.Modifiers)0
		})]
		[global::IKVM.Attributes.Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/StringIntegerPair;>;)Lcom/draravan/jopt/config/types/IntegerMultiConstraintHelperItem;")]
		public static global::com.draravan.jopt.config.types.IntegerMultiConstraintHelperItem of(global::java.util.List pairs)
		{
			return of((global::java.lang.Iterable)pairs);
		}

		// Two instances are equal when both are this exact class and their pair lists are equal
		// element by element, in order. A null argument, or any other subclass of the abstract
		// base such as Json, gives false.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.RuntimeVisibleTypeAnnotations(new byte[]
		{
			(byte)0, (byte)1, (byte)22, (byte)0, (byte)0, (byte)0, (byte)107, (byte)0, (byte)0
		})]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
		{
			(global::IKVM.Attributes.Modifiers)0
		})]
		public sealed override bool equals([global::javax.annotation.NullableAttribute(new object[]
		{
			(byte)64, 
			"Ljavax/annotation/Nullable;"
		})] object another)
		{
			if ((object)this == another)
			{
				return true;
			}
			// The && stops the cast from running until the is-check has passed, and the is-check
			// is false for null.
			if (another is global::com.draravan.jopt.config.types.IntegerMultiConstraintHelperItem && this.equalTo(0, (global::com.draravan.jopt.config.types.IntegerMultiConstraintHelperItem)another))
			{
				return true;
			}
			return false;
		}

		// This is the step h += (h << 5) + listHash with a start value h = 5381, because 5381 << 5
		// = 172192. An empty ImmutableList hashes to 1, so an empty item gives 5381 + 172192 + 1 =
		// 177574. Large sums wrap around as int, and equal lists give equal hashes, which matches
		// equals.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override int hashCode()
		{
			return 5381 + (172192 + this.pairValues.hashCode());
		}

		// Delegates to the private two-argument constructor. Builder.build calls it with nulls on
		// either side of the built list.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Synthetic)]
		internal IntegerMultiConstraintHelperItem(global::com.draravan.jopt.config.types.IntegerMultiConstraintHelperItem a, global::com.google.common.collect.ImmutableList b, global::com.draravan.jopt.config.types.IntegerMultiConstraintHelperItem c)
			: this(a, b)
		{
		}

		// Stores the given list as it is, without copying. Callers pass a list they have just
		// built or copied.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
		{
			(global::IKVM.Attributes.Modifiers)0, 
			(global::IKVM.Attributes.Modifiers)0
		})]
		[global::IKVM.Attributes.Signature("(Lcom/draravan/jopt/config/types/IntegerMultiConstraintHelperItem;Lcom/google/common/collect/ImmutableList<Lcom/draravan/jopt/config/types/StringIntegerPair;>;)V")]
		private IntegerMultiConstraintHelperItem(global::com.draravan.jopt.config.types.IntegerMultiConstraintHelperItem original, global::com.google.common.collect.ImmutableList pairs)
		{
			this.pairValues = pairs;
		}

		// ImmutableList.copyOf takes a snapshot of the iterable, so later changes to the caller's
		// collection do not reach this instance. Guava throws NullPointerException if pairs or any
		// of its elements is null.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
		{
			(global::IKVM.Attributes.Modifiers)0
		})]
		[global::IKVM.Attributes.Signature("(Ljava/lang/Iterable<+Lcom/draravan/jopt/config/types/StringIntegerPair;>;)V")]
		private IntegerMultiConstraintHelperItem(global::java.lang.Iterable pairs)
		{
			this.pairValues = global::com.google.common.collect.ImmutableList.copyOf(pairs);
		}

		// Each call returns a new, empty Builder, so two builders never share state.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static global::com.draravan.jopt.config.types.IntegerMultiConstraintHelperItem.Builder builder()
		{
			return new global::com.draravan.jopt.config.types.IntegerMultiConstraintHelperItem.Builder((global::com.draravan.jopt.config.types.IntegerMultiConstraintHelperItem.Builder)null);
		}

		// Compares only the pair lists. The int argument is not read.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
		{
			(global::IKVM.Attributes.Modifiers)0, 
			(global::IKVM.Attributes.Modifiers)0
		})]
		private bool equalTo(int synthetic, global::com.draravan.jopt.config.types.IntegerMultiConstraintHelperItem another)
		{
			return this.pairValues.equals((object)another.pairValues);
		}

		// Public entry point that copies any iterable of pairs into a new instance through the
		// copying constructor.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
		{
			(global::IKVM.Attributes.Modifiers)0
		})]
		[global::IKVM.Attributes.Signature("(Ljava/lang/Iterable<+Lcom/draravan/jopt/config/types/StringIntegerPair;>;)Lcom/draravan/jopt/config/types/IntegerMultiConstraintHelperItem;")]
		public static global::com.draravan.jopt.config.types.IntegerMultiConstraintHelperItem of(global::java.lang.Iterable pairs)
		{
			return new global::com.draravan.jopt.config.types.IntegerMultiConstraintHelperItem(pairs);
		}

		// Copies the varargs array, so changing the array afterwards has no effect on the result.
		// The receiver stays unchanged and a new instance carries the new list. Null elements make
		// the copy throw.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
		{
			(global::IKVM.Attributes.Modifiers)0
		})]
		public global::com.draravan.jopt.config.types.IntegerMultiConstraintHelperItem withPairs(params global::com.draravan.jopt.config.types.StringIntegerPair[] elements)
		{
			global::com.google.common.collect.ImmutableList immutableList = global::com.google.common.collect.ImmutableList.copyOf((object[])elements);
			return new global::com.draravan.jopt.config.types.IntegerMultiConstraintHelperItem(this, immutableList);
		}

		// Returns a new instance holding a copy of elements in place of the current list. Passing
		// back the same object that pairs() returned gives this instance, with no copy made.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
		{
			(global::IKVM.Attributes.Modifiers)0
		})]
		[global::IKVM.Attributes.Signature("(Ljava/lang/Iterable<+Lcom/draravan/jopt/config/types/StringIntegerPair;>;)Lcom/draravan/jopt/config/types/IntegerMultiConstraintHelperItem;")]
		public global::com.draravan.jopt.config.types.IntegerMultiConstraintHelperItem withPairs(global::java.lang.Iterable elements)
		{
			// This is a reference check only. An equal but distinct list still goes on to the copy
			// below.
			if ((object)this.pairValues == (object)elements)
			{
				return this;
			}
			global::com.google.common.collect.ImmutableList immutableList = global::com.google.common.collect.ImmutableList.copyOf(elements);
			return new global::com.draravan.jopt.config.types.IntegerMultiConstraintHelperItem(this, immutableList);
		}

		// Guava formats this as the class name followed by the fields in braces, for example
		// IntegerMultiConstraintHelperItem{pairs=[...]}. omitNullValues only drops a field whose
		// value is null.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override string toString()
		{
			return global::com.google.common.@base.MoreObjects.toStringHelper("IntegerMultiConstraintHelperItem").omitNullValues().@add("pairs", (object)this.pairValues)
				.toString();
		}

		// Jackson uses this as a delegating creator: it first binds the JSON into a Json holder
		// and then passes that holder here. The list goes through a Builder, so the result gets
		// its own immutable copy.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Obsolete]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
		{
			(global::IKVM.Attributes.Modifiers)0
		})]
		[global::java.lang.Deprecated(new object[]
		{
			(byte)64, 
			"Ljava/lang/Deprecated;"
		})]
		[global::com.fasterxml.jackson.annotation.JsonCreator(new object[]
		{
			(byte)64, 
			"Lcom/fasterxml/jackson/annotation/JsonCreator;", 
			"mode", 
			new object[]
			{
				(byte)101, 
				"Lcom/fasterxml/jackson/annotation/JsonCreator+Mode;", 
				"DELEGATING"
			}
		})]
		internal static global::com.draravan.jopt.config.types.IntegerMultiConstraintHelperItem fromJson(global::com.draravan.jopt.config.types.IntegerMultiConstraintHelperItem.Json json)
		{
			global::com.draravan.jopt.config.types.IntegerMultiConstraintHelperItem.Builder builder = global::com.draravan.jopt.config.types.IntegerMultiConstraintHelperItem.builder();
			// A JSON "pairs": null makes setPairs store null, and this check turns that case into
			// an empty list. If the key is missing, jsonPairs keeps the empty list set by the Json
			// constructor.
			if ((object)json.jsonPairs != null)
			{
				builder.addAllPairs(json.jsonPairs);
			}
			return builder.build();
		}

		// Turns any implementation of the abstract base into this concrete class.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
		{
			(global::IKVM.Attributes.Modifiers)0
		})]
		internal static global::com.draravan.jopt.config.types.IntegerMultiConstraintHelperItem copyOf(global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractIntegerMultiConstraintHelperItem instance)
		{
			// An instance of this class is already immutable, so it is returned as is, without
			// building a new one.
			if ((object)instance is global::com.draravan.jopt.config.types.IntegerMultiConstraintHelperItem)
			{
				return (global::com.draravan.jopt.config.types.IntegerMultiConstraintHelperItem)(object)instance;
			}
			// Other implementations are rebuilt by reading their pairs() through Builder.from.
			// Json.pairs() always throws UnsupportedOperationException, so this path needs an
			// implementation whose pairs() returns a list.
			return global::com.draravan.jopt.config.types.IntegerMultiConstraintHelperItem.builder().@from(instance).build();
		}

		// Returns the same list as pairs(), typed as java.util.List. The call is virtual.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public global::java.util.List pairsAsJavaList()
		{
			return this.pairs();
		}

		[global::IKVM.Attributes.SourceFile((string)null)]
		public sealed partial class Builder : global::java.lang.Object
		{
			// Fields (declared nowhere else).
			internal global::com.google.common.collect.ImmutableList.Builder pairsBuilder;

			/// <summary>
			/// Starts with an empty Guava list builder. Every add method appends to this builder in
			/// call order.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private Builder()
			{
				this.pairsBuilder = global::com.google.common.collect.ImmutableList.builder();
			}

			/// <summary>
			/// Appends the elements after any pairs already added; it does not replace them. A null
			/// element makes Guava throw NullPointerException.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
			{
				(global::IKVM.Attributes.Modifiers)0
			})]
			[global::IKVM.Attributes.Signature("(Ljava/lang/Iterable<+Lcom/draravan/jopt/config/types/StringIntegerPair;>;)Lcom/draravan/jopt/config/types/IntegerMultiConstraintHelperItem$Builder;")]
			public global::com.draravan.jopt.config.types.IntegerMultiConstraintHelperItem.Builder addAllPairs(global::java.lang.Iterable elements)
			{
				this.pairsBuilder.addAll(elements);
				return this;
			}

			/// <summary>
			/// Appends the pairs of instance to whatever the builder already holds. Calling from
			/// twice therefore gives both lists joined together, not the second list alone.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
			{
				(global::IKVM.Attributes.Modifiers)0
			})]
			internal global::com.draravan.jopt.config.types.IntegerMultiConstraintHelperItem.Builder @from(global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractIntegerMultiConstraintHelperItem instance)
			{
				// A null instance throws NullPointerException with the message "instance" before
				// the builder changes.
				global::java.util.Objects.requireNonNull((object)instance, "instance");
				this.addAllPairs(instance.pairs());
				return this;
			}

			/// <summary>
			/// The cast selects the overload that takes the abstract base. Without it, this
			/// overload would call itself without end.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
			{
				(global::IKVM.Attributes.Modifiers)0
			})]
			public global::com.draravan.jopt.config.types.IntegerMultiConstraintHelperItem.Builder @from(global::com.draravan.jopt.config.types.IntegerMultiConstraintHelperItem instance)
			{
				return this.@from((global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractIntegerMultiConstraintHelperItem)instance);
			}

			/// <summary>
			/// Appends one pair at the end. A null pair throws.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
			{
				(global::IKVM.Attributes.Modifiers)0
			})]
			public global::com.draravan.jopt.config.types.IntegerMultiConstraintHelperItem.Builder addPairs(global::com.draravan.jopt.config.types.StringIntegerPair element)
			{
				this.pairsBuilder.@add((object)element);
				return this;
			}

			/// <summary>
			/// Appends every array element in order. For example, addPairs(a, b) after addPairs(c)
			/// gives the list [c, a, b].
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
			{
				(global::IKVM.Attributes.Modifiers)0
			})]
			public global::com.draravan.jopt.config.types.IntegerMultiConstraintHelperItem.Builder addPairs(params global::com.draravan.jopt.config.types.StringIntegerPair[] elements)
			{
				this.pairsBuilder.@add((object[])elements);
				return this;
			}

			/// <summary>
			/// Unlike the add methods, this discards everything added so far by starting a new list
			/// builder, then adds elements. For example, addPairs(a) followed by pairs([b]) builds
			/// the list [b].
			/// </summary>
			[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]
			{
				(byte)64, 
				"Lcom/fasterxml/jackson/annotation/JsonProperty;", 
				"value", 
				"pairs"
			})]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
			{
				(global::IKVM.Attributes.Modifiers)0
			})]
			[global::IKVM.Attributes.Signature("(Ljava/lang/Iterable<+Lcom/draravan/jopt/config/types/StringIntegerPair;>;)Lcom/draravan/jopt/config/types/IntegerMultiConstraintHelperItem$Builder;")]
			public global::com.draravan.jopt.config.types.IntegerMultiConstraintHelperItem.Builder pairs(global::java.lang.Iterable elements)
			{
				this.pairsBuilder = global::com.google.common.collect.ImmutableList.builder();
				return this.addAllPairs(elements);
			}

			/// <summary>
			/// Produces an immutable list from the pairs collected so far and wraps it in a new
			/// item. Adding more pairs afterwards does not change an item that has already been
			/// built.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public global::com.draravan.jopt.config.types.IntegerMultiConstraintHelperItem build()
			{
				return new global::com.draravan.jopt.config.types.IntegerMultiConstraintHelperItem((global::com.draravan.jopt.config.types.IntegerMultiConstraintHelperItem)null, this.pairsBuilder.build(), (global::com.draravan.jopt.config.types.IntegerMultiConstraintHelperItem)null);
			}

			/// <summary>
			/// Delegates to the private constructor. builder() passes null here.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Synthetic)]
			internal Builder(global::com.draravan.jopt.config.types.IntegerMultiConstraintHelperItem.Builder original)
				: this()
			{
			}
		}

		[global::IKVM.Attributes.SourceFile((string)null)]
		[global::java.lang.Deprecated(new object[]
		{
			(byte)64, 
			"Ljava/lang/Deprecated;"
		})]
		[global::com.fasterxml.jackson.databind.annotation.JsonDeserialize(new object[]
		{
			(byte)64, 
			"Lcom/fasterxml/jackson/databind/annotation/JsonDeserialize;"
		})]
		[global::com.fasterxml.jackson.annotation.JsonAutoDetect(new object[]
		{
			(byte)64, 
			"Lcom/fasterxml/jackson/annotation/JsonAutoDetect;", 
			"fieldVisibility", 
			new object[]
			{
				(byte)101, 
				"Lcom/fasterxml/jackson/annotation/JsonAutoDetect+Visibility;", 
				"NONE"
			}
		})]
		[global::System.Obsolete]
		internal sealed partial class Json : global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractIntegerMultiConstraintHelperItem
		{
			// Fields (declared nowhere else).
			internal global::java.util.List jsonPairs;

			// Defaults to an empty immutable list, so a JSON object without a "pairs" key still
			// gives fromJson a non-null, empty list.
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal Json()
			{
				this.jsonPairs = global::com.google.common.collect.ImmutableList.of();
			}

			// With field auto-detection set to NONE, Jackson fills the holder through this setter,
			// which is bound to the "pairs" key. It stores the list reference as given, null
			// included.
			[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]
			{
				(byte)64, 
				"Lcom/fasterxml/jackson/annotation/JsonProperty;", 
				"value", 
				"pairs"
			})]
			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
			{
				(global::IKVM.Attributes.Modifiers)0
			})]
			[global::IKVM.Attributes.Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/StringIntegerPair;>;)V")]
			public void setPairs(global::java.util.List pairs)
			{
				this.jsonPairs = pairs;
			}

			// This holder only carries data into fromJson and gives no read access. Any call here
			// throws UnsupportedOperationException, so code that reads pairs() through the
			// abstract base must not receive a Json instance.
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/draravan/jopt/config/types/StringIntegerPair;>;")]
			public sealed override global::java.util.List pairs()
			{
				throw new global::java.lang.UnsupportedOperationException();
			}
		}
	}
}
