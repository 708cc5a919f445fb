/*
 * Models a load capacity whose maximum drops by a fixed amount at each non-request stop, but only
 * while the lowered maximum would stay above a floor. visit works out how much of a load fits,
 * flags underload or overload, and returns the visited load together with a new SimpleLoadCapacity
 * that holds the updated load and the possibly lowered maximum. merge adds another capacity's
 * current load to this one, and toString prints the type, id, load and maximum.
 */
using System.Runtime.CompilerServices;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.unit.pnd.capacity.simple;
using com.draravan.jopt.member.unit.pnd.depot.resource;
using com.draravan.jopt.member.unit.pnd.load;
using com.draravan.jopt.member.unit.pnd.loadexchange;
using com.fasterxml.jackson.annotation;
using IKVM.Attributes;
using java.lang;
using java.util;

namespace com.draravan.jopt.member.unit.pnd.capacity.degrading
{
	[SourceFile("DegradingLoadCapacity.java")]
	[JsonTypeNameAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonTypeName;", "value", "SimpleLoadCapacity" })]
	public class DegradingLoadCapacity : AbstractLoadCapacity
	{
		public const string TYPE_NAME = "DegradingLoadCapacity";

		// Amount subtracted from the maximum on a non-request visit; set from an int and stored as
		// a double.
		private double capacityDegradationPerStop;

		// Floor for the lowered maximum: degradation is skipped when the result would be at or
		// below this value.
		private double minimalTotaDegradatedCapacity;

		// The base constructor validates the id, the maximum and the current load; the two
		// degradation values are stored without range checks.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { Modifiers.None, Modifiers.None, Modifiers.None, Modifiers.None, Modifiers.None })]
		[JsonCreatorAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonCreator;" })]
		public DegradingLoadCapacity([JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "loadCapacityId" })] string loadCapacityId, [JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "maxCapacityValue" })] int maxCapacityValue, [JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "currentLoad" })] int currentLoad, [JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "capacityDegradationPerStop" })] int capDegradationPerStop, [JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "minimalTotaDegradatedCapacity" })] int minimalTotaDegradatedCapacity)
			: base(loadCapacityId, maxCapacityValue, currentLoad)
		{
			capacityDegradationPerStop = capDegradationPerStop;
			this.minimalTotaDegradatedCapacity = minimalTotaDegradatedCapacity;
		}

		[JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "capacityDegradationPerStop" })]
		public virtual double getCapacityDegradationPerStop()
		{
			return capacityDegradationPerStop;
		}

		[JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "minimalTotaDegradatedCapacity" })]
		public virtual double getMinimalTotaDegradatedCapacity()
		{
			return minimalTotaDegradatedCapacity;
		}

		[DynamicAnnotation(new object[]
		{
			(byte)64,
			"Lio/swagger/v3/oas/annotations/media/Schema;",
			"description", "The typeName of the object", "name", "typeName", "required", true, "defaultValue", "DegradingLoadCapacity",
			"example", "DegradingLoadCapacity"
		})]
		[JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "typeName" })]
		public override string typeName()
		{
			return "DegradingLoadCapacity";
		}

		// Keeps this capacity's id, maximum and degradation settings and sums only the two current
		// loads, ignoring the other fields of itemTwo. All values pass through int casts, so
		// fractions are truncated. A sum above the maximum makes the constructor throw: maximum 10
		// with loads 6 and 5 gives 11 and an IllegalStateException.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/draravan/jopt/member/unit/pnd/capacity/ILoadCapacity;)Ljava/util/Optional<Lcom/draravan/jopt/member/unit/pnd/capacity/ILoadCapacity;>;")]
		[MethodParameters(new Modifiers[] { Modifiers.None })]
		public override Optional merge(ILoadCapacity itemTwo)
		{
			return Optional.of((object)new DegradingLoadCapacity(getId(), (int)getMaximalIndividualLoadCapacity(), (int)(getCurrentLoad() + itemTwo.getCurrentLoad()), (int)getCapacityDegradationPerStop(), (int)getMinimalTotaDegradatedCapacity()));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { Modifiers.None, Modifiers.None, Modifiers.None, Modifiers.None, Modifiers.None })]
		public override VisitLoadCapacityExchangeHelper visit(ILoad load, IResourceDepot orgResourceDepot, double totalMatchedLeftCapacity, ILogicEntityRoute route, long resourceArrivalTime)
		{
			int hasUnderload = 0;
			double underloadDelta = 0;
			int hasOverload = 0;
			double overloadDelta = 0;
			// Requests take from the capacity (direction 1) and other loads add to it (direction
			// -1), because the new load is the current load minus direction times the amount
			// moved.
			int isRequest = load.isRequest() ? 1 : 0;
			int direction = 1;
			if (isRequest == 0)
			{
				direction = -1;
			}
			double signedLoadValue = direction * load.getAdjustedLoadValue(this);
			double capacityDegradation = 0;
			// Degradation applies only to non-request visits. For example, maximum 100,
			// degradation 10 and floor 95 give 90 <= 95, so nothing is removed; with floor 80 the
			// new maximum is 90.
			if (!load.isRequest())
			{
				capacityDegradation = getCapacityDegradationPerStop();
				if (getMaximalIndividualLoadCapacity() - capacityDegradation <= getMinimalTotaDegradatedCapacity())
				{
					capacityDegradation = 0;
				}
			}
			// Multiplying by direction again removes the sign, leaving the load's adjusted value
			// as a plain amount before any capping.
			double visitedLoadAmount = direction * signedLoadValue;
			// Example: a request of 30 against a current load of 20 gives -10. A fuzzy visit moves
			// 20 and records a delta of -10, while a strict visit moves nothing and records 30.
			if (getCurrentLoad() - signedLoadValue < 0)
			{
				hasUnderload = 1;
				if (load.isFuzzyVisit())
				{
					visitedLoadAmount = getCurrentLoad();
					underloadDelta = getCurrentLoad() - signedLoadValue;
				}
				else
				{
					visitedLoadAmount = 0;
					underloadDelta = signedLoadValue;
				}
			}
			// Checked against the maximum before degradation. Example: a non-request of 30 with
			// load 80 and maximum 100 gives 80 + 30 = 110. A fuzzy visit moves 20, records a delta
			// of 10 and ends at load 100; a strict visit moves nothing and records -30.
			if (getCurrentLoad() - signedLoadValue > getMaximalIndividualLoadCapacity())
			{
				hasOverload = 1;
				if (load.isFuzzyVisit())
				{
					visitedLoadAmount = getMaximalIndividualLoadCapacity() - getCurrentLoad();
					overloadDelta = getCurrentLoad() - signedLoadValue - getMaximalIndividualLoadCapacity();
				}
				else
				{
					visitedLoadAmount = 0;
					overloadDelta = signedLoadValue;
				}
			}
			// The result is a SimpleLoadCapacity with the possibly lowered maximum; both values
			// pass through int casts, which truncate fractions.
			SimpleLoadCapacity loadCapacity = new SimpleLoadCapacity(this.getId(), (int)(getMaximalIndividualLoadCapacity() - capacityDegradation), (int)(getCurrentLoad() - direction * visitedLoadAmount));
			loadCapacity.setSearchIndex(getSearchIndex());
			// The load records the amount actually moved, which is 0 on a strict under- or
			// overload. It is passed signed by direction, as SimpleLoadCapacity passes it.
			load = load.visited(this, direction * visitedLoadAmount, resourceArrivalTime);
			// Codes are added underload first, then overload; OkCode appears only when neither
			// flag is set.
			ArrayList arrayList = new ArrayList();
			if (hasUnderload != 0)
			{
				arrayList.add((object)VisitLoadCapacityExchangeHelper.ExchangeCode.UnderloadCode);
			}
			if (hasOverload != 0)
			{
				arrayList.add((object)VisitLoadCapacityExchangeHelper.ExchangeCode.TotalOverloadCode);
			}
			if (arrayList.isEmpty())
			{
				arrayList.add((object)VisitLoadCapacityExchangeHelper.ExchangeCode.OkCode);
			}
			return new VisitLoadCapacityExchangeHelper(load, loadCapacity, underloadDelta, overloadDelta, 0.0, 0L, arrayList);
		}

		// Example output: "Type: DegradingLoadCapacity / Id: c1 / Load: 5.0 / maxCapacity: 10.0
		// /". The degradation settings are not printed.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string toString()
		{
			StringBuilder stringBuilder;
			(stringBuilder = new StringBuilder()).append(new StringBuilder("Type: ").append(typeName()).append(" /").toString());
			stringBuilder.append(new StringBuilder(" Id: ").append(getId()).append(" /").toString());
			stringBuilder.append(new StringBuilder(" Load: ").append(getCurrentLoad()).append(" /").toString());
			stringBuilder.append(new StringBuilder(" maxCapacity: ").append(getMaximalIndividualLoadCapacity()).append(" /").toString());
			return stringBuilder.toString();
		}
	}
}
