/*
 * Builds optimizations and optimization schemes from a kind value, and keeps one shared factory
 * instance. The static constructor creates that instance, and GetInstance returns it. CreateScheme
 * wraps the given optimization in an empty or default scheme, picked by comparing the kind with
 * two scheme constants. CreateOptimization compares the kind with one optimization constant.
 */
using IOptimization = global::com.draravan.jopt.framework.body.IOptimization;
using Optimization = global::com.draravan.jopt.framework.body.Optimization;
using IOptimizationScheme = global::com.draravan.jopt.framework.body.scheme.IOptimizationScheme;
using OptimizationSchemeBase = global::com.draravan.jopt.framework.body.scheme.OptimizationSchemeBase;
using EmptyOptimizationScheme = global::com.draravan.jopt.framework.body.scheme.EmptyOptimizationScheme;
using DefaultOptimizationScheme = global::com.draravan.jopt.framework.body.scheme.DefaultOptimizationScheme;
using FactoryKind = global::com.draravan.jopt.util.spawn.enums.FactoryKind;
using OPTIMIZATION_TYPE = global::com.draravan.jopt.util.spawn.enums.OPTIMIZATION_TYPE;
using SCHEME_TYPE = global::com.draravan.jopt.util.spawn.enums.SCHEME_TYPE;

namespace com.draravan.jopt.util.spawn
{
	/// <summary>Creates optimizations and optimization schemes.</summary>
	public sealed class OptimizationFactory : global::java.lang.Object
	{
		internal OptimizationFactory() : base()
		{
		}

		/// <summary>Provides a singleton-based access method.</summary>
		public static OptimizationFactory GetInstance()
		{
			return OptimizationFactory.instance;
		}

		/// <summary>Creates a optimization scheme.</summary>
		public static IOptimizationScheme CreateScheme(FactoryKind type, IOptimization opti)
		{
			OptimizationSchemeBase scheme = null;
			if (type == SCHEME_TYPE.SingleAssessmentConstant)
			{
				scheme = new EmptyOptimizationScheme(opti);
			}
			else if (type == SCHEME_TYPE.DefaultSchemeConstant)
			{
				scheme = new DefaultOptimizationScheme(opti);
			}
			// Null is returned when the kind matches neither scheme constant, so callers get null
			// rather than an exception.
			return scheme;
		}

		/// <summary>Creates an optimization.</summary>
		public static IOptimization CreateOptimization(FactoryKind type)
		{
			Optimization optimization = null;
			if (type == OPTIMIZATION_TYPE.OptimizationConstant)
			{
				optimization = new Optimization();
			}
			// Null comes back for any kind other than the optimization constant.
			return optimization;
		}

		static OptimizationFactory()
		{
			OptimizationFactory.instance = new OptimizationFactory();
		}

		private static OptimizationFactory instance;

		/// <summary>
		/// Calling this empty method still makes the runtime run the static constructor, which
		/// creates the shared instance, if it has not yet run.
		/// </summary>
		public static void WarmUp()
		{
		}
	}
}
