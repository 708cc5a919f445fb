/*
 * Supplies one shared default node color with code 0, id "DEFAULT" and count 1. It is built once
 * in the static constructor and returned by the Default property, and the private constructor
 * keeps the holder from being instantiated.
 */
using System;
using ikvm.@internal;
using ikvm.lang;

namespace com.draravan.jopt.member.unit.color
{
	[global::IKVM.Attributes.SourceFile((string) null)]
	public sealed class NodeColors : global::java.lang.Object
	{
		internal static readonly global::com.draravan.jopt.member.unit.color.INodeColor DefaultColor;
		
		static NodeColors()
		{
			global::com.draravan.jopt.member.unit.color.NodeColors.DefaultColor = new global::com.draravan.jopt.member.unit.color.NodeColor(0, "DEFAULT", 1);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private NodeColors()
		{
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		public static global::com.draravan.jopt.member.unit.color.INodeColor Default
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				// Every read returns the same instance, so all callers share one object.
				return global::com.draravan.jopt.member.unit.color.NodeColors.DefaultColor;
			}
		}
	}
}
