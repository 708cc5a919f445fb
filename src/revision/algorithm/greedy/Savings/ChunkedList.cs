/*
 * Splits a list into consecutive chunks of a fixed size and exposes them as a list of lists.
 * Partition copies the source list once; size then computes the chunk count, and get or GetChunks
 * copy each chunk out of that snapshot on demand.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

#pragma warning disable 109

namespace com.draravan.jopt.revision.algorithm.greedy.Savings
{
	[Signature("<T:Ljava/lang/Object;>Ljava/util/AbstractList<Ljava/util/List<TT;>;>;")]
	[SourceFile(null)]
	public sealed class ChunkedList : global::java.util.AbstractList
	{
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Signature("Ljava/util/List<TT;>;")]
		private global::java.util.List sourceList;
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/List<Ljava/util/List<TT;>;>;")]
		public global::java.util.List GetChunks()
		{
			// GetChunks calls GetChunk for each index, so every returned chunk is its own copy; an
			// empty source gives an empty result.
			int chunkCount = size();
			global::java.util.ArrayList arrayList = new global::java.util.ArrayList();
			for (int i = 0; i < chunkCount; i++)
			{
				((global::java.util.List)arrayList).add((object)GetChunk(i));
			}
			return (global::java.util.List)arrayList;
		}

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private int chunkSize;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("<T:Ljava/lang/Object;>(Ljava/util/List<TT;>;I)Lcom/draravan/jopt/revision/algorithm/greedy/Savings/ChunkedList<TT;>;")]
		public static ChunkedList Partition(global::java.util.List list, int chunkSize)
		{
			// A chunk size of zero or below falls back to 10.
			return new ChunkedList(list, (chunkSize > 0) ? chunkSize : 10);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/util/List<TT;>;I)V")]
		private ChunkedList(global::java.util.List list, int chunkSize)
		{
			// The source is copied so later changes to the caller's list do not shift the chunk
			// boundaries.
			sourceList = new global::java.util.ArrayList((global::java.util.Collection)list);
			this.chunkSize = chunkSize;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(I)Ljava/util/List<TT;>;")]
		private global::java.util.List GetChunk(int index)
		{
			// A chunk covers positions from index*chunkSize up to but excluding end, which is
			// clipped to the list size; with 23 items and a chunk size of 10, index 2 covers
			// positions 20 to 23.
			int end = global::java.lang.Math.min(index * chunkSize + chunkSize, sourceList.size());
			if (index * chunkSize > end)
			{
				global::java.lang.IndexOutOfBoundsException ex = new global::java.lang.IndexOutOfBoundsException(new global::java.lang.StringBuilder().append("Index ").append(index).append(" is out of the list range <0,").append(size() - 1).append(">")
					.toString());
				throw ex;
			}
			return new global::java.util.ArrayList((global::java.util.Collection)sourceList.subList(index * chunkSize, end));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override int size()
		{
			// The chunk count is the item count divided by the chunk size, rounded up: 23 items in
			// chunks of 10 gives 3.
			return ByteCodeHelper.d2i(global::java.lang.Math.ceil((double)sourceList.size() / (double)chunkSize));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override object get(int i)
		{
			return GetChunk(i);
		}
	}
}
