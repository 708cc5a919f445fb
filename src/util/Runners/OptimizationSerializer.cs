/*
 * Supplies an optimization runner with three jobs. It loads an optimization from BZip2-compressed
 * JSON. It makes a working copy by writing an optimization to memory with CoreOptimizationIO and
 * reading it back into a new Optimization. It gives each optimization an EmptyOptimizationScheme.
 */
namespace com.draravan.jopt.util.Runners
{
    public sealed class OptimizationSerializer : com.draravan.jopt.util.Runners.OptimizationRunnerBase
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public OptimizationSerializer() : base(false)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.ThrowsAttribute(new string[] { "com.draravan.jopt.config.convert.ConvertException", "com.draravan.jopt.config.serialize.SerializationException", "java.io.IOException" })]
        public sealed override com.draravan.jopt.framework.body.IOptimization LoadOptimization(java.io.FileInputStream jsonFile)
        {
            // Reads the whole optimization from the given stream through BZip2JsonOptimizationIO;
            // conversion, serialization and I/O errors pass to the caller as declared.
            return ((com.draravan.jopt.io.IOptimizationIO) new com.draravan.jopt.io.BZip2JsonOptimizationIO()).read((java.io.InputStream) jsonFile);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.ThrowsAttribute(new string[] { "com.draravan.jopt.config.convert.ConvertException", "com.draravan.jopt.config.serialize.SerializationException", "java.io.IOException" })]
        public sealed override com.draravan.jopt.framework.body.IOptimization CreateWorkingCopy(com.draravan.jopt.framework.body.IOptimization orgOpti)
        {
            // Round-trips through memory. orgOpti is exported as text, turned back into bytes and
            // read into a fresh Optimization, so the result is a new instance built from the
            // serialized form rather than orgOpti itself.
            com.draravan.jopt.io.CoreOptimizationIO io = new com.draravan.jopt.io.CoreOptimizationIO();
            java.io.ByteArrayOutputStream output = new java.io.ByteArrayOutputStream();
            ((com.draravan.jopt.io.IOptimizationIO) io).write((java.io.OutputStream) output, com.draravan.jopt.config.convert.ExportTarget.of(orgOpti));
            // The same charset decodes here and encodes below, so text written as UTF-8 reaches
            // read unchanged.
            string jsonText = output.toString(java.nio.charset.StandardCharsets.UTF_8.name());
            com.draravan.jopt.framework.body.Optimization tmpOpti = new com.draravan.jopt.framework.body.Optimization();
            java.io.ByteArrayInputStream input = new java.io.ByteArrayInputStream(java.lang.String.instancehelper_getBytes(jsonText, java.nio.charset.StandardCharsets.UTF_8.name()));
            ((com.draravan.jopt.io.IOptimizationIO) io).read((java.io.InputStream) input, (com.draravan.jopt.framework.body.IOptimization) tmpOpti);
            return tmpOpti;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override com.draravan.jopt.framework.body.scheme.IOptimizationScheme CreateScheme(com.draravan.jopt.framework.body.IOptimization opti)
        {
            // Wraps the given optimization in an EmptyOptimizationScheme.
            return new com.draravan.jopt.framework.body.scheme.EmptyOptimizationScheme(opti);
        }
    }
}
