/*
 * Holds an immutable license made of two required LocalDate values, an issue date and an expiry
 * date. Instances come from Of, from DueDateLicenseBuilder, or from Jackson. Jackson first fills a
 * DueDateLicenseJson holder through its "creation" and "due" setters. The delegating FromJson
 * creator then copies the non-null values into a builder and builds. The builder records in a bit
 * mask which attributes are still missing, refuses a second set of either one, and fails in Build
 * until both are set. The three step interfaces give callers a fixed order: creation, then due,
 * then build.
 */
namespace com.draravan.jopt.framework.Licensing.DueDate
{
    using System.ComponentModel;
    using com.fasterxml.jackson.annotation;
    using com.fasterxml.jackson.databind.annotation;
    using com.google.common.@base;
    using java.lang;
    using java.time;
    using java.util;
    using javax.annotation;
    using Object = java.lang.Object;

    [ParametersAreNonnullByDefault(new object[]
    {
        (byte)64,
        "Ljavax/annotation/ParametersAreNonnullByDefault;"
    })]
    [CheckReturnValue(new object[]
    {
        (byte)64,
        "Ljavax/annotation/CheckReturnValue;"
    })]
    public sealed class DueDateLicense : ExpiringLicense
    {
        // Issue date, exposed by IssueDate and serialized under "creation"; together with dueDate
        // it is the whole value used by equals, hashCode and toString.
        private readonly LocalDate creationDate;

        // Expiry date, exposed by ExpiryDate and serialized under "due".
        private readonly LocalDate dueDate;

        // Ignores @outer and forwards to the unchecked constructor; Build passes null for it and
        // relies on the builder having already rejected null dates.
        internal DueDateLicense(DueDateLicense @outer, LocalDate _creation, LocalDate _due) : this(_creation, _due, default)
        {
        }

        // Checked constructor used by Of: a null for either date throws NullPointerException
        // naming "creation" or "due".
        private DueDateLicense(LocalDate creation, LocalDate due)
        {
            creationDate = (LocalDate)Objects.requireNonNull(creation, "creation");
            dueDate = (LocalDate)Objects.requireNonNull(due, "due");
        }

        // Unchecked constructor in which the byte only tells it apart from the checked one; the
        // first argument becomes creationDate and the second dueDate, whatever the parameter names
        // say. Callers reject nulls themselves, as CopyWithCreation, CopyWithDue and Build do.
        private DueDateLicense(LocalDate original, LocalDate creation, byte due)
        {
            creationDate = original;
            dueDate = creation;
        }

        // Returns the builder typed as ICreationStep so staged callers start at the creation step;
        // FromJson and CopyOf cast it back to call the concrete setters directly.
        private static ICreationStep NewBuilder()
        {
            return new DueDateLicenseBuilder((byte)0);
        }

        [JsonProperty(new object[]
        {
            (byte)64,
            "Lcom/fasterxml/jackson/annotation/JsonProperty;",
            "value",
            "creation"
        })]
        public sealed override LocalDate IssueDate()
        {
            return creationDate;
        }

        [JsonProperty(new object[]
        {
            (byte)64,
            "Lcom/fasterxml/jackson/annotation/JsonProperty;",
            "value",
            "due"
        })]
        public sealed override LocalDate ExpiryDate()
        {
            return dueDate;
        }

        // Returns this only when value is the very same object (a reference check, not equals), so
        // an equal but distinct date still yields a new instance; otherwise rejects null and
        // copies with dueDate kept.
        private DueDateLicense CopyWithCreation(LocalDate value)
        {
            if ((object)creationDate == (object)value)
            {
                return this;
            }

            value = (LocalDate)Objects.requireNonNull(value, "creation");
            return new DueDateLicense(value, dueDate, (byte)0);
        }

        // Same pattern as CopyWithCreation for the due date, keeping creationDate.
        private DueDateLicense CopyWithDue(LocalDate value)
        {
            if ((object)dueDate == (object)value)
            {
                return this;
            }

            value = (LocalDate)Objects.requireNonNull(value, "due");
            return new DueDateLicense(creationDate, value, (byte)0);
        }

        // Identity short-cut first; after that any DueDateLicense with equal dates matches, and
        // null or another type gives false.
        public sealed override bool equals([Nullable(new object[]
        {
            (byte)64,
            "Ljavax/annotation/Nullable;"
        })] object another)
        {
            if ((object)this == another)
            {
                return true;
            }

            return another is DueDateLicense && EqualTo((DueDateLicense)another);
        }

        private bool EqualTo(DueDateLicense another)
        {
            return creationDate.equals(another.creationDate) && dueDate.equals(another.dueDate);
        }

        // Computes h = h * 33 + field from a seed of 5381, wrapping on int overflow: the first
        // step gives 177573 plus the creation hash, and that result is then multiplied by 33 and
        // the due hash is added.
        public sealed override int hashCode()
        {
            int h = 5381;
            h += (h << 5) + creationDate.hashCode();
            h += (h << 5) + dueDate.hashCode();
            return h;
        }

        // Prints both dates under the labels creation and due; omitNullValues drops a null one.
        public sealed override string toString()
        {
            return MoreObjects.toStringHelper("DueDateLimitationLicenseModule").omitNullValues().add("creation", creationDate).add("due", dueDate).toString();
        }

        // Jackson's delegating creator: Jackson binds the whole JSON value into a
        // DueDateLicenseJson first, then this turns it into a license.
        [global::System.Obsolete]
        [Deprecated(new object[]
        {
            (byte)64,
            "Ljava/lang/Deprecated;"
        })]
        [JsonCreator(new object[]
        {
            (byte)64,
            "Lcom/fasterxml/jackson/annotation/JsonCreator;",
            "mode",
            new object[]
            {
                (byte)101,
                "Lcom/fasterxml/jackson/annotation/JsonCreator$Mode;",
                "DELEGATING"
            }
        })]
        private static DueDateLicense FromJson(DueDateLicenseJson json)
        {
            DueDateLicenseBuilder duedatelimitationlicensemodule_builder = (DueDateLicenseBuilder)NewBuilder();
            // Null values from the holder are skipped rather than passed on, so a missing JSON
            // field surfaces as Build's missing-attribute IllegalStateException instead of a
            // NullPointerException.
            if (json.JsonCreation != null)
            {
                duedatelimitationlicensemodule_builder.SetCreation(json.JsonCreation);
            }

            if (json.JsonDue != null)
            {
                duedatelimitationlicensemodule_builder.SetDue(json.JsonDue);
            }

            return duedatelimitationlicensemodule_builder.Build();
        }

        // Creates the license straight through the checked constructor, bypassing the builder's
        // duplicate and missing checks; a null date still throws.
        private static DueDateLicense Of(LocalDate creation, LocalDate due)
        {
            return new DueDateLicense(creation, due);
        }

        // Returns the argument itself when it is already a DueDateLicense; otherwise reads its two
        // dates into a builder, so a null date from the source throws NullPointerException in the
        // setter.
        private static DueDateLicense CopyOf(ExpiringLicense instance)
        {
            if (instance is DueDateLicense)
            {
                return (DueDateLicense)instance;
            }

            return ((DueDateLicenseBuilder)NewBuilder()).SetCreation(instance.IssueDate()).SetDue(instance.ExpiryDate()).Build();
        }

        // Mutable assembler that implements all three step interfaces; each setter changes this
        // same object and returns it.
        public sealed class DueDateLicenseBuilder : Object, IBuildStep, ICreationStep, IDueStep
        {
            private const long InitBitCreation = 1L;

            private const long InitBitDue = 2L;

            /// <summary>
            /// Bit mask of attributes not yet set, with bit 1 for creation and bit 2 for due; it
            /// starts at 3 and Build requires 0.
            /// </summary>
            private long initBits;

            [Nullable(new object[]
            {
                (byte)64,
                "Ljavax/annotation/Nullable;"
            })]
            private LocalDate creation;

            [Nullable(new object[]
            {
                (byte)64,
                "Ljavax/annotation/Nullable;"
            })]
            private LocalDate due;

            private DueDateLicenseBuilder()
            {
                initBits = 3L;
            }

            [JsonProperty(new object[]
            {
                (byte)64,
                "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                "value",
                "creation"
            })]
            public DueDateLicenseBuilder SetCreation(LocalDate creation)
            {
                // Throws before touching any state if creation was already set, so the first value
                // is never overwritten.
                CheckNotIsSet(CreationIsSet(), "creation");
                this.creation = (LocalDate)Objects.requireNonNull(creation, "creation");
                // -2 has every bit but bit 1 set, so this clears only the creation bit: 3 becomes
                // 2, and 1 becomes 0.
                initBits &= -2L;
                return this;
            }

            private static void CheckNotIsSet(bool isSet, string name)
            {
                if (isSet)
                {
                    var text = "Builder of DueDateLimitationLicenseModule is strict, attribute is already set: ";
                    string value = name;
                    throw new IllegalStateException(text + value);
                }
            }

            private bool CreationIsSet()
            {
                // A cleared bit means the attribute has been set.
                return (initBits & 1L) == 0L;
            }

            [JsonProperty(new object[]
            {
                (byte)64,
                "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                "value",
                "due"
            })]
            public DueDateLicenseBuilder SetDue(LocalDate due)
            {
                // Same strict check as SetCreation, so a second due throws IllegalStateException.
                CheckNotIsSet(DueIsSet(), "due");
                this.due = (LocalDate)Objects.requireNonNull(due, "due");
                // -3 clears only bit 2: 3 becomes 1, and 2 becomes 0.
                initBits &= -3L;
                return this;
            }

            private bool DueIsSet()
            {
                return (initBits & 2L) == 0L;
            }

            private string FormatRequiredAttributesMessage()
            {
                var arraylist = new ArrayList();
                if (!CreationIsSet())
                {
                    ((List)arraylist).add("creation");
                }

                if (!DueIsSet())
                {
                    ((List)arraylist).add("due");
                }

                return "Cannot build DueDateLimitationLicenseModule, some of required attributes are not set " + java.lang.String.valueOf(arraylist);
            }

            public DueDateLicense Build()
            {
                // Example: if only SetCreation was called, initBits is 2, the list holds just due,
                // and the message ends with [due].
                if (initBits != 0L)
                {
                    var array = new ArrayList();
                    if (!CreationIsSet())
                    {
                        ((List)array).add("creation");
                    }

                    if (!DueIsSet())
                    {
                        ((List)array).add("due");
                    }

                    string value = "Cannot build DueDateLimitationLicenseModule, some of required attributes are not set " + java.lang.String.valueOf(array);
                    throw new IllegalStateException(value);
                }

                // Both bits are clear here, so both fields have passed requireNonNull and the
                // unchecked constructor is enough.
                return new DueDateLicense(null, creation, due);
            }

            private void CheckRequiredAttributes()
            {
                if (initBits != 0L)
                {
                    string value = FormatRequiredAttributesMessage();
                    throw new IllegalStateException(value);
                }
            }

            /// <summary>
            /// Step-interface form of SetDue, hidden from editor completion; returning the builder
            /// as IBuildStep leaves Build as the next call.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public IBuildStep WithDue(LocalDate ld)
            {
                return SetDue(ld);
            }

            /// <summary>
            /// Step-interface form of SetCreation; the result typed as IDueStep forces due to come
            /// next.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public IDueStep WithCreation(LocalDate ld)
            {
                return SetCreation(ld);
            }

            internal DueDateLicenseBuilder(byte f) : this()
            {
            }
        }

        // Holder for Jackson only: with field auto-detection off it binds only through the two
        // annotated setters, and its date getters throw UnsupportedOperationException, so it only
        // feeds FromJson.
        [global::System.Obsolete]
        [Deprecated(new object[]
        {
            (byte)64,
            "Ljava/lang/Deprecated;"
        })]
        [JsonDeserialize(new object[]
        {
            (byte)64,
            "Lcom/fasterxml/jackson/databind/annotation/JsonDeserialize;"
        })]
        [JsonTypeInfo(new object[]
        {
            (byte)64,
            "Lcom/fasterxml/jackson/annotation/JsonTypeInfo;",
            "use",
            new object[]
            {
                (byte)101,
                "Lcom/fasterxml/jackson/annotation/JsonTypeInfo$Id;",
                "NONE"
            }
        })]
        [JsonAutoDetect(new object[]
        {
            (byte)64,
            "Lcom/fasterxml/jackson/annotation/JsonAutoDetect;",
            "fieldVisibility",
            new object[]
            {
                (byte)101,
                "Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Visibility;",
                "NONE"
            }
        })]
        internal sealed class DueDateLicenseJson : ExpiringLicense
        {
            // Null when the JSON has no creation value.
            [Nullable(new object[]
            {
                (byte)64,
                "Ljavax/annotation/Nullable;"
            })]
            internal LocalDate JsonCreation;

            // Null when the JSON has no due value.
            [Nullable(new object[]
            {
                (byte)64,
                "Ljavax/annotation/Nullable;"
            })]
            internal LocalDate JsonDue;

            internal DueDateLicenseJson()
            {
            }

            [JsonProperty(new object[]
            {
                (byte)64,
                "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                "value",
                "creation"
            })]
            private void SetCreation(LocalDate creation)
            {
                JsonCreation = creation;
            }

            [JsonProperty(new object[]
            {
                (byte)64,
                "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                "value",
                "due"
            })]
            private void SetDue(LocalDate due)
            {
                JsonDue = due;
            }

            public sealed override LocalDate IssueDate()
            {
                throw new UnsupportedOperationException();
            }

            public sealed override LocalDate ExpiryDate()
            {
                throw new UnsupportedOperationException();
            }
        }

        public interface IBuildStep
        {
            DueDateLicense Build();
        }

        // Entry step returned by NewBuilder: set creation, then due, then build.
        public interface ICreationStep
        {
            IDueStep WithCreation(LocalDate creation);
        }

        public interface IDueStep
        {
            IBuildStep WithDue(LocalDate due);
        }
    }
}
