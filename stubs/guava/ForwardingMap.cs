// Stand-in for Guava's com.google.common.collect.ForwardingMap: a java.util.Map that hands every
// call to the map returned by delegate(); subclasses override the calls they decorate (the
// project's CheckedMap overrides get). Java's default Map methods keep working through the
// interface's default bodies, which call back into this map.
using System;

namespace com.google.common.collect
{
    [Serializable]
    public abstract class ForwardingMap : java.lang.Object, java.util.Map
    {
        protected ForwardingMap()
        {
        }

        protected abstract java.util.Map @delegate();

        public virtual int size() => @delegate().size();

        public virtual bool isEmpty() => @delegate().isEmpty();

        public virtual bool containsKey(object key) => @delegate().containsKey(key);

        public virtual bool containsValue(object value) => @delegate().containsValue(value);

        public virtual object get(object key) => @delegate().get(key);

        public virtual object put(object key, object value) => @delegate().put(key, value);

        public virtual object remove(object key) => @delegate().remove(key);

        public virtual void putAll(java.util.Map m) => @delegate().putAll(m);

        public virtual void clear() => @delegate().clear();

        public virtual java.util.Set keySet() => @delegate().keySet();

        public virtual java.util.Collection values() => @delegate().values();

        public virtual java.util.Set entrySet() => @delegate().entrySet();

        public override bool equals(object obj)
        {
            return ReferenceEquals(obj, this) || @delegate().equals(obj);
        }

        public override int hashCode()
        {
            return @delegate().hashCode();
        }

        public override string toString()
        {
            return java.lang.Object.instancehelper_toString(@delegate());
        }
    }
}
