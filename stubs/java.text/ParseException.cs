// Stand-in for java.text.ParseException (Java class library): the checked exception a Format's
// parse throws, with the offset where parsing failed.
using System;

namespace java.text
{
    public class ParseException : java.lang.Exception
    {
        private readonly int errorOffset;

        public ParseException(string message, int errorOffset) : base(message)
        {
            this.errorOffset = errorOffset;
        }
    }
}
