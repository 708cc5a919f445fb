/*
 * Declares an optimization configured from JSON that also acts as its own event listener. latest
 * returns an Optional of IOptimizationResult, which is empty when there is no result.
 * startAsynchConfigFuture starts from an optional scheme and returns a CompletableFuture that is
 * typed to complete with an OptimizationConfig of JSONConfig.
 */
namespace com.draravan.jopt.config.json.framework
{
	using com.draravan.jopt.config.serialize;
	using com.draravan.jopt.framework.body;
	using com.draravan.jopt.framework.body.@event;
	using com.draravan.jopt.framework.body.scheme;
	using com.draravan.jopt.framework.exception.caught;
	using com.draravan.jopt.framework.outcomewrapper;
	using IKVM.Attributes;
	
	
	[SourceFile(null)]
	[Implements(new string[] {"com.draravan.jopt.framework.body.IOptimization"})]
	public interface IJSONOptimization : IOptimization, IOptimizationEventListener
	{
		
		[SignatureAttribute("()Ljava/util/Optional<Lcom/draravan/jopt/framework/outcomewrapper/IOptimizationResult;>;")]
		global::java.util.Optional latest();
		
		// Licence, interruption, execution, conversion, serialization and IO exceptions are all
		// declared here, so a caller must handle failures raised when the call is made, in
		// addition to those carried by the future.
		[SignatureAttribute("(Ljava/util/Optional<Lcom/draravan/jopt/framework/body/scheme/IOptimizationScheme;>;)Ljava/util/concurrent/CompletableFuture<Lcom/draravan/jopt/config/types/OptimizationConfig<Lcom/draravan/jopt/config/json/types/JSONConfig;>;>;")]
		[MethodParameters(new Modifiers[] {(Modifiers) ((Modifiers) 0x0)})]
		[ThrowsAttribute(new string[] {
              "com.draravan.jopt.framework.exception.caught.InvalidLicenceException", "java.lang.InterruptedException", "java.util.concurrent.ExecutionException", "com.draravan.jopt.config.convert.ConvertException", "com.draravan.jopt.config.serialize.SerializationException", 
              "java.io.IOException"
          })]
		global::java.util.concurrent.CompletableFuture startAsynchConfigFuture(global::java.util.Optional schemeOpt);
	}
}
