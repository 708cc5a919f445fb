/*
 * IDispatcher variant that redeclares Route, returning a CheckResult.
 */
using com.draravan.jopt.framework.body;

namespace com.draravan.jopt.framework.Licensing
{
	public interface IDispatchStrategy : IDispatcher
	{
		new CheckResult Route(IOptimization opti);
	}
}
