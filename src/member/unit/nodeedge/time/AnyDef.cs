/*
 * Combines several date rules into one that holds when at least one of them holds for a given
 * time. The of factory wraps its arguments in a list, and isOn streams that list with a
 * TimeMatcher bound to the time, calling each rule's isOn in order. Equality and hashing go by the
 * list contents and their order.
 */
using System.Runtime.CompilerServices;
using com.fasterxml.jackson.annotation;
using java.time;
using java.util;
using java.util.function;
using IKVM.Attributes;

namespace com.draravan.jopt.member.unit.nodeedge.time
{
	[SourceFile(null)]
	public class AnyDef : java.lang.Object, com.draravan.jopt.member.unit.nodeedge.time.DateDef
	{
		/// <summary>
		/// The rules in the caller's order, as passed to of; marked for JSON binding.
		/// </summary>
		[Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Final)]
		[Signature("Ljava/util/List<Lcom/draravan/jopt/member/unit/nodeedge/time/DateDef;>;")]
		[JsonProperty(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonProperty;"
		})]
		private List timeDefs;

		/// <summary>
		/// Private, so instances come from of; the list is stored as given, not copied.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/util/List<Lcom/draravan/jopt/member/unit/nodeedge/time/DateDef;>;)V")]
		[MethodParameters(new Modifiers[]
		{
			0
		})]
		private AnyDef(List timeDefs)
		{
			this.timeDefs = timeDefs;
		}

		/// <summary>
		/// Single test step used by TimeMatcher.test; a null entry in the list throws here when
		/// reached.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Synthetic)]
		private static bool Matches(LocalDateTime time, DateDef timeDef)
		{
			return timeDef.isOn(time);
		}

		/// <summary>
		/// Example: of(DayDef.of(DayOfWeek.MONDAY), DayDef.of(1)) holds on every Monday and on the
		/// first of every month. A call with no arguments gives an empty list, so isOn is always
		/// false. Arrays.asList keeps the list backed by the passed array, so later writes to that
		/// array change the rule.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[]
		{
			0
		})]
		public static AnyDef of(params DateDef[] timeDefs)
		{
			return new AnyDef(Arrays.asList((object[])timeDefs));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[]
		{
			0
		})]
		public virtual bool isOn(LocalDateTime time)
		{
			// anyMatch stops at the first rule returning true, so later rules are not evaluated;
			// an empty list yields false.
			return ((Collection)timeDefs).stream().anyMatch(new TimeMatcher(time));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[]
		{
			0
		})]
		public override bool equals(object o)
		{
			AnyDef _this = this;
			if ((object)this == o)
			{
				return true;
			}

			// Exact type comparison, so a subclass instance never equals an AnyDef.
			if (o == null || (object)_this.GetType() != (object)o.GetType())
			{
				return false;
			}

			AnyDef anyDef = (AnyDef)o;
			// List equality is order-sensitive, so of(a, b) and of(b, a) are not equal even though
			// isOn gives the same answers.
			return Objects.equals((object)timeDefs, (object)anyDef.timeDefs);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override int hashCode()
		{
			return Objects.hash(new object[1]
			{
				timeDefs
			});
		}

		/// <summary>
		/// Predicate fixed to one time; test casts each list element to DateDef, so any other
		/// element type throws.
		/// </summary>
		private sealed class TimeMatcher : Predicate
		{
			private readonly LocalDateTime time;

			internal TimeMatcher(LocalDateTime time)
			{
				this.time = time;
			}

			public bool test(object timeDef)
			{
				return AnyDef.Matches(time, (DateDef)timeDef);
			}

			/// <summary>
			/// These three combinators delegate to the Predicate interface defaults and are not
			/// used by isOn.
			/// </summary>
			public Predicate @and(Predicate other)
			{
				return Predicate.__DefaultMethods.and(this, other);
			}

			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}

			public Predicate @or(Predicate other)
			{
				return Predicate.__DefaultMethods.or(this, other);
			}
		}
	}
}
