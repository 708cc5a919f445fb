// Helper for the java.lang stand-ins: Java's equals/hashCode/toString applied to any .NET value
// (project objects, .NET strings, boxed .NET primitives, arrays, exceptions).
using System;
using System.Runtime.CompilerServices;

namespace java.lang
{
    internal static class JavaValues
    {
        public static bool Equal(object a, object b)
        {
            if (a == null)
            {
                return b == null;
            }
            if (a is Object jo)
            {
                return jo.equals(b);
            }
            if (a is Throwable t)
            {
                return ReferenceEquals(t, b);
            }
            if (a is double da)
            {
                return b is double db && Double.doubleToLongBits(da) == Double.doubleToLongBits(db);
            }
            if (a is float fa)
            {
                return b is float fb && Float.floatToIntBits(fa) == Float.floatToIntBits(fb);
            }
            if (a is string || a.GetType().IsValueType)
            {
                return a.Equals(b);
            }
            return ReferenceEquals(a, b) || (a.GetType().IsArray ? false : a.Equals(b));
        }

        public static int HashCode(object o)
        {
            switch (o)
            {
                case null:
                    return 0;
                case Object jo:
                    return jo.hashCode();
                case string s:
                    return String.instancehelper_hashCode(s);
                case int i:
                    return i;
                case long l:
                    return Long.hashCode(l);
                case double d:
                    return Double.hashCode(d);
                case float f:
                    return Float.floatToIntBits(f);
                case bool b:
                    return b ? 1231 : 1237;
                case char c:
                    return c;
                case short sh:
                    return sh;
                case byte by:
                    return (sbyte)by;
                case sbyte sb:
                    return sb;
                case Throwable:
                case Array:
                    return RuntimeHelpers.GetHashCode(o);
                default:
                    return o.GetHashCode();
            }
        }

        public static string ToJavaString(object o)
        {
            switch (o)
            {
                case null:
                    return "null";
                case string s:
                    return s;
                case Object jo:
                    return jo.toString();
                case Throwable t:
                    return t.toString();
                case global::System.Exception e:
                    // .NET fills Message with a default text when none was given, so an exception
                    // made without a message prints that text after the name. Java's
                    // Throwable.toString prints only the class name when the message is null.
                    return Class.of(e.GetType()).getName() + (e.Message == null ? "" : ": " + e.Message);
                case bool b:
                    return b ? "true" : "false";
                case double d:
                    return Double.toString(d);
                case float f:
                    return Float.toString(f);
                case char c:
                    return c.ToString();
                case int i:
                    return i.ToString(global::System.Globalization.CultureInfo.InvariantCulture);
                case long l:
                    return l.ToString(global::System.Globalization.CultureInfo.InvariantCulture);
                case short sh:
                    return sh.ToString(global::System.Globalization.CultureInfo.InvariantCulture);
                case byte by:
                    return ((sbyte)by).ToString(global::System.Globalization.CultureInfo.InvariantCulture);
                case Array:
                    return Class.of(o.GetType()).getName() + "@" + Integer.toHexString(RuntimeHelpers.GetHashCode(o));
                case IFormattable fm:
                    return fm.ToString(null, global::System.Globalization.CultureInfo.InvariantCulture);
                default:
                    return o.ToString();
            }
        }
    }
}
