/*
 * Holds one licence record as an immutable value with seven attributes. It can be created three
 * ways: through the staged JsonLicenseBuilder, through the static Of and CopyOf factories, or from
 * JSON, where Jackson fills a JsonLicenseData and FromJsonData replays its non-null values into a
 * builder. The builder tracks the five required attributes in a bit mask and refuses to build
 * until all of them are set, while extra and the module list may stay empty. No method mutates an
 * instance: apart from the array overload of WithModules, each With method returns this when the
 * new value equals the current one and a new instance otherwise. equals and hashCode cover all
 * seven attributes in the same order.
 */
using System;
namespace com.draravan.jopt.framework.Licensing
{
	[global::IKVM.Attributes.SourceFileAttribute(null)]
	[global::IKVM.Attributes.ConstantPoolAttribute(new object[] { (byte)168, "Ljavax/annotation/Nullable;" })]
	[global::javax.annotation.ParametersAreNonnullByDefault(new object[] { (byte)64, "Ljavax/annotation/ParametersAreNonnullByDefault;" })]
	[global::javax.annotation.CheckReturnValue(new object[] { (byte)64, "Ljavax/annotation/CheckReturnValue;" })]
	public sealed partial class JOptJsonLicense : LicenseBase
	{
		// Required attribute. The validating constructor and the builder both reject null here,
		// and Version() exposes it under the JSON name "version".
		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final))]
		private string version;

		// The only optional string attribute. Null means absent, and Reference() wraps it with
		// Optional.ofNullable, so callers see an empty Optional rather than null.
		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final))]
		[global::javax.annotation.Nullable(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })]
		private string extra;

		// Required attribute, rejected when null by the validating constructor and the builder,
		// and serialized as "identifier" through Identifier().
		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final))]
		private string identifier;

		// Required attribute with the same null rules as identifier, serialized as "description".
		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final))]
		private string description;

		// Required attribute with the same null rules as identifier, serialized as "contact".
		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final))]
		private string contact;

		// Immutable list of module entries. On the builder path it is at worst empty, never null.
		// equals and hashCode use list equality, so two licences whose modules differ only in
		// order are not equal.
		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final))]
		[global::IKVM.Attributes.Signature("Lcom/google/common/collect/ImmutableList<Lcom/draravan/jopt/framework/a/a/g;>;")]
		private global::com.google.common.collect.ImmutableList modules;

		// Required attribute exposed by Title() rather than by a method named after it, and
		// serialized under the JSON name "key".
		[global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final))]
		private string key;

		// The first parameter is ignored, and Build passes null for it. This constructor reaches
		// the non-checking private constructor, so the builder's own null checks and bit mask are
		// what keep the required fields non-null on this path.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Synthetic)]
		internal JOptJsonLicense(JOptJsonLicense synthetic, string version, string extra, string identifier, string description, string contact, global::com.google.common.collect.ImmutableList modules, string key)
			: this(version, extra, identifier, description, contact, modules, key)
		{
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/google/common/collect/ImmutableList<Lcom/draravan/jopt/framework/a/a/g;>;Ljava/lang/String;)V")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None })]
		[global::IKVM.Attributes.RuntimeVisibleTypeAnnotations(new byte[] { 0, 1, 22, 2, 0, 0, 168, 0, 0 })]
		private JOptJsonLicense(string version, [global::javax.annotation.Nullable(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })]
			string extra, string identifier, string description, string contact, global::com.google.common.collect.ImmutableList modules, string key)
		{
			// Stores the arguments as given, with no null checks and no copying. Callers must
			// therefore pass non-null required values and an already immutable modules list; Build
			// and the With methods satisfy this by passing validated or current fields.
			this.version = version;
			this.extra = extra;
			this.identifier = identifier;
			this.description = description;
			this.contact = contact;
			this.modules = modules;
			this.key = key;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Ljava/lang/String;Ljava/util/Optional<Ljava/lang/String;>;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Iterable<+Lcom/draravan/jopt/framework/a/a/g;>;Ljava/lang/String;)V")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None })]
		private JOptJsonLicense(string version, global::java.util.Optional extra, string identifier, string description, string contact, global::java.lang.Iterable modules, string key)
		{
			// Validating constructor reached from the Of factories. Each required string that is
			// null fails with a NullPointerException whose message is the attribute name, for
			// example "version".
			this.version = (string)global::java.util.Objects.requireNonNull(version, "version");
			// An empty Optional becomes a null field. The Optional reference itself must not be
			// null, since orElse is called on it.
			this.extra = (string)extra.orElse(null);
			this.identifier = (string)global::java.util.Objects.requireNonNull(identifier, "identifier");
			this.description = (string)global::java.util.Objects.requireNonNull(description, "description");
			this.contact = (string)global::java.util.Objects.requireNonNull(contact, "contact");
			// copyOf turns any Iterable into an ImmutableList, so later changes to the caller's
			// collection do not show through this instance. Guava's copyOf also rejects null
			// elements.
			this.modules = global::com.google.common.collect.ImmutableList.copyOf(modules);
			this.key = (string)global::java.util.Objects.requireNonNull(key, "key");
		}

		// Starts the staged chain at the version step. FromJsonData and CopyOf cast the result
		// back to JsonLicenseBuilder to reach its ungated setters; the byte argument only selects
		// the internal constructor.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static IVersionStep NewBuilder()
		{
			return new JsonLicenseBuilder((byte)0);
		}

		// The accessors below return stored fields directly. Their JsonProperty names fix the JSON
		// field names used when an instance is serialized.
		[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "version" })]
		public sealed override string Version()
		{
			return version;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
		[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "extra" })]
		public sealed override global::java.util.Optional Reference()
		{
			// Converts the nullable field on each call, so a licence without extra yields
			// Optional.empty() and never null.
			return global::java.util.Optional.ofNullable(extra);
		}

		[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "identifier" })]
		public sealed override string Identifier()
		{
			// Returns the field set at construction; it is non-null on the builder and validating
			// paths.
			return identifier;
		}

		[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "description" })]
		public sealed override string Description()
		{
			return description;
		}

		[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "contact" })]
		public sealed override string Contact()
		{
			return contact;
		}

		[global::IKVM.Attributes.Signature("()Lcom/google/common/collect/ImmutableList<Lcom/draravan/jopt/framework/a/a/g;>;")]
		[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "modules" })]
		public sealed override global::com.google.common.collect.ImmutableList Modules()
		{
			// Returns the stored immutable list itself, so callers can share it but cannot change
			// it.
			return modules;
		}

		[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "key" })]
		public sealed override string Title()
		{
			// Serialized as "key", which matches the property name that JsonLicenseData.SetKey
			// reads. A serialized licence therefore round-trips through FromJsonData.
			return key;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
		private JOptJsonLicense WithVersion(string value)
		{
			// The null check runs before the equality shortcut, so a null argument always fails.
			// An equal value returns this without allocating. Otherwise the other six fields are
			// reused in the non-checking constructor; for example, WithVersion("2") on a licence
			// with version "1" gives a new instance that differs only in version.
			value = (string)global::java.util.Objects.requireNonNull(value, "version");
			if ((global::java.lang.String.instancehelper_equals(version, value)))
			{
				return this;
			}
			return new JOptJsonLicense(value, extra, identifier, description, contact, modules, key);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
		private JOptJsonLicense WithExtra(string value)
		{
			// This string overload cannot clear extra, because null is rejected. The Optional
			// overload below is the way to remove the value.
			value = (string)global::java.util.Objects.requireNonNull(value, "extra");
			if ((global::java.util.Objects.equals(extra, value)))
			{
				return this;
			}
			return new JOptJsonLicense(version, value, identifier, description, contact, modules, key);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Ljava/util/Optional<Ljava/lang/String;>;)Lcom/draravan/jopt/framework/a/a/c;")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
		public JOptJsonLicense WithExtra(global::java.util.Optional optional)
		{
			// An empty Optional maps to null, and Objects.equals accepts null on both sides. So
			// WithExtra(Optional.empty()) returns this when extra is already absent, and returns a
			// copy without extra when it is present.
			string value = (string)optional.orElse(null);
			if ((global::java.util.Objects.equals(extra, value)))
			{
				return this;
			}
			return new JOptJsonLicense(version, value, identifier, description, contact, modules, key);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
		private JOptJsonLicense WithIdentifier(string value)
		{
			// Same pattern as WithVersion: fail on null, return this on an equal string, otherwise
			// build a copy with only identifier replaced.
			value = (string)global::java.util.Objects.requireNonNull(value, "identifier");
			if ((global::java.lang.String.instancehelper_equals(identifier, value)))
			{
				return this;
			}
			return new JOptJsonLicense(version, extra, value, description, contact, modules, key);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
		private JOptJsonLicense WithDescription(string value)
		{
			// Same pattern as WithVersion, applied to description.
			value = (string)global::java.util.Objects.requireNonNull(value, "description");
			if ((global::java.lang.String.instancehelper_equals(description, value)))
			{
				return this;
			}
			return new JOptJsonLicense(version, extra, identifier, value, contact, modules, key);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
		private JOptJsonLicense WithContact(string value)
		{
			// Same pattern as WithVersion, applied to contact.
			value = (string)global::java.util.Objects.requireNonNull(value, "contact");
			if ((global::java.lang.String.instancehelper_equals(contact, value)))
			{
				return this;
			}
			return new JOptJsonLicense(version, extra, identifier, description, value, modules, key);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
		private JOptJsonLicense WithModules(params IDispatcher[] elements)
		{
			// There is no equality shortcut here, so even the same module values produce a new
			// instance, backed by a fresh immutable list built from the array.
			global::com.google.common.collect.ImmutableList list = global::com.google.common.collect.ImmutableList.copyOf(elements);
			return new JOptJsonLicense(version, extra, identifier, description, contact, list, key);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Ljava/lang/Iterable<+Lcom/draravan/jopt/framework/a/a/g;>;)Lcom/draravan/jopt/framework/a/a/c;")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
		private JOptJsonLicense WithModules(global::java.lang.Iterable elements)
		{
			// Only reference identity short-circuits. An equal but distinct collection still
			// yields a new instance whose modules are a new immutable copy of the argument.
			if (object.ReferenceEquals(modules, elements))
			{
				return this;
			}
			global::com.google.common.collect.ImmutableList list = global::com.google.common.collect.ImmutableList.copyOf(elements);
			return new JOptJsonLicense(version, extra, identifier, description, contact, list, key);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
		public JOptJsonLicense WithKey(string value)
		{
			// Same pattern as WithVersion, applied to the attribute that Title() returns.
			value = (string)global::java.util.Objects.requireNonNull(value, "key");
			if ((global::java.lang.String.instancehelper_equals(key, value)))
			{
				return this;
			}
			return new JOptJsonLicense(version, extra, identifier, description, contact, modules, value);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
		[global::IKVM.Attributes.RuntimeVisibleTypeAnnotations(new byte[] { 0, 1, 22, 0, 0, 0, 168, 0, 0 })]
		public sealed override bool equals([global::javax.annotation.Nullable(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })]
			object another)
		{
			// The identity test is a fast path. The type test rejects null and every other
			// LicenseBase subtype, so a JsonLicenseData or another implementation is never equal
			// to this class even when its values match.
			if ((object.ReferenceEquals(this, another)))
			{
				return true;
			}
			if (another is JOptJsonLicense)
			{
				JOptJsonLicense other = (JOptJsonLicense)another;
				// Compares all seven attributes. extra uses Objects.equals because it may be null;
				// the others are called directly on fields that the builder and the validating
				// constructor keep non-null.
				if ((global::java.lang.String.instancehelper_equals(version, other.version)) && (global::java.util.Objects.equals(extra, other.extra)) && (global::java.lang.String.instancehelper_equals(identifier, other.identifier)) && (global::java.lang.String.instancehelper_equals(description, other.description)) && (global::java.lang.String.instancehelper_equals(contact, other.contact)) && (modules.equals(other.modules)) && (global::java.lang.String.instancehelper_equals(key, other.key)))
				{
					return true;
				}
			}
			return false;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None })]
		private bool EqualTo(JOptJsonLicense other)
		{
			// Performs the same seven-attribute comparison as equals, without the identity and
			// type tests, so other must be a non-null instance of this class.
			if ((global::java.lang.String.instancehelper_equals(version, other.version)) && (global::java.util.Objects.equals(extra, other.extra)) && (global::java.lang.String.instancehelper_equals(identifier, other.identifier)) && (global::java.lang.String.instancehelper_equals(description, other.description)) && (global::java.lang.String.instancehelper_equals(contact, other.contact)) && (modules.equals(other.modules)) && (global::java.lang.String.instancehelper_equals(key, other.key)))
			{
				return true;
			}
			return false;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override int hashCode()
		{
			// Starts at 5381 and folds in each attribute as h = 33 * h + hash, because h + (h <<
			// 5) equals 33 * h in 32-bit arithmetic. For example, a version hash of 7 gives 5381 *
			// 33 + 7 = 177580 after the first step. Instances that are equal under equals
			// therefore get equal hashes.
			int h = 5381;
			h += (h << 5) + global::java.lang.String.instancehelper_hashCode(version);
			// Objects.hashCode gives 0 for a null extra, so an absent extra still contributes a
			// fixed value.
			h += (h << 5) + global::java.util.Objects.hashCode(extra);
			h += (h << 5) + global::java.lang.String.instancehelper_hashCode(identifier);
			h += (h << 5) + global::java.lang.String.instancehelper_hashCode(description);
			h += (h << 5) + global::java.lang.String.instancehelper_hashCode(contact);
			// The list hash depends on element order, in line with list equality in equals.
			h += (h << 5) + modules.hashCode();
			// The last fold is returned directly instead of being stored back into h.
			return h + ((h << 5) + global::java.lang.String.instancehelper_hashCode(key));
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Obsolete]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
		[global::java.lang.Deprecated(new object[] { (byte)64, "Ljava/lang/Deprecated;" })]
		[global::com.fasterxml.jackson.annotation.JsonCreator(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonCreator;", "mode", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonCreator+Mode, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "DELEGATING" } })]
		private static JOptJsonLicense FromJsonData(JOptJsonLicense.JsonLicenseData json)
		{
			// Jackson, in delegating mode, binds the whole JSON object into one JsonLicenseData
			// and hands it here. The values are then replayed through the builder so that its null
			// and completeness checks apply to deserialized data as well.
			JsonLicenseBuilder builder = (JsonLicenseBuilder)NewBuilder();
			// Null fields are skipped rather than passed on. A missing required property therefore
			// leaves its bit set in initBits, and Build throws an IllegalStateException naming
			// every missing attribute; JSON without contact and key yields a message ending
			// "[contact, key]".
			if (json.version != null)
			{
				builder.Version(json.version);
			}
			// extraSet is true only after SetExtra received a non-null Optional. json.extra is an
			// Optional, so the Optional overload of Extra runs, and an empty Optional still marks
			// extra as set while leaving its value null.
			if (json.extraSet)
			{
				builder.Extra(json.extra);
			}
			if (json.identifier != null)
			{
				builder.Identifier(json.identifier);
			}
			if (json.description != null)
			{
				builder.Description(json.description);
			}
			if (json.contact != null)
			{
				builder.Contact(json.contact);
			}
			// JsonLicenseData starts modules as an empty list, so an absent "modules" property
			// adds nothing. Only a null stored through SetModules reaches this test as null and is
			// skipped.
			if (json.modules != null)
			{
				builder.AddModules((global::java.lang.Iterable)(json.modules));
			}
			if (json.key != null)
			{
				builder.Key(json.key);
			}
			// Completeness is checked only here, after every present property has been replayed.
			return builder.Build();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Ljava/lang/String;Ljava/util/Optional<Ljava/lang/String;>;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/google/common/collect/ImmutableList<Lcom/draravan/jopt/framework/a/a/g;>;Ljava/lang/String;)Lcom/draravan/jopt/framework/a/a/c;")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None })]
		private static JOptJsonLicense Of(string version, global::java.util.Optional extra, string identifier, string description, string contact, global::com.google.common.collect.ImmutableList modules, string key)
		{
			// The cast to Iterable selects the validating constructor, so this overload checks for
			// nulls and copies the list just like the Iterable overload of Of.
			return new JOptJsonLicense(version, extra, identifier, description, contact, (global::java.lang.Iterable)modules, key);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Ljava/lang/String;Ljava/util/Optional<Ljava/lang/String;>;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Iterable<+Lcom/draravan/jopt/framework/a/a/g;>;Ljava/lang/String;)Lcom/draravan/jopt/framework/a/a/c;")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None })]
		private static JOptJsonLicense Of(string version, global::java.util.Optional extra, string identifier, string description, string contact, global::java.lang.Iterable modules, string key)
		{
			// Validating path: a null required string throws, and modules is copied into a new
			// immutable list.
			return new JOptJsonLicense(version, extra, identifier, description, contact, modules, key);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
		private static JOptJsonLicense CopyOf(LicenseBase instance)
		{
			// An instance of this class is returned as it is, since it cannot change. Any other
			// LicenseBase is read through its accessors and rebuilt.
			if (instance is JOptJsonLicense)
			{
				return (JOptJsonLicense)instance;
			}
			// Each accessor feeds the matching builder setter, and Title() supplies key. A null
			// required value fails in that setter's requireNonNull. Reference() goes to the
			// Optional overload, so an empty result leaves extra null.
			return ((JsonLicenseBuilder)NewBuilder()).Version(instance.Version()).Extra(instance.Reference()).Identifier(instance.Identifier()).Description(instance.Description()).Contact(instance.Contact())
				.AddModules((global::java.lang.Iterable)(instance.Modules()))
				.Key(instance.Title()).Build();
		}

		[global::IKVM.Attributes.SourceFileAttribute(null)]
		[global::IKVM.Attributes.Implements(new string[] { "com.draravan.jopt.framework.a.a.c$a",
			"com.draravan.jopt.framework.a.a.c$c",
			"com.draravan.jopt.framework.a.a.c$d",
			"com.draravan.jopt.framework.a.a.c$e",
			"com.draravan.jopt.framework.a.a.c$g",
			"com.draravan.jopt.framework.a.a.c$h" })]
		public sealed partial class JsonLicenseBuilder : global::java.lang.Object, IExtraAndModulesStep, IContactStep, IDescriptionStep, IIdentifierStep, IKeyStep, IVersionStep
		{
			// Each required attribute owns one bit in initBits. The five bits sum to 31, the value
			// initBits starts with.
			private const long InitBitVersion = 1L;

			private const long InitBitIdentifier = 2L;

			private const long InitBitDescription = 4L;

			private const long InitBitContact = 8L;

			private const long InitBitKey = 16L;

			// extra is optional, so its set state lives in the separate mask optBits and never
			// blocks Build.
			private const long OptBitExtra = 1L;

			// A bit that is still set marks a required attribute not given yet. Setters clear
			// their bit, and Build needs the whole mask to be 0.
			private long initBits;

			// The OptBitExtra bit records that extra was assigned, which makes a second assignment
			// fail even when the first stored null.
			private long optBits;

			// The builder's fields stay null until their setters run. Build uses the required ones
			// only after the bit mask has confirmed them; extra may legitimately stay null.
			[global::javax.annotation.Nullable(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })]
			private string version;

			[global::javax.annotation.Nullable(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })]
			private string extra;

			[global::javax.annotation.Nullable(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })]
			private string identifier;

			[global::javax.annotation.Nullable(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })]
			private string description;

			[global::javax.annotation.Nullable(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })]
			private string contact;

			[global::javax.annotation.Nullable(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })]
			private string key;

			// The licence modules collected so far; Build hands their immutable list on.
			private global::com.google.common.collect.ImmutableList.Builder n;

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private JsonLicenseBuilder()
			{
				// 31 = 1 | 2 | 4 | 8 | 16, so all five required attributes start as missing, and
				// the module accumulator starts empty.
				initBits = 31L;
				n = global::com.google.common.collect.ImmutableList.builder();
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None })]
			private static void CheckNotIsSet(bool isSet, string name)
			{
				// Keeps each attribute to a single assignment. A repeated call throws an
				// IllegalStateException with the attribute name appended, for example ending
				// "already set: version".
				if (isSet)
				{
					string message = global::java.lang.String.instancehelper_concat("Builder of JOptJsonLicense is strict, attribute is already set: ", name);
					throw new global::java.lang.IllegalStateException(message);
				}
			}

			private bool IsExtraSet()
			{
				// A set bit in optBits means extra was given. This is the opposite sense from
				// initBits, where a cleared bit means given.
				if ((optBits & OptBitExtra) != 0)
				{
					return true;
				}
				return false;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Signature("(Ljava/lang/Iterable<+Lcom/draravan/jopt/framework/a/a/g;>;)Lcom/draravan/jopt/framework/a/a/c$b;")]
			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
			public JsonLicenseBuilder AddModules(global::java.lang.Iterable elements)
			{
				// Appends the elements in iteration order and may be called any number of times.
				// Modules take no part in the strictness check, so repeated calls accumulate
				// instead of failing. Guava's builder rejects null elements.
				n.addAll(elements);
				return this;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
			[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "version" })]
			public JsonLicenseBuilder Version(string version)
			{
				// The check runs before the store, so a second call throws and leaves the first
				// value in place.
				CheckNotIsSet(IsVersionSet(), "version");
				this.version = (string)global::java.util.Objects.requireNonNull(version, "version");
				// -2L is ~1L, which clears only InitBitVersion; for example, 31 becomes 30.
				initBits &= -2L;
				return this;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Signature("(Ljava/util/Optional<Ljava/lang/String;>;)Lcom/draravan/jopt/framework/a/a/c$b;")]
			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
			[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "extra" })]
			public JsonLicenseBuilder Extra(global::java.util.Optional extra)
			{
				// The Optional overload: orElse(null) turns an empty Optional into a null value,
				// yet optBits is still marked, so extra counts as set.
				CheckNotIsSet(IsExtraSet(), "extra");
				this.extra = (string)extra.orElse(null);
				optBits |= 1L;
				return this;
			}

			private bool IsVersionSet()
			{
				// A cleared bit means the attribute has been given.
				if ((initBits & InitBitVersion) == 0)
				{
					return true;
				}
				return false;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
			[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "identifier" })]
			public JsonLicenseBuilder Identifier(string identifier)
			{
				// Rejects a second identifier before any state changes.
				CheckNotIsSet(IsIdentifierSet(), "identifier");
				this.identifier = (string)global::java.util.Objects.requireNonNull(identifier, "identifier");
				// -3L is ~2L. After version and identifier are both set, initBits is 31 & ~1 & ~2
				// = 28.
				initBits &= -3L;
				return this;
			}

			private bool IsIdentifierSet()
			{
				if ((initBits & InitBitIdentifier) == 0)
				{
					return true;
				}
				return false;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
			[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "description" })]
			public JsonLicenseBuilder Description(string description)
			{
				CheckNotIsSet(IsDescriptionSet(), "description");
				this.description = (string)global::java.util.Objects.requireNonNull(description, "description");
				// -5L is ~4L, which clears InitBitDescription.
				initBits &= -5L;
				return this;
			}

			private bool IsDescriptionSet()
			{
				if ((initBits & InitBitDescription) == 0)
				{
					return true;
				}
				return false;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
			[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "contact" })]
			public JsonLicenseBuilder Contact(string contact)
			{
				CheckNotIsSet(IsContactSet(), "contact");
				this.contact = (string)global::java.util.Objects.requireNonNull(contact, "contact");
				// -9L is ~8L, which clears InitBitContact.
				initBits &= -9L;
				return this;
			}

			private bool IsContactSet()
			{
				if ((initBits & InitBitContact) == 0)
				{
					return true;
				}
				return false;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
			[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "key" })]
			public JsonLicenseBuilder Key(string key)
			{
				CheckNotIsSet(IsKeySet(), "key");
				this.key = (string)global::java.util.Objects.requireNonNull(key, "key");
				// -17L is ~16L, which clears InitBitKey. Once all five required setters have run,
				// initBits is 0.
				initBits &= -17L;
				return this;
			}

			private bool IsKeySet()
			{
				if ((initBits & InitBitKey) == 0)
				{
					return true;
				}
				return false;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private string FormatRequiredAttributesMessage()
			{
				// Collects the missing names in the fixed order version, identifier, description,
				// contact, key. With initBits at 28 the message ends with the list text
				// "[description, contact, key]".
				global::java.util.ArrayList missing = new global::java.util.ArrayList();
				if (!IsVersionSet())
				{
					((global::java.util.List)missing).add("version");
				}
				if (!IsIdentifierSet())
				{
					((global::java.util.List)missing).add("identifier");
				}
				if (!IsDescriptionSet())
				{
					((global::java.util.List)missing).add("description");
				}
				if (!IsContactSet())
				{
					((global::java.util.List)missing).add("contact");
				}
				if (!IsKeySet())
				{
					((global::java.util.List)missing).add("key");
				}
				// String.valueOf on an ArrayList renders the names in brackets, separated by
				// commas.
				return global::java.lang.String.instancehelper_concat("Cannot build JOptJsonLicense, some of required attributes are not set ", global::java.lang.String.valueOf(missing));
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
			private JsonLicenseBuilder Extra(string extra)
			{
				// Unlike the Optional overload, this one rejects null, so an extra set through it
				// always has a value.
				CheckNotIsSet(IsExtraSet(), "extra");
				this.extra = (string)global::java.util.Objects.requireNonNull(extra, "extra");
				optBits |= 1L;
				return this;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
			private JsonLicenseBuilder AddModule(IDispatcher element)
			{
				// Adds one element to the accumulated modules and, like AddModules, does not count
				// toward strictness.
				n.add(element);
				return this;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
			private JsonLicenseBuilder AddModules(params IDispatcher[] elements)
			{
				n.add(elements);
				return this;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public JOptJsonLicense Build()
			{
				// Any remaining bit means a required attribute is missing. The exception message
				// lists every missing attribute, not just the first one found.
				if (initBits != 0)
				{
					throw new global::java.lang.IllegalStateException(FormatRequiredAttributesMessage());
				}
				// The immutable module list is produced here. The builder is not reset, so calling
				// Build again returns another instance equal to the first.
				return new JOptJsonLicense(null, version, extra, identifier, description, contact, n.build(), key);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private void CheckRequiredAttributes()
			{
				// The same completeness check as Build, but without constructing anything.
				if (initBits != 0)
				{
					string message = FormatRequiredAttributesMessage();
					throw new global::java.lang.IllegalStateException(message);
				}
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			public IDescriptionStep WithIdentifier(string str)
			{
				// The staged interface methods below forward to the same setters and keep the same
				// runtime checks. Through the interface types, callers can only follow the order
				// version, identifier, description, contact, key, then extra and modules in any
				// order, then Build.
				return this.Identifier(str);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			public IExtraAndModulesStep WithKey(string str)
			{
				// After key the chain reaches IExtraAndModulesStep, the only stage that offers
				// Build.
				return this.Key(str);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			public IExtraAndModulesStep WithModules(global::java.lang.Iterable elements)
			{
				// Forwards to AddModules, so repeated calls keep appending.
				return this.AddModules(elements);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			public IIdentifierStep WithVersion(string str)
			{
				// Entry point of the staged chain; it moves to the identifier step.
				return this.Version(str);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			public IExtraAndModulesStep WithModules(params IDispatcher[] arr)
			{
				n.add(arr);
				return this;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			public IExtraAndModulesStep WithModule(IDispatcher element)
			{
				// Adds a single module and stays on the same stage, so further modules or extra
				// can follow.
				n.add(element);
				return this;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			public IExtraAndModulesStep WithExtra(global::java.util.Optional extra)
			{
				// Forwards to the Optional overload, where an empty Optional still marks extra as
				// set.
				return this.Extra(extra);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			public IExtraAndModulesStep WithExtra(string str)
			{
				// Same behaviour as the private string overload of Extra: rejects null and allows
				// only one assignment.
				CheckNotIsSet(IsExtraSet(), "extra");
				this.extra = (string)global::java.util.Objects.requireNonNull(str, "extra");
				optBits |= 1L;
				return this;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			public IContactStep WithDescription(string str)
			{
				// Moves the chain from the description step to the contact step.
				return this.Description(str);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			public IKeyStep WithContact(string str)
			{
				// Moves the chain from the contact step to the key step.
				return this.Contact(str);
			}

			// Used by NewBuilder. The marker value is ignored, and construction runs the private
			// constructor's initialisation.
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Synthetic)]
			internal JsonLicenseBuilder(byte marker)
				: this()
			{
			}
		}

		[global::System.Obsolete]
		[global::IKVM.Attributes.SourceFileAttribute(null)]
		[global::java.lang.Deprecated(new object[] { (byte)64, "Ljava/lang/Deprecated;" })]
		[global::com.fasterxml.jackson.databind.annotation.JsonDeserialize(new object[] { (byte)64, "Lcom/fasterxml/jackson/databind/annotation/JsonDeserialize;" })]
		[global::com.fasterxml.jackson.annotation.JsonAutoDetect(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonAutoDetect;", "fieldVisibility", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonAutoDetect+Visibility, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "NONE" } })]
		internal sealed class JsonLicenseData : LicenseBase
		{
			// Each string field stays null when the JSON omits its property, and FromJsonData
			// treats null as not given.
			[global::javax.annotation.Nullable(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })]
			internal string version;

			// Defaults to Optional.empty(). extraSet, rather than this field, tells FromJsonData
			// whether the property was assigned.
			[global::IKVM.Attributes.Signature("Ljava/util/Optional<Ljava/lang/String;>;")]
			[global::javax.annotation.Nullable(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })]
			internal global::java.util.Optional extra;

			// Becomes true only after SetExtra receives a non-null Optional.
			internal bool extraSet;

			[global::javax.annotation.Nullable(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })]
			internal string identifier;

			[global::javax.annotation.Nullable(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })]
			internal string description;

			[global::javax.annotation.Nullable(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })]
			internal string contact;

			[global::IKVM.Attributes.Signature("Lcom/google/common/collect/ImmutableList<Lcom/draravan/jopt/framework/a/a/g;>;")]
			[global::javax.annotation.Nullable(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })]
			internal global::com.google.common.collect.ImmutableList modules;

			[global::javax.annotation.Nullable(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })]
			internal string key;

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal JsonLicenseData()
			{
				// The defaults keep absent properties from showing up as null: extra is an empty
				// Optional and modules an empty list.
				extra = global::java.util.Optional.empty();
				modules = global::com.google.common.collect.ImmutableList.of();
			}

			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
			[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "version" })]
			private void SetVersion(string version)
			{
				// Field auto-detection is off, so Jackson binds properties through these
				// JsonProperty setters, using the same names the outer class serializes.
				this.version = version;
			}

			[global::IKVM.Attributes.Signature("(Ljava/util/Optional<Ljava/lang/String;>;)V")]
			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
			[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "extra" })]
			private void SetExtra(global::java.util.Optional extra)
			{
				this.extra = extra;
				// A null Optional leaves extraSet false, so FromJsonData handles it like an absent
				// property.
				extraSet = extra != null;
			}

			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
			[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "identifier" })]
			private void SetIdentifier(string identifier)
			{
				this.identifier = identifier;
			}

			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
			[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "description" })]
			private void SetDescription(string description)
			{
				this.description = description;
			}

			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
			[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "contact" })]
			private void SetContact(string contact)
			{
				this.contact = contact;
			}

			[global::IKVM.Attributes.Signature("(Lcom/google/common/collect/ImmutableList<Lcom/draravan/jopt/framework/a/a/g;>;)V")]
			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
			[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "modules" })]
			private void SetModules(global::com.google.common.collect.ImmutableList modules)
			{
				this.modules = modules;
			}

			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
			[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "key" })]
			private void SetKey(string key)
			{
				this.key = key;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public sealed override string Version()
			{
				// This type only carries values for FromJsonData, which reads its fields directly.
				// The LicenseBase accessors all throw UnsupportedOperationException.
				throw new global::java.lang.UnsupportedOperationException();
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
			public sealed override global::java.util.Optional Reference()
			{
				// Throws; FromJsonData reads extra and extraSet directly instead.
				throw new global::java.lang.UnsupportedOperationException();
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public sealed override string Identifier()
			{
				throw new global::java.lang.UnsupportedOperationException();
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public sealed override string Description()
			{
				throw new global::java.lang.UnsupportedOperationException();
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public sealed override string Contact()
			{
				throw new global::java.lang.UnsupportedOperationException();
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Signature("()Lcom/google/common/collect/ImmutableList<Lcom/draravan/jopt/framework/a/a/g;>;")]
			public sealed override global::com.google.common.collect.ImmutableList Modules()
			{
				// Throws; FromJsonData reads the modules field directly instead.
				throw new global::java.lang.UnsupportedOperationException();
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public sealed override string Title()
			{
				// Throws; FromJsonData reads the key field directly instead.
				throw new global::java.lang.UnsupportedOperationException();
			}
		}

		[global::IKVM.Attributes.SourceFileAttribute(null)]
		public interface IExtraAndModulesStep
		{
			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
			IExtraAndModulesStep WithExtra(string extra);

			[global::IKVM.Attributes.Signature("(Ljava/util/Optional<Ljava/lang/String;>;)Lcom/draravan/jopt/framework/a/a/c$a;")]
			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
			IExtraAndModulesStep WithExtra(global::java.util.Optional extra);

			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
			IExtraAndModulesStep WithModule(IDispatcher element);

			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
			IExtraAndModulesStep WithModules(params IDispatcher[] elements);

			[global::IKVM.Attributes.Signature("(Ljava/lang/Iterable<+Lcom/draravan/jopt/framework/a/a/g;>;)Lcom/draravan/jopt/framework/a/a/c$a;")]
			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
			IExtraAndModulesStep WithModules(global::java.lang.Iterable elements);

			/// <summary>
			/// Throws IllegalStateException if a required attribute was set through something other
			/// than this chain's steps and is still missing.
			/// </summary>
			JOptJsonLicense Build();
		}

		[global::IKVM.Attributes.SourceFileAttribute(null)]
		public interface IContactStep
		{
			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
			IKeyStep WithContact(string contact);
		}

		[global::IKVM.Attributes.SourceFileAttribute(null)]
		public interface IDescriptionStep
		{
			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
			IContactStep WithDescription(string description);
		}

		[global::IKVM.Attributes.SourceFileAttribute(null)]
		public interface IIdentifierStep
		{
			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
			IDescriptionStep WithIdentifier(string identifier);
		}

		[global::IKVM.Attributes.SourceFileAttribute(null)]
		public interface IKeyStep
		{
			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
			IExtraAndModulesStep WithKey(string key);
		}

		[global::IKVM.Attributes.SourceFileAttribute(null)]
		public interface IVersionStep
		{
			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
			IIdentifierStep WithVersion(string version);
		}
	}
}
