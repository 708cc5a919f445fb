/*
 * Describes one rule breach found while checking a plan. The description is three text labels
 * (category, attribute, sub-attribute) plus a numeric code. The constructor fixes these four
 * values, and nothing in this class changes them later. The description text, the value text, the
 * list of optimization elements involved and the list of routes involved are set afterwards
 * through setters. copy() carries over only the four identifying fields, so shared template
 * instances can be cloned before per-case details are attached. toString combines all of this into
 * a one-line summary.
 */
using System;

using com.draravan.jopt.member.unit;
using com.draravan.jopt.member.bucket.route;
using System.ComponentModel;

namespace com.draravan.jopt.member.unit.violation
{
	[Serializable]
    [global::IKVM.Attributes.ImplementsAttribute(new string[] {
        "com.draravan.jopt.member.unit.violation.IViolation"})]
    public class Violation : java.lang.Object, IViolation, java.io.Serializable.__Interface, java.lang.Cloneable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		// Java serialization stream identifier; changing it makes instances serialized earlier
		// unreadable.
		private const long serialVersionUID = 948747703156175557L;
		private string category;
		private string attribute;
		private string subAttribute;
		private int violationCode;
		// Description and value start as empty strings, so a violation on which setValue was never
		// called reports empty text rather than null.
		private string violationValue = "";
		private string violationDesc = "";
		[global::IKVM.Attributes.SignatureAttribute("Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;")]
		private java.util.List violationActors = new java.util.ArrayList(2);
		[global::IKVM.Attributes.SignatureAttribute("Ljava/util/List<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;")]
		private java.util.List violationActorRoutes = new java.util.ArrayList();
		// Only the four identifying fields are taken here. Description, value and both lists keep
		// their initial defaults until the setters are called.
		public Violation(string category, string attribute, string subAttribute, int violationCode)
		{
            this.category = category;
            this.attribute = attribute;
            this.subAttribute = subAttribute;
            this.violationCode = violationCode;
		}
		// The new object gets fresh empty description, value and lists. Copying a violation that
		// has actors and a description gives one with neither, which keeps a copy from sharing
		// lists with its source.
		public virtual Violation copy()
		{
			return new Violation(getCategory(), getAttribute(), getSubAttribute(), getCode());
		}
		public virtual string getAttribute()
		{
			return attribute;
		}
		public virtual string getCategory()
		{
			return category;
		}
		public virtual int getCode()
		{
			return violationCode;
		}
		public virtual string getSubAttribute()
		{
			return subAttribute;
		}
		[global::IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;")]
		public virtual java.util.List getViolationActors()
		{
			return violationActors;
		}
		public virtual string getViolationDescription()
		{
			return violationDesc;
		}
		[global::IKVM.Attributes.SignatureAttribute("(Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;)V")]
		public virtual void setViolationActors(java.util.List elements)
		{
			violationActors = elements;
		}
		[global::IKVM.Attributes.SignatureAttribute("(Ljava/util/List<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;)V")]
		public virtual void setViolationActorRoutes(java.util.List routes)
		{
			violationActorRoutes = routes;
		}
		[global::IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;")]
		public virtual java.util.List getViolationActorRoutes()
		{
			return violationActorRoutes;
		}
		// The first argument is stored as the description and the second as the value, in that
		// order.
		public virtual void setValue(string violationDesc, string violationValue)
		{
			this.violationDesc = violationDesc;
			this.violationValue = violationValue;
		}
		[System.Obsolete]
		public virtual string getValue()
		{
			return violationDesc;
		}
		// Builds "[ category/attribute/sub-attribute/description ]" and adds the actor ids only
		// when the list is non-empty. For example, CONSTRAINTVIOLATION, CAPACITY, OVERLOAD with an
		// empty description and actors A and B gives "[ CONSTRAINTVIOLATION/CAPACITY/OVERLOAD/ ] {
		// Violation actors:  A , B }".
		public override string toString()
		{
			java.lang.StringBuilder sb = new java.lang.StringBuilder();
			sb.append("[ ");
			sb.append(new java.lang.StringBuilder().append(getCategory()).append("/").append(getAttribute()).append("/").append(getSubAttribute()).append("/").append(getViolationDescription()).toString());
			sb.append(" ]");
			// If setViolationActors was given null, this call throws.
			if (!getViolationActors().isEmpty())
			{
				sb.append(" { Violation actors: ");
				for (int i = 0; i < getViolationActors().size(); i++)
				{
					// Each entry is cast to IOptimizationElement, so a list holding any other type
					// fails here at print time.
					sb.append(new java.lang.StringBuilder().append(" ").append(((IOptimizationElement)getViolationActors().get(i)).getId()).toString());
					// The separator goes after every id except the last.
					if (i < getViolationActors().size() - 1)
					{
						sb.append(" ,");
					}
				}
				sb.append(" }");
			}
			return sb.toString();
		}
		public virtual string getViolationValue()
		{
			return violationValue;
		}

        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public virtual IViolation CopyViolation()
        {
            return this.copy();
        }
        // The interface copy goes through CopyViolation to copy(), so every route returns a new
        // Violation with the same four identifying fields.
        IViolation IViolation.copy()
        {
            return this.CopyViolation();
        }
        [global::IKVM.Attributes.HideFromJava]
        public static implicit operator java.io.Serializable(Violation _dummy_)
        {
            java.io.Serializable dummy;
            dummy.__n419d09ce27d40ccf8a2fb2a7 = _dummy_;
            return dummy;
        }

        [global::IKVM.Attributes.HideFromJava]
        public static implicit operator java.lang.Cloneable(Violation _dummy_)
        {
            java.lang.Cloneable dummy;
            dummy.__n419d09ce27d40ccf8a2fb2a7 = _dummy_;
            return dummy;
        }
        [global::System.Security.SecurityCritical]
        [global::IKVM.Attributes.HideFromJava]
        protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) { global::ikvm.@internal.Serialization.writeObject(this, info); }
        void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo arg1, global::System.Runtime.Serialization.StreamingContext arg2) { this.GetObjectData(arg1, arg2); }
        [global::IKVM.Attributes.HideFromJava]
        protected Violation(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) { global::ikvm.@internal.Serialization.readObject(this, info); }
    }
}
