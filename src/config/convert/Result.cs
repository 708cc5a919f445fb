/*
 * Holds either one non-null value or a non-empty list of error messages, and branches on which one
 * it holds only through match, where each subclass calls exactly one of two callbacks. The nested
 * private Function classes are those callbacks: each one captures what a later step needs and then
 * forwards to a private static or instance helper. Single results chain through map and flatMap,
 * which stop at the first failure. The static map overloads combine up to six results and collect
 * the errors of every failing input in argument order. sequence turns a list of results into a
 * result of a list. No mutable state is shared, so calls can come in any order.
 */
using System;

namespace com.draravan.jopt.config.convert
{

    using ImmutableList = com.google.common.collect.ImmutableList;
    using IKVM.Attributes;

    /// <summary>
    /// Result datatype for validating conversions,
    /// implemented as Left/Right Either monad.
    /// <para>
    /// Combination of errors is done with left folding (not parallel)
    /// </para>
    /// </summary>
    [Signature("<R:Ljava/lang/Object;>Ljava/lang/Object;")]
    public abstract class Result : java.lang.Object
    {
        /// <summary>
        /// Contract for subclasses: a success returns its value without touching throwf, while a
        /// failure passes its error list to throwf and throws whatever comes back. The Throws
        /// attribute declares java.lang.Throwable for Java callers, because the generic exception
        /// type E is erased. Callers get the value back as object and must cast it to the element
        /// type recorded in the Signature attribute.
        /// </summary>
        [Signature("<E:Ljava/lang/Throwable;>(Ljava/util/function/Function<Ljava/util/List<Ljava/lang/String;>;TE;>;)TR;^TE;")]
        [Throws(new string[] { "java.lang.Throwable" })]
        public abstract object orThrow(java.util.function.Function throwf);

        /// <summary>
        /// Every other operation in this class is built on this branch point. Exactly one of the
        /// two functions runs: resultf gets the success value, or errorsf gets the error list. Its
        /// return comes back as object for the caller to cast. flatMap, toOption, sequence and the
        /// combining helpers all pass in instances of the private Function classes below.
        /// </summary>
        [Signature("<T:Ljava/lang/Object;>(Ljava/util/function/Function<TR;TT;>;Ljava/util/function/Function<Ljava/util/List<Ljava/lang/String;>;TT;>;)TT;")]
        public abstract object match(java.util.function.Function resultf, java.util.function.Function errorsf);

        /// <summary>
        /// Right side of the result: wraps one value that cannot be null, so toOption can pass it
        /// to Optional.of and the combinators can apply functions to it without null checks.
        /// </summary>
        [Signature("<R:Ljava/lang/Object;>Lcom/draravan/jopt/config/convert/Result<TR;>;")]
        public sealed class Success : com.draravan.jopt.config.convert.Result
        {
            /// <summary>
            /// Assigned once in the constructor and only read afterwards, by orThrow and match.
            /// </summary>
            [Modifiers(Modifiers.Private | Modifiers.Final)]
            [Signature("TR;")]
            private object value;

            /// <summary>
            /// Every success passes through this constructor, whether it comes from success(),
            /// SuccessWrapper, ApplyToValue, ApplyBoth or sequence. So any function output that is
            /// null ends up here.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [Signature("(TR;)V")]
            public Success(object value)
            {
                // A null value is rejected with IllegalStateException. map, ApplyWrapped and the
                // static map overloads therefore fail with this exception when the user function
                // returns null, instead of producing a success that holds null.
                if (value == null)
                    throw new java.lang.IllegalStateException("Value in Result.Success cannot be null");
                this.value = value;
            }

            /// <summary>
            /// throwf is ignored and never dereferenced on this side, so a success returns its
            /// value even if throwf is null.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [Signature("<E:Ljava/lang/Throwable;>(Ljava/util/function/Function<Ljava/util/List<Ljava/lang/String;>;TE;>;)TR;^TE;")]
            [Throws(new string[] { "java.lang.Throwable" })]
            public override object orThrow(java.util.function.Function throwf)
            {
                return this.value;
            }

            /// <summary>
            /// errorsf is never called on a success.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [Signature("<T:Ljava/lang/Object;>(Ljava/util/function/Function<TR;TT;>;Ljava/util/function/Function<Ljava/util/List<Ljava/lang/String;>;TT;>;)TT;")]
            public override object match(java.util.function.Function resultf, java.util.function.Function errorsf)
            {
                // Whatever resultf returns is handed back as is. flatMap relies on this: its
                // resultf is the caller's function, which is expected to return a Result already.
                return resultf.apply(this.value);
            }
        }

        /// <summary>
        /// Public factory for the right side, with the same rule as the constructor: success(null)
        /// throws IllegalStateException. fromOption reaches it through SuccessResultFactory.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Signature("<R:Ljava/lang/Object;>(TR;)Lcom/draravan/jopt/config/convert/Result$Success<TR;>;")]
        public static global::com.draravan.jopt.config.convert.Result.Success success(object result)
        {
            return new global::com.draravan.jopt.config.convert.Result.Success(result);
        }

        /// <summary>
        /// Applies a function that is itself wrapped in resultf to this result's value, and keeps
        /// the errors of both sides. There are four cases. If both succeed, the result is
        /// Success(fn(value)). If only the function side succeeds, this result's errors are kept.
        /// If only this result succeeds, the function side's errors are kept. If both fail, the
        /// function side's errors come first, followed by this result's errors. Example: resultf
        /// Failure["a"] with this Failure["b"] gives Failure["a","b"].
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Signature("<T:Ljava/lang/Object;>(Lcom/draravan/jopt/config/convert/Result<Ljava/util/function/Function<TR;TT;>;>;)Lcom/draravan/jopt/config/convert/Result<TT;>;")]
        public virtual global::com.draravan.jopt.config.convert.Result ApplyWrapped(global::com.draravan.jopt.config.convert.Result resultf)
        {
            // The outer match picks the side of resultf, and ResultApplier or ErrorsApplier then
            // match on this through ApplyFunction or ApplyErrors. Both results are therefore
            // inspected on every path, which is what lets errors from both accumulate instead of
            // stopping at the first one.
            return (global::com.draravan.jopt.config.convert.Result)resultf.match(new ResultApplier(this), new ErrorsApplier(this));
        }

        /// <summary>
        /// Turns a present Optional into a success holding its value, and an empty Optional into a
        /// failure with the single message error.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Signature("<R:Ljava/lang/Object;>(Ljava/util/Optional<TR;>;Ljava/lang/String;)Lcom/draravan/jopt/config/convert/Result<TR;>;")]
        public static global::com.draravan.jopt.config.convert.Result fromOption(java.util.Optional option, string error)
        {
            // failure(error) is an argument to orElse, so the language evaluates it before orElse
            // runs. The Failure object is therefore created even when the option holds a value,
            // and is then discarded. Optional.map only calls SuccessResultFactory when a value is
            // present.
            return (global::com.draravan.jopt.config.convert.Result)option.map(new SuccessResultFactory()).orElse(global::com.draravan.jopt.config.convert.Result.failure(error));
        }

        /// <summary>
        /// Drops any errors. A failure becomes Optional.empty and its messages are lost, while a
        /// success becomes Optional.of(value).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Signature("()Ljava/util/Optional<TR;>;")]
        public virtual java.util.Optional toOption()
        {
            // Optional.of cannot throw here, because a Success never holds null.
            return (java.util.Optional)this.match(new OptionalOfFunction(), new EmptyOptionalFunction());
        }

        /// <summary>
        /// Maps the value inside the result through flatMap: the output of f is wrapped in a new
        /// Success by SuccessWrapper. f must not return null, or the Success constructor throws
        /// IllegalStateException. A failure skips f and passes its errors on. Example:
        /// success(2).map(x -&gt; x + 1) gives Success(3), and failure("e").map(anything) gives
        /// Failure["e"] without calling f.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Signature("<T:Ljava/lang/Object;>(Ljava/util/function/Function<TR;TT;>;)Lcom/draravan/jopt/config/convert/Result<TT;>;")]
        public virtual global::com.draravan.jopt.config.convert.Result map(global::java.util.function.Function f)
        {
            // andThen runs f first and then SuccessWrapper, so the composed function returns a
            // Result, which is the shape flatMap expects from its callback.
            return this.flatMap(f.andThen(new SuccessWrapper()));
        }

        /// <summary>
        /// Public factory for a failure with exactly one message.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Signature("<R:Ljava/lang/Object;>(Ljava/lang/String;)Lcom/draravan/jopt/config/convert/Result$Failure<TR;>;")]
        public static global::com.draravan.jopt.config.convert.Result.Failure failure(string error)
        {
            // Guava's ImmutableList.of gives an immutable one-element list and rejects a null
            // element. failure(null) therefore throws NullPointerException from Guava, rather than
            // the IllegalStateException used by the Failure(string) constructor.
            return new global::com.draravan.jopt.config.convert.Result.Failure(com.google.common.collect.ImmutableList.of(error));
        }

        /// <summary>
        /// Left side of the result: holds a non-empty list of error messages. Its orThrow and match
        /// are sealed overrides.
        /// </summary>
        [Signature("<R:Ljava/lang/Object;>Lcom/draravan/jopt/config/convert/Result<TR;>;")]
        public sealed class Failure : com.draravan.jopt.config.convert.Result
        {
            /// <summary>
            /// Never null and never empty once constructed, because both constructors check or
            /// build it. Every path that joins errors relies on this list holding at least one
            /// message.
            /// </summary>
            [Modifiers(Modifiers.Private | Modifiers.Final)]
            [Signature("Ljava/util/List<Ljava/lang/String;>;")]
            private global::java.util.List errors;

            /// <summary>
            /// Takes a ready-made list of messages. sequence, flatMap and the error-joining helpers
            /// all build failures through this constructor.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [Signature("(Ljava/util/List<Ljava/lang/String;>;)V")]
            public Failure(global::java.util.List errors)
            {
                // The null check has to come first: calling isEmpty on a null list would fail
                // before the intended message could be thrown.
                if (errors == null)
                    throw new java.lang.IllegalStateException("Errors in Result.Failure cannot be null");
                // An empty list is rejected, so a Failure can never exist without at least one
                // message. In sequence this also guarantees that a failing outcome reports
                // something.
                if (errors.isEmpty())
                    throw new java.lang.IllegalStateException("Errors in Result.Failure cannot be empty");
                // The reference is stored as given. ConcatErrors and JoinErrors pass freshly
                // collected lists, while FailureWrapper, FailureWrapperAlt and the Keep/Fail
                // helpers pass the list of another existing failure.
                this.errors = errors;
            }

            /// <summary>
            /// Single-message form that builds its own one-element immutable list.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public Failure(string error)
            {
                // A null message is rejected up front with IllegalStateException, before it can
                // reach ImmutableList.of.
                if (error == null)
                    throw new java.lang.IllegalStateException("Error in Result.Failure cannot be null");
                this.errors = com.google.common.collect.ImmutableList.of(error);
            }

            /// <summary>
            /// throwf receives the whole error list and must return an exception object, which is
            /// then thrown. This method never returns normally.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [Signature("<E:Ljava/lang/Throwable;>(Ljava/util/function/Function<Ljava/util/List<Ljava/lang/String;>;TE;>;)TR;^TE;")]
            [Throws(new string[] { "java.lang.Throwable" })]
            public sealed override object orThrow(global::java.util.function.Function throwf)
            {
                // The value returned by throwf is cast and thrown directly, so the exception type
                // and its message are chosen entirely by the caller's function.
                throw (System.Exception)throwf.apply(this.errors);
            }

            /// <summary>
            /// resultf is never called on a failure.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [Signature("<T:Ljava/lang/Object;>(Ljava/util/function/Function<TR;TT;>;Ljava/util/function/Function<Ljava/util/List<Ljava/lang/String;>;TT;>;)TT;")]
            public sealed override object match(global::java.util.function.Function resultf, global::java.util.function.Function errorsf)
            {
                // errorsf gets the stored list itself, not a copy, so it sees every message in the
                // order in which the messages were collected.
                return errorsf.apply(this.errors);
            }
        }

        /// <summary>
        /// Chains a step that may itself fail. On success, f receives the value and the Result it
        /// returns is the answer. On failure, f is skipped and a new Failure with the same error
        /// list is returned. Unlike the static map overloads, this stops at the first failure, so
        /// later steps never contribute errors. Example: failure("x").flatMap(f) gives Failure["x"]
        /// without calling f.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Signature("<T:Ljava/lang/Object;>(Ljava/util/function/Function<TR;Lcom/draravan/jopt/config/convert/Result<TT;>;>;)Lcom/draravan/jopt/config/convert/Result<TT;>;")]
        public virtual global::com.draravan.jopt.config.convert.Result flatMap(global::java.util.function.Function f)
        {
            // The cast assumes that f returns a Result. FailureWrapper builds a fresh Failure
            // object, so a failing result comes back as a different instance that holds the same
            // list.
            return (global::com.draravan.jopt.config.convert.Result)this.match(f, new FailureWrapper());
        }

        /// <summary>
        /// Used by ApplyErrors when both the wrapped function and the argument failed. It
        /// concatenates first before second into a new list from Collectors.toList. Example: ["a"]
        /// and ["b","c"] give ["a","b","c"]. Both inputs come from existing failures, so the result
        /// is never empty.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
        private static global::com.draravan.jopt.config.convert.Result.Failure ConcatErrors(global::java.util.List first, global::java.util.List second)
        {
            return new global::com.draravan.jopt.config.convert.Result.Failure((global::java.util.List)java.util.stream.Stream.concat(((global::java.util.Collection)first).stream(), ((global::java.util.Collection)second).stream()).collect(java.util.stream.Collectors.toList()));
        }

        /// <summary>
        /// Second step of the two-argument map, reached once the first argument has succeeded.
        /// value is that first value, and other decides the outcome. If other succeeds, both values
        /// are applied to the function. If other fails, its errors alone form the result, because
        /// the first side had none.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
        private static global::com.draravan.jopt.config.convert.Result ApplyCurried(global::java.util.function.Function function, global::com.draravan.jopt.config.convert.Result other, object value)
        {
            return (global::com.draravan.jopt.config.convert.Result)other.match(new CurriedApplier(function, value), new FailureConstructor());
        }

        /// <summary>
        /// Second step of the two-argument map, reached once the first argument has failed with
        /// errors. If other succeeds, only those errors are kept. If other fails, its messages are
        /// appended after them, so the messages stay in argument order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
        private static global::com.draravan.jopt.config.convert.Result MergeErrors(global::com.draravan.jopt.config.convert.Result other, global::java.util.List errors)
        {
            return (global::com.draravan.jopt.config.convert.Result)other.match(new ErrorsFailureWrapper(errors), new ErrorsJoiner(errors));
        }

        /// <summary>
        /// Applies the curried function in two calls: function.apply(first) returns another
        /// Function, which is then applied to second. Example: with f = a -&gt; b -&gt; a + b,
        /// values 2 and 3 give Success(5). If the first call returns something other than a
        /// Function, the cast fails. If the final value is null, the Success constructor throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
        private static global::com.draravan.jopt.config.convert.Result ApplyBoth(global::java.util.function.Function function, object first, object second)
        {
            return new global::com.draravan.jopt.config.convert.Result.Success(((global::java.util.function.Function)function.apply(first)).apply(second));
        }

        /// <summary>
        /// The second argument succeeded, so its value is ignored and only the first argument's
        /// errors are rebuilt into a failure.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
        private static global::com.draravan.jopt.config.convert.Result.Failure FailWithErrors(global::java.util.List errors, object value)
        {
            return new global::com.draravan.jopt.config.convert.Result.Failure(errors);
        }

        /// <summary>
        /// Same concatenation as ConcatErrors, first list then second. It is used by the
        /// two-argument map when both arguments failed. Example: ["x"] and ["y"] give ["x","y"].
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
        private static global::com.draravan.jopt.config.convert.Result.Failure JoinErrors(global::java.util.List first, global::java.util.List second)
        {
            return new global::com.draravan.jopt.config.convert.Result.Failure((global::java.util.List)java.util.stream.Stream.concat(((global::java.util.Collection)first).stream(), ((global::java.util.Collection)second).stream()).collect(java.util.stream.Collectors.toList()));
        }

        /// <summary>
        /// Value pass of sequence: a success gives a one-element stream and a failure gives an
        /// empty one. Counting the flattened values therefore tells how many inputs succeeded.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
        private static global::java.util.stream.Stream ValueStream(global::com.draravan.jopt.config.convert.Result result)
        {
            return (global::java.util.stream.Stream)result.match(new SingleValueStream(), new EmptyErrorStream2());
        }

        /// <summary>
        /// Failure branch of ValueStream. The error list argument is not read.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
        private static global::java.util.stream.Stream EmptyErrorStream(global::java.util.List errors)
        {
            return java.util.stream.Stream.empty();
        }

        /// <summary>
        /// Failure branch of toOption. The error list argument is not read, so the messages are
        /// lost.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
        private static global::java.util.Optional EmptyOptional(global::java.util.List errors)
        {
            return java.util.Optional.empty();
        }

        /// <summary>
        /// Error pass of sequence, mirroring ValueStream: a success gives no elements and a failure
        /// streams its messages. Flattening all results yields every message, in input order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
        private static global::java.util.stream.Stream ErrorStream(global::com.draravan.jopt.config.convert.Result result)
        {
            return (global::java.util.stream.Stream)result.match(new EmptyValueStream2(), new ErrorsListStream());
        }

        /// <summary>
        /// Success branch of ErrorStream. The value is not read.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
        private static global::java.util.stream.Stream EmptyValueStream(object value)
        {
            return java.util.stream.Stream.empty();
        }

        /// <summary>
        /// Instance half of ApplyWrapped, used when the function side succeeded and fn is known. If
        /// this result succeeds, fn is applied to its value. If this result fails, its own errors
        /// pass through unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Modifiers(Modifiers.Private | Modifiers.Synthetic)]
        private global::com.draravan.jopt.config.convert.Result ApplyFunction(global::java.util.function.Function function)
        {
            // SuccessApplier wraps fn(value) in a Success, and FailureWrapperAlt rewraps this
            // result's error list.
            return (global::com.draravan.jopt.config.convert.Result)this.match(new SuccessApplier(function), new FailureWrapperAlt());
        }

        /// <summary>
        /// Instance half of ApplyWrapped, used when the function side failed with errors. If this
        /// result succeeds, just those errors are kept. If this result fails, its own messages are
        /// appended after them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Modifiers(Modifiers.Private | Modifiers.Synthetic)]
        private global::com.draravan.jopt.config.convert.Result ApplyErrors(global::java.util.List errors)
        {
            // ErrorsConcatenator keeps the captured function-side errors in front, which preserves
            // argument order through the map overloads.
            return (global::com.draravan.jopt.config.convert.Result)this.match(new ErrorsFailureFunction(errors), new ErrorsConcatenator(errors));
        }

        /// <summary>
        /// Wraps function(value) in a Success. If the function returns null, the constructor throws
        /// IllegalStateException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
        private static global::com.draravan.jopt.config.convert.Result ApplyToValue(global::java.util.function.Function function, object value)
        {
            // The value comes from this result's Success, so it is never null when it reaches the
            // function.
            return new global::com.draravan.jopt.config.convert.Result.Success(function.apply(value));
        }

        /// <summary>
        /// Drops the success value and rebuilds a failure from the function-side errors alone.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
        private static global::com.draravan.jopt.config.convert.Result.Failure KeepErrors(global::java.util.List errors, object value)
        {
            return new global::com.draravan.jopt.config.convert.Result.Failure(errors);
        }

        /// <summary>
        /// Six-argument form. The first five results are combined by the five-argument map into a
        /// Result holding the remaining function F -&gt; R, and fr then supplies the last argument
        /// through ApplyWrapped. The recursion bottoms out at the two-argument map. f must be
        /// curried, with one argument per call, and errors are collected in argument order from ar
        /// to fr.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Signature("<A:Ljava/lang/Object;B:Ljava/lang/Object;C:Ljava/lang/Object;D:Ljava/lang/Object;E:Ljava/lang/Object;F:Ljava/lang/Object;R:Ljava/lang/Object;>(Lcom/draravan/jopt/config/convert/Result<TA;>;Lcom/draravan/jopt/config/convert/Result<TB;>;Lcom/draravan/jopt/config/convert/Result<TC;>;Lcom/draravan/jopt/config/convert/Result<TD;>;Lcom/draravan/jopt/config/convert/Result<TE;>;Lcom/draravan/jopt/config/convert/Result<TF;>;Ljava/util/function/Function<TA;Ljava/util/function/Function<TB;Ljava/util/function/Function<TC;Ljava/util/function/Function<TD;Ljava/util/function/Function<TE;Ljava/util/function/Function<TF;TR;>;>;>;>;>;>;)Lcom/draravan/jopt/config/convert/Result<TR;>;")]
        public static global::com.draravan.jopt.config.convert.Result map(global::com.draravan.jopt.config.convert.Result ar, global::com.draravan.jopt.config.convert.Result br, global::com.draravan.jopt.config.convert.Result cr, global::com.draravan.jopt.config.convert.Result dr, global::com.draravan.jopt.config.convert.Result er, global::com.draravan.jopt.config.convert.Result fr, global::java.util.function.Function f)
        {
            return fr.ApplyWrapped(global::com.draravan.jopt.config.convert.Result.map(ar, br, cr, dr, er, f));
        }

        /// <summary>
        /// Same pattern one level down: the four-argument map over ar to dr yields a Result of E
        /// -&gt; R, which er completes through ApplyWrapped.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Signature("<A:Ljava/lang/Object;B:Ljava/lang/Object;C:Ljava/lang/Object;D:Ljava/lang/Object;E:Ljava/lang/Object;R:Ljava/lang/Object;>(Lcom/draravan/jopt/config/convert/Result<TA;>;Lcom/draravan/jopt/config/convert/Result<TB;>;Lcom/draravan/jopt/config/convert/Result<TC;>;Lcom/draravan/jopt/config/convert/Result<TD;>;Lcom/draravan/jopt/config/convert/Result<TE;>;Ljava/util/function/Function<TA;Ljava/util/function/Function<TB;Ljava/util/function/Function<TC;Ljava/util/function/Function<TD;Ljava/util/function/Function<TE;TR;>;>;>;>;>;)Lcom/draravan/jopt/config/convert/Result<TR;>;")]
        public static global::com.draravan.jopt.config.convert.Result map(global::com.draravan.jopt.config.convert.Result ar, global::com.draravan.jopt.config.convert.Result br, global::com.draravan.jopt.config.convert.Result cr, global::com.draravan.jopt.config.convert.Result dr, global::com.draravan.jopt.config.convert.Result er, global::java.util.function.Function f)
        {
            return er.ApplyWrapped(global::com.draravan.jopt.config.convert.Result.map(ar, br, cr, dr, f));
        }

        /// <summary>
        /// Folds ar, br and cr into a Result of D -&gt; R, which dr completes. Example: ar
        /// Failure["a"], br and cr successes, and dr Failure["d"]. The three-argument map gives
        /// Failure["a"], and dr.ApplyWrapped then appends "d", giving Failure["a","d"].
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Signature("<A:Ljava/lang/Object;B:Ljava/lang/Object;C:Ljava/lang/Object;D:Ljava/lang/Object;R:Ljava/lang/Object;>(Lcom/draravan/jopt/config/convert/Result<TA;>;Lcom/draravan/jopt/config/convert/Result<TB;>;Lcom/draravan/jopt/config/convert/Result<TC;>;Lcom/draravan/jopt/config/convert/Result<TD;>;Ljava/util/function/Function<TA;Ljava/util/function/Function<TB;Ljava/util/function/Function<TC;Ljava/util/function/Function<TD;TR;>;>;>;>;)Lcom/draravan/jopt/config/convert/Result<TR;>;")]
        public static global::com.draravan.jopt.config.convert.Result map(global::com.draravan.jopt.config.convert.Result ar, global::com.draravan.jopt.config.convert.Result br, global::com.draravan.jopt.config.convert.Result cr, global::com.draravan.jopt.config.convert.Result dr, global::java.util.function.Function f)
        {
            return dr.ApplyWrapped(global::com.draravan.jopt.config.convert.Result.map(ar, br, cr, f));
        }

        /// <summary>
        /// The two-argument map over ar and br yields a Result of C -&gt; R, and cr.ApplyWrapped
        /// either applies it to cr's value or merges the errors. Example: ar and cr Failure with br
        /// success gives ar's messages followed by cr's.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Signature("<A:Ljava/lang/Object;B:Ljava/lang/Object;C:Ljava/lang/Object;R:Ljava/lang/Object;>(Lcom/draravan/jopt/config/convert/Result<TA;>;Lcom/draravan/jopt/config/convert/Result<TB;>;Lcom/draravan/jopt/config/convert/Result<TC;>;Ljava/util/function/Function<TA;Ljava/util/function/Function<TB;Ljava/util/function/Function<TC;TR;>;>;>;)Lcom/draravan/jopt/config/convert/Result<TR;>;")]
        public static global::com.draravan.jopt.config.convert.Result map(global::com.draravan.jopt.config.convert.Result ar, global::com.draravan.jopt.config.convert.Result br, global::com.draravan.jopt.config.convert.Result cr, global::java.util.function.Function f)
        {
            return cr.ApplyWrapped(global::com.draravan.jopt.config.convert.Result.map(ar, br, f));
        }

        /// <summary>
        /// Base case of the combining map. f is curried: it takes A and returns a Function of B.
        /// Unlike flatMap, a failing ar does not stop br from being inspected, so errors from both
        /// sides appear. Both succeeding gives Success(f(a)(b)). One failing gives that side's
        /// errors. Both failing gives ar's errors followed by br's. Example: Failure["x"] and
        /// Failure["y"] give Failure["x","y"].
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Signature("<A:Ljava/lang/Object;B:Ljava/lang/Object;R:Ljava/lang/Object;>(Lcom/draravan/jopt/config/convert/Result<TA;>;Lcom/draravan/jopt/config/convert/Result<TB;>;Ljava/util/function/Function<TA;Ljava/util/function/Function<TB;TR;>;>;)Lcom/draravan/jopt/config/convert/Result<TR;>;")]
        public static global::com.draravan.jopt.config.convert.Result map(global::com.draravan.jopt.config.convert.Result ar, global::com.draravan.jopt.config.convert.Result br, global::java.util.function.Function f)
        {
            // PartialApplier handles a successful ar by moving on to br with ar's value in hand.
            // ErrorMerger handles a failed ar by still matching br, so that br's errors are
            // gathered too.
            return (global::com.draravan.jopt.config.convert.Result)ar.match(new PartialApplier(f, br), new ErrorMerger(br));
        }

        /// <summary>
        /// Turns a list of results into one result holding a list. When every element succeeded,
        /// the answer is Success of all values in input order. Otherwise it is a Failure carrying
        /// every message from every failing element, also in input order. An empty input gives
        /// Success of an empty list, because both sizes are zero.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Signature("<R:Ljava/lang/Object;>(Ljava/util/List<Lcom/draravan/jopt/config/convert/Result<TR;>;>;)Lcom/draravan/jopt/config/convert/Result<Ljava/util/List<TR;>;>;")]
        public static global::com.draravan.jopt.config.convert.Result sequence(global::java.util.List results)
        {
            global::java.util.List values;
            // First pass: each success contributes exactly one value and each failure contributes
            // nothing.
            values = (global::java.util.List)((global::java.util.Collection)results).stream().flatMap(new ResultToStreamFunction()).collect(java.util.stream.Collectors.toList());
            global::java.util.List errors;
            // Second pass over the same list: each failure contributes all of its messages and
            // each success contributes nothing. results is traversed twice, so it has to be a
            // collection that can be streamed repeatedly.
            errors = (global::java.util.List)((global::java.util.Collection)results).stream().flatMap(new ErrorsToStreamFunction()).collect(java.util.stream.Collectors.toList());
            // Comparing sizes works because a success always yields exactly one value, so any
            // failure makes values shorter. Example: [Success(1), Failure["e"], Success(3)] gives
            // values [1,3], a size of 2 against 3, so Failure["e"] is returned. errors is
            // non-empty in that branch, because each Failure holds at least one message.
            if (values.size() == results.size())
                return new global::com.draravan.jopt.config.convert.Result.Success(values);
            else
                return new global::com.draravan.jopt.config.convert.Result.Failure(errors);
        }

        /// <summary>
        /// Stream form of sequence, with the same outcome as the list form.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Signature("<R:Ljava/lang/Object;>(Ljava/util/stream/Stream<Lcom/draravan/jopt/config/convert/Result<TR;>;>;)Lcom/draravan/jopt/config/convert/Result<Ljava/util/List<TR;>;>;")]
        public static global::com.draravan.jopt.config.convert.Result sequence(global::java.util.stream.Stream results)
        {
            // A Java stream can be consumed only once, while the list overload traverses its input
            // twice, so the stream is collected into a list first.
            return global::com.draravan.jopt.config.convert.Result.sequence((global::java.util.List)results.collect(java.util.stream.Collectors.toList()));
        }

        /// <summary>
        /// Mapping function for fromOption's Optional.map: wraps the present value through
        /// success(). Optional only calls it with a value that is present.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        private sealed class SuccessResultFactory : global::java.util.function.Function
        {
            internal SuccessResultFactory()
            {
            }

            public object apply(object input)
            {
                return (global::com.draravan.jopt.config.convert.Result)(object)com.draravan.jopt.config.convert.Result.success(input);
            }

            /// <summary>
            /// compose and andThen, here and in every helper class below, forward to the default
            /// implementations of java.util.function.Function. The helper classes therefore differ
            /// only in apply and in what they capture.
            /// </summary>
            [System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function compose(global::java.util.function.Function before)
            {
                return global::java.util.function.Function.__DefaultMethods.compose(this, before);
            }

            [System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function andThen(global::java.util.function.Function after)
            {
                return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Success branch of toOption. Optional.of cannot throw here, because Success rejects null
        /// values.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        private sealed class OptionalOfFunction : global::java.util.function.Function
        {
            internal OptionalOfFunction()
            {
            }

            public object apply(object input)
            {
                return java.util.Optional.of(input);
            }

            [System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function compose(global::java.util.function.Function before)
            {
                return global::java.util.function.Function.__DefaultMethods.compose(this, before);
            }

            [System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function andThen(global::java.util.function.Function after)
            {
                return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Failure branch of toOption: casts the input to a List and forwards to EmptyOptional,
        /// which ignores it.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        private sealed class EmptyOptionalFunction : global::java.util.function.Function
        {
            internal EmptyOptionalFunction()
            {
            }

            public object apply(object input)
            {
                return com.draravan.jopt.config.convert.Result.EmptyOptional((global::java.util.List)input);
            }

            [System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function compose(global::java.util.function.Function before)
            {
                return global::java.util.function.Function.__DefaultMethods.compose(this, before);
            }

            [System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function andThen(global::java.util.function.Function after)
            {
                return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Appended by map after the caller's function, so that the function's plain output becomes
        /// a Result for flatMap. A null output throws in the Success constructor.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        private sealed class SuccessWrapper : global::java.util.function.Function
        {
            internal SuccessWrapper()
            {
            }

            public object apply(object input)
            {
                return (global::com.draravan.jopt.config.convert.Result)(object)new global::com.draravan.jopt.config.convert.Result.Success(input);
            }

            [System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function compose(global::java.util.function.Function before)
            {
                return global::java.util.function.Function.__DefaultMethods.compose(this, before);
            }

            [System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function andThen(global::java.util.function.Function after)
            {
                return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Failure branch of flatMap: rebuilds a Failure around the same error list, which passes
        /// the non-empty check because it came from an existing failure.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        private sealed class FailureWrapper : global::java.util.function.Function
        {
            internal FailureWrapper()
            {
            }

            public object apply(object input)
            {
                return (global::com.draravan.jopt.config.convert.Result)(object)new global::com.draravan.jopt.config.convert.Result.Failure((global::java.util.List)input);
            }

            [System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function compose(global::java.util.function.Function before)
            {
                return global::java.util.function.Function.__DefaultMethods.compose(this, before);
            }

            [System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function andThen(global::java.util.function.Function after)
            {
                return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Success branch of ApplyWrapped: receives the unwrapped function and applies it to the
        /// captured result through ApplyFunction.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        private sealed class ResultApplier : global::java.util.function.Function
        {
            /// <summary>
            /// The result that ApplyWrapped was called on, which is the argument side of the
            /// application.
            /// </summary>
            private readonly global::com.draravan.jopt.config.convert.Result result;

            internal ResultApplier(global::com.draravan.jopt.config.convert.Result result)
            {
                this.result = result;
            }

            public object apply(object input)
            {
                return this.result.ApplyFunction((global::java.util.function.Function)input);
            }

            [System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function compose(global::java.util.function.Function before)
            {
                return global::java.util.function.Function.__DefaultMethods.compose(this, before);
            }

            [System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function andThen(global::java.util.function.Function after)
            {
                return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Failure branch of ApplyWrapped: receives the function side's errors and lets the
        /// captured result add its own through ApplyErrors.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        private sealed class ErrorsApplier : global::java.util.function.Function
        {
            /// <summary>
            /// The argument-side result, which is still matched so that its errors can be appended.
            /// </summary>
            private readonly global::com.draravan.jopt.config.convert.Result result;

            internal ErrorsApplier(global::com.draravan.jopt.config.convert.Result result)
            {
                this.result = result;
            }

            public object apply(object input)
            {
                return this.result.ApplyErrors((global::java.util.List)input);
            }

            [System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function compose(global::java.util.function.Function before)
            {
                return global::java.util.function.Function.__DefaultMethods.compose(this, before);
            }

            [System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function andThen(global::java.util.function.Function after)
            {
                return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Success branch of the two-argument map. It captures the curried function and the second
        /// result, then receives the first value and hands all three to ApplyCurried.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        private sealed class PartialApplier : global::java.util.function.Function
        {
            private readonly global::java.util.function.Function function;

            private readonly global::com.draravan.jopt.config.convert.Result other;

            internal PartialApplier(global::java.util.function.Function function, global::com.draravan.jopt.config.convert.Result other)
            {
                this.function = function;
                this.other = other;
            }

            public object apply(object input)
            {
                return (global::com.draravan.jopt.config.convert.Result)(object)com.draravan.jopt.config.convert.Result.ApplyCurried(this.function, this.other, input);
            }

            [System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function compose(global::java.util.function.Function before)
            {
                return global::java.util.function.Function.__DefaultMethods.compose(this, before);
            }

            [System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function andThen(global::java.util.function.Function after)
            {
                return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Failure branch of the two-argument map. It captures the second result and receives the
        /// first result's errors, so that MergeErrors can still collect the second result's
        /// messages.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        private sealed class ErrorMerger : global::java.util.function.Function
        {
            private readonly global::com.draravan.jopt.config.convert.Result other;

            internal ErrorMerger(global::com.draravan.jopt.config.convert.Result other)
            {
                this.other = other;
            }

            public object apply(object input)
            {
                return (global::com.draravan.jopt.config.convert.Result)(object)com.draravan.jopt.config.convert.Result.MergeErrors(this.other, (global::java.util.List)input);
            }

            [System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function compose(global::java.util.function.Function before)
            {
                return global::java.util.function.Function.__DefaultMethods.compose(this, before);
            }

            [System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function andThen(global::java.util.function.Function after)
            {
                return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// flatMap step of sequence's value pass, delegating to ValueStream.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        private sealed class ResultToStreamFunction : global::java.util.function.Function
        {
            internal ResultToStreamFunction()
            {
            }

            public object apply(object input)
            {
                return com.draravan.jopt.config.convert.Result.ValueStream((com.draravan.jopt.config.convert.Result)input);
            }

            [System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function compose(global::java.util.function.Function before)
            {
                return global::java.util.function.Function.__DefaultMethods.compose(this, before);
            }

            [System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function andThen(global::java.util.function.Function after)
            {
                return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// flatMap step of sequence's error pass, delegating to ErrorStream.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        private sealed class ErrorsToStreamFunction : global::java.util.function.Function
        {
            internal ErrorsToStreamFunction()
            {
            }

            public object apply(object input)
            {
                return com.draravan.jopt.config.convert.Result.ErrorStream((com.draravan.jopt.config.convert.Result)input);
            }

            [System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function compose(global::java.util.function.Function before)
            {
                return global::java.util.function.Function.__DefaultMethods.compose(this, before);
            }

            [System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function andThen(global::java.util.function.Function after)
            {
                return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Success branch of ApplyFunction: applies the captured function to the value through
        /// ApplyToValue.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        private sealed class SuccessApplier : global::java.util.function.Function
        {
            private readonly global::java.util.function.Function function;

            internal SuccessApplier(global::java.util.function.Function function)
            {
                this.function = function;
            }

            public object apply(object input)
            {
                return (global::com.draravan.jopt.config.convert.Result)(object)com.draravan.jopt.config.convert.Result.ApplyToValue(this.function, input);
            }

            [System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function compose(global::java.util.function.Function before)
            {
                return global::java.util.function.Function.__DefaultMethods.compose(this, before);
            }

            [System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function andThen(global::java.util.function.Function after)
            {
                return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Failure branch of ApplyFunction: rewraps the argument's errors, so a failed argument
        /// passes its messages on when the function side succeeded.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        private sealed class FailureWrapperAlt : global::java.util.function.Function
        {
            internal FailureWrapperAlt()
            {
            }

            public object apply(object input)
            {
                return (global::com.draravan.jopt.config.convert.Result)(object)new global::com.draravan.jopt.config.convert.Result.Failure((global::java.util.List)input);
            }

            [System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function compose(global::java.util.function.Function before)
            {
                return global::java.util.function.Function.__DefaultMethods.compose(this, before);
            }

            [System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function andThen(global::java.util.function.Function after)
            {
                return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Success branch of ApplyErrors: the argument succeeded, so only the captured
        /// function-side errors survive, through KeepErrors.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        private sealed class ErrorsFailureFunction : global::java.util.function.Function
        {
            private readonly global::java.util.List errors;

            internal ErrorsFailureFunction(global::java.util.List errors)
            {
                this.errors = errors;
            }

            public object apply(object input)
            {
                return (global::com.draravan.jopt.config.convert.Result)(object)com.draravan.jopt.config.convert.Result.KeepErrors(this.errors, input);
            }

            [System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function compose(global::java.util.function.Function before)
            {
                return global::java.util.function.Function.__DefaultMethods.compose(this, before);
            }

            [System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function andThen(global::java.util.function.Function after)
            {
                return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Failure branch of ApplyErrors: the captured function-side errors come first, and
        /// ConcatErrors appends the argument's own errors after them.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        private sealed class ErrorsConcatenator : global::java.util.function.Function
        {
            private readonly global::java.util.List errors;

            internal ErrorsConcatenator(global::java.util.List errors)
            {
                this.errors = errors;
            }

            public object apply(object input)
            {
                return (global::com.draravan.jopt.config.convert.Result)(object)com.draravan.jopt.config.convert.Result.ConcatErrors(this.errors, (global::java.util.List)input);
            }

            [System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function compose(global::java.util.function.Function before)
            {
                return global::java.util.function.Function.__DefaultMethods.compose(this, before);
            }

            [System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function andThen(global::java.util.function.Function after)
            {
                return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Success branch of ApplyCurried: holds the function and the first value, and receives the
        /// second value for ApplyBoth.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        private sealed class CurriedApplier : global::java.util.function.Function
        {
            private readonly global::java.util.function.Function function;

            private readonly object value;

            internal CurriedApplier(global::java.util.function.Function function, object value)
            {
                this.function = function;
                this.value = value;
            }

            public object apply(object input)
            {
                return (global::com.draravan.jopt.config.convert.Result)(object)com.draravan.jopt.config.convert.Result.ApplyBoth(this.function, this.value, input);
            }

            [System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function compose(global::java.util.function.Function before)
            {
                return global::java.util.function.Function.__DefaultMethods.compose(this, before);
            }

            [System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function andThen(global::java.util.function.Function after)
            {
                return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Failure branch of ApplyCurried: the first argument succeeded, so the second argument's
        /// errors alone form the result.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        private sealed class FailureConstructor : global::java.util.function.Function
        {
            internal FailureConstructor()
            {
            }

            public object apply(object input)
            {
                return (global::com.draravan.jopt.config.convert.Result)(object)new global::com.draravan.jopt.config.convert.Result.Failure((global::java.util.List)input);
            }

            [System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function compose(global::java.util.function.Function before)
            {
                return global::java.util.function.Function.__DefaultMethods.compose(this, before);
            }

            [System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function andThen(global::java.util.function.Function after)
            {
                return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Success branch of MergeErrors: keeps the first argument's captured errors and ignores
        /// the second argument's value.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        private sealed class ErrorsFailureWrapper : global::java.util.function.Function
        {
            private readonly global::java.util.List errors;

            internal ErrorsFailureWrapper(global::java.util.List errors)
            {
                this.errors = errors;
            }

            public object apply(object input)
            {
                return (global::com.draravan.jopt.config.convert.Result)(object)com.draravan.jopt.config.convert.Result.FailWithErrors(this.errors, input);
            }

            [System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function compose(global::java.util.function.Function before)
            {
                return global::java.util.function.Function.__DefaultMethods.compose(this, before);
            }

            [System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function andThen(global::java.util.function.Function after)
            {
                return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Failure branch of MergeErrors: the first argument's captured errors come first, followed
        /// by the second argument's, through JoinErrors.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        private sealed class ErrorsJoiner : global::java.util.function.Function
        {
            private readonly global::java.util.List errors;

            internal ErrorsJoiner(global::java.util.List errors)
            {
                this.errors = errors;
            }

            public object apply(object input)
            {
                return (global::com.draravan.jopt.config.convert.Result)(object)com.draravan.jopt.config.convert.Result.JoinErrors(this.errors, (global::java.util.List)input);
            }

            [System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function compose(global::java.util.function.Function before)
            {
                return global::java.util.function.Function.__DefaultMethods.compose(this, before);
            }

            [System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function andThen(global::java.util.function.Function after)
            {
                return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Success branch of ValueStream: a one-element stream holding the value, so that sequence
        /// counts one per success.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        private sealed class SingleValueStream : global::java.util.function.Function
        {
            internal SingleValueStream()
            {
            }

            public object apply(object input)
            {
                return java.util.stream.Stream.of(input);
            }

            [System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function compose(global::java.util.function.Function before)
            {
                return global::java.util.function.Function.__DefaultMethods.compose(this, before);
            }

            [System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function andThen(global::java.util.function.Function after)
            {
                return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Failure branch of ValueStream, forwarding to EmptyErrorStream.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        private sealed class EmptyErrorStream2 : global::java.util.function.Function
        {
            internal EmptyErrorStream2()
            {
            }

            public object apply(object input)
            {
                return com.draravan.jopt.config.convert.Result.EmptyErrorStream((global::java.util.List)input);
            }

            [System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function compose(global::java.util.function.Function before)
            {
                return global::java.util.function.Function.__DefaultMethods.compose(this, before);
            }

            [System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function andThen(global::java.util.function.Function after)
            {
                return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Success branch of ErrorStream, forwarding to EmptyValueStream.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        private sealed class EmptyValueStream2 : global::java.util.function.Function
        {
            internal EmptyValueStream2()
            {
            }

            public object apply(object input)
            {
                return com.draravan.jopt.config.convert.Result.EmptyValueStream(input);
            }

            [System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function compose(global::java.util.function.Function before)
            {
                return global::java.util.function.Function.__DefaultMethods.compose(this, before);
            }

            [System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function andThen(global::java.util.function.Function after)
            {
                return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Failure branch of ErrorStream: streams the failure's messages in list order, so sequence
        /// keeps each input's messages together and in sequence.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        private sealed class ErrorsListStream : global::java.util.function.Function
        {
            internal ErrorsListStream()
            {
            }

            public object apply(object input)
            {
                return ((global::java.util.Collection)(global::java.util.List)input).stream();
            }

            [System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function compose(global::java.util.function.Function before)
            {
                return global::java.util.function.Function.__DefaultMethods.compose(this, before);
            }

            [System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function andThen(global::java.util.function.Function after)
            {
                return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
            }
        }
    }
}
