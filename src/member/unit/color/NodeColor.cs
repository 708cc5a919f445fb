/*
 * Holds one node color as a fixed triple of numeric code, text id and count, which three getters
 * read back and nothing changes after construction. The two-argument constructor chains into the
 * three-argument one with a count of 1, so both paths fill every field. Serialization runs through
 * the IKVM helper in both directions: fields are written out and read back through the protected
 * serialization constructor.
 */
using System;
using System.Runtime.Serialization;
using ikvm.@internal;
using ikvm.lang;

namespace com.draravan.jopt.member.unit.color
{
	[global::IKVM.Attributes.SourceFile((string) null)]
	[Serializable]
	[global::IKVM.Attributes.Implements(new string[] {"com.draravan.jopt.member.unit.color.INodeColor"})]
	public class NodeColor : global::java.lang.Object, global::com.draravan.jopt.member.unit.color.INodeColor, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		// Identifies this class's serialized form for Java serialization compatibility checks.
		private const long serialVersionUID = -2789631080887764320L;
		
		private int colorCode;
		
		private string colorId;
		
		private int countValue;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None})]
		public NodeColor(int colorCode, string colorId, int countValue)
		 : base()
		{
			// The field is first set to 1, and the countValue argument replaces it at the end of
			// this constructor, so the stored count is always the argument.
			this.countValue = 1;
			this.colorCode = colorCode;
			this.colorId = colorId;
			this.countValue = countValue;
		}
		
		// Defaults the count to 1; for example, new NodeColor(3, "RED") has code 3, id "RED" and
		// count 1.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None})]
		public NodeColor(int colorCode, string colorId)
		 : this(colorCode, colorId, 1)
		{
		}
		
		public virtual int getNodeColorCode()
		{
			return colorCode;
		}
		
		public virtual string getNodeColorId()
		{
			return colorId;
		}
		
		public virtual int getCountValue()
		{
			return countValue;
		}

		[System.Security.SecurityCritical]
		[global::IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			// Writes this object's fields into info through the IKVM serialization helper; the
			// protected constructor below reads them back.
			global::ikvm.@internal.Serialization.writeObject(this, info); 
		}
		
		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo p0, global::System.Runtime.Serialization.StreamingContext p1)
		{
			// The explicit interface member forwards to the protected virtual method, so .NET
			// serialization also uses a subclass override.
			GetObjectData(p0, p1);
		}

		[global::IKVM.Attributes.HideFromJava]
		protected NodeColor(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info); 
		}
	}
}
