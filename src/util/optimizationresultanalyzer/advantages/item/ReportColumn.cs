/*
 * Abstract column definition: subclasses supply a header, a display width, a ValueExtractionMode
 * and four selector functions for pulling values.
 */
namespace com.draravan.jopt.util.optimizationresultanalyzer.advantages.item
{
	public abstract class ReportColumn : global::java.lang.Object
	{
		public abstract string Header();

		public abstract global::java.util.function.Function ViolationCostSelector();

		/// <summary>
		/// Unlike the other selectors, this one is a BiFunction and takes two arguments.
		/// </summary>
		public abstract global::java.util.function.BiFunction ViolationSummarySelector();

		public abstract global::java.util.function.Function ClusterSelector();

		public abstract global::java.util.function.Function RouteCostSelector();

		public abstract ValueExtractionMode ExtractionMode();

		public abstract int DisplayWidth();

		public ReportColumn()
		{
		}
	}
}
