// Stand-in for java.lang.Throwable (Java class library, IKVM shape): the root of the Java exception
// hierarchy, deriving from global::System.Exception, with Java's message/cause/suppressed/stack-trace members
// and the static instancehelper_* members IKVM calls on any global::System.Exception.
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace java.lang
{
    [Serializable]
    public class Throwable : global::System.Exception, java.io.Serializable.__Interface
    {
        private readonly string detailMessage;
        private global::System.Exception cause;
        private bool causeSet;
        private List<global::System.Exception> suppressed;

        public Throwable() : base()
        {
        }

        public Throwable(string message) : base(message)
        {
            detailMessage = message;
        }

        public Throwable(string message, global::System.Exception cause) : base(message, cause)
        {
            detailMessage = message;
            this.cause = cause;
            causeSet = true;
        }

        public Throwable(global::System.Exception cause) : base(cause == null ? null : JavaValues.ToJavaString(cause), cause)
        {
            detailMessage = cause == null ? null : JavaValues.ToJavaString(cause);
            this.cause = cause;
            causeSet = true;
        }

        protected Throwable(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            detailMessage = base.Message;
        }

        public override string Message
        {
            get { return getMessage() ?? ""; }
        }

        public virtual string getMessage()
        {
            return detailMessage;
        }

        public virtual string getLocalizedMessage()
        {
            return getMessage();
        }

        public virtual global::System.Exception getCause()
        {
            return causeSet ? cause : InnerException;
        }

        public void addSuppressed(global::System.Exception exception)
        {
            if (ReferenceEquals(exception, this))
            {
                throw new IllegalArgumentException("Self-suppression not permitted", exception);
            }
            if (exception == null)
            {
                throw new NullPointerException("Cannot suppress a null exception.");
            }
            (suppressed ??= new List<global::System.Exception>()).Add(exception);
        }

        public virtual void printStackTrace()
        {
            PrintTo(this, Console.Error);
        }

        public virtual string toString()
        {
            string m = getLocalizedMessage();
            string n = Class.of(GetType()).getName();
            return m != null ? n + ": " + m : n;
        }

        // IKVM's __<suppressFillInStackTrace>(): called before a caught exception is re-thrown; nothing to do here.
        public static void __n350b49d78442d68bfb57f494()
        {
        }

        public static string instancehelper_getMessage(global::System.Exception e)
        {
            if (e is Throwable t)
            {
                return t.getMessage();
            }
            return e.Message;
        }

        public static global::System.Exception instancehelper_getCause(global::System.Exception e)
        {
            if (e is Throwable t)
            {
                return t.getCause();
            }
            return e.InnerException;
        }

        public static void instancehelper_printStackTrace(global::System.Exception e)
        {
            if (e is Throwable t)
            {
                t.printStackTrace();
                return;
            }
            PrintTo(e, Console.Error);
        }

        public static void instancehelper_addSuppressed(global::System.Exception e, global::System.Exception other)
        {
            if (e is Throwable t)
            {
                t.addSuppressed(other);
            }
            else if (other != null)
            {
                e.Data["suppressed." + e.Data.Count] = other;
            }
        }

        private static void PrintTo(global::System.Exception e, global::System.IO.TextWriter w)
        {
            w.WriteLine(JavaValues.ToJavaString(e));
            if (e.StackTrace != null)
            {
                w.WriteLine(e.StackTrace);
            }
            // Unlike Java's printStackTrace, suppressed exceptions are never printed, and frames
            // appear in .NET's StackTrace text rather than Java's "at" lines.
            global::System.Exception c = instancehelper_getCause(e);
            if (c != null && !ReferenceEquals(c, e))
            {
                w.Write("Caused by: ");
                PrintTo(c, w);
            }
        }
    }
}
