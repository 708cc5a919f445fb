/*
 * Reads and writes optimization configurations and solutions as JSON through one shared Jackson
 * ObjectMapper. The static constructor sets that mapper up once, with Guava, parameter-name, JDK
 * 8, Java time, quantity and backward-compatibility support. The stream methods do the actual
 * work, and the string overloads wrap them in UTF-8 byte buffers. Every method reports failures as
 * SerializationException, carrying only the original message behind a prefix that names the
 * operation. The class cannot be instantiated, and its only state is the static mapper.
 */
using System;
using System.Runtime.CompilerServices;

namespace com.draravan.jopt.config.serialize
{
    [global::IKVM.Attributes.SourceFileAttribute("ConfigSerialization.java")]
    public partial class ConfigSerialization : global::java.lang.Object
    {
		// Fields (declared nowhere else).
		internal static global::com.fasterxml.jackson.databind.ObjectMapper mapper;

        /// <summary>
        /// Returns the single mapper that every call shares. Changing its configuration therefore
        /// affects all later serialization in the process.
        /// </summary>
        public static global::com.fasterxml.jackson.databind.ObjectMapper objectMapper() {
			return mapper;
		}

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public static void ResetObjectMapper() {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
            "com.draravan.jopt.config.serialize.SerializationException"
        })]
        [global::IKVM.Attributes.SignatureAttribute("<E:Ljava/lang/Object;>(Ljava/io/InputStream;Ljava/lang/Class<TE;>;)Lcom/draravan/jopt/conf" +
            "ig/types/OptimizationConfig<TE;>;")]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
            (global::IKVM.Attributes.Modifiers)0U, 
            (global::IKVM.Attributes.Modifiers)0U
        })]
        public static com.draravan.jopt.config.types.OptimizationConfig deserialize(global::java.io.InputStream inStream, global::java.lang.Class extClass) {
            // Builds the JavaType OptimizationConfig<extClass> so Jackson knows which class to
            // create for the generic extension content. A plain class literal carries no type
            // argument, so it could not supply that type.
            com.fasterxml.jackson.databind.JavaType javaType = com.draravan.jopt.config.serialize.ConfigSerialization.objectMapper().getTypeFactory().constructParametricType(global::ikvm.@internal.ClassLiteral<global::com.draravan.jopt.config.types.OptimizationConfig>.Value, new global::java.lang.Class[] {
                        extClass
                    });
            try {
                return (com.draravan.jopt.config.types.OptimizationConfig)com.draravan.jopt.config.serialize.ConfigSerialization.objectMapper().readValue(inStream, javaType);
            } catch(global::com.draravan.jopt.config.types.IllegalConfigException ex) {
                // A failure with message x reaches the caller as Serialization failed - Cannot
                // deserialize Config: x, because SerializationException adds its own prefix. The
                // original exception is not attached as the cause.
                string text = new global::java.lang.StringBuilder("Cannot deserialize Config: ").append(global::java.lang.Throwable.instancehelper_getMessage(ex)).toString();
                global::java.lang.Throwable.__n350b49d78442d68bfb57f494();
                throw new global::com.draravan.jopt.config.serialize.SerializationException(text);
            } catch(global::java.io.IOException ex) {
                // Jackson's parsing and mapping errors are IOExceptions, so malformed JSON is
                // reported here in the same form as configuration errors.
                string text = new global::java.lang.StringBuilder("Cannot deserialize Config: ").append(global::java.lang.Throwable.instancehelper_getMessage(ex)).toString();
                global::java.lang.Throwable.__n350b49d78442d68bfb57f494();
                throw new global::com.draravan.jopt.config.serialize.SerializationException(text);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
            "com.draravan.jopt.config.serialize.SerializationException"
        })]
        [global::IKVM.Attributes.SignatureAttribute("(Ljava/io/OutputStream;Lcom/draravan/jopt/config/types/OptimizationConfig<*>;)V")]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
            (global::IKVM.Attributes.Modifiers)0U, 
            (global::IKVM.Attributes.Modifiers)0U
        })]
        public static void serialize(global::java.io.OutputStream outStream, com.draravan.jopt.config.types.OptimizationConfig config) {
            try {
                // Writes JSON straight to the stream with the shared mapper's settings. As a
                // result, null and absent optional properties are omitted and dates are written as
                // text.
                com.draravan.jopt.config.serialize.ConfigSerialization.objectMapper().writeValue(outStream, (object)config);
            } catch(global::java.io.IOException ex) {
                // Only IOException is caught, which also covers Jackson's processing errors. The
                // prefix names Config, unlike the Solution overload.
                string text = new global::java.lang.StringBuilder("Cannot serialize Config: ").append(global::java.lang.Throwable.instancehelper_getMessage(ex)).toString();
                global::java.lang.Throwable.__n350b49d78442d68bfb57f494();
                throw new global::com.draravan.jopt.config.serialize.SerializationException(text);
            }
        }
        
        /// <summary>
        /// Runs once, before the first use of the class, so every method sees a fully configured
        /// mapper. The backward-compatibility module and problem handler are consulted when input
        /// does not map directly onto the target types.
        /// </summary>
        static ConfigSerialization() {
            // Turning WRITE_DATES_AS_TIMESTAMPS off writes java.time values as strings instead of
            // numbers. The second setSerializationInclusion replaces the first, leaving
            // NON_ABSENT, which drops nulls and empty optionals alike. WRITE_BIGDECIMAL_AS_PLAIN
            // writes a value such as 1E+3 as 1000.
            mapper = new com.fasterxml.jackson.databind.ObjectMapper().registerModule((global::com.fasterxml.jackson.databind.Module)new com.fasterxml.jackson.datatype.guava.GuavaModule()).registerModule((global::com.fasterxml.jackson.databind.Module)new com.fasterxml.jackson.module.paramnames.ParameterNamesModule()).registerModule((global::com.fasterxml.jackson.databind.Module)new com.fasterxml.jackson.datatype.jdk8.Jdk8Module()).registerModule((global::com.fasterxml.jackson.databind.Module)new com.fasterxml.jackson.datatype.jsr310.JavaTimeModule()).registerModule((global::com.fasterxml.jackson.databind.Module)new global::com.draravan.jopt.config.serialize.QuantityJacksonModule()).registerModule((global::com.fasterxml.jackson.databind.Module)global::com.draravan.jopt.config.convert.transformation.backwardscompatibility.GenericBackwardsCompatibilityDeserializer.asModule()).addHandler((global::com.fasterxml.jackson.databind.DeserializationProblemHandler)new global::com.draravan.jopt.config.convert.transformation.backwardscompatibility.BackwardsCompatibilityErrorHandler()).configure(com.fasterxml.jackson.databind.SerializationFeature.WRITE_DATES_AS_TIMESTAMPS, false).setSerializationInclusion(com.fasterxml.jackson.annotation.JsonInclude.Include.NON_NULL).setSerializationInclusion(com.fasterxml.jackson.annotation.JsonInclude.Include.NON_ABSENT).configure(com.fasterxml.jackson.core.JsonGenerator.Feature.WRITE_BIGDECIMAL_AS_PLAIN, true);
        }
        
        /// <summary>
        /// Private, so the class is used only through its static members.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private ConfigSerialization() {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
            "com.draravan.jopt.config.serialize.SerializationException"
        })]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
            (global::IKVM.Attributes.Modifiers)0U, 
            (global::IKVM.Attributes.Modifiers)0U
        })]
        public static void serialize(global::java.io.OutputStream outStream, com.draravan.jopt.config.types.Solution solution) {
            try {
                // Follows the same path as the config overload, but for a Solution, whose message
                // prefix names solution instead.
                com.draravan.jopt.config.serialize.ConfigSerialization.objectMapper().writeValue(outStream, (object)solution);
            } catch(global::java.io.IOException ex) {
                string text = new global::java.lang.StringBuilder("Cannot serialize solution: ").append(global::java.lang.Throwable.instancehelper_getMessage(ex)).toString();
                global::java.lang.Throwable.__n350b49d78442d68bfb57f494();
                throw new global::com.draravan.jopt.config.serialize.SerializationException(text);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
            "com.draravan.jopt.config.serialize.SerializationException"
        })]
        [global::IKVM.Attributes.SignatureAttribute("(Lcom/draravan/jopt/config/types/OptimizationConfig<*>;)Ljava/lang/String;")]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
            (global::IKVM.Attributes.Modifiers)0U
        })]
        public static string serialize(com.draravan.jopt.config.types.OptimizationConfig config) {
            global::java.io.ByteArrayOutputStream byteArrayOutputStream;
            // Serializes into an in-memory buffer and decodes the bytes as UTF-8, the encoding
            // Jackson writes to byte streams by default. Failures surface as
            // SerializationException from the stream overload.
            com.draravan.jopt.config.serialize.ConfigSerialization.serialize((global::java.io.OutputStream)(byteArrayOutputStream = new global::java.io.ByteArrayOutputStream()), config);
            return global::java.lang.String.newhelper(byteArrayOutputStream.toByteArray(), global::java.nio.charset.StandardCharsets.UTF_8);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
            "com.draravan.jopt.config.serialize.SerializationException"
        })]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
            (global::IKVM.Attributes.Modifiers)0U
        })]
        public static com.draravan.jopt.config.types.Solution deserializeSolution(global::java.io.InputStream inStream) {
            try {
                // Solution has no type parameter, so a plain class literal is enough here, unlike
                // deserialize.
                return (com.draravan.jopt.config.types.Solution)com.draravan.jopt.config.serialize.ConfigSerialization.objectMapper().readValue(inStream, global::ikvm.@internal.ClassLiteral<global::com.draravan.jopt.config.types.Solution>.Value);
            } catch(global::com.draravan.jopt.config.types.IllegalConfigException ex) {
                // Wrapped the same way as in deserialize, for example Serialization failed -
                // Cannot deserialize Solution: x.
                string text = new global::java.lang.StringBuilder("Cannot deserialize Solution: ").append(global::java.lang.Throwable.instancehelper_getMessage(ex)).toString();
                global::java.lang.Throwable.__n350b49d78442d68bfb57f494();
                throw new global::com.draravan.jopt.config.serialize.SerializationException(text);
            } catch(global::java.io.IOException ex) {
                string text = new global::java.lang.StringBuilder("Cannot deserialize Solution: ").append(global::java.lang.Throwable.instancehelper_getMessage(ex)).toString();
                global::java.lang.Throwable.__n350b49d78442d68bfb57f494();
                throw new global::com.draravan.jopt.config.serialize.SerializationException(text);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
            "com.draravan.jopt.config.serialize.SerializationException"
        })]
        [global::IKVM.Attributes.SignatureAttribute("<E:Ljava/lang/Object;>(Ljava/lang/String;Ljava/lang/Class<TE;>;)Lcom/draravan/jopt/conf" +
            "ig/types/OptimizationConfig<TE;>;")]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
            (global::IKVM.Attributes.Modifiers)0U, 
            (global::IKVM.Attributes.Modifiers)0U
        })]
        public static com.draravan.jopt.config.types.OptimizationConfig deserialize(string config, global::java.lang.Class extClass) {
            // Encodes the text as UTF-8 and reuses the stream overload, so string and stream input
            // share the same error handling and messages.
            return com.draravan.jopt.config.serialize.ConfigSerialization.deserialize((global::java.io.InputStream)new global::java.io.ByteArrayInputStream(global::java.lang.String.instancehelper_getBytes(config, global::java.nio.charset.StandardCharsets.UTF_8)), extClass);
        }
    }
}
