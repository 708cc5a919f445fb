/*
 * Models one numeric load capacity slot with a current load and a maximum, and names its JSON type
 * "SimpleLoadCapacity". A visit applies a load to this capacity. The load's adjusted value is
 * given a sign by whether it is a request, then checked against zero, against the maximum and
 * against a depot-wide matched capacity. The result is bundled into a helper holding a fresh
 * capacity, the visited load, three overshoot amounts, a time overshoot and a list of exchange
 * codes. Merging builds a new instance whose current load is the sum of both. Neither visit nor
 * merge changes this instance's own load.
 */
namespace com.draravan.jopt.member.unit.pnd.capacity.simple
{
	[global::com.fasterxml.jackson.annotation.JsonTypeNameAttribute(new object[] {
		(byte)64,
		"Lcom/fasterxml/jackson/annotation/JsonTypeName;",
		"value",
		"SimpleLoadCapacity"})]
	public class SimpleLoadCapacity : global::com.draravan.jopt.member.unit.pnd.capacity.AbstractLoadCapacity
	{
		public const string TYPE_NAME = "SimpleLoadCapacity";
		
		// Deserialization entry point: the three JSON properties are handed straight to the base
		// constructor, so this constructor does no range check on maxCapacityValue or currentLoad.
		[global::com.fasterxml.jackson.annotation.JsonCreatorAttribute(new object[] {
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonCreator;"})]
		public SimpleLoadCapacity([global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonProperty;",
			"value",
			"loadCapacityId"})] string loadCapacityId, [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonProperty;",
			"value",
			"maxCapacityValue"})] int maxCapacityValue, [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonProperty;",
			"value",
			"currentLoad"})] int currentLoad)
            : base(loadCapacityId, maxCapacityValue, currentLoad)
		{
		}
		
		// Returns a new capacity that keeps this id, maximum and search index, with a current load
		// equal to both current loads summed and truncated to int (3 + 4 gives 7). itemTwo's id
		// and maximum are not consulted, and the returned Optional is never empty.
		public override global::java.util.Optional merge(global::com.draravan.jopt.member.unit.pnd.capacity.ILoadCapacity itemTwo)
		{
			global::com.draravan.jopt.member.unit.pnd.capacity.simple.SimpleLoadCapacity loadCapacity;
			(loadCapacity = new global::com.draravan.jopt.member.unit.pnd.capacity.simple.SimpleLoadCapacity(getId(), global::IKVM.Runtime.ByteCodeHelper.d2i(getMaximalIndividualLoadCapacity()), global::IKVM.Runtime.ByteCodeHelper.d2i(getCurrentLoad() + itemTwo.getCurrentLoad()))).setSearchIndex(getSearchIndex());
			return global::java.util.Optional.of((object) loadCapacity);
		}
		
		// Works out how far applying the load would push this capacity out of range, without
		// changing this instance. d1, d2 and d3 hold the underload, overload and total-overload
		// amounts and stay zero when their check passes; flag, flag1 and flag2 record which checks
		// failed.
		public override global::com.draravan.jopt.member.unit.pnd.loadexchange.VisitLoadCapacityExchangeHelper visit(global::com.draravan.jopt.member.unit.pnd.load.ILoad load, global::com.draravan.jopt.member.unit.pnd.depot.resource.IResourceDepot orgResourceDepot, double totalMatchedLeftCapacity, global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, long resourceArrivalTime)
		{
			int flag = 0;
			double d1 = 0;
			int flag1 = 0;
			double d2 = 0;
			int flag2 = 0;
			double d3 = 0;
			// Requests get sign +1 and all other loads -1, and disLoadValue is later subtracted
			// from the current load. So a request of 5 lowers the load by 5, and a non-request of
			// 5 raises it by 5.
			int multiplier = load.isRequest() ? 1 : 0;
			int num = 1;
			int operateValue = multiplier;
			if (operateValue == 0)
			{
				num = -1;
			}
			double requestPassthroughHelper = num * load.getAdjustedLoadValue(this);
			double disLoadValue = requestPassthroughHelper;
			// remainingLoadValue is the amount actually taken from this capacity. Each failed
			// check below overwrites it, so a later failure wins over an earlier one.
			double remainingLoadValue = requestPassthroughHelper;
			// Underload example: current 3 with a request of 5 gives -2. A fuzzy visit takes what
			// is there (remaining 3, d1 -2); otherwise nothing is taken (remaining 0, d1 -5).
			if (getCurrentLoad() - disLoadValue < 0)
			{
				flag = 1;
				if (load.isFuzzyVisit())
				{
					remainingLoadValue = getCurrentLoad();
					d1 = getCurrentLoad() - disLoadValue;
				}
				else
				{
					remainingLoadValue = 0;
					d1 = (-disLoadValue);
				}
			}
			// Overload example: current 8, maximum 10 and a non-request of 4 give dis -4, and 12 >
			// 10. A fuzzy visit fills up to the maximum (remaining -2, d2 2); otherwise remaining
			// is 0 and d2 is 4.
			if (getCurrentLoad() - disLoadValue > getMaximalIndividualLoadCapacity())
			{
				flag1 = 1;
				
				if (load.isFuzzyVisit())
				{
					remainingLoadValue = -(getMaximalIndividualLoadCapacity() - getCurrentLoad());
					d2 = getCurrentLoad() - disLoadValue - (getMaximalIndividualLoadCapacity());
				}
				else
				{
					remainingLoadValue = 0;
					d2 = (-disLoadValue);
				}
			}
			System.String loadId = load.getId();

            // The depot converts the signed value into its matched unit. A negated result above
            // totalMatchedLeftCapacity means the capacity left across the whole route would be
            // exceeded.
            double matchedLoadValue = orgResourceDepot.calculateMatchLoad(loadId, disLoadValue);
			double matchedDisLoadValue = matchedLoadValue;
			if (-matchedLoadValue > totalMatchedLeftCapacity)
			{
				flag2 = 1;
				
				if (load.isFuzzyVisit())
				{
					// The fuzzy case maps the left capacity back into this load's unit, so the
					// capacity takes only what still fits; the result is truncated to an integer.
					remainingLoadValue = (global::IKVM.Runtime.ByteCodeHelper.d2i(-orgResourceDepot.inverseCalculateMatchLoad(loadId, totalMatchedLeftCapacity)));
					// Adding 0.5 before truncation rounds the overshoot to the nearest integer for
					// non-negative values. totalMatchedLeftCapacity - (-matchedDisLoadValue) is
					// simply the left capacity plus the signed matched value.
					d3 = (global::IKVM.Runtime.ByteCodeHelper.d2i(-orgResourceDepot.inverseCalculateMatchLoad(loadId, totalMatchedLeftCapacity - (-matchedDisLoadValue)) + 0.5));
				}
				else
				{
					remainingLoadValue = 0;
					d3 = (-disLoadValue);
				}
			}
			global::java.util.ArrayList timeNotArrivedCodeList = new global::java.util.ArrayList();

            // New capacity whose current load is the current load minus remainingLoadValue,
            // truncated to int. When remaining is 0 after a non-fuzzy failure, this keeps the
            // current load as it was.
            global::com.draravan.jopt.member.unit.pnd.capacity.simple.SimpleLoadCapacity remainingLoadCapacity;
			(remainingLoadCapacity = new global::com.draravan.jopt.member.unit.pnd.capacity.simple.SimpleLoadCapacity(getId(), global::IKVM.Runtime.ByteCodeHelper.d2i(getMaximalIndividualLoadCapacity()), global::IKVM.Runtime.ByteCodeHelper.d2i(getCurrentLoad() - remainingLoadValue))).setSearchIndex(getSearchIndex());
			// Carries over this capacity's pickup time. When none is set, the route's effective
			// start time is used instead, giving the time check below a start point.
			global::java.util.Optional optLoadApperTime = getLoadPickupTime();
			if (optLoadApperTime.isPresent())
			{
				((global::com.draravan.jopt.member.unit.pnd.capacity.ILoadCapacity)remainingLoadCapacity).setLoadPickupTime(((global::java.lang.Long)optLoadApperTime.get()).longValue());
			}
			else
			{
				((global::com.draravan.jopt.member.unit.pnd.capacity.ILoadCapacity)remainingLoadCapacity).setLoadPickupTime(route.getEffectiveRouteStartTime());
			}
			// visited returns the load to report, built from this capacity, the amount taken and
			// the arrival time. The local is replaced so the timed checks below work on the
			// visited load.
			load = load.visited(this, remainingLoadValue, resourceArrivalTime);
			long adjustedResDriverMaxTSPTimeMillis = 0;
            // Only timed loads get a transport-time check. A non-request that moved load restarts
            // the pickup clock at this arrival; a request that moved load is checked against the
            // time since pickup.
            if (load.isTimed() &&
                    (object)load is global::com.draravan.jopt.member.unit.pnd.load.timed.ITimedLoad timedLoad2) {
				global::java.util.Optional thisLoadPickupOpt;
				thisLoadPickupOpt = ((global::com.draravan.jopt.member.unit.pnd.capacity.ILoadCapacity)remainingLoadCapacity).getLoadPickupTime();

				if (!load.isRequest() && remainingLoadValue != 0)
				{
					((global::com.draravan.jopt.member.unit.pnd.capacity.ILoadCapacity)remainingLoadCapacity).setLoadPickupTime(resourceArrivalTime);
				}
				else if (thisLoadPickupOpt.isPresent() && load.isRequest() && remainingLoadValue != 0)
				{
					long timeLimit = timedLoad2.getMaxTransportTimeMillis();
					// Overshoot = arrival - pickup - maximum transport time. For example, pickup
					// 1000, arrival 5000 and limit 3000 give 1000 and add MaxTimeCode; a
					// non-positive result is reset to 0.
					if ((adjustedResDriverMaxTSPTimeMillis =
					        resourceArrivalTime - ((global::java.lang.Long)thisLoadPickupOpt.get()).longValue() - timeLimit) > 0)
					{
					    timeNotArrivedCodeList.add((object)global::com.draravan.jopt.member.unit.pnd.loadexchange.VisitLoadCapacityExchangeHelper.ExchangeCode.MaxTimeCode);
					}
					else
					{
					    adjustedResDriverMaxTSPTimeMillis = 0;
					}
				}
			}
			// Codes are appended in a fixed order: MaxTime, Underload, Overload, TotalOverload.
			// OkCode is added only when none of these was added.
			if (flag != 0)
			{
				timeNotArrivedCodeList.add((object)global::com.draravan.jopt.member.unit.pnd.loadexchange.VisitLoadCapacityExchangeHelper.ExchangeCode.UnderloadCode);
			}
			if (flag1 != 0)
			{
				timeNotArrivedCodeList.add((object)global::com.draravan.jopt.member.unit.pnd.loadexchange.VisitLoadCapacityExchangeHelper.ExchangeCode.OverloadCode);
			}
			if (flag2 != 0)
			{
				timeNotArrivedCodeList.add((object)global::com.draravan.jopt.member.unit.pnd.loadexchange.VisitLoadCapacityExchangeHelper.ExchangeCode.TotalOverloadCode);
			}
			if (timeNotArrivedCodeList.isEmpty())
			{
				timeNotArrivedCodeList.add((object)global::com.draravan.jopt.member.unit.pnd.loadexchange.VisitLoadCapacityExchangeHelper.ExchangeCode.OkCode);
			}
			return new global::com.draravan.jopt.member.unit.pnd.loadexchange.VisitLoadCapacityExchangeHelper(load, remainingLoadCapacity, d1, d2, d3, adjustedResDriverMaxTSPTimeMillis, timeNotArrivedCodeList);
		}
		
		[global::IKVM.Attributes.DynamicAnnotationAttribute(new object[] {
			(byte)64,
			"Lio/swagger/v3/oas/annotations/media/Schema;",
			"description",
			"The typeName of the object",
			"name",
			"typeName",
			"required",
			true,
			"defaultValue",
			"SimpleLoadCapacity",
			"example",
			"SimpleLoadCapacity"})]
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonProperty;",
			"value",
			"typeName"})]
		public override string typeName()
		{
			return TYPE_NAME;
		}
		
		// Builds " Id: … / Type: … / Load: … / maxCapacity: … /" from the interface getters.
		public override string toString()
		{
			global::com.draravan.jopt.member.unit.pnd.capacity.simple.SimpleLoadCapacity simpleLoadCapacity = this;
			global::java.lang.StringBuilder formatToString;
			(formatToString = new global::java.lang.StringBuilder()).append(new global::java.lang.StringBuilder(" Id: ").append(((global::com.draravan.jopt.member.unit.pnd.IPNDItem)simpleLoadCapacity).getId()).append(" /").toString());
			formatToString.append(new global::java.lang.StringBuilder(" Type: ").append(((global::com.draravan.jopt.member.unit.pnd.IPNDItem)simpleLoadCapacity).typeName()).append(" /").toString());
			formatToString.append(new global::java.lang.StringBuilder(" Load: ").append(((global::com.draravan.jopt.member.unit.pnd.capacity.ILoadCapacity)simpleLoadCapacity).getCurrentLoad()).append(" /").toString());
			formatToString.append(new global::java.lang.StringBuilder(" maxCapacity: ").append(((global::com.draravan.jopt.member.unit.pnd.capacity.ILoadCapacity)simpleLoadCapacity).getMaximalIndividualLoadCapacity()).append(" /").toString());
			return formatToString.toString();
		}
	}
}
