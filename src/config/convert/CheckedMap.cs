/*
 * Wraps a map and forwards every operation to it through Guava's ForwardingMap, except get. For a
 * key the wrapped map does not contain, get throws IllegalConfigException naming that key instead
 * of returning null.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using com.draravan.jopt.config.types;

namespace com.draravan.jopt.config.convert
{
	[Signature("<K:Ljava/lang/Object;V:Ljava/lang/Object;>Lcom/google/common/collect/ForwardingMap<" +
		"TK;TV;>;")]
	public class CheckedMap : com.google.common.collect.ForwardingMap
	{
		[Signature("Ljava/util/Map<TK;TV;>;")]
		private java.util.Map inner;

		[Signature("()Ljava/util/Map<TK;TV;>;")]
		protected override global::java.util.Map @delegate()
		{
			return inner;
		}
		
		[Signature("(Ljava/util/Map<TK;TV;>;)V")]
		public CheckedMap(java.util.Map inner)
		{
			this.inner = inner;
		}
		
		[Signature("(Ljava/lang/Object;)TV;")]
		public override object get(object key)
		{
			// containsKey is checked first, so a key that is present but mapped to null still
			// returns null rather than throwing.
			if (@delegate().containsKey(key))
			{
				return @delegate().get(key);
			}
			string message = new java.lang.StringBuilder("Trying to access unknown id '").append(key).append("' in Config").toString();
			throw new IllegalConfigException(message);
		}
	}
}
