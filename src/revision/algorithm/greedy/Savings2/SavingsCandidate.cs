/*
 * Holds one candidate merge of two optimization elements: its savings value, a trigger distance, a
 * penalty counter, realized/pending flags and a linked reverse item. Instances order themselves by
 * descending savings through compareTo. Three static comparators offer alternative orders. One is
 * savings alone. The other two rank first by the nodes' temporary implausible scores and then by
 * descending savings, one using raw scores and one using adjusted scores. Those score comparisons
 * use only INode pairs; other element types count as zero.
 */
using com.draravan.jopt.revision.algorithm.greedy.Savings.Candidates;
using com.draravan.jopt.member.unit;
using com.draravan.jopt.member.unit.node;
using java.lang;
using java.util;

namespace com.draravan.jopt.revision.algorithm.greedy.Savings2
{
    public sealed class SavingsCandidate : java.lang.Object, Savings.Candidates.ISavingsItem, System.IComparable
    {
        private IOptimizationElement _firstNode;

        private IOptimizationElement _secondNode;

        private double _savings;

        /// <summary>
        /// The penalty counter is changed by IncrementPenalty, SetPenalty and GetRank, and reset to
        /// zero by Invalidate.
        /// </summary>
        private int _penalty;

        /// <summary>
        /// Set by Absorb and returned as the same reference by Copy. No new object is created.
        /// </summary>
        private Savings.Candidates.ISavingsItem _reverse;

        private bool _realized;

        private bool _pending;

        /// <summary>
        /// Holds the value given to SetTriggerValue and is reported back through GetWeight.
        /// </summary>
        private double _triggerValue;

        /// <summary>
        /// The three comparators are built once in the static constructor.
        /// </summary>
        private static Comparator _savingsComparator;

        private static Comparator _nodeScoreComparator;

        private static Comparator _penaltyScoreComparator;

        public static void TriggerStaticInit()
        {
        }

        /// <summary>
        /// A score of exactly 1 is cancelled when the partner scores 0, so a lone single point does
        /// not count. For example, scores (1,0) or (0,1) give 0, while (1,1) gives 2, (2,0) gives 2
        /// and (1,2) gives 3.
        /// </summary>
        private static int GetAdjustedImplausibleScore(ISavingsItem o1)
        {
            if (((Savings.Candidates.ISavingsItem)o1).GetFirstNode() is INode n
                && ((Savings.Candidates.ISavingsItem)o1).GetSecondNode() is INode n2)
            {
                var tmpImplausibleScoreConnection = n.getTempImplausibleScore();
                var tmpImplausibleScore = n2.getTempImplausibleScore();
                if (tmpImplausibleScoreConnection == 1
                    && tmpImplausibleScore == 0)
                {
                    tmpImplausibleScoreConnection = 0;
                }

                if (tmpImplausibleScore == 1
                    && tmpImplausibleScoreConnection == 0)
                {
                    tmpImplausibleScore = 0;
                }

                return tmpImplausibleScoreConnection + tmpImplausibleScore;
            }

            return 0;
        }

        /// <summary>
        /// The arguments are swapped, so higher savings sort first. For example, l=5 and m=8 gives
        /// Double.compare(8,5)=1, which places l after m.
        /// </summary>
        private static int CompareBySavings(ISavingsItem l, ISavingsItem m)
        {
            return Double.compare(((Savings.Candidates.ISavingsItem)m).GetSavings(), ((Savings.Candidates.ISavingsItem)l).GetSavings());
        }

        /// <summary>
        /// Plain sum of both nodes' temporary implausible scores, or 0 unless both elements are
        /// INode.
        /// </summary>
        private static int GetImplausibleScore(ISavingsItem o1)
        {
            if (((Savings.Candidates.ISavingsItem)o1).GetFirstNode() is INode n
                && ((Savings.Candidates.ISavingsItem)o1).GetSecondNode() is INode n2)
            {
                return n.getTempImplausibleScore() + n2.getTempImplausibleScore();
            }

            return 0;
        }

        /// <summary>
        /// Lower summed implausible score sorts first, and ties fall back to descending savings.
        /// For example, scores 0 vs 2 put l first, whatever the savings.
        /// </summary>
        private static int CompareByNodeScore(ISavingsItem l, ISavingsItem m)
        {
            var intValLeft = GetImplausibleScore(l);
            var intValRight = GetImplausibleScore(m);
            if (intValLeft != intValRight)
            {
                return Integer.compare(intValLeft, intValRight);
            }

            return Double.compare(((Savings.Candidates.ISavingsItem)m).GetSavings(), ((Savings.Candidates.ISavingsItem)l).GetSavings());
        }

        /// <summary>
        /// Same scheme as CompareByNodeScore but on adjusted scores. So a (1,0) pair ranks
        /// alongside a (0,0) pair and is separated only by savings.
        /// </summary>
        private static int CompareByPenaltyScore(ISavingsItem l, ISavingsItem m)
        {
            var intValLeft = GetAdjustedImplausibleScore(l);
            var intValRight = GetAdjustedImplausibleScore(m);
            if (intValLeft != intValRight)
            {
                return Integer.compare(intValLeft, intValRight);
            }

            return Double.compare(((Savings.Candidates.ISavingsItem)m).GetSavings(), ((Savings.Candidates.ISavingsItem)l).GetSavings());
        }

        static SavingsCandidate()
        {
            _savingsComparator = new SavingsComparer();
            _nodeScoreComparator = new NodeScoreComparer();
            _penaltyScoreComparator = new PenaltyScoreComparer();
        }

        /// <summary>
        /// The 0f literals widen to a double zero. The nodes and the reverse item stay null until
        /// set.
        /// </summary>
        public SavingsCandidate()
        {
            this._savings = 0f;
            this._penalty = 0;
            this._realized = false;
            this._pending = false;
            this._triggerValue = 0f;
        }

        /// <summary>
        /// Gives the same descending-savings order as compareTo: a smaller savings value returns 1,
        /// so this item sorts after the other.
        /// </summary>
        private int CompareSavings(Savings.Candidates.ISavingsItem o)
        {
            if (this._savings < o.GetSavings())
            {
                return 1;
            }

            if (this._savings > o.GetSavings())
            {
                return -1;
            }

            return 0;
        }

        public IOptimizationElement GetFirstNode()
        {
            return this._firstNode;
        }

        public void SetFirstNode(IOptimizationElement nodeOne)
        {
            this._firstNode = nodeOne;
        }

        public IOptimizationElement GetSecondNode()
        {
            return this._secondNode;
        }

        public void SetSecondNode(IOptimizationElement nodeTwo)
        {
            this._secondNode = nodeTwo;
        }

        public double GetSavings()
        {
            return this._savings;
        }

        public void SetSavings(double savings)
        {
            this._savings = savings;
        }

        public void SetTriggerValue(double savingsTriggerValue)
        {
            this._triggerValue = savingsTriggerValue;
        }

        public double GetWeight()
        {
            return this._triggerValue;
        }

        /// <summary>
        /// Both nodes must be set before this is called, since their ids are read without a null
        /// check.
        /// </summary>
        public override string toString()
        {
            return new StringBuilder(String.valueOf(this._firstNode.getId())).append(" => ").append(this._secondNode.getId()).append(" savings: ").append(this._savings).toString();
        }

        /// <summary>
        /// IncrementPenalty only increases the penalty counter by one.
        /// </summary>
        public void IncrementPenalty()
        {
            this._penalty++;
        }

        public void SetPenalty(int penaltyScore)
        {
            this._penalty = penaltyScore;
        }

        /// <summary>
        /// Returns the current penalty and then increments it. A fresh candidate therefore yields
        /// 0, 1, 2 on successive calls, and every call changes state.
        /// </summary>
        public int GetRank()
        {
            return this._penalty++;
        }

        /// <summary>
        /// Resets only the penalty. The realized and pending flags and the reverse link stay as
        /// they are.
        /// </summary>
        public void Invalidate()
        {
            this._penalty = 0;
        }

        public Savings.Candidates.ISavingsItem Copy()
        {
            return this._reverse;
        }

        public bool IsRealized()
        {
            return this._realized;
        }

        public bool IsPending()
        {
            return this._pending;
        }

        public void SetRealized(bool isRealized)
        {
            this._realized = isRealized;
        }

        public void SetPending(bool isPending)
        {
            this._pending = isPending;
        }

        public void Absorb(Savings.Candidates.ISavingsItem reverse)
        {
            this._reverse = reverse;
        }

        /// <summary>
        /// The argument must be an ISavingsItem, or the cast throws. Because only &lt; and &gt; are
        /// tested, a NaN savings on either side compares as equal (0).
        /// </summary>
        public int compareTo(object o)
        {
            var other = (Savings.Candidates.ISavingsItem)o;

            if (this._savings < other.GetSavings())
            {
                return 1;
            }

            if (this._savings > other.GetSavings())
            {
                return -1;
            }

            return 0;
        }

        /// <summary>
        /// Routes .NET sorting through the same descending-savings order as the Java-style
        /// compareTo.
        /// </summary>
        int System.IComparable.CompareTo(object l)
        {
            return this.compareTo(l);
        }

        private sealed class SavingsComparer : Comparator
        {
            internal SavingsComparer()
            {
            }

            public int compare(object l, object m)
            {
                // Both arguments are cast to ISavingsItem, so any other object throws here.
                return SavingsCandidate.CompareBySavings((ISavingsItem)l, (ISavingsItem)m);
            }

            public Comparator thenComparing(Comparator l)
            {
                return Comparator.__n992a14a2cb15bee3f22bad92(this, l);
            }

            public bool equals(object l)
            {
                return java.lang.Object.instancehelper_equals(this, l);
            }

            public Comparator reversed()
            {
                return Comparator.__n0fc25931f46fc65a052dbe47(this);
            }

            public Comparator thenComparing(java.util.function.Function l, Comparator m)
            {
                return Comparator.__n992a14a2cb15bee3f22bad92(this, l, m);
            }

            public Comparator thenComparing(java.util.function.Function l)
            {
                return Comparator.__n992a14a2cb15bee3f22bad92(this, l);
            }

            public Comparator thenComparingInt(java.util.function.ToIntFunction l)
            {
                return Comparator.__nb04b953c84fde04b7646fdaf(this, l);
            }

            public Comparator thenComparingLong(java.util.function.ToLongFunction l)
            {
                return Comparator.__na9863834c1fecd6e3862a9ac(this, l);
            }

            public Comparator thenComparingDouble(java.util.function.ToDoubleFunction l)
            {
                return Comparator.__nf585929e0bbd59de4c59f838(this, l);
            }
        }

        private sealed class NodeScoreComparer : Comparator
        {
            internal NodeScoreComparer()
            {
            }

            public int compare(object l, object m)
            {
                // Both arguments are cast to ISavingsItem. The ordering is raw implausible score
                // ascending, then savings descending.
                return SavingsCandidate.CompareByNodeScore((ISavingsItem)l, (ISavingsItem)m);
            }

            public Comparator thenComparing(Comparator l)
            {
                return Comparator.__n992a14a2cb15bee3f22bad92(this, l);
            }

            public bool equals(object l)
            {
                return java.lang.Object.instancehelper_equals(this, l);
            }

            public Comparator reversed()
            {
                return Comparator.__n0fc25931f46fc65a052dbe47(this);
            }

            public Comparator thenComparing(java.util.function.Function l, Comparator m)
            {
                return Comparator.__n992a14a2cb15bee3f22bad92(this, l, m);
            }

            public Comparator thenComparing(java.util.function.Function l)
            {
                return Comparator.__n992a14a2cb15bee3f22bad92(this, l);
            }

            public Comparator thenComparingInt(java.util.function.ToIntFunction l)
            {
                return Comparator.__nb04b953c84fde04b7646fdaf(this, l);
            }

            public Comparator thenComparingLong(java.util.function.ToLongFunction l)
            {
                return Comparator.__na9863834c1fecd6e3862a9ac(this, l);
            }

            public Comparator thenComparingDouble(java.util.function.ToDoubleFunction l)
            {
                return Comparator.__nf585929e0bbd59de4c59f838(this, l);
            }
        }

        private sealed class PenaltyScoreComparer : Comparator
        {
            internal PenaltyScoreComparer()
            {
            }

            public int compare(object l, object m)
            {
                // Both arguments are cast to ISavingsItem. The ordering is adjusted implausible
                // score ascending, then savings descending.
                return SavingsCandidate.CompareByPenaltyScore((ISavingsItem)l, (ISavingsItem)m);
            }

            public Comparator thenComparing(Comparator l)
            {
                return Comparator.__n992a14a2cb15bee3f22bad92(this, l);
            }

            public bool equals(object l)
            {
                return java.lang.Object.instancehelper_equals(this, l);
            }

            public Comparator reversed()
            {
                return Comparator.__n0fc25931f46fc65a052dbe47(this);
            }

            public Comparator thenComparing(java.util.function.Function l, Comparator m)
            {
                return Comparator.__n992a14a2cb15bee3f22bad92(this, l, m);
            }

            public Comparator thenComparing(java.util.function.Function l)
            {
                return Comparator.__n992a14a2cb15bee3f22bad92(this, l);
            }

            public Comparator thenComparingInt(java.util.function.ToIntFunction l)
            {
                return Comparator.__nb04b953c84fde04b7646fdaf(this, l);
            }

            public Comparator thenComparingLong(java.util.function.ToLongFunction l)
            {
                return Comparator.__na9863834c1fecd6e3862a9ac(this, l);
            }

            public Comparator thenComparingDouble(java.util.function.ToDoubleFunction l)
            {
                return Comparator.__nf585929e0bbd59de4c59f838(this, l);
            }
        }
    }
}
