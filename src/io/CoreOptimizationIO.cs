/*
 * Fixes the configuration-based reader and writer to the core setup: each instance gets its own
 * new CoreExtensionManifest and reads input as CoreConfig, so callers pass no arguments.
 */
namespace com.draravan.jopt.io {
    [global::IKVM.Attributes.Signature("Lcom/draravan/jopt/io/ConfigOptimizationIO<Lcom/draravan/jopt/framework/body/IOptimization;Lcom/draravan/jopt/config/types/CoreConfig;>;")]
    [global::IKVM.Attributes.SourceFile(null)]
    public sealed class CoreOptimizationIO : global::com.draravan.jopt.io.ConfigOptimizationIO {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CoreOptimizationIO() : base(new global::com.draravan.jopt.config.types.ext.CoreExtensionManifest(), global::ikvm.@internal.ClassLiteral<global::com.draravan.jopt.config.types.CoreConfig>.Value) {
        }
    }
}
