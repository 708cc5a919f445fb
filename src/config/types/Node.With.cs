/*
 * Builds modified copies of an immutable Node: each with* method takes one new value for one field
 * and returns a Node that carries every other field over from the receiver. No method here writes
 * to a field of the receiver, so a caller who ignores the returned Node keeps the old values
 * unchanged. Most overloads first compare the new value with the held one and return the receiver
 * when they match. The three varargs overloads skip that check. Every changed copy goes through
 * validate, and the caller gets validate's result rather than the raw constructor output. The
 * closing equals method returns true on the same reference and otherwise asks equalTo to compare
 * another Node.
 */
namespace com.draravan.jopt.config.types {
    
    [global::IKVM.Attributes.SourceFileAttribute(null)]
    [global::IKVM.Attributes.ConstantPoolAttribute(new object[] {
            ((ushort)(788)),
            "Ljavax/annotation/Nullable;"})]
    [global::javax.annotation.ParametersAreNonnullByDefaultAttribute(new object[] {
            ((byte)(64)),
            "Ljavax/annotation/ParametersAreNonnullByDefault;"})]
    [global::javax.annotation.CheckReturnValueAttribute(new object[] {
            ((byte)(64)),
            "Ljavax/annotation/CheckReturnValue;"})]
    [global::com.fasterxml.jackson.annotation.JsonIgnorePropertiesAttribute(new object[] {
            ((byte)(64)),
            "Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties;",
            "ignoreUnknown",
            true})]
    public sealed partial class Node : global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractNode {
        
        // Replaces the constraint list with the varargs elements, in argument order. This overload
        // has no sameness check, so it builds and validates a new Node even when the elements
        // match the current list. Calling it with no arguments stores an empty list. Guava's
        // copyOf throws NullPointerException if any element is null, so a null entry never reaches
        // the constructor.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
                ((global::IKVM.Attributes.Modifiers)(0))})]
        public global::com.draravan.jopt.config.types.Node withConstraints(params global::com.draravan.jopt.config.types.Constraint[] elements) {
            // The cast to object[] selects the array overload of copyOf. Because copyOf copies the
            // array, later writes to the caller's array do not reach the node.
            global::com.google.common.collect.ImmutableList @this = com.google.common.collect.ImmutableList.copyOf(((object[])(elements)));
            // The constructor is positional, with 34 arguments in a fixed order; the new list
            // fills the eighth slot, where _constraints normally sits. Reordering or dropping an
            // argument here would silently put a value into the wrong field, because several
            // neighbouring slots share a type.
            return validate(new com.draravan.jopt.config.types.Node(this._id, this._extraInfo, this._locationId, this._constraintAliasId, this._type, this._openingHours, this._visitDuration, @this, this._offeredNode, this._loadDimension, this._load, this._qualifications, this._lockdownTime, this._fixCost, this._priority, this._priorityFirst, this._priorityLast, this._isStayNode, this._isWorkNode, this._isUnassigned, this._isWaitOnEarlyArrival, this._isWaitOnEarlyArrivalFirstNode, this._isOpeningHoursIncludesDuration, this._isOptional, this._isCausingIdleTimeCost, this._isOptimizable, this._nodeColor, this._minAutoFilterProtectedExecutions, this._nodeDepot, this._routeDependentVisitDuration, this._allowMoveToReduceFlexTime, this._minVisitDuration, this._jointVisitDuration, this._returnStartDuration));
        }
        
        // Iterable overload of withConstraints. It can return the receiver unchanged, but only
        // when it is handed the very list object the node already holds.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.SignatureAttribute("(Ljava/lang/Iterable<+Lcom/draravan/jopt/config/types/Constraint;>;)Lcom/draravan/jopt/config/ty" +
            "pes/Node;")]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
                ((global::IKVM.Attributes.Modifiers)(0))})]
        public global::com.draravan.jopt.config.types.Node withConstraints(global::java.lang.Iterable elements) {
            // This is a reference comparison, not a content comparison. A different list with the
            // same constraints in the same order fails the test and still produces a new,
            // validated Node.
            if ((((object)(this._constraints)) == ((object)(elements)))) {
                return this;
            }
            // Guava's copyOf(Iterable) keeps the iteration order and rejects null elements with
            // NullPointerException. When the argument is already an immutable list that Guava
            // deems reusable, it may be returned as-is rather than copied, so the node never
            // shares a mutable collection with the caller.
            global::com.google.common.collect.ImmutableList @this = com.google.common.collect.ImmutableList.copyOf(elements);
            // The copied list goes into the eighth constructor slot; all other slots repeat the
            // receiver's fields.
            return validate(new com.draravan.jopt.config.types.Node(this._id, this._extraInfo, this._locationId, this._constraintAliasId, this._type, this._openingHours, this._visitDuration, @this, this._offeredNode, this._loadDimension, this._load, this._qualifications, this._lockdownTime, this._fixCost, this._priority, this._priorityFirst, this._priorityLast, this._isStayNode, this._isWorkNode, this._isUnassigned, this._isWaitOnEarlyArrival, this._isWaitOnEarlyArrivalFirstNode, this._isOpeningHoursIncludesDuration, this._isOptional, this._isCausingIdleTimeCost, this._isOptimizable, this._nodeColor, this._minAutoFilterProtectedExecutions, this._nodeDepot, this._routeDependentVisitDuration, this._allowMoveToReduceFlexTime, this._minVisitDuration, this._jointVisitDuration, this._returnStartDuration));
        }
        
        // Sets the offered node from a plain reference. Null is rejected before any comparison, so
        // passing null throws even when the current field is already null. The Optional overload
        // below is the route that can clear the field.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
                ((global::IKVM.Attributes.Modifiers)(0))})]
        public global::com.draravan.jopt.config.types.Node withOfferedNode(global::com.draravan.jopt.config.types.OfferedNode value) {
            // requireNonNull throws NullPointerException with the message "offeredNode" when value
            // is null. On success it returns the same reference, which is reassigned to value.
            value = ((global::com.draravan.jopt.config.types.OfferedNode)(global::java.util.Objects.requireNonNull(((object)(value)), "offeredNode")));
            // The identity check skips a rebuild when the same OfferedNode object is passed again.
            // An equal but distinct instance still yields a new node.
            if ((((object)(this._offeredNode)) == ((object)(value)))) {
                return this;
            }
            // value lands in the ninth constructor slot, directly after the constraints list.
            return validate(new com.draravan.jopt.config.types.Node(this._id, this._extraInfo, this._locationId, this._constraintAliasId, this._type, this._openingHours, this._visitDuration, this._constraints, value, this._loadDimension, this._load, this._qualifications, this._lockdownTime, this._fixCost, this._priority, this._priorityFirst, this._priorityLast, this._isStayNode, this._isWorkNode, this._isUnassigned, this._isWaitOnEarlyArrival, this._isWaitOnEarlyArrivalFirstNode, this._isOpeningHoursIncludesDuration, this._isOptional, this._isCausingIdleTimeCost, this._isOptimizable, this._nodeColor, this._minAutoFilterProtectedExecutions, this._nodeDepot, this._routeDependentVisitDuration, this._allowMoveToReduceFlexTime, this._minVisitDuration, this._jointVisitDuration, this._returnStartDuration));
        }
        
        // Optional overload of withOfferedNode. An empty Optional becomes null through
        // orElse(null), so this overload can clear the field, which the plain overload refuses to
        // do.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.SignatureAttribute("(Ljava/util/Optional<+Lcom/draravan/jopt/config/types/OfferedNode;>;)Lcom/draravan/jopt/config/t" +
            "ypes/Node;")]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
                ((global::IKVM.Attributes.Modifiers)(0))})]
        public global::com.draravan.jopt.config.types.Node withOfferedNode(global::java.util.Optional optional) {
            // For an empty Optional, @this is null. If _offeredNode is already null, the identity
            // test below compares null with null and returns the receiver, so clearing an unset
            // field costs nothing.
            global::com.draravan.jopt.config.types.OfferedNode @this = ((global::com.draravan.jopt.config.types.OfferedNode)(optional.orElse(null)));
            // Reference comparison, as in the plain overload. A present Optional that wraps the
            // object already held also returns the receiver.
            if ((((object)(this._offeredNode)) == ((object)(@this)))) {
                return this;
            }
            // The possibly null @this fills the ninth slot. Whether a null offered node is
            // accepted is left to the constructor and validate.
            return validate(new com.draravan.jopt.config.types.Node(this._id, this._extraInfo, this._locationId, this._constraintAliasId, this._type, this._openingHours, this._visitDuration, this._constraints, @this, this._loadDimension, this._load, this._qualifications, this._lockdownTime, this._fixCost, this._priority, this._priorityFirst, this._priorityLast, this._isStayNode, this._isWorkNode, this._isUnassigned, this._isWaitOnEarlyArrival, this._isWaitOnEarlyArrivalFirstNode, this._isOpeningHoursIncludesDuration, this._isOptional, this._isCausingIdleTimeCost, this._isOptimizable, this._nodeColor, this._minAutoFilterProtectedExecutions, this._nodeDepot, this._routeDependentVisitDuration, this._allowMoveToReduceFlexTime, this._minVisitDuration, this._jointVisitDuration, this._returnStartDuration));
        }
        
        // Sets the load dimension from a plain reference. As with withOfferedNode, null is
        // rejected before the comparison, so this overload cannot clear the field.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
                ((global::IKVM.Attributes.Modifiers)(0))})]
        public global::com.draravan.jopt.config.types.Node withLoadDimension(global::com.draravan.jopt.config.types.LoadDimension value) {
            // Throws NullPointerException with the message "loadDimension" on null input.
            // Otherwise it hands back the same reference.
            value = ((global::com.draravan.jopt.config.types.LoadDimension)(global::java.util.Objects.requireNonNull(((object)(value)), "loadDimension")));
            // The same object means no change, so the receiver is returned and validate does not
            // run.
            if ((((object)(this._loadDimension)) == ((object)(value)))) {
                return this;
            }
            // The load dimension is the tenth constructor argument, right after the offered node.
            return validate(new com.draravan.jopt.config.types.Node(this._id, this._extraInfo, this._locationId, this._constraintAliasId, this._type, this._openingHours, this._visitDuration, this._constraints, this._offeredNode, value, this._load, this._qualifications, this._lockdownTime, this._fixCost, this._priority, this._priorityFirst, this._priorityLast, this._isStayNode, this._isWorkNode, this._isUnassigned, this._isWaitOnEarlyArrival, this._isWaitOnEarlyArrivalFirstNode, this._isOpeningHoursIncludesDuration, this._isOptional, this._isCausingIdleTimeCost, this._isOptimizable, this._nodeColor, this._minAutoFilterProtectedExecutions, this._nodeDepot, this._routeDependentVisitDuration, this._allowMoveToReduceFlexTime, this._minVisitDuration, this._jointVisitDuration, this._returnStartDuration));
        }
        
        // Optional overload of withLoadDimension. An empty Optional maps to null and so clears the
        // field.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.SignatureAttribute("(Ljava/util/Optional<+Lcom/draravan/jopt/config/types/LoadDimension;>;)Lcom/draravan/jopt/config" +
            "/types/Node;")]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
                ((global::IKVM.Attributes.Modifiers)(0))})]
        public global::com.draravan.jopt.config.types.Node withLoadDimension(global::java.util.Optional optional) {
            // orElse(null) unwraps the Optional. For Optional.empty() this yields null, which
            // matches an already unset field in the check below.
            global::com.draravan.jopt.config.types.LoadDimension @this = ((global::com.draravan.jopt.config.types.LoadDimension)(optional.orElse(null)));
            // When both are null, or both are the same LoadDimension object, no copy is made.
            if ((((object)(this._loadDimension)) == ((object)(@this)))) {
                return this;
            }
            // @this, possibly null, fills the tenth slot.
            return validate(new com.draravan.jopt.config.types.Node(this._id, this._extraInfo, this._locationId, this._constraintAliasId, this._type, this._openingHours, this._visitDuration, this._constraints, this._offeredNode, @this, this._load, this._qualifications, this._lockdownTime, this._fixCost, this._priority, this._priorityFirst, this._priorityLast, this._isStayNode, this._isWorkNode, this._isUnassigned, this._isWaitOnEarlyArrival, this._isWaitOnEarlyArrivalFirstNode, this._isOpeningHoursIncludesDuration, this._isOptional, this._isCausingIdleTimeCost, this._isOptimizable, this._nodeColor, this._minAutoFilterProtectedExecutions, this._nodeDepot, this._routeDependentVisitDuration, this._allowMoveToReduceFlexTime, this._minVisitDuration, this._jointVisitDuration, this._returnStartDuration));
        }
        
        // Replaces the load vector with the given primitive values, in order. For example,
        // withLoad(2.0, 5.5) stores a two-element list [2.0, 5.5] in the load slot. There is no
        // sameness check, so identical values still produce a new validated node. Calling it with
        // no arguments stores an empty list.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
                ((global::IKVM.Attributes.Modifiers)(0))})]
        public global::com.draravan.jopt.config.types.Node withLoad(params double[] elements) {
            // Doubles.asList wraps the double[] as a List of boxed Doubles backed by that array.
            // copyOf then copies it, so changing the caller's array afterwards leaves the node's
            // load unchanged. The cast to Collection selects the collection overload of copyOf.
            global::com.google.common.collect.ImmutableList @this = com.google.common.collect.ImmutableList.copyOf(((global::java.util.Collection)(com.google.common.primitives.Doubles.asList(elements))));
            // The immutable list goes into the eleventh slot, the position of _load.
            return validate(new com.draravan.jopt.config.types.Node(this._id, this._extraInfo, this._locationId, this._constraintAliasId, this._type, this._openingHours, this._visitDuration, this._constraints, this._offeredNode, this._loadDimension, @this, this._qualifications, this._lockdownTime, this._fixCost, this._priority, this._priorityFirst, this._priorityLast, this._isStayNode, this._isWorkNode, this._isUnassigned, this._isWaitOnEarlyArrival, this._isWaitOnEarlyArrivalFirstNode, this._isOpeningHoursIncludesDuration, this._isOptional, this._isCausingIdleTimeCost, this._isOptimizable, this._nodeColor, this._minAutoFilterProtectedExecutions, this._nodeDepot, this._routeDependentVisitDuration, this._allowMoveToReduceFlexTime, this._minVisitDuration, this._jointVisitDuration, this._returnStartDuration));
        }
        
        // Iterable-of-Double overload of withLoad. It returns the receiver only when given the
        // exact list object the node already holds.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.SignatureAttribute("(Ljava/lang/Iterable<Ljava/lang/Double;>;)Lcom/draravan/jopt/config/types/Node;")]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
                ((global::IKVM.Attributes.Modifiers)(0))})]
        public global::com.draravan.jopt.config.types.Node withLoad(global::java.lang.Iterable elements) {
            // Reference comparison. A new list with the same numbers, such as a fresh [2.0, 5.5],
            // fails it and causes a rebuild.
            if ((((object)(this._load)) == ((object)(elements)))) {
                return this;
            }
            // copyOf rejects a null element with NullPointerException. It preserves iteration
            // order, so load values keep their positions.
            global::com.google.common.collect.ImmutableList @this = com.google.common.collect.ImmutableList.copyOf(elements);
            // The copied list fills the eleventh slot.
            return validate(new com.draravan.jopt.config.types.Node(this._id, this._extraInfo, this._locationId, this._constraintAliasId, this._type, this._openingHours, this._visitDuration, this._constraints, this._offeredNode, this._loadDimension, @this, this._qualifications, this._lockdownTime, this._fixCost, this._priority, this._priorityFirst, this._priorityLast, this._isStayNode, this._isWorkNode, this._isUnassigned, this._isWaitOnEarlyArrival, this._isWaitOnEarlyArrivalFirstNode, this._isOpeningHoursIncludesDuration, this._isOptional, this._isCausingIdleTimeCost, this._isOptimizable, this._nodeColor, this._minAutoFilterProtectedExecutions, this._nodeDepot, this._routeDependentVisitDuration, this._allowMoveToReduceFlexTime, this._minVisitDuration, this._jointVisitDuration, this._returnStartDuration));
        }
        
        // Replaces the qualifications with the varargs elements, in argument order. Like the other
        // varargs overloads, it has no sameness check and always builds and validates a new Node.
        // A null element makes copyOf throw NullPointerException.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
                ((global::IKVM.Attributes.Modifiers)(0))})]
        public global::com.draravan.jopt.config.types.Node withQualifications(params global::com.draravan.jopt.config.types.Qualification[] elements) {
            // The array is copied into an immutable list, so the node is unaffected by later edits
            // to the caller's array.
            global::com.google.common.collect.ImmutableList @this = com.google.common.collect.ImmutableList.copyOf(((object[])(elements)));
            // The twelfth constructor slot receives the qualifications list.
            return validate(new com.draravan.jopt.config.types.Node(this._id, this._extraInfo, this._locationId, this._constraintAliasId, this._type, this._openingHours, this._visitDuration, this._constraints, this._offeredNode, this._loadDimension, this._load, @this, this._lockdownTime, this._fixCost, this._priority, this._priorityFirst, this._priorityLast, this._isStayNode, this._isWorkNode, this._isUnassigned, this._isWaitOnEarlyArrival, this._isWaitOnEarlyArrivalFirstNode, this._isOpeningHoursIncludesDuration, this._isOptional, this._isCausingIdleTimeCost, this._isOptimizable, this._nodeColor, this._minAutoFilterProtectedExecutions, this._nodeDepot, this._routeDependentVisitDuration, this._allowMoveToReduceFlexTime, this._minVisitDuration, this._jointVisitDuration, this._returnStartDuration));
        }
        
        // Iterable overload of withQualifications. Only the very same list object counts as
        // unchanged.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.SignatureAttribute("(Ljava/lang/Iterable<+Lcom/draravan/jopt/config/types/Qualification;>;)Lcom/draravan/jopt/config" +
            "/types/Node;")]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
                ((global::IKVM.Attributes.Modifiers)(0))})]
        public global::com.draravan.jopt.config.types.Node withQualifications(global::java.lang.Iterable elements) {
            // Reference comparison. A different list with equal qualifications still leads to a
            // new node.
            if ((((object)(this._qualifications)) == ((object)(elements)))) {
                return this;
            }
            // copyOf copies in iteration order and rejects null elements.
            global::com.google.common.collect.ImmutableList @this = com.google.common.collect.ImmutableList.copyOf(elements);
            // The new list fills the twelfth slot.
            return validate(new com.draravan.jopt.config.types.Node(this._id, this._extraInfo, this._locationId, this._constraintAliasId, this._type, this._openingHours, this._visitDuration, this._constraints, this._offeredNode, this._loadDimension, this._load, @this, this._lockdownTime, this._fixCost, this._priority, this._priorityFirst, this._priorityLast, this._isStayNode, this._isWorkNode, this._isUnassigned, this._isWaitOnEarlyArrival, this._isWaitOnEarlyArrivalFirstNode, this._isOpeningHoursIncludesDuration, this._isOptional, this._isCausingIdleTimeCost, this._isOptimizable, this._nodeColor, this._minAutoFilterProtectedExecutions, this._nodeDepot, this._routeDependentVisitDuration, this._allowMoveToReduceFlexTime, this._minVisitDuration, this._jointVisitDuration, this._returnStartDuration));
        }
        
        // Sets the lockdown time from a primitive long. The field is stored boxed as a Long.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
                ((global::IKVM.Attributes.Modifiers)(0))})]
        public global::com.draravan.jopt.config.types.Node withLockdownTime(long value) {
            // Long.valueOf boxes the primitive so it can be compared with the boxed field and
            // passed as an object.
            global::java.lang.Long @this = global::java.lang.Long.valueOf(value);
            // Objects.equals compares by value and tolerates a null field. If _lockdownTime holds
            // 500 and value is 500, the test is true and the receiver is returned, even when the
            // two Long objects differ. If the field is null, any value (including 0) fails the
            // test and builds a new node.
            if (global::java.util.Objects.equals(((object)(this._lockdownTime)), ((object)(@this)))) {
                return this;
            }
            // The boxed value fills the thirteenth slot.
            return validate(new com.draravan.jopt.config.types.Node(this._id, this._extraInfo, this._locationId, this._constraintAliasId, this._type, this._openingHours, this._visitDuration, this._constraints, this._offeredNode, this._loadDimension, this._load, this._qualifications, @this, this._fixCost, this._priority, this._priorityFirst, this._priorityLast, this._isStayNode, this._isWorkNode, this._isUnassigned, this._isWaitOnEarlyArrival, this._isWaitOnEarlyArrivalFirstNode, this._isOpeningHoursIncludesDuration, this._isOptional, this._isCausingIdleTimeCost, this._isOptimizable, this._nodeColor, this._minAutoFilterProtectedExecutions, this._nodeDepot, this._routeDependentVisitDuration, this._allowMoveToReduceFlexTime, this._minVisitDuration, this._jointVisitDuration, this._returnStartDuration));
        }
        
        // Optional overload of withLockdownTime. An empty Optional clears the field to null.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.SignatureAttribute("(Ljava/util/Optional<Ljava/lang/Long;>;)Lcom/draravan/jopt/config/types/Node;")]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
                ((global::IKVM.Attributes.Modifiers)(0))})]
        public global::com.draravan.jopt.config.types.Node withLockdownTime(global::java.util.Optional optional) {
            // orElse(null) gives null for an empty Optional, or the wrapped Long.
            global::java.lang.Long @this = ((global::java.lang.Long)(optional.orElse(null)));
            // Objects.equals(null, null) is true, so clearing a field that is already null returns
            // the receiver. Two Longs with the same number also count as equal.
            if (global::java.util.Objects.equals(((object)(this._lockdownTime)), ((object)(@this)))) {
                return this;
            }
            // @this, possibly null, goes into the thirteenth slot.
            return validate(new com.draravan.jopt.config.types.Node(this._id, this._extraInfo, this._locationId, this._constraintAliasId, this._type, this._openingHours, this._visitDuration, this._constraints, this._offeredNode, this._loadDimension, this._load, this._qualifications, @this, this._fixCost, this._priority, this._priorityFirst, this._priorityLast, this._isStayNode, this._isWorkNode, this._isUnassigned, this._isWaitOnEarlyArrival, this._isWaitOnEarlyArrivalFirstNode, this._isOpeningHoursIncludesDuration, this._isOptional, this._isCausingIdleTimeCost, this._isOptimizable, this._nodeColor, this._minAutoFilterProtectedExecutions, this._nodeDepot, this._routeDependentVisitDuration, this._allowMoveToReduceFlexTime, this._minVisitDuration, this._jointVisitDuration, this._returnStartDuration));
        }
        
        // Sets the fixed cost from a boxed Double and rejects null. The comparison uses
        // Double.equals, which works on the bit pattern. As a result NaN matches NaN, while 0.0
        // and -0.0 are treated as different, so replacing 0.0 with -0.0 builds a new node.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
                ((global::IKVM.Attributes.Modifiers)(0))})]
        public global::com.draravan.jopt.config.types.Node withFixCost(global::java.lang.Double value) {
            // Throws NullPointerException with the message "fixCost" on null input.
            value = ((global::java.lang.Double)(global::java.util.Objects.requireNonNull(((object)(value)), "fixCost")));
            // The comparison is called on the held _fixCost. It is value-based, so a distinct
            // Double holding the same number returns the receiver.
            if (this._fixCost.equals(((object)(value)))) {
                return this;
            }
            // The cost fills the fourteenth slot, after the lockdown time.
            return validate(new com.draravan.jopt.config.types.Node(this._id, this._extraInfo, this._locationId, this._constraintAliasId, this._type, this._openingHours, this._visitDuration, this._constraints, this._offeredNode, this._loadDimension, this._load, this._qualifications, this._lockdownTime, value, this._priority, this._priorityFirst, this._priorityLast, this._isStayNode, this._isWorkNode, this._isUnassigned, this._isWaitOnEarlyArrival, this._isWaitOnEarlyArrivalFirstNode, this._isOpeningHoursIncludesDuration, this._isOptional, this._isCausingIdleTimeCost, this._isOptimizable, this._nodeColor, this._minAutoFilterProtectedExecutions, this._nodeDepot, this._routeDependentVisitDuration, this._allowMoveToReduceFlexTime, this._minVisitDuration, this._jointVisitDuration, this._returnStartDuration));
        }
        
        // Sets the priority. Primitive ints compare by value, so passing the current priority
        // returns the receiver unchanged.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
                ((global::IKVM.Attributes.Modifiers)(0))})]
        public global::com.draravan.jopt.config.types.Node withPriority(int value) {
            // Equal value means no new node and no validate call.
            if ((this._priority == value)) {
                return this;
            }
            // value is the fifteenth argument, between the fixed cost and priorityFirst.
            return validate(new com.draravan.jopt.config.types.Node(this._id, this._extraInfo, this._locationId, this._constraintAliasId, this._type, this._openingHours, this._visitDuration, this._constraints, this._offeredNode, this._loadDimension, this._load, this._qualifications, this._lockdownTime, this._fixCost, value, this._priorityFirst, this._priorityLast, this._isStayNode, this._isWorkNode, this._isUnassigned, this._isWaitOnEarlyArrival, this._isWaitOnEarlyArrivalFirstNode, this._isOpeningHoursIncludesDuration, this._isOptional, this._isCausingIdleTimeCost, this._isOptimizable, this._nodeColor, this._minAutoFilterProtectedExecutions, this._nodeDepot, this._routeDependentVisitDuration, this._allowMoveToReduceFlexTime, this._minVisitDuration, this._jointVisitDuration, this._returnStartDuration));
        }
        
        // Sets priorityFirst, using the same value comparison and early return as withPriority.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
                ((global::IKVM.Attributes.Modifiers)(0))})]
        public global::com.draravan.jopt.config.types.Node withPriorityFirst(int value) {
            // No copy is made when the int already matches.
            if ((this._priorityFirst == value)) {
                return this;
            }
            // value fills the sixteenth slot; the neighbouring _priority and _priorityLast keep
            // their current values.
            return validate(new com.draravan.jopt.config.types.Node(this._id, this._extraInfo, this._locationId, this._constraintAliasId, this._type, this._openingHours, this._visitDuration, this._constraints, this._offeredNode, this._loadDimension, this._load, this._qualifications, this._lockdownTime, this._fixCost, this._priority, value, this._priorityLast, this._isStayNode, this._isWorkNode, this._isUnassigned, this._isWaitOnEarlyArrival, this._isWaitOnEarlyArrivalFirstNode, this._isOpeningHoursIncludesDuration, this._isOptional, this._isCausingIdleTimeCost, this._isOptimizable, this._nodeColor, this._minAutoFilterProtectedExecutions, this._nodeDepot, this._routeDependentVisitDuration, this._allowMoveToReduceFlexTime, this._minVisitDuration, this._jointVisitDuration, this._returnStartDuration));
        }
        
        // Sets priorityLast in the same way as the other priority setters.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
                ((global::IKVM.Attributes.Modifiers)(0))})]
        public global::com.draravan.jopt.config.types.Node withPriorityLast(int value) {
            // An unchanged value returns the receiver.
            if ((this._priorityLast == value)) {
                return this;
            }
            // value is the seventeenth argument, the last of the three int priority slots.
            return validate(new com.draravan.jopt.config.types.Node(this._id, this._extraInfo, this._locationId, this._constraintAliasId, this._type, this._openingHours, this._visitDuration, this._constraints, this._offeredNode, this._loadDimension, this._load, this._qualifications, this._lockdownTime, this._fixCost, this._priority, this._priorityFirst, value, this._isStayNode, this._isWorkNode, this._isUnassigned, this._isWaitOnEarlyArrival, this._isWaitOnEarlyArrivalFirstNode, this._isOpeningHoursIncludesDuration, this._isOptional, this._isCausingIdleTimeCost, this._isOptimizable, this._nodeColor, this._minAutoFilterProtectedExecutions, this._nodeDepot, this._routeDependentVisitDuration, this._allowMoveToReduceFlexTime, this._minVisitDuration, this._jointVisitDuration, this._returnStartDuration));
        }
        
        // Sets the stay-node flag. The boolean is turned into 0 or 1 for the comparison and turned
        // back with != 0 when passed on. With value true and _isStayNode already true, both sides
        // are 1 and the receiver is returned.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
                ((global::IKVM.Attributes.Modifiers)(0))})]
        public global::com.draravan.jopt.config.types.Node withIsStayNode(bool value) {
            // @this is 1 for true and 0 for false.
            int @this = (value ? 1 : 0);
            // Converting the field the same way makes the comparison an equality test on two 0/1
            // ints.
            if (((this._isStayNode ? 1 : 0) == @this)) {
                return this;
            }
            // @this != 0 restores the boolean for the eighteenth slot, the first of the flag
            // block.
            return validate(new com.draravan.jopt.config.types.Node(this._id, this._extraInfo, this._locationId, this._constraintAliasId, this._type, this._openingHours, this._visitDuration, this._constraints, this._offeredNode, this._loadDimension, this._load, this._qualifications, this._lockdownTime, this._fixCost, this._priority, this._priorityFirst, this._priorityLast, @this != 0, this._isWorkNode, this._isUnassigned, this._isWaitOnEarlyArrival, this._isWaitOnEarlyArrivalFirstNode, this._isOpeningHoursIncludesDuration, this._isOptional, this._isCausingIdleTimeCost, this._isOptimizable, this._nodeColor, this._minAutoFilterProtectedExecutions, this._nodeDepot, this._routeDependentVisitDuration, this._allowMoveToReduceFlexTime, this._minVisitDuration, this._jointVisitDuration, this._returnStartDuration));
        }
        
        // Sets the work-node flag, using the 0/1 conversion described for withIsStayNode.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
                ((global::IKVM.Attributes.Modifiers)(0))})]
        public global::com.draravan.jopt.config.types.Node withIsWorkNode(bool value) {
            // Maps the bool to 1 or 0.
            int @this = (value ? 1 : 0);
            // The receiver is returned when the flag already has the requested value.
            if (((this._isWorkNode ? 1 : 0) == @this)) {
                return this;
            }
            // The flag fills the nineteenth slot, right after _isStayNode.
            return validate(new com.draravan.jopt.config.types.Node(this._id, this._extraInfo, this._locationId, this._constraintAliasId, this._type, this._openingHours, this._visitDuration, this._constraints, this._offeredNode, this._loadDimension, this._load, this._qualifications, this._lockdownTime, this._fixCost, this._priority, this._priorityFirst, this._priorityLast, this._isStayNode, @this != 0, this._isUnassigned, this._isWaitOnEarlyArrival, this._isWaitOnEarlyArrivalFirstNode, this._isOpeningHoursIncludesDuration, this._isOptional, this._isCausingIdleTimeCost, this._isOptimizable, this._nodeColor, this._minAutoFilterProtectedExecutions, this._nodeDepot, this._routeDependentVisitDuration, this._allowMoveToReduceFlexTime, this._minVisitDuration, this._jointVisitDuration, this._returnStartDuration));
        }
        
        // Sets the unassigned flag, with the same 0/1 comparison and early return.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
                ((global::IKVM.Attributes.Modifiers)(0))})]
        public global::com.draravan.jopt.config.types.Node withIsUnassigned(bool value) {
            // 1 for true, 0 for false.
            int @this = (value ? 1 : 0);
            // Equal ints mean the flag is unchanged.
            if (((this._isUnassigned ? 1 : 0) == @this)) {
                return this;
            }
            // The flag goes into the twentieth slot.
            return validate(new com.draravan.jopt.config.types.Node(this._id, this._extraInfo, this._locationId, this._constraintAliasId, this._type, this._openingHours, this._visitDuration, this._constraints, this._offeredNode, this._loadDimension, this._load, this._qualifications, this._lockdownTime, this._fixCost, this._priority, this._priorityFirst, this._priorityLast, this._isStayNode, this._isWorkNode, @this != 0, this._isWaitOnEarlyArrival, this._isWaitOnEarlyArrivalFirstNode, this._isOpeningHoursIncludesDuration, this._isOptional, this._isCausingIdleTimeCost, this._isOptimizable, this._nodeColor, this._minAutoFilterProtectedExecutions, this._nodeDepot, this._routeDependentVisitDuration, this._allowMoveToReduceFlexTime, this._minVisitDuration, this._jointVisitDuration, this._returnStartDuration));
        }
        
        // Sets the wait-on-early-arrival flag. This is separate from the first-node variant that
        // follows, which occupies the next slot.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
                ((global::IKVM.Attributes.Modifiers)(0))})]
        public global::com.draravan.jopt.config.types.Node withIsWaitOnEarlyArrival(bool value) {
            // Maps the bool to 1 or 0 for comparison.
            int @this = (value ? 1 : 0);
            // No change returns the receiver.
            if (((this._isWaitOnEarlyArrival ? 1 : 0) == @this)) {
                return this;
            }
            // The flag is the twenty-first argument. _isWaitOnEarlyArrivalFirstNode, right after
            // it, keeps its current value.
            return validate(new com.draravan.jopt.config.types.Node(this._id, this._extraInfo, this._locationId, this._constraintAliasId, this._type, this._openingHours, this._visitDuration, this._constraints, this._offeredNode, this._loadDimension, this._load, this._qualifications, this._lockdownTime, this._fixCost, this._priority, this._priorityFirst, this._priorityLast, this._isStayNode, this._isWorkNode, this._isUnassigned, @this != 0, this._isWaitOnEarlyArrivalFirstNode, this._isOpeningHoursIncludesDuration, this._isOptional, this._isCausingIdleTimeCost, this._isOptimizable, this._nodeColor, this._minAutoFilterProtectedExecutions, this._nodeDepot, this._routeDependentVisitDuration, this._allowMoveToReduceFlexTime, this._minVisitDuration, this._jointVisitDuration, this._returnStartDuration));
        }
        
        // Sets the first-node variant of the wait-on-early-arrival flag, independently of the
        // general flag.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
                ((global::IKVM.Attributes.Modifiers)(0))})]
        public global::com.draravan.jopt.config.types.Node withIsWaitOnEarlyArrivalFirstNode(bool value) {
            // 1 for true, 0 for false.
            int @this = (value ? 1 : 0);
            // When the flag already matches, the receiver is returned.
            if (((this._isWaitOnEarlyArrivalFirstNode ? 1 : 0) == @this)) {
                return this;
            }
            // The flag fills the twenty-second slot.
            return validate(new com.draravan.jopt.config.types.Node(this._id, this._extraInfo, this._locationId, this._constraintAliasId, this._type, this._openingHours, this._visitDuration, this._constraints, this._offeredNode, this._loadDimension, this._load, this._qualifications, this._lockdownTime, this._fixCost, this._priority, this._priorityFirst, this._priorityLast, this._isStayNode, this._isWorkNode, this._isUnassigned, this._isWaitOnEarlyArrival, @this != 0, this._isOpeningHoursIncludesDuration, this._isOptional, this._isCausingIdleTimeCost, this._isOptimizable, this._nodeColor, this._minAutoFilterProtectedExecutions, this._nodeDepot, this._routeDependentVisitDuration, this._allowMoveToReduceFlexTime, this._minVisitDuration, this._jointVisitDuration, this._returnStartDuration));
        }
        
        // Sets the flag for whether opening hours include the duration, using the same 0/1
        // pattern.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
                ((global::IKVM.Attributes.Modifiers)(0))})]
        public global::com.draravan.jopt.config.types.Node withIsOpeningHoursIncludesDuration(bool value) {
            // Maps the bool to 1 or 0.
            int @this = (value ? 1 : 0);
            // An unchanged flag returns the receiver.
            if (((this._isOpeningHoursIncludesDuration ? 1 : 0) == @this)) {
                return this;
            }
            // The flag is the twenty-third argument.
            return validate(new com.draravan.jopt.config.types.Node(this._id, this._extraInfo, this._locationId, this._constraintAliasId, this._type, this._openingHours, this._visitDuration, this._constraints, this._offeredNode, this._loadDimension, this._load, this._qualifications, this._lockdownTime, this._fixCost, this._priority, this._priorityFirst, this._priorityLast, this._isStayNode, this._isWorkNode, this._isUnassigned, this._isWaitOnEarlyArrival, this._isWaitOnEarlyArrivalFirstNode, @this != 0, this._isOptional, this._isCausingIdleTimeCost, this._isOptimizable, this._nodeColor, this._minAutoFilterProtectedExecutions, this._nodeDepot, this._routeDependentVisitDuration, this._allowMoveToReduceFlexTime, this._minVisitDuration, this._jointVisitDuration, this._returnStartDuration));
        }
        
        // Sets the optional flag, with the same 0/1 comparison and early return.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
                ((global::IKVM.Attributes.Modifiers)(0))})]
        public global::com.draravan.jopt.config.types.Node withIsOptional(bool value) {
            // 1 for true, 0 for false.
            int @this = (value ? 1 : 0);
            // An equal flag means no new node.
            if (((this._isOptional ? 1 : 0) == @this)) {
                return this;
            }
            // The flag fills the twenty-fourth slot.
            return validate(new com.draravan.jopt.config.types.Node(this._id, this._extraInfo, this._locationId, this._constraintAliasId, this._type, this._openingHours, this._visitDuration, this._constraints, this._offeredNode, this._loadDimension, this._load, this._qualifications, this._lockdownTime, this._fixCost, this._priority, this._priorityFirst, this._priorityLast, this._isStayNode, this._isWorkNode, this._isUnassigned, this._isWaitOnEarlyArrival, this._isWaitOnEarlyArrivalFirstNode, this._isOpeningHoursIncludesDuration, @this != 0, this._isCausingIdleTimeCost, this._isOptimizable, this._nodeColor, this._minAutoFilterProtectedExecutions, this._nodeDepot, this._routeDependentVisitDuration, this._allowMoveToReduceFlexTime, this._minVisitDuration, this._jointVisitDuration, this._returnStartDuration));
        }
        
        // Sets the idle-time-cost flag in the same way as the other boolean setters.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
                ((global::IKVM.Attributes.Modifiers)(0))})]
        public global::com.draravan.jopt.config.types.Node withIsCausingIdleTimeCost(bool value) {
            // Maps the bool to 1 or 0.
            int @this = (value ? 1 : 0);
            // The receiver is returned when nothing changes.
            if (((this._isCausingIdleTimeCost ? 1 : 0) == @this)) {
                return this;
            }
            // The flag is the twenty-fifth argument.
            return validate(new com.draravan.jopt.config.types.Node(this._id, this._extraInfo, this._locationId, this._constraintAliasId, this._type, this._openingHours, this._visitDuration, this._constraints, this._offeredNode, this._loadDimension, this._load, this._qualifications, this._lockdownTime, this._fixCost, this._priority, this._priorityFirst, this._priorityLast, this._isStayNode, this._isWorkNode, this._isUnassigned, this._isWaitOnEarlyArrival, this._isWaitOnEarlyArrivalFirstNode, this._isOpeningHoursIncludesDuration, this._isOptional, @this != 0, this._isOptimizable, this._nodeColor, this._minAutoFilterProtectedExecutions, this._nodeDepot, this._routeDependentVisitDuration, this._allowMoveToReduceFlexTime, this._minVisitDuration, this._jointVisitDuration, this._returnStartDuration));
        }
        
        // Sets the optimizable flag, the last flag before the node color in the constructor order.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
                ((global::IKVM.Attributes.Modifiers)(0))})]
        public global::com.draravan.jopt.config.types.Node withIsOptimizable(bool value) {
            // 1 for true, 0 for false.
            int @this = (value ? 1 : 0);
            // An unchanged flag returns the receiver.
            if (((this._isOptimizable ? 1 : 0) == @this)) {
                return this;
            }
            // The flag fills the twenty-sixth slot, just before _nodeColor.
            return validate(new com.draravan.jopt.config.types.Node(this._id, this._extraInfo, this._locationId, this._constraintAliasId, this._type, this._openingHours, this._visitDuration, this._constraints, this._offeredNode, this._loadDimension, this._load, this._qualifications, this._lockdownTime, this._fixCost, this._priority, this._priorityFirst, this._priorityLast, this._isStayNode, this._isWorkNode, this._isUnassigned, this._isWaitOnEarlyArrival, this._isWaitOnEarlyArrivalFirstNode, this._isOpeningHoursIncludesDuration, this._isOptional, this._isCausingIdleTimeCost, @this != 0, this._nodeColor, this._minAutoFilterProtectedExecutions, this._nodeDepot, this._routeDependentVisitDuration, this._allowMoveToReduceFlexTime, this._minVisitDuration, this._jointVisitDuration, this._returnStartDuration));
        }
        
        // Sets the node color. The identity comparison runs before the null check. So passing null
        // while _nodeColor is already null returns the receiver without throwing, while passing
        // null over a non-null color throws NullPointerException with the message "nodeColor".
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
                ((global::IKVM.Attributes.Modifiers)(0))})]
        public global::com.draravan.jopt.config.types.Node withNodeColor(global::com.draravan.jopt.config.types.NodeColor value) {
            // Reference comparison. The same NodeColor object means no change.
            if ((((object)(this._nodeColor)) == ((object)(value)))) {
                return this;
            }
            // Reached only when value differs from the held color, so a null here always throws.
            value = ((global::com.draravan.jopt.config.types.NodeColor)(global::java.util.Objects.requireNonNull(((object)(value)), "nodeColor")));
            // The color is the twenty-seventh constructor argument.
            return validate(new com.draravan.jopt.config.types.Node(this._id, this._extraInfo, this._locationId, this._constraintAliasId, this._type, this._openingHours, this._visitDuration, this._constraints, this._offeredNode, this._loadDimension, this._load, this._qualifications, this._lockdownTime, this._fixCost, this._priority, this._priorityFirst, this._priorityLast, this._isStayNode, this._isWorkNode, this._isUnassigned, this._isWaitOnEarlyArrival, this._isWaitOnEarlyArrivalFirstNode, this._isOpeningHoursIncludesDuration, this._isOptional, this._isCausingIdleTimeCost, this._isOptimizable, value, this._minAutoFilterProtectedExecutions, this._nodeDepot, this._routeDependentVisitDuration, this._allowMoveToReduceFlexTime, this._minVisitDuration, this._jointVisitDuration, this._returnStartDuration));
        }
        
        // Sets the minimum count of auto-filter protected executions, compared as a primitive int.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
                ((global::IKVM.Attributes.Modifiers)(0))})]
        public global::com.draravan.jopt.config.types.Node withMinAutoFilterProtectedExecutions(int value) {
            // The same count returns the receiver.
            if ((this._minAutoFilterProtectedExecutions == value)) {
                return this;
            }
            // value fills the twenty-eighth slot, between the color and the node depot.
            return validate(new com.draravan.jopt.config.types.Node(this._id, this._extraInfo, this._locationId, this._constraintAliasId, this._type, this._openingHours, this._visitDuration, this._constraints, this._offeredNode, this._loadDimension, this._load, this._qualifications, this._lockdownTime, this._fixCost, this._priority, this._priorityFirst, this._priorityLast, this._isStayNode, this._isWorkNode, this._isUnassigned, this._isWaitOnEarlyArrival, this._isWaitOnEarlyArrivalFirstNode, this._isOpeningHoursIncludesDuration, this._isOptional, this._isCausingIdleTimeCost, this._isOptimizable, this._nodeColor, value, this._nodeDepot, this._routeDependentVisitDuration, this._allowMoveToReduceFlexTime, this._minVisitDuration, this._jointVisitDuration, this._returnStartDuration));
        }
        
        // Sets the node depot from a plain reference. Null is rejected first, so this overload
        // cannot clear the field; the Optional overload below can.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
                ((global::IKVM.Attributes.Modifiers)(0))})]
        public global::com.draravan.jopt.config.types.Node withNodeDepot(global::com.draravan.jopt.member.unit.pnd.depot.node.INodeDepot value) {
            // Throws NullPointerException with the message "nodeDepot" on null input.
            value = ((global::com.draravan.jopt.member.unit.pnd.depot.node.INodeDepot)(global::java.util.Objects.requireNonNull(((object)(value)), "nodeDepot")));
            // The same depot object means no change and no validate call.
            if ((((object)(this._nodeDepot)) == ((object)(value)))) {
                return this;
            }
            // The depot fills the twenty-ninth slot.
            return validate(new com.draravan.jopt.config.types.Node(this._id, this._extraInfo, this._locationId, this._constraintAliasId, this._type, this._openingHours, this._visitDuration, this._constraints, this._offeredNode, this._loadDimension, this._load, this._qualifications, this._lockdownTime, this._fixCost, this._priority, this._priorityFirst, this._priorityLast, this._isStayNode, this._isWorkNode, this._isUnassigned, this._isWaitOnEarlyArrival, this._isWaitOnEarlyArrivalFirstNode, this._isOpeningHoursIncludesDuration, this._isOptional, this._isCausingIdleTimeCost, this._isOptimizable, this._nodeColor, this._minAutoFilterProtectedExecutions, value, this._routeDependentVisitDuration, this._allowMoveToReduceFlexTime, this._minVisitDuration, this._jointVisitDuration, this._returnStartDuration));
        }
        
        // Optional overload of withNodeDepot. An empty Optional maps to null and clears the depot.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.SignatureAttribute("(Ljava/util/Optional<+Lcom/draravan/jopt/member/unit/pnd/depot/node/INodeDepot;>;)Lcom/draravan" +
            "/jopt/config/types/Node;")]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
                ((global::IKVM.Attributes.Modifiers)(0))})]
        public global::com.draravan.jopt.config.types.Node withNodeDepot(global::java.util.Optional optional) {
            // orElse(null) yields the wrapped depot, or null when the Optional is empty.
            global::com.draravan.jopt.member.unit.pnd.depot.node.INodeDepot @this = ((global::com.draravan.jopt.member.unit.pnd.depot.node.INodeDepot)(optional.orElse(null)));
            // Null against null, or the same depot object, returns the receiver.
            if ((((object)(this._nodeDepot)) == ((object)(@this)))) {
                return this;
            }
            // @this, possibly null, fills the twenty-ninth slot.
            return validate(new com.draravan.jopt.config.types.Node(this._id, this._extraInfo, this._locationId, this._constraintAliasId, this._type, this._openingHours, this._visitDuration, this._constraints, this._offeredNode, this._loadDimension, this._load, this._qualifications, this._lockdownTime, this._fixCost, this._priority, this._priorityFirst, this._priorityLast, this._isStayNode, this._isWorkNode, this._isUnassigned, this._isWaitOnEarlyArrival, this._isWaitOnEarlyArrivalFirstNode, this._isOpeningHoursIncludesDuration, this._isOptional, this._isCausingIdleTimeCost, this._isOptimizable, this._nodeColor, this._minAutoFilterProtectedExecutions, @this, this._routeDependentVisitDuration, this._allowMoveToReduceFlexTime, this._minVisitDuration, this._jointVisitDuration, this._returnStartDuration));
        }
        
        // Sets the route-dependent visit duration flag. Despite its name it is a boolean, handled
        // with the same 0/1 pattern as the other flags.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
                ((global::IKVM.Attributes.Modifiers)(0))})]
        public global::com.draravan.jopt.config.types.Node withRouteDependentVisitDuration(bool value) {
            // Maps the bool to 1 or 0.
            int @this = (value ? 1 : 0);
            // An unchanged flag returns the receiver.
            if (((this._routeDependentVisitDuration ? 1 : 0) == @this)) {
                return this;
            }
            // The flag is the thirtieth argument.
            return validate(new com.draravan.jopt.config.types.Node(this._id, this._extraInfo, this._locationId, this._constraintAliasId, this._type, this._openingHours, this._visitDuration, this._constraints, this._offeredNode, this._loadDimension, this._load, this._qualifications, this._lockdownTime, this._fixCost, this._priority, this._priorityFirst, this._priorityLast, this._isStayNode, this._isWorkNode, this._isUnassigned, this._isWaitOnEarlyArrival, this._isWaitOnEarlyArrivalFirstNode, this._isOpeningHoursIncludesDuration, this._isOptional, this._isCausingIdleTimeCost, this._isOptimizable, this._nodeColor, this._minAutoFilterProtectedExecutions, this._nodeDepot, @this != 0, this._allowMoveToReduceFlexTime, this._minVisitDuration, this._jointVisitDuration, this._returnStartDuration));
        }
        
        // Sets the flag that allows a move to reduce flex time, using the same 0/1 pattern.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
                ((global::IKVM.Attributes.Modifiers)(0))})]
        public global::com.draravan.jopt.config.types.Node withAllowMoveToReduceFlexTime(bool value) {
            // 1 for true, 0 for false.
            int @this = (value ? 1 : 0);
            // The receiver is returned when the flag already matches.
            if (((this._allowMoveToReduceFlexTime ? 1 : 0) == @this)) {
                return this;
            }
            // The flag fills the thirty-first slot, just before the three Duration fields.
            return validate(new com.draravan.jopt.config.types.Node(this._id, this._extraInfo, this._locationId, this._constraintAliasId, this._type, this._openingHours, this._visitDuration, this._constraints, this._offeredNode, this._loadDimension, this._load, this._qualifications, this._lockdownTime, this._fixCost, this._priority, this._priorityFirst, this._priorityLast, this._isStayNode, this._isWorkNode, this._isUnassigned, this._isWaitOnEarlyArrival, this._isWaitOnEarlyArrivalFirstNode, this._isOpeningHoursIncludesDuration, this._isOptional, this._isCausingIdleTimeCost, this._isOptimizable, this._nodeColor, this._minAutoFilterProtectedExecutions, this._nodeDepot, this._routeDependentVisitDuration, @this != 0, this._minVisitDuration, this._jointVisitDuration, this._returnStartDuration));
        }
        
        // Sets the minimum visit duration. As with withNodeColor, the identity check runs before
        // the null check, so null over a null field returns the receiver while null over a set
        // field throws. A distinct Duration of equal length fails the reference test and builds a
        // new node.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
                ((global::IKVM.Attributes.Modifiers)(0))})]
        public global::com.draravan.jopt.config.types.Node withMinVisitDuration(global::java.time.Duration value) {
            // Compares references, not lengths of time.
            if ((((object)(this._minVisitDuration)) == ((object)(value)))) {
                return this;
            }
            // Throws NullPointerException with the message "minVisitDuration" when value is null
            // and the field is not.
            value = ((global::java.time.Duration)(global::java.util.Objects.requireNonNull(((object)(value)), "minVisitDuration")));
            // The duration fills the thirty-second slot.
            return validate(new com.draravan.jopt.config.types.Node(this._id, this._extraInfo, this._locationId, this._constraintAliasId, this._type, this._openingHours, this._visitDuration, this._constraints, this._offeredNode, this._loadDimension, this._load, this._qualifications, this._lockdownTime, this._fixCost, this._priority, this._priorityFirst, this._priorityLast, this._isStayNode, this._isWorkNode, this._isUnassigned, this._isWaitOnEarlyArrival, this._isWaitOnEarlyArrivalFirstNode, this._isOpeningHoursIncludesDuration, this._isOptional, this._isCausingIdleTimeCost, this._isOptimizable, this._nodeColor, this._minAutoFilterProtectedExecutions, this._nodeDepot, this._routeDependentVisitDuration, this._allowMoveToReduceFlexTime, value, this._jointVisitDuration, this._returnStartDuration));
        }
        
        // Sets the joint visit duration, with the identity check before the null check as in
        // withMinVisitDuration.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
                ((global::IKVM.Attributes.Modifiers)(0))})]
        public global::com.draravan.jopt.config.types.Node withJointVisitDuration(global::java.time.Duration value) {
            // The same Duration object means no change.
            if ((((object)(this._jointVisitDuration)) == ((object)(value)))) {
                return this;
            }
            // Throws NullPointerException with the message "jointVisitDuration" on null input once
            // the identity test has failed.
            value = ((global::java.time.Duration)(global::java.util.Objects.requireNonNull(((object)(value)), "jointVisitDuration")));
            // value is the thirty-third argument, between the minimum visit duration and the
            // return start duration.
            return validate(new com.draravan.jopt.config.types.Node(this._id, this._extraInfo, this._locationId, this._constraintAliasId, this._type, this._openingHours, this._visitDuration, this._constraints, this._offeredNode, this._loadDimension, this._load, this._qualifications, this._lockdownTime, this._fixCost, this._priority, this._priorityFirst, this._priorityLast, this._isStayNode, this._isWorkNode, this._isUnassigned, this._isWaitOnEarlyArrival, this._isWaitOnEarlyArrivalFirstNode, this._isOpeningHoursIncludesDuration, this._isOptional, this._isCausingIdleTimeCost, this._isOptimizable, this._nodeColor, this._minAutoFilterProtectedExecutions, this._nodeDepot, this._routeDependentVisitDuration, this._allowMoveToReduceFlexTime, this._minVisitDuration, value, this._returnStartDuration));
        }
        
        // Sets the return start duration from a plain reference. Unlike the two Duration setters
        // above, it rejects null before comparing, so null always throws.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
                ((global::IKVM.Attributes.Modifiers)(0))})]
        public global::com.draravan.jopt.config.types.Node withReturnStartDuration(global::java.time.Duration value) {
            // Throws NullPointerException with the message "returnStartDuration" for null.
            value = ((global::java.time.Duration)(global::java.util.Objects.requireNonNull(((object)(value)), "returnStartDuration")));
            // Reference comparison. An equal but distinct Duration still causes a rebuild.
            if ((((object)(this._returnStartDuration)) == ((object)(value)))) {
                return this;
            }
            // value fills the thirty-fourth and last constructor slot.
            return validate(new com.draravan.jopt.config.types.Node(this._id, this._extraInfo, this._locationId, this._constraintAliasId, this._type, this._openingHours, this._visitDuration, this._constraints, this._offeredNode, this._loadDimension, this._load, this._qualifications, this._lockdownTime, this._fixCost, this._priority, this._priorityFirst, this._priorityLast, this._isStayNode, this._isWorkNode, this._isUnassigned, this._isWaitOnEarlyArrival, this._isWaitOnEarlyArrivalFirstNode, this._isOpeningHoursIncludesDuration, this._isOptional, this._isCausingIdleTimeCost, this._isOptimizable, this._nodeColor, this._minAutoFilterProtectedExecutions, this._nodeDepot, this._routeDependentVisitDuration, this._allowMoveToReduceFlexTime, this._minVisitDuration, this._jointVisitDuration, value));
        }
        
        // Optional overload of withReturnStartDuration. An empty Optional clears the field to
        // null.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.SignatureAttribute("(Ljava/util/Optional<+Ljava/time/Duration;>;)Lcom/draravan/jopt/config/types/Node;")]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
                ((global::IKVM.Attributes.Modifiers)(0))})]
        public global::com.draravan.jopt.config.types.Node withReturnStartDuration(global::java.util.Optional optional) {
            // orElse(null) yields null for an empty Optional, otherwise the wrapped Duration.
            global::java.time.Duration @this = ((global::java.time.Duration)(optional.orElse(null)));
            // Null against null, or the same Duration object, returns the receiver.
            if ((((object)(this._returnStartDuration)) == ((object)(@this)))) {
                return this;
            }
            // @this, possibly null, goes into the final slot.
            return validate(new com.draravan.jopt.config.types.Node(this._id, this._extraInfo, this._locationId, this._constraintAliasId, this._type, this._openingHours, this._visitDuration, this._constraints, this._offeredNode, this._loadDimension, this._load, this._qualifications, this._lockdownTime, this._fixCost, this._priority, this._priorityFirst, this._priorityLast, this._isStayNode, this._isWorkNode, this._isUnassigned, this._isWaitOnEarlyArrival, this._isWaitOnEarlyArrivalFirstNode, this._isOpeningHoursIncludesDuration, this._isOptional, this._isCausingIdleTimeCost, this._isOptimizable, this._nodeColor, this._minAutoFilterProtectedExecutions, this._nodeDepot, this._routeDependentVisitDuration, this._allowMoveToReduceFlexTime, this._minVisitDuration, this._jointVisitDuration, @this));
        }
        
        // Overrides the Java-style equals, whose parameter may be null. It returns true for the
        // same reference. Otherwise it returns true only when another is a Node and equalTo
        // accepts it. Null or any non-Node argument returns false.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
                ((global::IKVM.Attributes.Modifiers)(0))})]
        [global::IKVM.Attributes.RuntimeVisibleTypeAnnotationsAttribute(new byte[] {
                0,
                1,
                22,
                0,
                0,
                3,
                20,
                0,
                0})]
        public sealed override bool equals([global::javax.annotation.NullableAttribute(new object[] {
                    ((byte)(64)),
                    "Ljavax/annotation/Nullable;"})] object another) {
            // Same reference: returns true at once without comparing any fields.
            if ((((object)(this)) == another)) {
                return true;
            }
            // The is test is false for null and for other types, so equalTo is called only with a
            // real Node. The comparison itself is delegated to equalTo, with 0 as its first
            // argument.
            if ((((another is com.draravan.jopt.config.types.Node) 
                        && this.equalTo(0, ((com.draravan.jopt.config.types.Node)(another)))) == false)) {
                // Reached when another is not a Node or equalTo reported a difference.
                return false;
            }
            // Reached only after equalTo has accepted the other Node.
            return true;
        }
    }
}
