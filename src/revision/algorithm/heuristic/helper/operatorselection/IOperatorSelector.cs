/*
 * Selector contract that is initialized from a list, returns IOperator instances from select, and
 * exposes update and a copied operator list.
 */
using com.draravan.jopt.revision.@operator;

namespace com.draravan.jopt.revision.algorithm.heuristic.helper.operatorselection
{
	public interface IOperatorSelector
	{

		java.util.List getCopiedOperatorList();

		void update();

		void init(java.util.List selectionList);

		IOperator select();
	}
}
