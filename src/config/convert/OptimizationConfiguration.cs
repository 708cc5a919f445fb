/*
 * Converts between optimization objects and their configuration form in both directions, failing
 * with ConvertException. Import goes through configureOptimization: the extension manifest
 * supplies either an existing or a new optimization, and ConvertConfig turns the config into a
 * consumer applied to it. Export goes through the three-argument exportConfig: ConvertOptimization
 * builds a config, which is then stamped with a success status that depends on whether it holds a
 * solution. Both directions share ConvertExceptionFactory, which turns a failed conversion's error
 * list into a ConvertException.
 */
namespace com.draravan.jopt.config.convert {
    [global::IKVM.Attributes.SourceFileAttribute((string)null)]
    public class OptimizationConfiguration : global::java.lang.Object {
        /// <summary>
        /// Applies the config to an existing optimization. ConvertConfig.toOptimization yields a
        /// consumer, or orThrow raises the factory's ConvertException before opti is touched. Only
        /// on success is the consumer given opti.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("<O::Lcom/draravan/jopt/framework/body/IOptimization;E:Ljava/lang/Object;>(TO;Lcom/draravan/jopt/config/types/OptimizationConfig<TE;>;Lcom/draravan/jopt/config/types/ext/IConfigExtensionManifest<TO;TE;>;)V")]
        [global::IKVM.Attributes.Throws(new string[] { "com.draravan.jopt.config.convert.ConvertException" })]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0 })]
        public static void configureOptimization(global::com.draravan.jopt.framework.body.IOptimization opti, global::com.draravan.jopt.config.types.OptimizationConfig config, global::com.draravan.jopt.config.types.ext.IConfigExtensionManifest extension) {
            ((global::java.util.function.Consumer)global::com.draravan.jopt.config.convert.transformation.ConvertConfig.toOptimization(config, extension).orThrow((global::java.util.function.Function)(object)new OptimizationConfiguration.ConvertExceptionFactory())).accept((object)opti);
        }

        /// <summary>
        /// Export core. The two-argument overload forwards here with attachDetails set to false,
        /// and the flag is passed on to ConvertOptimization.toConfig.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("<O::Lcom/draravan/jopt/framework/body/IOptimization;E:Ljava/lang/Object;>(Lcom/draravan/jopt/config/convert/ExportTarget<TO;>;Lcom/draravan/jopt/config/types/ext/IConfigExtensionManifest<TO;TE;>;Z)Lcom/draravan/jopt/config/types/OptimizationConfig<TE;>;")]
        [global::IKVM.Attributes.Throws(new string[] { "com.draravan.jopt.config.convert.ConvertException" })]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0 })]
        public static global::com.draravan.jopt.config.types.OptimizationConfig exportConfig(global::com.draravan.jopt.config.convert.ExportTarget target, global::com.draravan.jopt.config.types.ext.IConfigExtensionManifest extension, bool attachDetails) {
            int flag = attachDetails ? 1 : 0;
            try {
                // A failed conversion result is thrown as a ConvertException built from its error
                // list. Any IllegalConfigException raised here or in the status steps below is
                // handled by the catch clause.
                var optConf = (global::com.draravan.jopt.config.types.OptimizationConfig)global::com.draravan.jopt.config.convert.transformation.ConvertOptimization.toConfig(target, extension, flag != 0).orThrow((global::java.util.function.Function)(object)new OptimizationConfiguration.ConvertExceptionFactory());
                global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractOptimizationStatus.OptimizationStatusTag optimizationStatus_tag;
                // Picks the status tag. A config with a solution is tagged SUCCESS_WITH_SOLUTION.
                // An empty solution still counts as success and is tagged
                // SUCCESS_WITHOUT_SOLUTION.
                if (optConf.solution().isPresent()) {
                    optimizationStatus_tag = global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractOptimizationStatus.OptimizationStatusTag.SUCCESS_WITH_SOLUTION;
                } else {
                    optimizationStatus_tag = global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractOptimizationStatus.OptimizationStatusTag.SUCCESS_WITHOUT_SOLUTION;
                }

                // Every status built here reports the error "NO_ERROR". Its description is the
                // tag's own text, so a config without a solution gets the description
                // SUCCESS_WITHOUT_SOLUTION.
                var status = global::com.draravan.jopt.config.types.OptimizationStatus.builder().error("NO_ERROR").status(optimizationStatus_tag).statusDescription(optimizationStatus_tag.toString()).build();

                // The result of withOptimizationStatus, not optConf, is returned, so only that
                // value is sure to carry the status.
                var optConfWithStatus = optConf.withOptimizationStatus(status);
                return optConfWithStatus;
            } catch (global::com.draravan.jopt.config.types.IllegalConfigException caught) {
                var ex = global::IKVM.Runtime.ByteCodeHelper.MapException<global::com.draravan.jopt.config.types.IllegalConfigException>(caught, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
                global::com.draravan.jopt.config.convert.ConvertException.Initialize();
                // Only the message crosses over: the new ConvertException is built from the
                // message text alone, so the caught exception is not attached to it.
                var exMsg = global::java.lang.Throwable.instancehelper_getMessage(ex);
                throw new ConvertException(exMsg);
            }
        }

        /// <summary>
        /// Private, so the class is used only through its static methods.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private OptimizationConfiguration() {
        }

        /// <summary>
        /// Creates and configures a new optimization. Creation is left to the manifest, so it fails
        /// when the manifest cannot supply an instance.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("<O::Lcom/draravan/jopt/framework/body/IOptimization;E:Ljava/lang/Object;>(Lcom/draravan/jopt/config/types/OptimizationConfig<TE;>;Lcom/draravan/jopt/config/types/ext/IConfigExtensionManifest<TO;TE;>;)TO;")]
        [global::IKVM.Attributes.Throws(new string[] { "com.draravan.jopt.config.convert.ConvertException" })]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0 })]
        public static global::com.draravan.jopt.framework.body.IOptimization newConfiguredOptimization(global::com.draravan.jopt.config.types.OptimizationConfig config, global::com.draravan.jopt.config.types.ext.IConfigExtensionManifest extension) {
            var opti = extension.newOptimization();
            // An empty Optional from the manifest is reported as a ConvertException instead of
            // failing later on get().
            if (!opti.isPresent()) {
                var exMsg = "Cannot create new Optimization from Manifest, 'newOptimization' in Manifest returned Optional.empty.";
                throw new ConvertException(exMsg);
            }
            var newOpti = (global::com.draravan.jopt.framework.body.IOptimization)opti.get();
            // If configuring fails, the exception propagates and the new instance is never
            // returned to the caller.
            OptimizationConfiguration.configureOptimization(newOpti, config, extension);
            return newOpti;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("<O::Lcom/draravan/jopt/framework/body/IOptimization;E:Ljava/lang/Object;>(Lcom/draravan/jopt/config/convert/ExportTarget<TO;>;Lcom/draravan/jopt/config/types/ext/IConfigExtensionManifest<TO;TE;>;)Lcom/draravan/jopt/config/types/OptimizationConfig<TE;>;")]
        [global::IKVM.Attributes.Throws(new string[] { "com.draravan.jopt.config.convert.ConvertException" })]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0 })]
        public static global::com.draravan.jopt.config.types.OptimizationConfig exportConfig(global::com.draravan.jopt.config.convert.ExportTarget target, global::com.draravan.jopt.config.types.ext.IConfigExtensionManifest extension) {
            return OptimizationConfiguration.exportConfig(target, extension, false);
        }

        /// <summary>
        /// Maps a conversion failure to a ConvertException for the orThrow calls above.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        private sealed class ConvertExceptionFactory : global::java.util.function.Function {
            internal ConvertExceptionFactory() {
            }

            /// <summary>
            /// The argument is cast to java.util.List and handed to the ConvertException
            /// constructor, so any other type fails the cast.
            /// </summary>
            public object apply(object a) {
                return (object)new global::com.draravan.jopt.config.convert.ConvertException((global::java.util.List)a);
            }

            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function compose(global::java.util.function.Function a) {
                return global::java.util.function.Function.__DefaultMethods.compose(this, a);
            }

            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function andThen(global::java.util.function.Function a) {
                return global::java.util.function.Function.__DefaultMethods.andThen(this, a);
            }
        }
    }
}
