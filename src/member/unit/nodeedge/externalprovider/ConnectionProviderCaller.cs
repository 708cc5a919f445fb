/*
 * Defines a Java-style enumeration, built on java.lang.Enum through the IKVM runtime, with two
 * constants that tag which caller is asking an external connection provider for connections. Each
 * constant carries a numeric code and a message. The static constructor creates both constants and
 * fills the backing array. values(), valueOf and the CONSTRUCTION and PILLAR_DROP properties all
 * read from that state.
 */
using System;

namespace com.draravan.jopt.member.unit.nodeedge.externalprovider
{

	[Serializable]
	public sealed class ConnectionProviderCaller : global::java.lang.Enum, IConnectionProviderCaller
	{
		internal static ConnectionProviderCaller ConstructionCaller;
		internal static ConnectionProviderCaller PillarDropCaller;
		private string message;
		private int callerCode;
		/// <summary>
		/// Backing array in ordinal order; values() returns a fresh copy, so writing into the
		/// returned array leaves this one unchanged.
		/// </summary>
		private static ConnectionProviderCaller[] allValues;

		public static void InitializeType()
		{
		}

		/// <summary>
		/// name and index go to java.lang.Enum as the constant name and ordinal, while callerId is
		/// kept separately; for example, PILLAR_DROP has ordinal 1 but caller code 2.
		/// </summary>
		private ConnectionProviderCaller(string name, int index, int callerId, string message) 
			: base(name, index)
		{
			this.message = message;
			this.callerCode = callerId;
		}

		public string getCallerMessage()
		{
			return message;
		}

		public int getCallerCode()
		{
			return callerCode;
		}

		public sealed override string toString()
		{
			// Formats the code first and the message second, so CONSTRUCTION renders with 1
			// followed by its message text.
			return global::java.lang.String.format("ConnectionProiderCall(%s, %s)", new object[2]
			{
				(object) global::java.lang.Integer.valueOf(callerCode),
				(object) message
			});
		}

		public static ConnectionProviderCaller[] values()
		{
			ConnectionProviderCaller[] source = allValues;
			ConnectionProviderCaller[] copy = new ConnectionProviderCaller[source.Length];
			global::IKVM.Runtime.ByteCodeHelper.arraycopy_fast(source, 0, copy, 0, source.Length);
			return copy;
		}

		public static ConnectionProviderCaller valueOf(string name)
		{
			// Looks the constant up by its exact declared name, such as "PILLAR_DROP", through
			// java.lang.Enum.valueOf, which throws IllegalArgumentException for a name it does not
			// know.
			return (ConnectionProviderCaller) global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<ConnectionProviderCaller>.Value, name);
		}

		public static ConnectionProviderCaller CONSTRUCTION
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return ConstructionCaller;
			}
		}

		public static ConnectionProviderCaller PILLAR_DROP
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return PillarDropCaller;
			}
		}

		[Serializable]
		[global::IKVM.Attributes.HideFromJava]
		public enum __Enum
		{
			CONSTRUCTION = 0,
			PILLAR_DROP = 1,
		}

		static ConnectionProviderCaller()
		{
			ConstructionCaller = new ConnectionProviderCaller("CONSTRUCTION", 0, 1, "Calling elements after construction.");
			PillarDropCaller = new ConnectionProviderCaller("PILLAR_DROP", 1, 2, "Dropping a pillar.");
			// Both constants are created before the array is filled; reversing these steps would
			// store nulls in allValues.
			allValues = new ConnectionProviderCaller[2];
			allValues[0] = ConstructionCaller;
			allValues[1] = PillarDropCaller;
		}
	}

}
