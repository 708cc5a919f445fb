// Stand-in for java.time.DateTimeException (Java class library): the runtime exception the
// java.time stand-ins throw for invalid values and failed calculations.
using System;

namespace java.time
{
    public class DateTimeException : java.lang.RuntimeException
    {
        public DateTimeException(string message) : base(message)
        {
        }

        public DateTimeException(string message, Exception cause) : base(message, cause)
        {
        }
    }
}
