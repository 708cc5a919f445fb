// Stand-in for Guava's com.google.common.base.MoreObjects (toStringHelper, giving
// "Name{a=1, b=[x, y]}" with Java's value texts, arrays written element by element, null values
// left out after omitNullValues()) and Preconditions (checkState
// with Guava's "%s" message templates). Guava's base.Objects is left out on purpose: the project
// imports com.google.common.base and java.util side by side and calls bare Objects for
// java.util.Objects, which a second Objects type would make ambiguous.
using System;
using System.Text;

namespace com.google.common.@base
{
    public sealed class MoreObjects
    {
        private MoreObjects()
        {
        }

        public static ToStringHelper toStringHelper(string className)
        {
            return new ToStringHelper(className);
        }

        public sealed class ToStringHelper : java.lang.Object
        {
            private readonly string className;
            private readonly System.Collections.Generic.List<(string name, object value, bool hasName)> values = new System.Collections.Generic.List<(string, object, bool)>();
            private bool omitNulls;

            internal ToStringHelper(string className)
            {
                this.className = className;
            }

            public ToStringHelper omitNullValues()
            {
                omitNulls = true;
                return this;
            }

            public ToStringHelper add(string name, object value)
            {
                if (name == null)
                {
                    throw new java.lang.NullPointerException();
                }
                values.Add((name, value, true));
                return this;
            }

            public ToStringHelper add(string name, bool value)
            {
                return add(name, (object)(value ? "true" : "false"));
            }

            public ToStringHelper add(string name, char value)
            {
                return add(name, (object)value.ToString());
            }

            public ToStringHelper add(string name, double value)
            {
                return add(name, (object)java.lang.Double.toString(value));
            }

            public ToStringHelper add(string name, float value)
            {
                return add(name, (object)java.lang.Float.toString(value));
            }

            public ToStringHelper add(string name, int value)
            {
                return add(name, (object)value.ToString(System.Globalization.CultureInfo.InvariantCulture));
            }

            public ToStringHelper add(string name, long value)
            {
                return add(name, (object)value.ToString(System.Globalization.CultureInfo.InvariantCulture));
            }

            public override string toString()
            {
                StringBuilder sb = new StringBuilder(className).Append('{');
                string separator = "";
                foreach ((string name, object value, bool hasName) in values)
                {
                    if (omitNulls && value == null)
                    {
                        continue;
                    }
                    sb.Append(separator);
                    separator = ", ";
                    if (hasName)
                    {
                        sb.Append(name).Append('=');
                    }
                    sb.Append(ValueText(value));
                }
                return sb.Append('}').ToString();
            }

            // Arrays as Arrays.deepToString writes them ("[a, b]"); anything else through toString().
            private static string ValueText(object value)
            {
                if (value == null)
                {
                    return "null";
                }
                if (value is Array array)
                {
                    StringBuilder sb = new StringBuilder("[");
                    bool first = true;
                    foreach (object o in array)
                    {
                        if (!first)
                        {
                            sb.Append(", ");
                        }
                        sb.Append(ValueText(o));
                        first = false;
                    }
                    return sb.Append(']').ToString();
                }
                return java.lang.Object.instancehelper_toString(value);
            }
        }
    }

    public sealed class Preconditions
    {
        private Preconditions()
        {
        }

        public static void checkState(bool expression, string template, params object[] args)
        {
            if (!expression)
            {
                throw new java.lang.IllegalStateException(Format(template, args));
            }
        }

        /// <summary>
        /// A toString() that throws makes checkState throw that exception here; Guava's lenient
        /// format catches it and writes a placeholder naming the object's class and the exception
        /// instead.
        /// </summary>
        private static string Text(object o)
        {
            return o == null ? "null" : java.lang.Object.instancehelper_toString(o);
        }

        // Guava's lenient format: each "%s" takes the next argument; leftover arguments are
        // appended in square brackets.
        private static string Format(string template, object[] args)
        {
            template = template ?? "null";
            args = args ?? new object[] { null };
            StringBuilder sb = new StringBuilder();
            int start = 0;
            int i = 0;
            while (i < args.Length)
            {
                int at = template.IndexOf("%s", start, StringComparison.Ordinal);
                if (at < 0)
                {
                    break;
                }
                sb.Append(template, start, at - start).Append(Text(args[i++]));
                start = at + 2;
            }
            sb.Append(template, start, template.Length - start);
            if (i < args.Length)
            {
                sb.Append(" [").Append(Text(args[i++]));
                while (i < args.Length)
                {
                    sb.Append(", ").Append(Text(args[i++]));
                }
                sb.Append(']');
            }
            return sb.ToString();
        }
    }
}
