// Stand-ins for java.lang.reflect.Constructor and InvocationTargetException (Java class library, IKVM
// shape): a constructor found through Class.getConstructor/getDeclaredConstructor, invoked with an
// argument array (and IKVM's trailing CallerID); exceptions thrown by the constructor arrive wrapped.
using System;
using System.Reflection;
using System.Runtime.Serialization;
using ikvm.@internal;

namespace java.lang.reflect
{
    public sealed class Constructor : java.lang.Object
    {
        private readonly java.lang.Class declaringClass;
        private readonly ConstructorInfo info;

        internal Constructor(java.lang.Class declaringClass, ConstructorInfo info)
        {
            this.declaringClass = declaringClass;
            this.info = info;
        }

        public object newInstance(params object[] args)
        {
            return newInstance(args, null);
        }

        public object newInstance(object[] args, CallerID callerId)
        {
            if (declaringClass.NetType.IsAbstract)
            {
                throw new java.lang.InstantiationException(declaringClass.getName());
            }
            int expected = info.GetParameters().Length;
            if ((args?.Length ?? 0) != expected)
            {
                throw new java.lang.IllegalArgumentException("wrong number of arguments: " + (args?.Length ?? 0) + " expected: " + expected);
            }
            // No access check is made, so private constructors from getDeclaredConstructor run
            // without setAccessible. Java throws IllegalAccessException there.
            try
            {
                return info.Invoke(args);
            }
            catch (TargetInvocationException e)
            {
                throw new InvocationTargetException(e.InnerException ?? e);
            }
            catch (ArgumentException e)
            {
                throw new java.lang.IllegalArgumentException("argument type mismatch", e);
            }
        }

        public override string toString()
        {
            return declaringClass.getName() + "(" + string.Join(",", Array.ConvertAll(info.GetParameters(), p => java.lang.Class.of(p.ParameterType).getName())) + ")";
        }
    }

    [Serializable]
    public class InvocationTargetException : java.lang.ReflectiveOperationException
    {
        private readonly global::System.Exception target;

        public InvocationTargetException() : base((string)null, (global::System.Exception)null)
        {
        }

        public InvocationTargetException(global::System.Exception target) : base((string)null, target)
        {
            this.target = target;
        }
    }
}
