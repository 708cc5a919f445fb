/*
 * Abstract base for task modes that implement ITask. Each subclass must supply an iteration count
 * and a label. The base itself holds no state and adds no behavior.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace com.draravan.jopt.util.EntityTasks
{
	[SourceFile(null)]
	public abstract class ModeBase : java.lang.Object, ITask
	{
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public abstract int GetIterations();

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public abstract string GetLabel();

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ModeBase()
		{
		}
	}
}
