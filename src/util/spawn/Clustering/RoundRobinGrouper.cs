using Collection = global::java.util.Collection;
using List = global::java.util.List;
using Pair = global::org.apache.commons.lang3.tuple.Pair;

namespace com.draravan.jopt.util.spawn.Clustering
{
	/// <summary>Merges pairs of resources and optimization elements
	/// into a fixed number of groups, round-robin.</summary>
	public sealed class RoundRobinGrouper : global::java.lang.Object
	{
		/// <summary>Used to create a grouping function.</summary>
		public RoundRobinGrouper(int maxNum)
		{
			this.maxGroups = maxNum;
		}

		/// <summary>Partitions the partial outcome into a groups-based result.</summary>
		/// <param name="pairs">
		/// partial outcome
		/// </param>
		/// <returns> complete outcome </returns>
		public List GroupPairs(List pairs)
		{
			// With no more pairs than groups, the input list itself is returned unchanged.
			if (pairs.size() <= this.maxGroups)
			{
				return pairs;
			}
			// Both parts are views of the input list, so the result shares its pairs with it.
			List outcome = pairs.subList(0, this.maxGroups);
			List left = pairs.subList(this.maxGroups, pairs.size());

			for (int index = 0; index < left.size(); index++)
			{
				Pair pair = (Pair)left.get(index);
				// Extra pairs wrap around the groups. With 6 groups and 9 pairs, pairs 7, 8 and 9
				// merge into groups 1, 2 and 3.
				Pair target = (Pair)outcome.get(index % this.maxGroups);
				((List)target.getLeft()).addAll((Collection)pair.getLeft());
				((List)target.getRight()).addAll((Collection)pair.getRight());
			}

			return outcome;
		}

		/// <summary>The number of groups.</summary>
		private readonly int maxGroups;
	}
}
