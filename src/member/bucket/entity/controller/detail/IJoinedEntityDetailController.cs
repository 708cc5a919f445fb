/*
 * Extends IJoinedDetailController with a productive time held as a long, read by
 * getCurProductiveTime and changed through setCurProductiveTime or addCurProductiveTime.
 */
using System;

namespace com.draravan.jopt.member.bucket.entity.controller.detail
{
	[global::IKVM.Attributes.Implements(new string[] { "com.draravan.jopt.member.bucket.shared.IJoinedDetailController" })]
	[global::IKVM.Attributes.SourceFile(null)]
	public interface IJoinedEntityDetailController : global::com.draravan.jopt.member.bucket.shared.IJoinedDetailController, global::java.io.Serializable.__Interface, global::java.lang.Cloneable.__Interface
	{
		long getCurProductiveTime();
		
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		void setCurProductiveTime(long productiveTime);
		
		// Takes a long amount, so the signature does not exclude negative values.
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		void addCurProductiveTime(long productiveTime);
	}
}
