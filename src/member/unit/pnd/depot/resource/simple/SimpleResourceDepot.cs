/*
 * Implements a resource depot that visits a node depot by walking that depot's loads in list
 * order. Each load is paired with the capacity found under the load's search index, and that
 * capacity carries out the exchange. A running remaining capacity starts at the maximal total
 * minus the matched total. It is passed to each capacity visit and updated after it, so the load
 * order decides which loads get capacity first. Loads with no capacity are collected as
 * violations, and so are exchanges with any overload, underload, matched overload or transport
 * time. The result holds new node and resource depots built with createWith. A nested enum lists
 * three supply conflict strategies.
 */
using System;
using System.ComponentModel;
using global::com.fasterxml.jackson.annotation;


namespace com.draravan.jopt.member.unit.pnd.depot.resource.simple
{
    /// <summary>
    /// Registers TYPE_NAME as the Jackson polymorphic type id. typeName() returns the same
    /// constant, so the serialized typeName agrees with the type id.
    /// </summary>
    [JsonTypeName(global::com.draravan.jopt.member.unit.pnd.depot.resource.simple.SimpleResourceDepot.TYPE_NAME)]
    public class SimpleResourceDepot : global::com.draravan.jopt.member.unit.pnd.depot.resource.CapacityResourceDepot
    {
        public const string TYPE_NAME = "SimpleResourceDepot";

        /// <summary>
        /// Jackson builds the depot from the depotId and maximalUnitMatchedCapacity JSON fields.
        /// The second value goes to the base as the maximal capacity, and createWith passes
        /// getMaximalTotalCapacity() back into this constructor when copying.
        /// </summary>
        [JsonCreator]
        public SimpleResourceDepot([JsonProperty("depotId")] string depotId, [JsonProperty("maximalUnitMatchedCapacity")] double maximalUnitMatchedCapacity)
            : base(depotId, (double)maximalUnitMatchedCapacity)
        {
        }

        /// <summary>
        /// Packs a visit's result: a node depot rebuilt from the loads after the visit, a resource
        /// depot rebuilt from the capacities the visit touched (createWith keeps the rest), and the
        /// list of violating exchanges.
        /// </summary>
        private static global::com.draravan.jopt.member.unit.pnd.loadexchange.LoadExchangeContext createVisitDepotExchangeHelper(global::com.draravan.jopt.member.unit.pnd.depot.resource.IResourceDepot resDepot, global::com.draravan.jopt.member.unit.pnd.depot.node.INodeDepot nodeDepot, global::java.util.List loadsAfterVisit, global::java.util.List capsAfterVisit, global::java.util.List violatingExchanges)
        {
            return new global::com.draravan.jopt.member.unit.pnd.loadexchange.LoadExchangeContext((global::com.draravan.jopt.member.unit.pnd.depot.node.INodeDepot)nodeDepot.createWith(loadsAfterVisit), (global::com.draravan.jopt.member.unit.pnd.depot.resource.IResourceDepot)resDepot.createWith(capsAfterVisit), violatingExchanges);
        }

        /// <summary>
        /// Describes a load that no capacity can take, and only one side is filled. A request
        /// records its whole value as the request amount with NoMatchUnderloadCode, and a supply
        /// records its whole value as the supply amount with NoMatchOverloadCode. For example, a
        /// request of 4 yields request amount 4, supply amount 0 and one code. The load is kept
        /// unchanged and the capacity is passed as null.
        /// </summary>
        public static global::com.draravan.jopt.member.unit.pnd.loadexchange.VisitLoadCapacityExchangeHelper getUnmatcheLoadHelper(global::com.draravan.jopt.member.unit.pnd.load.ILoad unmatchedLoad)
        {
            int visitReq = 0;
            double reqValue = 0.0f;
            int visitSup = 0;
            double supValue = 0.0f;
            if (unmatchedLoad.isRequest())
            {
                visitReq = 1;
                reqValue = (double)unmatchedLoad.getLoadValue();
            }
            else
            {
                visitSup = 1;
                supValue = (double)unmatchedLoad.getLoadValue();
            }
            global::java.util.ArrayList exchangeCodes = new global::java.util.ArrayList();
            if (visitReq != 0)
            {
                exchangeCodes.add((object)global::com.draravan.jopt.member.unit.pnd.loadexchange.VisitLoadCapacityExchangeHelper.ExchangeCode.NoMatchUnderloadCode);
            }
            if (visitSup != 0)
            {
                exchangeCodes.add((object)global::com.draravan.jopt.member.unit.pnd.loadexchange.VisitLoadCapacityExchangeHelper.ExchangeCode.NoMatchOverloadCode);
            }
            return new global::com.draravan.jopt.member.unit.pnd.loadexchange.VisitLoadCapacityExchangeHelper(unmatchedLoad, null, reqValue, supValue, 0.0f, 0L, exchangeCodes);
        }

        /// <summary>
        /// Used through CapacityIdMapper to list the ids of the capacities a visit returned.
        /// </summary>
        private static string GetLoadCapacityId(global::com.draravan.jopt.member.unit.pnd.capacity.ILoadCapacity loadCapacity)
        {
            return loadCapacity.getId();
        }

        /// <summary>
        /// True when the capacity's id is not in the list; createWith uses it to keep only the
        /// capacities the visit did not replace. contains compares ids with equals by scanning the
        /// list, so each test costs time in proportion to the list length.
        /// </summary>
        private static bool IsNotVisited(global::java.util.List visitedLoadCapIds, global::com.draravan.jopt.member.unit.pnd.capacity.ILoadCapacity loadCapacity)
        {
            if (visitedLoadCapIds.contains(loadCapacity.getId()))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Adds the matched value of the capacity's current load to the depot's running matched
        /// total. calculateMatchLoad computes that value from the capacity id and the load.
        /// </summary>
        public virtual void postAdd(global::com.draravan.jopt.member.unit.pnd.capacity.ILoadCapacity item)
        {
            double matchLoadVal = (double)calculateMatchLoad(item.getId(), item.getCurrentLoad());
            addToCurrentTotalMatchLoad(matchLoadVal);
        }

        /// <summary>
        /// Fills three lists as it goes: loadsAfterVisit gets one entry per input load in input
        /// order, capsAfterVisit gets one per matched load, and violatingExchanges gets the
        /// failures. The initial size of 100 only presizes the lists.
        /// </summary>
        private static global::com.draravan.jopt.member.unit.pnd.loadexchange.LoadExchangeContext visitLoads(global::java.util.List curLoads, global::com.draravan.jopt.member.unit.pnd.depot.resource.IResourceDepot resDepot, global::com.draravan.jopt.member.unit.pnd.depot.node.INodeDepot nodeDepot, global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, long resourceArrivalTime)
        {
            global::java.util.ArrayList capsAfterVisit = new global::java.util.ArrayList(100);
            global::java.util.ArrayList loadsAfterVisit = new global::java.util.ArrayList(100);
            global::java.util.ArrayList violatingExchanges = new global::java.util.ArrayList(100);
            double currentMatchedLoad = (double)resDepot.getCurrentTotalMatchedLoad();
            double maxTotalCapacity = resDepot.getMaximalTotalCapacity();
            // Capacity still free, in matched units. For example, a maximal total of 20 with 12
            // already matched leaves 8 for the first load.
            double remainingCapacity = (double)(maxTotalCapacity - currentMatchedLoad);
            global::java.util.Iterator iterator = curLoads.iterator();
            while (iterator.hasNext())
            {
                global::com.draravan.jopt.member.unit.pnd.load.ILoad load;
                int searchIndex = (load = (global::com.draravan.jopt.member.unit.pnd.load.ILoad)iterator.next()).getSearchIndex();
                global::java.util.Optional loadCapacityOpt;
                global::com.draravan.jopt.member.unit.pnd.loadexchange.VisitLoadCapacityExchangeHelper exchangeHelper;
                // A load whose search index finds no capacity becomes a violation and passes
                // through to loadsAfterVisit unchanged.
                if (!(loadCapacityOpt = resDepot.getLoadCapacityBySearchIndex(searchIndex)).isPresent())
                {
                    exchangeHelper = getUnmatcheLoadHelper(load);
                    loadsAfterVisit.add((object)exchangeHelper.GetLoad());
                    violatingExchanges.add((object)exchangeHelper);
                }
                else
                {
                    global::com.draravan.jopt.member.unit.pnd.capacity.ILoadCapacity loadCapacity = (global::com.draravan.jopt.member.unit.pnd.capacity.ILoadCapacity)loadCapacityOpt.get();
                    // Taken before the capacity's visit, so the delta below measures how much the
                    // load's matched value changed.
                    double matchLoadBefore = (double)resDepot.calculateMatchLoad(load.getId(), load.getLoadValue());
                    loadsAfterVisit.add((object)(exchangeHelper = loadCapacity.visit(load, resDepot, remainingCapacity, route, resourceArrivalTime)).GetLoad());
                    capsAfterVisit.add((object)exchangeHelper.GetLoadCapacity());
                    double matchLoadAfter = (double)resDepot.calculateMatchLoad(exchangeHelper.GetLoad().getId(), exchangeHelper.GetLoad().getLoadValue());
                    double matchLoadDelta = (double)(matchLoadBefore - matchLoadAfter);
                    // The delta is positive when the load's matched value shrank. A shrinking
                    // supply uses capacity and a shrinking request frees it. For example, with 8
                    // free and matched values equal to load values, a supply going from 5 to 2
                    // gives a delta of 3 and leaves 5 free, while a request going from 5 to 2
                    // raises the free capacity to 11.
                    remainingCapacity = (double)((!exchangeHelper.GetLoad().isRequest()) ? (remainingCapacity - matchLoadDelta) : (remainingCapacity + matchLoadDelta));
                    // A matched exchange counts as violating when any overload, underload or
                    // matched-overload delta differs from zero exactly, or when it reports a
                    // positive maximal transport time.
                    if (exchangeHelper.GetDeltaOverload() != 0.0f || exchangeHelper.GetDeltaUnderload() != 0.0f || exchangeHelper.GetDeltaTotalMatchedOverLoad() != 0.0f || exchangeHelper.GetTransportMaxTimeMillis() > 0L)
                    {
                        violatingExchanges.add((object)exchangeHelper);
                    }
                }
            }
            return createVisitDepotExchangeHelper(resDepot, nodeDepot, loadsAfterVisit, capsAfterVisit, violatingExchanges);
        }

        /// <summary>
        /// This depot is the resource side and the node depot's items are the loads, visited in
        /// their list order.
        /// </summary>
        public override global::com.draravan.jopt.member.unit.pnd.loadexchange.LoadExchangeContext visit(global::com.draravan.jopt.member.unit.pnd.depot.node.INodeDepot nodeDepot, global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, long resourceArrivalTime)
        {
            return visitLoads(nodeDepot.getItems(), (global::com.draravan.jopt.member.unit.pnd.depot.resource.IResourceDepot)this, nodeDepot, route, resourceArrivalTime);
        }

        /// <summary>
        /// The depot after a visit: same id, maximum and capacity unit factors, holding the
        /// capacities given (those changed by the visit) and this depot's capacities whose ids
        /// were not among them. The matched total is recomputed as the capacities are added, and
        /// the search index is rebuilt when this depot has one.
        /// </summary>
        public override global::com.draravan.jopt.member.unit.pnd.depot.resource.IResourceDepot createWith(global::java.util.List loadCapacities)
        {
            SimpleResourceDepot depot = new SimpleResourceDepot(getDepotId(), getMaximalTotalCapacity());
            depot.setCapacityUnitMap(getCapacityUnitMap());
            // Ids of the given capacities. This depot's capacities with any of these ids are left
            // out, so a replaced capacity is not added twice. The given capacities come first,
            // followed by the untouched ones in their old order.
            global::java.util.List visitedLoadCapIds = (global::java.util.List)((global::java.util.Collection)loadCapacities).stream().map(new CapacityIdMapper()).collect(global::java.util.stream.Collectors.toList());
            ((global::java.lang.Iterable)loadCapacities).forEach(new DepotAddConsumer(depot));
            ((global::java.util.Collection)getItems()).stream().filter(new IdExclusionPredicate(visitedLoadCapIds)).forEach(new DepotAddConsumer(depot));
            if (getSearchArraySize() > 0)
            {
                depot.addAndUpdate(new global::java.util.ArrayList(), getSearchArraySize());
            }
            return depot;
        }

        /// <summary>
        /// The attribute carries Swagger schema metadata for the typeName property, and
        /// JsonProperty serializes this method's result under typeName.
        /// </summary>
        [global::IKVM.Attributes.DynamicAnnotation(new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "The typeName of the object", "name", "typeName", "required", true, "defaultValue", "SimpleResourceDepot", "example", "SimpleResourceDepot" })]
        [JsonProperty("typeName")]
        public override string typeName()
        {
            return global::com.draravan.jopt.member.unit.pnd.depot.resource.simple.SimpleResourceDepot.TYPE_NAME;
        }

        /// <summary>
        /// Produces a header followed by one numbered block per capacity. For example: "Id: D1 /
        /// Type: SimpleResourceDepot  / MaxTotalCapacity: 20.0 / UsedCapacity: 12.0", then "\n(0)
        /// LoadCapacity: \n" and the capacity's text. An extra newline separates blocks, with none
        /// after the last block.
        /// </summary>
        public override string toString()
        {
            SimpleResourceDepot simpleResourceDepot = this;
            java.lang.StringBuilder stringBuilder;
            (stringBuilder = new java.lang.StringBuilder()).append(new java.lang.StringBuilder().append("Id: ").append(((global::com.draravan.jopt.member.unit.pnd.depot.resource.IResourceDepot)simpleResourceDepot).getDepotId()).toString());
            stringBuilder.append(new java.lang.StringBuilder().append(" / Type: ").append(((global::com.draravan.jopt.member.unit.pnd.depot.resource.IResourceDepot)simpleResourceDepot).typeName()).append(" ").toString());
            stringBuilder.append(new java.lang.StringBuilder().append(" / MaxTotalCapacity: ").append((object)java.lang.Double.valueOf(((global::com.draravan.jopt.member.unit.pnd.depot.resource.IResourceDepot)simpleResourceDepot).getMaximalTotalCapacity())).toString());
            stringBuilder.append(new java.lang.StringBuilder().append(" / UsedCapacity: ").append((object)java.lang.Double.valueOf(((global::com.draravan.jopt.member.unit.pnd.depot.resource.IResourceDepot)simpleResourceDepot).getCurrentTotalMatchedLoad())).toString());
            global::java.util.List list;
            if (!(list = ((global::com.draravan.jopt.member.unit.pnd.depot.resource.IResourceDepot)simpleResourceDepot).getItems()).isEmpty())
            {
                for (int index = 0; index < list.size(); index++)
                {
                    stringBuilder.append(new java.lang.StringBuilder().append("\n(").append((object)java.lang.Integer.valueOf(index)).append(") LoadCapacity: \n").append((object)list.get(index)).toString());
                    if (index < list.size() - 1)
                    {
                        stringBuilder.append("\n");
                    }
                }
            }
            return stringBuilder.toString();
        }

        /// <summary>
        /// Untyped override that casts the item and forwards it to the capacity overload, so an
        /// item that is not a capacity makes the cast throw. EditorBrowsable hides it from editor
        /// completion.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void postAdd(IPNDItem ipndi)
        {
            postAdd((global::com.draravan.jopt.member.unit.pnd.capacity.ILoadCapacity)ipndi);
        }

        /// <summary>
        /// Java function adapter that maps a capacity to its id for the stream in createWith.
        /// compose and andThen delegate to the interface's default implementations.
        /// </summary>
        sealed class CapacityIdMapper : global::java.util.function.Function
        {
            internal CapacityIdMapper()
            {
            }

            public object apply(object obj)
            {
                return global::com.draravan.jopt.member.unit.pnd.depot.resource.simple.SimpleResourceDepot.GetLoadCapacityId((global::com.draravan.jopt.member.unit.pnd.capacity.ILoadCapacity)obj);
            }

            public global::java.util.function.Function compose(global::java.util.function.Function function)
            {
                return global::java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, function);
            }

            public global::java.util.function.Function andThen(global::java.util.function.Function function)
            {
                return global::java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, function);
            }
        }

        /// <summary>
        /// Java predicate that keeps capacities whose id is not in the given list. and, negate and
        /// or delegate to the interface's default implementations.
        /// </summary>
        sealed class IdExclusionPredicate : global::java.util.function.Predicate
        {
            /// <summary>
            /// Held by reference, so the list must not change while a stream is using the
            /// predicate.
            /// </summary>
            private readonly global::java.util.List visitedLoadCapIds;

            internal IdExclusionPredicate(global::java.util.List visitedLoadCapIds)
            {
                this.visitedLoadCapIds = (global::java.util.List)visitedLoadCapIds;
            }

            public bool test(object obj)
            {
                return global::com.draravan.jopt.member.unit.pnd.depot.resource.simple.SimpleResourceDepot.IsNotVisited(visitedLoadCapIds, (global::com.draravan.jopt.member.unit.pnd.capacity.ILoadCapacity)obj);
            }

            public global::java.util.function.Predicate and(global::java.util.function.Predicate predicate)
            {
                return global::java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, predicate);
            }

            public global::java.util.function.Predicate negate()
            {
                return global::java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
            }

            public global::java.util.function.Predicate or(global::java.util.function.Predicate predicate)
            {
                return global::java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, predicate);
            }
        }

        /// <summary>
        /// Java consumer that adds each capacity it receives to the target depot through add.
        /// </summary>
        sealed class DepotAddConsumer : global::java.util.function.Consumer
        {
            private readonly global::com.draravan.jopt.member.unit.pnd.depot.resource.IResourceDepot targetDepot;

            internal DepotAddConsumer(global::com.draravan.jopt.member.unit.pnd.depot.resource.IResourceDepot targetDepot)
            {
                this.targetDepot = (global::com.draravan.jopt.member.unit.pnd.depot.resource.IResourceDepot)targetDepot;
            }

            public void accept(object loadCapacity)
            {
                targetDepot.add((global::com.draravan.jopt.member.unit.pnd.capacity.ILoadCapacity)loadCapacity);
            }

            public global::java.util.function.Consumer andThen(global::java.util.function.Consumer consumer)
            {
                return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, consumer);
            }
        }

        /// <summary>
        /// Java-style enum with the constants PRIORITY, BALANCE and FULL_LOADS at ordinals 0 to 2,
        /// reachable through the static properties below.
        /// </summary>
        [Serializable]
        public sealed class SupplyConflictStrategy : java.lang.Enum
        {
            internal static SimpleResourceDepot.SupplyConflictStrategy PriorityStrategy;

            internal static SimpleResourceDepot.SupplyConflictStrategy BalanceStrategy;

            internal static SimpleResourceDepot.SupplyConflictStrategy FullLoadsStrategy;

            private static SimpleResourceDepot.SupplyConflictStrategy[] allStrategies;

            private SupplyConflictStrategy(string name, int ordinal)
                : base(name, ordinal)
            {
                GC.KeepAlive(this);
            }

            static SupplyConflictStrategy()
            {
                PriorityStrategy = new SimpleResourceDepot.SupplyConflictStrategy("PRIORITY", 0);
                BalanceStrategy = new SimpleResourceDepot.SupplyConflictStrategy("BALANCE", 1);
                FullLoadsStrategy = new SimpleResourceDepot.SupplyConflictStrategy("FULL_LOADS", 2);
                allStrategies = new global::com.draravan.jopt.member.unit.pnd.depot.resource.simple.SimpleResourceDepot.SupplyConflictStrategy[]
				{
					PriorityStrategy,
					BalanceStrategy,
					FullLoadsStrategy
				};
            }

            /// <summary>
            /// Returns a copy of the array, so callers cannot reorder or replace the shared list of
            /// constants.
            /// </summary>
            public static SimpleResourceDepot.SupplyConflictStrategy[] values()
            {
                return (SimpleResourceDepot.SupplyConflictStrategy[])allStrategies.Clone();
            }

            /// <summary>
            /// Looks a constant up by its Java name, for example "BALANCE". An unknown name throws,
            /// as Java's Enum.valueOf does.
            /// </summary>
            public static SimpleResourceDepot.SupplyConflictStrategy valueOf(string name)
            {
                return (SimpleResourceDepot.SupplyConflictStrategy)java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<SimpleResourceDepot.SupplyConflictStrategy>.Value, name);
            }

            public static SimpleResourceDepot.SupplyConflictStrategy PRIORITY
            {
                get
                {
                    return PriorityStrategy;
                }
            }

            public static SimpleResourceDepot.SupplyConflictStrategy BALANCE
            {
                get
                {
                    return BalanceStrategy;
                }
            }

            public static SimpleResourceDepot.SupplyConflictStrategy FULL_LOADS
            {
                get
                {
                    return FullLoadsStrategy;
                }
            }
        }
    }
}
