/*
 * Stores a qualification as one main zone code plus a growable list of extra codes, which callers
 * read through getCode and getExtaCodes. The main code stays null until setCode is called, and
 * extra codes are appended one at a time with addExtraCode. Serialization goes through the ikvm
 * Serialization helper in both directions.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Security;

using IKVM.Attributes;

using ikvm.@internal;

using java.lang;

using java.util;

namespace com.draravan.jopt.member.unit.condition.workinghour.zone
{
    /// <summary>
    ///   <para>An abstract parent class for all qualification implementations whose object type parameters are implementations of the IZoneCodeQualification
    /// 		 interface.</para>
    ///   <para>Z is the object representation for zone codes which must implement IZoneCode.</para>
    /// </summary>
    [Implements(new string[] {"com.draravan.jopt.member.unit.condition.workinghour.zone.IZoneCodeQualification"})]
    [Signature("<Z::Lcom/draravan/jopt/member/unit/condition/workinghour/zone/IZoneCode;>Ljava/lang/Object;Lcom/draravan/jopt/member/unit/condition/workinghour/zone/IZoneCodeQualification<TZ;>;")]
    [Serializable]
    public abstract class AbstractZoneCodeQualification : java.lang.Object, IZoneCodeQualification, IQualification, java.io.Serializable.__Interface, ISerializable
    {
        private const long serialVersionUID = 1497068917647443651L;

        [Signature("TZ;")]
        private IZoneCode myCode;

        [Signature("Ljava/util/List<TZ;>;")]
        private java.util.List extraCodes;

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Signature("(TZ;)V")]
        public virtual void addExtraCode(IZoneCode extraCode)
        {
            // Unlike addZoneCode on the constraint, this does not filter out nulls, and the same
            // code can be added twice.
            extraCodes.add((object)extraCode);
        }

        [Signature("()TZ;")]
        public virtual IZoneCode getCode()
        {
            return myCode;
        }

        [Signature("()Ljava/util/List<TZ;>;")]
        public virtual java.util.List getExtaCodes()
        {
            // Returns the stored list itself, so changes made by callers alter this
            // qualification's extra codes.
            return extraCodes;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public AbstractZoneCodeQualification()
            : base()
        {
            extraCodes = new java.util.ArrayList();
        }

        [Signature("(TZ;)V")]
        public virtual void setCode(IZoneCode code)
        {
            myCode = code;
        }

        [SecurityCritical]
        [HideFromJava]
        protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            Serialization.writeObject((object)this, info);
        }

        [SecurityCritical]
        void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
        {
            this.GetObjectData(p0, p1);
        }

        [HideFromJava]
        protected AbstractZoneCodeQualification(SerializationInfo info, StreamingContext context)
        {
            // Fields come only from the serialized data, so extraCodes is not created here the way
            // the default constructor creates it.
            Serialization.readObject(this, info);
        }
    }
}
