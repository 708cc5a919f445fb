using System;
using System.Runtime.CompilerServices;
using ikvm.runtime;
using java.util;
using java.util.concurrent;
using java.util.function;
namespace com.draravan.jopt.revision.@operator.a.e;

/// <summary>
/// Pairs a route index with its element count. Both values are fixed at construction and exposed
/// through read-only accessors.
/// </summary>
public sealed class RouteSize : java.lang.Object
{
	private int routeIndex;

	private int numElements;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public RouteSize(int routeIndex, int numElements)
	{
		this.routeIndex = routeIndex;
		this.numElements = numElements;
	}

	public int RouteIndex()
	{
		return routeIndex;
	}

	public int NumElements()
	{
		return numElements;
	}
}
