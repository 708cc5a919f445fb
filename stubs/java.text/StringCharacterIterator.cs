// Stand-in for java.text.CharacterIterator and java.text.StringCharacterIterator (Java class
// library): a bidirectional cursor over a string; current()/next()/previous() give DONE
// ('\uffff') past either end, as Java documents.
using System;

namespace java.text
{
    /// <summary>
    /// Only next() is declared here; Java's CharacterIterator also declares first, last, current,
    /// previous, setIndex and the index getters.
    /// </summary>
    public interface CharacterIterator : java.lang.Cloneable.__Interface
    {
        char next();
    }

    public sealed class StringCharacterIterator : java.lang.Object, CharacterIterator
    {
        public const char DONE = '\uffff';

        private string text;
        private int begin;
        private int end;
        private int pos;

        public StringCharacterIterator(string text) : this(text, 0)
        {
        }

        public StringCharacterIterator(string text, int pos) : this(text, 0, text == null ? 0 : text.Length, pos)
        {
        }

        public StringCharacterIterator(string text, int begin, int end, int pos)
        {
            if (text == null)
            {
                throw new java.lang.NullPointerException();
            }
            if (begin < 0 || begin > end || end > text.Length)
            {
                throw new java.lang.IllegalArgumentException("Invalid substring range");
            }
            if (pos < begin || pos > end)
            {
                throw new java.lang.IllegalArgumentException("Invalid position");
            }
            this.text = text;
            this.begin = begin;
            this.end = end;
            this.pos = pos;
        }

        public char current()
        {
            return pos >= begin && pos < end ? text[pos] : DONE;
        }

        public char next()
        {
            if (pos < end - 1)
            {
                pos++;
                return text[pos];
            }
            pos = end;
            return DONE;
        }

        public override bool equals(object obj)
        {
            if (ReferenceEquals(this, obj))
            {
                return true;
            }
            return obj is StringCharacterIterator o && o.text == text && o.begin == begin && o.end == end && o.pos == pos;
        }

        public override int hashCode()
        {
            return java.lang.String.instancehelper_hashCode(text) ^ pos ^ begin ^ end;
        }

        public override object clone()
        {
            return MemberwiseClone();
        }
    }
}
