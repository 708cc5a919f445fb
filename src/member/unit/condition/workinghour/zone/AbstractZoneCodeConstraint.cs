/*
 * Holds the shared state of a zone code constraint, which is a hard or soft flag and a list of
 * zone codes. It decides satisfaction by asking the subclass for the node's zone qualification and
 * then matching that qualification against the list. Subclasses supply how a node's qualification
 * is found, how codes are matched, how a route is assessed and penalized, and the title. Codes
 * must be added through addZoneCode or setCodes before matching means anything; with an empty list
 * hasMembers reports false. Serialization goes through the ikvm Serialization helper in both
 * directions.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Security;

using IKVM.Attributes;

using ikvm.@internal;

using com.draravan.jopt.assessment.costadjustment;
using com.draravan.jopt.assessment.costassessor;
using com.draravan.jopt.assessment.costassessorrestriction.restrictionresult;
using com.draravan.jopt.framework.inputplausibility.properties;
using com.draravan.jopt.member.bucket.entity;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.unit.node;

using java.lang;

using java.util;

namespace com.draravan.jopt.member.unit.condition.workinghour.zone
{
    /// <summary>
    ///   <para>An abstract parent class for all zone constraints concerning post codes or other members of the zone code interface.</para>
    ///   <para>Z is the object representation for zone codes which must implement IZoneCode.</para>
    ///   <para>Q denotes the IZoneCodeQualification object which contains the entire qualitative information which is sufficient for optimally placing new entities.</para>
    /// </summary>
    [Serializable]
    [Implements(new string[] {"com.draravan.jopt.member.unit.condition.workinghour.zone.IZoneCodeConstraint"})]
    [Signature("<Z::Lcom/draravan/jopt/member/unit/condition/workinghour/zone/IZoneCode;Q::Lcom/draravan/jopt/member/unit/condition/workinghour/zone/IZoneCodeQualification<TZ;>;>Ljava/lang/Object;Lcom/draravan/jopt/member/unit/condition/workinghour/zone/IZoneCodeConstraint<TZ;TQ;>;")]
    public abstract class AbstractZoneCodeConstraint : java.lang.Object, IZoneCodeConstraint, IWorkingHoursLevelConstraint, IConstraint, java.io.Serializable.__Interface, ISerializable
    {
        private const long serialVersionUID = 2866257057542011574L;
        // Set to false in the default constructor, so a new constraint is soft until
        // setIsHard(true) is called.
        private bool isHard_Renamed_Field;
        [Signature("Ljava/util/List<TZ;>;")]
        private java.util.List postCodes;

        // An empty Optional here means the node has no zone qualification, which makes isSatisfied
        // return false without matching.
        [HideFromJava]
        public abstract Optional getNodeZoneQualification(INode p0);

        [HideFromJava]
        public abstract bool matchZoneCodes(IZoneCodeQualification p0, java.util.List p1);

        [HideFromJava]
        public abstract IEntityRestrictionResult assessConstraint(IEntity p0, ILogicEntityRoute p1, INode p2, ICostAdjuster p3, IEntityCostAssessor p4, IPropertyProvider p5, bool p6);

        /// <returns> The title to present for a constraint. </returns>
        [HideFromJava]
        public abstract string getTitle();

        [HideFromJava]
        public abstract Optional matchCodesAndPenalize(IZoneCodeQualification p0, java.util.List p1, ILogicEntityRoute p2, ICostAdjuster p3, IPropertyProvider p4, bool p5);

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Signature("(TZ;)V")]
        public virtual void addZoneCode(IZoneCode code)
        {
            // Null codes are dropped silently, so this method never adds a null entry; duplicate
            // codes are still appended.
            if (code == null)
                return;
            postCodes.add((object)code);
        }

        [Signature("()Ljava/util/List<TZ;>;")]
        public virtual java.util.List getZoneCodes()
        {
            // Returns the stored list itself, not a copy, so callers that change it change this
            // constraint's codes.
            return postCodes;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public AbstractZoneCodeConstraint()
            : base()
        {
            isHard_Renamed_Field = false;
            postCodes = new java.util.ArrayList();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual bool hasMembers()
        {
            // Reads through the virtual getZoneCodes, so a subclass override of that getter
            // decides the answer.
            if (getZoneCodes().isEmpty())
                return false;
            return true;
        }

        public virtual void setIsHard(bool isHard)
        {
            // The bool is turned into an int and back, so the stored value always equals the
            // argument.
            int num = isHard ? 1 : 0;
            isHard_Renamed_Field = num != 0;
        }

        /// <returns> True in case this constraint is hard and False in case it is soft. </returns>
        public virtual bool isHard()
        {
            return isHard_Renamed_Field;
        }

        [Signature("(Ljava/util/List<TZ;>;)V")]
        public virtual void setCodes(java.util.List codes)
        {
            // Keeps the caller's list itself, so later changes to that list show up here and
            // addZoneCode appends into it.
            postCodes = codes;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual bool isSatisfied(IEntityCostAssessor ca, INode node, ILogicEntityRoute route)
        {
            Optional optional;
            // Order matters here: if the node has no qualification the answer is false before any
            // matching, and otherwise the qualification is matched against the current codes. The
            // cost assessor and route arguments are not used.
            if (!(optional = getNodeZoneQualification(node)).isPresent())
                return false;
            return matchZoneCodes((IZoneCodeQualification)optional.get(), getZoneCodes());
        }

        [SecurityCritical]
        [HideFromJava]
        protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Writes this object's fields through the ikvm helper; the explicit ISerializable
            // method below forwards here, so subclasses can override this one.
            Serialization.writeObject((object)this, info);
        }

        [SecurityCritical]
        void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
        {
            this.GetObjectData(p0, p1);
        }

        [HideFromJava]
        protected AbstractZoneCodeConstraint(SerializationInfo info, StreamingContext context)
        {
            // Fields are filled only from the serialized data, so the default constructor's
            // initial values are not set on this path.
            Serialization.readObject(this, info);
        }
    }
}
