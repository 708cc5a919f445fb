/*
 * Holds the skills a resource has, each with an expertise level and a minimum flag, so that
 * TypeWithExpertiseConstraint can check them against a node's requirements. Entries are added one
 * at a time or replaced as a whole list.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Security;

using com.draravan.jopt.member.unit.resource;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;
using java.util;

namespace com.draravan.jopt.member.unit.condition.typewithexpertise
{
	[Implements(new string[] { "com.draravan.jopt.member.unit.condition.IQualification" })]
	[Serializable]
	public class TypeWithExpertiseQualification : java.lang.Object
		, IQualification, Serializable.__Interface, ISerializable
	{
		private const long serialVersionUID = -2223105598792838610L;
		// Shared by reference through getTypes and setTypes, so outside changes to that list
		// change this qualification.
		[Signature("Ljava/util/List<Lcom/draravan/jopt/member/unit/condition/typewithexpertise/TypeWi" +
			"thExpertise;>;")]
		private List types;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public TypeWithExpertiseQualification()
		{
			types = new ArrayList();
		}

		// Null type names are dropped silently; other values are stored as given.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void addType(string type, double level, bool isMin)
		{
			var isMinAsInt = isMin ? 1 : 0;
			if (type == null)
			{
				return;
			}	

			types.add(new TypeWithExpertise(type, level, isMinAsInt != 0));
		}

		[Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/condition/typewithexpertise/TypeWi" +
			"thExpertise;>;")]
		public new virtual List getTypes()
		{
			return types;
		}

		// The two-argument form stores the minimum flag as false, unlike the constraint's
		// two-argument form, which uses true.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public new virtual void addType(string type, double level)
		{
			addType(type, level, false);
		}

		[Signature("(Ljava/util/List<Lcom/draravan/jopt/member/unit/condition/typewithexpertise/TypeWi" +
			"thExpertise;>;)V")]
		public new virtual void setTypes(List types)
		{
			this.types = types;
		}

		// Hands .NET serialization to the runtime's Serialization helper; the protected
		// constructor below restores the fields.
		[HideFromJava]
		[SecurityCritical]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			Serialization.writeObject((object)this, info);
		}

		[HideFromJava]
		void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			this.GetObjectData((SerializationInfo)p0, (StreamingContext) p1);
		}

		[HideFromJava]
		protected TypeWithExpertiseQualification(SerializationInfo info, StreamingContext context)
		{
			Serialization.readObject((object)this, (SerializationInfo)info);
		}
	}
}
