/*
 * Holds a status code and a list of filter reasons as an info event. It exposes the code through
 * IInfoEvent and renders both fields in toString. Each reason is converted with its .NET ToString
 * through a small Function class, and the results are joined for display.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using com.draravan.jopt.framework.codedefinition;
using com.draravan.jopt.member.unit.filter.auto.reason;
using IKVM.Attributes;
using java.lang;
using java.util;
using java.util.function;
using java.util.stream;

namespace com.draravan.jopt.framework.stream.info.autofilter
{

	public class NodeFilteringEvent : Object, IInfoEvent
	{
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private readonly StatusCode code;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Signature("Ljava/util/List<Lcom/draravan/jopt/member/unit/filter/auto/reason/INodeFilterReason;>;")]
		private readonly List filterReasons;

		public virtual StatusCode getCode()
		{
			return code;
		}

		[Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/filter/auto/reason/INodeFilterReason;>;")]
		public virtual List getFilterReasons()
		{
			return filterReasons;
		}

		[Signature("(Lcom/draravan/jopt/framework/codedefinition/StatusCode;Ljava/util/List<Lcom/draravan/jopt/member/unit/filter/auto/reason/INodeFilterReason;>;)V")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public NodeFilteringEvent(StatusCode statusCode, List filterReasons)
		{
			code = statusCode;
			// The list is stored by reference, so later changes the caller makes to it show up in
			// getFilterReasons and toString.
			this.filterReasons = filterReasons;
		}

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string reasonToString(INodeFilterReason reason)
		{
			return reason.ToString();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string toString()
		{
			// A null list makes this throw. An empty list yields an empty join, for example
			// "NodeFilteringEvent(X, )".
			var collect = (List)((Collection)filterReasons).stream()
				.map(new ReasonToStringFunction())
				.collect(Collectors.toList());
			var format = "NodeFilteringEvent(%s, %s)";
			object[] array = new object[2];
			array[0] = code;

			// The separator has no space. Reasons "a" and "b" with code X format as
			// "NodeFilteringEvent(X, a,b)".
			var value = ",";

			array[1] = String.join(CharSequence.Cast(value), collect);

			return String.format(format, array);
		}

		[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual IInfoCode GetInfoCode()
		{
			return getCode();
		}

		/// <summary>
		/// The explicit interface member routes IInfoEvent.getCode through GetInfoCode, returning
		/// the StatusCode typed as IInfoCode.
		/// </summary>
		IInfoCode IInfoEvent.getCode()
		{
			return GetInfoCode();
		}

		private sealed class ReasonToStringFunction : Function
		{
			internal ReasonToStringFunction()
			{
			}

			public object apply(object reason)
			{
				return reasonToString((INodeFilterReason)reason);
			}

			public Function compose(Function before)
			{
				return Function.__DefaultMethods.compose(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__DefaultMethods.andThen(this, after);
			}
		}

	}
}
