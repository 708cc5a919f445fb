using com.draravan.jopt.member.bucket.entity;

namespace com.draravan.jopt.revision.@operator.a
{
	/// <summary>
	/// Checks an entity's route against a threshold.
	/// </summary>
	public interface IRouteEntityChecker
	{

		/// <param name="curEntity"> the currently analyzed entity </param>
		/// <param name="routeIndex"> the current route of the entity </param>
		/// <param name="threshold"> the current threshold </param>
		bool CanExceedThreshold(IEntity curEntity, int routeIndex, int threshold);

		/// <param name="curEntity"> the currently analyzed entity </param>
		/// <param name="routeIndex"> the current route of the entity </param>
		/// <param name="threshold"> the current threshold </param>
		bool CanMeetThreshold(IEntity curEntity, int routeIndex, int threshold);
	}
}
