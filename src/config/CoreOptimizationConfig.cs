/*
 * Ties the core configuration type to the core extension manifest by handing both to the
 * OptimizationConverter base constructor. The class adds no state and no members of its own.
 */
using System;
using System.Runtime.CompilerServices;
namespace com.draravan.jopt.config
{
    [global::IKVM.Attributes.SignatureAttribute("Lcom/draravan/jopt/config/a<Lcom/draravan/jopt/framework/body/IOptimization;Lcom/draravan/jopt/config/typ" +
        "es/CoreConfig;>;")]
    [global::IKVM.Attributes.SourceFileAttribute("CoreOptimizationConfig.java")]
    public sealed class CoreOptimizationConfig : global::com.draravan.jopt.config.OptimizationConverter
    {
        /// <summary>
        /// Every instance creates its own new CoreExtensionManifest, so no manifest object is
        /// shared between instances. The CoreConfig class object is passed as the second base
        /// argument.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CoreOptimizationConfig() : base((com.draravan.jopt.config.types.ext.CoreExtensionManifest)(global::System.Object)new global::com.draravan.jopt.config.types.ext.CoreExtensionManifest(), global::ikvm.@internal.ClassLiteral<global::com.draravan.jopt.config.types.CoreConfig>.Value) {
        }
    }
}
