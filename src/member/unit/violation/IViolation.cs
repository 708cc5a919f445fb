namespace com.draravan.jopt.member.unit.violation
{
    /// <summary>
    /// A reported rule violation. It is both Serializable and Cloneable, and copy() also gives a
    /// copy.
    /// </summary>
    [global::IKVM.Attributes.SourceFileAttribute(null)]
    public interface IViolation : global::java.io.Serializable.__Interface, global::java.lang.Cloneable.__Interface
    {
        /// <summary>
        /// The routes involved in the violation; getViolationActors gives the elements involved.
        /// </summary>
        [global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;")]
        global::java.util.List getViolationActorRoutes();

        /// <summary>Create a copy of this instance.</summary>
        global::com.draravan.jopt.member.unit.violation.IViolation copy();

        /// <summary>This setter should only be used internally. It is used to generate feedback messages.
        /// Client of this interface Should use the getter only.</summary>
        /// <param name="valueDesc"></param>
        /// <param name="violationValue"></param>
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {0, 0})]
        void setValue(global::System.String valueDesc, global::System.String violationValue);

        /// <summary>
        /// Together with getSubAttribute and getCategory, this names where the violation belongs.
        /// </summary>
        global::System.String getAttribute();

        /// <summary>
        /// The category of the violation.
        /// </summary>
        global::System.String getCategory();

        /// <summary>Returns the rating code of the rating message</summary>
        /// <returns>the code as the rating code of the rating message</returns>
        int getCode();

        /// <summary>
        /// A finer part of what getAttribute names.
        /// </summary>
        global::System.String getSubAttribute();

        /// <summary>
        /// Text that describes the violation.
        /// </summary>
        global::System.String getViolationDescription();

        /// <summary>This getter returns a value of a <see cref="T:com.draravan.jopt.member.unit.violation.IViolation" />. The string may be used as feedback message.</summary>
        /// <returns>The violation value as string.</returns>
        global::System.String getViolationValue();

        /// <summary>
        /// The elements involved in the violation; set through setViolationActors.
        /// </summary>
        [global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;")]
        global::java.util.List getViolationActors();

        /// <summary>Returns the message string belonging to the rating code</summary>
        /// <returns>the rating message string</returns>
        global::System.String toString();

        /// <summary>
        /// Sets the routes involved; elements must be ILogicEntityRoute.
        /// </summary>
        [global::IKVM.Attributes.Signature("(Ljava/util/List<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;)V")]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {0})]
        void setViolationActorRoutes(global::java.util.List routes);

        /// <summary>
        /// Sets the elements involved; elements must be IOptimizationElement.
        /// </summary>
        [global::IKVM.Attributes.Signature("(Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;)V")]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {0})]
        void setViolationActors(global::java.util.List elements);

        /// <summary>
        /// Obsolete; getViolationValue returns the violation value.
        /// </summary>
        [global::System.Obsolete]
        global::System.String getValue();
    }

}
