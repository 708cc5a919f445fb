/*
 * Writes an entity as text: export unwraps the container, prints the entity's string form as one
 * line to the given stream and flushes it. A null container, or a container holding no entity,
 * raises IllegalStateException before anything is written. The object-typed export casts its
 * argument and forwards to the container-typed one. The remaining members route .NET serialization
 * through Java serialization.
 */
namespace com.draravan.jopt.io.exporting.text {
    [global::System.Serializable]
    [global::IKVM.Attributes.SourceFile(null)]
    [global::IKVM.Attributes.Implements(new string[] { "com.draravan.jopt.io.exporting.IEntityExporter" })]
    public class EntityTextExporter : global::java.lang.Object, global::com.draravan.jopt.io.exporting.IEntityExporter, global::com.draravan.jopt.io.exporting.IExporter, global::java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable {
        // Identifies the serialized form; changing it makes earlier serialized exporters fail to
        // deserialize.
        private const long serialVersionUID = -8139014315030844476L;
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { 0, 0 })]
        public virtual bool export(global::com.draravan.jopt.io.shared.IEntityContainer enc, global::java.io.OutputStream fos) {
            if (enc == null) {
                throw new global::java.lang.IllegalStateException("The entity container can not be null.");
            }
            global::com.draravan.jopt.member.bucket.entity.IEntity entity = enc.getEntity();
            if (entity == null) {
                throw new global::java.lang.IllegalStateException("The entity in the provided container can not be null.");
            }
            // The writer is flushed but not closed, so fos stays open and owned by the caller;
            // without the flush the buffered text could stay in the PrintWriter and never reach
            // fos.
            global::java.io.PrintWriter pw = new global::java.io.PrintWriter(fos);
            pw.println(entity);
            pw.flush();
            // Bad input is signalled by exception, so a normal return is true.
            return true;
        }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public EntityTextExporter() {
        }
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { 0 })]
        public virtual void setTitle(string exportTitle) {
        }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Synthetic | global::IKVM.Attributes.Modifiers.Bridge)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual bool export(object obj, global::java.io.OutputStream os) {
            // A null argument passes the cast and then hits the null check; any other
            // non-container fails at the cast.
            return this.export((global::com.draravan.jopt.io.shared.IEntityContainer)obj, os);
        }
        [global::IKVM.Attributes.HideFromJava]
        public static implicit operator global::java.io.Serializable(global::com.draravan.jopt.io.exporting.text.EntityTextExporter value) {
            return global::java.io.Serializable.Cast(value);
        }
        [global::IKVM.Attributes.HideFromJava]
        [global::System.Security.SecurityCritical]
        protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) {
            // Hands .NET serialization to the Java object-writing logic; the protected constructor
            // at the end is the matching reader.
            global::ikvm.@internal.Serialization.writeObject(this, info);
        }
        void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) {
            // Forwards to the protected virtual method so subclasses can change how the object is
            // written.
            GetObjectData(info, context);
        }
        [global::IKVM.Attributes.HideFromJava]
        protected EntityTextExporter(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) {
            global::ikvm.@internal.Serialization.readObject(this, info);
        }
    }
}
