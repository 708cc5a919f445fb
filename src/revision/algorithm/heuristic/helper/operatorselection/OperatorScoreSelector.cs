using com.draravan.jopt.revision.@operator;
using IKVM.Attributes;
using java.lang;
using java.util;
using java.util.concurrent;
using java.util.function;

namespace com.draravan.jopt.revision.algorithm.heuristic.helper.operatorselection
{
	/// <summary>
	/// Picks an operator at random, with weights given by each operator's probability score in list
	/// order.
	/// </summary>
	public class OperatorScoreSelector : Object, IOperatorSelector
	{
		private int totalOperatorScore;

		[Signature("Ljava/util/List<Lcom/draravan/jopt/revision/operator/IOperator;>;")]
		private List selectionList;

		/// <summary>
		/// Must be called again after any operator score changes. Otherwise select draws against a
		/// stale total.
		/// </summary>
		public virtual void update()
		{
			totalOperatorScore = ((Collection)selectionList).stream().mapToInt(new OperatorScoreSelector.ProbabilityScoreMapper()).sum();
		}

		[Signature("(Ljava/util/List<Lcom/draravan/jopt/revision/operator/IOperator;>;)V")]
		public virtual void init(List selectionList)
		{
			this.selectionList = selectionList;
			update();
		}

		[Signature("()Ljava/util/List<Lcom/draravan/jopt/revision/operator/IOperator;>;")]
		public virtual List getCopiedOperatorList()
		{
			ArrayList.__n3f1040d18b54b1c2cd1e4b5e();
			return new ArrayList((Collection)selectionList);
		}

		public virtual IOperator select()
		{
			int num = 0;
			if (totalOperatorScore > 0)
			{
				// The draw covers 0 up to the total, exclusive, so each operator wins as many of
				// the total values as its score. For example, with scores 10, 5, 1 (total 16), a
				// draw of 0 to 9 picks the first operator, 10 to 14 the second, and 15 the third;
				// an operator with score 0 is never picked.
				num = ThreadLocalRandom.current().nextInt(totalOperatorScore);
			}
			int num2 = 0;
			for (Iterator iterator = selectionList.iterator(); iterator.hasNext();)
			{
				IOperator item = (IOperator)iterator.next();
				num2 += item.getProbabilityScore();
				if (num < num2)
				{
					return item;
				}
			}
			// This is only reached when the list is empty, or when the total is stale and larger
			// than the current sum of scores.
			return null;
		}

		public OperatorScoreSelector()
		{
			totalOperatorScore = 0;
		}

		private sealed class ProbabilityScoreMapper : ToIntFunction
		{
			public int applyAsInt(object a)
			{
				return ((IOperator)a).getProbabilityScore();
			}

			internal ProbabilityScoreMapper()
			{
			}
		}
	}
}
