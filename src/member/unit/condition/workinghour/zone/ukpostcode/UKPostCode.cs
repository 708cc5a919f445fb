/*
 * Represents a UK post code, full or partial, as an area string plus an optional district number,
 * an optional sector number and an optional unit string, and formats it back to text. The
 * constructor stores all four parts and then calls isValid, throwing IllegalStateException if it
 * reports false. Each getter returns its part exactly as it was stored.
 */
using System.Runtime.CompilerServices;

using IKVM.Attributes;

using com.draravan.jopt.member.unit.condition.workinghour.zone;

using java.lang;
using java.util;

namespace com.draravan.jopt.member.unit.condition.workinghour.zone.ukpostcode
{
    public class UKPostCode : java.lang.Object, IZoneCode
    {
        /// <summary>
        /// Always printed first by toString. String.valueOf prints "null" for a null area.
        /// </summary>
        private string areaIdent;

        [Signature("Ljava/util/Optional<Ljava/lang/Integer;>;")]
        private java.util.Optional districtIdentOpt;

        [Signature("Ljava/util/Optional<Ljava/lang/Integer;>;")]
        private java.util.Optional sectorIdentOpt;

        [Signature("Ljava/util/Optional<Ljava/lang/String;>;")]
        private java.util.Optional unitIdentOpt;

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Signature("(Ljava/lang/String;Ljava/util/Optional<Ljava/lang/Integer;>;Ljava/util/Optional<Ljava/lang/Integer;>;Ljava/util/Optional<Ljava/lang/String;>;)V")]
        public UKPostCode(string areaIdent, java.util.Optional districtIdent, java.util.Optional sectorIdent, java.util.Optional unitIdent)
            : base()
        {
            this.areaIdent = areaIdent;
            this.districtIdentOpt = districtIdent;
            this.sectorIdentOpt = sectorIdent;
            this.unitIdentOpt = unitIdent;
            // Runs after all four fields are set, so isValid sees the whole code. When the check
            // fails, the exception stops construction and no object is returned.
            if (!isValid())
            {
                string msg = "Post code (or partial code) is not valid.";
                throw new java.lang.IllegalStateException(msg);
            }
        }

        public virtual string getAreadIdent()
        {
            return areaIdent;
        }

        [Signature("()Ljava/util/Optional<Ljava/lang/Integer;>;")]
        public virtual java.util.Optional getDistrictIdent()
        {
            return districtIdentOpt;
        }

        [Signature("()Ljava/util/Optional<Ljava/lang/Integer;>;")]
        public virtual java.util.Optional getSectorIdent()
        {
            return sectorIdentOpt;
        }

        [Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
        public virtual java.util.Optional getUnitIdent()
        {
            return unitIdentOpt;
        }

        public virtual bool isValid()
        {
            // Accepts every combination of parts, including a sector without a district.
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string toString()
        {
            // Joins the area, then the district, then a space with the sector, then the unit, and
            // absent parts add nothing. For example, area "X", district 12, sector 3 and unit "YZ"
            // give "X12 3YZ", while area "X" with only district 12 gives "X12".
            string text = new java.lang.StringBuilder(java.lang.String.valueOf((object)this.areaIdent)).append(!this.districtIdentOpt.isPresent() ? (object)"" : this.districtIdentOpt.get()).append(!this.sectorIdentOpt.isPresent() ? "" : new java.lang.StringBuilder(" ").append(this.sectorIdentOpt.get()).toString()).append(!this.unitIdentOpt.isPresent() ? "" : (string)this.unitIdentOpt.get()).toString();
            return text;
        }
    }
}
