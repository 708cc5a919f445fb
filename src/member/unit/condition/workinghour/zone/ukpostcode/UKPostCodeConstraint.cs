/*
 * Scores how well a node's UK postcode qualification matches the postcodes configured on this
 * constraint, and charges a route cost plus a violation count when it falls short.
 * assessConstraint reads the node's UKPostCodeQualification and charges its absence as an area
 * mismatch. Otherwise it passes the qualification and the configured codes from getZoneCodes to
 * matchCodesAndPenalize. That method compares the node's main and extra codes with every
 * configured code, level by level from area to district, sector and unit, and charges one penalty
 * for the deepest level any pair reached. Each penalty helper writes to the route's cost
 * controller and builds an IViolation only on request, while matchZoneCodes answers yes or no for
 * a full match.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.ComponentModel;

using com.draravan.jopt.assessment.costadjustment;
using com.draravan.jopt.assessment.costassessor;
using com.draravan.jopt.assessment.costassessorrestriction.restrictionresult;
using com.draravan.jopt.member.bucket.entity;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.unit.condition.workinghour.zone;
using com.draravan.jopt.member.unit.node;
using com.draravan.jopt.member.unit.violation;
using com.draravan.jopt.framework.inputplausibility.properties;
using ikvm.@internal;
using ikvm.@runtime;
using IKVM.Runtime;
using java.lang;
using java.lang.reflect;
using java.util;
using Modifiers = IKVM.Attributes.Modifiers;
using Signature = IKVM.Attributes.SignatureAttribute;
using SourceFile = IKVM.Attributes.SourceFileAttribute;

namespace com.draravan.jopt.member.unit.condition.workinghour.zone.ukpostcode
{
	/// <summary>
	/// The generic signature ties this constraint to UKPostCode codes and UKPostCodeQualification
	/// qualifications.
	/// </summary>
	[Signature("Lcom/draravan/jopt/member/unit/condition/workinghour/zone/AbstractZoneCodeConstraint<Lcom/draravan/jopt/member/unit/condition/workinghour/zone/ukpostcode/UKPostCode;Lcom/draravan/jopt/member/unit/condition/workinghour/zone/ukpostcode/UKPostCodeQualification;>;")]
	[Serializable]
	public class UKPostCodeConstraint : AbstractZoneCodeConstraint
	{
		
		[IKVM.Attributes.HideFromJava]
		protected UKPostCodeConstraint(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		private const long serialVersionUID = -7889124970707847965L;

		/// <summary>
		/// Same text that getTitle returns.
		/// </summary>
		public const string MY_TITLE = "POSTCODEUK";

		/// <summary>
		/// Equal to the cap of 50 that matchCodesAndPenalize applies to the closest sector delta
		/// before pricing it.
		/// </summary>
		public const int MAX_ASSUMED_SECTOR_DELTA = 50;

		/// <summary>
		/// Equal to the cap of 50 that matchCodesAndPenalize applies to the closest district delta
		/// before pricing it.
		/// </summary>
		public const int MAX_ASSUMED_DISTRICT_DELTA = 50;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public UKPostCodeConstraint()
		{
		}

		/// <summary>
		/// Fixed penalty of 500 times the node-type and zone-code weights; weights 0.3 and 1 give
		/// 150.0. d2i truncates the product to an int, which is then returned as a double.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static double getFixedNoAreaMatchCost(IPropertyProvider propertyProvider)
		{
			double num = (500.0 * propertyProvider.getPropertyProviderHelper().getjOptWeightNodeType() * propertyProvider.getPropertyProviderHelper().getjOptWeightZoneCode());
			return ByteCodeHelper.d2i(num);
		}

		/// <summary>
		/// Smallest penalty, 2 times the weights; the truncation matters here, since weights 0.3
		/// and 1 give 0.6, which becomes 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static double getFixedNoUnitMatchCost(IPropertyProvider propertyProvider)
		{
			double num = 2.0 * propertyProvider.getPropertyProviderHelper().getjOptWeightNodeType() * propertyProvider.getPropertyProviderHelper().getjOptWeightZoneCode();
			return ByteCodeHelper.d2i(num);
		}

		/// <summary>
		/// Costs 10 per district step, so delta 3 at unit weights costs 30, and the capped delta 50
		/// costs 500, the same as a missing area.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static double getFlexibleNoDistrictMatchCost(IPropertyProvider propertyProvider, int districtDelta)
		{
			double num = (double)(districtDelta * 10) * propertyProvider.getPropertyProviderHelper().getjOptWeightNodeType() * propertyProvider.getPropertyProviderHelper().getjOptWeightZoneCode();
			return ByteCodeHelper.d2i(num);
		}

		/// <summary>
		/// Costs 5 per sector step, so delta 4 at unit weights costs 20 and the capped delta 50
		/// costs 250.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static double getFlexibleNoSectorMatchCost(IPropertyProvider propertyProvider, int sectorDelta)
		{
			double num = (double)(5 * sectorDelta) * propertyProvider.getPropertyProviderHelper().getjOptWeightNodeType() * propertyProvider.getPropertyProviderHelper().getjOptWeightZoneCode();
			return ByteCodeHelper.d2i(num);
		}

		/// <summary>
		/// If the master part is absent, any value is accepted and the result is 0. If only the
		/// slave part is absent, the parts can't be compared and the result is int.MaxValue.
		/// Otherwise it is the absolute difference, e.g. master 12 and slave 15 give 3.
		/// </summary>
		[Signature("(Ljava/util/Optional<Ljava/lang/Integer;>;Ljava/util/Optional<Ljava/lang/Integer;>;)I")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static int getIntegerDelta(Optional slave, Optional master)
		{
			int result = int.MaxValue;
			if (!master.isPresent())
			{
				result = 0;
			}
			else if (slave.isPresent())
			{
				result = java.lang.Math.abs(((Integer)master.get()).intValue() - ((Integer)slave.get()).intValue());
			}
			return result;
		}

		/// <summary>
		/// Looks up the entry stored under the UKPostCodeQualification class key; an empty map and
		/// a missing key both give an empty Optional.
		/// </summary>
		[Signature("(Lcom/draravan/jopt/member/unit/node/INode;)Ljava/util/Optional<Lcom/draravan/jopt/member/unit/condition/workinghour/zone/ukpostcode/UKPostCodeQualification;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override Optional getNodeZoneQualification(INode node)
		{
			if (node.getQualifications().isEmpty())
			{
				return Optional.empty();
			}
			return Optional.ofNullable((UKPostCodeQualification)node.getQualifications().get((object)ClassLiteral<UKPostCodeQualification>.Value));
		}

		/// <summary>
		/// Case-insensitive check in which an absent master part matches anything, and an absent
		/// slave part fails against a present master part.
		/// </summary>
		[Signature("(Ljava/util/Optional<Ljava/lang/String;>;Ljava/util/Optional<Ljava/lang/String;>;)Z")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool hasStringMatch(Optional slave, Optional master)
		{
			bool result;
			if (!master.isPresent())
			{
				result = true;
			}
			else if (!slave.isPresent())
			{
				result = false;
			}
			else
			{
				result = java.lang.String.instancehelper_equalsIgnoreCase((string)master.get(), (string)slave.get());
			}
			return result;
		}

		[Signature("(Lcom/draravan/jopt/member/unit/condition/workinghour/zone/ukpostcode/UKPostCodeQualification;Ljava/util/List<Lcom/draravan/jopt/member/unit/condition/workinghour/zone/ukpostcode/UKPostCode;>;Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;Lcom/draravan/jopt/assessment/costadjustment/ICostAdjuster;Lcom/draravan/jopt/framework/inputplausibility/properties/IPropertyProvider;Z)Ljava/util/Optional<Lcom/draravan/jopt/member/unit/violation/IViolation;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual Optional matchCodesAndPenalize(UKPostCodeQualification quali, List masterCodes, ILogicEntityRoute route, ICostAdjuster cad, IPropertyProvider propertyProvider, bool resultRequested)
		{
			// The candidates are the node's main code followed by its extra codes, in that order.
			UKPostCode ukpostCode = (UKPostCode)quali.getCode();
			List list = new ArrayList();
			list.add(ukpostCode);
			list.addAll((Collection)quali.getExtaCodes());
			// With no configured codes there is nothing to break, so no cost is charged and no
			// violation is returned.
			if (masterCodes == null || masterCodes.isEmpty())
			{
				return Optional.empty();
			}
			// The flags record the deepest level any candidate/master pair reached; the min deltas
			// keep the closest miss at the next level down.
			bool areaMatch = false;
			int minDistrictDelta = int.MaxValue;
			bool districtMatch = false;
			int minSectorDelta = int.MaxValue;
			bool sectorMatch = false;
			bool unitMatch = false;
			Iterator candidateIterator = list.iterator();
			while (candidateIterator.hasNext())
			{
				UKPostCode candidate = (UKPostCode)candidateIterator.next();
				// A unit match breaks only the inner loop, so this check stops the outer loop as
				// well.
				if (unitMatch)
				{
					break;
				}
				Iterator masterIterator = masterCodes.iterator();
				while (masterIterator.hasNext())
				{
					UKPostCode master = (UKPostCode)masterIterator.next();
					// A pair whose areas differ, compared without regard to case, adds nothing at
					// any level.
					if (java.lang.String.instancehelper_equalsIgnoreCase(master.getAreadIdent(), candidate.getAreadIdent()))
					{
						areaMatch = true;
						int districtDelta = getIntegerDelta(candidate.getDistrictIdent(), master.getDistrictIdent());
						// A district miss only narrows the closest district; the sector of that
						// pair is never compared.
						if (districtDelta != 0)
						{
							if (districtDelta < minDistrictDelta)
							{
								minDistrictDelta = districtDelta;
							}
						}
						else
						{
							// After any district match, minDistrictDelta is pinned to 0, and
							// sector deltas are gathered only from pairs that match on district.
							districtMatch = true;
							minDistrictDelta = 0;
							int sectorDelta = getIntegerDelta(candidate.getSectorIdent(), master.getSectorIdent());
							if (sectorDelta != 0)
							{
								if (sectorDelta < minSectorDelta)
								{
									minSectorDelta = sectorDelta;
								}
							}
							else
							{
								sectorMatch = true;
								minSectorDelta = 0;
								if (hasStringMatch(candidate.getUnitIdent(), master.getUnitIdent()))
								{
									unitMatch = true;
									break;
								}
							}
						}
					}
				}
			}
			Optional result = Optional.empty();
			// One penalty is chosen, for the deepest level reached, and a full unit match charges
			// nothing and returns empty.
			if (!unitMatch)
			{
				if (sectorMatch)
				{
					result = setNoUnitMatchCost(route, cad, propertyProvider, resultRequested);
				}
				else if (districtMatch)
				{
					// If every district-matched master has a sector and the candidate has none,
					// minSectorDelta is still int.MaxValue, so it is charged as 50.
					if (minSectorDelta > 50)
					{
						minSectorDelta = 50;
					}
					result = setNoSectorMatchCost(route, cad, propertyProvider, minSectorDelta, resultRequested);
				}
				else if (areaMatch)
				{
					// An area match in which the candidate lacks a district while the masters have
					// one leaves int.MaxValue here, charged as 50, which is 500 at unit weights.
					if (minDistrictDelta > 50)
					{
						minDistrictDelta = 50;
					}
					result = setNoDistrictMatchCost(route, cad, propertyProvider, minDistrictDelta, resultRequested);
				}
				else
				{
					result = setNoAreaMatchCost(route, cad, propertyProvider, resultRequested);
				}
			}
			return result;
		}

		[Signature("(Lcom/draravan/jopt/member/unit/condition/workinghour/zone/ukpostcode/UKPostCodeQualification;Ljava/util/List<Lcom/draravan/jopt/member/unit/condition/workinghour/zone/ukpostcode/UKPostCode;>;)Z")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool matchZoneCodes(UKPostCodeQualification quali, List masterCodes)
		{
			// Unlike matchCodesAndPenalize, an empty configuration counts as a match. Otherwise
			// the result is true only when some candidate equals some configured code at every
			// level, and an absent configured part accepts any value.
			if (masterCodes == null || masterCodes.isEmpty())
			{
				return true;
			}
			UKPostCode ukpostCode = (UKPostCode)quali.getCode();
			List list = new ArrayList();
			list.add(ukpostCode);
			list.addAll((Collection)quali.getExtaCodes());
			bool result = false;
			Iterator candidateIterator = list.iterator();
			while (candidateIterator.hasNext())
			{
				UKPostCode candidate = (UKPostCode)candidateIterator.next();
				// Stops the outer loop once the inner loop has found a full match.
				if (result)
				{
					break;
				}
				Iterator masterIterator = masterCodes.iterator();
				while (masterIterator.hasNext())
				{
					UKPostCode master = (UKPostCode)masterIterator.next();
					if (java.lang.String.instancehelper_equalsIgnoreCase(master.getAreadIdent(), candidate.getAreadIdent()))
					{
						if (getIntegerDelta(candidate.getDistrictIdent(), master.getDistrictIdent()) == 0 && getIntegerDelta(candidate.getSectorIdent(), master.getSectorIdent()) == 0 && hasStringMatch(candidate.getUnitIdent(), master.getUnitIdent()))
						{
							result = true;
							break;
						}
					}
				}
			}
			return result;
		}

		/// <summary>
		/// The adjusted cost goes onto both the route's node-type cost and its total cost, and the
		/// constraint-violation and node-type-violation counters each rise by one. The cost is
		/// charged even when resultRequested is false; only the violation object is skipped.
		/// </summary>
		[Signature("(Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;Lcom/draravan/jopt/assessment/costadjustment/ICostAdjuster;Lcom/draravan/jopt/framework/inputplausibility/properties/IPropertyProvider;Z)Ljava/util/Optional<Lcom/draravan/jopt/member/unit/violation/IViolation;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static Optional setNoAreaMatchCost(ILogicEntityRoute route, ICostAdjuster cad, IPropertyProvider propertyProvider, bool resultRequested)
		{
			IViolation violation = null;
			double adjustedCost = cad.getAdjustedCost(route, getFixedNoAreaMatchCost(propertyProvider), 4);
			route.getRouteCostAndViolationController().setCostNodeType(route.getRouteCostAndViolationController().getCostNodeType() + adjustedCost);
			route.getRouteCostAndViolationController().setNumConstraintViolations(route.getRouteCostAndViolationController().getNumConstraintViolations() + 1);
			route.getRouteCostAndViolationController().setNumViolationsNodeType(route.getRouteCostAndViolationController().getNumViolationsNodeType() + 1);
			route.getRouteCostAndViolationController().addCost(adjustedCost);
			if (resultRequested)
			{
				violation = ViolationFactory.NodeTypeResourceNotAllowed.copy();
				// The reported delta is int.MaxValue because not even the area level matched.
				violation.setValue(" POSTCODE-MISMATCH AREA. DELTA: 2147483647", "2147483647");
			}
			return Optional.ofNullable(violation);
		}

		/// <summary>
		/// Keeps the same accounts as setNoAreaMatchCost, priced by the district delta that the
		/// caller has already capped, which is why the message says "bound".
		/// </summary>
		[Signature("(Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;Lcom/draravan/jopt/assessment/costadjustment/ICostAdjuster;Lcom/draravan/jopt/framework/inputplausibility/properties/IPropertyProvider;IZ)Ljava/util/Optional<Lcom/draravan/jopt/member/unit/violation/IViolation;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static Optional setNoDistrictMatchCost(ILogicEntityRoute route, ICostAdjuster cad, IPropertyProvider propertyProvider, int districtDelta, bool resultRequested)
		{
			IViolation violation = null;
			double adjustedCost = cad.getAdjustedCost(route, getFlexibleNoDistrictMatchCost(propertyProvider, districtDelta), 4);
			route.getRouteCostAndViolationController().setCostNodeType(route.getRouteCostAndViolationController().getCostNodeType() + adjustedCost);
			route.getRouteCostAndViolationController().setNumConstraintViolations(route.getRouteCostAndViolationController().getNumConstraintViolations() + 1);
			route.getRouteCostAndViolationController().setNumViolationsNodeType(route.getRouteCostAndViolationController().getNumViolationsNodeType() + 1);
			route.getRouteCostAndViolationController().addCost(adjustedCost);
			if (resultRequested)
			{
				violation = ViolationFactory.NodeTypeResourceNotAllowed.copy();
				violation.setValue(new StringBuilder().append(" POSTCODE-MISMATCH DISTRICT. DELTA (bound): ").append(districtDelta).toString(), Integer.toString(districtDelta));
			}
			return Optional.ofNullable(violation);
		}

		/// <summary>
		/// Keeps the same accounts as setNoAreaMatchCost, priced by the sector delta that the
		/// caller has already capped at 50.
		/// </summary>
		[Signature("(Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;Lcom/draravan/jopt/assessment/costadjustment/ICostAdjuster;Lcom/draravan/jopt/framework/inputplausibility/properties/IPropertyProvider;IZ)Ljava/util/Optional<Lcom/draravan/jopt/member/unit/violation/IViolation;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static Optional setNoSectorMatchCost(ILogicEntityRoute route, ICostAdjuster cad, IPropertyProvider propertyProvider, int sectorDelta, bool resultRequested)
		{
			IViolation violation = null;
			double adjustedCost = cad.getAdjustedCost(route, getFlexibleNoSectorMatchCost(propertyProvider, sectorDelta), 4);
			route.getRouteCostAndViolationController().setCostNodeType(route.getRouteCostAndViolationController().getCostNodeType() + adjustedCost);
			route.getRouteCostAndViolationController().setNumConstraintViolations(route.getRouteCostAndViolationController().getNumConstraintViolations() + 1);
			route.getRouteCostAndViolationController().setNumViolationsNodeType(route.getRouteCostAndViolationController().getNumViolationsNodeType() + 1);
			route.getRouteCostAndViolationController().addCost(adjustedCost);
			if (resultRequested)
			{
				violation = ViolationFactory.NodeTypeResourceNotAllowed.copy();
				violation.setValue(new StringBuilder().append(" POSTCODE-MISMATCH SECTOR. DELTA (bound): ").append(sectorDelta).toString(), Integer.toString(sectorDelta));
			}
			return Optional.ofNullable(violation);
		}

		/// <summary>
		/// Fixed penalty for a code that matches down to sector but differs in unit; it keeps the
		/// same accounts as the other helpers.
		/// </summary>
		[Signature("(Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;Lcom/draravan/jopt/assessment/costadjustment/ICostAdjuster;Lcom/draravan/jopt/framework/inputplausibility/properties/IPropertyProvider;Z)Ljava/util/Optional<Lcom/draravan/jopt/member/unit/violation/IViolation;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static Optional setNoUnitMatchCost(ILogicEntityRoute route, ICostAdjuster cad, IPropertyProvider propertyProvider, bool resultRequested)
		{
			IViolation violation = null;
			double adjustedCost = cad.getAdjustedCost(route, getFixedNoUnitMatchCost(propertyProvider), 4);
			route.getRouteCostAndViolationController().setCostNodeType(route.getRouteCostAndViolationController().getCostNodeType() + adjustedCost);
			route.getRouteCostAndViolationController().setNumConstraintViolations(route.getRouteCostAndViolationController().getNumConstraintViolations() + 1);
			route.getRouteCostAndViolationController().setNumViolationsNodeType(route.getRouteCostAndViolationController().getNumViolationsNodeType() + 1);
			route.getRouteCostAndViolationController().addCost(adjustedCost);
			if (resultRequested)
			{
				violation = ViolationFactory.NodeTypeResourceNotAllowed.copy();
				violation.setValue(" POSTCODE-MISMATCH SECTOR. UNIT: 2147483647", "2147483647");
			}
			return Optional.ofNullable(violation);
		}

		public override string getTitle()
		{
			return "POSTCODEUK";
		}

		/// <summary>
		/// A node with no postcode qualification is charged as an area mismatch; otherwise the
		/// outcome of matchCodesAndPenalize is passed through, and an empty result means a full
		/// match.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override IEntityRestrictionResult assessConstraint(IEntity en, ILogicEntityRoute route, INode node, ICostAdjuster cad, IEntityCostAssessor ca, IPropertyProvider propertyProvider, bool resultRequested)
		{
			IEntityRestrictionResult result = new EntityRestrictionResult();
			Optional nodeZoneQualification = getNodeZoneQualification(node);
			if (!nodeZoneQualification.isPresent())
			{
				Optional optional = setNoAreaMatchCost(route, cad, propertyProvider, resultRequested);
				if (optional.isPresent())
				{
					result.addViolation((IViolation)optional.get());
				}
				return result;
			}
			Optional optional2 = matchCodesAndPenalize((UKPostCodeQualification)nodeZoneQualification.get(), getZoneCodes(), route, cad, propertyProvider, resultRequested);
			if (optional2.isPresent())
			{
				result.addViolation((IViolation)optional2.get());
			}
			return result;
		}

        /// <summary>
        /// Bridge for the generic base signature; the cast means a qualification of any other type
        /// throws InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.ModifiersAttribute(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override Optional matchCodesAndPenalize(IZoneCodeQualification qualification, List l, ILogicEntityRoute route, ICostAdjuster a, IPropertyProvider ipp, bool b)
		{
			return this.matchCodesAndPenalize((UKPostCodeQualification)qualification, l, route, a, ipp, b);
		}

		/// <summary>
		/// Bridge for the generic base signature, with the same cast as the other bridge.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[IKVM.Attributes.ModifiersAttribute(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool matchZoneCodes(IZoneCodeQualification qualification, List l)
		{
			return this.matchZoneCodes((UKPostCodeQualification)qualification, l);
		}
	}
}
