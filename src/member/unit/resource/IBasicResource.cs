/*
 * Declares the getters and setters of a planning resource: costs, speed, distance and overtime
 * limits, destination, flex time and qualifications. Several settings have two forms, a bare
 * double and a typed Duration or javax.measure Quantity, and each form has its own getter, so a
 * change to one form means checking its paired getter as well. Generic element types appear only
 * in the Signature attributes, because the declared parameter and return types are raw java.util
 * and javax.measure types. Extending Comparable over IBasicResource makes resources orderable
 * against one another.
 */
namespace com.draravan.jopt.member.unit.resource
{
    /// <summary>Definition of the basic setter/getter methods for resources in a
    /// planning process.
    /// </summary>
    [global::IKVM.Attributes.Signature("Ljava/lang/Object;Lcom/draravan/jopt/member/unit/IOptimizationElement;Ljava/lang/Comparable<Lcom/draravan/jopt/member/unit/resource/IBasicResource;>;")]
    [global::IKVM.Attributes.SourceFileAttribute(null)]
    public interface IBasicResource : global::com.draravan.jopt.member.unit.IOptimizationElement, global::java.io.Serializable.__Interface, global::java.lang.Comparable
    {
        /// <summary>
        /// The cost getters return plain doubles with no currency or unit in the type; getFixCost,
        /// getPerHourCost and getPerKilometerCost match the three arguments of setCost as well as
        /// their own single setters.
        /// </summary>
        double getPerHourCost();

        double getPerKilometerCost();

        double getAcceptableOverdistanceMeter();

        /// <summary>
        /// By their names, both setAcceptableOvertime, which takes a Duration, and the obsolete
        /// setAcceptableOvertimeSeconds, which takes a double, feed this value, and it comes back
        /// as a double either way.
        /// </summary>
        double getAcceptableOvertimeSeconds();

        bool isEmptyAtEndOfRoute();

        double getFixCost();

        double getPerHourProductionCost();

        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {0})]
        void addQualification(global::com.draravan.jopt.member.unit.condition.IQualification qualification);

        /// <summary>
        /// Unlike every other setter in this interface, this one returns a bool. getFlexTimeMillis
        /// reads the value back as an Optional of Long, which may be empty.
        /// </summary>
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {0})]
        bool setFlexTime(global::java.time.Duration flexTime);

        [global::IKVM.Attributes.Signature("(Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;)V")]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {0})]
        void setAcceptableOverdistance(global::javax.measure.Quantity maxDistance);

        /// <summary>This setter allows defining the acceptable overtime for this resource.
        /// </summary>
        /// <param name="acceptableOvertime">Limit for acceptable overtime.
        /// </param>
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {0})]
        void setAcceptableOvertime(global::java.time.Duration acceptableOvertime);

        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {0})]
        void setAlternateDestination(bool hasAlternateDestination);

        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {0})]
        void setAvgSpeed(double avgSpeed);

        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {0})]
        void setDestinationPosition(global::com.draravan.jopt.config.types.Position destinationPosition);

        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {0})]
        void setFixCost(double fixCost);

        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {0})]
        void setPerHourCost(double perHourCost);

        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {0})]
        void setPerHourProductionCost(double perHourProductionCost);

        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {0})]
        void setPerKilometerCost(double perKilometerCost);

        /// <summary>
        /// Marked obsolete for both .NET and Java, so any use raises a deprecation warning;
        /// getSkillEfficiencyFactor carries the same two marks.
        /// </summary>
        [global::System.Obsolete]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {0})]
        [global::java.lang.DeprecatedAttribute]
        void setSkillEfficiencyFactor(double factor);

        [global::IKVM.Attributes.Signature("(Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;)V")]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {0})]
        void setStrictOverdistanceLimit(global::javax.measure.Quantity maxDistance);

        /// <summary>This setter adjusts the maximum overtime a resource may work.
        /// </summary>
        /// <param name="strictOvertime">hard overtime limit</param>
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {0})]
        void setStrictOvertimeLimit(global::java.time.Duration strictOvertime);

        double getAvgSpeed();

        global::com.draravan.jopt.config.types.Position getDestinationPosition();

        /// <summary>
        /// Returns an Optional of Long rather than a double, so a flex time can be absent, and
        /// callers must check for presence before reading the value.
        /// </summary>
        [global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/lang/Long;>;")]
        global::java.util.Optional getFlexTimeMillis();

        double getMaxDistance();

        double getMaxHours();

        /// <summary>
        /// The map is keyed by the qualification's Class, so it holds at most one IQualification
        /// per class key; addQualification supplies qualifications one at a time.
        /// </summary>
        [global::IKVM.Attributes.Signature("()Ljava/util/Map<Ljava/lang/Class<+Lcom/draravan/jopt/member/unit/condition/IQualification;>;Lcom/draravan/jopt/member/unit/condition/IQualification;>;")]
        global::java.util.Map getQualifications();

        /// <summary>Getter for the factor parameter of this resource for skill efficiency.</summary>
        [global::System.Obsolete]
        [global::java.lang.DeprecatedAttribute]
        double getSkillEfficiencyFactor();

        double getStrictOverdistanceLimitMeter();

        double getStrictOvertimeLimitSeconds();

        bool hasAlternateDestination();

        double getDestinationLatitude();

        double getDestinationLongitude();

        [global::System.Obsolete]
        int getDestinationDistMatrixId();

        /// <summary>
        /// This is the obsolete double form. setMaxWorkingTime takes a Duration and
        /// getMaxWorkingTime returns one, while getMaxHours still returns a double.
        /// </summary>
        [global::System.Obsolete]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {0})]
        [global::java.lang.DeprecatedAttribute]
        void setMaxHours(double maxHours);

        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {0})]
        void setMaxWorkingTime(global::java.time.Duration maxTime);

        /// <summary>
        /// setMaxDistance takes a bare double, while setMaxWorkingDistance further down takes a
        /// Quantity of Length; getMaxDistance and getMaxWorkingDistance read back those two forms.
        /// </summary>
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {0})]
        void setMaxDistance(double maxDistance);

        /// <summary>
        /// All three arguments are doubles, so swapping them still compiles. The order is fix cost,
        /// per-hour cost, then per-kilometer cost, the same values that setFixCost, setPerHourCost
        /// and setPerKilometerCost take one by one.
        /// </summary>
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {0, 0, 0})]
        void setCost(double fixCost, double perHourCost, double perKilometerCost);

        /// <summary>
        /// Latitude and longitude can be set separately here, or together by passing a Position to
        /// setDestinationPosition. getDestinationLatitude, getDestinationLongitude and
        /// getDestinationPosition return the separate and the combined views.
        /// </summary>
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {0})]
        void setDestinationLatitude(double destinationLatitude);

        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {0})]
        void setDestinationLongitude(double destinationLongitude);

        [global::System.Obsolete]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {0})]
        [global::java.lang.DeprecatedAttribute]
        void setAcceptableOvertimeSeconds(double seconds);

        void resetAcceptableOvertime();

        [global::IKVM.Attributes.Signature("(Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;)V")]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {0})]
        void setMaxWorkingDistance(global::javax.measure.Quantity maxDistance);

        /// <summary>
        /// This overloads setAvgSpeed(double), and C# overload resolution picks it only when the
        /// argument is a javax.measure Quantity. getAverageSpeed returns this typed form, while
        /// getAvgSpeed returns a double.
        /// </summary>
        [global::IKVM.Attributes.Signature("(Ljavax/measure/Quantity<Ljavax/measure/quantity/Speed;>;)V")]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {0})]
        void setAvgSpeed(global::javax.measure.Quantity avgSpeed);

        [global::IKVM.Attributes.Signature("()Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;")]
        global::javax.measure.Quantity getMaxWorkingDistance();

        global::java.time.Duration getMaxWorkingTime();

        [global::IKVM.Attributes.Signature("()Ljavax/measure/Quantity<Ljavax/measure/quantity/Speed;>;")]
        global::javax.measure.Quantity getAverageSpeed();
    }
}
