/*
 * Names the typeName property; the copy in __Fields must carry the same string.
 */
namespace com.draravan.jopt.config.types
{
	using IKVM.Attributes;
	
	
	[SourceFile(null)]
	public interface IJOptTypeInfo
	{
		public const string TYPE_PROPERTY_NAME = "typeName";
		
		[HideFromJava()]
		public static class __Fields
		{
			public const string TYPE_PROPERTY_NAME = "typeName";
		}
	}
}
