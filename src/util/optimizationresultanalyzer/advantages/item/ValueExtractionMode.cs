/*
 * Java-style enum with four constants, each created once by the static constructor with ordinals 0
 * to 3 and cached in allValues in that order. values() returns a clone of the cache, and valueOf
 * resolves a constant name through java.lang.Enum. The public MODE_ properties return the same
 * instances as the internal fields, so reference comparison between them holds.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace com.draravan.jopt.util.optimizationresultanalyzer.advantages.item
{
	[Serializable]
	[Signature("Ljava/lang/Enum<Lcom/draravan/jopt/util/optimizationresultanalyzer/advantages/item/ValueExtractionMode;>;")]
	[SourceFile(null)]
	[Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
	public sealed class ValueExtractionMode : java.lang.Enum
	{
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static ValueExtractionMode ElementViolationValue;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static ValueExtractionMode RouteViolationValue;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static ValueExtractionMode AbstractCostValue;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static ValueExtractionMode DirectRouteValue;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
		private static ValueExtractionMode[] allValues;

		/// <summary>
		/// The body is empty, but calling it forces the static constructor to run first, so all
		/// four constants exist once it returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void EnsureInitialized()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private ValueExtractionMode(string name, int ordinal)
			: base(name, ordinal)
		{
		}

		static ValueExtractionMode()
		{
			// The string given here, not the C# field name, is what valueOf matches. For example,
			// valueOf("MODE_VALUE_EQUALS_ABSTRACT_COST") returns AbstractCostValue, while
			// valueOf("AbstractCostValue") finds no constant.
			ElementViolationValue = new ValueExtractionMode("MODE_VALUE_FROM_ELEMENT_VIOLATION_EXTRACTION", 0);
			RouteViolationValue = new ValueExtractionMode("MODE_VALUE_FROM_ROUTE_VIOLATION_EXTRACTION", 1);
			AbstractCostValue = new ValueExtractionMode("MODE_VALUE_EQUALS_ABSTRACT_COST", 2);
			DirectRouteValue = new ValueExtractionMode("MODE_VALUE_DIRECT_ROUTE_EXTRACTION", 3);
			// Array order must follow the ordinals, so values()[2] is AbstractCostValue and
			// values()[3] is DirectRouteValue.
			allValues = new ValueExtractionMode[4]
			{
				ElementViolationValue,
				RouteViolationValue,
				AbstractCostValue,
				DirectRouteValue
			};
		}

		public static ValueExtractionMode[] values()
		{
			// The clone keeps callers who edit the returned array from reordering or replacing the
			// cached constants.
			return (ValueExtractionMode[])allValues.Clone();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static ValueExtractionMode valueOf(string name)
		{
			// java.lang.Enum.valueOf throws when the name matches no constant or is null.
			return (ValueExtractionMode)java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<ValueExtractionMode>.Value, name);
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static ValueExtractionMode MODE_VALUE_FROM_ELEMENT_VIOLATION_EXTRACTION
		{
			[HideFromJava]
			get
			{
				return ElementViolationValue;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static ValueExtractionMode MODE_VALUE_FROM_ROUTE_VIOLATION_EXTRACTION
		{
			[HideFromJava]
			get
			{
				return RouteViolationValue;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static ValueExtractionMode MODE_VALUE_EQUALS_ABSTRACT_COST
		{
			[HideFromJava]
			get
			{
				return AbstractCostValue;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static ValueExtractionMode MODE_VALUE_DIRECT_ROUTE_EXTRACTION
		{
			[HideFromJava]
			get
			{
				return DirectRouteValue;
			}
		}
	}
}
