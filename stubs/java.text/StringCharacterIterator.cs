// Stand-in for java.text.CharacterIterator and java.text.StringCharacterIterator (Java class
// library): a bidirectional cursor over a string; current()/next()/previous() give DONE
// ('\uffff') past either end, as Java documents.
using System;

namespace java.text
{
    public interface CharacterIterator : java.lang.Cloneable.__Interface
    {
        char first();

        char last();

        char current();

        char next();

        char previous();

        char setIndex(int position);

        int getBeginIndex();

        int getEndIndex();

        int getIndex();
    }

    // The interface's DONE constant (IKVM puts interface constants in a nested __Fields class).
    public static class CharacterIterator__Fields
    {
        public const char DONE = '\uffff';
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

        public void setText(string text)
        {
            if (text == null)
            {
                throw new java.lang.NullPointerException();
            }
            this.text = text;
            this.begin = 0;
            this.end = text.Length;
            this.pos = 0;
        }

        public char first()
        {
            pos = begin;
            return current();
        }

        public char last()
        {
            pos = end > begin ? end - 1 : end;
            return current();
        }

        public char setIndex(int position)
        {
            if (position < begin || position > end)
            {
                throw new java.lang.IllegalArgumentException("Invalid index");
            }
            pos = position;
            return current();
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

        public char previous()
        {
            if (pos > begin)
            {
                pos--;
                return text[pos];
            }
            return DONE;
        }

        public int getBeginIndex()
        {
            return begin;
        }

        public int getEndIndex()
        {
            return end;
        }

        public int getIndex()
        {
            return pos;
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
