/*
 * Advantage describer contract that turns one JobAdvantageResult into a text description.
 */
using com.draravan.jopt.util.optimizationresultanalyzer.advantages.Cost;

namespace com.draravan.jopt.util.optimizationresultanalyzer.advantages.Reporting
{
	public interface IAdvantageDescriber
	{

		string Describe(JobAdvantageResult result);
	}
}
