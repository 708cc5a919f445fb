/*
 * Declares schema-only model classes that describe, in the OpenAPI schema, which strings the
 * "type" discriminator of several configuration objects may hold. Each nested class carries a
 * Swagger Schema annotation that gives its schema name. Every nested class except
 * ConstraintTypeModel exposes one public string field that Jackson maps to the JSON key "type".
 * That field's annotation lists the allowed values, an example and a required flag. The outer
 * class has no state and only a private constructor, so it acts as a container, and each nested
 * model stores the enclosing TypeDescriptions handed to its constructor and has no other
 * behaviour.
 */
namespace com.draravan.jopt.config.types
{
    [global::IKVM.Attributes.SourceFile(null)]
    public class TypeDescriptions : global::java.lang.Object
    {
        /// <summary>
        /// Private, so only code inside this class or its nested models can create a
        /// TypeDescriptions, and each nested model's constructor needs one as its argument.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private TypeDescriptions()
        {
        }

        /// <summary>
        /// Schema entry named ConstraintType. Unlike its siblings it declares no "type" field, so
        /// besides the stored owner it carries no data and appears in the schema by name only.
        /// </summary>
        [global::IKVM.Attributes.SourceFile(null)]
        [global::IKVM.Attributes.DynamicAnnotation(new object[]
        {
            (byte)64,
            "Lio/swagger/v3/oas/annotations/media/Schema;",
            "name",
            "ConstraintType"
        })]
        public class ConstraintTypeModel : global::java.lang.Object
        {
            // Holds the enclosing instance passed to the constructor, assigned once. The same
            // field appears in every nested model of this class.
            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
            internal TypeDescriptions Owner;

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public ConstraintTypeModel(TypeDescriptions a)
            {
                // The argument is stored as given; nothing here rejects null.
                this.Owner = a;
            }
        }

        /// <summary>
        /// Schema entry named ElementConnectionType, whose single allowed type value is "Edge".
        /// </summary>
        [global::IKVM.Attributes.SourceFile(null)]
        [global::IKVM.Attributes.DynamicAnnotation(new object[]
        {
            (byte)64,
            "Lio/swagger/v3/oas/annotations/media/Schema;",
            "name",
            "ElementConnectionType"
        })]
        public class ElementConnectionTypeModel : global::java.lang.Object
        {
            // Serialized under the JSON key "type". The allowed values, the example and the
            // required flag exist only in the Schema annotation. The field is a plain string, and
            // nothing in this class rejects null or a value outside the list.
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "type" })]
            [global::IKVM.Attributes.DynamicAnnotation(new object[]
            {
                (byte)64,
                "Lio/swagger/v3/oas/annotations/media/Schema;",
                "description",
                "The type",
                "name",
                "type",
                "allowableValues",
                new object[] { (byte)91, "Edge" },
                "example",
                "Edge",
                "required",
                true
            })]
            public string type;

            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
            internal TypeDescriptions Owner;

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public ElementConnectionTypeModel(TypeDescriptions a)
            {
                this.Owner = a;
            }
        }

        /// <summary>
        /// Schema entry named NodeRelationType. Its "type" may be TimeWindow, DifferentVisitor or
        /// SameVisitor, and SameVisitor is the example shown.
        /// </summary>
        [global::IKVM.Attributes.SourceFile(null)]
        [global::IKVM.Attributes.DynamicAnnotation(new object[]
        {
            (byte)64,
            "Lio/swagger/v3/oas/annotations/media/Schema;",
            "name",
            "NodeRelationType"
        })]
        public class NodeRelationTypeModel : global::java.lang.Object
        {
            // To document a new relation kind, add it to this allowableValues array; the field
            // itself already accepts any string.
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "type" })]
            [global::IKVM.Attributes.DynamicAnnotation(new object[]
            {
                (byte)64,
                "Lio/swagger/v3/oas/annotations/media/Schema;",
                "description",
                "The type",
                "name",
                "type",
                "allowableValues",
                new object[] { (byte)91, "TimeWindow", "DifferentVisitor", "SameVisitor" },
                "example",
                "SameVisitor",
                "required",
                true
            })]
            public string type;

            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
            internal TypeDescriptions Owner;

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public NodeRelationTypeModel(TypeDescriptions a)
            {
                this.Owner = a;
            }
        }

        /// <summary>
        /// Schema entry named NodeType, describing the kind of a node. The allowed values are Geo,
        /// Event and IdleEvent, with Geo as the example.
        /// </summary>
        [global::IKVM.Attributes.SourceFile(null)]
        [global::IKVM.Attributes.DynamicAnnotation(new object[]
        {
            (byte)64,
            "Lio/swagger/v3/oas/annotations/media/Schema;",
            "name",
            "NodeType"
        })]
        public class NodeTypeModel : global::java.lang.Object
        {
            // Required in the schema, yet a newly constructed model leaves this field null until
            // something assigns it.
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "type" })]
            [global::IKVM.Attributes.DynamicAnnotation(new object[]
            {
                (byte)64,
                "Lio/swagger/v3/oas/annotations/media/Schema;",
                "description",
                "The type of the Node",
                "name",
                "type",
                "allowableValues",
                new object[] { (byte)91, "Geo", "Event", "IdleEvent" },
                "example",
                "Geo",
                "required",
                true
            })]
            public string type;

            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
            internal TypeDescriptions Owner;

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public NodeTypeModel(TypeDescriptions a)
            {
                this.Owner = a;
            }
        }

        /// <summary>
        /// Schema entry named QualificationType with four allowed values: Type, TypeWithExpertise,
        /// ZoneNumberQualification and UKPostCodeQualification. The value TypeWithExpertise shares
        /// its name with the qualification class defined in this namespace.
        /// </summary>
        [global::IKVM.Attributes.SourceFile(null)]
        [global::IKVM.Attributes.DynamicAnnotation(new object[]
        {
            (byte)64,
            "Lio/swagger/v3/oas/annotations/media/Schema;",
            "name",
            "QualificationType"
        })]
        public class QualificationTypeModel : global::java.lang.Object
        {
            // The example value is ZoneNumberQualification. As with every type field here, this is
            // a plain string with no runtime check against the list.
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "type" })]
            [global::IKVM.Attributes.DynamicAnnotation(new object[]
            {
                (byte)64,
                "Lio/swagger/v3/oas/annotations/media/Schema;",
                "description",
                "The type",
                "name",
                "type",
                "allowableValues",
                new object[] { (byte)91, "Type", "TypeWithExpertise", "ZoneNumberQualification", "UKPostCodeQualification" },
                "example",
                "ZoneNumberQualification",
                "required",
                true
            })]
            public string type;

            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
            internal TypeDescriptions Owner;

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public QualificationTypeModel(TypeDescriptions a)
            {
                this.Owner = a;
            }
        }

        /// <summary>
        /// Schema entry named ResourceType; "Capacity" is its only allowed value and also its
        /// example.
        /// </summary>
        [global::IKVM.Attributes.SourceFile(null)]
        [global::IKVM.Attributes.DynamicAnnotation(new object[]
        {
            (byte)64,
            "Lio/swagger/v3/oas/annotations/media/Schema;",
            "name",
            "ResourceType"
        })]
        public class ResourceTypeModel : global::java.lang.Object
        {
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "type" })]
            [global::IKVM.Attributes.DynamicAnnotation(new object[]
            {
                (byte)64,
                "Lio/swagger/v3/oas/annotations/media/Schema;",
                "description",
                "The type",
                "name",
                "type",
                "allowableValues",
                new object[] { (byte)91, "Capacity" },
                "example",
                "Capacity",
                "required",
                true
            })]
            public string type;

            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
            internal TypeDescriptions Owner;

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public ResourceTypeModel(TypeDescriptions a)
            {
                this.Owner = a;
            }
        }

        /// <summary>
        /// Schema model named ZoneCodeType. It allows "ZoneNumber" and "UKPostCode", matching the
        /// zone qualification types.
        /// </summary>
        [global::IKVM.Attributes.SourceFile(null)]
        [global::IKVM.Attributes.DynamicAnnotation(new object[]
        {
            (byte)64,
            "Lio/swagger/v3/oas/annotations/media/Schema;",
            "name",
            "ZoneCodeType"
        })]
        public class ZoneCodeTypeModel : global::java.lang.Object
        {
            // ZoneNumber is the example. As in the sibling models, the field defaults to null and
            // nothing here enforces the list.
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "type" })]
            [global::IKVM.Attributes.DynamicAnnotation(new object[]
            {
                (byte)64,
                "Lio/swagger/v3/oas/annotations/media/Schema;",
                "description",
                "The type",
                "name",
                "type",
                "allowableValues",
                new object[] { (byte)91, "ZoneNumber", "UKPostCode" },
                "example",
                "ZoneNumber",
                "required",
                true
            })]
            public string type;

            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
            internal TypeDescriptions Owner;

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public ZoneCodeTypeModel(TypeDescriptions a)
            {
                this.Owner = a;
            }
        }
    }
}
