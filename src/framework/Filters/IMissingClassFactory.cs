using com.draravan.jopt.assessment.costassessor;

namespace com.draravan.jopt.framework.Filters
{
	/// <summary>
	/// Builds an instance of a class an ElementSelector found missing from the current list. The
	/// result is empty when the class cannot, need not or may not be created at this stage.
	/// </summary>
	public interface IMissingClassFactory
	{
		global::java.util.Optional apply(global::java.lang.Class missingClass, global::java.util.List current, IEntityCostAssessor costAssessor);
	}
}
