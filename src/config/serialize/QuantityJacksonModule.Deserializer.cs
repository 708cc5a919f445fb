/*
 * Reads a Jackson JSON value into a javax.measure Quantity by parsing its text with the
 * QuantityFormat that QuantityJacksonModule supplies. Only JSON strings are accepted, and any
 * other token is reported as a wrong-token error.
 */
using System;
using System.Runtime.CompilerServices;
using ikvm.@internal;
using java.lang;
using java.util;
using ikvm.lang;
using IKVM.Attributes;
using IKVM.Runtime;
using com.fasterxml.jackson.databind.module;
using javax.measure.format;
using static javax.measure.format.QuantityFormat;
using System.Runtime.Serialization;
using com.fasterxml.jackson.databind;
using com.fasterxml.jackson.core;
using javax.measure;
using tec.uom.se.format;
using System.IO;
using com.fasterxml.jackson.databind.deser.std;

namespace com.draravan.jopt.config.serialize
{
	[SourceFile(null)]
	public partial class QuantityJacksonModule : global::com.fasterxml.jackson.databind.module.SimpleModule
	{
		/// <summary>
		/// Registered for the Quantity type through the base-class constructor. It is a scalar
		/// deserializer, so it works on a single JSON token rather than an object.
		/// </summary>
		[Serializable]
		[InnerClass((string)null, Modifiers.Private)]
		[Signature("Lcom/fasterxml/jackson/databind/deser/std/StdScalarDeserializer<Ljavax/measure/Quan" +
			"tity;>;")]
		[SourceFile(null)]
		internal class QuantityJsonDeserializer : global::com.fasterxml.jackson.databind.deser.std.StdScalarDeserializer
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] {
				"javax.measure.format.MeasurementParseException",
				"java.io.IOException"
			})]
			[MethodParameters(new global::IKVM.Attributes.Modifiers[] { /* 0 */ (Modifiers)0x0/*|||||||||||||||||||*/, /* 1 */ (Modifiers)0x0/*|||||||||||||||||||*/ })]
			public override object deserialize(com.fasterxml.jackson.core.JsonParser jsonParser, com.fasterxml.jackson.databind.DeserializationContext deserializationContext)
			{
				// Only a string token is parsed. A bare JSON number such as 5, or an object, falls
				// through to the error below.
				if ((object)jsonParser.getCurrentToken() == (object)com.fasterxml.jackson.core.JsonToken.VALUE_STRING)
				{
					// Any text the format cannot read propagates as MeasurementParseException
					// rather than being wrapped. The parse result is cast to Quantity.
					return (global::javax.measure.Quantity)com.draravan.jopt.config.serialize.QuantityJacksonModule.GetQuantityFormat().parse((object)jsonParser.getText());
				}
				
				// wrongTokenException only constructs the exception, so it has to be thrown here.
				// It reports that a string was expected.
				throw deserializationContext.wrongTokenException(jsonParser, ikvm.@internal.ClassLiteral<global::java.lang.String>.Value, com.fasterxml.jackson.core.JsonToken.VALUE_STRING, "Expected quantity value in String format");
			}
			
			/// <summary>
			/// Passes the Quantity class so that Jackson knows which target type this deserializer
			/// handles.
			/// </summary>
			internal QuantityJsonDeserializer()
				: base(ClassLiteral<global::javax.measure.Quantity>.Value)
			{
			}

			/// <summary>
			/// Serialization constructor required by the Serializable attribute. It just passes the
			/// data to the base class.
			/// </summary>
			[HideFromJava]
			protected QuantityJsonDeserializer(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		: base(info, context)
			{
			}
			
		}
		
	}
}
