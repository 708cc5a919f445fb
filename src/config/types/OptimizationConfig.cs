/*
 * An immutable value type with nine single-valued attributes and four list attributes. The
 * single-valued ones are stored as nullable references and returned as Optionals. The lists are
 * stored as non-null Guava ImmutableLists. Two maps are also computed once during construction
 * from the base-class implementation and cached. Instances come from the strict Builder, from the
 * static of and copyOf factories, or from with-methods that copy every field into a new instance
 * with one attribute changed; most of them return this when nothing changes. Every construction
 * path ends in validate, which runs check() before the instance is handed out. Jackson fills the
 * mutable Json holder through its setters, and the delegating fromJson creator replays only the
 * attributes that were set into a Builder.
 */
namespace com.draravan.jopt.config.types {

[javax.annotation.ParametersAreNonnullByDefault]
[javax.annotation.CheckReturnValue]
[com.fasterxml.jackson.annotation.JsonIgnoreProperties(ignoreUnknown=true)]
[IKVM.Attributes.Signature("<EXT:Ljava/lang/Object;>Lcom/draravan/jopt/config/types/AbstractOptimizationConfig<TEXT;>;")]
[IKVM.Attributes.SourceFile("OptimizationConfig.java")]
public sealed partial class OptimizationConfig : com.draravan.jopt.config.types.AbstractOptimizationConfig {
		// Fields (declared nowhere else).
		private volatile OptimizationConfig.InitShim initShim;
		/// <summary>
		/// Single-valued attributes are kept as plain nullable references, where null means absent
		/// and the accessors turn it into an empty Optional. Only the constructors assign these
		/// fields, and each assigns every field once. A with-method can therefore pass the
		/// untouched references straight into the new instance and share them with this one.
		/// </summary>
		private global::com.draravan.jopt.config.types.OptimizationStatus optimizationStatusValue;
		private string idValue;
		private global::java.lang.Long createdTimeStampValue;
		private string creatorValue;
		private string identValue;
		/// <summary>
		/// The four list fields are never null after construction. The public constructor fills
		/// them with ImmutableList.copyOf, Builder.build passes each list builder's build() result,
		/// and the with-methods pass either the current list or a fresh copyOf. equalTo and
		/// hashCode rely on this and call methods on them without a null check.
		/// </summary>
		private global::com.google.common.collect.ImmutableList nodesValue;
		private global::com.google.common.collect.ImmutableList resourcesValue;
		private global::com.google.common.collect.ImmutableList nodeRelationsValue;
		private global::com.google.common.collect.ImmutableList elementConnectionsValue;
		private global::com.draravan.jopt.config.types.OptimizationOptions optimizationOptionsValue;
		private global::com.draravan.jopt.config.types.CoreBuildOptions coreBuildOptionsValue;
		private global::com.draravan.jopt.config.types.Solution solutionValue;
		private object extensionValue;
		/// <summary>
		/// The two map fields are written only in the constructors, from the InitShim. The shim
		/// applies requireNonNull, so a null map aborts construction instead of being cached. After
		/// the shim is cleared, resourcesMap() and nodesMap() return exactly these references.
		/// </summary>
		private global::com.google.common.collect.ImmutableMap resourcesMapValue;
		private global::com.google.common.collect.ImmutableMap nodesMapValue;


	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[com.fasterxml.jackson.annotation.JsonProperty("solution")]
	[IKVM.Attributes.Signature("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/Solution;>;")]
	public sealed override java.util.Optional solution() {
		// Optional.ofNullable turns the null stored for an absent solution into Optional.empty(),
		// so callers never get null from this accessor. Every single-valued accessor in the class
		// follows the same pattern.
		return java.util.Optional.ofNullable(solutionValue);
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[IKVM.Attributes.Signature("(Lcom/draravan/jopt/config/types/OptimizationStatus;)Lcom/draravan/jopt/config/types/OptimizationConfig<TEXT;>;")]
	public OptimizationConfig withOptimizationStatus(com.draravan.jopt.config.types.OptimizationStatus value) {
		// This overload refuses null with a NullPointerException carrying the attribute name. To
		// clear the status, callers use the Optional overload with an empty Optional, which stores
		// null.
		value = (com.draravan.jopt.config.types.OptimizationStatus) java.util.Objects.requireNonNull((object)value, "optimizationStatus");
		// Reference identity, not equals, decides the shortcut. Passing the very status object
		// already held returns this without building or validating anything, while an equal but
		// distinct object still produces a new instance.
		if (((object) optimizationStatusValue ==  (object) value)) {
			return this;
		}
		// The new instance receives every current field unchanged except the status, which goes in
		// the second slot, and then passes through validate so check() runs on it. Its constructor
		// recomputes both maps from the new field values through a fresh InitShim instead of
		// taking them from this instance.
		return com.draravan.jopt.config.types.OptimizationConfig.validate(new OptimizationConfig(this, value, idValue, createdTimeStampValue, creatorValue, identValue, nodesValue, resourcesValue, nodeRelationsValue, elementConnectionsValue, optimizationOptionsValue, coreBuildOptionsValue, solutionValue, extensionValue));
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[com.fasterxml.jackson.annotation.JsonProperty("coreBuildOptions")]
	[IKVM.Attributes.Signature("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/CoreBuildOptions;>;")]
	public sealed override java.util.Optional coreBuildOptions() {
		return java.util.Optional.ofNullable(coreBuildOptionsValue);
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[com.fasterxml.jackson.annotation.JsonProperty("creator")]
	[IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
	public sealed override java.util.Optional creator() {
		// A null creator, seen here as Optional.empty(), comes from a builder that never set it or
		// from an Optional-taking path given an empty Optional. withCreator(string) cannot produce
		// it because it rejects null.
		return java.util.Optional.ofNullable(creatorValue);
	}

	[com.fasterxml.jackson.annotation.JsonProperty("elementConnections")]
	[IKVM.Attributes.Signature("()Lcom/google/common/collect/ImmutableList<Lcom/draravan/jopt/config/types/ElementConnection;>;")]
	public override com.google.common.collect.ImmutableList elementConnections() {
		// The stored ImmutableList itself is returned. Since it cannot be modified, handing out
		// the field does not let callers change this instance, and no defensive copy is needed.
		return elementConnectionsValue;
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[com.fasterxml.jackson.annotation.JsonProperty("ident")]
	[IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
	public sealed override java.util.Optional ident() {
		return java.util.Optional.ofNullable(identValue);
	}

	[com.fasterxml.jackson.annotation.JsonProperty("nodeRelations")]
	[IKVM.Attributes.Signature("()Lcom/google/common/collect/ImmutableList<Lcom/draravan/jopt/config/types/NodeRelation;>;")]
	public override com.google.common.collect.ImmutableList nodeRelations() {
		return nodeRelationsValue;
	}

	[com.fasterxml.jackson.annotation.JsonProperty("nodes")]
	[IKVM.Attributes.Signature("()Lcom/google/common/collect/ImmutableList<Lcom/draravan/jopt/config/types/Node;>;")]
	public override com.google.common.collect.ImmutableList nodes() {
		return nodesValue;
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[com.fasterxml.jackson.annotation.JsonProperty("optimizationOptions")]
	[IKVM.Attributes.Signature("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/OptimizationOptions;>;")]
	public sealed override java.util.Optional optimizationOptions() {
		return java.util.Optional.ofNullable(optimizationOptionsValue);
	}

	[com.fasterxml.jackson.annotation.JsonProperty("resources")]
	[IKVM.Attributes.Signature("()Lcom/google/common/collect/ImmutableList<Lcom/draravan/jopt/config/types/Resource;>;")]
	public override com.google.common.collect.ImmutableList resources() {
		return resourcesValue;
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[IKVM.Attributes.Signature("<EXT:Ljava/lang/Object;>()Lcom/draravan/jopt/config/types/OptimizationConfig$Builder<TEXT;>;")]
	public static com.draravan.jopt.config.types.OptimizationConfig.Builder builder() {
		// The null argument only selects the internal Builder constructor, which chains to the
		// private one that creates the four empty list builders. Each call returns an independent
		// Builder with no attribute set.
		return new com.draravan.jopt.config.types.OptimizationConfig.Builder((com.draravan.jopt.config.types.OptimizationConfig.Builder)null);
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[com.fasterxml.jackson.annotation.JsonProperty("extension")]
	[IKVM.Attributes.Signature("()Ljava/util/Optional<TEXT;>;")]
	public sealed override java.util.Optional extension() {
		// The extension is stored untyped as object, and whatever was given comes back inside the
		// Optional without conversion or type check.
		return java.util.Optional.ofNullable(extensionValue);
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[IKVM.Attributes.Signature("(Ljava/util/Optional<+Lcom/draravan/jopt/config/types/CoreBuildOptions;>;)Lcom/draravan/jopt/config/types/OptimizationConfig<TEXT;>;")]
	public OptimizationConfig withCoreBuildOptions(java.util.Optional optional) {
		// An empty Optional yields null, which clears the attribute. When the current value is
		// already null, null == null makes the check below return this.
		com.draravan.jopt.config.types.CoreBuildOptions value = (com.draravan.jopt.config.types.CoreBuildOptions) optional.orElse((object)null);
		if (((object) coreBuildOptionsValue ==  (object) value)) {
			return this;
		}
		// Only the core build options slot, the twelfth argument, takes the new value. The four
		// lists are passed by reference so both instances share them, while the maps are
		// recomputed by the new instance's constructor.
		return com.draravan.jopt.config.types.OptimizationConfig.validate(new OptimizationConfig(this, optimizationStatusValue, idValue, createdTimeStampValue, creatorValue, identValue, nodesValue, resourcesValue, nodeRelationsValue, elementConnectionsValue, optimizationOptionsValue, value, solutionValue, extensionValue));
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[IKVM.Attributes.Signature("(Ljava/lang/Iterable<+Lcom/draravan/jopt/config/types/ElementConnection;>;)Lcom/draravan/jopt/config/types/OptimizationConfig<TEXT;>;")]
	public OptimizationConfig withElementConnections(java.lang.Iterable elements) {
		// The shortcut only fires when the caller passes back the very list this instance holds,
		// for example the result of elementConnections(). Any other iterable, even with equal
		// contents, leads to a copy and a new validated instance.
		if (((object) elementConnectionsValue ==  (object) elements)) {
			return this;
		}
		// ImmutableList.copyOf takes a snapshot, so later changes to the caller's iterable do not
		// reach the new instance. Guava's copyOf rejects null elements with a
		// NullPointerException, which is thrown before any new instance exists.
		com.google.common.collect.ImmutableList newValue = (com.google.common.collect.ImmutableList) com.google.common.collect.ImmutableList.copyOf(elements);
		return com.draravan.jopt.config.types.OptimizationConfig.validate(new OptimizationConfig(this, optimizationStatusValue, idValue, createdTimeStampValue, creatorValue, identValue, nodesValue, resourcesValue, nodeRelationsValue, newValue, optimizationOptionsValue, coreBuildOptionsValue, solutionValue, extensionValue));
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[IKVM.Attributes.Signature("(TEXT;)Lcom/draravan/jopt/config/types/OptimizationConfig<TEXT;>;")]
	public OptimizationConfig withExtension(object value) {
		// Null is rejected here; the Optional overload below is the way to clear the extension.
		value = (object) java.util.Objects.requireNonNull((object)value, "extension");
		if (((object) extensionValue ==  (object) value)) {
			return this;
		}
		// The extension lands in the last slot, the fourteenth argument. validate then runs
		// check() against the new combination of values before the instance is returned.
		return com.draravan.jopt.config.types.OptimizationConfig.validate(new OptimizationConfig(this, optimizationStatusValue, idValue, createdTimeStampValue, creatorValue, identValue, nodesValue, resourcesValue, nodeRelationsValue, elementConnectionsValue, optimizationOptionsValue, coreBuildOptionsValue, solutionValue, value));
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[IKVM.Attributes.Signature("(Ljava/util/Optional<+TEXT;>;)Lcom/draravan/jopt/config/types/OptimizationConfig<TEXT;>;")]
	public OptimizationConfig withExtension(java.util.Optional optional) {
		// orElse(null) maps an empty Optional to null, and the identity comparison treats null ==
		// null as no change. Clearing an extension that is already absent therefore returns this.
		object value = (object) optional.orElse((object)null);
		if (((object) extensionValue ==  (object) value)) {
			return this;
		}
		return com.draravan.jopt.config.types.OptimizationConfig.validate(new OptimizationConfig(this, optimizationStatusValue, idValue, createdTimeStampValue, creatorValue, identValue, nodesValue, resourcesValue, nodeRelationsValue, elementConnectionsValue, optimizationOptionsValue, coreBuildOptionsValue, solutionValue, value));
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[IKVM.Attributes.Signature("(Lcom/draravan/jopt/config/types/OptimizationOptions;)Lcom/draravan/jopt/config/types/OptimizationConfig<TEXT;>;")]
	public OptimizationConfig withOptimizationOptions(com.draravan.jopt.config.types.OptimizationOptions value) {
		value = (com.draravan.jopt.config.types.OptimizationOptions) java.util.Objects.requireNonNull((object)value, "optimizationOptions");
		if (((object) optimizationOptionsValue ==  (object) value)) {
			return this;
		}
		// Replacing only the options still rebuilds both maps in the new instance, because each
		// constructor recomputes them through its own shim instead of copying them.
		return com.draravan.jopt.config.types.OptimizationConfig.validate(new OptimizationConfig(this, optimizationStatusValue, idValue, createdTimeStampValue, creatorValue, identValue, nodesValue, resourcesValue, nodeRelationsValue, elementConnectionsValue, value, coreBuildOptionsValue, solutionValue, extensionValue));
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[com.fasterxml.jackson.annotation.JsonProperty("createdTimeStamp")]
	[IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/lang/Long;>;")]
	public sealed override java.util.Optional createdTimeStamp() {
		return java.util.Optional.ofNullable(createdTimeStampValue);
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[com.fasterxml.jackson.annotation.JsonProperty("id")]
	[IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
	public sealed override java.util.Optional id() {
		return java.util.Optional.ofNullable(idValue);
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[IKVM.Attributes.Signature("<EXT:Ljava/lang/Object;>(Ljava/util/Optional<Lcom/draravan/jopt/config/types/OptimizationStatus;>;Ljava/util/Optional<Ljava/lang/String;>;Ljava/util/Optional<Ljava/lang/Long;>;Ljava/util/Optional<Ljava/lang/String;>;Ljava/util/Optional<Ljava/lang/String;>;Ljava/util/List<Lcom/draravan/jopt/config/types/Node;>;Ljava/util/List<Lcom/draravan/jopt/config/types/Resource;>;Ljava/util/List<Lcom/draravan/jopt/config/types/NodeRelation;>;Ljava/util/List<Lcom/draravan/jopt/config/types/ElementConnection;>;Ljava/util/Optional<Lcom/draravan/jopt/config/types/OptimizationOptions;>;Ljava/util/Optional<Lcom/draravan/jopt/config/types/CoreBuildOptions;>;Ljava/util/Optional<Lcom/draravan/jopt/config/types/Solution;>;Ljava/util/Optional<TEXT;>;)Lcom/draravan/jopt/config/types/OptimizationConfig<TEXT;>;")]
	public static com.draravan.jopt.config.types.OptimizationConfig of(java.util.Optional optimizationStatus, java.util.Optional id, java.util.Optional createdTimeStamp, java.util.Optional creator, java.util.Optional ident, java.util.List nodes, java.util.List resources, java.util.List nodeRelations, java.util.List elementConnections, java.util.Optional optimizationOptions, java.util.Optional coreBuildOptions, java.util.Optional solution, java.util.Optional @extension) {
		// The four lists are cast to Iterable so the call binds to the Iterable overload of of,
		// which copies and validates. Without the casts, overload resolution would pick this List
		// overload again, since List is the more specific match, and the method would call itself.
		return com.draravan.jopt.config.types.OptimizationConfig.of(optimizationStatus, id, createdTimeStamp, creator, ident, (java.lang.Iterable)nodes, (java.lang.Iterable)resources, (java.lang.Iterable)nodeRelations, (java.lang.Iterable)elementConnections, optimizationOptions, coreBuildOptions, solution, @extension);
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[com.fasterxml.jackson.annotation.JsonProperty("optimizationStatus")]
	[IKVM.Attributes.Signature("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/OptimizationStatus;>;")]
	public sealed override java.util.Optional optimizationStatus() {
		return java.util.Optional.ofNullable(optimizationStatusValue);
	}

	/// <summary>
	/// The trailing marker parameter only separates this internal signature from the private one.
	/// Its value is ignored, and every other argument is forwarded unchanged; Builder.build passes
	/// null for both the first slot and the marker.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Synthetic)]
	internal OptimizationConfig(com.draravan.jopt.config.types.OptimizationConfig original, com.draravan.jopt.config.types.OptimizationStatus optimizationStatus, string id, java.lang.Long createdTimeStamp, string creator, string ident, com.google.common.collect.ImmutableList nodes, com.google.common.collect.ImmutableList resources, com.google.common.collect.ImmutableList nodeRelations, com.google.common.collect.ImmutableList elementConnections, com.draravan.jopt.config.types.OptimizationOptions optimizationOptions, com.draravan.jopt.config.types.CoreBuildOptions coreBuildOptions, com.draravan.jopt.config.types.Solution solution, object @extension, com.draravan.jopt.config.types.OptimizationConfig marker)
	: this(original, optimizationStatus, id, createdTimeStamp, creator, ident, nodes, resources, nodeRelations, elementConnections, optimizationOptions, coreBuildOptions, solution, @extension) {
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Synthetic | IKVM.Attributes.Modifiers.Static)]
	internal static com.draravan.jopt.config.types.OptimizationConfig ValidateInstance(com.draravan.jopt.config.types.OptimizationConfig instance){
		// Builder.build reaches validate through this internal wrapper. An instance made by the
		// builder thus gets the same check() as those made by of and the with-methods.
		return validate(instance);
	}

	/// <summary>
	/// This constructor takes already normalised values: nullable references for the single
	/// attributes and ready ImmutableLists, which it stores as given without copying. Its callers
	/// are the with-methods, which pass existing or freshly copied lists, and Builder.build through
	/// the internal constructor.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[IKVM.Attributes.Signature("(Lcom/draravan/jopt/config/types/OptimizationConfig<TEXT;>;Lcom/draravan/jopt/config/types/OptimizationStatus;Ljava/lang/String;Ljava/lang/Long;Ljava/lang/String;Ljava/lang/String;Lcom/google/common/collect/ImmutableList<Lcom/draravan/jopt/config/types/Node;>;Lcom/google/common/collect/ImmutableList<Lcom/draravan/jopt/config/types/Resource;>;Lcom/google/common/collect/ImmutableList<Lcom/draravan/jopt/config/types/NodeRelation;>;Lcom/google/common/collect/ImmutableList<Lcom/draravan/jopt/config/types/ElementConnection;>;Lcom/draravan/jopt/config/types/OptimizationOptions;Lcom/draravan/jopt/config/types/CoreBuildOptions;Lcom/draravan/jopt/config/types/Solution;TEXT;)V")]
	[IKVM.Attributes.RuntimeVisibleTypeAnnotations(new byte[] { 0, 9, 22, 1, 0, 1, 111, 0, 0, 22, 2, 0, 1, 111, 0, 0, 22, 3, 0, 1, 111, 0, 0, 22, 4, 0, 1, 111, 0, 0, 22, 5, 0, 1, 111, 0, 0, 22, 10, 0, 1, 111, 0, 0, 22, 11, 0, 1, 111, 0, 0, 22, 12, 0, 1, 111, 0, 0, 22, 13, 0, 1, 111, 0, 0 })]
	private OptimizationConfig(com.draravan.jopt.config.types.OptimizationConfig original, [javax.annotation.Nullable] com.draravan.jopt.config.types.OptimizationStatus optimizationStatus, [javax.annotation.Nullable] string id, [javax.annotation.Nullable] java.lang.Long createdTimeStamp, [javax.annotation.Nullable] string creator, [javax.annotation.Nullable] string ident, com.google.common.collect.ImmutableList nodes, com.google.common.collect.ImmutableList resources, com.google.common.collect.ImmutableList nodeRelations, com.google.common.collect.ImmutableList elementConnections, [javax.annotation.Nullable] com.draravan.jopt.config.types.OptimizationOptions optimizationOptions, [javax.annotation.Nullable] com.draravan.jopt.config.types.CoreBuildOptions coreBuildOptions, [javax.annotation.Nullable] com.draravan.jopt.config.types.Solution solution, [javax.annotation.Nullable] object @extension) {
		// The shim goes in before any field is set, so that a call to resourcesMap() or nodesMap()
		// made while the instance is still being built goes through the shim and not through the
		// still-empty cached fields resourcesMapValue and nodesMapValue.
		initShim = new com.draravan.jopt.config.types.OptimizationConfig.InitShim(this, (com.draravan.jopt.config.types.OptimizationConfig.InitShim)null);
		System.Threading.Thread.MemoryBarrier();
		optimizationStatusValue = optimizationStatus;
		idValue = id;
		createdTimeStampValue = createdTimeStamp;
		creatorValue = creator;
		identValue = ident;
		nodesValue = nodes;
		resourcesValue = resources;
		nodeRelationsValue = nodeRelations;
		elementConnectionsValue = elementConnections;
		optimizationOptionsValue = optimizationOptions;
		coreBuildOptionsValue = coreBuildOptions;
		solutionValue = solution;
		extensionValue = @extension;
		// The maps are computed only after every plain field is assigned, because the base-class
		// computation the shim calls runs against this partly built instance. Any field it reads
		// must already hold its final value. resourcesMap goes first. If its computation calls
		// nodesMap(), the shim builds that map during this step, and the next line gets the shim's
		// cached result.
		resourcesMapValue = initShim.resourcesMap();
		nodesMapValue = initShim.nodesMap();
		// Clearing the shim switches resourcesMap() and nodesMap() over to the cached fields. From
		// here on those calls no longer touch the shim.
		initShim = (com.draravan.jopt.config.types.OptimizationConfig.InitShim)null;
		// This barrier publishes the final field values and the cleared shim together. A reader
		// that sees the shim as null also sees resourcesMapValue and nodesMapValue filled in.
		System.Threading.Thread.MemoryBarrier();
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[IKVM.Attributes.Signature("(Ljava/util/Optional<+Lcom/draravan/jopt/config/types/OptimizationStatus;>;Ljava/util/Optional<Ljava/lang/String;>;Ljava/util/Optional<Ljava/lang/Long;>;Ljava/util/Optional<Ljava/lang/String;>;Ljava/util/Optional<Ljava/lang/String;>;Ljava/lang/Iterable<+Lcom/draravan/jopt/config/types/Node;>;Ljava/lang/Iterable<+Lcom/draravan/jopt/config/types/Resource;>;Ljava/lang/Iterable<+Lcom/draravan/jopt/config/types/NodeRelation;>;Ljava/lang/Iterable<+Lcom/draravan/jopt/config/types/ElementConnection;>;Ljava/util/Optional<+Lcom/draravan/jopt/config/types/OptimizationOptions;>;Ljava/util/Optional<+Lcom/draravan/jopt/config/types/CoreBuildOptions;>;Ljava/util/Optional<+Lcom/draravan/jopt/config/types/Solution;>;Ljava/util/Optional<+TEXT;>;)V")]
	private OptimizationConfig(java.util.Optional optimizationStatus, java.util.Optional id, java.util.Optional createdTimeStamp, java.util.Optional creator, java.util.Optional ident, java.lang.Iterable nodes, java.lang.Iterable resources, java.lang.Iterable nodeRelations, java.lang.Iterable elementConnections, java.util.Optional optimizationOptions, java.util.Optional coreBuildOptions, java.util.Optional solution, java.util.Optional @extension) {
		// This follows the same sequence as the constructor above, but it unwraps each Optional
		// with orElse(null) and snapshots each Iterable with ImmutableList.copyOf. A null Optional
		// or Iterable argument makes it fail partway through, after the shim is installed. The
		// half-built object is never returned to of.
		initShim = new com.draravan.jopt.config.types.OptimizationConfig.InitShim(this, (com.draravan.jopt.config.types.OptimizationConfig.InitShim)null);
		System.Threading.Thread.MemoryBarrier();
		optimizationStatusValue = (com.draravan.jopt.config.types.OptimizationStatus) optimizationStatus.orElse((object)null);
		idValue = (string) id.orElse((object)null);
		createdTimeStampValue = (java.lang.Long) createdTimeStamp.orElse((object)null);
		creatorValue = (string) creator.orElse((object)null);
		identValue = (string) ident.orElse((object)null);
		// Copying here means the instance never shares a mutable list with the caller. The
		// snapshot is taken now, so later changes to the source have no effect.
		nodesValue = (com.google.common.collect.ImmutableList) com.google.common.collect.ImmutableList.copyOf(nodes);
		resourcesValue = (com.google.common.collect.ImmutableList) com.google.common.collect.ImmutableList.copyOf(resources);
		nodeRelationsValue = (com.google.common.collect.ImmutableList) com.google.common.collect.ImmutableList.copyOf(nodeRelations);
		elementConnectionsValue = (com.google.common.collect.ImmutableList) com.google.common.collect.ImmutableList.copyOf(elementConnections);
		optimizationOptionsValue = (com.draravan.jopt.config.types.OptimizationOptions) optimizationOptions.orElse((object)null);
		coreBuildOptionsValue = (com.draravan.jopt.config.types.CoreBuildOptions) coreBuildOptions.orElse((object)null);
		solutionValue = (com.draravan.jopt.config.types.Solution) solution.orElse((object)null);
		extensionValue = (object) @extension.orElse((object)null);
		// The same ordering rule applies as in the other constructor: all fields are assigned
		// before the shim is asked for the maps.
		resourcesMapValue = initShim.resourcesMap();
		nodesMapValue = initShim.nodesMap();
		initShim = (com.draravan.jopt.config.types.OptimizationConfig.InitShim)null;
		System.Threading.Thread.MemoryBarrier();
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[IKVM.Attributes.Signature("(ILcom/draravan/jopt/config/types/OptimizationConfig<*>;)Z")]
	private bool equalTo(int synthetic, com.draravan.jopt.config.types.OptimizationConfig another) {
		// Compares all thirteen stored attributes and then the two cached maps. Single-valued
		// fields go through Objects.equals so two nulls match, and lists and maps call equals
		// directly because they are never null. The && chain stops at the first mismatch, so list
		// and map comparisons only run when every scalar attribute matches.
		if (java.util.Objects.equals((object)optimizationStatusValue, (object)another.optimizationStatusValue) && java.util.Objects.equals((object)idValue, (object)another.idValue) && java.util.Objects.equals((object)createdTimeStampValue, (object)another.createdTimeStampValue) && java.util.Objects.equals((object)creatorValue, (object)another.creatorValue) && java.util.Objects.equals((object)identValue, (object)another.identValue) && nodesValue.equals((object) another.nodesValue) && resourcesValue.equals((object) another.resourcesValue) && nodeRelationsValue.equals((object) another.nodeRelationsValue) && elementConnectionsValue.equals((object) another.elementConnectionsValue) && java.util.Objects.equals((object)optimizationOptionsValue, (object)another.optimizationOptionsValue) && java.util.Objects.equals((object)coreBuildOptionsValue, (object)another.coreBuildOptionsValue) && java.util.Objects.equals((object)solutionValue, (object)another.solutionValue) && java.util.Objects.equals((object)extensionValue, (object)another.extensionValue) && resourcesMapValue.equals((object) another.resourcesMapValue) && nodesMapValue.equals((object) another.nodesMapValue)) {
			return true;
		}
		return false;
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[IKVM.Attributes.Signature("<EXT:Ljava/lang/Object;>(Ljava/util/Optional<+Lcom/draravan/jopt/config/types/OptimizationStatus;>;Ljava/util/Optional<Ljava/lang/String;>;Ljava/util/Optional<Ljava/lang/Long;>;Ljava/util/Optional<Ljava/lang/String;>;Ljava/util/Optional<Ljava/lang/String;>;Ljava/lang/Iterable<+Lcom/draravan/jopt/config/types/Node;>;Ljava/lang/Iterable<+Lcom/draravan/jopt/config/types/Resource;>;Ljava/lang/Iterable<+Lcom/draravan/jopt/config/types/NodeRelation;>;Ljava/lang/Iterable<+Lcom/draravan/jopt/config/types/ElementConnection;>;Ljava/util/Optional<+Lcom/draravan/jopt/config/types/OptimizationOptions;>;Ljava/util/Optional<+Lcom/draravan/jopt/config/types/CoreBuildOptions;>;Ljava/util/Optional<+Lcom/draravan/jopt/config/types/Solution;>;Ljava/util/Optional<+TEXT;>;)Lcom/draravan/jopt/config/types/OptimizationConfig<TEXT;>;")]
	public static com.draravan.jopt.config.types.OptimizationConfig of(java.util.Optional optimizationStatus, java.util.Optional id, java.util.Optional createdTimeStamp, java.util.Optional creator, java.util.Optional ident, java.lang.Iterable nodes, java.lang.Iterable resources, java.lang.Iterable nodeRelations, java.lang.Iterable elementConnections, java.util.Optional optimizationOptions, java.util.Optional coreBuildOptions, java.util.Optional solution, java.util.Optional @extension) {
		// The constructor unwraps and copies the raw Optionals and Iterables, and validate then
		// runs check() on the finished instance. The List overload of of lands here too.
		return com.draravan.jopt.config.types.OptimizationConfig.validate(new OptimizationConfig(optimizationStatus, id, createdTimeStamp, creator, ident, nodes, resources, nodeRelations, elementConnections, optimizationOptions, coreBuildOptions, solution, @extension));
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[IKVM.Attributes.Signature("<EXT:Ljava/lang/Object;>(Lcom/draravan/jopt/config/types/OptimizationConfig<TEXT;>;)Lcom/draravan/jopt/config/types/OptimizationConfig<TEXT;>;")]
	private static com.draravan.jopt.config.types.OptimizationConfig validate(com.draravan.jopt.config.types.OptimizationConfig instance) {
		// check() runs on the finished instance, after both maps are cached. If it throws, the
		// exception reaches the caller of the factory, builder or with-method, and the instance is
		// discarded.
		instance.check();
		return instance;
	}

	/// <summary>
	/// The Json holder has no setter for the maps, and fromJson never passes them on. A
	/// deserialised instance therefore always gets maps recomputed by its constructor.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[com.fasterxml.jackson.annotation.JsonIgnore]
	[com.fasterxml.jackson.annotation.JsonProperty("resourcesMap")]
	[IKVM.Attributes.Signature("()Lcom/google/common/collect/ImmutableMap<Ljava/lang/String;Lcom/draravan/jopt/config/types/Resource;>;")]
	public sealed override com.google.common.collect.ImmutableMap resourcesMap() {
		// The volatile field is read once into a local. The null test and the call below then see
		// the same shim even if construction clears the field in between.
		com.draravan.jopt.config.types.OptimizationConfig.InitShim shim = initShim;
		if (((object) shim != null)) {
			// While the shim is present the instance is still being built, so the map is computed,
			// or taken from the shim's cache, instead of read from resourcesMapValue.
			return ((com.draravan.jopt.config.types.OptimizationConfig.InitShim) shim).resourcesMap();
		}
		// Once the shim is cleared, resourcesMapValue holds the map fixed at construction. Every call then
		// returns the same instance.
		return resourcesMapValue;
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[com.fasterxml.jackson.annotation.JsonIgnore]
	[com.fasterxml.jackson.annotation.JsonProperty("nodesMap")]
	[IKVM.Attributes.Signature("()Lcom/google/common/collect/ImmutableMap<Ljava/lang/String;Lcom/draravan/jopt/config/types/Node;>;")]
	public sealed override com.google.common.collect.ImmutableMap nodesMap() {
		// This mirrors resourcesMap(): a single read of the shim, the shim during construction,
		// and the cached nodesMapValue afterwards.
		com.draravan.jopt.config.types.OptimizationConfig.InitShim shim = initShim;
		if (((object) shim != null)) {
			return ((com.draravan.jopt.config.types.OptimizationConfig.InitShim) shim).nodesMap();
		}
		return nodesMapValue;
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[IKVM.Attributes.Signature("(Ljava/util/Optional<+Lcom/draravan/jopt/config/types/OptimizationStatus;>;)Lcom/draravan/jopt/config/types/OptimizationConfig<TEXT;>;")]
	public OptimizationConfig withOptimizationStatus(java.util.Optional optional) {
		com.draravan.jopt.config.types.OptimizationStatus value = (com.draravan.jopt.config.types.OptimizationStatus) optional.orElse((object)null);
		if (((object) optimizationStatusValue ==  (object) value)) {
			return this;
		}
		// This does the same rebuild as the non-Optional overload, except that null is a legal
		// outcome here and stores an absent status.
		return com.draravan.jopt.config.types.OptimizationConfig.validate(new OptimizationConfig(this, value, idValue, createdTimeStampValue, creatorValue, identValue, nodesValue, resourcesValue, nodeRelationsValue, elementConnectionsValue, optimizationOptionsValue, coreBuildOptionsValue, solutionValue, extensionValue));
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[IKVM.Attributes.Signature("(Ljava/lang/String;)Lcom/draravan/jopt/config/types/OptimizationConfig<TEXT;>;")]
	public OptimizationConfig withId(string value) {
		// Strings are compared with Objects.equals rather than by reference. A different string
		// object with the same characters counts as no change and returns this. The id goes in the
		// third constructor slot.
		value = (string) java.util.Objects.requireNonNull((object)value, "id");
		if (java.util.Objects.equals((object)idValue, (object)value)) {
			return this;
		}
		return com.draravan.jopt.config.types.OptimizationConfig.validate(new OptimizationConfig(this, optimizationStatusValue, value, createdTimeStampValue, creatorValue, identValue, nodesValue, resourcesValue, nodeRelationsValue, elementConnectionsValue, optimizationOptionsValue, coreBuildOptionsValue, solutionValue, extensionValue));
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[IKVM.Attributes.Signature("(Ljava/util/Optional<Ljava/lang/String;>;)Lcom/draravan/jopt/config/types/OptimizationConfig<TEXT;>;")]
	public OptimizationConfig withId(java.util.Optional optional) {
		// An empty Optional clears the id. Objects.equals(null, null) is true, so clearing an id
		// that is already absent returns this.
		string value = (string) optional.orElse((object)null);
		if (java.util.Objects.equals((object)idValue, (object)value)) {
			return this;
		}
		return com.draravan.jopt.config.types.OptimizationConfig.validate(new OptimizationConfig(this, optimizationStatusValue, value, createdTimeStampValue, creatorValue, identValue, nodesValue, resourcesValue, nodeRelationsValue, elementConnectionsValue, optimizationOptionsValue, coreBuildOptionsValue, solutionValue, extensionValue));
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[IKVM.Attributes.Signature("(J)Lcom/draravan/jopt/config/types/OptimizationConfig<TEXT;>;")]
	public OptimizationConfig withCreatedTimeStamp(long value) {
		// The primitive is boxed with Long.valueOf and compared by value. If the instance already
		// holds 42 and the call passes 42, Objects.equals returns true and this comes back
		// unchanged, whichever boxed object is stored.
		java.lang.Long newValue = (java.lang.Long) java.lang.Long.valueOf((long)value);
		if (java.util.Objects.equals((object)createdTimeStampValue, (object)newValue)) {
			return this;
		}
		// The boxed value goes in the fourth slot. This instance keeps its own timestamp, since
		// nothing in the class changes an existing instance.
		return com.draravan.jopt.config.types.OptimizationConfig.validate(new OptimizationConfig(this, optimizationStatusValue, idValue, newValue, creatorValue, identValue, nodesValue, resourcesValue, nodeRelationsValue, elementConnectionsValue, optimizationOptionsValue, coreBuildOptionsValue, solutionValue, extensionValue));
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[IKVM.Attributes.Signature("(Ljava/util/Optional<Ljava/lang/Long;>;)Lcom/draravan/jopt/config/types/OptimizationConfig<TEXT;>;")]
	public OptimizationConfig withCreatedTimeStamp(java.util.Optional optional) {
		java.lang.Long value = (java.lang.Long) optional.orElse((object)null);
		if (java.util.Objects.equals((object)createdTimeStampValue, (object)value)) {
			return this;
		}
		// Passing Optional.empty() clears the timestamp, and createdTimeStamp() on the result then
		// returns an empty Optional.
		return com.draravan.jopt.config.types.OptimizationConfig.validate(new OptimizationConfig(this, optimizationStatusValue, idValue, value, creatorValue, identValue, nodesValue, resourcesValue, nodeRelationsValue, elementConnectionsValue, optimizationOptionsValue, coreBuildOptionsValue, solutionValue, extensionValue));
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[IKVM.Attributes.Signature("(Ljava/lang/String;)Lcom/draravan/jopt/config/types/OptimizationConfig<TEXT;>;")]
	public OptimizationConfig withCreator(string value) {
		value = (string) java.util.Objects.requireNonNull((object)value, "creator");
		if (java.util.Objects.equals((object)creatorValue, (object)value)) {
			return this;
		}
		// The creator goes in the fifth slot, between createdTimeStamp and ident. id, creator and
		// ident are all strings, so exchanging their positions in this argument list would still
		// compile and store the value under the wrong attribute.
		return com.draravan.jopt.config.types.OptimizationConfig.validate(new OptimizationConfig(this, optimizationStatusValue, idValue, createdTimeStampValue, value, identValue, nodesValue, resourcesValue, nodeRelationsValue, elementConnectionsValue, optimizationOptionsValue, coreBuildOptionsValue, solutionValue, extensionValue));
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[IKVM.Attributes.Signature("(Ljava/util/Optional<Ljava/lang/String;>;)Lcom/draravan/jopt/config/types/OptimizationConfig<TEXT;>;")]
	public OptimizationConfig withCreator(java.util.Optional optional) {
		string value = (string) optional.orElse((object)null);
		if (java.util.Objects.equals((object)creatorValue, (object)value)) {
			return this;
		}
		return com.draravan.jopt.config.types.OptimizationConfig.validate(new OptimizationConfig(this, optimizationStatusValue, idValue, createdTimeStampValue, value, identValue, nodesValue, resourcesValue, nodeRelationsValue, elementConnectionsValue, optimizationOptionsValue, coreBuildOptionsValue, solutionValue, extensionValue));
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[IKVM.Attributes.Signature("(Ljava/lang/String;)Lcom/draravan/jopt/config/types/OptimizationConfig<TEXT;>;")]
	public OptimizationConfig withIdent(string value) {
		value = (string) java.util.Objects.requireNonNull((object)value, "ident");
		if (java.util.Objects.equals((object)identValue, (object)value)) {
			return this;
		}
		return com.draravan.jopt.config.types.OptimizationConfig.validate(new OptimizationConfig(this, optimizationStatusValue, idValue, createdTimeStampValue, creatorValue, value, nodesValue, resourcesValue, nodeRelationsValue, elementConnectionsValue, optimizationOptionsValue, coreBuildOptionsValue, solutionValue, extensionValue));
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[IKVM.Attributes.Signature("(Ljava/util/Optional<Ljava/lang/String;>;)Lcom/draravan/jopt/config/types/OptimizationConfig<TEXT;>;")]
	public OptimizationConfig withIdent(java.util.Optional optional) {
		string value = (string) optional.orElse((object)null);
		if (java.util.Objects.equals((object)identValue, (object)value)) {
			return this;
		}
		return com.draravan.jopt.config.types.OptimizationConfig.validate(new OptimizationConfig(this, optimizationStatusValue, idValue, createdTimeStampValue, creatorValue, value, nodesValue, resourcesValue, nodeRelationsValue, elementConnectionsValue, optimizationOptionsValue, coreBuildOptionsValue, solutionValue, extensionValue));
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[IKVM.Attributes.Signature("([Lcom/draravan/jopt/config/types/Node;)Lcom/draravan/jopt/config/types/OptimizationConfig<TEXT;>;")]
	public OptimizationConfig withNodes(params com.draravan.jopt.config.types.Node[] elements) {
		// Unlike the Iterable overload, this one has no shortcut. Every call copies the array,
		// then builds and validates a new instance, even when the elements equal the current
		// nodes. The array is copied, so later writes to it by the caller do not affect the
		// result.
		com.google.common.collect.ImmutableList nodes = (com.google.common.collect.ImmutableList) com.google.common.collect.ImmutableList.copyOf((object[])elements);
		return com.draravan.jopt.config.types.OptimizationConfig.validate(new OptimizationConfig(this, optimizationStatusValue, idValue, createdTimeStampValue, creatorValue, identValue, nodes, resourcesValue, nodeRelationsValue, elementConnectionsValue, optimizationOptionsValue, coreBuildOptionsValue, solutionValue, extensionValue));
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[IKVM.Attributes.Signature("(Ljava/lang/Iterable<+Lcom/draravan/jopt/config/types/Node;>;)Lcom/draravan/jopt/config/types/OptimizationConfig<TEXT;>;")]
	public OptimizationConfig withNodes(java.lang.Iterable elements) {
		if (((object) nodesValue ==  (object) elements)) {
			return this;
		}
		com.google.common.collect.ImmutableList newValue = (com.google.common.collect.ImmutableList) com.google.common.collect.ImmutableList.copyOf(elements);
		// The new node list is validated together with all other unchanged attributes. If check()
		// throws, this instance is unaffected and no new one is returned.
		return com.draravan.jopt.config.types.OptimizationConfig.validate(new OptimizationConfig(this, optimizationStatusValue, idValue, createdTimeStampValue, creatorValue, identValue, newValue, resourcesValue, nodeRelationsValue, elementConnectionsValue, optimizationOptionsValue, coreBuildOptionsValue, solutionValue, extensionValue));
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[IKVM.Attributes.Signature("([Lcom/draravan/jopt/config/types/Resource;)Lcom/draravan/jopt/config/types/OptimizationConfig<TEXT;>;")]
	public OptimizationConfig withResources(params com.draravan.jopt.config.types.Resource[] elements) {
		// As with withNodes(Node[]), there is no identity shortcut here. Calling it with no
		// arguments gives an empty resource list rather than keeping the current one.
		com.google.common.collect.ImmutableList newValue = (com.google.common.collect.ImmutableList) com.google.common.collect.ImmutableList.copyOf((object[])elements);
		return com.draravan.jopt.config.types.OptimizationConfig.validate(new OptimizationConfig(this, optimizationStatusValue, idValue, createdTimeStampValue, creatorValue, identValue, nodesValue, newValue, nodeRelationsValue, elementConnectionsValue, optimizationOptionsValue, coreBuildOptionsValue, solutionValue, extensionValue));
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[IKVM.Attributes.Signature("(Ljava/lang/Iterable<+Lcom/draravan/jopt/config/types/Resource;>;)Lcom/draravan/jopt/config/types/OptimizationConfig<TEXT;>;")]
	public OptimizationConfig withResources(java.lang.Iterable elements) {
		if (((object) resourcesValue ==  (object) elements)) {
			return this;
		}
		com.google.common.collect.ImmutableList newValue = (com.google.common.collect.ImmutableList) com.google.common.collect.ImmutableList.copyOf(elements);
		// Both maps are computed again in the new instance's constructor, after the new resource
		// list is in place. resourcesMap() on the result reflects whatever the base computation
		// makes of the new list.
		return com.draravan.jopt.config.types.OptimizationConfig.validate(new OptimizationConfig(this, optimizationStatusValue, idValue, createdTimeStampValue, creatorValue, identValue, nodesValue, newValue, nodeRelationsValue, elementConnectionsValue, optimizationOptionsValue, coreBuildOptionsValue, solutionValue, extensionValue));
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[IKVM.Attributes.Signature("([Lcom/draravan/jopt/config/types/NodeRelation;)Lcom/draravan/jopt/config/types/OptimizationConfig<TEXT;>;")]
	public OptimizationConfig withNodeRelations(params com.draravan.jopt.config.types.NodeRelation[] elements) {
		// An empty call such as withNodeRelations() replaces the relations with an empty list; it
		// does not keep the current ones.
		com.google.common.collect.ImmutableList newValue = (com.google.common.collect.ImmutableList) com.google.common.collect.ImmutableList.copyOf((object[])elements);
		return com.draravan.jopt.config.types.OptimizationConfig.validate(new OptimizationConfig(this, optimizationStatusValue, idValue, createdTimeStampValue, creatorValue, identValue, nodesValue, resourcesValue, newValue, elementConnectionsValue, optimizationOptionsValue, coreBuildOptionsValue, solutionValue, extensionValue));
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[IKVM.Attributes.Signature("(Ljava/lang/Iterable<+Lcom/draravan/jopt/config/types/NodeRelation;>;)Lcom/draravan/jopt/config/types/OptimizationConfig<TEXT;>;")]
	public OptimizationConfig withNodeRelations(java.lang.Iterable elements) {
		if (((object) nodeRelationsValue ==  (object) elements)) {
			return this;
		}
		com.google.common.collect.ImmutableList newValue = (com.google.common.collect.ImmutableList) com.google.common.collect.ImmutableList.copyOf(elements);
		return com.draravan.jopt.config.types.OptimizationConfig.validate(new OptimizationConfig(this, optimizationStatusValue, idValue, createdTimeStampValue, creatorValue, identValue, nodesValue, resourcesValue, newValue, elementConnectionsValue, optimizationOptionsValue, coreBuildOptionsValue, solutionValue, extensionValue));
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[IKVM.Attributes.Signature("([Lcom/draravan/jopt/config/types/ElementConnection;)Lcom/draravan/jopt/config/types/OptimizationConfig<TEXT;>;")]
	public OptimizationConfig withElementConnections(params com.draravan.jopt.config.types.ElementConnection[] elements) {
		// A null element in the array makes copyOf throw a NullPointerException before a new
		// instance exists.
		com.google.common.collect.ImmutableList newValue = (com.google.common.collect.ImmutableList) com.google.common.collect.ImmutableList.copyOf((object[])elements);
		return com.draravan.jopt.config.types.OptimizationConfig.validate(new OptimizationConfig(this, optimizationStatusValue, idValue, createdTimeStampValue, creatorValue, identValue, nodesValue, resourcesValue, nodeRelationsValue, newValue, optimizationOptionsValue, coreBuildOptionsValue, solutionValue, extensionValue));
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[IKVM.Attributes.Signature("(Ljava/util/Optional<+Lcom/draravan/jopt/config/types/OptimizationOptions;>;)Lcom/draravan/jopt/config/types/OptimizationConfig<TEXT;>;")]
	public OptimizationConfig withOptimizationOptions(java.util.Optional optional) {
		com.draravan.jopt.config.types.OptimizationOptions value = (com.draravan.jopt.config.types.OptimizationOptions) optional.orElse((object)null);
		if (((object) optimizationOptionsValue ==  (object) value)) {
			return this;
		}
		return com.draravan.jopt.config.types.OptimizationConfig.validate(new OptimizationConfig(this, optimizationStatusValue, idValue, createdTimeStampValue, creatorValue, identValue, nodesValue, resourcesValue, nodeRelationsValue, elementConnectionsValue, value, coreBuildOptionsValue, solutionValue, extensionValue));
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[IKVM.Attributes.Signature("(Lcom/draravan/jopt/config/types/CoreBuildOptions;)Lcom/draravan/jopt/config/types/OptimizationConfig<TEXT;>;")]
	public OptimizationConfig withCoreBuildOptions(com.draravan.jopt.config.types.CoreBuildOptions value) {
		value = (com.draravan.jopt.config.types.CoreBuildOptions) java.util.Objects.requireNonNull((object)value, "coreBuildOptions");
		if (((object) coreBuildOptionsValue ==  (object) value)) {
			return this;
		}
		return com.draravan.jopt.config.types.OptimizationConfig.validate(new OptimizationConfig(this, optimizationStatusValue, idValue, createdTimeStampValue, creatorValue, identValue, nodesValue, resourcesValue, nodeRelationsValue, elementConnectionsValue, optimizationOptionsValue, value, solutionValue, extensionValue));
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[IKVM.Attributes.Signature("(Lcom/draravan/jopt/config/types/Solution;)Lcom/draravan/jopt/config/types/OptimizationConfig<TEXT;>;")]
	public OptimizationConfig withSolution(com.draravan.jopt.config.types.Solution value) {
		// Solution is compared by reference. Passing an equal but distinct Solution still builds
		// and validates a new instance whose solution field holds the new object.
		value = (com.draravan.jopt.config.types.Solution) java.util.Objects.requireNonNull((object)value, "solution");
		if (((object) solutionValue ==  (object) value)) {
			return this;
		}
		return com.draravan.jopt.config.types.OptimizationConfig.validate(new OptimizationConfig(this, optimizationStatusValue, idValue, createdTimeStampValue, creatorValue, identValue, nodesValue, resourcesValue, nodeRelationsValue, elementConnectionsValue, optimizationOptionsValue, coreBuildOptionsValue, value, extensionValue));
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[IKVM.Attributes.Signature("(Ljava/util/Optional<+Lcom/draravan/jopt/config/types/Solution;>;)Lcom/draravan/jopt/config/types/OptimizationConfig<TEXT;>;")]
	public OptimizationConfig withSolution(java.util.Optional optional) {
		com.draravan.jopt.config.types.Solution value = (com.draravan.jopt.config.types.Solution) optional.orElse((object)null);
		if (((object) solutionValue ==  (object) value)) {
			return this;
		}
		return com.draravan.jopt.config.types.OptimizationConfig.validate(new OptimizationConfig(this, optimizationStatusValue, idValue, createdTimeStampValue, creatorValue, identValue, nodesValue, resourcesValue, nodeRelationsValue, elementConnectionsValue, optimizationOptionsValue, coreBuildOptionsValue, value, extensionValue));
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[IKVM.Attributes.RuntimeVisibleTypeAnnotations(new byte[] { 0, 1, 22, 0, 0, 1, 111, 0, 0 })]
	public sealed override  bool equals([javax.annotation.Nullable] object another) {
		// A reference match short-circuits, so comparing an instance with itself skips the
		// field-by-field comparison.
		if (((object) this ==  (object) another)) {
			return true;
		}
		// The as-cast yields null for any other type, including the Json holder that shares the
		// abstract base, and for a null argument. Only OptimizationConfig instances can compare
		// equal.
		return (((object) (another as com.draravan.jopt.config.types.OptimizationConfig)) != ((object) null) && equalTo(0, (com.draravan.jopt.config.types.OptimizationConfig)another));
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public sealed override int hashCode() {
		// Starts at 5381 and, for each of the fifteen fields in the same order as equalTo, adds h
		// shifted left by 5 plus the field's hash, which gives h = h * 33 + hash. With a null
		// status, whose Objects.hashCode is 0, the first step gives 5381 * 33 = 177573. Instances
		// that are equal under equalTo get equal hashes, because both methods use the same fields
		// and the same null handling.
		int h_ = 5381;
		h_ += (h_ << 5) + java.util.Objects.hashCode((object)optimizationStatusValue);
		h_ += (h_ << 5) + java.util.Objects.hashCode((object)idValue);
		h_ += (h_ << 5) + java.util.Objects.hashCode((object)createdTimeStampValue);
		h_ += (h_ << 5) + java.util.Objects.hashCode((object)creatorValue);
		h_ += (h_ << 5) + java.util.Objects.hashCode((object)identValue);
		h_ += (h_ << 5) + nodesValue.hashCode();
		h_ += (h_ << 5) + resourcesValue.hashCode();
		h_ += (h_ << 5) + nodeRelationsValue.hashCode();
		h_ += (h_ << 5) + elementConnectionsValue.hashCode();
		h_ += (h_ << 5) + java.util.Objects.hashCode((object)optimizationOptionsValue);
		h_ += (h_ << 5) + java.util.Objects.hashCode((object)coreBuildOptionsValue);
		h_ += (h_ << 5) + java.util.Objects.hashCode((object)solutionValue);
		h_ += (h_ << 5) + java.util.Objects.hashCode((object)extensionValue);
		h_ += (h_ << 5) + resourcesMapValue.hashCode();
		h_ += (h_ << 5) + nodesMapValue.hashCode();
		// The intermediate sums overflow int for realistic inputs. In C#'s default unchecked
		// context they wrap around instead of throwing, so the result stays a valid int hash.
		return h_;
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public sealed override string toString() {
		// omitNullValues drops absent single-valued attributes from the text. The lists and maps
		// always appear because they are never null.
		return (string) com.google.common.@base.MoreObjects.toStringHelper("OptimizationConfig").omitNullValues().add("optimizationStatus", (object)optimizationStatusValue).add("id", (object)idValue).add("createdTimeStamp", (object)createdTimeStampValue).add("creator", (object)creatorValue).add("ident", (object)identValue).add("nodes", (object)nodesValue).add("resources", (object)resourcesValue).add("nodeRelations", (object)nodeRelationsValue).add("elementConnections", (object)elementConnectionsValue).add("optimizationOptions", (object)optimizationOptionsValue).add("coreBuildOptions", (object)coreBuildOptionsValue).add("solution", (object)solutionValue).add("extension", (object)extensionValue).add("resourcesMap", (object)resourcesMapValue).add("nodesMap", (object)nodesMapValue).toString();
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[System.Obsolete]
	[java.lang.Deprecated]
	[com.fasterxml.jackson.annotation.JsonCreator(com.fasterxml.jackson.annotation.JsonCreator.Mode.DELEGATING)]
	[IKVM.Attributes.Signature("<EXT:Ljava/lang/Object;>(Lcom/draravan/jopt/config/types/OptimizationConfig$Json<TEXT;>;)Lcom/draravan/jopt/config/types/OptimizationConfig<TEXT;>;")]
	internal static OptimizationConfig fromJson(com.draravan.jopt.config.types.OptimizationConfig.Json json) {
		// Replays the holder into a fresh strict Builder one attribute at a time. Each Builder
		// setter is called at most once here, so the strictness check never fires on this path.
		com.draravan.jopt.config.types.OptimizationConfig.Builder builder_ = (com.draravan.jopt.config.types.OptimizationConfig.Builder) com.draravan.jopt.config.types.OptimizationConfig.builder();
		// The IsSet flag decides, not the value. A setter called with Optional.empty() sets the
		// flag, so the builder receives the empty Optional, stores null and marks the attribute as
		// given. A setter that never ran leaves the builder untouched.
		if (((com.draravan.jopt.config.types.OptimizationConfig.Json) json).optimizationStatusIsSet) {
			((com.draravan.jopt.config.types.OptimizationConfig.Builder) builder_).optimizationStatus((java.util.Optional)(java.util.Optional)((com.draravan.jopt.config.types.OptimizationConfig.Json) json).optimizationStatusValue);
		}
		if (((com.draravan.jopt.config.types.OptimizationConfig.Json) json).idIsSet) {
			((com.draravan.jopt.config.types.OptimizationConfig.Builder) builder_).id((java.util.Optional)(java.util.Optional)((com.draravan.jopt.config.types.OptimizationConfig.Json) json).idValue);
		}
		if (((com.draravan.jopt.config.types.OptimizationConfig.Json) json).createdTimeStampIsSet) {
			((com.draravan.jopt.config.types.OptimizationConfig.Builder) builder_).createdTimeStamp((java.util.Optional)(java.util.Optional)((com.draravan.jopt.config.types.OptimizationConfig.Json) json).createdTimeStampValue);
		}
		if (((com.draravan.jopt.config.types.OptimizationConfig.Json) json).creatorIsSet) {
			((com.draravan.jopt.config.types.OptimizationConfig.Builder) builder_).creator((java.util.Optional)(java.util.Optional)((com.draravan.jopt.config.types.OptimizationConfig.Json) json).creatorValue);
		}
		if (((com.draravan.jopt.config.types.OptimizationConfig.Json) json).identIsSet) {
			((com.draravan.jopt.config.types.OptimizationConfig.Builder) builder_).ident((java.util.Optional)(java.util.Optional)((com.draravan.jopt.config.types.OptimizationConfig.Json) json).identValue);
		}
		// Lists have no IsSet flag. A null list skips the call, and an untouched holder
		// contributes its initial empty list, which adds nothing. Either way the builder's list
		// stays empty.
		if (((object) ((com.draravan.jopt.config.types.OptimizationConfig.Json) json).nodesValue != null)) {
			((com.draravan.jopt.config.types.OptimizationConfig.Builder) builder_).addAllNodes((java.lang.Iterable)(java.lang.Iterable)((com.draravan.jopt.config.types.OptimizationConfig.Json) json).nodesValue);
		}
		if (((object) ((com.draravan.jopt.config.types.OptimizationConfig.Json) json).resourcesValue != null)) {
			((com.draravan.jopt.config.types.OptimizationConfig.Builder) builder_).addAllResources((java.lang.Iterable)(java.lang.Iterable)((com.draravan.jopt.config.types.OptimizationConfig.Json) json).resourcesValue);
		}
		if (((object) ((com.draravan.jopt.config.types.OptimizationConfig.Json) json).nodeRelationsValue != null)) {
			((com.draravan.jopt.config.types.OptimizationConfig.Builder) builder_).addAllNodeRelations((java.lang.Iterable)(java.lang.Iterable)((com.draravan.jopt.config.types.OptimizationConfig.Json) json).nodeRelationsValue);
		}
		if (((object) ((com.draravan.jopt.config.types.OptimizationConfig.Json) json).elementConnectionsValue != null)) {
			((com.draravan.jopt.config.types.OptimizationConfig.Builder) builder_).addAllElementConnections((java.lang.Iterable)(java.lang.Iterable)((com.draravan.jopt.config.types.OptimizationConfig.Json) json).elementConnectionsValue);
		}
		if (((com.draravan.jopt.config.types.OptimizationConfig.Json) json).optimizationOptionsIsSet) {
			((com.draravan.jopt.config.types.OptimizationConfig.Builder) builder_).optimizationOptions((java.util.Optional)(java.util.Optional)((com.draravan.jopt.config.types.OptimizationConfig.Json) json).optimizationOptionsValue);
		}
		if (((com.draravan.jopt.config.types.OptimizationConfig.Json) json).coreBuildOptionsIsSet) {
			((com.draravan.jopt.config.types.OptimizationConfig.Builder) builder_).coreBuildOptions((java.util.Optional)(java.util.Optional)((com.draravan.jopt.config.types.OptimizationConfig.Json) json).coreBuildOptionsValue);
		}
		if (((com.draravan.jopt.config.types.OptimizationConfig.Json) json).solutionIsSet) {
			((com.draravan.jopt.config.types.OptimizationConfig.Builder) builder_).solution((java.util.Optional)(java.util.Optional)((com.draravan.jopt.config.types.OptimizationConfig.Json) json).solutionValue);
		}
		if (((com.draravan.jopt.config.types.OptimizationConfig.Json) json).extensionIsSet) {
			((com.draravan.jopt.config.types.OptimizationConfig.Builder) builder_).extension((java.util.Optional)(java.util.Optional)((com.draravan.jopt.config.types.OptimizationConfig.Json) json).extensionValue);
		}
		// build() both constructs and validates. A JSON document whose values fail check()
		// therefore surfaces as an exception thrown from this creator.
		return (OptimizationConfig) ((com.draravan.jopt.config.types.OptimizationConfig.Builder) builder_).build();
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[IKVM.Attributes.Signature("<EXT:Ljava/lang/Object;>(Lcom/draravan/jopt/config/types/AbstractOptimizationConfig<TEXT;>;)Lcom/draravan/jopt/config/types/OptimizationConfig<TEXT;>;")]
	public static com.draravan.jopt.config.types.OptimizationConfig copyOf(com.draravan.jopt.config.types.AbstractOptimizationConfig instance) {
		// An instance that is already an OptimizationConfig is returned as is, without copying or
		// running check() again. Because it is immutable, sharing it is equivalent to copying it.
		if (((object) (instance as com.draravan.jopt.config.types.OptimizationConfig)) != ((object) null)) {
			return (OptimizationConfig) (com.draravan.jopt.config.types.OptimizationConfig) instance;
		}
		// Any other implementation of the abstract type is read once through each accessor and
		// rebuilt with the builder. Single attributes use the Optional setters so absent values
		// stay absent, lists use addAll, and build() validates the result. A Json holder passed
		// here would throw UnsupportedOperationException from its first accessor.
		return (OptimizationConfig) ((com.draravan.jopt.config.types.OptimizationConfig.Builder) ((com.draravan.jopt.config.types.OptimizationConfig.Builder) ((com.draravan.jopt.config.types.OptimizationConfig.Builder) ((com.draravan.jopt.config.types.OptimizationConfig.Builder) ((com.draravan.jopt.config.types.OptimizationConfig.Builder) ((com.draravan.jopt.config.types.OptimizationConfig.Builder) ((com.draravan.jopt.config.types.OptimizationConfig.Builder) ((com.draravan.jopt.config.types.OptimizationConfig.Builder) ((com.draravan.jopt.config.types.OptimizationConfig.Builder) ((com.draravan.jopt.config.types.OptimizationConfig.Builder) ((com.draravan.jopt.config.types.OptimizationConfig.Builder) ((com.draravan.jopt.config.types.OptimizationConfig.Builder) ((com.draravan.jopt.config.types.OptimizationConfig.Builder) com.draravan.jopt.config.types.OptimizationConfig.builder().optimizationStatus((java.util.Optional)(java.util.Optional)instance.optimizationStatus())).id((java.util.Optional)(java.util.Optional)instance.id())).createdTimeStamp((java.util.Optional)(java.util.Optional)instance.createdTimeStamp())).creator((java.util.Optional)(java.util.Optional)instance.creator())).ident((java.util.Optional)(java.util.Optional)instance.ident())).addAllNodes((java.lang.Iterable)(java.lang.Iterable)instance.nodes())).addAllResources((java.lang.Iterable)(java.lang.Iterable)instance.resources())).addAllNodeRelations((java.lang.Iterable)(java.lang.Iterable)instance.nodeRelations())).addAllElementConnections((java.lang.Iterable)(java.lang.Iterable)instance.elementConnections())).optimizationOptions((java.util.Optional)(java.util.Optional)instance.optimizationOptions())).coreBuildOptions((java.util.Optional)(java.util.Optional)instance.coreBuildOptions())).solution((java.util.Optional)(java.util.Optional)instance.solution())).extension((java.util.Optional)(java.util.Optional)instance.extension())).build();
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Synthetic | IKVM.Attributes.Modifiers.Bridge | IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Final)]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public java.util.List NodesView(){
		// Returns the same ImmutableList as nodes(), typed as java.util.List, the return type the
		// Json holder's overrides use. The following three View methods do the same for their
		// lists.
		return nodes();
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Synthetic | IKVM.Attributes.Modifiers.Bridge | IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Final)]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public java.util.List ResourcesView(){
		return resources();
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Synthetic | IKVM.Attributes.Modifiers.Bridge | IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Final)]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public java.util.List ElementConnectionsView(){
		return elementConnections();
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Synthetic | IKVM.Attributes.Modifiers.Bridge | IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Final)]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public java.util.List NodeRelationsView(){
		return nodeRelations();
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Synthetic | IKVM.Attributes.Modifiers.Static)]
	internal static com.google.common.collect.ImmutableMap ResourcesMapOf(com.draravan.jopt.config.types.OptimizationConfig config){
		// The InitShim calls this instead of config.resourcesMap(). While the shim is installed,
		// the override of resourcesMap() routes back into the shim, which would find its stage at
		// -1 and throw. This static route reaches the base-class implementation directly.
		return config.BaseResourcesMap();
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Synthetic | IKVM.Attributes.Modifiers.Static)]
	internal static com.google.common.collect.ImmutableMap NodesMapOf(com.draravan.jopt.config.types.OptimizationConfig config){
		// This is the same route for the node map: it goes through the base-class nodesMap()
		// rather than this class's override.
		return config.BaseNodesMap();
	}

	internal com.google.common.collect.ImmutableMap BaseResourcesMap() {
		// base. forces a non-virtual call to AbstractOptimizationConfig's resourcesMap(). The
		// inherited implementation runs even though this class overrides the method.
		return base.resourcesMap();
	}

	internal com.google.common.collect.ImmutableMap BaseNodesMap() {
		return base.nodesMap();
	}

	[IKVM.Attributes.Signature("<EXT:Ljava/lang/Object;>Ljava/lang/Object;")]
	[IKVM.Attributes.SourceFile("OptimizationConfig.java")]
	public sealed partial class Builder : java.lang.Object {
			// Fields (declared nowhere else).
			internal global::com.google.common.collect.ImmutableList.Builder nodes;
			/// <summary>
			/// The four list builders collect elements from every add and addAll call, keep
			/// duplicates and impose no limit. Unlike the single-valued setters they are not
			/// strict, and build() turns each one into an ImmutableList.
			/// </summary>
			internal global::com.google.common.collect.ImmutableList.Builder resources;
			internal global::com.google.common.collect.ImmutableList.Builder nodeRelations;
			internal global::com.google.common.collect.ImmutableList.Builder elementConnections;

			// Fields (declared nowhere else).
			private const long OPT_BIT_IDENT = 0x10L;
			/// <summary>
			/// Each single-valued attribute owns one bit of optBits. The first four use literal
			/// masks in the code below: status 1, id 2, createdTimeStamp 4, creator 8. The named
			/// constants cover the rest, from ident at 0x10 up to extension at 0x100, nine bits in
			/// all.
			/// </summary>
			private const long OPT_BIT_OPTIMIZATION_OPTIONS = 0x20L;
			private const long OPT_BIT_CORE_BUILD_OPTIONS = 0x40L;
			private const long OPT_BIT_SOLUTION = 0x80L;
			private const long OPT_BIT_EXTENSION = 0x100L;
			/// <summary>
			/// Starts at 0, so no attribute is marked on a new builder. Setting id and then
			/// solution gives 0x2 | 0x80 = 0x82, and a second id call then sees bit 0x2 and throws.
			/// </summary>
			internal long optBits;
			/// <summary>
			/// Value slots for the single attributes. Each stays null until its setter runs and is
			/// passed unchanged to the constructor by build(), where null means absent.
			/// </summary>
			internal global::com.draravan.jopt.config.types.OptimizationStatus optimizationStatusValue;
			internal string idValue;
			internal global::java.lang.Long createdTimeStampValue;
			internal string creatorValue;
			internal string identValue;
			internal global::com.draravan.jopt.config.types.OptimizationOptions optimizationOptionsValue;
			internal global::com.draravan.jopt.config.types.CoreBuildOptions coreBuildOptionsValue;
			internal global::com.draravan.jopt.config.types.Solution solutionValue;
			internal object extensionValue;


		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Signature("(Ljava/lang/Iterable<+Lcom/draravan/jopt/config/types/ElementConnection;>;)Lcom/draravan/jopt/config/types/OptimizationConfig$Builder<TEXT;>;")]
		public com.draravan.jopt.config.types.OptimizationConfig.Builder addAllElementConnections(java.lang.Iterable elements) {
			// addAll appends in iteration order, so repeated calls concatenate. Guava's builder
			// rejects null elements with a NullPointerException.
			elementConnections.addAll(elements);
			return this;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Signature("(Ljava/lang/Iterable<+Lcom/draravan/jopt/config/types/NodeRelation;>;)Lcom/draravan/jopt/config/types/OptimizationConfig$Builder<TEXT;>;")]
		public com.draravan.jopt.config.types.OptimizationConfig.Builder addAllNodeRelations(java.lang.Iterable elements) {
			nodeRelations.addAll(elements);
			return this;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Signature("(Ljava/lang/Iterable<+Lcom/draravan/jopt/config/types/Node;>;)Lcom/draravan/jopt/config/types/OptimizationConfig$Builder<TEXT;>;")]
		public com.draravan.jopt.config.types.OptimizationConfig.Builder addAllNodes(java.lang.Iterable elements) {
			nodes.addAll(elements);
			return this;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Signature("(Ljava/lang/Iterable<+Lcom/draravan/jopt/config/types/Resource;>;)Lcom/draravan/jopt/config/types/OptimizationConfig$Builder<TEXT;>;")]
		public com.draravan.jopt.config.types.OptimizationConfig.Builder addAllResources(java.lang.Iterable elements) {
			resources.addAll(elements);
			return this;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Signature("()Lcom/draravan/jopt/config/types/OptimizationConfig<TEXT;>;")]
		public com.draravan.jopt.config.types.OptimizationConfig build() {
			// build() reads the current state without resetting it and passes null for the first
			// slot and the marker. The constructor computes the maps, and check() runs through
			// ValidateInstance before the instance is returned.
			return com.draravan.jopt.config.types.OptimizationConfig.ValidateInstance(new OptimizationConfig((com.draravan.jopt.config.types.OptimizationConfig)null, optimizationStatusValue, idValue, createdTimeStampValue, creatorValue, identValue, nodes.build(), resources.build(), nodeRelations.build(), elementConnections.build(), optimizationOptionsValue, coreBuildOptionsValue, solutionValue, extensionValue, (com.draravan.jopt.config.types.OptimizationConfig)null));
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Signature("(Ljava/util/Optional<+Lcom/draravan/jopt/config/types/CoreBuildOptions;>;)Lcom/draravan/jopt/config/types/OptimizationConfig$Builder<TEXT;>;")]
		[com.fasterxml.jackson.annotation.JsonProperty("coreBuildOptions")]
		public com.draravan.jopt.config.types.OptimizationConfig.Builder coreBuildOptions(java.util.Optional coreBuildOptions) {
			// Strictness is checked before the argument is used. A second call fails with
			// IllegalStateException even when it passes the same value, and the first value stays
			// in place.
			checkNotIsSet(coreBuildOptionsIsSet(), "coreBuildOptions");
			// An empty Optional stores null, yet the bit below is still set. After
			// coreBuildOptions(Optional.empty()), any further call for this attribute throws.
			coreBuildOptionsValue = (com.draravan.jopt.config.types.CoreBuildOptions) coreBuildOptions.orElse((object)null);
			optBits |= OPT_BIT_CORE_BUILD_OPTIONS;
			return this;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Signature("(J)Lcom/draravan/jopt/config/types/OptimizationConfig$Builder<TEXT;>;")]
		public com.draravan.jopt.config.types.OptimizationConfig.Builder createdTimeStamp(long createdTimeStamp) {
			// The primitive overload cannot express an absent value, so it always stores a boxed
			// Long and marks bit 4.
			checkNotIsSet(createdTimeStampIsSet(), "createdTimeStamp");
			createdTimeStampValue = (java.lang.Long) java.lang.Long.valueOf((long)createdTimeStamp);
			optBits |= 4L;
			return this;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Signature("(Ljava/util/Optional<Ljava/lang/String;>;)Lcom/draravan/jopt/config/types/OptimizationConfig$Builder<TEXT;>;")]
		[com.fasterxml.jackson.annotation.JsonProperty("creator")]
		public com.draravan.jopt.config.types.OptimizationConfig.Builder creator(java.util.Optional creator) {
			checkNotIsSet(creatorIsSet(), "creator");
			creatorValue = (string) creator.orElse((object)null);
			optBits |= 8L;
			return this;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Signature("(Ljava/util/Optional<+TEXT;>;)Lcom/draravan/jopt/config/types/OptimizationConfig$Builder<TEXT;>;")]
		[com.fasterxml.jackson.annotation.JsonProperty("extension")]
		public com.draravan.jopt.config.types.OptimizationConfig.Builder extension(java.util.Optional extension) {
			checkNotIsSet(extensionIsSet(), "extension");
			extensionValue = (object) extension.orElse((object)null);
			optBits |= OPT_BIT_EXTENSION;
			return this;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Signature("(Ljava/util/Optional<Ljava/lang/String;>;)Lcom/draravan/jopt/config/types/OptimizationConfig$Builder<TEXT;>;")]
		[com.fasterxml.jackson.annotation.JsonProperty("ident")]
		public com.draravan.jopt.config.types.OptimizationConfig.Builder ident(java.util.Optional ident) {
			checkNotIsSet(identIsSet(), "ident");
			identValue = (string) ident.orElse((object)null);
			optBits |= OPT_BIT_IDENT;
			return this;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Signature("(Ljava/util/Optional<+Lcom/draravan/jopt/config/types/OptimizationOptions;>;)Lcom/draravan/jopt/config/types/OptimizationConfig$Builder<TEXT;>;")]
		[com.fasterxml.jackson.annotation.JsonProperty("optimizationOptions")]
		public com.draravan.jopt.config.types.OptimizationConfig.Builder optimizationOptions(java.util.Optional optimizationOptions) {
			checkNotIsSet(optimizationOptionsIsSet(), "optimizationOptions");
			optimizationOptionsValue = (com.draravan.jopt.config.types.OptimizationOptions) optimizationOptions.orElse((object)null);
			optBits |= OPT_BIT_OPTIMIZATION_OPTIONS;
			return this;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Signature("(Ljava/util/Optional<+Lcom/draravan/jopt/config/types/Solution;>;)Lcom/draravan/jopt/config/types/OptimizationConfig$Builder<TEXT;>;")]
		[com.fasterxml.jackson.annotation.JsonProperty("solution")]
		public com.draravan.jopt.config.types.OptimizationConfig.Builder solution(java.util.Optional solution) {
			checkNotIsSet(solutionIsSet(), "solution");
			solutionValue = (com.draravan.jopt.config.types.Solution) solution.orElse((object)null);
			optBits |= OPT_BIT_SOLUTION;
			return this;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private Builder() {
			// All four list builders start empty. The single attributes stay null, with optBits at
			// 0.
			nodes = com.google.common.collect.ImmutableList.builder();
			resources = com.google.common.collect.ImmutableList.builder();
			nodeRelations = com.google.common.collect.ImmutableList.builder();
			elementConnections = com.google.common.collect.ImmutableList.builder();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static void checkNotIsSet(bool isSet, string name) {
			// isSet is turned into 0 or 1 and tested. When set, the message names the attribute;
			// calling id twice gives "Builder of OptimizationConfig is strict, attribute is
			// already set: id".
			int if_0 = ((isSet)) ? (1) : (0);
			if (((if_0) != (0))) {
				string newValue = java.lang.String.instancehelper_concat("Builder of OptimizationConfig is strict, attribute is already set: ", (string)name);
				throw new java.lang.IllegalStateException((string)newValue);
			}
		}

		private bool coreBuildOptionsIsSet() {
			// Each IsSet helper masks optBits with its attribute's bit, and any non-zero result
			// means the attribute was already given. For example, 0x82 & 0x40 is 0, so
			// coreBuildOptions is still free after id and solution.
			if (((optBits & OPT_BIT_CORE_BUILD_OPTIONS) != 0)) {
				return true;
			}
			return false;
		}

		private bool createdTimeStampIsSet() {
			if (((optBits & 4L) != 0)) {
				return true;
			}
			return false;
		}

		private bool creatorIsSet() {
			if (((optBits & 8L) != 0)) {
				return true;
			}
			return false;
		}

		private bool extensionIsSet() {
			if (((optBits & OPT_BIT_EXTENSION) != 0)) {
				return true;
			}
			return false;
		}

		private bool idIsSet() {
			if (((optBits & 2L) != 0)) {
				return true;
			}
			return false;
		}

		private bool identIsSet() {
			if (((optBits & OPT_BIT_IDENT) != 0)) {
				return true;
			}
			return false;
		}

		private bool optimizationOptionsIsSet() {
			if (((optBits & OPT_BIT_OPTIMIZATION_OPTIONS) != 0)) {
				return true;
			}
			return false;
		}

		private bool optimizationStatusIsSet() {
			if (((optBits & 1L) != 0)) {
				return true;
			}
			return false;
		}

		private bool solutionIsSet() {
			if (((optBits & OPT_BIT_SOLUTION) != 0)) {
				return true;
			}
			return false;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Signature("(Lcom/draravan/jopt/config/types/OptimizationStatus;)Lcom/draravan/jopt/config/types/OptimizationConfig$Builder<TEXT;>;")]
		public com.draravan.jopt.config.types.OptimizationConfig.Builder optimizationStatus(com.draravan.jopt.config.types.OptimizationStatus optimizationStatus) {
			// The strictness check runs first, so a duplicate call fails before the null test. A
			// null argument then throws NullPointerException before the bit is set, which leaves
			// the attribute free for a later valid call.
			checkNotIsSet(optimizationStatusIsSet(), "optimizationStatus");
			optimizationStatusValue = (com.draravan.jopt.config.types.OptimizationStatus) java.util.Objects.requireNonNull((object)optimizationStatus, "optimizationStatus");
			optBits |= 1L;
			return this;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Signature("(Ljava/util/Optional<+Lcom/draravan/jopt/config/types/OptimizationStatus;>;)Lcom/draravan/jopt/config/types/OptimizationConfig$Builder<TEXT;>;")]
		[com.fasterxml.jackson.annotation.JsonProperty("optimizationStatus")]
		public com.draravan.jopt.config.types.OptimizationConfig.Builder optimizationStatus(java.util.Optional optimizationStatus) {
			checkNotIsSet(optimizationStatusIsSet(), "optimizationStatus");
			optimizationStatusValue = (com.draravan.jopt.config.types.OptimizationStatus) optimizationStatus.orElse((object)null);
			optBits |= 1L;
			return this;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Signature("(Ljava/lang/String;)Lcom/draravan/jopt/config/types/OptimizationConfig$Builder<TEXT;>;")]
		public com.draravan.jopt.config.types.OptimizationConfig.Builder id(string id) {
			checkNotIsSet(idIsSet(), "id");
			idValue = (string) java.util.Objects.requireNonNull((object)id, "id");
			optBits |= 2L;
			return this;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Signature("(Ljava/util/Optional<Ljava/lang/String;>;)Lcom/draravan/jopt/config/types/OptimizationConfig$Builder<TEXT;>;")]
		[com.fasterxml.jackson.annotation.JsonProperty("id")]
		public com.draravan.jopt.config.types.OptimizationConfig.Builder id(java.util.Optional id) {
			// fromJson and copyOf both use this Optional setter. An empty Optional still marks id
			// as given.
			checkNotIsSet(idIsSet(), "id");
			idValue = (string) id.orElse((object)null);
			optBits |= 2L;
			return this;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Signature("(Ljava/util/Optional<Ljava/lang/Long;>;)Lcom/draravan/jopt/config/types/OptimizationConfig$Builder<TEXT;>;")]
		[com.fasterxml.jackson.annotation.JsonProperty("createdTimeStamp")]
		public com.draravan.jopt.config.types.OptimizationConfig.Builder createdTimeStamp(java.util.Optional createdTimeStamp) {
			checkNotIsSet(createdTimeStampIsSet(), "createdTimeStamp");
			createdTimeStampValue = (java.lang.Long) createdTimeStamp.orElse((object)null);
			optBits |= 4L;
			return this;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Signature("(Ljava/lang/String;)Lcom/draravan/jopt/config/types/OptimizationConfig$Builder<TEXT;>;")]
		public com.draravan.jopt.config.types.OptimizationConfig.Builder creator(string creator) {
			checkNotIsSet(creatorIsSet(), "creator");
			creatorValue = (string) java.util.Objects.requireNonNull((object)creator, "creator");
			optBits |= 8L;
			return this;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Signature("(Ljava/lang/String;)Lcom/draravan/jopt/config/types/OptimizationConfig$Builder<TEXT;>;")]
		public com.draravan.jopt.config.types.OptimizationConfig.Builder ident(string ident) {
			checkNotIsSet(identIsSet(), "ident");
			identValue = (string) java.util.Objects.requireNonNull((object)ident, "ident");
			optBits |= OPT_BIT_IDENT;
			return this;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Signature("(Lcom/draravan/jopt/config/types/Node;)Lcom/draravan/jopt/config/types/OptimizationConfig$Builder<TEXT;>;")]
		public com.draravan.jopt.config.types.OptimizationConfig.Builder addNodes(com.draravan.jopt.config.types.Node element) {
			// Appends one node. Guava's builder throws NullPointerException for a null element,
			// and duplicate nodes are kept.
			nodes.add((object)element);
			return this;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Signature("([Lcom/draravan/jopt/config/types/Node;)Lcom/draravan/jopt/config/types/OptimizationConfig$Builder<TEXT;>;")]
		public com.draravan.jopt.config.types.OptimizationConfig.Builder addNodes(params com.draravan.jopt.config.types.Node[] elements) {
			// The array's elements are appended in order; an empty params call changes nothing.
			nodes.add((object[])elements);
			return this;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Signature("(Lcom/draravan/jopt/config/types/Resource;)Lcom/draravan/jopt/config/types/OptimizationConfig$Builder<TEXT;>;")]
		public com.draravan.jopt.config.types.OptimizationConfig.Builder addResources(com.draravan.jopt.config.types.Resource element) {
			resources.add((object)element);
			return this;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Signature("([Lcom/draravan/jopt/config/types/Resource;)Lcom/draravan/jopt/config/types/OptimizationConfig$Builder<TEXT;>;")]
		public com.draravan.jopt.config.types.OptimizationConfig.Builder addResources(params com.draravan.jopt.config.types.Resource[] elements) {
			resources.add((object[])elements);
			return this;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Signature("(Lcom/draravan/jopt/config/types/NodeRelation;)Lcom/draravan/jopt/config/types/OptimizationConfig$Builder<TEXT;>;")]
		public com.draravan.jopt.config.types.OptimizationConfig.Builder addNodeRelations(com.draravan.jopt.config.types.NodeRelation element) {
			nodeRelations.add((object)element);
			return this;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Signature("([Lcom/draravan/jopt/config/types/NodeRelation;)Lcom/draravan/jopt/config/types/OptimizationConfig$Builder<TEXT;>;")]
		public com.draravan.jopt.config.types.OptimizationConfig.Builder addNodeRelations(params com.draravan.jopt.config.types.NodeRelation[] elements) {
			nodeRelations.add((object[])elements);
			return this;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Signature("(Lcom/draravan/jopt/config/types/ElementConnection;)Lcom/draravan/jopt/config/types/OptimizationConfig$Builder<TEXT;>;")]
		public com.draravan.jopt.config.types.OptimizationConfig.Builder addElementConnections(com.draravan.jopt.config.types.ElementConnection element) {
			elementConnections.add((object)element);
			return this;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Signature("([Lcom/draravan/jopt/config/types/ElementConnection;)Lcom/draravan/jopt/config/types/OptimizationConfig$Builder<TEXT;>;")]
		public com.draravan.jopt.config.types.OptimizationConfig.Builder addElementConnections(params com.draravan.jopt.config.types.ElementConnection[] elements) {
			elementConnections.add((object[])elements);
			return this;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Signature("(Lcom/draravan/jopt/config/types/OptimizationOptions;)Lcom/draravan/jopt/config/types/OptimizationConfig$Builder<TEXT;>;")]
		public com.draravan.jopt.config.types.OptimizationConfig.Builder optimizationOptions(com.draravan.jopt.config.types.OptimizationOptions optimizationOptions) {
			checkNotIsSet(optimizationOptionsIsSet(), "optimizationOptions");
			optimizationOptionsValue = (com.draravan.jopt.config.types.OptimizationOptions) java.util.Objects.requireNonNull((object)optimizationOptions, "optimizationOptions");
			optBits |= OPT_BIT_OPTIMIZATION_OPTIONS;
			return this;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Signature("(Lcom/draravan/jopt/config/types/CoreBuildOptions;)Lcom/draravan/jopt/config/types/OptimizationConfig$Builder<TEXT;>;")]
		public com.draravan.jopt.config.types.OptimizationConfig.Builder coreBuildOptions(com.draravan.jopt.config.types.CoreBuildOptions coreBuildOptions) {
			checkNotIsSet(coreBuildOptionsIsSet(), "coreBuildOptions");
			coreBuildOptionsValue = (com.draravan.jopt.config.types.CoreBuildOptions) java.util.Objects.requireNonNull((object)coreBuildOptions, "coreBuildOptions");
			optBits |= OPT_BIT_CORE_BUILD_OPTIONS;
			return this;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Signature("(Lcom/draravan/jopt/config/types/Solution;)Lcom/draravan/jopt/config/types/OptimizationConfig$Builder<TEXT;>;")]
		public com.draravan.jopt.config.types.OptimizationConfig.Builder solution(com.draravan.jopt.config.types.Solution solution) {
			checkNotIsSet(solutionIsSet(), "solution");
			solutionValue = (com.draravan.jopt.config.types.Solution) java.util.Objects.requireNonNull((object)solution, "solution");
			optBits |= OPT_BIT_SOLUTION;
			return this;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Signature("(TEXT;)Lcom/draravan/jopt/config/types/OptimizationConfig$Builder<TEXT;>;")]
		public com.draravan.jopt.config.types.OptimizationConfig.Builder extension(object extension) {
			checkNotIsSet(extensionIsSet(), "extension");
			// Any non-null object is accepted as the extension, and its type is not checked here.
			extensionValue = java.util.Objects.requireNonNull((object)extension, "extension");
			optBits |= OPT_BIT_EXTENSION;
			return this;
		}

		/// <summary>
		/// The marker's value is ignored. This constructor only forwards to the private one that
		/// creates the empty list builders, and builder() calls it.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Synthetic)]
		internal Builder(com.draravan.jopt.config.types.OptimizationConfig.Builder marker)
		: this() {
		}
	}

	[IKVM.Attributes.InnerClass(null, IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Final)]
	[IKVM.Attributes.SourceFile("OptimizationConfig.java")]
	internal sealed partial class InitShim : java.lang.Object {
			// Fields (declared nowhere else).
			internal global::com.google.common.collect.ImmutableMap resourcesMapValue;
			/// <summary>
			/// Each map has a cache slot and a build stage stored in a byte: 0 means not yet
			/// computed, 255 means computing and is read as -1 through the sbyte casts below, and 1
			/// means cached.
			/// </summary>
			internal global::com.google.common.collect.ImmutableMap nodesMapValue;
			/// <summary>
			/// The instance under construction. The shim reaches that instance's base-class map
			/// implementations through it.
			/// </summary>
			internal OptimizationConfig owner;
			internal byte nodesMapBuildStage;
			internal byte resourcesMapBuildStage;


		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Signature("()Lcom/google/common/collect/ImmutableMap<Ljava/lang/String;Lcom/draravan/jopt/config/types/Node;>;")]
		internal com.google.common.collect.ImmutableMap nodesMap() {
			// A stage of -1 means nodesMap() was entered again while its own computation was still
			// running, which would otherwise recurse without end. The method throws instead, with
			// a message naming every map that is mid-computation.
			if (((sbyte) nodesMapBuildStage) == -1) {
				string newValue = formatInitCycleMessage();
				throw new java.lang.IllegalStateException((string)newValue);
			}
			if (((sbyte) nodesMapBuildStage) == 0) {
				// The stage is marked in progress before the computation starts, so a re-entrant
				// call hits the check above. If the computation throws, the stage is left at -1.
				nodesMapBuildStage = unchecked((byte)(-1));
				// requireNonNull turns a null map from the base implementation into a
				// NullPointerException labelled nodesMap, so the cache slot never holds null.
				nodesMapValue = (com.google.common.collect.ImmutableMap) java.util.Objects.requireNonNull((object)com.draravan.jopt.config.types.OptimizationConfig.NodesMapOf(owner), "nodesMap");
				// Stage 1 makes later calls, including the constructor's own, return the cached
				// map without recomputing it.
				nodesMapBuildStage = 1;
			}
			return nodesMapValue;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Signature("()Lcom/google/common/collect/ImmutableMap<Ljava/lang/String;Lcom/draravan/jopt/config/types/Resource;>;")]
		internal com.google.common.collect.ImmutableMap resourcesMap() {
			// Mirrors nodesMap() with its own stage and cache, so each map is computed at most
			// once per shim. If resourcesMap's computation calls nodesMap(), that works. If
			// nodesMap's computation then calls resourcesMap() again, this check throws.
			if (((sbyte) resourcesMapBuildStage) == -1) {
				string newValue = formatInitCycleMessage();
				throw new java.lang.IllegalStateException((string)newValue);
			}
			if (((sbyte) resourcesMapBuildStage) == 0) {
				resourcesMapBuildStage = unchecked((byte)(-1));
				resourcesMapValue = (com.google.common.collect.ImmutableMap) java.util.Objects.requireNonNull((object)com.draravan.jopt.config.types.OptimizationConfig.ResourcesMapOf(owner), "resourcesMap");
				resourcesMapBuildStage = 1;
			}
			return resourcesMapValue;
		}

		/// <summary>
		/// The marker only separates this signature from the private constructor.
		/// OptimizationConfig's constructors pass the instance being built as owner and null as
		/// marker.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Synthetic)]
		internal InitShim(com.draravan.jopt.config.types.OptimizationConfig owner, com.draravan.jopt.config.types.OptimizationConfig.InitShim marker)
		: this(owner) {
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.MethodParameters(new IKVM.Attributes.Modifiers[] { IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Synthetic })]
		private InitShim(com.draravan.jopt.config.types.OptimizationConfig owner) {
			this.owner = owner;
			// A fresh shim starts both stages at 0. Each constructor creates its own, so no stage
			// or cached map carries over between instances.
			resourcesMapBuildStage = 0;
			nodesMapBuildStage = 0;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private string formatInitCycleMessage() {
			java.util.ArrayList initializingAttributes = new java.util.ArrayList();
			// Only stages still at -1 are listed. Suppose resourcesMap's computation leads into
			// nodesMap's, and that one calls resourcesMap again. Both stages are then -1, and
			// resourcesMap is added first.
			if (((sbyte) resourcesMapBuildStage) == -1) {
				((java.util.List)initializingAttributes).add((object)"resourcesMap");
			}
			if (((sbyte) nodesMapBuildStage) == -1) {
				((java.util.List)initializingAttributes).add((object)"nodesMap");
			}
			// String.valueOf renders the list in ArrayList's bracketed form. With only the node
			// map mid-computation, the message is "Cannot build OptimizationConfig, attribute
			// initializers form cycle [nodesMap]". In the two-map case above, it ends in
			// [resourcesMap, nodesMap].
			return java.lang.String.instancehelper_concat("Cannot build OptimizationConfig, attribute initializers form cycle ", java.lang.String.valueOf((object)initializingAttributes));
		}
	}

	[System.Obsolete]
	[com.fasterxml.jackson.databind.annotation.JsonDeserialize]
	[com.fasterxml.jackson.annotation.JsonAutoDetect(fieldVisibility=com.fasterxml.jackson.annotation.JsonAutoDetect.Visibility.NONE)]
	[IKVM.Attributes.Signature("<EXT:Ljava/lang/Object;>Lcom/draravan/jopt/config/types/AbstractOptimizationConfig<TEXT;>;")]
	[java.lang.Deprecated]
	[IKVM.Attributes.SourceFile("OptimizationConfig.java")]
	internal sealed partial class Json : com.draravan.jopt.config.types.AbstractOptimizationConfig {
			// Fields (declared nowhere else).
			internal bool optimizationStatusIsSet;
			/// <summary>
			/// Each IsSet flag records whether its setter ran with a non-null Optional. fromJson
			/// reads these flags, not the values, to decide what reaches the builder.
			/// </summary>
			internal bool idIsSet;
			internal bool createdTimeStampIsSet;
			internal bool creatorIsSet;
			internal bool identIsSet;
			internal bool optimizationOptionsIsSet;
			internal bool coreBuildOptionsIsSet;
			internal bool solutionIsSet;
			internal bool extensionIsSet;
			/// <summary>
			/// Optional slots default to Optional.empty() and list slots to empty ImmutableLists in
			/// the constructor. The list setters can replace a list with null, which fromJson
			/// treats as no list.
			/// </summary>
			internal global::java.util.Optional optimizationStatusValue;
			internal global::java.util.Optional idValue;
			internal global::java.util.Optional createdTimeStampValue;
			internal global::java.util.Optional creatorValue;
			internal global::java.util.Optional identValue;
			internal global::java.util.Optional optimizationOptionsValue;
			internal global::java.util.Optional coreBuildOptionsValue;
			internal global::java.util.Optional solutionValue;
			internal global::java.util.Optional extensionValue;
			internal global::java.util.List nodesValue;
			internal global::java.util.List resourcesValue;
			internal global::java.util.List nodeRelationsValue;
			internal global::java.util.List elementConnectionsValue;


		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal Json() {
			// These defaults cover keys absent from the JSON: no setter runs, the IsSet flags stay
			// false and the lists stay empty.
			optimizationStatusValue = (java.util.Optional) java.util.Optional.empty();
			idValue = (java.util.Optional) java.util.Optional.empty();
			createdTimeStampValue = (java.util.Optional) java.util.Optional.empty();
			creatorValue = (java.util.Optional) java.util.Optional.empty();
			identValue = (java.util.Optional) java.util.Optional.empty();
			nodesValue = (com.google.common.collect.ImmutableList) com.google.common.collect.ImmutableList.of();
			resourcesValue = (com.google.common.collect.ImmutableList) com.google.common.collect.ImmutableList.of();
			nodeRelationsValue = (com.google.common.collect.ImmutableList) com.google.common.collect.ImmutableList.of();
			elementConnectionsValue = (com.google.common.collect.ImmutableList) com.google.common.collect.ImmutableList.of();
			optimizationOptionsValue = (java.util.Optional) java.util.Optional.empty();
			coreBuildOptionsValue = (java.util.Optional) java.util.Optional.empty();
			solutionValue = (java.util.Optional) java.util.Optional.empty();
			extensionValue = (java.util.Optional) java.util.Optional.empty();
		}

		[com.fasterxml.jackson.annotation.JsonProperty("optimizationStatus")]
		[IKVM.Attributes.Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/types/OptimizationStatus;>;)V")]
		public void setOptimizationStatus(java.util.Optional optimizationStatus) {
			optimizationStatusValue = (java.util.Optional) optimizationStatus;
			// The flag only reflects whether a non-null Optional was passed: Optional.empty()
			// counts as set, and null does not.
			optimizationStatusIsSet = (optimizationStatus != null);
		}

		[com.fasterxml.jackson.annotation.JsonProperty("id")]
		[IKVM.Attributes.Signature("(Ljava/util/Optional<Ljava/lang/String;>;)V")]
		public void setId(java.util.Optional id) {
			idValue = id;
			idIsSet = (id != null);
		}

		[com.fasterxml.jackson.annotation.JsonProperty("createdTimeStamp")]
		[IKVM.Attributes.Signature("(Ljava/util/Optional<Ljava/lang/Long;>;)V")]
		public void setCreatedTimeStamp(java.util.Optional createdTimeStamp) {
			createdTimeStampValue = createdTimeStamp;
			createdTimeStampIsSet = (createdTimeStamp != null);
		}

		[com.fasterxml.jackson.annotation.JsonProperty("creator")]
		[IKVM.Attributes.Signature("(Ljava/util/Optional<Ljava/lang/String;>;)V")]
		public void setCreator(java.util.Optional creator) {
			creatorValue = creator;
			creatorIsSet = (creator != null);
		}

		[com.fasterxml.jackson.annotation.JsonProperty("ident")]
		[IKVM.Attributes.Signature("(Ljava/util/Optional<Ljava/lang/String;>;)V")]
		public void setIdent(java.util.Optional ident) {
			identValue = ident;
			identIsSet = (ident != null);
		}

		[com.fasterxml.jackson.annotation.JsonProperty("nodes")]
		[IKVM.Attributes.Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/Node;>;)V")]
		public void setNodes(java.util.List nodes) {
			// Lists have no flag. The list, or null, is stored as given, and fromJson checks it
			// for null before use.
			nodesValue = (java.util.List) nodes;
		}

		[com.fasterxml.jackson.annotation.JsonProperty("resources")]
		[IKVM.Attributes.Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/Resource;>;)V")]
		public void setResources(java.util.List resources) {
			resourcesValue = (java.util.List) resources;
		}

		[com.fasterxml.jackson.annotation.JsonProperty("nodeRelations")]
		[IKVM.Attributes.Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/NodeRelation;>;)V")]
		public void setNodeRelations(java.util.List nodeRelations) {
			nodeRelationsValue = (java.util.List) nodeRelations;
		}

		[com.fasterxml.jackson.annotation.JsonProperty("elementConnections")]
		[IKVM.Attributes.Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/ElementConnection;>;)V")]
		public void setElementConnections(java.util.List elementConnections) {
			elementConnectionsValue = (java.util.List) elementConnections;
		}

		[com.fasterxml.jackson.annotation.JsonProperty("optimizationOptions")]
		[IKVM.Attributes.Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/types/OptimizationOptions;>;)V")]
		public void setOptimizationOptions(java.util.Optional optimizationOptions) {
			optimizationOptionsValue = optimizationOptions;
			optimizationOptionsIsSet = (optimizationOptions != null);
		}

		[com.fasterxml.jackson.annotation.JsonProperty("coreBuildOptions")]
		[IKVM.Attributes.Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/types/CoreBuildOptions;>;)V")]
		public void setCoreBuildOptions(java.util.Optional coreBuildOptions) {
			coreBuildOptionsValue = coreBuildOptions;
			coreBuildOptionsIsSet = (coreBuildOptions != null);
		}

		[com.fasterxml.jackson.annotation.JsonProperty("solution")]
		[IKVM.Attributes.Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/types/Solution;>;)V")]
		public void setSolution(java.util.Optional solution) {
			solutionValue = solution;
			solutionIsSet = (solution != null);
		}

		[com.fasterxml.jackson.annotation.JsonProperty("extension")]
		[IKVM.Attributes.Signature("(Ljava/util/Optional<TEXT;>;)V")]
		public void setExtension(java.util.Optional extension) {
			extensionValue = (java.util.Optional) extension;
			extensionIsSet = (extension != null);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Signature("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/OptimizationStatus;>;")]
		public sealed override java.util.Optional optimizationStatus() {
			// Every accessor of the holder throws UnsupportedOperationException, so the holder can
			// only serve as input to fromJson, which reads its fields directly.
			throw new java.lang.UnsupportedOperationException();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
		public sealed override java.util.Optional id() {
			throw new java.lang.UnsupportedOperationException();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/lang/Long;>;")]
		public sealed override java.util.Optional createdTimeStamp() {
			throw new java.lang.UnsupportedOperationException();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
		public sealed override java.util.Optional creator() {
			throw new java.lang.UnsupportedOperationException();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
		public sealed override java.util.Optional ident() {
			throw new java.lang.UnsupportedOperationException();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Signature("()Ljava/util/List<Lcom/draravan/jopt/config/types/Node;>;")]
		public sealed override java.util.List nodes() {
			throw new java.lang.UnsupportedOperationException();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Signature("()Ljava/util/List<Lcom/draravan/jopt/config/types/Resource;>;")]
		public sealed override java.util.List resources() {
			throw new java.lang.UnsupportedOperationException();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Signature("()Ljava/util/List<Lcom/draravan/jopt/config/types/NodeRelation;>;")]
		public sealed override java.util.List nodeRelations() {
			throw new java.lang.UnsupportedOperationException();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Signature("()Ljava/util/List<Lcom/draravan/jopt/config/types/ElementConnection;>;")]
		public sealed override java.util.List elementConnections() {
			throw new java.lang.UnsupportedOperationException();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Signature("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/OptimizationOptions;>;")]
		public sealed override java.util.Optional optimizationOptions() {
			throw new java.lang.UnsupportedOperationException();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Signature("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/CoreBuildOptions;>;")]
		public sealed override java.util.Optional coreBuildOptions() {
			throw new java.lang.UnsupportedOperationException();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Signature("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/Solution;>;")]
		public sealed override java.util.Optional solution() {
			throw new java.lang.UnsupportedOperationException();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Signature("()Ljava/util/Optional<TEXT;>;")]
		public sealed override java.util.Optional extension() {
			throw new java.lang.UnsupportedOperationException();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[com.fasterxml.jackson.annotation.JsonIgnore]
		[IKVM.Attributes.Signature("()Lcom/google/common/collect/ImmutableMap<Ljava/lang/String;Lcom/draravan/jopt/config/types/Resource;>;")]
		public sealed override com.google.common.collect.ImmutableMap resourcesMap() {
			// The map accessors throw as well, and JsonIgnore marks them so Jackson does not treat
			// them as properties of the holder.
			throw new java.lang.UnsupportedOperationException();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[com.fasterxml.jackson.annotation.JsonIgnore]
		[IKVM.Attributes.Signature("()Lcom/google/common/collect/ImmutableMap<Ljava/lang/String;Lcom/draravan/jopt/config/types/Node;>;")]
		public sealed override com.google.common.collect.ImmutableMap nodesMap() {
			throw new java.lang.UnsupportedOperationException();
		}
	}
}
}
