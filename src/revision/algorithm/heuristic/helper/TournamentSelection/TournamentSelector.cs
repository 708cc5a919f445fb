/*
 * Picks one entity from a list by tournament: it draws random entries with replacement and returns
 * the one with the lowest joined cost.
 */
using com.draravan.jopt.member.bucket.entity;
using IKVM.Attributes;
using java.lang;
using java.util;
using java.util.concurrent;

namespace com.draravan.jopt.revision.algorithm.heuristic.helper.TournamentSelection
{
	public sealed class TournamentSelector : Object, ISampler
	{
		public TournamentSelector()
		{
		}

		[Signature("(Ljava/util/List<Lcom/draravan/jopt/member/bucket/entity/IEntity;>;I)Lcom/draravan/jopt/member/bucket/entity/IEntity;")]
		public IEntity Select(List selectionList, int sampleSize)
		{
			if (selectionList == null)
			{
				string message = "List can not be null";
				Throwable.__n350b49d78442d68bfb57f494();
				throw new IllegalArgumentException(message);
			}

			int numEntities = selectionList.size();
			double bestCost = double.MaxValue;
			IEntity bestEntity = null;
			int numSamples = sampleSize;
			// The sample count is capped at the list size. For example, with a list of 5 and
			// sampleSize 3, indices such as 4, 1, 4 may be drawn, and the cheapest of those
			// entities wins.
			if (sampleSize > numEntities)
			{
				numSamples = numEntities;
			}
			for (int i = 0; i < numSamples; i++)
			{
				int index = 0;
				if (numEntities > 0)
				{
					index = ThreadLocalRandom.current().nextInt(numEntities);
				}
				IEntity candidate = (IEntity)selectionList.get(index);
				// A candidate must have a strictly lower cost to win, so on a tie the earliest
				// drawn entity stays. An empty list or a sampleSize of zero or less returns null.
				if (candidate.getJoinedCost() < bestCost)
				{
					bestCost = candidate.getJoinedCost();
					bestEntity = candidate;
				}
			}
			return bestEntity;
		}
	}
}
