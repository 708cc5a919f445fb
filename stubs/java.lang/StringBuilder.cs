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

        public StringBuilder append(StringBuilder other)
        {
            sb.Append(other == null ? "null" : other.ToString());
            return this;
        }

        public StringBuilder append(CharSequence cs)
        {
            sb.Append(cs.toString());
            return this;
        }

        public StringBuilder append(CharSequence cs, int start, int end)
        {
            string s = cs.toString();
            sb.Append(s, start, end - start);
            return this;
        }

        public StringBuilder append(char c)
        {
            sb.Append(c);
            return this;
        }

        public StringBuilder append(char[] chars)
        {
            sb.Append(chars);
            return this;
        }

        public StringBuilder append(char[] chars, int offset, int len)
        {
            sb.Append(chars, offset, len);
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

        public StringBuilder append(float f)
        {
            sb.Append(Float.toString(f));
            return this;
        }

        public StringBuilder append(bool b)
        {
            sb.Append(b ? "true" : "false");
            return this;
        }

        public StringBuilder insert(int offset, string s)
        {
            CheckOffset(offset);
            sb.Insert(offset, s ?? "null");
            return this;
        }

        public StringBuilder insert(int offset, object o)
        {
            return insert(offset, JavaValues.ToJavaString(o));
        }

        public StringBuilder insert(int offset, char c)
        {
            CheckOffset(offset);
            sb.Insert(offset, c);
            return this;
        }

        public StringBuilder insert(int offset, int i)
        {
            return insert(offset, Integer.toString(i));
        }

        public StringBuilder insert(int offset, long l)
        {
            return insert(offset, Long.toString(l));
        }

        public StringBuilder insert(int offset, double d)
        {
            return insert(offset, Double.toString(d));
        }

        private void CheckOffset(int offset)
        {
            if (offset < 0 || offset > sb.Length)
            {
                throw new StringIndexOutOfBoundsException("offset " + offset + ", length " + sb.Length);
            }
        }

        public int length()
        {
            return sb.Length;
        }

        public int capacity()
        {
            return sb.Capacity;
        }

        public char charAt(int index)
        {
            if (index < 0 || index >= sb.Length)
            {
                throw new StringIndexOutOfBoundsException("index " + index + ",length " + sb.Length);
            }
            return sb[index];
        }

        public void setCharAt(int index, char c)
        {
            if (index < 0 || index >= sb.Length)
            {
                throw new StringIndexOutOfBoundsException("index " + index + ",length " + sb.Length);
            }
            sb[index] = c;
        }

        public void setLength(int newLength)
        {
            if (newLength < 0)
            {
                throw new StringIndexOutOfBoundsException(newLength.ToString());
            }
            if (newLength <= sb.Length)
            {
                sb.Length = newLength;
            }
            else
            {
                sb.Append('\0', newLength - sb.Length);
            }
        }

        public StringBuilder deleteCharAt(int index)
        {
            if (index < 0 || index >= sb.Length)
            {
                throw new StringIndexOutOfBoundsException("index " + index + ",length " + sb.Length);
            }
            sb.Remove(index, 1);
            return this;
        }

        public StringBuilder delete(int start, int end)
        {
            if (end > sb.Length)
            {
                end = sb.Length;
            }
            if (start < 0 || start > end)
            {
                throw new StringIndexOutOfBoundsException("start " + start + ", end " + end + ", length " + sb.Length);
            }
            sb.Remove(start, end - start);
            return this;
        }

        public StringBuilder replace(int start, int end, string str)
        {
            if (end > sb.Length)
            {
                end = sb.Length;
            }
            if (start < 0 || start > end)
            {
                throw new StringIndexOutOfBoundsException("start " + start + ", end " + end + ", length " + sb.Length);
            }
            sb.Remove(start, end - start).Insert(start, str);
            return this;
        }

        public StringBuilder reverse()
        {
            char[] chars = sb.ToString().ToCharArray();
            Array.Reverse(chars);
            // Keep surrogate pairs in order, as Java does.
            for (int i = 0; i < chars.Length - 1; i++)
            {
                if (char.IsLowSurrogate(chars[i]) && char.IsHighSurrogate(chars[i + 1]))
                {
                    char t = chars[i];
                    chars[i] = chars[i + 1];
                    chars[i + 1] = t;
                    i++;
                }
            }
            sb.Clear().Append(chars);
            return this;
        }

        public int indexOf(string str)
        {
            return sb.ToString().IndexOf(str, StringComparison.Ordinal);
        }

        public int indexOf(string str, int fromIndex)
        {
            return String.instancehelper_indexOf(sb.ToString(), str, fromIndex);
        }

        public int lastIndexOf(string str)
        {
            return sb.ToString().LastIndexOf(str, StringComparison.Ordinal);
        }

        public string substring(int start)
        {
            return String.instancehelper_substring(sb.ToString(), start);
        }

        public string substring(int start, int end)
        {
            return String.instancehelper_substring(sb.ToString(), start, end);
        }

        public CharSequence subSequence(int start, int end)
        {
            return CharSequence.Cast(substring(start, end));
        }

        public bool isEmpty()
        {
            return sb.Length == 0;
        }

        public override string toString()
        {
            return sb.ToString();
        }

        string CharSequence.__Interface.toString()
        {
            return sb.ToString();
        }
    }
}
