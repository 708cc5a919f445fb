/*
 * Builds immutable Resource values and compares two of them field by field. One private
 * constructor takes every value already unwrapped and stores it as given. The other takes
 * Optionals and Iterables: it throws NullPointerException for a null id, type, position, maxTime
 * or maxDistance, turns each empty Optional into a null field, and copies each Iterable into an
 * ImmutableList. Both constructors fill seventeen fields, plus workingHoursMap, from the getters
 * of a temporary InitShim that is bound to the new instance, and then drop the shim between two
 * memory fences. equalTo walks the fields in a fixed order and settles on false at the first one
 * that differs.
 */
#pragma warning disable 109
using System.Runtime.CompilerServices;
namespace com.draravan.jopt.config.types
{
    [global::IKVM.Attributes.SourceFileAttribute(null), global::IKVM.Attributes.ConstantPoolAttribute(new object[] { (ushort)1010, (string)"Ljavax/annotation/Nullable;" }), global::javax.annotation.ParametersAreNonnullByDefaultAttribute(new object[] { (byte)64, (string)"Ljavax/annotation/ParametersAreNonnullByDefault;" }), global::javax.annotation.CheckReturnValueAttribute(new object[] { (byte)64, (string)"Ljavax/annotation/CheckReturnValue;" }), global::com.fasterxml.jackson.annotation.JsonIgnorePropertiesAttribute(new object[] { (byte)64, (string)"Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties;", (string)"ignoreUnknown", true })]
    public sealed partial class Resource : global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractResource
    {
        // Stores all 48 arguments without checking or copying them. Parameters marked Nullable may
        // arrive as null and are kept as null. The rest are non-null only by the class's
        // ParametersAreNonnullByDefault declaration, because nothing here tests them. Most values
        // go straight into their fields. Seventeen of them are first handed to the shim through
        // its setters and later read back through its getters, so for those seventeen the stored
        // value is whatever the getter returns, not the argument itself.
        [MethodImpl(MethodImplOptions.NoInlining), global::IKVM.Attributes.SignatureAttribute("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/draravan/jopt/config/types/ResourceType;Lcom/draravan/jopt/config/types/Position;Lcom/google/common/collect/ImmutableList<Lcom/draravan/jopt/config/types/WorkingHours;>;Ljava/time/Duration;Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;Lcom/draravan/jopt/config/types/Position;Lcom/draravan/jopt/config/types/StayOutDefinition;Lcom/draravan/jopt/config/types/StayOutCycleDefinition;Ljava/time/Duration;Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;Lcom/google/common/collect/ImmutableList<Ljava/lang/Double;>;Lcom/google/common/collect/ImmutableList<Ljava/lang/Double;>;Lcom/google/common/collect/ImmutableList<Ljava/lang/Double;>;Lcom/google/common/collect/ImmutableList<Ljava/lang/Double;>;Lcom/draravan/jopt/config/types/StartReductionTimeDefinition;Lcom/draravan/jopt/config/types/StartReductionTimePillarDefinition;Lcom/draravan/jopt/config/types/StartReductionTimeIncludeDefinition;Ljava/time/Duration;Ljava/time/Duration;ZLjava/time/Duration;Ljava/time/Duration;Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;Ljava/time/Duration;Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;DDDDLjava/time/Duration;ZZDLjava/time/Duration;Ljava/time/Duration;Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;DLcom/google/common/collect/ImmutableList<Lcom/draravan/jopt/config/types/Qualification;>;Ljava/util/List<Lcom/draravan/jopt/config/types/Constraint;>;DLjava/lang/Double;Lcom/draravan/jopt/member/unit/pnd/depot/resource/IResourceDepot;D)V"), global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0 }), global::IKVM.Attributes.RuntimeVisibleTypeAnnotationsAttribute(new byte[] { (byte)0, (byte)20, (byte)22, (byte)1, (byte)0, (byte)3, (byte)242, (byte)0, (byte)0, (byte)22, (byte)2, (byte)0, (byte)3, (byte)242, (byte)0, (byte)0, (byte)22, (byte)3, (byte)0, (byte)3, (byte)242, (byte)0, (byte)0, (byte)22, (byte)9, (byte)0, (byte)3, (byte)242, (byte)0, (byte)0, (byte)22, (byte)10, (byte)0, (byte)3, (byte)242, (byte)0, (byte)0, (byte)22, (byte)11, (byte)0, (byte)3, (byte)242, (byte)0, (byte)0, (byte)22, (byte)12, (byte)0, (byte)3, (byte)242, (byte)0, (byte)0, (byte)22, (byte)13, (byte)0, (byte)3, (byte)242, (byte)0, (byte)0, (byte)22, (byte)18, (byte)0, (byte)3, (byte)242, (byte)0, (byte)0, (byte)22, (byte)19, (byte)0, (byte)3, (byte)242, (byte)0, (byte)0, (byte)22, (byte)20, (byte)0, (byte)3, (byte)242, (byte)0, (byte)0, (byte)22, (byte)21, (byte)0, (byte)3, (byte)242, (byte)0, (byte)0, (byte)22, (byte)22, (byte)0, (byte)3, (byte)242, (byte)0, (byte)0, (byte)22, (byte)24, (byte)0, (byte)3, (byte)242, (byte)0, (byte)0, (byte)22, (byte)25, (byte)0, (byte)3, (byte)242, (byte)0, (byte)0, (byte)22, (byte)26, (byte)0, (byte)3, (byte)242, (byte)0, (byte)0, (byte)22, (byte)27, (byte)0, (byte)3, (byte)242, (byte)0, (byte)0, (byte)22, (byte)28, (byte)0, (byte)3, (byte)242, (byte)0, (byte)0, (byte)22, (byte)45, (byte)0, (byte)3, (byte)242, (byte)0, (byte)0, (byte)22, (byte)46, (byte)0, (byte)3, (byte)242, (byte)0, (byte)0 })]
        private Resource(string id, [global::javax.annotation.NullableAttribute(new object[] { (byte)64, (string)"Ljavax/annotation/Nullable;" })] string extraInfo, [global::javax.annotation.NullableAttribute(new object[] { (byte)64, (string)"Ljavax/annotation/Nullable;" })] string locationId, [global::javax.annotation.NullableAttribute(new object[] { (byte)64, (string)"Ljavax/annotation/Nullable;" })] string constraintAliasId, global::com.draravan.jopt.config.types.ResourceType type, global::com.draravan.jopt.config.types.Position position, global::com.google.common.collect.ImmutableList workingHours, global::java.time.Duration maxTime, global::javax.measure.Quantity maxDistance, [global::javax.annotation.NullableAttribute(new object[] { (byte)64, (string)"Ljavax/annotation/Nullable;" })] global::com.draravan.jopt.config.types.Position destinationPosition, [global::javax.annotation.NullableAttribute(new object[] { (byte)64, (string)"Ljavax/annotation/Nullable;" })] global::com.draravan.jopt.config.types.StayOutDefinition stayOutDefinition, [global::javax.annotation.NullableAttribute(new object[] { (byte)64, (string)"Ljavax/annotation/Nullable;" })] global::com.draravan.jopt.config.types.StayOutCycleDefinition stayOutCycleDefinition, [global::javax.annotation.NullableAttribute(new object[] { (byte)64, (string)"Ljavax/annotation/Nullable;" })] global::java.time.Duration stayOutPolicyTime, [global::javax.annotation.NullableAttribute(new object[] { (byte)64, (string)"Ljavax/annotation/Nullable;" })] global::javax.measure.Quantity stayOutPolicyDistance, global::com.google.common.collect.ImmutableList capacity, global::com.google.common.collect.ImmutableList initialLoad, global::com.google.common.collect.ImmutableList minDegratedCapacity, global::com.google.common.collect.ImmutableList capacityDegPerStop, [global::javax.annotation.NullableAttribute(new object[] { (byte)64, (string)"Ljavax/annotation/Nullable;" })] global::com.draravan.jopt.config.types.StartReductionTimeDefinition startReductionTimeDefinition, [global::javax.annotation.NullableAttribute(new object[] { (byte)64, (string)"Ljavax/annotation/Nullable;" })] global::com.draravan.jopt.config.types.StartReductionTimePillarDefinition startReductionTimePillarDefinition, [global::javax.annotation.NullableAttribute(new object[] { (byte)64, (string)"Ljavax/annotation/Nullable;" })] global::com.draravan.jopt.config.types.StartReductionTimeIncludeDefinition startReductionTimeIncludeDefinition, [global::javax.annotation.NullableAttribute(new object[] { (byte)64, (string)"Ljavax/annotation/Nullable;" })] global::java.time.Duration flexTime, [global::javax.annotation.NullableAttribute(new object[] { (byte)64, (string)"Ljavax/annotation/Nullable;" })] global::java.time.Duration postFlexTime, bool postFlexTimeOnlyOnOvertime, [global::javax.annotation.NullableAttribute(new object[] { (byte)64, (string)"Ljavax/annotation/Nullable;" })] global::java.time.Duration maxPillarAfterHoursTime, [global::javax.annotation.NullableAttribute(new object[] { (byte)64, (string)"Ljavax/annotation/Nullable;" })] global::java.time.Duration maxDriveTimeFirstNode, [global::javax.annotation.NullableAttribute(new object[] { (byte)64, (string)"Ljavax/annotation/Nullable;" })] global::javax.measure.Quantity maxDriveDistanceFirstNode, [global::javax.annotation.NullableAttribute(new object[] { (byte)64, (string)"Ljavax/annotation/Nullable;" })] global::java.time.Duration maxDriveTimeLastNode, [global::javax.annotation.NullableAttribute(new object[] { (byte)64, (string)"Ljavax/annotation/Nullable;" })] global::javax.measure.Quantity maxDriveDistanceLastNode, double kilometerCost, double hourCost, double productionHourCost, double fixCost, global::java.time.Duration preWorkDrivingTime, bool isReductionTimeIncludedInTotalWorkingTime, bool isReductionTimeOnlyUsedForDriving, double skillEfficiencyFactor, global::java.time.Duration acceptableOvertime, global::java.time.Duration strictOvertime, global::javax.measure.Quantity acceptableOverdistance, global::javax.measure.Quantity strictOverdistance, double averageSpeed, global::com.google.common.collect.ImmutableList qualifications, global::java.util.List constraints, double connectionTimeEfficiencyFactor, [global::javax.annotation.NullableAttribute(new object[] { (byte)64, (string)"Ljavax/annotation/Nullable;" })] java.lang.Double co2emissionFactor, [global::javax.annotation.NullableAttribute(new object[] { (byte)64, (string)"Ljavax/annotation/Nullable;" })] global::com.draravan.jopt.member.unit.pnd.depot.resource.IResourceDepot resourceDepot, double overallVisitDurationEfficiency)
        : base()
        {
            // The shim receives this instance while most of its fields are still unset, so
            // anything the shim reads from the instance reflects only what has been assigned at
            // the moment of that read. initShim has to be set here, before the first setter or
            // getter call below, because every one of those calls goes through this field.
            initShim = new global::com.draravan.jopt.config.types.Resource.InitShim(this, (global::com.draravan.jopt.config.types.Resource.InitShim)null);
            // Thread.MemoryBarrier is a full fence: no read or write before it can be moved after
            // it, and none after it can be moved before it. Here it places the store to initShim
            // ahead of every field write and every shim call that follows in this constructor.
            global::System.Threading.Thread.MemoryBarrier();
            // From here the reference and scalar fields are copied straight from the arguments.
            // Unlike the Optional-based constructor, there is no requireNonNull, so a null type,
            // position or maxTime passed here is stored as is. It only shows up later, for example
            // when equalTo reaches a call on that field.
            this.idValue = id;
            // extraInfo, locationId and constraintAliasId are nullable strings and are kept as
            // given, so a null argument leaves the field null, the same state an empty Optional
            // produces in the other constructor.
            this.extraInfoValue = extraInfo;
            this.locationIdValue = locationId;
            this.constraintAliasIdValue = constraintAliasId;
            this.typeValue = type;
            this.positionValue = position;
            // The ImmutableList reference is kept as given rather than passed through copyOf, so
            // two resources built from the same list share one list instance. Because the list is
            // immutable, that sharing cannot let one resource's working hours change through the
            // other.
            this.workingHoursValue = workingHours;
            this.maxTimeValue = maxTime;
            this.maxDistanceValue = maxDistance;
            // destinationPosition and the stay-out values may be null. They are stored directly
            // and never pass through the shim, so their fields always hold exactly the arguments.
            this.destinationPositionValue = destinationPosition;
            this.stayOutDefinitionValue = stayOutDefinition;
            this.stayOutCycleDefinitionValue = stayOutCycleDefinition;
            this.stayOutPolicyTimeValue = stayOutPolicyTime;
            this.stayOutPolicyDistanceValue = stayOutPolicyDistance;
            // The four capacity-related lists are raw ImmutableList values whose elements are
            // Double. They are stored as passed, with no check that their lengths agree, so a
            // capacity of three entries and an initialLoad of two entries are both accepted here.
            this.capacityValue = capacity;
            this.initialLoadValue = initialLoad;
            this.minDegratedCapacityValue = minDegratedCapacity;
            this.capacityDegPerStopValue = capacityDegPerStop;
            // The three start-reduction definitions are independent nullable references. Any of
            // them may be null while the others are set, and none is checked against another.
            this.startReductionTimeDefinitionValue = startReductionTimeDefinition;
            this.startReductionTimePillarDefinitionValue = startReductionTimePillarDefinition;
            this.startReductionTimeIncludeDefinitionValue = startReductionTimeIncludeDefinition;
            // flexTime and postFlexTime are stored directly as nullable Durations. Their companion
            // flag postFlexTimeOnlyOnOvertime, in contrast, is the first value routed through the
            // shim on the next line.
            this.flexTimeValue = flexTime;
            this.postFlexTimeValue = postFlexTime;
            // postFlexTimeOnlyOnOvertime is not written to its field here. The setter places it in
            // the shim, and the field is filled from the shim's getter further down. No getter is
            // called until the last setter has run, so each getter sees every value this
            // constructor hands to the shim.
            initShim.postFlexTimeOnlyOnOvertime(postFlexTimeOnlyOnOvertime);
            this.maxPillarAfterHoursTimeValue = maxPillarAfterHoursTime;
            // The first-node and last-node limits are stored as given. Time and distance are
            // separate values, so any mix of the four may be null.
            this.maxDriveTimeFirstNodeValue = maxDriveTimeFirstNode;
            this.maxDriveDistanceFirstNodeValue = maxDriveDistanceFirstNode;
            this.maxDriveTimeLastNodeValue = maxDriveTimeLastNode;
            this.maxDriveDistanceLastNodeValue = maxDriveDistanceLastNode;
            // The four cost doubles take the shim path. A value such as 1.25 goes into the shim
            // here and comes back through kilometerCost() into kilometerCostValue. Because equalTo
            // compares the stored bits, what counts is the value the getter returns, not the
            // argument.
            initShim.kilometerCost(kilometerCost);
            initShim.hourCost(hourCost);
            initShim.productionHourCost(productionHourCost);
            initShim.fixCost(fixCost);
            // preWorkDrivingTime is a Duration, passed without a null check. Its field is taken
            // from the shim's getter and not from this argument, just like the two overtime
            // durations below.
            initShim.preWorkDrivingTime(preWorkDrivingTime);
            // The two reduction-time flags are plain bools, so each reaches the shim as a definite
            // true or false. Neither can be absent, unlike the nullable values stored directly.
            initShim.isReductionTimeIncludedInTotalWorkingTime(isReductionTimeIncludedInTotalWorkingTime);
            initShim.isReductionTimeOnlyUsedForDriving(isReductionTimeOnlyUsedForDriving);
            // skillEfficiencyFactor is handed over unchanged. This constructor applies no range
            // check to it, so zero, a negative value or NaN all reach the shim.
            initShim.skillEfficiencyFactor(skillEfficiencyFactor);
            // The overtime durations and the overdistance quantities go through the shim in the
            // same way. Nothing here orders acceptable against strict, so an acceptableOvertime
            // longer than strictOvertime is passed on as given.
            initShim.acceptableOvertime(acceptableOvertime);
            initShim.strictOvertime(strictOvertime);
            initShim.acceptableOverdistance(acceptableOverdistance);
            initShim.strictOverdistance(strictOverdistance);
            // averageSpeed is passed as any double. A zero or negative speed is not rejected by
            // this constructor.
            initShim.averageSpeed(averageSpeed);
            // qualifications is assigned directly instead of through the shim. It keeps the
            // caller's ImmutableList instance, and its element order matters later in equalTo.
            this.qualificationsValue = qualifications;
            // constraints is a plain java.util.List, not an ImmutableList, and its field is later
            // read back through the shim's getter. So constraintsValue holds whatever that getter
            // returns, which need not be the list object passed here.
            initShim.constraints(constraints);
            // connectionTimeEfficiencyFactor joins the shim-held doubles. It is read back into its
            // field after the last setter.
            initShim.connectionTimeEfficiencyFactor(connectionTimeEfficiencyFactor);
            // co2emissionFactor is a boxed java.lang.Double and the only nullable number among the
            // arguments. It is stored directly, bypassing the shim, so a null here stays null
            // rather than becoming 0.0.
            this.co2emissionFactorValue = co2emissionFactor;
            // resourceDepot is stored as the given IResourceDepot reference. The resource keeps
            // that same depot object and does not build one of its own.
            this.resourceDepotValue = resourceDepot;
            // This is the last setter call. After it the shim holds all seventeen values this
            // constructor passes, and the read-back below can begin.
            initShim.overallVisitDurationEfficiency(overallVisitDurationEfficiency);
            // Read-back phase: each shim-routed field is now filled from the matching getter. This
            // block is the same, line for line, in both constructors. A field added to the shim
            // therefore needs a getter read here and in the Optional-based constructor, or it
            // keeps the default value of its type in one of them.
            this.postFlexTimeOnlyOnOvertimeValue = initShim.postFlexTimeOnlyOnOvertime();
            // The cost fields are assigned from the getters, not from the arguments used in the
            // setter calls above. A getter that adjusts a value would make the stored field differ
            // from the argument.
            this.kilometerCostValue = initShim.kilometerCost();
            this.hourCostValue = initShim.hourCost();
            this.productionHourCostValue = initShim.productionHourCost();
            this.fixCostValue = initShim.fixCost();
            // preWorkDrivingTimeValue and the two overtime fields below come only from the shim.
            // equalTo later calls equals on all three, so whatever the getters return for them is
            // what gets compared.
            this.preWorkDrivingTimeValue = initShim.preWorkDrivingTime();
            this.isReductionTimeIncludedInTotalWorkingTimeValue = initShim.isReductionTimeIncludedInTotalWorkingTime();
            this.isReductionTimeOnlyUsedForDrivingValue = initShim.isReductionTimeOnlyUsedForDriving();
            this.skillEfficiencyFactorValue = initShim.skillEfficiencyFactor();
            this.acceptableOvertimeValue = initShim.acceptableOvertime();
            this.strictOvertimeValue = initShim.strictOvertime();
            this.acceptableOverdistanceValue = initShim.acceptableOverdistance();
            this.strictOverdistanceValue = initShim.strictOverdistance();
            this.averageSpeedValue = initShim.averageSpeed();
            // constraintsValue is assigned here from the shim, after the setter received the
            // caller's list. The field and the argument may be different list objects.
            this.constraintsValue = initShim.constraints();
            this.connectionTimeEfficiencyFactorValue = initShim.connectionTimeEfficiencyFactor();
            // In this constructor the map is never given to the shim. It only comes out of the
            // getter, so no argument can supply it directly.
            this.workingHoursMapValue = initShim.workingHoursMap();
            this.overallVisitDurationEfficiencyValue = initShim.overallVisitDurationEfficiency();
            // Clearing initShim ends this instance's use of the shim. Every value needed from it
            // has already been copied into a field, so the instance no longer holds a reference to
            // it.
            initShim = null;
            // The second fence keeps the null store and every field write above from being moved
            // past it. All of them are therefore complete before the constructor returns the
            // instance.
            global::System.Threading.Thread.MemoryBarrier();
        }
        
        // Builds a resource from Optionals and Iterables. Five required references are checked
        // with requireNonNull, each Optional is unwrapped with orElse(null), and each Iterable
        // becomes an ImmutableList through copyOf. The seventeen shim-backed values are not among
        // its 31 parameters, so no setter is called, and each of those fields gets whatever the
        // shim's getter yields without any input from this constructor.
        [MethodImpl(MethodImplOptions.NoInlining), global::IKVM.Attributes.SignatureAttribute("(Ljava/lang/String;Ljava/util/Optional<Ljava/lang/String;>;Ljava/util/Optional<Ljava/lang/String;>;Ljava/util/Optional<Ljava/lang/String;>;Lcom/draravan/jopt/config/types/ResourceType;Lcom/draravan/jopt/config/types/Position;Ljava/lang/Iterable<+Lcom/draravan/jopt/config/types/WorkingHours;>;Ljava/time/Duration;Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;Ljava/util/Optional<+Lcom/draravan/jopt/config/types/Position;>;Ljava/util/Optional<+Lcom/draravan/jopt/config/types/StayOutDefinition;>;Ljava/util/Optional<+Lcom/draravan/jopt/config/types/StayOutCycleDefinition;>;Ljava/util/Optional<+Ljava/time/Duration;>;Ljava/util/Optional<+Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;>;Ljava/lang/Iterable<Ljava/lang/Double;>;Ljava/lang/Iterable<Ljava/lang/Double;>;Ljava/lang/Iterable<Ljava/lang/Double;>;Ljava/lang/Iterable<Ljava/lang/Double;>;Ljava/util/Optional<+Lcom/draravan/jopt/config/types/StartReductionTimeDefinition;>;Ljava/util/Optional<+Lcom/draravan/jopt/config/types/StartReductionTimePillarDefinition;>;Ljava/util/Optional<+Lcom/draravan/jopt/config/types/StartReductionTimeIncludeDefinition;>;Ljava/util/Optional<+Ljava/time/Duration;>;Ljava/util/Optional<+Ljava/time/Duration;>;Ljava/util/Optional<+Ljava/time/Duration;>;Ljava/util/Optional<+Ljava/time/Duration;>;Ljava/util/Optional<+Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;>;Ljava/util/Optional<+Ljava/time/Duration;>;Ljava/util/Optional<+Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;>;Ljava/lang/Iterable<+Lcom/draravan/jopt/config/types/Qualification;>;Ljava/util/Optional<Ljava/lang/Double;>;Ljava/util/Optional<+Lcom/draravan/jopt/member/unit/pnd/depot/resource/IResourceDepot;>;)V"), global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0 })]
        private Resource(string id, global::java.util.Optional extraInfo, global::java.util.Optional locationId, global::java.util.Optional constraintAliasId, global::com.draravan.jopt.config.types.ResourceType type, global::com.draravan.jopt.config.types.Position position, global::java.lang.Iterable workingHours, global::java.time.Duration maxTime, global::javax.measure.Quantity maxDistance, global::java.util.Optional destinationPosition, global::java.util.Optional stayOutDefinition, global::java.util.Optional stayOutCycleDefinition, global::java.util.Optional stayOutPolicyTime, global::java.util.Optional stayOutPolicyDistance, global::java.lang.Iterable capacity, global::java.lang.Iterable initialLoad, global::java.lang.Iterable minDegratedCapacity, global::java.lang.Iterable capacityDegPerStop, global::java.util.Optional startReductionTimeDefinition, global::java.util.Optional startReductionTimePillarDefinition, global::java.util.Optional startReductionTimeIncludeDefinition, global::java.util.Optional flexTime, global::java.util.Optional postFlexTime, global::java.util.Optional maxPillarAfterHoursTime, global::java.util.Optional maxDriveTimeFirstNode, global::java.util.Optional maxDriveDistanceFirstNode, global::java.util.Optional maxDriveTimeLastNode, global::java.util.Optional maxDriveDistanceLastNode, global::java.lang.Iterable qualifications, global::java.util.Optional co2emissionFactor, global::java.util.Optional resourceDepot)
        : base()
        {
            // The shim is set up the same way as in the other constructor. Here the setup comes
            // before the requireNonNull calls, so the shim already exists if a check below throws.
            // In that case the constructor returns no instance.
            initShim = new global::com.draravan.jopt.config.types.Resource.InitShim(this, (global::com.draravan.jopt.config.types.Resource.InitShim)null);
            global::System.Threading.Thread.MemoryBarrier();
            // requireNonNull throws NullPointerException with the field name as its message. The
            // checks run in field order: if both id and type are null, the message reads id and
            // type is never examined.
            this.idValue = (string)global::java.util.Objects.requireNonNull(id, "id");
            // Each Optional must itself be non-null, because orElse is called on it. An empty
            // Optional leaves the field null, so Optional.empty() here and a null argument to the
            // other constructor end in the same state.
            this.extraInfoValue = (string)extraInfo.orElse(null);
            this.locationIdValue = (string)locationId.orElse(null);
            this.constraintAliasIdValue = (string)constraintAliasId.orElse(null);
            // requireNonNull returns its argument, which is then cast back to the field type.
            // position gets the same check on the next line.
            this.typeValue = (global::com.draravan.jopt.config.types.ResourceType)global::java.util.Objects.requireNonNull(type, "type");
            this.positionValue = (global::com.draravan.jopt.config.types.Position)global::java.util.Objects.requireNonNull(position, "position");
            // copyOf yields an immutable list, so later changes to a mutable source such as an
            // ArrayList do not reach the resource. It throws NullPointerException for a null
            // Iterable or a null element, so a working-hours sequence holding a null entry is
            // rejected here.
            this.workingHoursValue = global::com.google.common.collect.ImmutableList.copyOf(workingHours);
            // maxTime and maxDistance complete the five required values. Every other reference
            // field in this constructor ends up null only through an empty Optional, except the
            // lists built with copyOf, which can never be null.
            this.maxTimeValue = (global::java.time.Duration)global::java.util.Objects.requireNonNull(maxTime, "maxTime");
            this.maxDistanceValue = (global::javax.measure.Quantity)global::java.util.Objects.requireNonNull(maxDistance, "maxDistance");
            // The Optional parameters carry wildcard element types, such as an Optional of any
            // Position subtype. orElse therefore returns a plain object, and the cast narrows it
            // back to the field type.
            this.destinationPositionValue = (com.draravan.jopt.config.types.Position)destinationPosition.orElse(null);
            this.stayOutDefinitionValue = (com.draravan.jopt.config.types.StayOutDefinition)stayOutDefinition.orElse(null);
            this.stayOutCycleDefinitionValue = (com.draravan.jopt.config.types.StayOutCycleDefinition)stayOutCycleDefinition.orElse(null);
            // stayOutPolicyTime and stayOutPolicyDistance are independent Optionals. Either, both
            // or neither may be present, and no check here ties one to the other.
            this.stayOutPolicyTimeValue = (java.time.Duration)stayOutPolicyTime.orElse(null);
            this.stayOutPolicyDistanceValue = (javax.measure.Quantity)stayOutPolicyDistance.orElse(null);
            // Each of the four capacity lists is copied on its own. A sequence such as [10.0,
            // null] throws NullPointerException here, and no check compares the lengths of the
            // four copies.
            this.capacityValue = global::com.google.common.collect.ImmutableList.copyOf(capacity);
            this.initialLoadValue = global::com.google.common.collect.ImmutableList.copyOf(initialLoad);
            this.minDegratedCapacityValue = global::com.google.common.collect.ImmutableList.copyOf(minDegratedCapacity);
            this.capacityDegPerStopValue = global::com.google.common.collect.ImmutableList.copyOf(capacityDegPerStop);
            // The three start-reduction definitions are unwrapped independently. None of them
            // requires another to be present.
            this.startReductionTimeDefinitionValue = (com.draravan.jopt.config.types.StartReductionTimeDefinition)startReductionTimeDefinition.orElse(null);
            this.startReductionTimePillarDefinitionValue = (com.draravan.jopt.config.types.StartReductionTimePillarDefinition)startReductionTimePillarDefinition.orElse(null);
            this.startReductionTimeIncludeDefinitionValue = (com.draravan.jopt.config.types.StartReductionTimeIncludeDefinition)startReductionTimeIncludeDefinition.orElse(null);
            // flexTime and postFlexTime become nullable Durations. The related
            // postFlexTimeOnlyOnOvertime flag is not a parameter here; its field comes from the
            // shim instead.
            this.flexTimeValue = (java.time.Duration)flexTime.orElse(null);
            this.postFlexTimeValue = (java.time.Duration)postFlexTime.orElse(null);
            this.maxPillarAfterHoursTimeValue = (java.time.Duration)maxPillarAfterHoursTime.orElse(null);
            // The first-node and last-node limits arrive as four separate time and distance
            // Optionals, so any combination of them may be present.
            this.maxDriveTimeFirstNodeValue = (java.time.Duration)maxDriveTimeFirstNode.orElse(null);
            this.maxDriveDistanceFirstNodeValue = (javax.measure.Quantity)maxDriveDistanceFirstNode.orElse(null);
            this.maxDriveTimeLastNodeValue = (java.time.Duration)maxDriveTimeLastNode.orElse(null);
            this.maxDriveDistanceLastNodeValue = (javax.measure.Quantity)maxDriveDistanceLastNode.orElse(null);
            // qualifications is copied like the other lists, so a null qualification entry throws
            // NullPointerException here.
            this.qualificationsValue = global::com.google.common.collect.ImmutableList.copyOf(qualifications);
            // An empty Optional gives a null co2emissionFactorValue, not 0.0. The cast works
            // because the Optional holds the same boxed java.lang.Double type that the field
            // stores.
            this.co2emissionFactorValue = (java.lang.Double)co2emissionFactor.orElse(null);
            // resourceDepot is unwrapped to a nullable IResourceDepot. orElse returns the depot
            // object held in the Optional, and that object is what the field keeps.
            this.resourceDepotValue = (com.draravan.jopt.member.unit.pnd.depot.resource.IResourceDepot)resourceDepot.orElse(null);
            // The read-back runs without any setter having been called. This constructor passes
            // none of the seventeen shim-backed values, so every field from here on gets whatever
            // the shim's getter returns when it has been given nothing but this instance.
            this.postFlexTimeOnlyOnOvertimeValue = initShim.postFlexTimeOnlyOnOvertime();
            this.kilometerCostValue = initShim.kilometerCost();
            this.hourCostValue = initShim.hourCost();
            this.productionHourCostValue = initShim.productionHourCost();
            this.fixCostValue = initShim.fixCost();
            // preWorkDrivingTimeValue and the two overtime Durations are filled here even though
            // no Duration for them was passed. Their values depend entirely on the shim.
            this.preWorkDrivingTimeValue = initShim.preWorkDrivingTime();
            this.isReductionTimeIncludedInTotalWorkingTimeValue = initShim.isReductionTimeIncludedInTotalWorkingTime();
            this.isReductionTimeOnlyUsedForDrivingValue = initShim.isReductionTimeOnlyUsedForDriving();
            this.skillEfficiencyFactorValue = initShim.skillEfficiencyFactor();
            this.acceptableOvertimeValue = initShim.acceptableOvertime();
            this.strictOvertimeValue = initShim.strictOvertime();
            this.acceptableOverdistanceValue = initShim.acceptableOverdistance();
            this.strictOverdistanceValue = initShim.strictOverdistance();
            this.averageSpeedValue = initShim.averageSpeed();
            // constraints is not a parameter of this constructor, so constraintsValue comes only
            // from the shim. qualifications, by contrast, was supplied by the caller and copied
            // above.
            this.constraintsValue = initShim.constraints();
            this.connectionTimeEfficiencyFactorValue = initShim.connectionTimeEfficiencyFactor();
            // workingHoursMap is derived inside the shim from this.workingHoursValue. That is why
            // workingHours must be assigned before this line in both constructors.
            this.workingHoursMapValue = initShim.workingHoursMap();
            // This is the last shim read. After it, every field this constructor handles has been
            // assigned, either from an argument or from the shim.
            this.overallVisitDurationEfficiencyValue = initShim.overallVisitDurationEfficiency();
            // The shim reference is dropped once it has yielded all eighteen values read above.
            initShim = null;
            // As in the other constructor, this fence keeps the writes above from moving past the
            // end of construction.
            global::System.Threading.Thread.MemoryBarrier();
        }
        
        // Compares each stored field of this resource with another's and settles on false at the
        // first difference. The order follows the first constructor's parameters, with
        // workingHoursMap checked between co2emissionFactor and resourceDepot. another must not be
        // null, because its idValue is read first. Nullable fields use Objects.equals, doubles
        // compare raw bits, booleans use ==, and the remaining references call equals on this
        // side's value. Two resources that differ only in overallVisitDurationEfficiency pass
        // every earlier test.
        [MethodImpl(MethodImplOptions.NoInlining), global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0 })]
        private bool equalTo(int synthetic, global::com.draravan.jopt.config.types.Resource another)
        {
            // result is assigned exactly once, on whichever branch is reached, and the single
            // return at the end hands it back. Adding a field means nesting one more else level
            // ahead of the final comparison.
            bool result;
            // idValue is compared with a direct String equals on this.idValue. A resource whose idValue is null,
            // which only the unchecked constructor allows, throws here instead of returning false.
            if ((!java.lang.String.instancehelper_equals(idValue, another.idValue)))
            {
                result = false;
            }
            else
            {
                // Objects.equals treats two nulls as equal and a null against a value as unequal.
                // extraInfo null on both sides passes; null against a text does not.
                if ((!global::java.util.Objects.equals(extraInfoValue, another.extraInfoValue)))
                {
                    result = false;
                }
                else
                {
                    // locationId follows the same null-tolerant rule, so an absent value on both
                    // resources counts as a match.
                    if ((!global::java.util.Objects.equals(locationIdValue, another.locationIdValue)))
                    {
                        result = false;
                    }
                    else
                    {
                        // Like extraInfo, constraintAliasIdValue may be null from either
                        // constructor, which is why Objects.equals is used here instead of a call
                        // on this side's value.
                        if ((!global::java.util.Objects.equals(constraintAliasIdValue, another.constraintAliasIdValue)))
                        {
                            result = false;
                        }
                        else
                        {
                            // typeValue, maxDistanceValue, acceptableOverdistanceValue and strictOverdistanceValue are
                            // compared with Object equals semantics on this side's value. This
                            // side must therefore not be null.
                            if ((!java.lang.Object.instancehelper_equals(typeValue, another.typeValue)))
                            {
                                result = false;
                            }
                            else
                            {
                                // positionValue, workingHoursValue, maxTimeValue, the capacityValue lists,
                                // preWorkDrivingTimeValue, the overtime durations, qualificationsValue,
                                // constraintsValue and workingHoursMapValue all call equals on this side's
                                // field. They rely on the field being non-null.
                                if ((!positionValue.equals(another.positionValue)))
                                {
                                    result = false;
                                }
                                else
                                {
                                    // ImmutableList equality needs the same size and equal
                                    // elements at each index. The same working hours listed in a
                                    // different order therefore make the resources unequal.
                                    if ((!workingHoursValue.equals(another.workingHoursValue)))
                                    {
                                        result = false;
                                    }
                                    else
                                    {
                                        // Duration equality compares total seconds and
                                        // nanoseconds, not how the value was written. A maxTime of
                                        // 60 minutes equals one of one hour, because both are 3600
                                        // seconds.
                                        if ((!maxTimeValue.equals(another.maxTimeValue)))
                                        {
                                            result = false;
                                        }
                                        else
                                        {
                                            // Whether quantities in different units, such as 1 km
                                            // and 1000 m, count as equal depends on the Quantity
                                            // implementation's equals. This code does not convert
                                            // units first.
                                            if ((!java.lang.Object.instancehelper_equals(maxDistanceValue, another.maxDistanceValue)))
                                            {
                                                result = false;
                                            }
                                            else
                                            {
                                                // destinationPosition may be null on either side.
                                                // Two missing destinations count as equal; one
                                                // present and one missing do not.
                                                if ((!global::java.util.Objects.equals(destinationPositionValue, another.destinationPositionValue)))
                                                {
                                                    result = false;
                                                }
                                                else
                                                {
                                                    // The stay-out definitions are nullable, so a
                                                    // resource with a StayOutDefinition never equals one
                                                    // without, whatever the rest of its fields hold.
                                                    if ((!global::java.util.Objects.equals(stayOutDefinitionValue, another.stayOutDefinitionValue)))
                                                    {
                                                        result = false;
                                                    }
                                                    else
                                                    {
                                                        if ((!global::java.util.Objects.equals(stayOutCycleDefinitionValue, another.stayOutCycleDefinitionValue)))
                                                        {
                                                            result = false;
                                                        }
                                                        else
                                                        {
                                                            // A stay-out time of zero against a missing one is
                                                            // unequal: Objects.equals returns false for
                                                            // Duration.ZERO compared with null, so absent and
                                                            // zero stay distinct.
                                                            if ((!global::java.util.Objects.equals(stayOutPolicyTimeValue, another.stayOutPolicyTimeValue)))
                                                            {
                                                                result = false;
                                                            }
                                                            else
                                                            {
                                                                if ((!global::java.util.Objects.equals(stayOutPolicyDistanceValue, another.stayOutPolicyDistanceValue)))
                                                                {
                                                                    result = false;
                                                                }
                                                                else
                                                                {
                                                                    // The Double elements are compared with
                                                                    // Double.equals. Capacity lists [100.0, 0.0] and
                                                                    // [100.0, -0.0] therefore differ, and lists of
                                                                    // different length differ whatever their values.
                                                                    if ((!capacityValue.equals(another.capacityValue)))
                                                                    {
                                                                        result = false;
                                                                    }
                                                                    else
                                                                    {
                                                                        if ((!initialLoadValue.equals(another.initialLoadValue)))
                                                                        {
                                                                            result = false;
                                                                        }
                                                                        else
                                                                        {
                                                                            // minDegratedCapacity and capacityDegPerStop are
                                                                            // compared in the same element-by-element way, with
                                                                            // no tolerance for rounding.
                                                                            if ((!minDegratedCapacityValue.equals(another.minDegratedCapacityValue)))
                                                                            {
                                                                                result = false;
                                                                            }
                                                                            else
                                                                            {
                                                                                if ((!capacityDegPerStopValue.equals(another.capacityDegPerStopValue)))
                                                                                {
                                                                                    result = false;
                                                                                }
                                                                                else
                                                                                {
                                                                                    // When present, the start-reduction definitions are
                                                                                    // compared with their own equals. Objects.equals
                                                                                    // handles a missing value on either side.
                                                                                    if ((!global::java.util.Objects.equals(startReductionTimeDefinitionValue, another.startReductionTimeDefinitionValue)))
                                                                                    {
                                                                                        result = false;
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        if ((!global::java.util.Objects.equals(startReductionTimePillarDefinitionValue, another.startReductionTimePillarDefinitionValue)))
                                                                                        {
                                                                                            result = false;
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            if ((!global::java.util.Objects.equals(startReductionTimeIncludeDefinitionValue, another.startReductionTimeIncludeDefinitionValue)))
                                                                                            {
                                                                                                result = false;
                                                                                            }
                                                                                            else
                                                                                            {
                                                                                                // flexTime and postFlexTime are nullable Durations:
                                                                                                // zero against null fails, while 30 minutes against
                                                                                                // 1800 seconds passes.
                                                                                                if ((!global::java.util.Objects.equals(flexTimeValue, another.flexTimeValue)))
                                                                                                {
                                                                                                    result = false;
                                                                                                }
                                                                                                else
                                                                                                {
                                                                                                    if ((!global::java.util.Objects.equals(postFlexTimeValue, another.postFlexTimeValue)))
                                                                                                    {
                                                                                                        result = false;
                                                                                                    }
                                                                                                    else
                                                                                                    {
                                                                                                        // This is a plain bool comparison. In the
                                                                                                        // Optional-based constructor this flag comes from
                                                                                                        // the shim, so two resources built that way match
                                                                                                        // here whenever the shim yields the same flag for
                                                                                                        // both.
                                                                                                        if (postFlexTimeOnlyOnOvertimeValue != another.postFlexTimeOnlyOnOvertimeValue)
                                                                                                        {
                                                                                                            result = false;
                                                                                                        }
                                                                                                        else
                                                                                                        {
                                                                                                            // maxPillarAfterHoursTime and the four first-node
                                                                                                            // and last-node limits are all nullable and compared
                                                                                                            // with Objects.equals.
                                                                                                            if ((!global::java.util.Objects.equals(maxPillarAfterHoursTimeValue, another.maxPillarAfterHoursTimeValue)))
                                                                                                            {
                                                                                                                result = false;
                                                                                                            }
                                                                                                            else
                                                                                                            {
                                                                                                                if ((!global::java.util.Objects.equals(maxDriveTimeFirstNodeValue, another.maxDriveTimeFirstNodeValue)))
                                                                                                                {
                                                                                                                    result = false;
                                                                                                                }
                                                                                                                else
                                                                                                                {
                                                                                                                    // The drive distance limits are nullable quantities.
                                                                                                                    // When both are present their own equals decides,
                                                                                                                    // with the same unit question as maxDistance.
                                                                                                                    if ((!global::java.util.Objects.equals(maxDriveDistanceFirstNodeValue, another.maxDriveDistanceFirstNodeValue)))
                                                                                                                    {
                                                                                                                        result = false;
                                                                                                                    }
                                                                                                                    else
                                                                                                                    {
                                                                                                                        if ((!global::java.util.Objects.equals(maxDriveTimeLastNodeValue, another.maxDriveTimeLastNodeValue)))
                                                                                                                        {
                                                                                                                            result = false;
                                                                                                                        }
                                                                                                                        else
                                                                                                                        {
                                                                                                                            if ((!global::java.util.Objects.equals(maxDriveDistanceLastNodeValue, another.maxDriveDistanceLastNodeValue)))
                                                                                                                            {
                                                                                                                                result = false;
                                                                                                                            }
                                                                                                                            else
                                                                                                                            {
                                                                                                                                // Doubles are compared by their bit patterns, not
                                                                                                                                // with ==. So NaN equals NaN, but 0.0 and -0.0 are
                                                                                                                                // unequal. For example, a kilometerCostValue of 0.0
                                                                                                                                // against -0.0 returns false. Any hashCode that goes
                                                                                                                                // with this must use the same bits rule.
                                                                                                                                if ((java.lang.Double.doubleToLongBits(kilometerCostValue) != java.lang.Double.doubleToLongBits(another.kilometerCostValue)))
                                                                                                                                {
                                                                                                                                    result = false;
                                                                                                                                }
                                                                                                                                else
                                                                                                                                {
                                                                                                                                    // hourCost uses the same bit comparison, so there is
                                                                                                                                    // no tolerance: 0.1 + 0.2 compared with 0.3 is
                                                                                                                                    // unequal because the sum is 0.30000000000000004.
                                                                                                                                    if ((java.lang.Double.doubleToLongBits(hourCostValue) != java.lang.Double.doubleToLongBits(another.hourCostValue)))
                                                                                                                                    {
                                                                                                                                        result = false;
                                                                                                                                    }
                                                                                                                                    else
                                                                                                                                    {
                                                                                                                                        if ((java.lang.Double.doubleToLongBits(productionHourCostValue) != java.lang.Double.doubleToLongBits(another.productionHourCostValue)))
                                                                                                                                        {
                                                                                                                                            result = false;
                                                                                                                                        }
                                                                                                                                        else
                                                                                                                                        {
                                                                                                                                            // fixCost is the last of the four cost doubles. Any
                                                                                                                                            // of them differing in even the last bit makes the
                                                                                                                                            // resources unequal.
                                                                                                                                            if ((java.lang.Double.doubleToLongBits(fixCostValue) != java.lang.Double.doubleToLongBits(another.fixCostValue)))
                                                                                                                                            {
                                                                                                                                                result = false;
                                                                                                                                            }
                                                                                                                                            else
                                                                                                                                            {
                                                                                                                                                // preWorkDrivingTime uses Duration equality, so 90
                                                                                                                                                // seconds and one minute thirty seconds match.
                                                                                                                                                if ((!preWorkDrivingTimeValue.equals(another.preWorkDrivingTimeValue)))
                                                                                                                                                {
                                                                                                                                                    result = false;
                                                                                                                                                }
                                                                                                                                                else
                                                                                                                                                {
                                                                                                                                                    // The two reduction-time flags are bools and cannot
                                                                                                                                                    // be null, so == is enough.
                                                                                                                                                    if (isReductionTimeIncludedInTotalWorkingTimeValue != another.isReductionTimeIncludedInTotalWorkingTimeValue)
                                                                                                                                                    {
                                                                                                                                                        result = false;
                                                                                                                                                    }
                                                                                                                                                    else
                                                                                                                                                    {
                                                                                                                                                        if (isReductionTimeOnlyUsedForDrivingValue != another.isReductionTimeOnlyUsedForDrivingValue)
                                                                                                                                                        {
                                                                                                                                                            result = false;
                                                                                                                                                        }
                                                                                                                                                        else
                                                                                                                                                        {
                                                                                                                                                            // skillEfficiencyFactor is a double compared by
                                                                                                                                                            // bits, like the cost fields.
                                                                                                                                                            if ((java.lang.Double.doubleToLongBits(skillEfficiencyFactorValue) != java.lang.Double.doubleToLongBits(another.skillEfficiencyFactorValue)))
                                                                                                                                                            {
                                                                                                                                                                result = false;
                                                                                                                                                            }
                                                                                                                                                            else
                                                                                                                                                            {
                                                                                                                                                                // The overtime Durations compare by length: an
                                                                                                                                                                // acceptableOvertime of two hours matches one of 120
                                                                                                                                                                // minutes.
                                                                                                                                                                if ((!acceptableOvertimeValue.equals(another.acceptableOvertimeValue)))
                                                                                                                                                                {
                                                                                                                                                                    result = false;
                                                                                                                                                                }
                                                                                                                                                                else
                                                                                                                                                                {
                                                                                                                                                                    if ((!strictOvertimeValue.equals(another.strictOvertimeValue)))
                                                                                                                                                                    {
                                                                                                                                                                        result = false;
                                                                                                                                                                    }
                                                                                                                                                                    else
                                                                                                                                                                    {
                                                                                                                                                                        // Like maxDistance, the overdistance quantities go
                                                                                                                                                                        // through Object equals on this side, and any unit
                                                                                                                                                                        // handling is left to the Quantity's equals.
                                                                                                                                                                        if ((!java.lang.Object.instancehelper_equals(acceptableOverdistanceValue, another.acceptableOverdistanceValue)))
                                                                                                                                                                        {
                                                                                                                                                                            result = false;
                                                                                                                                                                        }
                                                                                                                                                                        else
                                                                                                                                                                        {
                                                                                                                                                                            if ((!java.lang.Object.instancehelper_equals(strictOverdistanceValue, another.strictOverdistanceValue)))
                                                                                                                                                                            {
                                                                                                                                                                                result = false;
                                                                                                                                                                            }
                                                                                                                                                                            else
                                                                                                                                                                            {
                                                                                                                                                                                // averageSpeed is compared by bits, so two speeds
                                                                                                                                                                                // that print alike but differ in the last bit are
                                                                                                                                                                                // unequal.
                                                                                                                                                                                if ((java.lang.Double.doubleToLongBits(averageSpeedValue) != java.lang.Double.doubleToLongBits(another.averageSpeedValue)))
                                                                                                                                                                                {
                                                                                                                                                                                    result = false;
                                                                                                                                                                                }
                                                                                                                                                                                else
                                                                                                                                                                                {
                                                                                                                                                                                    // qualifications is an ordered list: [A, B] against
                                                                                                                                                                                    // [B, A] fails even though the same qualifications
                                                                                                                                                                                    // are present.
                                                                                                                                                                                    if ((!qualificationsValue.equals(another.qualificationsValue)))
                                                                                                                                                                                    {
                                                                                                                                                                                        result = false;
                                                                                                                                                                                    }
                                                                                                                                                                                    else
                                                                                                                                                                                    {
                                                                                                                                                                                        // constraintsValue is read from the shim in both
                                                                                                                                                                                        // constructors. Its equality is whatever the list
                                                                                                                                                                                        // returned there defines, compared in order.
                                                                                                                                                                                        if ((!constraintsValue.equals(another.constraintsValue)))
                                                                                                                                                                                        {
                                                                                                                                                                                            result = false;
                                                                                                                                                                                        }
                                                                                                                                                                                        else
                                                                                                                                                                                        {
                                                                                                                                                                                            // connectionTimeEfficiencyFactor is one more
                                                                                                                                                                                            // bit-compared double. In the Optional-based
                                                                                                                                                                                            // constructor it comes from the shim, like the other
                                                                                                                                                                                            // values read back there.
                                                                                                                                                                                            if ((java.lang.Double.doubleToLongBits(connectionTimeEfficiencyFactorValue) != java.lang.Double.doubleToLongBits(another.connectionTimeEfficiencyFactorValue)))
                                                                                                                                                                                            {
                                                                                                                                                                                                result = false;
                                                                                                                                                                                            }
                                                                                                                                                                                            else
                                                                                                                                                                                            {
                                                                                                                                                                                                // co2emissionFactorValue is a boxed Double and may be
                                                                                                                                                                                                // null, so Objects.equals handles the null case.
                                                                                                                                                                                                // When both are present, Double.equals uses the same
                                                                                                                                                                                                // bit-pattern rule as the primitive fields.
                                                                                                                                                                                                if ((!global::java.util.Objects.equals(co2emissionFactorValue, another.co2emissionFactorValue)))
                                                                                                                                                                                                {
                                                                                                                                                                                                    result = false;
                                                                                                                                                                                                }
                                                                                                                                                                                                else
                                                                                                                                                                                                {
                                                                                                                                                                                                    // workingHoursMapValue is derived, yet it is compared on
                                                                                                                                                                                                    // its own as well. Two resources with equal
                                                                                                                                                                                                    // workingHoursValue are expected to produce equal maps,
                                                                                                                                                                                                    // and a mismatch still returns false here.
                                                                                                                                                                                                    if ((!workingHoursMapValue.equals(another.workingHoursMapValue)))
                                                                                                                                                                                                    {
                                                                                                                                                                                                        result = false;
                                                                                                                                                                                                    }
                                                                                                                                                                                                    else
                                                                                                                                                                                                    {
                                                                                                                                                                                                        // resourceDepotValue may be null and is compared through
                                                                                                                                                                                                        // its own equals when present.
                                                                                                                                                                                                        if ((!global::java.util.Objects.equals(resourceDepotValue, another.resourceDepotValue)))
                                                                                                                                                                                                        {
                                                                                                                                                                                                            result = false;
                                                                                                                                                                                                        }
                                                                                                                                                                                                        else
                                                                                                                                                                                                        {
                                                                                                                                                                                                            // The last field decides the result directly. true
                                                                                                                                                                                                            // here means every earlier test passed and
                                                                                                                                                                                                            // overallVisitDurationEfficiency has the same bits
                                                                                                                                                                                                            // on both sides.
                                                                                                                                                                                                            result = (java.lang.Double.doubleToLongBits(overallVisitDurationEfficiencyValue) == java.lang.Double.doubleToLongBits(another.overallVisitDurationEfficiencyValue));
                                                                                                                                                                                                        }
                                                                                                                                                                                                    }
                                                                                                                                                                                                }
                                                                                                                                                                                            }
                                                                                                                                                                                        }
                                                                                                                                                                                    }
                                                                                                                                                                                }
                                                                                                                                                                            }
                                                                                                                                                                        }
                                                                                                                                                                    }
                                                                                                                                                                }
                                                                                                                                                            }
                                                                                                                                                        }
                                                                                                                                                    }
                                                                                                                                                }
                                                                                                                                            }
                                                                                                                                        }
                                                                                                                                    }
                                                                                                                                }
                                                                                                                            }
                                                                                                                        }
                                                                                                                    }
                                                                                                                }
                                                                                                            }
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // This is the single exit. result is false from the first differing field, or the
            // outcome of the final comparison when all other fields matched.
            return result;
        }
    }
}
#pragma warning restore 109
