/*
 * Bundles a node depot, a resource depot and a list of VisitLoadCapacityExchangeHelper entries
 * into one object, and the getters hand back the stored references unchanged. Nothing is copied,
 * so whoever holds the list passed to the constructor shares it with every caller of
 * GetViolatingExchanges.
 */
using System;

using System.Runtime.CompilerServices;

using global::com.draravan.jopt.member.unit.pnd.depot.node;

using global::com.draravan.jopt.member.unit.pnd.depot.resource;

using global::IKVM.Attributes;

using global::java.lang;

using global::java.util;

namespace com.draravan.jopt.member.unit.pnd.loadexchange
{
	[SourceFile((string)null)]
	public class LoadExchangeContext : java.lang.Object
	{
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private IResourceDepot resourceDepot;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private INodeDepot nodeDepot;

		[Signature("Ljava/util/List<Lcom/draravan/jopt/member/unit/pnd/loadexchange/VisitLoadCapacityExchangeHelper;>;")]
		private List violatingExchanges;

		public virtual IResourceDepot GetResourceDepot()
		{
			return resourceDepot;
		}

		[Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/pnd/loadexchange/VisitLoadCapacityExchangeHelper;>;")]
		public virtual List GetViolatingExchanges()
		{
			return violatingExchanges;
		}

		public virtual INodeDepot GetNodeDepot()
		{
			return nodeDepot;
		}

		[Signature("(Lcom/draravan/jopt/member/unit/pnd/depot/node/INodeDepot;Lcom/draravan/jopt/member/unit/pnd/depot/resource/IResourceDepot;Ljava/util/List<Lcom/draravan/jopt/member/unit/pnd/loadexchange/VisitLoadCapacityExchangeHelper;>;)V")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LoadExchangeContext(INodeDepot nodeDepot, IResourceDepot resourceDeopt, List violatingExchanges)
		{
			// The empty ArrayList is replaced a few lines below by the caller's list, so the field
			// always ends up holding the argument, including a null one.
			this.violatingExchanges = new ArrayList();
			resourceDepot = resourceDeopt;
			this.nodeDepot = nodeDepot;
			// The list is stored by reference, so later additions or removals by the caller show
			// up through GetViolatingExchanges.
			this.violatingExchanges = violatingExchanges;
		}
	}
}
