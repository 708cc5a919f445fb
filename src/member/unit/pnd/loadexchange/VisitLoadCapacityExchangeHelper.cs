/*
 * Records the result of checking one load against one capacity: the load, the capacity, three
 * double deltas, a transport time in milliseconds and a list of ExchangeCode values. Every value
 * is fixed by the constructor and read back through getters. HasAnyDelta collapses the numbers
 * into a yes/no answer. The nested ExchangeCode is a Java-style enum whose seven constants are
 * built in a fixed order by its static constructor. A parallel __Enum repeats those names in the
 * same order.
 */
using System;

using System.Runtime.CompilerServices;

using global::com.draravan.jopt.member.unit.pnd.capacity;

using global::com.draravan.jopt.member.unit.pnd.load;

using global::IKVM.Attributes;

using global::ikvm.@internal;

using global::java.lang;

using global::java.util;

namespace com.draravan.jopt.member.unit.pnd.loadexchange
{
	[SourceFile((string)null)]
	public class VisitLoadCapacityExchangeHelper : java.lang.Object
	{
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private ILoad load;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private ILoadCapacity loadCapacity;

		private double deltaUnderload;

		private double deltaOverload;

		private double deltaTotalMatchedOverLoad;

		/// <summary>
		/// The constructor stores the caller's list here as is, so the helper and its creator share
		/// the same list.
		/// </summary>
		[Signature("Ljava/util/List<Lcom/draravan/jopt/member/unit/pnd/loadexchange/VisitLoadCapacityExchangeHelper$ExchangeCode;>;")]
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private List exchangeCodes;

		/// <summary>
		/// Only a positive value counts as a delta in HasAnyDelta; zero or a negative time is
		/// treated the same as no time delta.
		/// </summary>
		private long transportMaxTimeMillis;

		public virtual double GetDeltaUnderload()
		{
			return deltaUnderload;
		}

		public virtual double GetDeltaOverload()
		{
			return deltaOverload;
		}

		public virtual double GetDeltaTotalMatchedOverLoad()
		{
			return deltaTotalMatchedOverLoad;
		}

		public virtual ILoad GetLoad()
		{
			return load;
		}

		[Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/pnd/loadexchange/VisitLoadCapacityExchangeHelper$ExchangeCode;>;")]
		public virtual List GetExchangeCodes()
		{
			return exchangeCodes;
		}

		public virtual long GetTransportMaxTimeMillis()
		{
			return transportMaxTimeMillis;
		}

		[Signature("(Lcom/draravan/jopt/member/unit/pnd/load/ILoad;Lcom/draravan/jopt/member/unit/pnd/capacity/ILoadCapacity;DDDJLjava/util/List<Lcom/draravan/jopt/member/unit/pnd/loadexchange/VisitLoadCapacityExchangeHelper$ExchangeCode;>;)V")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public VisitLoadCapacityExchangeHelper(ILoad load, ILoadCapacity cap, double deltaUnderload, double deltaOverload, double deltaTotalMatchedOverLoad, long deltaTransportMaxTimeMillis, List codes)
		{
			// These zero and empty-list defaults are overwritten by the assignments that follow,
			// so after construction every field equals its constructor argument.
			this.deltaUnderload = 0f;
			this.deltaOverload = 0f;
			this.deltaTotalMatchedOverLoad = 0f;
			exchangeCodes = new ArrayList();
			transportMaxTimeMillis = 0L;
			this.load = load;
			loadCapacity = cap;
			this.deltaUnderload = deltaUnderload;
			this.deltaOverload = deltaOverload;
			this.deltaTotalMatchedOverLoad = deltaTotalMatchedOverLoad;
			// The argument is named deltaTransportMaxTimeMillis but is stored unchanged as the
			// transport maximum time.
			transportMaxTimeMillis = deltaTransportMaxTimeMillis;
			exchangeCodes = codes;
		}

		public virtual ILoadCapacity GetLoadCapacity()
		{
			return loadCapacity;
		}

		/// <summary>
		/// Returns false only when all three deltas are exactly zero and the time is zero or below.
		/// The doubles are compared exactly, with no tolerance: deltas of 0, 0, 0 with time -5 give
		/// false, but a deltaUnderload of 1e-9 gives true.
		/// </summary>
		public virtual bool HasAnyDelta()
		{
			if (deltaOverload == 0f && deltaUnderload == 0f && deltaTotalMatchedOverLoad == 0f && transportMaxTimeMillis <= 0L)
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Each constant gets its ordinal from the position it is created in, 0 for OK up to 6 for
		/// MAXTIME, and the Java-level name passed to the base Enum.
		/// </summary>
		[Serializable]
		[SourceFile((string)null)]
		[InnerClass(null, Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		[Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
		[Signature("Ljava/lang/Enum<Lcom/draravan/jopt/member/unit/pnd/loadexchange/VisitLoadCapacityExchangeHelper$ExchangeCode;>;")]
		public sealed class ExchangeCode : java.lang.Enum
		{
			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			internal static VisitLoadCapacityExchangeHelper.ExchangeCode OkCode;

			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			internal static VisitLoadCapacityExchangeHelper.ExchangeCode TotalOverloadCode;

			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			internal static VisitLoadCapacityExchangeHelper.ExchangeCode OverloadCode;

			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			internal static VisitLoadCapacityExchangeHelper.ExchangeCode UnderloadCode;

			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			internal static VisitLoadCapacityExchangeHelper.ExchangeCode NoMatchUnderloadCode;

			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			internal static VisitLoadCapacityExchangeHelper.ExchangeCode NoMatchOverloadCode;

			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			internal static VisitLoadCapacityExchangeHelper.ExchangeCode MaxTimeCode;

			/// <summary>
			/// Holds the seven constants in ordinal order; values() copies it rather than exposing
			/// it.
			/// </summary>
			[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
			private static VisitLoadCapacityExchangeHelper.ExchangeCode[] allValues;

			/// <summary>
			/// The body is empty, but calling it still forces the explicit static constructor to
			/// run first, so all seven constants and allValues exist afterward.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[SpecialName]
			public static void EnsureInitialized()
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[MethodParameters(new Modifiers[]
			{
				Modifiers.Synthetic,
				Modifiers.Synthetic
			})]
			private ExchangeCode(string name, int ordinal) : base(name, ordinal)
			{
				GC.KeepAlive(this);
			}

			/// <summary>
			/// The creation order here sets both the ordinals and the order of allValues, so
			/// inserting a constant in the middle shifts the ordinal of every constant after it.
			/// </summary>
			static ExchangeCode()
			{
				OkCode = new VisitLoadCapacityExchangeHelper.ExchangeCode("OK", 0);
				TotalOverloadCode = new VisitLoadCapacityExchangeHelper.ExchangeCode("TOTAL_OVERLOAD", 1);
				OverloadCode = new VisitLoadCapacityExchangeHelper.ExchangeCode("OVERLOAD", 2);
				UnderloadCode = new VisitLoadCapacityExchangeHelper.ExchangeCode("UNDERLOAD", 3);
				NoMatchUnderloadCode = new VisitLoadCapacityExchangeHelper.ExchangeCode("NO_MATCH_UNDERLOAD", 4);
				NoMatchOverloadCode = new VisitLoadCapacityExchangeHelper.ExchangeCode("NO_MATCH_OVERLOAD", 5);
				MaxTimeCode = new VisitLoadCapacityExchangeHelper.ExchangeCode("MAXTIME", 6);
				allValues = new VisitLoadCapacityExchangeHelper.ExchangeCode[]
				{
					OkCode,
					TotalOverloadCode,
					OverloadCode,
					UnderloadCode,
					NoMatchUnderloadCode,
					NoMatchOverloadCode,
					MaxTimeCode
				};
			}

			/// <summary>
			/// Each call returns a fresh copy, so a caller that rewrites the returned array leaves
			/// allValues and later calls unaffected.
			/// </summary>
			public static VisitLoadCapacityExchangeHelper.ExchangeCode[] values()
			{
				VisitLoadCapacityExchangeHelper.ExchangeCode[] source = allValues;
				VisitLoadCapacityExchangeHelper.ExchangeCode[] copy = new VisitLoadCapacityExchangeHelper.ExchangeCode[source.Length];
				global::IKVM.Runtime.ByteCodeHelper.arraycopy_fast(source, 0, copy, 0, source.Length);
				return copy;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[MethodParameters(new Modifiers[]
			{
				Modifiers.Mandated
			})]
			public static VisitLoadCapacityExchangeHelper.ExchangeCode valueOf(string name)
			{
				// Lookup goes through java.lang.Enum.valueOf and matches the Java names such as
				// "TOTAL_OVERLOAD", not the C# field names. An unknown name throws
				// IllegalArgumentException.
				return (VisitLoadCapacityExchangeHelper.ExchangeCode)java.lang.Enum.valueOf(ClassLiteral<VisitLoadCapacityExchangeHelper.ExchangeCode>.Value, name);
			}

			/// <summary>
			/// These properties expose the internal fields under their Java constant names for .NET
			/// callers and are hidden from the Java side.
			/// </summary>
			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			public static VisitLoadCapacityExchangeHelper.ExchangeCode OK
			{
				[HideFromJava]
				get
				{
					return OkCode;
				}
			}

			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			public static VisitLoadCapacityExchangeHelper.ExchangeCode TOTAL_OVERLOAD
			{
				[HideFromJava]
				get
				{
					return TotalOverloadCode;
				}
			}

			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			public static VisitLoadCapacityExchangeHelper.ExchangeCode OVERLOAD
			{
				[HideFromJava]
				get
				{
					return OverloadCode;
				}
			}

			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			public static VisitLoadCapacityExchangeHelper.ExchangeCode UNDERLOAD
			{
				[HideFromJava]
				get
				{
					return UnderloadCode;
				}
			}

			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			public static VisitLoadCapacityExchangeHelper.ExchangeCode NO_MATCH_UNDERLOAD
			{
				[HideFromJava]
				get
				{
					return NoMatchUnderloadCode;
				}
			}

			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			public static VisitLoadCapacityExchangeHelper.ExchangeCode NO_MATCH_OVERLOAD
			{
				[HideFromJava]
				get
				{
					return NoMatchOverloadCode;
				}
			}

			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			public static VisitLoadCapacityExchangeHelper.ExchangeCode MAXTIME
			{
				[HideFromJava]
				get
				{
					return MaxTimeCode;
				}
			}

			/// <summary>
			/// The members mirror the constants in the same order, so their underlying values 0 to
			/// 6 equal the ordinals. A constant added to one list must be added at the same
			/// position in the other.
			/// </summary>
			[Serializable]
			[HideFromJava]
			public enum __Enum
			{
				OK,
				TOTAL_OVERLOAD,
				OVERLOAD,
				UNDERLOAD,
				NO_MATCH_UNDERLOAD,
				NO_MATCH_OVERLOAD,
				MAXTIME
			}
		}
	}
}
