// Stand-in for java.time.format.DateTimeParseException (Java class library): thrown when text
// cannot be parsed; carries the text and the error index.
using System;

namespace java.time.format
{
    public class DateTimeParseException : java.time.DateTimeException
    {
        private readonly string parsedString;
        private readonly int errorIndex;

        public DateTimeParseException(string message, string parsedData, int errorIndex) : base(message)
        {
            this.parsedString = parsedData;
            this.errorIndex = errorIndex;
        }

        public DateTimeParseException(string message, string parsedData, int errorIndex, Exception cause) : base(message, cause)
        {
            this.parsedString = parsedData;
            this.errorIndex = errorIndex;
        }
    }
}
