// Stand-in for java.util.Objects (Java class library): null-safe equals/hashCode, hash of several
// values (as Arrays.hashCode), requireNonNull, isNull/nonNull.
namespace java.util
{
    public static class Objects
    {
        public static bool equals(object a, object b)
        {
            return JU.Eq(a, b);
        }

        public static int hashCode(object o)
        {
            return JU.Hash(o);
        }

        public static int hash(params object[] values)
        {
            return Arrays.hashCode(values);
        }

        public static object requireNonNull(object obj)
        {
            if (obj == null)
            {
                throw new global::java.lang.NullPointerException();
            }
            return obj;
        }

        public static object requireNonNull(object obj, string message)
        {
            if (obj == null)
            {
                throw new global::java.lang.NullPointerException(message);
            }
            return obj;
        }

        public static bool isNull(object obj)
        {
            return obj == null;
        }

        public static bool nonNull(object obj)
        {
            return obj != null;
        }
    }
}
