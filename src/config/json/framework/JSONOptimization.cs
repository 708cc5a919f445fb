/*
 * Runs an optimization from a JSON-style configuration and turns the finished run back into such a
 * configuration. startAsynchConfigFuture applies a config to this instance and reads the license
 * and timeout from the config's JSON extension. It then caps the iteration and generation counts
 * unless a non-empty license without "public" is given, picks a scheme and starts the run.
 * ResultMapper then exports the finished state as the future's result. asConfig, asJSON and
 * fromOptization export this or another optimization as config objects or as pretty-printed JSON.
 * latestResultOpt carries the last mapped result from a run to later calls of latest().
 */
using org.apache.logging.log4j;
using com.draravan.jopt.config.convert;
using com.draravan.jopt.config.json.types;
using com.draravan.jopt.config.json.types.ext;
using com.draravan.jopt.config.serialize;
using com.draravan.jopt.config.types;
using com.draravan.jopt.config.types.ext;
using com.draravan.jopt.framework.body;
using com.draravan.jopt.framework.body.scheme;
using com.draravan.jopt.framework.body.scheme.helper;
using com.draravan.jopt.framework.body.setup;
using com.draravan.jopt.framework.exception.caught;
using com.draravan.jopt.framework.outcomewrapper;
using com.fasterxml.jackson.databind;
using System;
using System.Threading;
using java.io;
using java.time;
using java.util;
using java.util.concurrent;
using java.util.function;

namespace com.draravan.jopt.config.json.framework
{
	public class JSONOptimization : Optimization, IJSONOptimization
	{
		private static readonly Logger logger;

		/// <summary>
		/// Stays empty until a run's result has been mapped by toResultConfig; it is set even when
		/// the export of that result fails.
		/// </summary>
		private Optional latestResultOpt;

		/// <summary>
		/// Upper bound on the iteration count, applied by checkPubLic.
		/// </summary>
		private const int SA_PUB_LIMIT = 10000;

		/// <summary>
		/// Upper bound on the generation count, applied by checkPubLic.
		/// </summary>
		private const int GE_PUB_LIMIT = 1000;

		/// <summary>
		/// The configuration this optimization was created with and that startAsynchConfigFuture(Optional)
		/// runs; null when the optimization was created without one.
		/// </summary>
		private OptimizationConfig myConfig;

		public static void InitializeStatics()
		{
		}

		static JSONOptimization()
		{
			// The base class statics are loaded before this class creates its logger.
			Optimization.PreloadStatics();
			logger = LogManager.getLogger((java.lang.Class)typeof(JSONOptimization));
		}

		public JSONOptimization()
		{
			this.latestResultOpt = Optional.empty();
		}

		public JSONOptimization(OptimizationConfig myConfig)
		{
			this.latestResultOpt = Optional.empty();
			this.myConfig = myConfig;
		}

		public JSONOptimization(OptimizationConfig myConfig, IOptimizationSetup optimizationSetup) : base(optimizationSetup)
		{
			this.latestResultOpt = Optional.empty();
			this.myConfig = myConfig;
		}

		public virtual Optional latest()
		{
			return latestResultOpt;
		}

		public virtual OptimizationConfig asConfig(JSONConfig myExtension)
		{
			if (myExtension == null)
			{
				throw new ConvertException("Extension cannot be null");
			}
			JSONConfigExtension extension = new JSONConfigExtension();
			// The export uses a fresh JSONConfigExtension manifest, then swaps in the caller's
			// extension and clears the core build options.
			return OptimizationConfiguration.exportConfig(ExportTarget.of((IOptimization)this), extension).withExtension(myExtension).withCoreBuildOptions(Optional.empty());
		}

		public virtual OptimizationConfig asConfig(JSONConfig myExtension, Properties modifiedProperties)
		{
			if (modifiedProperties == null)
			{
				throw new ConvertException("Properties cannot be null");
			}
			// LinkedHashMap keeps the properties in the order the names were read.
			LinkedHashMap properties = new LinkedHashMap();
			Iterator names = modifiedProperties.stringPropertyNames().iterator();
			while (names.hasNext())
			{
				string name = (string)names.next();
				properties.put(name, modifiedProperties.getProperty(name));
			}
			// The extension is null-checked inside asConfig(JSONConfig), after the properties are
			// already copied.
			return asConfig(myExtension).withCoreBuildOptions(Optional.empty()).withOptimizationOptions(OptimizationOptions.of(properties));
		}

		public static string asJSON(OptimizationConfig config)
		{
			return asJSON(config, false);
		}

		public static string asJSON(OptimizationConfig config, bool skipConnections)
		{
			if (config == null)
			{
				throw new ConvertException("Config cannot be null");
			}
			if (skipConnections)
			{
				// Drops all element connections by replacing them with an empty list, which makes
				// the JSON smaller.
				config = config.withElementConnections(new ArrayList());
			}
			return getMapper().writerWithDefaultPrettyPrinter().writeValueAsString(config);
		}

		public static ObjectMapper getMapper()
		{
			// asJSON and every other caller of getMapper use the same shared serialization mapper.
			return ConfigSerialization.objectMapper();
		}

		public static OptimizationConfig fromOptization(IOptimization opti, Optional ext)
		{
			return fromOptizationHelper(opti, ext);
		}

		public virtual CompletableFuture startAsynchConfigFuture(Optional schemeOpt)
		{
			if (myConfig == null)
			{
				// The one-argument overload can only run when a config was passed to the
				// constructor.
				throw new java.lang.IllegalStateException("Conifg cannot be null");
			}
			return startAsynchConfigFuture(myConfig, schemeOpt);
		}

		public virtual CompletableFuture startAsynchConfigFuture(OptimizationConfig myConfig, Optional schemeOpt)
		{
			JSONConfigExtension extension = new JSONConfigExtension();
			// The config is applied to this instance before anything else, so the later property
			// caps and scheme choice act on the configured state.
			OptimizationConfiguration.configureOptimization(this, myConfig, extension);
			Optional extensionOpt = myConfig.extension();
			Optional keySettingOpt = Optional.empty();
			Optional timeOutOpt = Optional.empty();
			if (extensionOpt.isPresent())
			{
				JSONConfig jsonConfig = (JSONConfig)extensionOpt.get();
				keySettingOpt = jsonConfig.keySetting();
				// Key setting and timeout are only known from a JSON extension; without one both
				// stay empty and no license is set.
				timeOutOpt = Optional.of(jsonConfig.timeOut());
			}
			Optional licenseOpt = getLicense(keySettingOpt);
			logger.info("Creating config based on input..done");
			Function resultMapper = new ResultMapper(this, extension, timeOutOpt, myConfig);
			// An empty string stands for "no license", and checkPubLic then applies the caps.
			string license = "";
			if (licenseOpt.isPresent())
			{
				license = (string)licenseOpt.get();
				setLicenseJSON(license);
			}
			// Runs after the config was applied, so the caps override the configured counts.
			checkPubLic(license);
			if (schemeOpt.isPresent())
			{
				setOptimizationScheme((IOptimizationScheme)schemeOpt.get());
			}
			else
			{
				setOptimizationScheme(createDefaultJsonOptimizationScheme(this));
			}
			logger.info("Starting..");
			// The mapper turns the run's result into an OptimizationConfig once the asynchronous
			// run completes.
			return startRunAsync().thenApply(resultMapper);
		}

		private void checkPubLic(string lic)
		{
			// Returns early only for a non-empty license whose lower-cased text has no "public" in
			// it; an empty license or one containing "PUBLIC" goes on to the caps.
			if (lic.Length != 0 && !lic.ToLower().Contains("public"))
			{
				return;
			}
			logger.info("Limiting run time");
			int numIterations = getPropertyProvider().getPropertyProviderHelper().getJoptNumIterations();
			int generationCount = getPropertyProvider().getPropertyProviderHelper().getjOptGenerationCount();
			// Values are only lowered, never raised: 25000 iterations become 10000, while 800
			// generations stay 800.
			if (numIterations > SA_PUB_LIMIT)
			{
				getPropertyProvider().getPropertyProviderHelper().setJoptNumIterations(SA_PUB_LIMIT);
			}
			if (generationCount > GE_PUB_LIMIT)
			{
				getPropertyProvider().getPropertyProviderHelper().setjOptGenerationCount(GE_PUB_LIMIT);
			}
		}

		private static IOptimizationScheme createDefaultJsonOptimizationScheme(IOptimization opti)
		{
			logger.info("Creating default scheme for run");
			ConstructionOptimizationAlgorithmConfig constructionConfig = ConstructionOptimizationAlgorithmConfig.builder().algorithm(AbstractConstructionOptimizationAlgorithmConfig.ConstructionOptimizationAlgorithm.ClusteredSequentialSpaceSavingsWithReassignmentAlgo).build();
			ArrayList heuristicConfigs = new ArrayList();
			// The scheme gets one construction step and two heuristics, listed in this order:
			// simulated annealing without auto filter, then genetic evolution with auto filter.
			HeuristicOptimizationAlgorithmConfig simulatedAnnealingConfig = HeuristicOptimizationAlgorithmConfig.builder().algorithm(AbstractHeuristicOptimizationAlgorithmConfig.OptimizationAlgorithmConfig.simulatedAnnealingInstance).hasAutoFilter(false).build();
			HeuristicOptimizationAlgorithmConfig geneticEvolutionConfig = HeuristicOptimizationAlgorithmConfig.builder().algorithm(AbstractHeuristicOptimizationAlgorithmConfig.OptimizationAlgorithmConfig.geneticEvolutionInstance).hasAutoFilter(true).build();
			heuristicConfigs.add(simulatedAnnealingConfig);
			heuristicConfigs.add(geneticEvolutionConfig);
			return new DefaultOptimizationScheme(opti, Optional.of(constructionConfig), Optional.of(heuristicConfigs));
		}

		private static OptimizationConfig fromOptizationHelper(IOptimization opti, Optional ext)
		{
			// Exports with the core manifest only, so the result holds no JSON extension until ext
			// is attached at the end.
			OptimizationConfig coreConfig = OptimizationConfiguration.exportConfig(ExportTarget.of(opti), new CoreExtensionManifest(), true).withCoreBuildOptions(Optional.empty());
			ByteArrayOutputStream buffer = new ByteArrayOutputStream();
			ConfigSerialization.serialize(buffer, coreConfig);
			// The serialized bytes are fed back through a pipe so they can be read again as a
			// JSONConfig-typed config.
			PipedInputStream input = new PipedInputStream();
			PipedOutputStream output = new PipedOutputStream(input);
			try
			{
				// The writer runs on its own thread, because Java piped streams can block when one
				// thread both writes and reads and the pipe buffer fills.
				new java.lang.Thread(new OutputPump(buffer, output)).start();
				OptimizationConfig jsonConfig = ConfigSerialization.deserialize(input, (java.lang.Class)typeof(JSONConfig));
				input.close();
				return jsonConfig.withExtension(ext);
			}
			catch (java.lang.Exception)
			{
				throw new ConvertException("Deserialize did not work");
			}
			finally
			{
				output.close();
				input.close();
			}
		}

		private static Optional getLicense(Optional startupOpt)
		{
			if (!startupOpt.isPresent())
			{
				return Optional.empty();
			}
			// Yields an Optional holding the key setting's JSON license.
			return Optional.of(((OptimizationKeySetting)startupOpt.get()).jsonLicense());
		}

		private OptimizationConfig toResultConfig(IConfigExtensionManifest manifest, Optional timeOutOpt, OptimizationConfig inputConfig, IOptimizationResult result)
		{
			try
			{
				// Stored first, so latest() returns the result even when the export below fails.
				latestResultOpt = Optional.of(result);
				OptimizationConfig resultConfig = OptimizationConfiguration.exportConfig(ExportTarget.of((IOptimization)this), manifest, true);
				Optional extensionOpt = resultConfig.extension();
				// Puts the input's timeout back into the exported JSON extension, since the export
				// does not carry it over.
				if (extensionOpt.isPresent() && timeOutOpt.isPresent())
				{
					JSONConfig jsonConfig = (JSONConfig)extensionOpt.get();
					resultConfig = resultConfig.withExtension(jsonConfig.withTimeOut((Duration)timeOutOpt.get()));
				}
				return resultConfig;
			}
			catch (ConvertException e)
			{
				logger.error("Wasn't able to convert finished optimization. Returning input config with created result object. " + e.getMessage());
				// Falls back to the unchanged input config; the result itself stays reachable
				// through latest().
				return inputConfig;
			}
		}

		private static void pumpOutput(ByteArrayOutputStream buffer, PipedOutputStream output)
		{
			try
			{
				// Copies the whole buffer into the pipe; an IOException is only printed, never
				// thrown.
				buffer.writeTo(output);
			}
			catch (IOException e)
			{
				e.printStackTrace();
			}
		}

		/// <summary>
		/// Holds the state captured when the run starts and hands each finished result to
		/// toResultConfig.
		/// </summary>
		private sealed class ResultMapper : Function
		{
			private readonly JSONOptimization optimization;

			private readonly IConfigExtensionManifest manifest;

			private readonly Optional timeOutOpt;

			private readonly OptimizationConfig inputConfig;

			internal ResultMapper(JSONOptimization optimization, IConfigExtensionManifest manifest, Optional timeOutOpt, OptimizationConfig inputConfig)
			{
				this.optimization = optimization;
				this.manifest = manifest;
				this.timeOutOpt = timeOutOpt;
				this.inputConfig = inputConfig;
			}

			public object apply(object result)
			{
				return optimization.toResultConfig(manifest, timeOutOpt, inputConfig, (IOptimizationResult)result);
			}

			public Function compose(Function before)
			{
				// Delegates to the default composition of java.util.function.Function.
				return Function.__DefaultMethods.compose(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Writing half of the pipe in fromOptizationHelper, run on a separate thread.
		/// </summary>
		private sealed class OutputPump : java.lang.Runnable
		{
			private readonly ByteArrayOutputStream buffer;

			private readonly PipedOutputStream output;

			internal OutputPump(ByteArrayOutputStream buffer, PipedOutputStream output)
			{
				this.buffer = buffer;
				this.output = output;
			}

			public void run()
			{
				JSONOptimization.pumpOutput(buffer, output);
			}
		}
	}
}
