// Stand-in for java.util.Optional, OptionalInt, OptionalLong and OptionalDouble (Java class
// library): value-or-empty holders with Java's of/ofNullable/empty, get/orElse*
// (NoSuchElementException "No value present"), map/ifPresent, and
// equals/hashCode/toString ("Optional[x]", "Optional.empty").
using System;

namespace java.util
{
    [Serializable]
    public sealed class Optional : global::java.lang.Object
    {
        private static readonly Optional EMPTY = new Optional(null);
        private readonly object value;

        private Optional(object value)
        {
            this.value = value;
        }

        public static Optional empty()
        {
            return EMPTY;
        }

        public static Optional of(object value)
        {
            return new Optional(JU.RequireNonNull(value));
        }

        public static Optional ofNullable(object value)
        {
            return value == null ? EMPTY : new Optional(value);
        }

        public object get()
        {
            if (value == null)
            {
                throw new NoSuchElementException("No value present");
            }
            return value;
        }

        public bool isPresent()
        {
            return value != null;
        }

        public bool isEmpty()
        {
            return value == null;
        }

        public void ifPresent(global::java.util.function.Consumer action)
        {
            if (value != null)
            {
                action.accept(value);
            }
        }

        public Optional map(global::java.util.function.Function mapper)
        {
            JU.RequireNonNull(mapper);
            return value == null ? EMPTY : ofNullable(mapper.apply(value));
        }

        public object orElse(object other)
        {
            return value ?? other;
        }

        public object orElseGet(global::java.util.function.Supplier supplier)
        {
            return value ?? supplier.get();
        }

        public override bool equals(object obj)
        {
            return ReferenceEquals(this, obj) || (obj is Optional o && JU.Eq(value, o.value));
        }

        public override int hashCode()
        {
            return JU.Hash(value);
        }

        public override string toString()
        {
            return value == null ? "Optional.empty" : "Optional[" + JU.Str(value) + "]";
        }
    }

    [Serializable]
    public sealed class OptionalInt : global::java.lang.Object
    {
        private static readonly OptionalInt EMPTY = new OptionalInt(false, 0);
        private readonly bool present;
        private readonly int value;

        private OptionalInt(bool present, int value)
        {
            this.present = present;
            this.value = value;
        }

        public static OptionalInt empty()
        {
            return EMPTY;
        }

        public static OptionalInt of(int value)
        {
            return new OptionalInt(true, value);
        }

        public int getAsInt()
        {
            if (!present)
            {
                throw new NoSuchElementException("No value present");
            }
            return value;
        }

        public bool isPresent()
        {
            return present;
        }

        public bool isEmpty()
        {
            return !present;
        }

        public void ifPresent(global::java.util.function.IntConsumer action)
        {
            if (present)
            {
                action.accept(value);
            }
        }

        public override bool equals(object obj)
        {
            return ReferenceEquals(this, obj) || (obj is OptionalInt o && o.present == present && o.value == value);
        }

        public override int hashCode()
        {
            return present ? value : 0;
        }

        public override string toString()
        {
            return present ? "OptionalInt[" + JU.Str(value) + "]" : "OptionalInt.empty";
        }
    }

    [Serializable]
    public sealed class OptionalLong : global::java.lang.Object
    {
        private static readonly OptionalLong EMPTY = new OptionalLong(false, 0);
        private readonly bool present;
        private readonly long value;

        private OptionalLong(bool present, long value)
        {
            this.present = present;
            this.value = value;
        }

        public static OptionalLong empty()
        {
            return EMPTY;
        }

        public static OptionalLong of(long value)
        {
            return new OptionalLong(true, value);
        }

        public long getAsLong()
        {
            if (!present)
            {
                throw new NoSuchElementException("No value present");
            }
            return value;
        }

        public bool isPresent()
        {
            return present;
        }

        public bool isEmpty()
        {
            return !present;
        }

        public long orElse(long other)
        {
            return present ? value : other;
        }

        public override bool equals(object obj)
        {
            return ReferenceEquals(this, obj) || (obj is OptionalLong o && o.present == present && o.value == value);
        }

        public override int hashCode()
        {
            return present ? (int)(value ^ (long)((ulong)value >> 32)) : 0;
        }

        public override string toString()
        {
            return present ? "OptionalLong[" + JU.Str(value) + "]" : "OptionalLong.empty";
        }
    }

    [Serializable]
    public sealed class OptionalDouble : global::java.lang.Object
    {
        private static readonly OptionalDouble EMPTY = new OptionalDouble(false, 0);
        private readonly bool present;
        private readonly double value;

        private OptionalDouble(bool present, double value)
        {
            this.present = present;
            this.value = value;
        }

        public static OptionalDouble empty()
        {
            return EMPTY;
        }

        public static OptionalDouble of(double value)
        {
            return new OptionalDouble(true, value);
        }

        public double getAsDouble()
        {
            if (!present)
            {
                throw new NoSuchElementException("No value present");
            }
            return value;
        }

        public bool isPresent()
        {
            return present;
        }

        public bool isEmpty()
        {
            return !present;
        }

        public double orElse(double other)
        {
            return present ? value : other;
        }

        public override bool equals(object obj)
        {
            return ReferenceEquals(this, obj) || (obj is OptionalDouble o && o.present == present && JUNum.DoubleBits(o.value) == JUNum.DoubleBits(value));
        }

        public override int hashCode()
        {
            if (!present)
            {
                return 0;
            }
            long bits = JUNum.DoubleBits(value);
            return (int)(bits ^ (long)((ulong)bits >> 32));
        }

        public override string toString()
        {
            return present ? "OptionalDouble[" + JU.Str(value) + "]" : "OptionalDouble.empty";
        }
    }
}
