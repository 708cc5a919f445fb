/*
 * Defines exactly four Java-style enum constants, each pairing a numeric code from 1 to 4 with a
 * message that names a finalizing or inactivating component. The static constructor builds the
 * four instances and a backing array in declaration order. The uppercase properties and the
 * getters read those stored values, values() hands out a copy of the array, and valueOf resolves a
 * constant by its declared name through java.lang.Enum. The nested __Enum mirrors the ordinals for
 * .NET callers.
 */
using System;

namespace com.draravan.jopt.member.bucket.route
{
	[global::System.Serializable]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
	[global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lcom/draravan/jopt/member/bucket/route/LogicEntityRouteFlag;>;Ljava/io/Serializable;")]
	[global::IKVM.Attributes.Implements(new string[]
	{
		"java.io.Serializable"
	})]
	public sealed class LogicEntityRouteFlag : global::java.lang.Enum, global::java.io.Serializable.__Interface
	{
		// These four static fields hold the only instances of the class. They stay null until the
		// static constructor has run, and the uppercase properties below return them unchanged.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.draravan.jopt.member.bucket.route.LogicEntityRouteFlag FinalizedPillarForceArrangerFlag;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.draravan.jopt.member.bucket.route.LogicEntityRouteFlag InactivePillarForceArrangerFlag;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.draravan.jopt.member.bucket.route.LogicEntityRouteFlag FinalizedRouteFinalizerFlag;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.draravan.jopt.member.bucket.route.LogicEntityRouteFlag InactiveRouteFinalizerFlag;

		// Descriptive text for the flag, set once in the constructor and returned by
		// getCodeMessage.
		private string message;

		// Numeric code kept apart from the ordinal: ordinals count from 0 and codes from 1, so
		// FINALIZED_ROUTE_FINALIZER has ordinal 2 but code 3.
		private int code;

		// Backing array in ordinal order. values() copies it rather than returning it, so callers
		// cannot reorder or overwrite the shared array.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
		private static global::com.draravan.jopt.member.bucket.route.LogicEntityRouteFlag[] AllFlags;

		// The body is empty, but because the class declares a static constructor, any call here
		// makes that constructor run first, so all four constants exist afterwards.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void Initialize()
		{
		}

		// Private, so the four instances made in the static constructor are the only ones. name
		// and ordinal go to java.lang.Enum, which uses them for name(), ordinal(), valueOf and
		// compareTo.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private LogicEntityRouteFlag(string name, int ordinal, int code, string message) : base(name, ordinal)
		{
			this.code = code;
			this.message = message;
			// Keeps the new instance reachable until the constructor has finished.
			global::System.GC.KeepAlive(this);
		}

		static LogicEntityRouteFlag()
		{
			// Arguments are declared name, ordinal, code and message. The name must match the
			// property name for valueOf to find the constant, and the ordinal must equal the
			// matching __Enum value.
			global::com.draravan.jopt.member.bucket.route.LogicEntityRouteFlag.FinalizedPillarForceArrangerFlag = new global::com.draravan.jopt.member.bucket.route.LogicEntityRouteFlag("FINALIZED_PILLARFORCEARRANGER", (int) 0, 1, "Finalized by PillarForceArranger");
			global::com.draravan.jopt.member.bucket.route.LogicEntityRouteFlag.InactivePillarForceArrangerFlag = new global::com.draravan.jopt.member.bucket.route.LogicEntityRouteFlag("INACTIVE_PILLARFORCEARRANGER", (int) 1, 2, "Inactive by PillarForceArranger");
			global::com.draravan.jopt.member.bucket.route.LogicEntityRouteFlag.FinalizedRouteFinalizerFlag = new global::com.draravan.jopt.member.bucket.route.LogicEntityRouteFlag("FINALIZED_ROUTE_FINALIZER", (int) 2, 3, "Finalized by RouteFinalizer");
			global::com.draravan.jopt.member.bucket.route.LogicEntityRouteFlag.InactiveRouteFinalizerFlag = new global::com.draravan.jopt.member.bucket.route.LogicEntityRouteFlag("INACTIVE_ROUTE_FINALIZER", (int) 3, 4, "Inactivated by RouteFinalizer");
			// Entries are listed in ordinal order 0 to 3, so values()[i].ordinal() equals i for
			// each index.
			global::com.draravan.jopt.member.bucket.route.LogicEntityRouteFlag.AllFlags = new global::com.draravan.jopt.member.bucket.route.LogicEntityRouteFlag[]
			{
				global::com.draravan.jopt.member.bucket.route.LogicEntityRouteFlag.FinalizedPillarForceArrangerFlag,
				global::com.draravan.jopt.member.bucket.route.LogicEntityRouteFlag.InactivePillarForceArrangerFlag,
				global::com.draravan.jopt.member.bucket.route.LogicEntityRouteFlag.FinalizedRouteFinalizerFlag,
				global::com.draravan.jopt.member.bucket.route.LogicEntityRouteFlag.InactiveRouteFinalizerFlag
			};
		}

		// Returns the 1-based code, not the ordinal.
		public int getCode()
		{
			return this.code;
		}

		public string getCodeMessage()
		{
			return this.message;
		}

		public static global::com.draravan.jopt.member.bucket.route.LogicEntityRouteFlag[] values()
		{
			// Each call allocates a fresh array of the same length (four) and copies every entry
			// into it. Changes a caller makes to the result never reach AllFlags or later calls.
			global::com.draravan.jopt.member.bucket.route.LogicEntityRouteFlag[] array = global::com.draravan.jopt.member.bucket.route.LogicEntityRouteFlag.AllFlags;
			int srcStart = 0;
			int num;
			global::com.draravan.jopt.member.bucket.route.LogicEntityRouteFlag[] array2 = new global::com.draravan.jopt.member.bucket.route.LogicEntityRouteFlag[num = array.Length];
			global::IKVM.Runtime.ByteCodeHelper.arraycopy_fast((global::System.Array)array, srcStart, (global::System.Array)array2, 0, num);
			return array2;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
		{
			global::IKVM.Attributes.Modifiers.Mandated
		})]
		public static global::com.draravan.jopt.member.bucket.route.LogicEntityRouteFlag valueOf(string name)
		{
			// Looks up by exact declared name through java.lang.Enum.valueOf using this class's
			// Class object. For example "INACTIVE_ROUTE_FINALIZER" returns that constant, an
			// unknown name throws IllegalArgumentException, and null throws NullPointerException.
			return (global::com.draravan.jopt.member.bucket.route.LogicEntityRouteFlag)global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<global::com.draravan.jopt.member.bucket.route.LogicEntityRouteFlag>.Value, name);
		}

		// Lets a flag be passed wherever java.io.Serializable is expected without an explicit
		// cast.
		[global::IKVM.Attributes.HideFromJava]
		public static implicit operator global::java.io.Serializable(global::com.draravan.jopt.member.bucket.route.LogicEntityRouteFlag b)
		{
			return global::java.io.Serializable.Cast(b);
		}

		// Each uppercase property returns the same stored instance on every read, so flags can be
		// compared by reference.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.draravan.jopt.member.bucket.route.LogicEntityRouteFlag FINALIZED_PILLARFORCEARRANGER
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::com.draravan.jopt.member.bucket.route.LogicEntityRouteFlag.FinalizedPillarForceArrangerFlag;
			}

		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.draravan.jopt.member.bucket.route.LogicEntityRouteFlag INACTIVE_PILLARFORCEARRANGER
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::com.draravan.jopt.member.bucket.route.LogicEntityRouteFlag.InactivePillarForceArrangerFlag;
			}

		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.draravan.jopt.member.bucket.route.LogicEntityRouteFlag FINALIZED_ROUTE_FINALIZER
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::com.draravan.jopt.member.bucket.route.LogicEntityRouteFlag.FinalizedRouteFinalizerFlag;
			}

		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.draravan.jopt.member.bucket.route.LogicEntityRouteFlag INACTIVE_ROUTE_FINALIZER
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::com.draravan.jopt.member.bucket.route.LogicEntityRouteFlag.InactiveRouteFinalizerFlag;
			}

		}

		// The values here equal the ordinals, not the codes. For example
		// FINALIZED_PILLARFORCEARRANGER is 0 here, while getCode() on that constant returns 1.
		[global::System.Serializable]
		[global::IKVM.Attributes.HideFromJava]
		public enum __Enum : global::System.Int32
		{
			FINALIZED_PILLARFORCEARRANGER = 0,
			INACTIVE_PILLARFORCEARRANGER = 1,
			FINALIZED_ROUTE_FINALIZER = 2,
			INACTIVE_ROUTE_FINALIZER = 3
		}
	}
}
