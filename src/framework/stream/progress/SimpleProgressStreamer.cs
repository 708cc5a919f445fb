/*
 * Builds a one-line progress summary of a winner entity and, when an optimization is set,
 * publishes it inside an OptimizationProgress on the progress subject. getAsProgressString calls
 * updateJointEntityBaseValueWithOwnRoutes on the entity before reading its figures. A single
 * stream call therefore runs that update once for publishing and once per print stream.
 */
using System.Runtime.CompilerServices;
using com.draravan.jopt.framework.outcomewrapper;
using com.draravan.jopt.member.bucket.entity;
using com.draravan.jopt.member.bucket.shared;
using com.draravan.jopt.revision.algorithm;
using IKVM.Runtime;
using java.lang;

namespace com.draravan.jopt.framework.stream.progress
{
    
	public class SimpleProgressStreamer : AbstractProgessStreamer
	{
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string getAsProgressString(IEntity winner)
		{
            winner.updateJointEntityBaseValueWithOwnRoutes();
            string concat = "";
		    long totalTime = ((IJoinedDetailController) winner.getJoinedDetailController()).getCurTransitTime() +
		               ((IJoinedDetailController) winner.getJoinedDetailController()).getCurIdleTime() +
		               winner.getJoinedDetailController().getCurProductiveTime();
		    // Integer division truncates. A totalTime of 7,199,999 gives 7199 and then 1, shown as
		    // TT[h] 1.
		    var num = totalTime / 1000L / 3600L;
		    double value = 0.0f;
			// Keeps the ratio at 0 when totalTime is zero, avoiding a division by zero. Productive
			// 3000 of 4000 gives 0.75, shown as TU[%] 75 after truncation.
			if (totalTime > 0L) {
				value = winner.getJoinedDetailController().getCurProductiveTime()
				        / (double) totalTime;
			}
			concat = new StringBuilder(concat).append("PC ").append(getCurrentProgress()).append(", RE ")
				.append(getCurrentRepetion()).toString();
			concat = new StringBuilder(concat).append(", AL ")
				.append(getOptimizationAlgorithm().getTitle()).toString();
			// TC is the sum of the route count and the optimizable element count, for example RC 3
			// and EC 40 give TC 43.
			concat = new StringBuilder(concat).append(", JC ")
				.append(winner.getJoinedCost()).append(", RC ")
				.append(winner.getRouteCount()).append(", EC ")
				.append(winner.getTotalRoutesOptimizableElementsCount()).append(", TC ")
				.append(winner.getRouteCount() + winner.getTotalRoutesOptimizableElementsCount()).toString();
			concat = new StringBuilder(concat).append(", TT[h] ")
				.append((int) num).toString();
			concat = new StringBuilder(concat).append(", TU[%] ")
				.append(ByteCodeHelper.d2i(value * 100.0)).toString();
			// The distance is truncated to an int before dividing by 1000.0, so 12345.6 becomes
			// 12345 and prints as 12.345.
			concat = new StringBuilder(concat).append(", TD[km] ")
				.append(ByteCodeHelper
					.d2i(((IJoinedDetailController) winner.getJoinedDetailController()).getCurDistance())
					/ 1000.0).toString();
			// The separator is added even when the debug text is empty, so the line then ends with
			// ", ".
			concat = new StringBuilder(concat).append(", ").append(getDebugData())
				.toString();
			return concat;
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SimpleProgressStreamer(IOptimizationAlgorithm algo)
            : base(algo)
        {
        }
		
		[MethodImpl(MethodImplOptions.NoInlining)]
        public override void stream2Optimization(IEntity winner)
		{
			// Without an optimization nothing is published, and the summary is only printed by the
			// base class.
			if (getOptimization() != null)
			{
				string asProgressString = getAsProgressString(winner);
				var result = new OptimizationProgress(winner, getOptimization(),
					getOptimizationAlgorithm().getTitle(), getCurrentProgress(), asProgressString);
				getOptimization().getOptimizationEvents().progress.onNext(result);
			}
		}
	}
}
