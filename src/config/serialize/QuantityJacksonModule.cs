/*
 * Jackson module that maps javax.measure Quantity values to and from JSON. The static constructor
 * fetches one QuantityFormat, which serializers reach through GetQuantityFormat. The public
 * constructor registers a serializer and a deserializer for Quantity under the module name.
 * ConfigSerialization registers an instance on its shared mapper, so quantities inside
 * configurations and solutions pass through this module.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Security.Permissions;
using tec.units.ri.format;
namespace com.draravan.jopt.config.serialize
{
    [global::IKVM.Attributes.SourceFileAttribute("QuantityJacksonModule.java")]
    [global::System.Serializable]
    public partial class QuantityJacksonModule : com.fasterxml.jackson.databind.module.SimpleModule
    {
        /// <summary>
        /// Version identifier for Java serialization of the module. Changing it makes previously
        /// serialized instances unreadable.
        /// </summary>
        private const long serialVersionUID = (long)7601584599518016604L;
        /// <summary>
        /// Assigned once in the static constructor, and every serializer formats through it.
        /// </summary>
        [global::IKVM.Attributes.ModifiersAttribute((global::IKVM.Attributes.Modifiers)0x1AU)]
        private static QuantityFormat quantityFormat;
        [global::System.Runtime.CompilerServices.SpecialName]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ResetQuantityModule() {
        }
        /// <summary>
        /// Accessor through which the nested serializer reaches the private static format.
        /// </summary>
        [global::IKVM.Attributes.ModifiersAttribute((global::IKVM.Attributes.Modifiers)0x1008U)]
        internal static QuantityFormat GetQuantityFormat() {
            return com.draravan.jopt.config.serialize.QuantityJacksonModule.quantityFormat;
        }
        
        static QuantityJacksonModule() {
            com.fasterxml.jackson.databind.module.SimpleModule.swa();
            // Assigns the format before any module instance exists, so no serializer can run with
            // it unset.
            com.draravan.jopt.config.serialize.QuantityJacksonModule.quantityFormat = QuantityFormat.getInstance();
        }
        
        /// <summary>
        /// Registers the serializer and the deserializer that write a Quantity as a string such as
        /// "5 km" and read it back, both through the shared quantity format.
        /// </summary>
        public QuantityJacksonModule() : base("QuantityJacksonModule")
        {
            // The serializer receives this module as its owner. Registering under Quantity makes
            // the mapper use these handlers for values whose type is or implements Quantity.
            addSerializer(ikvm.@internal.ClassLiteral<global::javax.measure.Quantity>.Value, new QuantityJsonSerializer(this));
            addDeserializer(ikvm.@internal.ClassLiteral<global::javax.measure.Quantity>.Value, new QuantityJsonDeserializer());
        }

        /// <summary>
        /// Constructor used by .NET serialization to restore an instance. It only passes the data
        /// to the base class.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute]
        protected QuantityJacksonModule(SerializationInfo a, StreamingContext b) : base(
            a, b)
        {
        }
        
        /// <summary>
        /// Writes each Quantity as one JSON string token, not as an object with separate number and
        /// unit fields.
        /// </summary>
        [global::IKVM.Attributes.SignatureAttribute("Lcom/fasterxml/jackson/databind/ser/std/StdScalarSerializer<Ljavax/measure/Quantit" +
            "y;>;")]
        [global::IKVM.Attributes.SourceFileAttribute("QuantityJacksonModule.java")]
        [global::IKVM.Attributes.InnerClassAttribute(null, (global::IKVM.Attributes.Modifiers)2U)]
        [global::System.Serializable]
        internal class QuantityJsonSerializer : com.fasterxml.jackson.databind.ser.std.StdScalarSerializer
        {
            /// <summary>
            /// Java serialization version of the serializer class itself.
            /// </summary>
            private const long serialVersionUID = (long)270159109157892544L;
            [global::IKVM.Attributes.ModifiersAttribute((global::IKVM.Attributes.Modifiers)0x1010U)]
            internal com.draravan.jopt.config.serialize.QuantityJacksonModule Module;
            [global::System.Runtime.CompilerServices.SpecialName]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static void ResetSerializer() {
            }
            
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                "java.io.IOException"
            })]
            [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
                (global::IKVM.Attributes.Modifiers)0U, 
                (global::IKVM.Attributes.Modifiers)0U, 
                (global::IKVM.Attributes.Modifiers)0U
            })]
            public virtual void serialize(global::javax.measure.Quantity quantity, com.fasterxml.jackson.core.JsonGenerator jgen, com.fasterxml.jackson.databind.SerializerProvider provider) {
                // Null is written as JSON null, because formatting requires a value.
                if (quantity == null) {
                    jgen.writeNull();
                    return;
                }
                // The output is whatever the shared QuantityFormat produces for the value and its
                // unit, written as a single string.
                jgen.writeString(com.draravan.jopt.config.serialize.QuantityJacksonModule.GetQuantityFormat().format(quantity));
            }
            
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                "java.io.IOException"
            })]
            [global::IKVM.Attributes.ModifiersAttribute((global::IKVM.Attributes.Modifiers)0x1041U)]
            public override void serialize(object a, com.fasterxml.jackson.core.JsonGenerator b, com.fasterxml.jackson.databind.SerializerProvider c) {
                // Untyped entry point that Jackson calls. The cast to Quantity means any other
                // object type raises InvalidCastException before the typed overload runs.
                this.serialize((global::javax.measure.Quantity)a, b, c);
            }
            
            [global::IKVM.Attributes.HideFromJavaAttribute]
            static QuantityJsonSerializer() {
                com.fasterxml.jackson.databind.ser.std.StdScalarSerializer.thr();
            }
            
            internal QuantityJsonSerializer(com.draravan.jopt.config.serialize.QuantityJacksonModule module)
                : base(ikvm.@internal.ClassLiteral<global::javax.measure.Quantity>.Value)
            {
                // The base constructor has been given Quantity as the handled type, and the owning
                // module is recorded here.
                this.Module = module;
            }

            /// <summary>
            /// Constructor used by .NET serialization. It restores state through the base class
            /// only.
            /// </summary>
            [global::IKVM.Attributes.HideFromJavaAttribute]
            protected QuantityJsonSerializer(SerializationInfo a, StreamingContext b) : base(
                a, b)
            {
            }
        }
    }
}
