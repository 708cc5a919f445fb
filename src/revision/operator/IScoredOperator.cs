namespace com.draravan.jopt.revision.@operator
{
	/// <summary>
	/// Operator whose selection is driven by its probability score.
	/// </summary>
	public interface IScoredOperator : IOperator
	{
	}
}
