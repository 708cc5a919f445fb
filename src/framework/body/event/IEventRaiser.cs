/*
 * Declares one parameterless void raise operation for implementers to fire.
 */
namespace com.draravan.jopt.framework.body.@event
{
	[global::IKVM.Attributes.SourceFile(@"IEventRaiser.java")]
	public interface IEventRaiser
	{
		void  raise();
	}
}
