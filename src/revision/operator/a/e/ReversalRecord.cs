/*
 * Pairs one entity with a list of integer route indices and hands both back unchanged through two
 * accessors. The constructor stores the given references directly, with no copying or null checks.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using Object = System.Object;

namespace com.draravan.jopt.revision.@operator.a.e
{
	public sealed class ReversalRecord : Object
	{
		private com.draravan.jopt.member.bucket.entity.IEntity reversedEntity;
		
		/// <summary>
		/// The indices are boxed integers in a raw Java list, and nothing here checks their range
		/// or rejects duplicates.
		/// </summary>
		[Signature("Ljava/util/List<Ljava/lang/Integer;>;")]
		private java.util.List effectedRoutesIndices;
		
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/draravan/jopt/member/bucket/entity/IEntity;Ljava/util/List<Ljava/lang/Integer;>;)V")]
		public ReversalRecord(com.draravan.jopt.member.bucket.entity.IEntity reversedEntity, java.util.List effectedRoutesIndices)
		{
			this.reversedEntity = reversedEntity;
			this.effectedRoutesIndices = effectedRoutesIndices;
		}
		
		public com.draravan.jopt.member.bucket.entity.IEntity ReversedEntity()
		{
			return reversedEntity;
		}
		
		[Signature("()Ljava/util/List<Ljava/lang/Integer;>;")]
		public java.util.List EffectedRoutesIndices()
		{
			return effectedRoutesIndices;
		}
	}
}
