// Stand-in helper for java.util.function (no Java counterpart): delegate-backed implementations of the
// functional interfaces, used for the composed functions the default methods return and by the stream
// stand-ins; internal, so every stand-in of this assembly may use them.
using System;

namespace java.util.function
{
    internal static class FnUtil
    {
        // Objects.requireNonNull: NullPointerException on null, as Java's default methods do.
        internal static T requireNonNull<T>(T value)
        {
            if (value == null)
            {
                throw new java.lang.NullPointerException();
            }
            return value;
        }
    }

    internal sealed class FnFunction : Function
    {
        private readonly Func<object, object> f;
        internal FnFunction(Func<object, object> f) { this.f = f; }
        public object apply(object t) => f(t);
    }

    internal sealed class FnBiFunction : BiFunction
    {
        private readonly Func<object, object, object> f;
        internal FnBiFunction(Func<object, object, object> f) { this.f = f; }
        public object apply(object t, object u) => f(t, u);
    }

    internal sealed class FnBinaryOperator : BinaryOperator
    {
        private readonly Func<object, object, object> f;
        internal FnBinaryOperator(Func<object, object, object> f) { this.f = f; }
        public object apply(object t, object u) => f(t, u);
    }

    internal sealed class FnPredicate : Predicate
    {
        private readonly Func<object, bool> f;
        internal FnPredicate(Func<object, bool> f) { this.f = f; }
        public bool test(object t) => f(t);
    }

    internal sealed class FnBiPredicate : BiPredicate
    {
        private readonly Func<object, object, bool> f;
        internal FnBiPredicate(Func<object, object, bool> f) { this.f = f; }
        public bool test(object t, object u) => f(t, u);
    }

    internal sealed class FnIntPredicate : IntPredicate
    {
        private readonly Func<int, bool> f;
        internal FnIntPredicate(Func<int, bool> f) { this.f = f; }
        public bool test(int v) => f(v);
    }

    internal sealed class FnDoublePredicate : DoublePredicate
    {
        private readonly Func<double, bool> f;
        internal FnDoublePredicate(Func<double, bool> f) { this.f = f; }
        public bool test(double v) => f(v);
    }

    internal sealed class FnConsumer : Consumer
    {
        private readonly Action<object> f;
        internal FnConsumer(Action<object> f) { this.f = f; }
        public void accept(object t) => f(t);
    }

    internal sealed class FnBiConsumer : BiConsumer
    {
        private readonly Action<object, object> f;
        internal FnBiConsumer(Action<object, object> f) { this.f = f; }
        public void accept(object t, object u) => f(t, u);
    }

    internal sealed class FnIntConsumer : IntConsumer
    {
        private readonly Action<int> f;
        internal FnIntConsumer(Action<int> f) { this.f = f; }
        public void accept(int v) => f(v);
    }

    internal sealed class FnSupplier : Supplier
    {
        private readonly Func<object> f;
        internal FnSupplier(Func<object> f) { this.f = f; }
        public object get() => f();
    }
}
