/*
 * Specializes ExcludingResourceConstraint, changing only the title and marking each new instance
 * hard in its constructor. The deserialization constructor just passes info and context to the
 * base and does not call setIsHard itself.
 */
#pragma warning disable 1591

namespace com.draravan.jopt.member.unit.condition.resource
{
	[global::System.Serializable]
	[global::IKVM.Attributes.SourceFile(null)]
	public class BannedResourceConstraint : global::com.draravan.jopt.member.unit.condition.resource.ExcludingResourceConstraint
	{
		
		private const long serialVersionUID = (long)(-3601257561300778143L);
		
		/// <summary>
		/// Matches the literal returned by getTitle; update both together.
		/// </summary>
		public const string MY_TITLE = "BANNED RESOURCE";
		
		public override string getTitle()
		{
			return "BANNED RESOURCE";
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public BannedResourceConstraint() : base()
		{
			this.setIsHard(true);
		}
		
		[global::IKVM.Attributes.HideFromJava]
		protected BannedResourceConstraint(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
	}
}
