// Stand-in for java.lang.Iterable (Java class library, IKVM shape): iterator() plus the default method
// forEach, with a body and as static __DefaultMethods members. It also lets .NET
// foreach walk any Iterable.
using System.Collections;

namespace java.lang
{
    public interface Iterable : IEnumerable
    {
        java.util.Iterator iterator();

        void forEach(java.util.function.Consumer action)
        {
            __DefaultMethods.forEach(this, action);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            java.util.Iterator it = iterator();
            while (it.hasNext())
            {
                yield return it.next();
            }
        }

        public static class __DefaultMethods
        {
            // Iterable.forEach: the action for each element in iteration order.
            public static void forEach(Iterable self, java.util.function.Consumer action)
            {
                if (action == null)
                {
                    throw new NullPointerException();
                }
                java.util.Iterator it = self.iterator();
                while (it.hasNext())
                {
                    action.accept(it.next());
                }
            }
        }
    }
}
