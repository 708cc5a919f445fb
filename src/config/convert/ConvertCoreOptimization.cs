/*
 * Static-only converter whose toConfig ignores its export target and returns a successful Result
 * wrapping a CoreConfig built from a fresh builder with nothing set.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using com.draravan.jopt.config.types;

namespace com.draravan.jopt.config.convert
{
	public class ConvertCoreOptimization : java.lang.Object
	{
		private ConvertCoreOptimization()
		{
		}

		[Signature("(Lcom/draravan/jopt/config/convert/ExportTarget;)Lcom/draravan/jopt/config/convert/Result<Lc" +
			"om/draravan/jopt/config/types/CoreConfig;>;")]
		public static global::com.draravan.jopt.config.convert.Result toConfig(com.draravan.jopt.config.convert.ExportTarget target)
		{
			return Result.success(CoreConfig.builder().build());
		}
	}
}
