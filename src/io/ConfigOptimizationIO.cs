/*
 * Moves optimizations between byte streams and an intermediate OptimizationConfig. Reading
 * deserializes the stream into the class held in clazz. It then either builds a new optimization
 * from that configuration or applies it to one the caller passes in, both under the manifest.
 * Writing runs the other way: the manifest turns an export target into a configuration, which is
 * then serialized to the output stream. The two fields are set once in the constructor and shared
 * by every call, so the read and write methods need no particular call order.
 */
namespace com.draravan.jopt.io {
    [global::IKVM.Attributes.Signature("<O::Lcom/draravan/jopt/framework/body/IOptimization;EXT:Ljava/lang/Object;>Ljava/lang/Object;Lcom/draravan/jopt/io/IOptimizationIO<TO;>;")]
    [global::IKVM.Attributes.SourceFile(null)]
    public class ConfigOptimizationIO : global::java.lang.Object, global::com.draravan.jopt.io.IOptimizationIO {
        /// <summary>
        /// Passed to each conversion step, whether building, configuring or exporting an
        /// optimization; it is assigned in the constructor and never replaced.
        /// </summary>
        [global::IKVM.Attributes.Signature("Lcom/draravan/jopt/config/types/ext/IConfigExtensionManifest<TO;TEXT;>;")]
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
        private global::com.draravan.jopt.config.types.ext.IConfigExtensionManifest manifest;
        /// <summary>
        /// Class the input is deserialized into; CoreOptimizationIO supplies CoreConfig here.
        /// </summary>
        [global::IKVM.Attributes.Signature("Ljava/lang/Class<TEXT;>;")]
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
        private global::java.lang.Class clazz;
        [global::IKVM.Attributes.Signature("(Lcom/draravan/jopt/config/types/ext/IConfigExtensionManifest<TO;TEXT;>;Ljava/lang/Class<TEXT;>;)V")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { 0, 0 })]
        public ConfigOptimizationIO(global::com.draravan.jopt.config.types.ext.IConfigExtensionManifest manifest, global::java.lang.Class clazz) {
            // Neither argument is checked for null; both are stored as given.
            this.manifest = manifest;
            this.clazz = clazz;
        }
        [global::IKVM.Attributes.Signature("(Ljava/io/InputStream;)TO;")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { 0 })]
        [global::IKVM.Attributes.Throws(new string[] { "com.draravan.jopt.config.convert.ConvertException", "com.draravan.jopt.config.serialize.SerializationException", "java.io.IOException" })]
        public global::com.draravan.jopt.framework.body.IOptimization read(global::java.io.InputStream input) {
            // Deserialization finishes before conversion starts. A ConvertException,
            // SerializationException or IOException from either step reaches the caller, and no
            // optimization is returned.
            return global::com.draravan.jopt.config.convert.OptimizationConfiguration.newConfiguredOptimization(global::com.draravan.jopt.config.serialize.ConfigSerialization.deserialize(input, clazz), manifest);
        }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { 0, 0 })]
        [global::IKVM.Attributes.Signature("(Ljava/io/InputStream;TO;)V")]
        [global::IKVM.Attributes.Throws(new string[] { "com.draravan.jopt.config.convert.ConvertException", "com.draravan.jopt.config.serialize.SerializationException", "java.io.IOException" })]
        public void read(global::java.io.InputStream input, global::com.draravan.jopt.framework.body.IOptimization opti) {
            // Here opti is changed in place instead of a new optimization being made. Because the
            // whole stream is deserialized first, input that fails to parse throws before
            // configureOptimization touches opti.
            global::com.draravan.jopt.config.types.OptimizationConfig config = global::com.draravan.jopt.config.serialize.ConfigSerialization.deserialize(input, clazz);
            global::com.draravan.jopt.config.convert.OptimizationConfiguration.configureOptimization(opti, config, manifest);
        }
        [global::IKVM.Attributes.Signature("(Ljava/io/OutputStream;Lcom/draravan/jopt/config/convert/ExportTarget<TO;>;)V")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { 0, 0 })]
        [global::IKVM.Attributes.Throws(new string[] { "com.draravan.jopt.config.convert.ConvertException", "com.draravan.jopt.config.serialize.SerializationException" })]
        public void write(global::java.io.OutputStream output, global::com.draravan.jopt.config.convert.ExportTarget target) {
            // The full configuration is built before serialize sees the stream, so a
            // ConvertException leaves output untouched; this method neither flushes nor closes the
            // stream.
            global::com.draravan.jopt.config.types.OptimizationConfig config = global::com.draravan.jopt.config.convert.OptimizationConfiguration.exportConfig(target, manifest);
            global::com.draravan.jopt.config.serialize.ConfigSerialization.serialize(output, config);
        }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { 0, 0, 0 })]
        [global::IKVM.Attributes.Signature("(Ljava/io/OutputStream;Lcom/draravan/jopt/config/convert/ExportTarget<TO;>;Z)V")]
        [global::IKVM.Attributes.Throws(new string[] { "com.draravan.jopt.config.convert.ConvertException", "com.draravan.jopt.config.serialize.SerializationException" })]
        public void write(global::java.io.OutputStream output, global::com.draravan.jopt.config.convert.ExportTarget target, bool attachDetails) {
            // Same two steps as the other write, with attachDetails forwarded to the exportConfig
            // overload that takes it.
            global::com.draravan.jopt.config.types.OptimizationConfig config = global::com.draravan.jopt.config.convert.OptimizationConfiguration.exportConfig(target, manifest, attachDetails);
            global::com.draravan.jopt.config.serialize.ConfigSerialization.serialize(output, config);
        }
    }
}
