/*
 * A Jackson problem handler that lets older JSON still deserialize. When a string cannot be read
 * as an Instant, it retries with a trailing Z, and failing that it reads the token as a Duration
 * and uses that many milliseconds after the epoch. When a polymorphic type id is missing, it logs
 * each distinct message once and falls back to the declared base type. The list of messages
 * already logged belongs to the instance, so a single handler registered on a mapper suppresses
 * repeats for as long as it lives. Other string problems go back to Jackson's default handling.
 */
#pragma warning disable CS0626, CS3021, CS1693, CS8981
namespace com.draravan.jopt.config.convert.transformation.backwardscompatibility {
    [global::IKVM.Attributes.SourceFile(null)]
    public class BackwardsCompatibilityErrorHandler : global::com.fasterxml.jackson.databind.deser.DeserializationProblemHandler {
        
        /// <summary>
        /// Holds the distinct missing-type-id messages already logged; it is searched with a linear
        /// contains and never cleared, so it grows by one per new message.
        /// </summary>
        [global::IKVM.Attributes.Signature("Ljava/util/List<Ljava/lang/String;>;")]
        private global::java.util.List seenWarningMessagesMissingTypeId;
        
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
        private static global::org.apache.logging.log4j.Logger logger;
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public static void InitializeType() {
        }
        
        static BackwardsCompatibilityErrorHandler() {
            global::com.fasterxml.jackson.databind.deser.DeserializationProblemHandler.sch();
            // One logger for the class, shared by every instance.
            logger = global::org.apache.logging.log4j.LogManager.getLogger(global::ikvm.@internal.ClassLiteral<global::com.draravan.jopt.config.convert.transformation.backwardscompatibility.BackwardsCompatibilityErrorHandler>.Value);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public BackwardsCompatibilityErrorHandler() {
            seenWarningMessagesMissingTypeId = new global::java.util.ArrayList();
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "java.io.IOException" })]
        [global::IKVM.Attributes.Signature("(Lcom/fasterxml/jackson/databind/DeserializationContext;Ljava/lang/Class<*>;Ljava/" +
            "lang/String;Ljava/lang/String;)Ljava/lang/Object;")]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {
                default(global::IKVM.Attributes.Modifiers), 
                default(global::IKVM.Attributes.Modifiers), 
                default(global::IKVM.Attributes.Modifiers), 
                default(global::IKVM.Attributes.Modifiers)})]
        public override object handleWeirdStringValue(global::com.fasterxml.jackson.databind.DeserializationContext ctxt, global::java.lang.Class targetType, string valueToConvert, string failureMsg) {
            // Only values bound for exactly Instant get the legacy handling; every other target
            // type falls through to the base handler at the end.
            if ((object)targetType == (object)global::ikvm.@internal.ClassLiteral<global::java.time.Instant>.Value) {
                // Instant.parse needs a zone designator, so a timestamp written without one gets a
                // trailing Z and is read as UTC; a value already ending in Z is left as it is.
                if (!global::java.lang.String.instancehelper_endsWith(valueToConvert, "Z")) {
                    valueToConvert = new global::java.lang.StringBuilder(global::java.lang.String.valueOf((object)valueToConvert)).append("Z").toString();
                }
                try {
                    // A parse failure is swallowed here so that control reaches the duration
                    // fallback below instead of the whole read failing.
                    return global::java.time.Instant.parse(global::java.lang.CharSequence.Cast(valueToConvert));
                } catch (global::java.time.format.DateTimeParseException) {
                }
                logger.warn(global::java.lang.String.instancehelper_concat("Consider re-saving json, as deprecated values are found. Transforming unckecked d" +
                    "eprecated duration object into instant object. Value to convert: ", global::java.lang.String.valueOf((object)valueToConvert)));
                // The duration is read again from the parser's current token, not from
                // valueToConvert, so the appended Z plays no part. For example, a token of PT1M
                // gives 60000 ms and the Instant one minute after the epoch. Errors from this read
                // propagate to the caller.
                return global::java.time.Instant.ofEpochMilli(global::com.fasterxml.jackson.datatype.jsr310.deser.DurationDeserializer.INSTANCE.deserialize(ctxt.getParser(), ctxt).toMillis());
            }
            // Jackson's default reports the value as not handled, so the usual conversion error is
            // raised.
            return base.handleWeirdStringValue(ctxt, targetType, valueToConvert, failureMsg);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "java.io.IOException" })]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {
                default(global::IKVM.Attributes.Modifiers), 
                default(global::IKVM.Attributes.Modifiers), 
                default(global::IKVM.Attributes.Modifiers), 
                default(global::IKVM.Attributes.Modifiers)})]
        public override global::com.fasterxml.jackson.databind.JavaType handleMissingTypeId(global::com.fasterxml.jackson.databind.DeserializationContext ctxt, global::com.fasterxml.jackson.databind.JavaType baseType, global::com.fasterxml.jackson.databind.jsontype.TypeIdResolver idResolver, string failureMsg) {
            // Warns only the first time this exact message text is seen.
            if (!seenWarningMessagesMissingTypeId.contains(failureMsg)) {
                logger.warn(new global::java.lang.StringBuilder(global::java.lang.String.valueOf((object)failureMsg)).append(" Please consider re-saving your snapshot with this version!").toString());
                seenWarningMessagesMissingTypeId.add(failureMsg);
            }
            // Returning the declared base type lets Jackson go on deserializing the value as that
            // type instead of failing for lack of a type id.
            return baseType;
        }
    }
}
#pragma warning restore CS0626, CS3021, CS1693, CS8981
