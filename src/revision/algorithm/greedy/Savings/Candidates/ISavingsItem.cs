using com.draravan.jopt.member.unit.resource;
using com.draravan.jopt.member.unit.nodeedge;
using com.draravan.jopt.member.unit;

namespace com.draravan.jopt.revision.algorithm.greedy.Savings.Candidates
{
	/// <summary>
	/// This interface should be implemented by the concrete saving items.<p> 
	/// Item needs to implement the comparable interface to decide which one is 
	/// the next with the better savings.
	/// </summary>		
	public interface ISavingsItem : java.lang.Comparable
	{

		/// <summary>
		/// The value of the calculated savings for this <seealso cref="ISavingsItem"/>. 
		/// </summary>
		/// <returns> this SavingsItems savings value </returns>
		double GetSavings();

        /// <summary>
        /// Overwrites the value returned by GetSavings, which the Comparable ordering relies on.
        /// </summary>
        void SetSavings(double savings);

		double GetWeight();

		/// <summary>
		/// Takes over the state of another savings item into this one.
		/// </summary>
		void Absorb(ISavingsItem two2One);

		IOptimizationElement GetFirstNode();

		IOptimizationElement GetSecondNode();

        /// <summary>
        /// Returns a separate item, so changes to the copy are kept apart from this item.
        /// </summary>
        ISavingsItem Copy();

        void SetFirstNode(IOptimizationElement nodeOne);

		/// <summary>
		/// Sets the second node target.
		/// </summary>
		/// <param name="nodeTwo"> node target to update </param>
		void SetSecondNode(IOptimizationElement nodeTwo);

		/// <summary>
		/// Raises the penalty counter by one. 
		/// </summary>
		void IncrementPenalty();

		/// <summary>
		/// Rank of this item among the candidates.
		/// </summary>
		int GetRank();

        void Invalidate();

        bool IsRealized();

        void SetRealized(bool isRealized);
		/// <summary>
		/// Pending and realized are kept as two separate flags, each with its own setter.
		/// </summary>
		bool IsPending();
		/// <summary>
		/// The parameter name does not decide which flag is set: this setter writes the pending
		/// flag.
		/// </summary>
		void SetPending(bool isRealized);
        /// <summary>
        /// Value that triggers this item's savings.
        /// </summary>
        void SetTriggerValue(double savingsTriggerValue);
        /// <summary>
        /// Sets the penalty score.
        /// </summary>
        /// <param name="penaltyScore"></param>
        void SetPenalty(int penaltyScore);
    }
}
