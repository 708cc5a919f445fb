using com.draravan.jopt.member.bucket.entity;
using java.util;

namespace com.draravan.jopt.revision.algorithm.heuristic.helper.TournamentSelection
{
	/// <summary>
	/// Picks one entity from a list by considering a sample of the given size.
	/// </summary>
	public interface ISampler
	{

		/// <param name="selectionList"> a list of entities from which we want to select </param>
		/// <param name="sampleSize"> a value that gives the size of the considered entities </param>
		/// <returns> the selected entity </returns>
		IEntity Select(List selectionList, int sampleSize);
	}
}
