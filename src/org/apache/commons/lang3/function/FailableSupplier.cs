/*
 * Defines a supplier whose get may throw; the signature attribute types it as returning T and
 * throwing E. NullSupplier is the one built-in implementation, and its get returns null on every
 * call through NullSupplierHelpers.ReturnNull. NUL is a static field that is copied into __Fields
 * once, and __Methods.nul forwards to the interface's static nul.
 */
namespace org.apache.commons.lang3.function
{
	using IKVM.Attributes;
	using System;
	using System.Runtime.CompilerServices;
	
	
	[SourceFile(null)]
	[SignatureAttribute(@"<T:Ljava/lang/Object;E:Ljava/lang/Throwable;>Ljava/lang/Object;")]
	[global::java.lang.FunctionalInterface(new object[] { (byte) 64, "Ljava/lang/FunctionalInterface;" })]
	public partial interface FailableSupplier
	{
		private static class NullSupplierHelpers
		{
			[ThrowsAttribute(new string[] {"java.lang.Throwable"})]
			[ModifiersAttribute(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
			internal static object ReturnNull()
			{
				// Takes no input and reads no state, so every call returns null.
				return null;
			}
		}
		
		[SpecialName()]
		private sealed class NullSupplier : FailableSupplier
		{
			internal NullSupplier()
				: base()
			{
			}
			
			public object get()
			{
				return FailableSupplier.NullSupplierHelpers.ReturnNull();
			}
		}
		
		// Declared to throw Throwable, so callers must be ready for any exception of type E.
		[SignatureAttribute(@"()TT;^TE;")]
		[ThrowsAttribute(new string[] {"java.lang.Throwable"})]
		object get();
		
		static readonly FailableSupplier NUL;
		[HideFromJava()]
		public static class __Methods
		{
			public static FailableSupplier nul()
			{
				return FailableSupplier.nul();
			}
		}
		[HideFromJava()]
		public static class __Fields
		{
			public static readonly FailableSupplier NUL;
			
			static __Fields()
			{
				NUL = FailableSupplier.NUL;
			}
		}
	}
}
