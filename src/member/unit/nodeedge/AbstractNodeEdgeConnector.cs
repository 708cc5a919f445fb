/*
 * Keeps connections between optimization elements in a two-key table, with the from-location id as
 * row and the to-location id as column, alongside the helpers used to build connections. The table
 * starts as a TreeBasedTable and can be replaced wholesale. Connections are added one at a time or
 * from a list. A list is fed item by item through a small Consumer that calls the single-item put,
 * which either overwrites or fills only empty cells. A backup connector is always required, and
 * the external and separated-test providers are optional. Subclasses supply lookup by element,
 * removal, clean-up and re-linking.
 */
namespace com.draravan.jopt.member.unit.nodeedge
{
	using System;
	using IBackupElementConnector = com.draravan.jopt.member.unit.nodeedge.backupconnector.IBackupElementConnector;
	using IExternalConnectionProvider = com.draravan.jopt.member.unit.nodeedge.externalprovider.IExternalConnectionProvider;
	using ISeparatedTestConnectionProvider = com.draravan.jopt.member.unit.nodeedge.externalprovider.separatedprovider.ISeparatedTestConnectionProvider;
	using TreeBasedTable = com.google.common.collect.TreeBasedTable;
	using IKVM.Attributes;

	[Serializable]
	public abstract class AbstractNodeEdgeConnector : java.lang.Object, INodeEdgeConnector, java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		// Java-style serialization bridged to .NET: every instance field of the class hierarchy is
		// written and read back (ikvm.internal.Serialization), subclasses chain to the constructor.
		[global::System.Security.SecurityCritical]
		[global::IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}

		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			GetObjectData(info, context);
		}

		[global::IKVM.Attributes.HideFromJava]
		protected AbstractNodeEdgeConnector(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}

		/// <summary>
		/// Must stay unchanged for already serialized instances to be read back.
		/// </summary>
		private new const long serialVersionUID = -6261206588593844628L;

		/// <summary>
		/// Holds at most one connection per ordered pair of location ids, so A to B and B to A
		/// occupy separate cells.
		/// </summary>
		private com.google.common.collect.Table nodeConnectorTable;

		/// <summary>
		/// Never null once construction completes, because the setter rejects null.
		/// </summary>
		private IBackupElementConnector backUpConnector;

		private IExternalConnectionProvider externalConnectionProvider;

		/// <summary>
		/// Null until attached, and set back to null by dropSeparatedTestConnectionProvider.
		/// </summary>
		private ISeparatedTestConnectionProvider separetedTestConnectionProvider;

		[HideFromJava]
		public abstract INodeConnectorItem getNodeConnection(IOptimizationElement fromElement, IOptimizationElement toElement, com.draravan.jopt.member.unit.resource.IResource resource);

		[HideFromJava]
		public abstract INodeConnectorItem getNodeConnection(IOptimizationElement fromElement, IOptimizationElement toElement, com.draravan.jopt.member.bucket.route.ILogicEntityRoute route);

		[HideFromJava]
		public abstract java.util.Set cleanUp(java.util.List connections, java.util.List elements);

		[HideFromJava]
		public abstract bool removeConnection(IOptimizationElement element);

		[HideFromJava]
		public abstract bool removeConnection(IOptimizationElement element, java.util.Optional otherElement);

		[HideFromJava]
		public abstract void removeConnectionFromElements(IOptimizationElement element);

		[HideFromJava]
		public abstract void refactorNodeConnectorConnection(IOptimizationElement sourceElement, IOptimizationElement targetElement, bool option);

		/// <summary>
		/// The default backup connector is constructed with its recalculation flag set to true.
		/// </summary>
		public AbstractNodeEdgeConnector() : this(new com.draravan.jopt.member.unit.nodeedge.backupconnector.DefaultFlatEarthAverageSpeedBackupElementConnector(true))
		{
		}

		public AbstractNodeEdgeConnector(IBackupElementConnector backUpConnector)
		{
			// Runs before the table is created, so a null connector throws before any table
			// exists.
			setBackupElementConnector(backUpConnector);
			// Keys are kept in sorted string order. Guava tables reject null row keys, column keys
			// and values on put.
			nodeConnectorTable = TreeBasedTable.create();
		}

		public virtual INodeConnectorItem getNodeConnection(string from, string too)
		{
			// Returns null when no cell exists for the pair.
			return (INodeConnectorItem) nodeConnectorTable.get(from, too);
		}

		public virtual void putNodeConnection(INodeConnectorItem connection)
		{
			// Serializes this method with putNodeConnectionIfNotExisting, which also locks on the
			// instance. The obsolete overloads and the reads do not take the lock.
			lock (this)
			{
				string from = connection.getFromOptimizationElement().getLocationId();
				string too = connection.getToOptimizationElement().getLocationId();
				// Also registers the connection on its from-element before the table insert. Any
				// existing connection for the pair is overwritten.
				connection.getFromOptimizationElement().putNodeConnectionFromElement(connection);
        
				nodeConnectorTable.put(from, too, connection);
			}
		}

		/// <param name="from"> the location id of the from element </param>
		/// <param name="too"> the location id of the too element </param>
		/// <param name="connection"> the connection </param>
		[Obsolete]
		public virtual void putNodeConnection(string from, string too, INodeConnectorItem connection)
		{
			// The keys come from the caller rather than from the elements, and the from-element is
			// not told about the connection.
			nodeConnectorTable.put(from, too, connection);
		}

		/// <param name="connection"> the node connection </param>
		public virtual void putNodeConnectionIfNotExisting(INodeConnectorItem connection)
		{
			lock (this)
			{
				string from = connection.getFromOptimizationElement().getLocationId();
				string too = connection.getToOptimizationElement().getLocationId();
				// The check and the put happen under the same lock, so two callers cannot both see
				// an empty cell and both insert. Unlike putNodeConnection, this path does not
				// register the connection on the from-element.
				if (getNodeConnection(from, too) == null)
				{
					nodeConnectorTable.put(from, too, connection);
				}
			}
		}

		/// <param name="backUpConnector"> the connector use as backup </param>
		public virtual void setBackupElementConnector(IBackupElementConnector backUpConnector)
		{
			if (backUpConnector == null)
			{
				// A null connector is rejected with IllegalStateException rather than an argument
				// exception.
				throw new java.lang.IllegalStateException("BackupConnector cannot be null");
			}
			this.backUpConnector = backUpConnector;
		}

		/// <param name="externalConnectionProvider"> the externalConnectionProvider to set </param>
		public virtual void setExternalConnectionProvider(IExternalConnectionProvider externalConnectionProvider)
		{
			if (externalConnectionProvider == null)
			{
				throw new java.lang.IllegalStateException("ExternalConnectionProvider cannot be null");
			}
			this.externalConnectionProvider = externalConnectionProvider;
		}

		/// <summary>
		/// Chaining to the parameterless constructor installs the default backup connector first. A
		/// null provider then throws.
		/// </summary>
		public AbstractNodeEdgeConnector(IExternalConnectionProvider externalConnectionProvider) : this()
		{
			setExternalConnectionProvider(externalConnectionProvider);
		}

		public AbstractNodeEdgeConnector(IBackupElementConnector backUpConnector, IExternalConnectionProvider externalConnectionProvider) : this(backUpConnector)
		{
			setExternalConnectionProvider(externalConnectionProvider);
		}

		protected internal virtual com.google.common.collect.Table getNodeConnectorTable()
		{
			return nodeConnectorTable;
		}

		/// <summary>
		/// Keeps the given table itself, without copying, so later changes through either reference
		/// affect both.
		/// </summary>
		public virtual void setNodeConnections(com.google.common.collect.Table table)
		{
			this.nodeConnectorTable = table;
		}

		public virtual IBackupElementConnector getBackupElementConnector()
		{
			return backUpConnector;
		}

		/// <summary>
		/// Empty until setExternalConnectionProvider has been called.
		/// </summary>
		public virtual java.util.Optional getExternalConnectionProvider()
		{
			return java.util.Optional.ofNullable(externalConnectionProvider);
		}

		public virtual void attachSeparatedTestConnectionProvider(ISeparatedTestConnectionProvider consumableProvider)
		{
			// Not null-checked, so passing null has the same effect as
			// dropSeparatedTestConnectionProvider.
			this.separetedTestConnectionProvider = consumableProvider;
		}

		public virtual java.util.Optional getSeparatedTestConnectionProvider()
		{
			return java.util.Optional.ofNullable(separetedTestConnectionProvider);
		}

		public virtual void dropSeparatedTestConnectionProvider()
		{
			this.separetedTestConnectionProvider = null;
		}

		public virtual bool hasConnectionToOrFrom(string elementId)
		{
			// Looks at row keys, which are the from-location ids, and at column keys, which are the
			// to-location ids.
			return nodeConnectorTable.rowKeySet().contains(elementId) || nodeConnectorTable.columnKeySet().contains(elementId);
		}

		public virtual java.util.List getNodeConnections()
		{
			// The list is a copy, so changing it leaves the table untouched. Its order follows the
			// sorted row keys, then the sorted column keys.
			return new java.util.ArrayList(nodeConnectorTable.values());
		}

		public virtual void putNodeConnections(java.util.List connections)
		{
			// Each item takes the lock separately, so another thread may interleave between items.
			connections.forEach(new NodeConnectionPutter(this));
		}

		public virtual void putNodeConnectionsIfNotExisting(java.util.List connections)
		{
			connections.forEach(new NodeConnectionIfMissingPutter(this));
		}

		/// <param name="from"> the from </param>
		/// <param name="too"> the too </param>
		/// <param name="connection"> the connection </param>
		[Obsolete]
		public virtual void putNodeConnectionIfNotExisting(string from, string too, INodeConnectorItem connection)
		{
			// Takes no lock and delegates to the obsolete put, so the check and the put are not
			// atomic here.
			if (getNodeConnection(from, too) == null)
			{
				putNodeConnection(from, too, connection);
			}
		}

		/// <summary>
		/// Adapts putNodeConnection to java.util.function.Consumer so that List.forEach can call it
		/// for each item.
		/// </summary>
		private sealed class NodeConnectionPutter : java.lang.Object, java.util.function.Consumer
		{
			private readonly AbstractNodeEdgeConnector connector;

			internal NodeConnectionPutter(AbstractNodeEdgeConnector connector)
			{
				this.connector = connector;
			}

			public void accept(object item)
			{
				connector.putNodeConnection((INodeConnectorItem) item);
			}

			public java.util.function.Consumer andThen(java.util.function.Consumer after)
			{
				return java.util.function.Consumer.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Same as NodeConnectionPutter, but it keeps existing cells by calling
		/// putNodeConnectionIfNotExisting.
		/// </summary>
		private sealed class NodeConnectionIfMissingPutter : java.lang.Object, java.util.function.Consumer
		{
			private readonly AbstractNodeEdgeConnector connector;

			internal NodeConnectionIfMissingPutter(AbstractNodeEdgeConnector connector)
			{
				this.connector = connector;
			}

			public void accept(object item)
			{
				connector.putNodeConnectionIfNotExisting((INodeConnectorItem) item);
			}

			public java.util.function.Consumer andThen(java.util.function.Consumer after)
			{
				return java.util.function.Consumer.__DefaultMethods.andThen(this, after);
			}
		}
	}

}
