/*
 * Holds one optimization configuration as an immutable value: nine optional scalars sit in
 * nullable fields and are read back as Optionals, and four Guava immutable lists are always
 * present, possibly empty. Instances come from the static of factories, the strict nested Builder,
 * copyOf, the with methods, or Jackson deserialization, which fills the nested Json holder and
 * hands it to fromJson. Every path ends in a constructor followed by validate, which runs the
 * inherited check. While a constructor runs, an InitShim lazily derives the resources and nodes
 * maps from the base class and detects initializers that call each other in a cycle; it is cleared
 * once both maps are stored. Equality, hashing and string output cover all fifteen stored fields,
 * the derived maps included.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using com.draravan.jopt.config.json.types;
using com.google.common.@base;
using com.google.common.collect;
using com.fasterxml.jackson.annotation;
using com.fasterxml.jackson.databind.annotation;
using java.lang;
using java.util;
using javax.annotation;
using NullableAttribute = javax.annotation.NullableAttribute;
using Object = java.lang.Object;

namespace com.draravan.jopt.config.types
{
	[CheckReturnValue(new object[]
	{
		(byte)64,
		"Ljavax/annotation/CheckReturnValue;"
	})]
	[ParametersAreNonnullByDefault(new object[]
	{
		(byte)64,
		"Ljavax/annotation/ParametersAreNonnullByDefault;"
	})]
	[JsonIgnoreProperties(new object[]
	{
		(byte)64,
		"Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties;",
		"ignoreUnknown",
		true
	})]
	public sealed partial class RestOptimization : AbstractRestOptimization
	{
		// Fields (declared nowhere else).
		internal global::com.draravan.jopt.config.types.CoreBuildOptions coreBuildOptionsValue;
		// Boxed timestamp, null when absent; the overloads taking a primitive long box it with
		// Long.valueOf before storing or comparing.
		internal global::java.lang.Long createdTimeStampValue;
		internal string creatorValue;
		// Never null once a constructor finishes: every path stores either an ImmutableList.copyOf
		// result, a Builder list's build result or another instance's list, so equals, hashCode
		// and toString call its methods without a null test.
		internal global::com.google.common.collect.ImmutableList elementConnectionsValue;
		internal global::com.draravan.jopt.config.json.types.JSONConfig extensionValue;
		internal string identValue;
		internal string idValue;
		// Non-null only inside a constructor, from the first step to the step that clears it;
		// while set, resourcesMap and nodesMap route through it instead of reading the stored map
		// fields, which are still unassigned at that point.
		internal global::com.draravan.jopt.config.types.RestOptimization.InitShim initShim;
		internal global::com.google.common.collect.ImmutableList nodeRelationsValue;
		// Derived once per instance from the base class's nodesMap during construction and then
		// only read, so a with call that changes the nodes recomputes it in the new instance.
		internal global::com.google.common.collect.ImmutableMap nodesMapValue;
		internal global::com.google.common.collect.ImmutableList nodesValue;
		internal global::com.draravan.jopt.config.types.OptimizationOptions optimizationOptionsValue;
		internal global::com.draravan.jopt.config.types.OptimizationStatus optimizationStatusValue;
		// Derived like the nodes map but from the base class's resourcesMap; it is filled in each
		// constructor before the nodes map.
		internal global::com.google.common.collect.ImmutableMap resourcesMapValue;
		internal global::com.google.common.collect.ImmutableList resourcesValue;
		internal global::com.draravan.jopt.config.types.Solution solutionValue;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[JsonProperty("coreBuildOptions")]
		public sealed override Optional coreBuildOptions()
		{
			// Optional.ofNullable turns a stored null into an empty Optional; the Optional-taking
			// with and Builder overloads reverse this with orElse(null), so an absent attribute
			// round-trips as null.
			return Optional.ofNullable(this.coreBuildOptionsValue);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[JsonProperty("createdTimeStamp")]
		public sealed override Optional createdTimeStamp()
		{
			return Optional.ofNullable(this.createdTimeStampValue);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[JsonProperty("creator")]
		public sealed override Optional creator()
		{
			return Optional.ofNullable(this.creatorValue);
		}

		[JsonProperty("elementConnections")]
		public override ImmutableList elementConnections()
		{
			// List attributes are returned as stored, without an Optional, because an empty list
			// already stands for no elements.
			return this.elementConnectionsValue;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[JsonProperty("extension")]
		public sealed override Optional extension()
		{
			return Optional.ofNullable(this.extensionValue);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[JsonProperty("id")]
		public sealed override Optional id()
		{
			return Optional.ofNullable(this.idValue);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[JsonProperty("ident")]
		public sealed override Optional ident()
		{
			return Optional.ofNullable(this.identValue);
		}

		[JsonProperty("nodeRelations")]
		public override ImmutableList nodeRelations()
		{
			// Returns the stored immutable list; every construction path replaces this field
			// rather than changing it, so callers cannot alter it through this reference.
			return this.nodeRelationsValue;
		}

		[JsonProperty("nodes")]
		public override ImmutableList nodes()
		{
			return this.nodesValue;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static RestOptimization of(Optional optimizationStatus, Optional id, Optional createdTimeStamp, Optional creator, Optional ident, List nodes, List resources, List nodeRelations, List elementConnections, Optional optimizationOptions, Optional coreBuildOptions, Optional solution, Optional @extension)
		{
			// Casting each List to Iterable sends the call to the Iterable overload, which copies
			// every list with ImmutableList.copyOf and validates; without the casts the call would
			// resolve to this same overload again.
			return RestOptimization.of(optimizationStatus, id, createdTimeStamp, creator, ident, (Iterable)nodes, (Iterable)resources, (Iterable)nodeRelations, (Iterable)elementConnections, optimizationOptions, coreBuildOptions, solution, @extension);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[JsonProperty("optimizationOptions")]
		public sealed override Optional optimizationOptions()
		{
			return Optional.ofNullable(this.optimizationOptionsValue);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[JsonProperty("optimizationStatus")]
		public sealed override Optional optimizationStatus()
		{
			return Optional.ofNullable(this.optimizationStatusValue);
		}

		[JsonProperty("resources")]
		public override ImmutableList resources()
		{
			return this.resourcesValue;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[JsonProperty("solution")]
		public sealed override Optional solution()
		{
			return Optional.ofNullable(this.solutionValue);
		}

		// Forwards every argument except the last to the private constructor; Builder.build calls
		// it with null as the first and last arguments.
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal RestOptimization(RestOptimization original, OptimizationStatus optimizationStatus, string id, Long createdTimeStamp, string creator, string ident, ImmutableList nodes, ImmutableList resources, ImmutableList nodeRelations, ImmutableList elementConnections, OptimizationOptions optimizationOptions, CoreBuildOptions coreBuildOptions, Solution solution, JSONConfig @extension, RestOptimization unused) : this(original, optimizationStatus, id, createdTimeStamp, creator, ident, nodes, resources, nodeRelations, elementConnections, optimizationOptions, coreBuildOptions, solution, @extension)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static RestOptimization ValidateBuilt(RestOptimization instance)
		{
			// Gives the nested Builder the same validation step that the factories and with
			// methods use, so a built instance is checked before it is returned.
			return RestOptimization.validate(instance);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private RestOptimization(RestOptimization original, [Nullable] OptimizationStatus optimizationStatus, [Nullable] string id, [Nullable] Long createdTimeStamp, [Nullable] string creator, [Nullable] string ident, ImmutableList nodes, ImmutableList resources, ImmutableList nodeRelations, ImmutableList elementConnections, [Nullable] OptimizationOptions optimizationOptions, [Nullable] CoreBuildOptions coreBuildOptions, [Nullable] Solution solution, [Nullable] JSONConfig @extension)
		{
			// The shim must exist before the fields and maps are set, so that an accessor called
			// by a base-class map computation later in this constructor finds it and builds the
			// requested map on demand.
			this.initShim = new RestOptimization.InitShim(this, null);
			// A full memory fence orders the shim assignment before the field writes that follow.
			System.Threading.Thread.MemoryBarrier();
			// Values are stored as given: the nullable scalars may be null, and the four lists
			// must already be immutable and non-null, since this constructor neither copies nor
			// checks them.
			this.optimizationStatusValue = optimizationStatus;
			this.idValue = id;
			this.createdTimeStampValue = createdTimeStamp;
			this.creatorValue = creator;
			this.identValue = ident;
			this.nodesValue = nodes;
			this.resourcesValue = resources;
			this.nodeRelationsValue = nodeRelations;
			this.elementConnectionsValue = elementConnections;
			this.optimizationOptionsValue = optimizationOptions;
			this.coreBuildOptionsValue = coreBuildOptions;
			this.solutionValue = solution;
			this.extensionValue = @extension;
			// The resources map is derived first; if its base computation asks for nodesMap, the
			// accessor still routes through the shim and builds that map early, and a map that
			// asks for itself while being built makes the shim throw IllegalStateException.
			this.resourcesMapValue = this.initShim.resourcesMap();
			this.nodesMapValue = this.initShim.nodesMap();
			// Once both maps are stored the shim is dropped, and from then on the accessors return
			// the stored fields; the closing fence keeps these writes ordered before later reads.
			this.initShim = null;
			System.Threading.Thread.MemoryBarrier();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private RestOptimization(Optional optimizationStatus, Optional id, Optional createdTimeStamp, Optional creator, Optional ident, Iterable nodes, Iterable resources, Iterable nodeRelations, Iterable elementConnections, Optional optimizationOptions, Optional coreBuildOptions, Optional solution, Optional @extension)
		{
			// Constructor behind the of factory: each Optional is unwrapped with orElse(null), so
			// an empty Optional becomes a null field, and each Iterable is copied so later changes
			// to the caller's collection do not reach this instance.
			this.initShim = new RestOptimization.InitShim(this, null);
			System.Threading.Thread.MemoryBarrier();
			this.optimizationStatusValue = (OptimizationStatus)optimizationStatus.orElse(null);
			this.idValue = (string)id.orElse(null);
			this.createdTimeStampValue = (Long)createdTimeStamp.orElse(null);
			this.creatorValue = (string)creator.orElse(null);
			this.identValue = (string)ident.orElse(null);
			// ImmutableList.copyOf rejects null elements with NullPointerException, so a nodes
			// iterable containing null fails here, before validate runs.
			this.nodesValue = ImmutableList.copyOf(nodes);
			this.resourcesValue = ImmutableList.copyOf(resources);
			this.nodeRelationsValue = ImmutableList.copyOf(nodeRelations);
			this.elementConnectionsValue = ImmutableList.copyOf(elementConnections);
			this.optimizationOptionsValue = (OptimizationOptions)optimizationOptions.orElse(null);
			this.coreBuildOptionsValue = (CoreBuildOptions)coreBuildOptions.orElse(null);
			this.solutionValue = (Solution)solution.orElse(null);
			this.extensionValue = (JSONConfig)@extension.orElse(null);
			// The maps are derived after every plain field is assigned, so the base computations
			// see the complete lists and scalars.
			this.resourcesMapValue = this.initShim.resourcesMap();
			this.nodesMapValue = this.initShim.nodesMap();
			this.initShim = null;
			System.Threading.Thread.MemoryBarrier();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static RestOptimization.Builder builder()
		{
			// A new Builder starts with no attribute bits set and four empty list builders; the
			// null argument only selects the internal constructor.
			return new RestOptimization.Builder(null);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool equalTo(int synthetic, RestOptimization another)
		{
			bool result;
			// Scalars are compared with Objects.equals, so two nulls count as equal; lists and
			// maps call equals directly because they are never null; the derived maps are compared
			// as well, matching hashCode.
			if (Objects.equals(this.optimizationStatusValue, another.optimizationStatusValue) && Objects.equals(this.idValue, another.idValue) && Objects.equals(this.createdTimeStampValue, another.createdTimeStampValue) && Objects.equals(this.creatorValue, another.creatorValue) && Objects.equals(this.identValue, another.identValue) && this.nodesValue.equals(another.nodesValue) && this.resourcesValue.equals(another.resourcesValue) && this.nodeRelationsValue.equals(another.nodeRelationsValue) && this.elementConnectionsValue.equals(another.elementConnectionsValue) && Objects.equals(this.optimizationOptionsValue, another.optimizationOptionsValue) && Objects.equals(this.coreBuildOptionsValue, another.coreBuildOptionsValue) && Objects.equals(this.solutionValue, another.solutionValue) && Objects.equals(this.extensionValue, another.extensionValue) && this.resourcesMapValue.equals(another.resourcesMapValue) && this.nodesMapValue.equals(another.nodesMapValue))
			{
				result = true;
			}
			else
			{
				result = false;
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static RestOptimization of(Optional optimizationStatus, Optional id, Optional createdTimeStamp, Optional creator, Optional ident, Iterable nodes, Iterable resources, Iterable nodeRelations, Iterable elementConnections, Optional optimizationOptions, Optional coreBuildOptions, Optional solution, Optional @extension)
		{
			// Builds through the Optional-unwrapping constructor and then validates; an exception
			// from check propagates, and no instance is returned.
			return RestOptimization.validate(new RestOptimization(optimizationStatus, id, createdTimeStamp, creator, ident, nodes, resources, nodeRelations, elementConnections, optimizationOptions, coreBuildOptions, solution, @extension));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static RestOptimization validate(RestOptimization instance)
		{
			// check comes from the base class; whatever it throws reaches the caller of of, build
			// or a with method unchanged.
			instance.check();
			return instance;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[JsonProperty("resourcesMap")]
		[JsonIgnore]
		public sealed override ImmutableMap resourcesMap()
		{
			InitShim initShim;
			// The shim field is read once into a local, so the null test and the delegation use
			// the same reference; during construction this returns the map being built on demand
			// instead of the still-null stored field.
			if ((initShim = this.initShim) != null)
			{
				return initShim.resourcesMap();
			}
			return this.resourcesMapValue;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[JsonProperty("nodesMap")]
		[JsonIgnore]
		public sealed override ImmutableMap nodesMap()
		{
			InitShim initShim;
			// Same routing as resourcesMap: during construction the shim supplies the map, and
			// afterwards the stored nodesMapValue is returned.
			if ((initShim = this.initShim) != null)
			{
				return initShim.nodesMap();
			}
			return this.nodesMapValue;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RestOptimization withOptimizationStatus(OptimizationStatus value)
		{
			// The non-null overload rejects null with NullPointerException naming the attribute;
			// to clear the status, pass an empty Optional to the other overload.
			value = (OptimizationStatus)Objects.requireNonNull(value, "optimizationStatus");
			RestOptimization result;
			// Status, optimization options, core build options, solution and extension are
			// compared with ==, while the string and Long attributes use Objects.equals; when the
			// values match, the same instance is returned with no new construction or validation.
			if (this.optimizationStatusValue == value)
			{
				result = this;
			}
			else
			{
				// Every other field is passed unchanged, so the new instance shares this
				// instance's immutable lists, while both derived maps are computed again and check
				// runs again.
				result = RestOptimization.validate(new RestOptimization(this, value, this.idValue, this.createdTimeStampValue, this.creatorValue, this.identValue, this.nodesValue, this.resourcesValue, this.nodeRelationsValue, this.elementConnectionsValue, this.optimizationOptionsValue, this.coreBuildOptionsValue, this.solutionValue, this.extensionValue));
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RestOptimization withOptimizationStatus(Optional optional)
		{
			// An empty Optional becomes null, so this overload is how the status is cleared; if
			// the status is already null, this instance is returned unchanged.
			OptimizationStatus optimizationStatus = (OptimizationStatus)optional.orElse(null);
			RestOptimization result;
			if (this.optimizationStatusValue == optimizationStatus)
			{
				result = this;
			}
			else
			{
				result = RestOptimization.validate(new RestOptimization(this, optimizationStatus, this.idValue, this.createdTimeStampValue, this.creatorValue, this.identValue, this.nodesValue, this.resourcesValue, this.nodeRelationsValue, this.elementConnectionsValue, this.optimizationOptionsValue, this.coreBuildOptionsValue, this.solutionValue, this.extensionValue));
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RestOptimization withId(string value)
		{
			// Passing null throws NullPointerException with the message "id"; this happens before
			// any comparison.
			value = (string)Objects.requireNonNull(value, "id");
			RestOptimization result;
			// Objects.equals means an equal but distinct string also returns this instance.
			if (Objects.equals(this.idValue, value))
			{
				result = this;
			}
			else
			{
				result = RestOptimization.validate(new RestOptimization(this, this.optimizationStatusValue, value, this.createdTimeStampValue, this.creatorValue, this.identValue, this.nodesValue, this.resourcesValue, this.nodeRelationsValue, this.elementConnectionsValue, this.optimizationOptionsValue, this.coreBuildOptionsValue, this.solutionValue, this.extensionValue));
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RestOptimization withId(Optional optional)
		{
			// Example: withId(Optional.empty()) on an instance whose id is already null finds
			// Objects.equals(null, null) true and returns the same instance.
			string text = (string)optional.orElse(null);
			RestOptimization result;
			if (Objects.equals(this.idValue, text))
			{
				result = this;
			}
			else
			{
				result = RestOptimization.validate(new RestOptimization(this, this.optimizationStatusValue, text, this.createdTimeStampValue, this.creatorValue, this.identValue, this.nodesValue, this.resourcesValue, this.nodeRelationsValue, this.elementConnectionsValue, this.optimizationOptionsValue, this.coreBuildOptionsValue, this.solutionValue, this.extensionValue));
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RestOptimization withCreatedTimeStamp(long value)
		{
			// The primitive is boxed first, so the comparison is by value: an instance whose
			// timestamp is 1000 called with 1000 returns itself; no null check is needed because a
			// primitive cannot be null.
			@Long @long = Long.valueOf(value);
			RestOptimization result;
			if (Objects.equals(this.createdTimeStampValue, @long))
			{
				result = this;
			}
			else
			{
				result = RestOptimization.validate(new RestOptimization(this, this.optimizationStatusValue, this.idValue, @long, this.creatorValue, this.identValue, this.nodesValue, this.resourcesValue, this.nodeRelationsValue, this.elementConnectionsValue, this.optimizationOptionsValue, this.coreBuildOptionsValue, this.solutionValue, this.extensionValue));
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RestOptimization withCreatedTimeStamp(Optional optional)
		{
			// An empty Optional yields null, which clears the timestamp unless it is already null.
			@Long @long = (@Long)optional.orElse(null);
			RestOptimization result;
			if (Objects.equals(this.createdTimeStampValue, @long))
			{
				result = this;
			}
			else
			{
				result = RestOptimization.validate(new RestOptimization(this, this.optimizationStatusValue, this.idValue, @long, this.creatorValue, this.identValue, this.nodesValue, this.resourcesValue, this.nodeRelationsValue, this.elementConnectionsValue, this.optimizationOptionsValue, this.coreBuildOptionsValue, this.solutionValue, this.extensionValue));
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RestOptimization withCreator(string value)
		{
			// Same contract as withId: null is rejected, and an equal string returns this
			// instance.
			value = (string)Objects.requireNonNull(value, "creator");
			RestOptimization result;
			if (Objects.equals(this.creatorValue, value))
			{
				result = this;
			}
			else
			{
				result = RestOptimization.validate(new RestOptimization(this, this.optimizationStatusValue, this.idValue, this.createdTimeStampValue, value, this.identValue, this.nodesValue, this.resourcesValue, this.nodeRelationsValue, this.elementConnectionsValue, this.optimizationOptionsValue, this.coreBuildOptionsValue, this.solutionValue, this.extensionValue));
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RestOptimization withCreator(Optional optional)
		{
			string text = (string)optional.orElse(null);
			RestOptimization result;
			if (Objects.equals(this.creatorValue, text))
			{
				result = this;
			}
			else
			{
				result = RestOptimization.validate(new RestOptimization(this, this.optimizationStatusValue, this.idValue, this.createdTimeStampValue, text, this.identValue, this.nodesValue, this.resourcesValue, this.nodeRelationsValue, this.elementConnectionsValue, this.optimizationOptionsValue, this.coreBuildOptionsValue, this.solutionValue, this.extensionValue));
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RestOptimization withIdent(string value)
		{
			// Rejects null with NullPointerException naming "ident" before comparing.
			value = (string)Objects.requireNonNull(value, "ident");
			RestOptimization result;
			if (Objects.equals(this.identValue, value))
			{
				result = this;
			}
			else
			{
				result = RestOptimization.validate(new RestOptimization(this, this.optimizationStatusValue, this.idValue, this.createdTimeStampValue, this.creatorValue, value, this.nodesValue, this.resourcesValue, this.nodeRelationsValue, this.elementConnectionsValue, this.optimizationOptionsValue, this.coreBuildOptionsValue, this.solutionValue, this.extensionValue));
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RestOptimization withIdent(Optional optional)
		{
			// An empty Optional clears ident; an equal value, including null against null, returns
			// this instance.
			string text = (string)optional.orElse(null);
			RestOptimization result;
			if (Objects.equals(this.identValue, text))
			{
				result = this;
			}
			else
			{
				result = RestOptimization.validate(new RestOptimization(this, this.optimizationStatusValue, this.idValue, this.createdTimeStampValue, this.creatorValue, text, this.nodesValue, this.resourcesValue, this.nodeRelationsValue, this.elementConnectionsValue, this.optimizationOptionsValue, this.coreBuildOptionsValue, this.solutionValue, this.extensionValue));
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RestOptimization withNodes(params Node[] elements)
		{
			// The array overload has no identity shortcut and always builds and validates a new
			// instance, even when the elements equal the current nodes; a null element makes
			// copyOf throw.
			ImmutableList immutableList = ImmutableList.copyOf(elements);
			return RestOptimization.validate(new RestOptimization(this, this.optimizationStatusValue, this.idValue, this.createdTimeStampValue, this.creatorValue, this.identValue, immutableList, this.resourcesValue, this.nodeRelationsValue, this.elementConnectionsValue, this.optimizationOptionsValue, this.coreBuildOptionsValue, this.solutionValue, this.extensionValue));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RestOptimization withNodes(Iterable elements)
		{
			RestOptimization result;
			// The Iterable overload short-circuits only when the very same list object is passed
			// back, for example the result of nodes(); an equal but distinct collection still
			// produces a new instance.
			if (this.nodesValue == elements)
			{
				result = this;
			}
			else
			{
				// Copying detaches the new instance from the caller's collection and rejects null
				// elements.
				ImmutableList immutableList = ImmutableList.copyOf(elements);
				result = RestOptimization.validate(new RestOptimization(this, this.optimizationStatusValue, this.idValue, this.createdTimeStampValue, this.creatorValue, this.identValue, immutableList, this.resourcesValue, this.nodeRelationsValue, this.elementConnectionsValue, this.optimizationOptionsValue, this.coreBuildOptionsValue, this.solutionValue, this.extensionValue));
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RestOptimization withResources(params Resource[] elements)
		{
			// Like withNodes with an array: the resources are always replaced by a copy and the
			// new instance is validated, with no comparison against the current list.
			ImmutableList immutableList = ImmutableList.copyOf(elements);
			return RestOptimization.validate(new RestOptimization(this, this.optimizationStatusValue, this.idValue, this.createdTimeStampValue, this.creatorValue, this.identValue, this.nodesValue, immutableList, this.nodeRelationsValue, this.elementConnectionsValue, this.optimizationOptionsValue, this.coreBuildOptionsValue, this.solutionValue, this.extensionValue));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RestOptimization withResources(Iterable elements)
		{
			RestOptimization result;
			// Only the identical list object returns this instance; the resources map is
			// recomputed for any other argument.
			if (this.resourcesValue == elements)
			{
				result = this;
			}
			else
			{
				ImmutableList immutableList = ImmutableList.copyOf(elements);
				result = RestOptimization.validate(new RestOptimization(this, this.optimizationStatusValue, this.idValue, this.createdTimeStampValue, this.creatorValue, this.identValue, this.nodesValue, immutableList, this.nodeRelationsValue, this.elementConnectionsValue, this.optimizationOptionsValue, this.coreBuildOptionsValue, this.solutionValue, this.extensionValue));
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RestOptimization withNodeRelations(params NodeRelation[] elements)
		{
			// The array is copied into an immutable list, and a new validated instance is always
			// returned.
			ImmutableList immutableList = ImmutableList.copyOf(elements);
			return RestOptimization.validate(new RestOptimization(this, this.optimizationStatusValue, this.idValue, this.createdTimeStampValue, this.creatorValue, this.identValue, this.nodesValue, this.resourcesValue, immutableList, this.elementConnectionsValue, this.optimizationOptionsValue, this.coreBuildOptionsValue, this.solutionValue, this.extensionValue));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RestOptimization withNodeRelations(Iterable elements)
		{
			RestOptimization result;
			// Reference comparison: passing back nodeRelations() returns this instance unchanged.
			if (this.nodeRelationsValue == elements)
			{
				result = this;
			}
			else
			{
				ImmutableList immutableList = ImmutableList.copyOf(elements);
				result = RestOptimization.validate(new RestOptimization(this, this.optimizationStatusValue, this.idValue, this.createdTimeStampValue, this.creatorValue, this.identValue, this.nodesValue, this.resourcesValue, immutableList, this.elementConnectionsValue, this.optimizationOptionsValue, this.coreBuildOptionsValue, this.solutionValue, this.extensionValue));
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RestOptimization withElementConnections(params ElementConnection[] elements)
		{
			// The array is always copied and a new instance built; null elements make copyOf
			// throw.
			ImmutableList immutableList = ImmutableList.copyOf(elements);
			return RestOptimization.validate(new RestOptimization(this, this.optimizationStatusValue, this.idValue, this.createdTimeStampValue, this.creatorValue, this.identValue, this.nodesValue, this.resourcesValue, this.nodeRelationsValue, immutableList, this.optimizationOptionsValue, this.coreBuildOptionsValue, this.solutionValue, this.extensionValue));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RestOptimization withElementConnections(Iterable elements)
		{
			RestOptimization result;
			// Short-circuits only for the same list object; equal contents in a different
			// collection rebuild the instance.
			if (this.elementConnectionsValue == elements)
			{
				result = this;
			}
			else
			{
				ImmutableList immutableList = ImmutableList.copyOf(elements);
				result = RestOptimization.validate(new RestOptimization(this, this.optimizationStatusValue, this.idValue, this.createdTimeStampValue, this.creatorValue, this.identValue, this.nodesValue, this.resourcesValue, this.nodeRelationsValue, immutableList, this.optimizationOptionsValue, this.coreBuildOptionsValue, this.solutionValue, this.extensionValue));
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RestOptimization withOptimizationOptions(OptimizationOptions value)
		{
			// Null is rejected with NullPointerException naming "optimizationOptions"; use the
			// Optional overload to clear the value.
			value = (OptimizationOptions)Objects.requireNonNull(value, "optimizationOptions");
			RestOptimization result;
			if (this.optimizationOptionsValue == value)
			{
				result = this;
			}
			else
			{
				result = RestOptimization.validate(new RestOptimization(this, this.optimizationStatusValue, this.idValue, this.createdTimeStampValue, this.creatorValue, this.identValue, this.nodesValue, this.resourcesValue, this.nodeRelationsValue, this.elementConnectionsValue, value, this.coreBuildOptionsValue, this.solutionValue, this.extensionValue));
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RestOptimization withOptimizationOptions(Optional optional)
		{
			// An empty Optional clears the options; if they are already null, this instance is
			// returned.
			OptimizationOptions optimizationOptions = (OptimizationOptions)optional.orElse(null);
			RestOptimization result;
			if (this.optimizationOptionsValue == optimizationOptions)
			{
				result = this;
			}
			else
			{
				result = RestOptimization.validate(new RestOptimization(this, this.optimizationStatusValue, this.idValue, this.createdTimeStampValue, this.creatorValue, this.identValue, this.nodesValue, this.resourcesValue, this.nodeRelationsValue, this.elementConnectionsValue, optimizationOptions, this.coreBuildOptionsValue, this.solutionValue, this.extensionValue));
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RestOptimization withCoreBuildOptions(CoreBuildOptions value)
		{
			// Null is rejected before the == comparison with the current value.
			value = (CoreBuildOptions)Objects.requireNonNull(value, "coreBuildOptions");
			RestOptimization result;
			if (this.coreBuildOptionsValue == value)
			{
				result = this;
			}
			else
			{
				result = RestOptimization.validate(new RestOptimization(this, this.optimizationStatusValue, this.idValue, this.createdTimeStampValue, this.creatorValue, this.identValue, this.nodesValue, this.resourcesValue, this.nodeRelationsValue, this.elementConnectionsValue, this.optimizationOptionsValue, value, this.solutionValue, this.extensionValue));
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RestOptimization withCoreBuildOptions(Optional optional)
		{
			// orElse(null) maps an empty Optional to null, so this overload can remove core build
			// options.
			CoreBuildOptions coreBuildOptions = (CoreBuildOptions)optional.orElse(null);
			RestOptimization result;
			if (this.coreBuildOptionsValue == coreBuildOptions)
			{
				result = this;
			}
			else
			{
				result = RestOptimization.validate(new RestOptimization(this, this.optimizationStatusValue, this.idValue, this.createdTimeStampValue, this.creatorValue, this.identValue, this.nodesValue, this.resourcesValue, this.nodeRelationsValue, this.elementConnectionsValue, this.optimizationOptionsValue, coreBuildOptions, this.solutionValue, this.extensionValue));
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RestOptimization withSolution(Solution value)
		{
			// Null is rejected with NullPointerException naming "solution".
			value = (Solution)Objects.requireNonNull(value, "solution");
			RestOptimization result;
			if (this.solutionValue == value)
			{
				result = this;
			}
			else
			{
				result = RestOptimization.validate(new RestOptimization(this, this.optimizationStatusValue, this.idValue, this.createdTimeStampValue, this.creatorValue, this.identValue, this.nodesValue, this.resourcesValue, this.nodeRelationsValue, this.elementConnectionsValue, this.optimizationOptionsValue, this.coreBuildOptionsValue, value, this.extensionValue));
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RestOptimization withSolution(Optional optional)
		{
			// An empty Optional removes the solution; when it matches the stored value by ==, no
			// new instance is made.
			Solution solution = (Solution)optional.orElse(null);
			RestOptimization result;
			if (this.solutionValue == solution)
			{
				result = this;
			}
			else
			{
				result = RestOptimization.validate(new RestOptimization(this, this.optimizationStatusValue, this.idValue, this.createdTimeStampValue, this.creatorValue, this.identValue, this.nodesValue, this.resourcesValue, this.nodeRelationsValue, this.elementConnectionsValue, this.optimizationOptionsValue, this.coreBuildOptionsValue, solution, this.extensionValue));
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RestOptimization withExtension(JSONConfig value)
		{
			// Null is rejected with NullPointerException naming "extension".
			value = (JSONConfig)Objects.requireNonNull(value, "extension");
			RestOptimization result;
			if (this.extensionValue == value)
			{
				result = this;
			}
			else
			{
				result = RestOptimization.validate(new RestOptimization(this, this.optimizationStatusValue, this.idValue, this.createdTimeStampValue, this.creatorValue, this.identValue, this.nodesValue, this.resourcesValue, this.nodeRelationsValue, this.elementConnectionsValue, this.optimizationOptionsValue, this.coreBuildOptionsValue, this.solutionValue, value));
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RestOptimization withExtension(Optional optional)
		{
			// An empty Optional removes the extension; otherwise the new value is stored, and the
			// instance is rebuilt and validated.
			JSONConfig @extension = (JSONConfig)optional.orElse(null);
			RestOptimization result;
			if (this.extensionValue == @extension)
			{
				result = this;
			}
			else
			{
				result = RestOptimization.validate(new RestOptimization(this, this.optimizationStatusValue, this.idValue, this.createdTimeStampValue, this.creatorValue, this.identValue, this.nodesValue, this.resourcesValue, this.nodeRelationsValue, this.elementConnectionsValue, this.optimizationOptionsValue, this.coreBuildOptionsValue, this.solutionValue, @extension));
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override bool equals([Nullable] object another)
		{
			bool result;
			// The same reference is equal at once, without comparing fields.
			if (this == another)
			{
				result = true;
			}
			else
			{
				// The is test rejects null and any other AbstractRestOptimization implementation,
				// including the Json holder, so such objects never equal a RestOptimization even
				// with matching values.
				result = (another is RestOptimization && this.equalTo(0, (RestOptimization)another));
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override int hashCode()
		{
			// Each step computes h + (h << 5) + x, which is h * 33 + x, over all fifteen fields in
			// the order equalTo checks them. Example: with a status hash of 0 the start is 5381 +
			// 172192 = 177573, and an id hash of 0 then gives 177573 * 33 = 5859909; in an
			// unchecked context the sums wrap on overflow.
			int num = 5381 + (172192 + Objects.hashCode(this.optimizationStatusValue));
			// num2 holds the running hash so it can be shifted before the next field's hash is
			// added.
			int num2 = num;
			int num3 = num + ((num2 << 5) + Objects.hashCode(this.idValue));
			num2 = num3;
			int num4 = num3 + ((num2 << 5) + Objects.hashCode(this.createdTimeStampValue));
			num2 = num4;
			int num5 = num4 + ((num2 << 5) + Objects.hashCode(this.creatorValue));
			num2 = num5;
			int num6 = num5 + ((num2 << 5) + Objects.hashCode(this.identValue));
			num2 = num6;
			// The lists are never null, so their own hashCode is called instead of
			// Objects.hashCode.
			int num7 = num6 + ((num2 << 5) + this.nodesValue.hashCode());
			num2 = num7;
			int num8 = num7 + ((num2 << 5) + this.resourcesValue.hashCode());
			num2 = num8;
			int num9 = num8 + ((num2 << 5) + this.nodeRelationsValue.hashCode());
			num2 = num9;
			int num10 = num9 + ((num2 << 5) + this.elementConnectionsValue.hashCode());
			num2 = num10;
			int num11 = num10 + ((num2 << 5) + Objects.hashCode(this.optimizationOptionsValue));
			num2 = num11;
			int num12 = num11 + ((num2 << 5) + Objects.hashCode(this.coreBuildOptionsValue));
			num2 = num12;
			int num13 = num12 + ((num2 << 5) + Objects.hashCode(this.solutionValue));
			num2 = num13;
			int num14 = num13 + ((num2 << 5) + Objects.hashCode(this.extensionValue));
			num2 = num14;
			// The derived maps are hashed last, which keeps hashCode consistent with equalTo,
			// since equalTo also compares them.
			int num15 = num14 + ((num2 << 5) + this.resourcesMapValue.hashCode());
			num2 = num15;
			return num15 + ((num2 << 5) + this.nodesMapValue.hashCode());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override string toString()
		{
			// omitNullValues leaves absent scalars out of the text, while the lists and both
			// derived maps, which are never null, always appear.
			return MoreObjects.toStringHelper("RestOptimization").omitNullValues().add("optimizationStatus", this.optimizationStatusValue).add("id", this.idValue).add("createdTimeStamp", this.createdTimeStampValue).add("creator", this.creatorValue).add("ident", this.identValue).add("nodes", this.nodesValue).add("resources", this.resourcesValue).add("nodeRelations", this.nodeRelationsValue).add("elementConnections", this.elementConnectionsValue).add("optimizationOptions", this.optimizationOptionsValue).add("coreBuildOptions", this.coreBuildOptionsValue).add("solution", this.solutionValue).add("extension", this.extensionValue).add("resourcesMap", this.resourcesMapValue).add("nodesMap", this.nodesMapValue).toString();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Obsolete]
		[JsonCreator(mode = JsonCreator.Mode.DELEGATING)]
		internal static RestOptimization fromJson(RestOptimization.Json json)
		{
			// Jackson deserializes into the Json holder and then hands it here; the values are
			// replayed into a fresh strict Builder, so deserialized data passes the same null
			// checks, copies and validation as built data.
			RestOptimization.Builder builder = RestOptimization.builder();
			// Only attributes whose setter received a non-null Optional are forwarded; the others
			// stay unset in the builder and end up as null fields.
			if (json.optimizationStatusIsSet)
			{
				// The Optional overload is used, so a property present as an empty Optional marks
				// the attribute as set while storing null.
				builder.optimizationStatus(json.optimizationStatusValue);
			}
			if (json.idIsSet)
			{
				builder.id(json.idValue);
			}
			if (json.createdTimeStampIsSet)
			{
				builder.createdTimeStamp(json.createdTimeStampValue);
			}
			if (json.creatorIsSet)
			{
				builder.creator(json.creatorValue);
			}
			if (json.identIsSet)
			{
				builder.ident(json.identValue);
			}
			// Lists carry no set flag; the holder starts them empty, and a setter may have stored
			// null, which this test skips so addAll is never given null.
			if (json.nodesValue != null)
			{
				builder.addAllNodes(json.nodesValue);
			}
			if (json.resourcesValue != null)
			{
				builder.addAllResources(json.resourcesValue);
			}
			if (json.nodeRelationsValue != null)
			{
				builder.addAllNodeRelations(json.nodeRelationsValue);
			}
			if (json.elementConnectionsValue != null)
			{
				builder.addAllElementConnections(json.elementConnectionsValue);
			}
			if (json.optimizationOptionsIsSet)
			{
				builder.optimizationOptions(json.optimizationOptionsValue);
			}
			if (json.coreBuildOptionsIsSet)
			{
				builder.coreBuildOptions(json.coreBuildOptionsValue);
			}
			if (json.solutionIsSet)
			{
				builder.solution(json.solutionValue);
			}
			if (json.extensionIsSet)
			{
				builder.extension(json.extensionValue);
			}
			// build validates, so a deserialized object that fails check raises an exception from
			// this method.
			return builder.build();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static RestOptimization copyOf(AbstractRestOptimization instance)
		{
			RestOptimization restOptimization;
			// An existing RestOptimization is returned as is, because it is immutable and needs no
			// copy.
			if (instance is RestOptimization)
			{
				restOptimization = (RestOptimization)instance;
			}
			else
			{
				// Each accessor of a Optional type picks the Builder's Optional overload, and each
				// scalar is set exactly once, so the strict builder never throws for repetition;
				// passing the Json holder would fail because its accessors throw
				// UnsupportedOperationException.
				restOptimization = RestOptimization.builder().optimizationStatus(instance.optimizationStatus()).id(instance.id()).createdTimeStamp(instance.createdTimeStamp()).creator(instance.creator()).ident(instance.ident()).addAllNodes(instance.nodes()).addAllResources(instance.resources()).addAllNodeRelations(instance.nodeRelations()).addAllElementConnections(instance.elementConnections()).optimizationOptions(instance.optimizationOptions()).coreBuildOptions(instance.coreBuildOptions()).solution(instance.solution()).extension(instance.extension()).build();
			}
			return restOptimization;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override OptimizationConfig asConfig()
		{
			// Delegates to the base implementation; being sealed here, it cannot be replaced by a
			// subclass.
			return base.asConfig();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public List NodesList()
		{
			// Returns the immutable nodes list typed as List; EditorBrowsable Never hides this
			// method from editor completion without changing its behavior.
			return this.nodes();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public List ResourcesList()
		{
			// Same as NodesList, for resources.
			return this.resources();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public List ElementConnectionsList()
		{
			// Exposes elementConnections() typed as List, hidden from editor completion.
			return this.elementConnections();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public List NodeRelationsList()
		{
			// Exposes nodeRelations() typed as List, hidden from editor completion.
			return this.nodeRelations();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static ImmutableMap GetResourcesMap(RestOptimization instance)
		{
			// This is what the shim calls; it goes to the base implementation and not to this
			// class's override, which during construction would route straight back into the shim.
			return instance.BaseResourcesMap();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static ImmutableMap GetNodesMap(RestOptimization instance)
		{
			// The shim's entry point for deriving the nodes map from the base class.
			return instance.BaseNodesMap();
		}

		internal ImmutableMap BaseResourcesMap()
		{
			// base.resourcesMap() is a non-virtual call to the base class, the only place the map
			// is actually computed.
			return base.resourcesMap();
		}

		internal ImmutableMap BaseNodesMap()
		{
			// Non-virtual call to the base nodesMap; calling nodesMap on this instance here would
			// recurse through the shim.
			return base.nodesMap();
		}

		public static OptimizationConfig asEmpty(OptimizationConfig opt)
		{
			// Delegates to the base class's static helper.
			return AbstractRestOptimization.asEmpty(opt);
		}

		public static RestOptimization asRest(OptimizationConfig config)
		{
			// Delegates to the base class's static conversion.
			return AbstractRestOptimization.asRest(config);
		}

		public sealed partial class Builder : Object
		{
			// Fields (declared nowhere else).
			internal global::com.draravan.jopt.config.types.CoreBuildOptions coreBuildOptionsValue;
			/// <summary>
			/// Scalar values waiting for build; null means either not set or set from an empty
			/// Optional, and optBits tells the two apart.
			/// </summary>
			internal global::java.lang.Long createdTimeStampValue;
			internal string creatorValue;
			/// <summary>
			/// The list builders keep every element added through any add or addAll call, in order,
			/// with duplicates kept; the builder never clears them.
			/// </summary>
			internal global::com.google.common.collect.ImmutableList.Builder elementConnections;
			internal global::com.draravan.jopt.config.json.types.JSONConfig extensionValue;
			internal string identValue;
			internal string idValue;
			internal global::com.google.common.collect.ImmutableList.Builder nodeRelations;
			internal global::com.google.common.collect.ImmutableList.Builder nodes;
			/// <summary>
			/// One bit per scalar attribute: 1 status, 2 id, 4 timestamp, 8 creator, 0x10 ident,
			/// 0x20 optimization options, 0x40 core build options, 0x80 solution, 0x100 extension.
			/// Example: after id and creator are set, optBits is 2 | 8 = 10. The lists have no bits
			/// because they may be added to any number of times.
			/// </summary>
			internal long optBits;
			internal global::com.draravan.jopt.config.types.OptimizationOptions optimizationOptionsValue;
			internal global::com.draravan.jopt.config.types.OptimizationStatus optimizationStatusValue;
			internal global::com.google.common.collect.ImmutableList.Builder resources;
			internal global::com.draravan.jopt.config.types.Solution solutionValue;

			// Fields (declared nowhere else).
			private const long OPT_BIT_IDENT = 0x10L;
			/// <summary>
			/// Named masks for the upper five bits; the four lower bits appear as the literals 1,
			/// 2, 4 and 8 in their methods.
			/// </summary>
			private const long OPT_BIT_OPTIMIZATION_OPTIONS = 0x20L;
			private const long OPT_BIT_CORE_BUILD_OPTIONS = 0x40L;
			private const long OPT_BIT_SOLUTION = 0x80L;
			private const long OPT_BIT_EXTENSION = 0x100L;

			[MethodImpl(MethodImplOptions.NoInlining)]
			private Builder()
			{
				// Each list starts empty, so a list that is never added to builds as an empty
				// immutable list.
				this.nodes = ImmutableList.builder();
				this.resources = ImmutableList.builder();
				this.nodeRelations = ImmutableList.builder();
				this.elementConnections = ImmutableList.builder();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private static void checkNotIsSet(bool isSet, string name)
			{
				// The builder is strict: a second call for the same scalar throws
				// IllegalStateException naming it, even if the value is identical or the first
				// call passed an empty Optional.
				if (isSet)
				{
					throw new IllegalStateException("Builder of RestOptimization is strict, attribute is already set: " + name);
				}
			}

			private bool coreBuildOptionsIsSet()
			{
				// Example: with optBits 0x140, core build options (0x40) and extension (0x100)
				// test as set, and every other attribute as unset.
				return (this.optBits & OPT_BIT_CORE_BUILD_OPTIONS) != 0L;
			}

			private bool createdTimeStampIsSet()
			{
				// Tests bit 4, the same bit createdTimeStamp sets.
				return (this.optBits & 4L) != 0L;
			}

			private bool creatorIsSet()
			{
				return (this.optBits & 8L) != 0L;
			}

			private bool extensionIsSet()
			{
				return (this.optBits & OPT_BIT_EXTENSION) != 0L;
			}

			private bool idIsSet()
			{
				// Tests bit 2, the one both id overloads set.
				return (this.optBits & 2L) != 0L;
			}

			private bool identIsSet()
			{
				return (this.optBits & OPT_BIT_IDENT) != 0L;
			}

			private bool optimizationOptionsIsSet()
			{
				return (this.optBits & OPT_BIT_OPTIMIZATION_OPTIONS) != 0L;
			}

			private bool optimizationStatusIsSet()
			{
				// Tests bit 1, the lowest bit, which both optimizationStatus overloads set.
				return (this.optBits & 1L) != 0L;
			}

			private bool solutionIsSet()
			{
				return (this.optBits & OPT_BIT_SOLUTION) != 0L;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public RestOptimization.Builder optimizationStatus(OptimizationStatus optimizationStatus)
			{
				// The strictness check runs first; requireNonNull runs before the bit is set, so a
				// call rejected for null leaves the attribute unset and a later valid call is
				// still allowed.
				RestOptimization.Builder.checkNotIsSet(this.optimizationStatusIsSet(), "optimizationStatus");
				this.optimizationStatusValue = (OptimizationStatus)Objects.requireNonNull(optimizationStatus, "optimizationStatus");
				this.optBits |= 1L;
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[JsonProperty("optimizationStatus")]
			public RestOptimization.Builder optimizationStatus(Optional optimizationStatus)
			{
				RestOptimization.Builder.checkNotIsSet(this.optimizationStatusIsSet(), "optimizationStatus");
				// The Optional overload, which Jackson's JsonProperty also maps, stores null for
				// an empty Optional but still sets the bit, so any later attempt to set the status
				// throws.
				this.optimizationStatusValue = (OptimizationStatus)optimizationStatus.orElse(null);
				this.optBits |= 1L;
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public RestOptimization.Builder id(string id)
			{
				RestOptimization.Builder.checkNotIsSet(this.idIsSet(), "id");
				// Null is rejected with NullPointerException naming "id", before the bit is set.
				this.idValue = (string)Objects.requireNonNull(id, "id");
				this.optBits |= 2L;
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[JsonProperty("id")]
			public RestOptimization.Builder id(Optional id)
			{
				RestOptimization.Builder.checkNotIsSet(this.idIsSet(), "id");
				// An empty Optional stores null, yet marks id as set.
				this.idValue = (string)id.orElse(null);
				this.optBits |= 2L;
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public RestOptimization.Builder createdTimeStamp(long createdTimeStamp)
			{
				RestOptimization.Builder.checkNotIsSet(this.createdTimeStampIsSet(), "createdTimeStamp");
				// The primitive is boxed so the field can also hold null when the Optional
				// overload receives an empty Optional.
				this.createdTimeStampValue = Long.valueOf(createdTimeStamp);
				this.optBits |= 4L;
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[JsonProperty("createdTimeStamp")]
			public RestOptimization.Builder createdTimeStamp(Optional createdTimeStamp)
			{
				RestOptimization.Builder.checkNotIsSet(this.createdTimeStampIsSet(), "createdTimeStamp");
				this.createdTimeStampValue = (Long)createdTimeStamp.orElse(null);
				this.optBits |= 4L;
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public RestOptimization.Builder creator(string creator)
			{
				RestOptimization.Builder.checkNotIsSet(this.creatorIsSet(), "creator");
				// Null is rejected before the creator bit is set, so a failed call leaves the
				// attribute open to be set again.
				this.creatorValue = (string)Objects.requireNonNull(creator, "creator");
				this.optBits |= 8L;
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[JsonProperty("creator")]
			public RestOptimization.Builder creator(Optional creator)
			{
				RestOptimization.Builder.checkNotIsSet(this.creatorIsSet(), "creator");
				this.creatorValue = (string)creator.orElse(null);
				this.optBits |= 8L;
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public RestOptimization.Builder ident(string ident)
			{
				RestOptimization.Builder.checkNotIsSet(this.identIsSet(), "ident");
				this.identValue = (string)Objects.requireNonNull(ident, "ident");
				// Ident uses the named mask 0x10, whereas id uses the literal 2.
				this.optBits |= OPT_BIT_IDENT;
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[JsonProperty("ident")]
			public RestOptimization.Builder ident(Optional ident)
			{
				RestOptimization.Builder.checkNotIsSet(this.identIsSet(), "ident");
				this.identValue = (string)ident.orElse(null);
				this.optBits |= OPT_BIT_IDENT;
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public RestOptimization.Builder addNodes(Node element)
			{
				// Guava's ImmutableList.Builder rejects a null element with NullPointerException;
				// elements are kept in call order.
				this.nodes.add(element);
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public RestOptimization.Builder addNodes(params Node[] elements)
			{
				// Varargs form: all given elements are appended in order after any added earlier.
				this.nodes.add(elements);
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public RestOptimization.Builder addAllNodes(Iterable elements)
			{
				// Appends every element of the iterable; repeated calls keep accumulating, with no
				// strictness check.
				this.nodes.addAll(elements);
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public RestOptimization.Builder addResources(Resource element)
			{
				// Appends one resource to the list that build turns into resourcesValue.
				this.resources.add(element);
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public RestOptimization.Builder addResources(params Resource[] elements)
			{
				this.resources.add(elements);
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public RestOptimization.Builder addAllResources(Iterable elements)
			{
				// Appends all resources; fromJson and copyOf use this method to transfer whole
				// lists.
				this.resources.addAll(elements);
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public RestOptimization.Builder addNodeRelations(NodeRelation element)
			{
				this.nodeRelations.add(element);
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public RestOptimization.Builder addNodeRelations(params NodeRelation[] elements)
			{
				this.nodeRelations.add(elements);
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public RestOptimization.Builder addAllNodeRelations(Iterable elements)
			{
				// Appends every relation from the iterable; a null element throws.
				this.nodeRelations.addAll(elements);
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public RestOptimization.Builder addElementConnections(ElementConnection element)
			{
				this.elementConnections.add(element);
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public RestOptimization.Builder addElementConnections(params ElementConnection[] elements)
			{
				this.elementConnections.add(elements);
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public RestOptimization.Builder addAllElementConnections(Iterable elements)
			{
				// Appends all connections; no set flag is involved, unlike the scalar setters.
				this.elementConnections.addAll(elements);
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public RestOptimization.Builder optimizationOptions(OptimizationOptions optimizationOptions)
			{
				RestOptimization.Builder.checkNotIsSet(this.optimizationOptionsIsSet(), "optimizationOptions");
				// The check for a repeat happens before the null check, so a repeat call fails
				// with IllegalStateException even when its argument is null.
				this.optimizationOptionsValue = (OptimizationOptions)Objects.requireNonNull(optimizationOptions, "optimizationOptions");
				this.optBits |= OPT_BIT_OPTIMIZATION_OPTIONS;
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[JsonProperty("optimizationOptions")]
			public RestOptimization.Builder optimizationOptions(Optional optimizationOptions)
			{
				RestOptimization.Builder.checkNotIsSet(this.optimizationOptionsIsSet(), "optimizationOptions");
				// An empty Optional records the options as set but absent.
				this.optimizationOptionsValue = (OptimizationOptions)optimizationOptions.orElse(null);
				this.optBits |= OPT_BIT_OPTIMIZATION_OPTIONS;
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public RestOptimization.Builder coreBuildOptions(CoreBuildOptions coreBuildOptions)
			{
				RestOptimization.Builder.checkNotIsSet(this.coreBuildOptionsIsSet(), "coreBuildOptions");
				// Null is rejected, and the 0x40 bit stays clear if that happens.
				this.coreBuildOptionsValue = (CoreBuildOptions)Objects.requireNonNull(coreBuildOptions, "coreBuildOptions");
				this.optBits |= OPT_BIT_CORE_BUILD_OPTIONS;
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[JsonProperty("coreBuildOptions")]
			public RestOptimization.Builder coreBuildOptions(Optional coreBuildOptions)
			{
				RestOptimization.Builder.checkNotIsSet(this.coreBuildOptionsIsSet(), "coreBuildOptions");
				// Stores null for an empty Optional and still sets bit 0x40.
				this.coreBuildOptionsValue = (CoreBuildOptions)coreBuildOptions.orElse(null);
				this.optBits |= OPT_BIT_CORE_BUILD_OPTIONS;
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public RestOptimization.Builder solution(Solution solution)
			{
				RestOptimization.Builder.checkNotIsSet(this.solutionIsSet(), "solution");
				// Rejects null with NullPointerException naming "solution"; on success it sets bit
				// 0x80.
				this.solutionValue = (Solution)Objects.requireNonNull(solution, "solution");
				this.optBits |= OPT_BIT_SOLUTION;
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[JsonProperty("solution")]
			public RestOptimization.Builder solution(Optional solution)
			{
				RestOptimization.Builder.checkNotIsSet(this.solutionIsSet(), "solution");
				// An empty Optional marks the solution as set but leaves the field null.
				this.solutionValue = (Solution)solution.orElse(null);
				this.optBits |= OPT_BIT_SOLUTION;
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public RestOptimization.Builder extension(JSONConfig extension)
			{
				RestOptimization.Builder.checkNotIsSet(this.extensionIsSet(), "extension");
				// Rejects null and then sets the highest bit used, 0x100.
				this.extensionValue = (JSONConfig)Objects.requireNonNull(extension, "extension");
				this.optBits |= OPT_BIT_EXTENSION;
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[JsonProperty("extension")]
			public RestOptimization.Builder extension(Optional extension)
			{
				RestOptimization.Builder.checkNotIsSet(this.extensionIsSet(), "extension");
				// Stores null for an empty Optional while still marking the extension as set.
				this.extensionValue = (JSONConfig)extension.orElse(null);
				this.optBits |= OPT_BIT_EXTENSION;
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public RestOptimization build()
			{
				// The list builders are snapshotted into immutable lists here and the instance is
				// validated; the builder stays usable, so a second build gives the same scalars
				// plus any elements added since.
				return RestOptimization.ValidateBuilt(new RestOptimization(null, this.optimizationStatusValue, this.idValue, this.createdTimeStampValue, this.creatorValue, this.identValue, this.nodes.build(), this.resources.build(), this.nodeRelations.build(), this.elementConnections.build(), this.optimizationOptionsValue, this.coreBuildOptionsValue, this.solutionValue, this.extensionValue, null));
			}

			/// <summary>
			/// Delegates to the private parameterless constructor, which creates the empty list
			/// builders.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Builder(RestOptimization.Builder unused) : this()
			{
			}
		}

		internal sealed partial class InitShim : Object
		{
			// Fields (declared nowhere else).
			internal byte nodesMapBuildStage;
			/// <summary>
			/// Each build-stage byte is 0 before its map is requested, 255 while its computation
			/// runs, and 1 after the value is cached.
			/// </summary>
			internal global::com.google.common.collect.ImmutableMap nodesMapValue;
			/// <summary>
			/// The instance under construction, whose base-class map computations this shim
			/// invokes.
			/// </summary>
			internal global::com.draravan.jopt.config.types.RestOptimization owner;
			internal byte resourcesMapBuildStage;
			internal global::com.google.common.collect.ImmutableMap resourcesMapValue;

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal InitShim(RestOptimization owner, RestOptimization.InitShim unused) : this(owner)
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal ImmutableMap nodesMap()
			{
				// Stage 255 means this map's computation is still running and has asked for the
				// same map again, directly or through the other map, so building it cannot finish.
				if (this.nodesMapBuildStage == 255)
				{
					string message = this.formatInitCycleMessage();
					throw new IllegalStateException(message);
				}
				// Stage 0 means no computation yet; the stage is set to 255 before calling out, so
				// a re-entrant request is caught by the check above.
				if (this.nodesMapBuildStage == 0)
				{
					this.nodesMapBuildStage = unchecked((byte)(-1));
					// A null result from the base computation becomes a NullPointerException
					// naming "nodesMap", which propagates out of the owner's constructor.
					this.nodesMapValue = (ImmutableMap)Objects.requireNonNull(RestOptimization.GetNodesMap(this.owner), "nodesMap");
					// Stage 1 caches the result, so the constructor's own read and any earlier
					// on-demand read return the same map.
					this.nodesMapBuildStage = 1;
				}
				return this.nodesMapValue;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal ImmutableMap resourcesMap()
			{
				// Example: if the base resourcesMap calls nodesMap and the base nodesMap calls
				// resourcesMap, both stages are 255 here and the message ends with [resourcesMap,
				// nodesMap].
				if (this.resourcesMapBuildStage == 255)
				{
					string message = this.formatInitCycleMessage();
					throw new IllegalStateException(message);
				}
				if (this.resourcesMapBuildStage == 0)
				{
					// The map is marked as in progress before the base computation runs, which is
					// what makes the cycle check possible.
					this.resourcesMapBuildStage = unchecked((byte)(-1));
					// The base result must be non-null; otherwise NullPointerException names
					// "resourcesMap".
					this.resourcesMapValue = (ImmutableMap)Objects.requireNonNull(RestOptimization.GetResourcesMap(this.owner), "resourcesMap");
					this.resourcesMapBuildStage = 1;
				}
				return this.resourcesMapValue;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private InitShim(RestOptimization owner)
			{
				this.owner = owner;
				// Both maps start at stage 0, not yet requested.
				this.resourcesMapBuildStage = 0;
				this.nodesMapBuildStage = 0;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private string formatInitCycleMessage()
			{
				// Collects the names of every map whose stage is 255, resources first, so the
				// message lists all computations that were in progress when the cycle was found.
				ArrayList arrayList = new ArrayList();
				if (this.resourcesMapBuildStage == 255)
				{
					arrayList.add("resourcesMap");
				}
				if (this.nodesMapBuildStage == 255)
				{
					arrayList.add("nodesMap");
				}
				return "Cannot build RestOptimization, attribute initializers form cycle " + java.lang.String.valueOf(arrayList);
			}
		}

		[JsonDeserialize]
		[JsonAutoDetect(fieldVisibility = JsonAutoDetect.Visibility.NONE)]
		[Obsolete]
		internal sealed partial class Json : AbstractRestOptimization
		{
			// Fields (declared nowhere else).
			internal bool coreBuildOptionsIsSet;
			/// <summary>
			/// Each Optional attribute is paired with a flag that its setter sets to true only when
			/// it receives a non-null Optional; fromJson forwards just the flagged ones.
			/// </summary>
			internal global::java.util.Optional coreBuildOptionsValue;
			internal bool createdTimeStampIsSet;
			internal global::java.util.Optional createdTimeStampValue;
			internal bool creatorIsSet;
			internal global::java.util.Optional creatorValue;
			/// <summary>
			/// List attributes have no flag: they start as empty lists, and fromJson forwards them
			/// only when non-null.
			/// </summary>
			internal global::java.util.List elementConnectionsValue;
			internal bool extensionIsSet;
			internal global::java.util.Optional extensionValue;
			internal bool identIsSet;
			internal global::java.util.Optional identValue;
			internal bool idIsSet;
			internal global::java.util.Optional idValue;
			internal global::java.util.List nodeRelationsValue;
			internal global::java.util.List nodesValue;
			internal bool optimizationOptionsIsSet;
			internal global::java.util.Optional optimizationOptionsValue;
			internal bool optimizationStatusIsSet;
			internal global::java.util.Optional optimizationStatusValue;
			internal global::java.util.List resourcesValue;
			internal bool solutionIsSet;
			internal global::java.util.Optional solutionValue;

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Json()
			{
				// Optionals default to empty and lists to empty immutable lists, while every IsSet
				// flag stays false until its setter runs.
				this.optimizationStatusValue = Optional.empty();
				this.idValue = Optional.empty();
				this.createdTimeStampValue = Optional.empty();
				this.creatorValue = Optional.empty();
				this.identValue = Optional.empty();
				this.nodesValue = ImmutableList.of();
				this.resourcesValue = ImmutableList.of();
				this.nodeRelationsValue = ImmutableList.of();
				this.elementConnectionsValue = ImmutableList.of();
				this.optimizationOptionsValue = Optional.empty();
				this.coreBuildOptionsValue = Optional.empty();
				this.solutionValue = Optional.empty();
				this.extensionValue = Optional.empty();
			}

			[JsonProperty("optimizationStatus")]
			[global::IKVM.Attributes.Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/types/OptimizationStatus;>;)V")]
			public void setOptimizationStatus(Optional optimizationStatus)
			{
				this.optimizationStatusValue = optimizationStatus;
				// Example: JSON that omits "id" never calls setId, so idIsSet stays false; a
				// setter called with a null Optional stores null and also leaves its flag false.
				this.optimizationStatusIsSet = (optimizationStatus != null);
			}

			[JsonProperty("id")]
			public void setId(Optional id)
			{
				this.idValue = id;
				// The flag records whether a non-null Optional was delivered, even an empty one.
				this.idIsSet = (id != null);
			}

			[JsonProperty("createdTimeStamp")]
			[global::IKVM.Attributes.Signature("(Ljava/util/Optional<Ljava/lang/Long;>;)V")]
			public void setCreatedTimeStamp(Optional createdTimeStamp)
			{
				this.createdTimeStampValue = createdTimeStamp;
				this.createdTimeStampIsSet = (createdTimeStamp != null);
			}

			[JsonProperty("creator")]
			public void setCreator(Optional creator)
			{
				this.creatorValue = creator;
				this.creatorIsSet = (creator != null);
			}

			[JsonProperty("ident")]
			public void setIdent(Optional ident)
			{
				this.identValue = ident;
				this.identIsSet = (ident != null);
			}

			[JsonProperty("nodes")]
			[global::IKVM.Attributes.Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/Node;>;)V")]
			public void setNodes(List nodes)
			{
				// The list is stored as delivered and may be null, which fromJson tests for before
				// adding.
				this.nodesValue = nodes;
			}

			[JsonProperty("resources")]
			[global::IKVM.Attributes.Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/Resource;>;)V")]
			public void setResources(List resources)
			{
				// Stored without copying; the Builder's addAll later copies the elements.
				this.resourcesValue = resources;
			}

			[JsonProperty("nodeRelations")]
			[global::IKVM.Attributes.Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/NodeRelation;>;)V")]
			public void setNodeRelations(List nodeRelations)
			{
				this.nodeRelationsValue = nodeRelations;
			}

			[JsonProperty("elementConnections")]
			[global::IKVM.Attributes.Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/ElementConnection;>;)V")]
			public void setElementConnections(List elementConnections)
			{
				this.elementConnectionsValue = elementConnections;
			}

			[JsonProperty("optimizationOptions")]
			[global::IKVM.Attributes.Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/types/OptimizationOptions;>;)V")]
			public void setOptimizationOptions(Optional optimizationOptions)
			{
				this.optimizationOptionsValue = optimizationOptions;
				this.optimizationOptionsIsSet = (optimizationOptions != null);
			}

			[JsonProperty("coreBuildOptions")]
			[global::IKVM.Attributes.Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/types/CoreBuildOptions;>;)V")]
			public void setCoreBuildOptions(Optional coreBuildOptions)
			{
				this.coreBuildOptionsValue = coreBuildOptions;
				this.coreBuildOptionsIsSet = (coreBuildOptions != null);
			}

			[JsonProperty("solution")]
			[global::IKVM.Attributes.Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/types/Solution;>;)V")]
			public void setSolution(Optional solution)
			{
				this.solutionValue = solution;
				this.solutionIsSet = (solution != null);
			}

			[JsonProperty("extension")]
			[global::IKVM.Attributes.Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/json/types/JSONConfig;>;)V")]
			public void setExtension(Optional extension)
			{
				this.extensionValue = extension;
				this.extensionIsSet = (extension != null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public sealed override Optional optimizationStatus()
			{
				// fromJson reads this holder's fields directly, so its accessors are never needed
				// on that path; each one throws, and that includes calls made through copyOf.
				throw new UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public sealed override Optional id()
			{
				throw new UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public sealed override Optional createdTimeStamp()
			{
				throw new UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public sealed override Optional creator()
			{
				throw new UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public sealed override Optional ident()
			{
				throw new UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public sealed override List nodes()
			{
				// Throws like every other accessor of the holder.
				throw new UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public sealed override List resources()
			{
				throw new UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public sealed override List nodeRelations()
			{
				throw new UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public sealed override List elementConnections()
			{
				throw new UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public sealed override Optional optimizationOptions()
			{
				throw new UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public sealed override Optional coreBuildOptions()
			{
				throw new UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public sealed override Optional solution()
			{
				throw new UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public sealed override Optional extension()
			{
				throw new UnsupportedOperationException();
			}

			[JsonIgnore]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public sealed override ImmutableMap resourcesMap()
			{
				// JsonIgnore keeps Jackson from treating the derived-map getters as properties,
				// and the method itself throws if called.
				throw new UnsupportedOperationException();
			}

			[JsonIgnore]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public sealed override ImmutableMap nodesMap()
			{
				// Ignored by Jackson, and throws if called, like the holder's other accessors.
				throw new UnsupportedOperationException();
			}
		}
	}
}
