/*
 * Holds a route index together with two element indices, elementIntraIndex and elementInterIndex.
 * All three are set once in the constructor and can only be read afterwards.
 */
using System;
using System.Runtime.CompilerServices;
using com.draravan.jopt.member.bucket.entity;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.unit;
using ikvm.runtime;
using java.util;
using java.util.concurrent;
using java.util.function;
namespace com.draravan.jopt.revision.@operator.a.e;

public sealed class ElementPosition : java.lang.Object
{
	/// <summary>
	/// Index of a route, as used with getRoute-style lookups on an entity.
	/// </summary>
	private int routeIndex;

	private int elementIntraIndex;

	private int elementInterIndex;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ElementPosition(int routeIndex, int elementIntraIndex, int elementInterIndex)
	{
		this.routeIndex = routeIndex;
		this.elementIntraIndex = elementIntraIndex;
		this.elementInterIndex = elementInterIndex;
	}

	public int RouteIndex()
	{
		return routeIndex;
	}

	public int ElementIntraIndex()
	{
		return elementIntraIndex;
	}

	public int ElementInterIndex()
	{
		return elementInterIndex;
	}
}
