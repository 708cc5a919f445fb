/*
 * Task contract exposing an iteration count and a text label.
 */
namespace com.draravan.jopt.util.EntityTasks
{
	public interface ITask
	{
		int GetIterations();

		string GetLabel();
	}
}
