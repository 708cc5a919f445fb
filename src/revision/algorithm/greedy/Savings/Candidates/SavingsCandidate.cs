/*
 * Holds one savings candidate: the ordered pair of elements it would join, its savings value, a
 * trigger distance, a penalty counter, a linked reverse item and realized/pending flags, each set
 * by callers through plain setters. compareTo sorts by descending savings, and the static
 * DescendingSavingsComparer, exposed as SavingsComparer, gives the same order through
 * Double.compare. Private comparers rank pairs by the sum of both nodes' temporary implausible
 * scores, lowest first, and break ties by descending savings. One variant zeroes a lone score of 1
 * that sits beside a 0. The nested comparator classes adapt these static methods to
 * java.util.Comparator.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace com.draravan.jopt.revision.algorithm.greedy.Savings.Candidates
{
	[Implements(new string[] { "com.draravan.jopt.revision.algorithm.greedy.Savings.Candidates.ISavingsItem" })]
	[SourceFile(null)]
	public sealed class SavingsCandidate : java.lang.Object, ISavingsItem, IComparable
	{
		// Start of the joined pair, filled from the connector's from element by the factories;
		// toString dereferences it, so it must be set before printing.
		private com.draravan.jopt.member.unit.IOptimizationElement firstNode;

		private com.draravan.jopt.member.unit.IOptimizationElement secondNode;

		// Savings value set by a factory; every comparer here orders by it, largest first, either
		// directly or as the tie-breaker.
		private double savings;

		// Counter that GetRank reads and then increments, that IncrementPenalty raises, that
		// SetPenalty overwrites and that Invalidate resets to 0.
		private int penalty;

		// Item linked by Absorb and returned unchanged by Copy; it stays null until Absorb is
		// called.
		private ISavingsItem reverse;

		// Changed only through SetRealized; SetPending likewise controls the pending field below,
		// and both start false.
		private bool realized;

		private bool pending;

		// Stored by SetTriggerValue and returned by GetWeight; it stays 0 unless set.
		private double triggerValue;

		// Shared comparator for descending savings, assigned once in the static constructor.
		[Signature("Ljava/util/Comparator<Lcom/draravan/jopt/revision/algorithm/greedy/Savings/Candidates/ISavingsItem;>;")]
		internal static java.util.Comparator DescendingSavingsComparer;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void InitializeStatics()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static int CompareBySavings(ISavingsItem l, ISavingsItem m)
		{
			// The arguments are swapped in Double.compare, so larger savings sort first: with l at
			// 4 and m at 9 the result is positive and the 9 item comes first.
			return (java.lang.Double.compare(m.GetSavings(), l.GetSavings()));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static int CompareByScoreThenSavings(ISavingsItem l, ISavingsItem m)
		{
			// A lower total score sorts first; only equal totals fall through to descending
			// savings, so scores 0 and 2 put the 0 item first whatever the savings.
			int n = GetImplausibleScore(l);
			int o = GetImplausibleScore(m);
			int result;
			if (n != o)
			{
				result = (java.lang.Integer.compare(n, o));
			}
			else
			{
				result = (java.lang.Double.compare(m.GetSavings(), l.GetSavings()));
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { default(Modifiers) })]
		private static int GetAdjustedImplausibleScore(ISavingsItem o1)
		{
			// A pair whose ends are not both INode scores 0.
			if (o1.GetFirstNode() is com.draravan.jopt.member.unit.node.INode && o1.GetSecondNode() is com.draravan.jopt.member.unit.node.INode)
			{
				int num = ((com.draravan.jopt.member.unit.node.INode)o1.GetFirstNode()).getTempImplausibleScore();
				int num2 = ((com.draravan.jopt.member.unit.node.INode)o1.GetSecondNode()).getTempImplausibleScore();
				// A single 1 next to a 0 is dropped: (1,0) and (0,1) give 0, while (1,1) gives 2
				// and (2,0) gives 2.
				if (num == 1 && num2 == 0)
				{
					num = 0;
				}
				if (num2 == 1 && num == 0)
				{
					num2 = 0;
				}
				return num + num2;
			}
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static int CompareByAdjustedScoreThenSavings(ISavingsItem l, ISavingsItem m)
		{
			// Same ordering as CompareByScoreThenSavings, but on the adjusted score, so a pair
			// with one score-1 node ties with a score-0 pair and savings decide between them.
			int num = GetAdjustedImplausibleScore(l);
			int num2 = GetAdjustedImplausibleScore(m);
			int result;
			if (num != num2)
			{
				result = (java.lang.Integer.compare(num, num2));
			}
			else
			{
				result = (java.lang.Double.compare(m.GetSavings(), l.GetSavings()));
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { default(Modifiers) })]
		private static int GetImplausibleScore(ISavingsItem o1)
		{
			int result;
			// Unadjusted raw sum of both nodes' temporary scores, so (1,0) counts as 1 here;
			// non-node pairs score 0.
			if (o1.GetFirstNode() is com.draravan.jopt.member.unit.node.INode && o1.GetSecondNode() is com.draravan.jopt.member.unit.node.INode)
			{
				result = (((com.draravan.jopt.member.unit.node.INode)o1.GetFirstNode()).getTempImplausibleScore() + ((com.draravan.jopt.member.unit.node.INode)o1.GetSecondNode()).getTempImplausibleScore());
			}
			else
			{
				result = (0);
			}
			return result;
		}

		static SavingsCandidate()
		{
			// The static constructor runs before any member of the class is used, so
			// SavingsComparer is set before it can be read.
			SavingsCandidate.DescendingSavingsComparer = (java.util.Comparator)new SavingsCandidate.DescendingSavingsComparer2();
			java.util.Comparator comparator = new SavingsCandidate.ScoreThenSavingsComparer();
			comparator = new SavingsCandidate.ImplausibleScoreComparer();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SavingsCandidate()
		{
			// Start values are zero savings, penalty and trigger, with neither flag set; the nodes
			// and the reverse item stay null until their setters run.
			this.savings = 0f;
			this.penalty = 0;
			this.realized = false;
			this.pending = false;
			this.triggerValue = 0f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override string toString()
		{
			// Both nodes must be set, since getId is called on each.
			return new java.lang.StringBuilder().append(this.firstNode.getId()).append(" => ").append(this.secondNode.getId()).append(" savings: ").append(this.savings).toString();
		}

		public com.draravan.jopt.member.unit.IOptimizationElement GetFirstNode()
		{
			return this.firstNode;
		}

		[MethodParameters(new Modifiers[] { default(Modifiers) })]
		public void SetFirstNode(com.draravan.jopt.member.unit.IOptimizationElement nodeOne)
		{
			this.firstNode = nodeOne;
		}

		public com.draravan.jopt.member.unit.IOptimizationElement GetSecondNode()
		{
			return this.secondNode;
		}

		[MethodParameters(new Modifiers[] { default(Modifiers) })]
		public void SetSecondNode(com.draravan.jopt.member.unit.IOptimizationElement nodeTwo)
		{
			this.secondNode = nodeTwo;
		}

		public double GetSavings()
		{
			return this.savings;
		}

		[MethodParameters(new Modifiers[] { default(Modifiers) })]
		public void SetSavings(double savings)
		{
			this.savings = savings;
		}

		[MethodParameters(new Modifiers[] { default(Modifiers) })]
		public void SetTriggerValue(double savingsTriggerValue)
		{
			this.triggerValue = savingsTriggerValue;
		}

		// Returns the trigger value; the joint-visit factory sets it to the pair distance, and the
		// ratio factory leaves it at 0.
		public double GetWeight()
		{
			return this.triggerValue;
		}

		// This raises the counter by one and leaves every other field as it is.
		public void IncrementPenalty()
		{
			this.penalty++;
		}

		[MethodParameters(new Modifiers[] { default(Modifiers) })]
		public void SetPenalty(int penaltyScore)
		{
			this.penalty = penaltyScore;
		}

		public int GetRank()
		{
			// Post-increment: returns the current penalty and then adds one, so a fresh candidate
			// yields 0, 1, 2 on successive calls.
			int result = this.penalty;
			this.penalty = result + 1;
			return result;
		}

		public void Invalidate()
		{
			// Resets only the penalty; the savings, nodes, flags and reverse link are untouched.
			this.penalty = 0;
		}

		[MethodParameters(new Modifiers[] { default(Modifiers) })]
		public void Absorb(ISavingsItem reverse)
		{
			this.reverse = reverse;
		}

		public ISavingsItem Copy()
		{
			// Returns the same reference Absorb stored rather than a new object, or null if Absorb
			// was never called.
			return this.reverse;
		}

		public bool IsRealized()
		{
			return this.realized;
		}

		public bool IsPending()
		{
			return this.pending;
		}

		[MethodParameters(new Modifiers[] { default(Modifiers) })]
		public void SetRealized(bool isRealized)
		{
			this.realized = isRealized;
		}

		[MethodParameters(new Modifiers[] { default(Modifiers) })]
		public void SetPending(bool isRealized)
		{
			this.pending = isRealized;
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static java.util.Comparator SavingsComparer
		{
			[HideFromJava]
			get
			{
				// Returns the one shared instance on every read.
				return SavingsCandidate.DescendingSavingsComparer;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public int compareTo(object obj)
		{
			// obj must be a non-null ISavingsItem. The plain < and > match
			// DescendingSavingsComparer's order, except that a NaN savings compares equal to any
			// value and 0.0 equals -0.0.
			ISavingsItem other = (ISavingsItem)obj;
			int result;
			// Smaller savings returns 1, so the larger value sorts first; 4 against 9 gives 1.
			if (this.savings < other.GetSavings())
			{
				result = (1);
			}
			else if (this.savings > other.GetSavings())
			{
				result = (-1);
			}
			else
			{
				result = (0);
			}
			return result;
		}

		int IComparable.CompareTo(object obj)
		{
			// Gives .NET sorting the same descending order as compareTo.
			return this.compareTo(obj);
		}

		[SpecialName]
		private sealed class DescendingSavingsComparer2 : java.util.Comparator
		{
			internal DescendingSavingsComparer2()
			{
			}

			public int compare(object obj, object obj2)
			{
				// Both arguments must be ISavingsItem, or the cast throws.
				return SavingsCandidate.CompareBySavings((ISavingsItem)obj, (ISavingsItem)obj2);
			}

			[SpecialName]
			public java.util.Comparator thenComparing(java.util.Comparator other)
			{
				// This and the members below forward Comparator's default methods to the library
				// helpers, with this comparer as the base ordering.
				return java.util.Comparator.__n992a14a2cb15bee3f22bad92(this, other);
			}

			[SpecialName]
			public bool equals(object obj)
			{
				return java.lang.Object.instancehelper_equals(this, obj);
			}

			[SpecialName]
			public java.util.Comparator reversed()
			{
				return java.util.Comparator.__n0fc25931f46fc65a052dbe47(this);
			}

			[SpecialName]
			public java.util.Comparator thenComparing(java.util.function.Function keyExtractor, java.util.Comparator keyComparator)
			{
				return java.util.Comparator.__n992a14a2cb15bee3f22bad92(this, keyExtractor, keyComparator);
			}

			[SpecialName]
			public java.util.Comparator thenComparing(java.util.function.Function keyExtractor)
			{
				return java.util.Comparator.__n992a14a2cb15bee3f22bad92(this, keyExtractor);
			}

			[SpecialName]
			public java.util.Comparator thenComparingInt(java.util.function.ToIntFunction keyExtractor)
			{
				return java.util.Comparator.__nb04b953c84fde04b7646fdaf(this, keyExtractor);
			}

			[SpecialName]
			public java.util.Comparator thenComparingLong(java.util.function.ToLongFunction keyExtractor)
			{
				return java.util.Comparator.__na9863834c1fecd6e3862a9ac(this, keyExtractor);
			}

			[SpecialName]
			public java.util.Comparator thenComparingDouble(java.util.function.ToDoubleFunction keyExtractor)
			{
				return java.util.Comparator.__nf585929e0bbd59de4c59f838(this, keyExtractor);
			}
		}

		[SpecialName]
		private sealed class ScoreThenSavingsComparer : java.util.Comparator
		{
			internal ScoreThenSavingsComparer()
			{
			}

			public int compare(object obj, object obj2)
			{
				// Orders by raw implausible score, then by descending savings.
				return SavingsCandidate.CompareByScoreThenSavings((ISavingsItem)obj, (ISavingsItem)obj2);
			}

			[SpecialName]
			public java.util.Comparator thenComparing(java.util.Comparator other)
			{
				return java.util.Comparator.__n992a14a2cb15bee3f22bad92(this, other);
			}

			[SpecialName]
			public bool equals(object obj)
			{
				return java.lang.Object.instancehelper_equals(this, obj);
			}

			[SpecialName]
			public java.util.Comparator reversed()
			{
				return java.util.Comparator.__n0fc25931f46fc65a052dbe47(this);
			}

			[SpecialName]
			public java.util.Comparator thenComparing(java.util.function.Function keyExtractor, java.util.Comparator keyComparator)
			{
				return java.util.Comparator.__n992a14a2cb15bee3f22bad92(this, keyExtractor, keyComparator);
			}

			[SpecialName]
			public java.util.Comparator thenComparing(java.util.function.Function keyExtractor)
			{
				return java.util.Comparator.__n992a14a2cb15bee3f22bad92(this, keyExtractor);
			}

			[SpecialName]
			public java.util.Comparator thenComparingInt(java.util.function.ToIntFunction keyExtractor)
			{
				return java.util.Comparator.__nb04b953c84fde04b7646fdaf(this, keyExtractor);
			}

			[SpecialName]
			public java.util.Comparator thenComparingLong(java.util.function.ToLongFunction keyExtractor)
			{
				return java.util.Comparator.__na9863834c1fecd6e3862a9ac(this, keyExtractor);
			}

			[SpecialName]
			public java.util.Comparator thenComparingDouble(java.util.function.ToDoubleFunction keyExtractor)
			{
				return java.util.Comparator.__nf585929e0bbd59de4c59f838(this, keyExtractor);
			}
		}

		[SpecialName]
		private sealed class ImplausibleScoreComparer : java.util.Comparator
		{
			internal ImplausibleScoreComparer()
			{
			}

			public int compare(object obj, object obj2)
			{
				// Orders by adjusted implausible score, then by descending savings.
				return SavingsCandidate.CompareByAdjustedScoreThenSavings((ISavingsItem)obj, (ISavingsItem)obj2);
			}

			[SpecialName]
			public java.util.Comparator thenComparing(java.util.Comparator other)
			{
				return java.util.Comparator.__n992a14a2cb15bee3f22bad92(this, other);
			}

			[SpecialName]
			public bool equals(object obj)
			{
				return java.lang.Object.instancehelper_equals(this, obj);
			}

			[SpecialName]
			public java.util.Comparator reversed()
			{
				return java.util.Comparator.__n0fc25931f46fc65a052dbe47(this);
			}

			[SpecialName]
			public java.util.Comparator thenComparing(java.util.function.Function keyExtractor, java.util.Comparator keyComparator)
			{
				return java.util.Comparator.__n992a14a2cb15bee3f22bad92(this, keyExtractor, keyComparator);
			}

			[SpecialName]
			public java.util.Comparator thenComparing(java.util.function.Function keyExtractor)
			{
				return java.util.Comparator.__n992a14a2cb15bee3f22bad92(this, keyExtractor);
			}

			[SpecialName]
			public java.util.Comparator thenComparingInt(java.util.function.ToIntFunction keyExtractor)
			{
				return java.util.Comparator.__nb04b953c84fde04b7646fdaf(this, keyExtractor);
			}

			[SpecialName]
			public java.util.Comparator thenComparingLong(java.util.function.ToLongFunction keyExtractor)
			{
				return java.util.Comparator.__na9863834c1fecd6e3862a9ac(this, keyExtractor);
			}

			[SpecialName]
			public java.util.Comparator thenComparingDouble(java.util.function.ToDoubleFunction keyExtractor)
			{
				return java.util.Comparator.__nf585929e0bbd59de4c59f838(this, keyExtractor);
			}
		}
	}
}
