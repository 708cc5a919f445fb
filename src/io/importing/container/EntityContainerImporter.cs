/*
 * Reads one entity container from Java-serialized input and keeps the last one read. read wraps
 * the stream in an ObjectInputStream, casts the first object to an entity container, stores it and
 * returns it in an Optional. getEntityContainer hands back that stored value until a later read
 * replaces it. IOException and ClassNotFoundException are logged and turn into an empty Optional,
 * while other failures propagate after the stream is closed.
 */
namespace com.draravan.jopt.io.importing.container {
    [global::System.Serializable]
    [global::System.Obsolete]
    [global::IKVM.Attributes.SourceFile(null)]
    [global::java.lang.DeprecatedAttribute(new object[] { (byte)64, "Ljava/lang/Deprecated;" })]
    [global::IKVM.Attributes.Implements(new string[] { "com.draravan.jopt.io.importing.IEntityImporter" })]
    public class EntityContainerImporter : global::java.lang.Object, global::com.draravan.jopt.io.importing.IEntityImporter, global::com.draravan.jopt.io.importing.IImporter, global::java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable {
        private const long serialVersionUID = 1258395079018314355L;
        // Set only after readObject and the cast succeed; null before the first such read and
        // after reading a serialized null.
        private global::com.draravan.jopt.io.shared.IEntityContainer readInEntityContainer;
        // One logger for all instances, created by the static constructor below.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
        private static global::org.apache.logging.log4j.Logger errorlogger;
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void EnsureInitialized() {
        }
        [global::System.Obsolete]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { 0 })]
        [global::java.lang.DeprecatedAttribute(new object[] { (byte)64, "Ljava/lang/Deprecated;" })]
        private void setReadInEntityContainer(global::com.draravan.jopt.io.shared.IEntityContainer readInEntityContainer) {
            this.readInEntityContainer = readInEntityContainer;
        }
        static EntityContainerImporter() {
            errorlogger = global::org.apache.logging.log4j.LogManager.getLogger(global::ikvm.@internal.ClassLiteral<global::com.draravan.jopt.io.importing.container.EntityContainerImporter>.Value);
        }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public EntityContainerImporter() {
        }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::java.lang.DeprecatedAttribute(new object[] { (byte)64, "Ljava/lang/Deprecated;" })]
        [global::IKVM.Attributes.Signature("(Ljava/io/InputStream;)Ljava/util/Optional<Lcom/draravan/jopt/io/shared/IEntityContainer;>;")]
        [global::System.Obsolete]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { 0 })]
        public virtual global::java.util.Optional read(global::java.io.InputStream fis) {
            try {
                // Constructing the ObjectInputStream already reads the stream header, so input
                // that is not Java-serialized throws an IOException here, before anything is
                // stored.
                global::java.io.ObjectInputStream ois = new global::java.io.ObjectInputStream(fis);
                global::java.util.Optional retVal;
                try {
                    // Only the first object in the stream is read. An object of another type
                    // throws ClassCastException, which none of the outer catches handle, so it
                    // reaches the caller.
                    global::com.draravan.jopt.io.shared.IEntityContainer entityResult = (global::com.draravan.jopt.io.shared.IEntityContainer)ois.readObject();
                    this.setReadInEntityContainer(entityResult);
                    // ofNullable gives an empty Optional for a serialized null, even though the
                    // field was still set to null above.
                    retVal = global::java.util.Optional.ofNullable(entityResult);
                }
                catch (global::System.Exception cause) {
                    // On any failure the stream is closed before the exception is rethrown; a
                    // failure while closing is attached to the first exception as suppressed
                    // instead of replacing it.
                    try {
                        ois.close();
                    }
                    catch (global::System.Exception closeFailure) {
                        global::java.lang.Throwable.instancehelper_addSuppressed(cause, closeFailure);
                    }
                    throw;
                }
                // Closing ois also closes fis, so the caller's stream is finished after a
                // successful read.
                ois.close();
                return retVal;
            }
            catch (global::java.io.IOException e) {
                // Also reached when closing fails after a successful read; in that case the
                // container is already stored but the result is empty.
                EntityContainerImporter.errorlogger.error((object)e);
                return global::java.util.Optional.empty();
            }
            catch (global::java.lang.ClassNotFoundException e) {
                // Raised when the class of the serialized object cannot be found.
                EntityContainerImporter.errorlogger.error((object)e);
                return global::java.util.Optional.empty();
            }
        }
        [global::System.Obsolete]
        [global::java.lang.DeprecatedAttribute(new object[] { (byte)64, "Ljava/lang/Deprecated;" })]
        public virtual global::com.draravan.jopt.io.shared.IEntityContainer getEntityContainer() {
            // Returns null if no read has stored a container yet.
            return readInEntityContainer;
        }
        [global::IKVM.Attributes.HideFromJava]
        public static implicit operator global::java.io.Serializable(global::com.draravan.jopt.io.importing.container.EntityContainerImporter value) {
            return global::java.io.Serializable.Cast(value);
        }
        [global::IKVM.Attributes.HideFromJava]
        [global::System.Security.SecurityCritical]
        protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) {
            // Routes .NET serialization through the Java object-writing logic, paired with the
            // protected constructor below.
            global::ikvm.@internal.Serialization.writeObject(this, info);
        }
        void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) {
            GetObjectData(info, context);
        }
        [global::IKVM.Attributes.HideFromJava]
        protected EntityContainerImporter(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) {
            global::ikvm.@internal.Serialization.readObject(this, info);
        }
    }
}
