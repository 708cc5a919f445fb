/*
 * Answers single-pair connection requests from a node-edge connector that it creates and fills
 * with a fixed list of connections at construction, optionally linking that connector to a further
 * external provider. A lookup takes the ids of the two elements, asks the connector for a stored
 * item and wraps the outcome in a new list of zero or one entries. It reports the skip mode for
 * JSON output, and it takes part in .NET serialization by delegating both directions to IKVM's
 * serialization helpers.
 */
#pragma warning disable CS1591

namespace com.draravan.jopt.member.unit.nodeedge.externalprovider.separatedprovider
{
    #region SeparatedTestConnectionProvider
    [global::System.Serializable]
    [global::IKVM.Attributes.SourceFile(
        "unit/nodeedge/externalprovider/separatedprovider/SeparatedTestConnectionProvider.java")]
    [global::IKVM.Attributes.Implements(new string[]
    {
        "com.draravan.jopt.member.unit.nodeedge.externalprovider.separatedprovider.ISeparatedTestConnectionProvider"
    })]
    public class SeparatedTestConnectionProvider : global::java.lang.Object,
        global::com.draravan.jopt.member.unit.nodeedge.externalprovider.separatedprovider.
            ISeparatedTestConnectionProvider,
        global::System.Runtime.Serialization.ISerializable
    {
        // The version stamp checked by Java serialization when a stream is read back; changing it
        // makes previously written instances unreadable by this class.
        private const long serialVersionUID =
            -8274105946962222697L;

        // Created in the first constructor and shared by every lookup; it is the only state this
        // class keeps.
        private global::com.draravan.jopt.member.unit.nodeedge.INodeEdgeConnector
            myConnector;

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("(Ljava/util/List<Lcom/draravan/jopt/member/unit/nodeedge/INodeConnectorItem;>;)V")]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
        {
            global::IKVM.Attributes.Modifiers.None
        })]
        public SeparatedTestConnectionProvider(
            global::java.util.List
                baseConnections)
        {
            this.myConnector = new global::com.draravan.jopt.member.unit.nodeedge.NodeEdgeConnector();
            // Connections are loaded once here, and nothing in this class adds or removes them
            // later, so the answers are fixed by the list passed in.
            this.myConnector.putNodeConnections(baseConnections);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("(Ljava/util/List<Lcom/draravan/jopt/member/unit/nodeedge/INodeConnectorItem;>;Lcom/draravan/jopt/member/unit/nodeedge/externalprovider/IExternalConnectionProvider;)V")]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
        {
            global::IKVM.Attributes.Modifiers.None,
            global::IKVM.Attributes.Modifiers.None
        })]
        public SeparatedTestConnectionProvider(
            global::java.util.List
                baseConnections,
            global::com.draravan.jopt.member.unit.nodeedge.externalprovider.
                IExternalConnectionProvider
                slaveProvider)
            : this(
                baseConnections
            )
        {
            // The chained call to the first constructor must run before this line, because that
            // call creates the connector being configured here.
            this.myConnector.setExternalConnectionProvider(
                slaveProvider);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("(Lcom/draravan/jopt/member/unit/IOptimizationElement;Lcom/draravan/jopt/member/unit/IOptimizationElement;Lcom/draravan/jopt/member/unit/resource/IResource;)Ljava/util/List<Lcom/draravan/jopt/member/unit/nodeedge/INodeConnectorItem;>;")]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
        {
            global::IKVM.Attributes.Modifiers.None,
            global::IKVM.Attributes.Modifiers.None,
            global::IKVM.Attributes.Modifiers.None
        })]
        virtual public global::java.util.List
        getConnection(
            global::com.draravan.jopt.member.unit.IOptimizationElement
                fromElement,
            global::com.draravan.jopt.member.unit.IOptimizationElement
                toElement,
            global::com.draravan.jopt.member.unit.resource.IResource
                visitor)
        {
            global::java.util.ArrayList
                connections =
                new global::java.util.ArrayList();
            global::com.draravan.jopt.member.unit.nodeedge.INodeConnectorItem
                connection;
            // Only the two ids are used; the visitor resource plays no part in the lookup, so a
            // pair gives the same answer for any resource. A null item from the connector means no
            // connection and yields an empty list.
            if ((connection = this.myConnector.getNodeConnection(fromElement.getId(),
                toElement.getId())) !=
                null)
            {
                connections.add(
                    connection);
            }
            // A new ArrayList is built on each call, so callers may modify the returned list
            // without affecting the connector.
            return connections;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("(Ljava/util/Map<Lcom/draravan/jopt/member/unit/IOptimizationElement;Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;>;Lcom/draravan/jopt/member/unit/nodeedge/externalprovider/IConnectionProviderCaller;)Ljava/util/List<Lcom/draravan/jopt/member/unit/nodeedge/INodeConnectorItem;>;")]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
        {
            global::IKVM.Attributes.Modifiers.None,
            global::IKVM.Attributes.Modifiers.None
        })]
        virtual public global::java.util.List
        getConnections(
            global::java.util.Map
                desiredConnections,
            global::com.draravan.jopt.member.unit.nodeedge.externalprovider.
                IConnectionProviderCaller
                caller)
        {
            string
                message =
                "Not implemented";
            throw new global::java.lang.IllegalStateException(
                message);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        virtual public global::com.draravan.jopt.member.unit.nodeedge.externalprovider.
            IExternalConnectionProvider.JSONConnectionSerializationMode
            getJSONConnectionSerializationMode()
        {
            // Always reports SkipMode, the ordinal 0 constant.
            return global::com.draravan.jopt.member.unit.nodeedge.externalprovider.
                IExternalConnectionProvider.JSONConnectionSerializationMode.
                SkipMode;
        }

        [global::System.Security.SecurityCritical]
        [global::IKVM.Attributes.HideFromJava]
        virtual protected void GetObjectData(
            global::System.Runtime.Serialization.SerializationInfo
                info,
            global::System.Runtime.Serialization.StreamingContext
                context)
        {
            // IKVM's helper writes the object's state into info, which lets this Java-style class
            // take part in .NET serialization.
            global::ikvm.@internal.Serialization.writeObject(this, info);
        }

        // An explicit interface implementation that forwards to the protected virtual method, so a
        // subclass that overrides GetObjectData is still reached through the interface.
        void global::System.Runtime.Serialization.ISerializable.GetObjectData(
            global::System.Runtime.Serialization.SerializationInfo p0,
            global::System.Runtime.Serialization.StreamingContext p1)
        {
            this.GetObjectData(p0, p1);
        }

        [global::IKVM.Attributes.HideFromJava]
        protected SeparatedTestConnectionProvider(
            global::System.Runtime.Serialization.SerializationInfo
                info,
            global::System.Runtime.Serialization.StreamingContext
                context)
        {
            // The deserialization constructor fills this instance from info through the matching
            // IKVM read helper instead of running the public constructors, so the list-loading
            // steps above do not run.
            global::ikvm.@internal.Serialization.readObject(this, info);
        }
    }
    #endregion
}

#pragma warning restore CS1591
