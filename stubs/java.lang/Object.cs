// Stand-in for java.lang.Object (Java class library, IKVM shape): the base class of the project's
// classes, with Java's toString/equals/hashCode/clone bridged to .NET's ToString/Equals/GetHashCode,
// and the static instancehelper_* members IKVM uses for calls on values of any type.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Threading;

namespace java.lang
{
    [Serializable]
    public class Object
    {
        public Object()
        {
        }

        // Deserialization constructor that derived IKVM classes call with : base(info, context).
        protected Object(SerializationInfo info, StreamingContext context)
        {
        }

        public virtual string toString()
        {
            return getClass().getName() + "@" + Integer.toHexString(hashCode());
        }

        public virtual bool equals(object obj)
        {
            return ReferenceEquals(this, obj);
        }

        public virtual int hashCode()
        {
            return RuntimeHelpers.GetHashCode(this);
        }

        // Java's Object.clone: a shallow copy, allowed only for classes marked Cloneable.
        public virtual object clone()
        {
            if (!(this is Cloneable.__Interface) && !(this is ICloneable))
            {
                throw new CloneNotSupportedException(getClass().getName());
            }
            return MemberwiseClone();
        }

        public Class getClass()
        {
            return Class.of(GetType());
        }

        public void notifyAll()
        {
            Monitor.PulseAll(this);
        }

        public void wait()
        {
            Monitor.Wait(this);
        }

        public override string ToString()
        {
            return toString();
        }

        public override bool Equals(object obj)
        {
            return equals(obj);
        }

        public override int GetHashCode()
        {
            return hashCode();
        }

        // Object.equals on any receiver (IKVM passes the receiver first).
        public static bool instancehelper_equals(object self, object other)
        {
            if (self == null)
            {
                throw new NullPointerException();
            }
            return JavaValues.Equal(self, other);
        }

        public static int instancehelper_hashCode(object self)
        {
            if (self == null)
            {
                throw new NullPointerException();
            }
            return JavaValues.HashCode(self);
        }

        public static string instancehelper_toString(object self)
        {
            if (self == null)
            {
                throw new NullPointerException();
            }
            return JavaValues.ToJavaString(self);
        }

        public static Class instancehelper_getClass(object self)
        {
            if (self == null)
            {
                throw new NullPointerException();
            }
            return Class.of(self.GetType());
        }
    }
}
