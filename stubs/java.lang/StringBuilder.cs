// Stand-in for java.lang.StringBuilder (Java class library): a mutable character sequence over .NET's
// StringBuilder, appending values in Java's text forms (String.valueOf: "null", "true", "1.0", ...).
using System;

namespace java.lang
{
    [Serializable]
    public sealed class StringBuilder : Object, CharSequence.__Interface, java.io.Serializable.__Interface
    {
        private readonly global::System.Text.StringBuilder sb;

        public StringBuilder()
        {
            sb = new global::System.Text.StringBuilder(16);
        }

        public StringBuilder(int capacity)
        {
            if (capacity < 0)
            {
                throw new NegativeArraySizeException(capacity.ToString());
            }
            sb = new global::System.Text.StringBuilder(capacity);
        }

        public StringBuilder(string str)
        {
            if (str == null)
            {
                throw new NullPointerException();
            }
            sb = new global::System.Text.StringBuilder(str);
        }

        /// <summary>
        /// A null seq throws .NET's NullReferenceException here, where Java throws
        /// NullPointerException.
        /// </summary>
        public StringBuilder(CharSequence seq) : this(seq.toString())
        {
        }

        public StringBuilder append(string s)
        {
            sb.Append(s ?? "null");
            return this;
        }

        public StringBuilder append(object o)
        {
            sb.Append(JavaValues.ToJavaString(o));
            return this;
        }

        public StringBuilder append(char c)
        {
            sb.Append(c);
            return this;
        }

        public StringBuilder append(int i)
        {
            sb.Append(Integer.toString(i));
            return this;
        }

        public StringBuilder append(long l)
        {
            sb.Append(Long.toString(l));
            return this;
        }

        public StringBuilder append(double d)
        {
            sb.Append(Double.toString(d));
            return this;
        }

        public StringBuilder append(bool b)
        {
            sb.Append(b ? "true" : "false");
            return this;
        }

        public bool isEmpty()
        {
            return sb.Length == 0;
        }

        public override string toString()
        {
            return sb.ToString();
        }
    }
}
