/*
 * Keeps a catalog of known configuration properties, checks user-supplied names and values against
 * it, and reports what it corrected as warnings. The constructor registers each default as a
 * PropertyItem in two places: a list in registration order and a map keyed by validated name. It
 * then copies every item's actual value into its validated value and hands the map to a
 * PropertyProviderHelper. invokeUserProperties sends each user entry through validateProperty,
 * which matches the name to the closest registered item and checks the value on the object
 * returned by that item's copy(). Every result is then range-checked, relation-checked and
 * applied, and the updated map goes to the helper again. Warnings go out through the warning
 * streamer; the other streamers and the node unassigner are only stored for callers.
 */
using com.draravan.jopt.framework.codedefinition;
using com.draravan.jopt.framework.inputplausibility.properties.validation;
using com.draravan.jopt.framework.stream.info;
using com.draravan.jopt.framework.stream.info.autofilter;
using com.draravan.jopt.member.unit.unassign;
using ikvm.@internal;
using org.apache.logging.log4j;
using java.lang;
using java.util;
using java.util.function;
using java.util.stream;

namespace com.draravan.jopt.framework.inputplausibility.properties
{
	/// <summary>
	/// Serves as the IPropertyProvider behind property validation and has two views of the catalog.
	/// getPropertyItems returns the list as registered. The map is live: applyPropertyItem replaces
	/// its entries with validated user items, and lookups, exports and the filtered, sorted lists
	/// all read from it.
	/// </summary>
	public class PropertyCatalog : java.lang.Object, IPropertyProvider
	{
		/// <summary>
		/// Shared by all instances and set in the static constructor. Its only use here is logging
		/// a failed copy inside validateProperty.
		/// </summary>
		private static readonly Logger logger;

		/// <summary>
		/// Goes in front of an item's description when a warning message appends one. The leading
		/// newline puts the description on its own line below the warning text.
		/// </summary>
		private const string DescriptionPrefix = "\nDescritpion: ";

		/// <summary>
		/// Gets the whole item map twice: once at the end of construction and again after each
		/// batch of user properties. Whatever it derives therefore follows the most recently
		/// applied values.
		/// </summary>
		private PropertyProviderHelper propertyProviderHelper;

		/// <summary>
		/// Holds the PropertyItem objects created by the two registration methods, in registration
		/// order. applyPropertyItem never touches this list. After user properties are applied it
		/// still holds the registered objects, while the map may hold the validated replacements.
		/// </summary>
		private List propertyItems;

		/// <summary>
		/// The live registry, keyed by validated property name. It starts with the defaults, and
		/// applyPropertyItem replaces entries in it. validateProperty searches it; getPropertyItem,
		/// getValidatedPropertiesAsProps and getValidatedProperties read from it.
		/// </summary>
		private Map propertyItemMap;

		/// <summary>
		/// Holds only items built from user input, keyed by validated name. Nothing here clears it,
		/// so entries from earlier invokeUserProperties calls remain and are range-checked,
		/// relation-checked and applied again on every later call.
		/// </summary>
		private Map userPropertyItemMap;

		/// <summary>
		/// Only stored and returned through setInvalidNodeBucket and getInvalidNodeBucket. It is
		/// null until a caller sets it.
		/// </summary>
		private INodeBatchUnassigner nodeBatchUnassigner;

		/// <summary>
		/// Gates all warning output in applyPropertyItem. The constructor sets it to true; when
		/// false, values are still applied but no warnings are sent.
		/// </summary>
		private bool showWarnings;

		/// <summary>
		/// The constructor creates a default instance for each of the four streamers, and the
		/// setters can replace them. This class writes only to the warning streamer; the other
		/// three are just held for callers.
		/// </summary>
		private IErrorStreamer errorStreamer;

		private IStatusStreamer statusStreamer;

		/// <summary>
		/// streamWarning casts this object to ICanStreamToOptimization. A replacement that does not
		/// implement that interface makes the first warning throw InvalidCastException.
		/// </summary>
		private IWarningStreamer warningStreamer;

		private IAutoFilterStreamer autoFilterStreamer;

		/// <summary>
		/// These type names are passed as plain text to addExpectedValueDataType. Changing one
		/// changes the type tag on every item registered with it.
		/// </summary>
		private string doubleType;

		private string booleanType;

		private string intType;

		private string stringType;

		/// <summary>
		/// Boolean properties use these two upper-case strings both as their allowed values and as
		/// their default. Their values are therefore handled as TRUE/FALSE text, not as bool.
		/// </summary>
		private string falseValue;

		private string trueValue;

		public static void InitializeTypeState()
		{
		}

		/// <summary>
		/// The string fields are assigned before the registration calls because those calls read
		/// trueValue, falseValue and the type names. Run any earlier, every default, allowed value
		/// and type tag would be registered as null.
		/// </summary>
		public PropertyCatalog()
		{
			propertyProviderHelper = new PropertyProviderHelper();
			propertyItems = new ArrayList();
			propertyItemMap = new HashMap();
			userPropertyItemMap = new HashMap();
			showWarnings = true;
			errorStreamer = new ErrorStreamer();
			statusStreamer = new StatusStreamer();
			warningStreamer = new WarningStreamer();
			autoFilterStreamer = new AutoFilterStreamer();
			doubleType = "double";
			booleanType = "boolean";
			intType = "int";
			stringType = "String";
			falseValue = "FALSE";
			trueValue = "TRUE";
			// Both registration methods run before the loop below, so every item, including the
			// category 0 item from registerEntityValidationDebug, has its validated value seeded.
			registerDefaultProperties();
			registerEntityValidationDebug();
			// Copies each map item's actual value into its validated value, so every item starts
			// as if its default had already passed validation. Only map entries are visited, not
			// the list.
			Iterator iterator = propertyItemMap.entrySet().iterator();
			while (iterator.hasNext())
			{
				PropertyItem propertyItem = (PropertyItem)((Map.Entry)iterator.next()).getValue();
				propertyItem.setValidatedPropertyValue(propertyItem.getActualValue());
			}
			// Runs after the seeding loop, so the helper receives items whose validated values are
			// already set.
			propertyProviderHelper.invokePropertyItems(propertyItemMap);
		}

		/// <summary>
		/// Returns the list object itself, not a copy: a caller that adds or removes items changes
		/// this catalog's list. Its contents reflect registration, not applied user values.
		/// </summary>
		public virtual List getPropertyItems()
		{
			return propertyItems;
		}

		/// <summary>
		/// Every block follows one pattern. Construct the item with its canonical name and default
		/// value, set its category ident, and add alias keys. Add the type tag, plus any allowed
		/// values, range and description. Finally put it in the map under its validated name and
		/// append it to the list. Both of the last two steps are needed: without the put the item
		/// is invisible to validation and lookups, and without the add it is missing from
		/// getPropertyItems.
		/// </summary>
		private void registerDefaultProperties()
		{
			// The decimal text of int.MaxValue. It is the default for the three NOptLimit entries
			// and for the SingledepotMixedFleetPND EarlyArrivalTimeTolerance entry.
			string validatedPropertyValue = "2147483647";
			// The first key repeats the canonical name and shorter aliases follow. Together they
			// give the name matcher several candidate spellings for the same item.
			PropertyItem propertyItem = new PropertyItem("JOpt.PropertyChecker.ShowWarnings", trueValue);
			propertyItem.setCategoryIdent(2);
			propertyItem.addKey("JOpt.PropertyChecker.ShowWarnings");
			propertyItem.addKey("PropertyChecker.ShowWarnings");
			propertyItem.addKey("ShowWarnings");
			// Boolean pattern: the boolean type tag with TRUE and FALSE as the only allowed
			// values. If PropertyItem flags a user value as wrong, warnWrongValue takes the branch
			// that prints the allowed list, provided hasAllowedValues reports the two values added
			// here.
			propertyItem.addExpectedValueDataType(booleanType);
			propertyItem.addAllowedValues(trueValue);
			propertyItem.addAllowedValues(falseValue);
			propertyItem.addDescription("Property for enabling and disabling the output of the propertyChecker.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOpt.PropertyChecker.ReplaceWrongStatements", trueValue);
			// Category 10. When a user sets this item, applyPropertyItem still applies the value
			// but reports it as deprecated and skips the other warnings, and
			// getValidatedProperties leaves it out.
			propertyItem.setCategoryIdent(10);
			propertyItem.addKey("JOpt.PropertyChecker.ReplaceWrongStatements");
			propertyItem.addKey("PropertyChecker.ReplaceWrongStatements");
			propertyItem.addKey("ReplaceWrongStatements");
			propertyItem.addExpectedValueDataType(booleanType);
			propertyItem.addAllowedValues(trueValue);
			propertyItem.addAllowedValues(falseValue);
			propertyItem.addDescription("Property for enabling and disabling the replace-functionality of wrong properties of the propertyChecker.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			// A three-key boolean in category 10. It is missing from getValidatedProperties but
			// still appears in getValidatedPropertiesAsProps and getPropertyItems.
			propertyItem = new PropertyItem("JOpt.CO.AutoWakeUp", trueValue);
			propertyItem.setCategoryIdent(10);
			propertyItem.addKey("JOpt.CO.AutoWakeUp");
			propertyItem.addKey("CO.AutoWakeUp");
			propertyItem.addKey("AutoWakeUp");
			propertyItem.addExpectedValueDataType(booleanType);
			propertyItem.addAllowedValues(trueValue);
			propertyItem.addAllowedValues(falseValue);
			propertyItem.addDescription("Property for enabling and disabling the autoWakeUp from idle in continuous optimization when new continuous task is injected.");
			// Hidden and category 10 at once. The hidden flag is only stored on the item; the
			// filters in this class look at category alone.
			propertyItem.setHidden(true);
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			// Has no allowed values or range and calls disableCheckDataValue. What that switches
			// off is decided inside PropertyItem. The item is also category 10 and hidden.
			propertyItem = new PropertyItem("JOpt.DebugMode", "");
			propertyItem.setCategoryIdent(10);
			propertyItem.addKey("JOpt.DebugMode");
			propertyItem.addKey("DebugMode");
			propertyItem.addExpectedValueDataType(stringType);
			propertyItem.addDescription("Property for setting JOPt to Debug mode. This mode is key protected because it is only for developing purpose.");
			propertyItem.disableCheckDataValue();
			propertyItem.setHidden(true);
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			// A string item limited to two allowed values, and the default Windows is one of them.
			propertyItem = new PropertyItem("os.name", "Windows");
			propertyItem.setCategoryIdent(10);
			propertyItem.addKey("os.name");
			propertyItem.addKey("os");
			propertyItem.addAllowedValues("Windows");
			propertyItem.addAllowedValues("Linux");
			propertyItem.addExpectedValueDataType(stringType);
			propertyItem.addDescription("Property for defining the operating system for JOpt.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			// A string item with no allowed values or range, so only its type tag constrains it.
			propertyItem = new PropertyItem("JOpt.SystemDirectory", "");
			propertyItem.setCategoryIdent(10);
			propertyItem.addKey("JOpt.SystemDirectory");
			propertyItem.addKey("SystemDirectory");
			propertyItem.addExpectedValueDataType(stringType);
			propertyItem.addDescription("Property for defining the system directory of JOpt.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			// Constrained twice: allowed values 0 and 1, and an int range of 0..1. It gets no
			// description, and warning messages append one only when hasPropDescription is true.
			propertyItem = new PropertyItem("JOpt.Algorithm.LimitedOX", "0");
			propertyItem.setCategoryIdent(10);
			propertyItem.addKey("JOpt.Algorithm.LimitedOX");
			propertyItem.addKey("Algorithm.LimitedOX");
			propertyItem.addKey("LimitedOX");
			propertyItem.addExpectedValueDataType(intType);
			propertyItem.addAllowedValues("0");
			propertyItem.addAllowedValues("1");
			propertyItem.addRangeInt(0, 1);
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			// The third key, IncludesServiceTime, drops the Timewindow part and is shorter than
			// the canonical name's own last segment.
			propertyItem = new PropertyItem("JOpt.TimewindowIncludesServiceTime", trueValue);
			propertyItem.setCategoryIdent(10);
			propertyItem.addKey("JOpt.TimewindowIncludesServiceTime");
			propertyItem.addKey("TimewindowIncludesServiceTime");
			propertyItem.addKey("IncludesServiceTime");
			propertyItem.addExpectedValueDataType(booleanType);
			propertyItem.addAllowedValues(trueValue);
			propertyItem.addAllowedValues(falseValue);
			propertyItem.addDescription("Property for defining if JOPt will include the service times into the optimization or not.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			// Most weight entries from here share one shape: double type tag, numeric text default
			// and a description. Few of them set a range, so for most only PropertyItem's handling
			// of the type tag limits their values.
			propertyItem = new PropertyItem("JOptWeight.TimeWindow", "1.0");
			propertyItem.setCategoryIdent(7);
			propertyItem.addKey("JOptWeight.TimeWindow");
			propertyItem.addKey("TimeWindow");
			propertyItem.addExpectedValueDataType(doubleType);
			propertyItem.addDescription("JOPt weight for 'timeWindow' during the optimization. A higher value results in a higher optimization cost penalty for violating a time window of a node.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOptWeight.CO2Emission", "0.0");
			propertyItem.setCategoryIdent(7);
			propertyItem.addKey("JOptWeight.CO2Emission");
			propertyItem.addKey("CO2Emission");
			propertyItem.addExpectedValueDataType(doubleType);
			propertyItem.addDescription("JOPt weight for 'CO2Emission' during the optimization. A higher value results in a higher optimization cost penalty for using Resources with high CO2 emission.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOptWeight.NodeImportance", "1.0");
			propertyItem.setCategoryIdent(7);
			propertyItem.addKey("JOptWeight.NodeImportance");
			propertyItem.addKey("NodeImportance");
			propertyItem.addExpectedValueDataType(doubleType);
			propertyItem.addDescription("JOPt weight for nodeImportance during the optimization. A higher value results in a higher optimization cost penalty for violating nodes with higher importance.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			// Each of the two radius weights adds a third, shorter alias ending in Distance or
			// Time instead of DrivingDistance or DrivingTime.
			propertyItem = new PropertyItem("JOptWeight.ResourceRadiusDrivingDistance", "1.0");
			propertyItem.setCategoryIdent(7);
			propertyItem.addKey("JOptWeight.ResourceRadiusDrivingDistance");
			propertyItem.addKey("ResourceRadiusDrivingDistance");
			propertyItem.addKey("ResourceRadiusDistance");
			propertyItem.addExpectedValueDataType(doubleType);
			propertyItem.addDescription("JOPt weight for 'distance' radius during the optimization. If a maximal driving radius (distance) for a certain resource is defined as a soft constraint, a higher value of this property results in a higher cost penalty if the resource is violating its maximal allowed radius.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOptWeight.ResourceRadiusDrivingTime", "1.0");
			propertyItem.setCategoryIdent(7);
			propertyItem.addKey("JOptWeight.ResourceRadiusDrivingTime");
			propertyItem.addKey("ResourceRadiusDrivingTime");
			propertyItem.addKey("ResourceRadiusTime");
			propertyItem.addExpectedValueDataType(doubleType);
			propertyItem.addDescription("JOPt weight for 'driving time' radius during the optimization.If a maximal driving radius (time) for a certain resource is defined as a soft constraint, a higher value of this property results in a higher cost penalty if the resource is violating its maximal allowed radius.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOptWeight.DistanceVariationPattern", "0.0");
			propertyItem.setCategoryIdent(7);
			propertyItem.addKey("JOptWeight.DistanceVariationPattern");
			propertyItem.addKey("DistanceVariationPattern");
			propertyItem.addKey("DistanceVariation");
			propertyItem.addExpectedValueDataType(doubleType);
			propertyItem.addDescription("JOpt weight for 'distance variation pattern'. A higher value, triggers a higher importance of matching a desired distance pattern of each individual route.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			// Range 0..10000 with default 1000. The float literal 0.0f widens to exactly 0.0, so
			// using a float bound here makes no difference to the range.
			propertyItem = new PropertyItem("JOptWeight.TimeWindow.AfterEndPillarAnchor", "1000.0");
			propertyItem.setCategoryIdent(7);
			propertyItem.addKey("JOptWeight.TimeWindow.AfterEndPillarAnchor");
			propertyItem.addKey("TimeWindow.AfterEndPillarAnchor");
			propertyItem.addKey("AfterEndPillarAnchor");
			propertyItem.addExpectedValueDataType(doubleType);
			propertyItem.setHidden(true);
			propertyItem.addRangeDouble(0.0f, 10000.0);
			propertyItem.addDescription("JOPt weight for preventing elements are place after an endanchor pillar.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			// Range 1..100 with default 2.0. A user value of 0.5 lies below the minimum; if
			// PropertyItem reports that, warnRangeProblems sends the too-small message.
			propertyItem = new PropertyItem("JOptWeight.TimeWindow.OfferedNodeCostMulitplier", "2.0");
			propertyItem.setCategoryIdent(7);
			propertyItem.addKey("JOptWeight.TimeWindow.OfferedNodeCostMulitplier");
			propertyItem.addKey("TimeWindow.OfferedNodeCostMulitplier");
			propertyItem.addKey("OfferedNodeCostMulitplier");
			propertyItem.addExpectedValueDataType(doubleType);
			propertyItem.addRangeDouble(1.0f, 100.0);
			propertyItem.setHidden(true);
			propertyItem.addDescription("JOPt global OfferedNodeCostMulitplier for TimeWindows. If an offered node's timewindow is violated the usual optimization cost is multiplied by this multiplier.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			// The early and late factors each add a second key under JOptWeight.* without the
			// TimeWindow segment, so both the nested and the flat spelling are among their keys.
			propertyItem = new PropertyItem("JOptWeight.TimeWindow.TimeWindowEarlyFactor", "10.0");
			propertyItem.setCategoryIdent(7);
			propertyItem.addKey("JOptWeight.TimeWindow.TimeWindowEarlyFactor");
			propertyItem.addKey("JOptWeight.TimeWindowEarlyFactor");
			propertyItem.addKey("TimeWindowEarlyFactor");
			propertyItem.addExpectedValueDataType(doubleType);
			propertyItem.addDescription("JOPt weight for 'TimeWindowEarlyFactor' during the optimization. If a resource is early at a node (creating idle time) an optimzation cost is assgined taking this value as cost multiplier.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOptWeight.TimeWindow.TimeWindowLateFactor", "100.0");
			propertyItem.setCategoryIdent(7);
			propertyItem.addKey("JOptWeight.TimeWindow.TimeWindowLateFactor");
			propertyItem.addKey("JOptWeight.TimeWindowLateFactor");
			propertyItem.addKey("TimeWindowLateFactor");
			propertyItem.addExpectedValueDataType(doubleType);
			propertyItem.addDescription("JOPt weight for 'TimeWindowLateFactor' during the optimization.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			// Default 0.0 and no range, like most weights in this block.
			propertyItem = new PropertyItem("JOptWeight.TimeWindow.FlexTimePenalizeFactor", "0.0");
			propertyItem.setCategoryIdent(7);
			propertyItem.addKey("JOptWeight.TimeWindow.FlexTimePenalizeFactor");
			propertyItem.addKey("JOptWeight.FlexTimePenalizeFactor");
			propertyItem.addKey("FlexTimePenalizeFactor");
			propertyItem.addExpectedValueDataType(doubleType);
			propertyItem.addDescription("FlexTimePenalizeFactor during the optimization. Flex time will get penalized to motivate the Optimizer to start the route close to the official working hours start");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOptWeight.TimeWindow.ServiceHours", "10.0");
			propertyItem.setCategoryIdent(7);
			propertyItem.addKey("JOptWeight.TimeWindow.ServiceHours");
			propertyItem.addKey("JOptWeight.ServiceHours");
			propertyItem.addKey("ServiceHours");
			propertyItem.addExpectedValueDataType(doubleType);
			propertyItem.addDescription("JOPt weight for meeting 'ServiceHours' during the optimization.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOptWeight.TimeWindow.TimeWindowEarlyFactorAtFirstNode", "1.0");
			propertyItem.setCategoryIdent(7);
			propertyItem.addKey("JOptWeight.TimeWindow.TimeWindowEarlyFactorAtFirstNode");
			propertyItem.addKey("JOptWeight.TimeWindowEarlyFactorAtFirstNode");
			propertyItem.addKey("TimeWindowEarlyFactorAtFirstNode");
			propertyItem.addExpectedValueDataType(doubleType);
			propertyItem.addDescription("JOPt weight for 'TimeWindowEarlyFactorAtFirstNode' during the optimization.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOptWeight.Relationships", "100.0");
			propertyItem.setCategoryIdent(7);
			propertyItem.addKey("JOptWeight.Relationships");
			propertyItem.addKey("Relationships");
			propertyItem.addExpectedValueDataType(doubleType);
			propertyItem.addDescription("JOPt weight for 'Relationships' during the optimization.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOptWeight.TotalDistance", "1.0");
			propertyItem.setCategoryIdent(7);
			propertyItem.addKey("JOptWeight.TotalDistance");
			propertyItem.addKey("TotalDistance");
			propertyItem.addExpectedValueDataType(doubleType);
			propertyItem.addDescription("JOPt weight for 'TotalDistance' during the optimization.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOptWeight.Capacity", "50.0");
			propertyItem.setCategoryIdent(7);
			propertyItem.addKey("JOptWeight.Capacity");
			propertyItem.addKey("Capacity");
			propertyItem.addExpectedValueDataType(doubleType);
			propertyItem.addDescription("JOPt weight for 'Capacity' during the optimization.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOptWeight.UselessUnloadAllVisitation", "1.0");
			propertyItem.setCategoryIdent(7);
			propertyItem.addKey("JOptWeight.UselessUnloadAllVisitation");
			propertyItem.addKey("UselessUnloadAllVisitation");
			propertyItem.addExpectedValueDataType(doubleType);
			propertyItem.addDescription("JOPt weight for 'UselessUnloadAllVisitation' during the optimization.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOptWeight.RouteDistance", "1.0");
			propertyItem.setCategoryIdent(7);
			propertyItem.addKey("JOptWeight.RouteDistance");
			propertyItem.addKey("RouteDistance");
			propertyItem.addExpectedValueDataType(doubleType);
			propertyItem.addDescription("JOPt weight for 'RouteDistance' during the optimization.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOptWeight.DistanceExceeded", "10.0");
			propertyItem.setCategoryIdent(7);
			propertyItem.addKey("JOptWeight.DistanceExceeded");
			propertyItem.addKey("DistanceExceeded");
			propertyItem.addExpectedValueDataType(doubleType);
			propertyItem.addDescription("JOPt weight for exceedance of 'RouteDistance' during the optimization.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOptWeight.TimeExceeded", "100.0");
			propertyItem.setCategoryIdent(7);
			propertyItem.addKey("JOptWeight.TimeExceeded");
			propertyItem.addKey("TimeExceeded");
			propertyItem.addExpectedValueDataType(doubleType);
			propertyItem.addDescription("JOPt weight for exceedance of 'TimeExceeded' during the optimization.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOptWeight.ResourceLocationBias", "0.0");
			propertyItem.setCategoryIdent(7);
			propertyItem.addKey("JOptWeight.ResourceLocationBias");
			propertyItem.addKey("ResourceLocationBias");
			propertyItem.addExpectedValueDataType(doubleType);
			propertyItem.addDescription("JOPt weight for 'ResourceLocationBias' during the optimization. For, the last element of a previous route and the first element of the current route the distanceis extracted. The higher this distance is, the more cost will be assigned. Therefore,a global clustering (over different route of the same resource) is motivated.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOptWeight.RouteTime", "1.0");
			propertyItem.setCategoryIdent(7);
			propertyItem.addKey("JOptWeight.RouteTime");
			propertyItem.addKey("RouteTime");
			propertyItem.addExpectedValueDataType(doubleType);
			propertyItem.addDescription("JOPt weight for 'RouteTime' during the optimization.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOptWeight.TotalTime", "1.0");
			propertyItem.setCategoryIdent(7);
			propertyItem.addKey("JOptWeight.TotalTime");
			propertyItem.addKey("TotalTime");
			propertyItem.addExpectedValueDataType(doubleType);
			propertyItem.addDescription("JOPt weight for 'TotalTime' during the optimization.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOptWeight.ColorCapacity", "10.0");
			propertyItem.setCategoryIdent(7);
			propertyItem.addKey("JOptWeight.ColorCapacity");
			propertyItem.addKey("ColorCapacity");
			propertyItem.addExpectedValueDataType(doubleType);
			propertyItem.addDescription("JOPt weight for 'ColorCapacity' during the optimization.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			// Category 10 and hidden. It still has a default, so the helper receives it, but a
			// user who sets it gets the deprecated warning.
			propertyItem = new PropertyItem("JOptWeight.Break", "1.0");
			propertyItem.setCategoryIdent(10);
			propertyItem.addKey("JOptWeight.Break");
			propertyItem.addKey("Break");
			propertyItem.addExpectedValueDataType(doubleType);
			propertyItem.addDescription("DEPRECATED JOPt weight for 'Break' during the optimization. DEPRECATED");
			propertyItem.setHidden(true);
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			// Category 10 but not hidden; the two flags are set independently throughout this
			// method.
			propertyItem = new PropertyItem("JOptWeight.ResourceLoadBalance", "0.0");
			propertyItem.setCategoryIdent(10);
			propertyItem.addKey("JOptWeight.ResourceLoadBalance");
			propertyItem.addKey("ResourceLoadBalance");
			propertyItem.addExpectedValueDataType(doubleType);
			propertyItem.addDescription("JOpt weight for 'ResourceLoadBalance' during the optimization. Use JOptWeight.ResourceWorkingTimeBalance and JOptWeight.ResourceActive instead.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			// ResourceActive and ResourceWorkingTimeBalance are not category 10, unlike
			// ResourceLoadBalance just above, so they stay in the validated lists.
			propertyItem = new PropertyItem("JOptWeight.ResourceActive", "0.0");
			propertyItem.setCategoryIdent(7);
			propertyItem.addKey("JOptWeight.ResourceActive");
			propertyItem.addKey("ResourceActive");
			propertyItem.addExpectedValueDataType(doubleType);
			propertyItem.addDescription("JOPt weight for 'ResourceActive' during the optimization.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOptWeight.ResourceWorkingTimeBalance", "0.0");
			propertyItem.setCategoryIdent(7);
			propertyItem.addKey("JOptWeight.ResourceWorkingTimeBalance");
			propertyItem.addKey("ResourceWorkingTimeBalance");
			propertyItem.addKey("WorkingTimeBalance");
			propertyItem.addExpectedValueDataType(doubleType);
			propertyItem.addDescription("JOpt weight for 'ResourceWorkingTimeBalance' during the optimization. A higher value will lead to a higher balance in terms of the working time for each route.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOptWeight.NodeType", "1.0");
			propertyItem.setCategoryIdent(7);
			propertyItem.addKey("JOptWeight.NodeType");
			propertyItem.addKey("NodeType");
			propertyItem.addExpectedValueDataType(doubleType);
			propertyItem.addDescription("JOPt weight for 'NodeType' during the optimization.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOptWeight.ExpertiseLevelPreference", "1.0");
			propertyItem.setCategoryIdent(7);
			propertyItem.addKey("JOptWeight.ExpertiseLevelPreference");
			propertyItem.addKey("ExpertiseLevelPreference");
			propertyItem.addExpectedValueDataType(doubleType);
			propertyItem.addDescription("JOPt weight for 'ExpertiseLevelPreference' during the optimization.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOptWeight.PreferableResource", "1.0");
			propertyItem.setCategoryIdent(7);
			propertyItem.addKey("JOptWeight.PreferableResource");
			propertyItem.addKey("PreferableResource");
			propertyItem.addExpectedValueDataType(doubleType);
			propertyItem.addDescription("JOPt weight for 'PreferableResource' during the optimization.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOptWeight.UnPreferableResource", "1.0");
			propertyItem.setCategoryIdent(7);
			propertyItem.addKey("JOptWeight.UnPreferableResource");
			propertyItem.addKey("UnPreferableResource");
			propertyItem.addExpectedValueDataType(doubleType);
			propertyItem.addDescription("JOPt weight for 'UnPreferableResource' during the optimization.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			// Category 10 and hidden: reported as deprecated when set, and left out of the
			// validated lists.
			propertyItem = new PropertyItem("JOptWeight.MandatoryResource", "1.0");
			propertyItem.setCategoryIdent(10);
			propertyItem.addKey("JOptWeight.MandatoryResource");
			propertyItem.addKey("MandatoryResource");
			propertyItem.addExpectedValueDataType(doubleType);
			propertyItem.addDescription("JOPt weight for 'MandatoryResource' during the optimization.");
			propertyItem.setHidden(true);
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOptWeight.WorkingTime", "5.0");
			propertyItem.setCategoryIdent(7);
			propertyItem.addKey("JOptWeight.WorkingTime");
			propertyItem.addKey("WorkingTime");
			propertyItem.addExpectedValueDataType(doubleType);
			propertyItem.addDescription("JOPt weight for 'WorkingTime' during the optimization.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOptWeight.CompactingFactor", "1.0");
			propertyItem.setCategoryIdent(7);
			propertyItem.addKey("JOptWeight.CompactingFactor");
			propertyItem.addKey("CompactingFactor");
			propertyItem.addExpectedValueDataType(doubleType);
			propertyItem.addDescription("JOPt weight for 'CompactingFactor' during the optimization.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			// Range 0..100 with the default 0.0 on the lower bound, so the default is itself in
			// range.
			propertyItem = new PropertyItem("JOptWeight.NodeCompactingFactor", "0.0");
			propertyItem.setCategoryIdent(7);
			propertyItem.addKey("JOptWeight.NodeCompactingFactor");
			propertyItem.addKey("NodeCompactingFactor");
			propertyItem.addExpectedValueDataType(doubleType);
			propertyItem.addRangeDouble(0.0f, 100.0);
			propertyItem.addDescription("JOPt weight for 'NodeCompactingFactor' during the optimization. In case a node is visited in time but not at the beginning of its opening hours a cost is arising the later it is visited.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOptWeight.ZoneCode", "10.0");
			propertyItem.setCategoryIdent(7);
			propertyItem.addKey("JOptWeight.ZoneCode");
			propertyItem.addKey("ZoneCode");
			propertyItem.addExpectedValueDataType(doubleType);
			propertyItem.addDescription("JOPt weight for 'ZoneCode' during the optimization. A higher value results in a higher optimization cost penalty for violating a ZoneCode of a node.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			// A string item with three allowed values, marked hidden and category 10.
			propertyItem = new PropertyItem("JOpt.OptimizationRule", "DAILY");
			propertyItem.setCategoryIdent(10);
			propertyItem.addKey("JOpt.OptimizationRule");
			propertyItem.addKey("OptimizationRule");
			propertyItem.addAllowedValues("DAILY");
			propertyItem.addAllowedValues("WEEKLY");
			propertyItem.addAllowedValues("AUTOBREAKS");
			propertyItem.addExpectedValueDataType(stringType);
			propertyItem.addDescription("DEPRECATED The 'OptimizationRule' during the optimization.");
			propertyItem.setHidden(true);
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			// Two allowed values, default CLOSED. Category 10 but not hidden.
			propertyItem = new PropertyItem("JOpt.RouteType", "CLOSED");
			propertyItem.setCategoryIdent(10);
			propertyItem.addKey("JOpt.RouteType");
			propertyItem.addKey("RouteType");
			propertyItem.addAllowedValues("CLOSED");
			propertyItem.addAllowedValues("OPEN");
			propertyItem.addExpectedValueDataType(stringType);
			propertyItem.addDescription("The 'RouteType' during the optimization.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			// These two locals build the canonical name JOptExitCondition.JOptGenerationCount. The
			// second one is reused later as the default of JOptExitCondition.Type and inside two
			// descriptions, so changing it changes all of those together.
			string validatedPropertyName = "JOptExitCondition";
			string validatedPropertyName2 = "JOptGenerationCount";
			propertyItem = new PropertyItem(new StringBuilder().append(validatedPropertyName).append(".").append(validatedPropertyName2).toString(), "5000");
			propertyItem.setCategoryIdent(5);
			// Built the same way as the name passed to the constructor, so the canonical name is
			// also the first key.
			propertyItem.addKey(new StringBuilder().append(validatedPropertyName).append(".").append(validatedPropertyName2).toString());
			propertyItem.addKey(validatedPropertyName2);
			propertyItem.addKey("GenerationCount");
			propertyItem.addExpectedValueDataType(intType);
			// No int can exceed the upper bound int.MaxValue, so only a negative value can cause a
			// range warning.
			propertyItem.addRangeInt(0, int.MaxValue);
			propertyItem.addDescription("After a certain number of generation JOPT terminates the Optinization");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			// Range 0..1 with the default 1.0 on the upper bound.
			propertyItem = new PropertyItem("JOpt.Algorithm.GE.OnProgressOutPercentage", "1.0");
			propertyItem.setCategoryIdent(4);
			propertyItem.addKey("JOpt.Algorithm.GE.OnProgressOutPercentage");
			propertyItem.addKey("Algorithm.GE.OnProgressOutPercentage");
			propertyItem.addKey("GE.OnProgressOutPercentage");
			propertyItem.addExpectedValueDataType(doubleType);
			propertyItem.addRangeDouble(0.0f, 1.0);
			propertyItem.addDescription("By default the optimization reports an onProgress after 1.0% of progress. Setting this property to 0.1, will causethe optimizer to report at every 0.1% percentage of progress.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOpt.Clustering.MaxDurationUtilization", "80.0");
			propertyItem.setCategoryIdent(3);
			propertyItem.addKey("JOpt.Clustering.MaxDurationUtilization");
			propertyItem.addKey("Clustering.MaxDurationUtilization");
			propertyItem.addKey("MaxDurationUtilization");
			propertyItem.addExpectedValueDataType(intType);
			propertyItem.addDescription("During clustering, cluster refuse accepting new elements above this value.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOpt.Clustering.MaxDistanceUtilization", "200.0");
			propertyItem.setCategoryIdent(3);
			propertyItem.addKey("JOpt.Clustering.MaxDistanceUtilization");
			propertyItem.addKey("Clustering.MaxDistanceUtilization");
			propertyItem.addKey("MaxDistanceUtilization");
			propertyItem.addExpectedValueDataType(intType);
			propertyItem.addDescription("During clustering, cluster refuse accepting new elements above this value.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			// Four keys, down to the bare doUseDistanceDivider, giving the matcher successively
			// shorter spellings.
			propertyItem = new PropertyItem("JOpt.Clustering.JointVisitDuration.doUseDistanceDivider", falseValue);
			propertyItem.setCategoryIdent(3);
			propertyItem.addKey("JOpt.Clustering.JointVisitDuration.doUseDistanceDivider");
			propertyItem.addKey("Clustering.JointVisitDuration.doUseDistanceDivider");
			propertyItem.addKey("JointVisitDuration.doUseDistanceDivider");
			propertyItem.addKey("doUseDistanceDivider");
			propertyItem.addExpectedValueDataType(booleanType);
			propertyItem.addAllowedValues(trueValue);
			propertyItem.addAllowedValues(falseValue);
			propertyItem.addDescription("If true, nodes of a joint visit duration cluster are splitting their distances during clustering construction.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			// The AutoFilter and AutoForceFilter margins come in pairs. Each force variant's short
			// key carries a Force prefix, so the two short keys are different strings.
			propertyItem = new PropertyItem("JOpt.AutoFilter.LateArrivalMargin", "0");
			propertyItem.setCategoryIdent(8);
			propertyItem.addKey("JOpt.AutoFilter.LateArrivalMargin");
			propertyItem.addKey("AutoFilter.LateArrivalMargin");
			propertyItem.addKey("LateArrivalMargin");
			propertyItem.addExpectedValueDataType(intType);
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOpt.AutoForceFilter.LateArrivalMargin", "0");
			propertyItem.setCategoryIdent(8);
			propertyItem.addKey("JOpt.AutoForceFilter.LateArrivalMargin");
			propertyItem.addKey("AutoForceFilter.LateArrivalMargin");
			propertyItem.addKey("ForceLateArrivalMargin");
			propertyItem.addExpectedValueDataType(intType);
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOpt.AutoFilter.EarlyArrivalMargin", "0");
			propertyItem.setCategoryIdent(8);
			propertyItem.addKey("JOpt.AutoFilter.EarlyArrivalMargin");
			propertyItem.addKey("AutoFilter.EarlyArrivalMargin");
			propertyItem.addKey("EarlyArrivalMargin");
			propertyItem.addExpectedValueDataType(intType);
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOpt.AutoForceFilter.EarlyArrivalMargin", "0");
			propertyItem.setCategoryIdent(8);
			propertyItem.addKey("JOpt.AutoForceFilter.EarlyArrivalMargin");
			propertyItem.addKey("AutoForceFilter.EarlyArrivalMargin");
			propertyItem.addKey("ForceEarlyArrivalMargin");
			propertyItem.addExpectedValueDataType(intType);
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOpt.AutoFilter.WorkingHoursExceedMargin", "0");
			propertyItem.setCategoryIdent(8);
			propertyItem.addKey("JOpt.AutoFilter.WorkingHoursExceedMargin");
			propertyItem.addKey("AutoFilter.WorkingHoursExceedMargin");
			propertyItem.addKey("WorkingHoursExceedMargin");
			propertyItem.addExpectedValueDataType(intType);
			propertyItem.addDescription("Margin for overtime in seconds");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			// Category 11 is used only on the two PillarDropper entries. It is not 10, so both
			// count as active.
			propertyItem = new PropertyItem("JOpt.PillarDropper.AllowRescheduleWorkingHoursExceeded", trueValue);
			propertyItem.setCategoryIdent(11);
			propertyItem.addKey("JOpt.PillarDropper.AllowRescheduleWorkingHoursExceeded");
			propertyItem.addKey("PillarDropper.AllowRescheduleWorkingHoursExceeded");
			propertyItem.addKey("AllowRescheduleWorkingHoursExceeded");
			propertyItem.addExpectedValueDataType(booleanType);
			propertyItem.addAllowedValues(trueValue);
			propertyItem.addAllowedValues(falseValue);
			propertyItem.addDescription("An injection of a pillar can cause overtime of rescheduled elements on a route. If false, only the acceptable overtime is accepted.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOpt.PillarDropper.AllowRescheduleMaximalRouteDistanceExceeded", trueValue);
			propertyItem.setCategoryIdent(11);
			propertyItem.addKey("JOpt.PillarDropper.AllowRescheduleMaximalRouteDistanceExceeded");
			propertyItem.addKey("PillarDropper.AllowRescheduleMaximalRouteDistanceExceeded");
			propertyItem.addKey("AllowRescheduleMaximalRouteDistanceExceeded");
			propertyItem.addExpectedValueDataType(booleanType);
			propertyItem.addAllowedValues(trueValue);
			propertyItem.addAllowedValues(falseValue);
			propertyItem.addDescription("An injection of a pillar can cause overdistance of rescheduled elements on a route. If false, only the acceptable overtime is accepted.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOpt.AutoForceFilter.WorkingHoursExceedMargin", "0");
			propertyItem.setCategoryIdent(8);
			propertyItem.addKey("JOpt.AutoForceFilter.WorkingHoursExceedMargin");
			propertyItem.addKey("AutoForceFilter.WorkingHoursExceedMargin");
			propertyItem.addKey("ForceWorkingHoursExceedMargin");
			propertyItem.addExpectedValueDataType(intType);
			propertyItem.addDescription("Margin for AutoForceFilter overtime in seconds");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOpt.AutoFilter.RouteDistanceExceedMargin", "0");
			propertyItem.setCategoryIdent(8);
			propertyItem.addKey("JOpt.AutoFilter.RouteDistanceExceedMargin");
			propertyItem.addKey("AutoFilter.RouteDistanceExceedMargin");
			propertyItem.addKey("RouteDistanceExceedMargin");
			propertyItem.addExpectedValueDataType(intType);
			propertyItem.addDescription("Margin for overdistance in meter");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOpt.AutoForceFilter.RouteDistanceExceedMargin", "0");
			propertyItem.setCategoryIdent(8);
			propertyItem.addKey("JOpt.AutoForceFilter.RouteDistanceExceedMargin");
			propertyItem.addKey("AutoForceFilter.RouteDistanceExceedMargin");
			propertyItem.addKey("ForceRouteDistanceExceedMargin");
			propertyItem.addExpectedValueDataType(intType);
			propertyItem.addDescription("Margin for AutoForceFilter overdistance in meter");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			// Switch for the selective AutoFilter. No relation rule here ties the per-violation
			// switches below to it; each is a separate boolean item.
			propertyItem = new PropertyItem("JOpt.SelectiveAutoFilter", falseValue);
			propertyItem.setCategoryIdent(8);
			propertyItem.addKey("JOpt.SelectiveAutoFilter");
			propertyItem.addKey("SelectiveAutoFilter");
			propertyItem.addExpectedValueDataType(booleanType);
			propertyItem.addAllowedValues(trueValue);
			propertyItem.addAllowedValues(falseValue);
			propertyItem.addDescription("Turns on or off the selective AutoFilter. The selective AutoFilter is able to sort out nodes that are violating the optimization to often. In addition to this property the desired violations that should be considered need to be defined.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			// Each selective filter switch has three keys, but the shortest one starts with
			// Filter. on some and AutoFilter. on others.
			propertyItem = new PropertyItem("JOpt.SelectiveAutoFilter.TimeWindow.Early", falseValue);
			propertyItem.setCategoryIdent(8);
			propertyItem.addKey("JOpt.SelectiveAutoFilter.TimeWindow.Early");
			propertyItem.addKey("SelectiveAutoFilter.TimeWindow.Early");
			propertyItem.addKey("Filter.TimeWindow.Early");
			propertyItem.addExpectedValueDataType(booleanType);
			propertyItem.addAllowedValues(trueValue);
			propertyItem.addAllowedValues(falseValue);
			propertyItem.addDescription("Nodes that are visited to early in too many optimization steps are filtered out.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOpt.SelectiveAutoFilter.TimeWindow.Late", falseValue);
			propertyItem.setCategoryIdent(8);
			propertyItem.addKey("JOpt.SelectiveAutoFilter.TimeWindow.Late");
			propertyItem.addKey("SelectiveAutoFilter.TimeWindow.Late");
			propertyItem.addKey("Filter.TimeWindow.Late");
			propertyItem.addExpectedValueDataType(booleanType);
			propertyItem.addAllowedValues(trueValue);
			propertyItem.addAllowedValues(falseValue);
			propertyItem.addDescription("Nodes that are visited to late in too many optimization steps are filtered out.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOpt.SelectiveAutoFilter.DoubleBooking", falseValue);
			propertyItem.setCategoryIdent(8);
			propertyItem.addKey("JOpt.SelectiveAutoFilter.DoubleBooking");
			propertyItem.addKey("SelectiveAutoFilter.DoubleBooking");
			propertyItem.addKey("Filter.DoubleBooking");
			propertyItem.addExpectedValueDataType(booleanType);
			propertyItem.addAllowedValues(trueValue);
			propertyItem.addAllowedValues(falseValue);
			propertyItem.addDescription("Nodes that are potentially double booked in to many optimization steps are filtered out.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOpt.SelectiveAutoFilter.ResourceMismatch", falseValue);
			propertyItem.setCategoryIdent(8);
			propertyItem.addKey("JOpt.SelectiveAutoFilter.ResourceMismatch");
			propertyItem.addKey("SelectiveAutoFilter.ResourceMismatch");
			propertyItem.addKey("AutoFilter.ResourceMismatch");
			propertyItem.addExpectedValueDataType(booleanType);
			propertyItem.addAllowedValues(trueValue);
			propertyItem.addAllowedValues(falseValue);
			propertyItem.addDescription("Nodes that are visited to often by wrong resources (either prefered or mandatory) are filtered out.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOpt.SelectiveAutoFilter.NodeType", falseValue);
			propertyItem.setCategoryIdent(8);
			propertyItem.addKey("JOpt.SelectiveAutoFilter.NodeType");
			propertyItem.addKey("SelectiveAutoFilter.NodeType");
			propertyItem.addKey("AutoFilter.NodeType");
			propertyItem.addExpectedValueDataType(booleanType);
			propertyItem.addAllowedValues(trueValue);
			propertyItem.addAllowedValues(falseValue);
			propertyItem.addDescription("Nodes that are visited by the worng type of resource are filtered out.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOpt.SelectiveAutoFilter.RelationShip", falseValue);
			propertyItem.setCategoryIdent(8);
			propertyItem.addKey("JOpt.SelectiveAutoFilter.RelationShip");
			propertyItem.addKey("SelectiveAutoFilter.RelationShip");
			propertyItem.addKey("AutoFilter.RelationShip");
			propertyItem.addExpectedValueDataType(booleanType);
			propertyItem.addAllowedValues(trueValue);
			propertyItem.addAllowedValues(falseValue);
			propertyItem.addDescription("Nodes that have wrong relations to other nodes.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOpt.SelectiveAutoFilter.CapacityOverload", falseValue);
			propertyItem.setCategoryIdent(8);
			propertyItem.addKey("JOpt.SelectiveAutoFilter.CapacityOverload");
			propertyItem.addKey("SelectiveAutoFilter.CapacityOverload");
			propertyItem.addKey("AutoFilter.CapacityOverload");
			propertyItem.addExpectedValueDataType(booleanType);
			propertyItem.addAllowedValues(trueValue);
			propertyItem.addAllowedValues(falseValue);
			propertyItem.addDescription("Nodes that are causing an overload of the resources are filtered out.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOpt.SelectiveAutoFilter.WorkingHoursExceeded", falseValue);
			propertyItem.setCategoryIdent(8);
			propertyItem.addKey("JOpt.SelectiveAutoFilter.WorkingHoursExceeded");
			propertyItem.addKey("SelectiveAutoFilter.WorkingHoursExceeded");
			propertyItem.addKey("AutoFilter.WorkingHoursExceeded");
			propertyItem.addExpectedValueDataType(booleanType);
			propertyItem.addAllowedValues(trueValue);
			propertyItem.addAllowedValues(falseValue);
			propertyItem.addDescription("Nodes that are causing a working hours exceedance of a resource are filtered out.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOpt.SelectiveAutoFilter.MaximalRouteDistanceExceeded", falseValue);
			propertyItem.setCategoryIdent(8);
			propertyItem.addKey("JOpt.SelectiveAutoFilter.MaximalRouteDistanceExceeded");
			propertyItem.addKey("SelectiveAutoFilter.MaximalRouteDistanceExceeded");
			propertyItem.addKey("AutoFilter.MaximalRouteDistanceExceeded");
			propertyItem.addExpectedValueDataType(booleanType);
			propertyItem.addAllowedValues(trueValue);
			propertyItem.addAllowedValues(falseValue);
			propertyItem.addDescription("Nodes that are causing the maximal allowed route distace to be exceeded are filtered out.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOpt.SelectiveAutoFilter.AfterEndAnchor", falseValue);
			propertyItem.setCategoryIdent(8);
			propertyItem.addKey("JOpt.SelectiveAutoFilter.AfterEndAnchor");
			propertyItem.addKey("SelectiveAutoFilter.AfterEndAnchor");
			propertyItem.addKey("AutoFilter.AfterEndAnchor");
			propertyItem.addExpectedValueDataType(booleanType);
			propertyItem.addAllowedValues(trueValue);
			propertyItem.addAllowedValues(falseValue);
			propertyItem.addDescription("Nodes which are positioned after an end anchor are filtered out.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			// Range 1..int.MaxValue, so zero and negatives are out of range. The default is 4.
			propertyItem = new PropertyItem("JOpt.NumCPUCores", "4");
			propertyItem.setCategoryIdent(2);
			propertyItem.addKey("JOpt.NumCPUCores");
			propertyItem.addKey("NumCPUCores");
			propertyItem.addKey("CPUCores");
			propertyItem.addExpectedValueDataType(intType);
			propertyItem.addRangeInt(1, int.MaxValue);
			propertyItem.addDescription("NumCPUCores defines the number of cores JOPT will use.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			// A hidden int with no range or description.
			propertyItem = new PropertyItem("JOpt.FuzzyDemand", "0");
			propertyItem.setCategoryIdent(2);
			propertyItem.addKey("JOpt.FuzzyDemand");
			propertyItem.addKey("FuzzyDemand");
			propertyItem.addExpectedValueDataType(intType);
			propertyItem.setHidden(true);
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			// The assisted-mode tuning entries from here on are category 10, with int or double
			// tags and no description. The Strict ones further down are also hidden.
			propertyItem = new PropertyItem("JOptAssistedMode.MultidepotMixedFleet.EarlyArrivalTimeTolerance", "0");
			propertyItem.setCategoryIdent(10);
			propertyItem.addKey("JOptAssistedMode.MultidepotMixedFleet.EarlyArrivalTimeTolerance");
			propertyItem.addKey("MultidepotMixedFleet.EarlyArrivalTimeTolerance");
			propertyItem.addExpectedValueDataType(intType);
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOptAssistedMode.MultidepotMixedFleet.LateArrivalTimeTolerance", "0");
			propertyItem.setCategoryIdent(10);
			propertyItem.addKey("JOptAssistedMode.MultidepotMixedFleet.LateArrivalTimeTolerance");
			propertyItem.addKey("MultidepotMixedFleet.LateArrivalTimeTolerance");
			propertyItem.addExpectedValueDataType(intType);
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			// The default is the int.MaxValue text held in validatedPropertyValue.
			propertyItem = new PropertyItem("JOptAssistedMode.MultidepotMixedFleet.NOptLimit", validatedPropertyValue);
			propertyItem.setCategoryIdent(10);
			propertyItem.addKey("JOptAssistedMode.MultidepotMixedFleet.NOptLimit");
			propertyItem.addKey("MultidepotMixedFleet.NOptLimit");
			propertyItem.addExpectedValueDataType(intType);
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOptAssistedMode.MultidepotMixedFleet.Clustering", "0");
			propertyItem.setCategoryIdent(10);
			propertyItem.addKey("JOptAssistedMode.MultidepotMixedFleet.Clustering");
			propertyItem.addKey("MultidepotMixedFleet.Clustering");
			propertyItem.addExpectedValueDataType(intType);
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOptAssistedMode.SingledepotMixedFleetPND.TraceLevel", "0");
			propertyItem.setCategoryIdent(10);
			propertyItem.addKey("JOptAssistedMode.SingledepotMixedFleetPND.TraceLevel");
			propertyItem.addKey("SingledepotMixedFleetPND.TraceLevel");
			propertyItem.addExpectedValueDataType(intType);
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			// Same double 0/1 constraint as LimitedOX: two allowed values plus an int range of
			// 0..1.
			propertyItem = new PropertyItem("JOptAssistedMode.SingledepotMixedFleetPND.EvaluateRoute", "1");
			propertyItem.setCategoryIdent(10);
			propertyItem.addKey("JOptAssistedMode.SingledepotMixedFleetPND.EvaluateRoute");
			propertyItem.addKey("SingledepotMixedFleetPND.EvaluateRoute");
			propertyItem.addAllowedValues("0");
			propertyItem.addAllowedValues("1");
			propertyItem.addExpectedValueDataType(intType);
			propertyItem.addRangeInt(0, 1);
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOptAssistedMode.SingledepotMixedFleetPND.UseNOpt", "1");
			propertyItem.setCategoryIdent(10);
			propertyItem.addKey("JOptAssistedMode.SingledepotMixedFleetPND.UseNOpt");
			propertyItem.addKey("SingledepotMixedFleetPND.UseNOpt");
			propertyItem.addAllowedValues("0");
			propertyItem.addAllowedValues("1");
			propertyItem.addExpectedValueDataType(intType);
			propertyItem.addRangeInt(0, 1);
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			// Range 1..int.MaxValue, so zero counts as too small.
			propertyItem = new PropertyItem("JOptAssistedMode.SingledepotMixedFleetPND.SegmentationRate", "300");
			propertyItem.setCategoryIdent(10);
			propertyItem.addKey("JOptAssistedMode.SingledepotMixedFleetPND.SegmentationRate");
			propertyItem.addKey("SingledepotMixedFleetPND.SegmentationRate");
			propertyItem.addRangeInt(1, int.MaxValue);
			propertyItem.addExpectedValueDataType(intType);
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOptAssistedMode.SingledepotMixedFleetPND.EarlyArrivalTimeTolerance", validatedPropertyValue);
			propertyItem.setCategoryIdent(10);
			propertyItem.addKey("JOptAssistedMode.SingledepotMixedFleetPND.EarlyArrivalTimeTolerance");
			propertyItem.addKey("SingledepotMixedFleetPND.EarlyArrivalTimeTolerance");
			propertyItem.addExpectedValueDataType(intType);
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOptAssistedMode.SingledepotMixedFleetPND.EarlyArrivalTimeToleranceWhenLoaded", "0");
			propertyItem.setCategoryIdent(10);
			propertyItem.addKey("JOptAssistedMode.SingledepotMixedFleetPND.EarlyArrivalTimeToleranceWhenLoaded");
			propertyItem.addKey("SingledepotMixedFleetPND.EarlyArrivalTimeToleranceWhenLoaded");
			propertyItem.addExpectedValueDataType(intType);
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOptAssistedMode.SingledepotMixedFleetPND.LateArrivalTimeTolerance", "0");
			propertyItem.setCategoryIdent(10);
			propertyItem.addKey("JOptAssistedMode.SingledepotMixedFleetPND.LateArrivalTimeTolerance");
			propertyItem.addKey("SingledepotMixedFleetPND.LateArrivalTimeTolerance");
			propertyItem.addExpectedValueDataType(intType);
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOptAssistedMode.SingledepotMixedFleetPND.CapacityTolerance", "0");
			propertyItem.setCategoryIdent(10);
			propertyItem.addKey("JOptAssistedMode.SingledepotMixedFleetPND.CapacityTolerance");
			propertyItem.addKey("SingledepotMixedFleetPND.CapacityTolerance");
			propertyItem.addExpectedValueDataType(intType);
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOptAssistedMode.SingledepotMixedFleetPND.MaxTimeTolerance", "0");
			propertyItem.setCategoryIdent(10);
			propertyItem.addKey("JOptAssistedMode.SingledepotMixedFleetPND.MaxTimeTolerance");
			propertyItem.addKey("SingledepotMixedFleetPND.MaxTimeTolerance");
			propertyItem.addExpectedValueDataType(intType);
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOptAssistedMode.SingledepotMixedFleet.TraceLevel", "0");
			propertyItem.setCategoryIdent(10);
			propertyItem.addKey("JOptAssistedMode.SingledepotMixedFleet.TraceLevel");
			propertyItem.addKey("SingledepotMixedFleet.TraceLevel");
			propertyItem.addExpectedValueDataType(intType);
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			// A double-typed cutoff distance with default 0.0. The Strict variants further down
			// repeat this shape and are also hidden.
			propertyItem = new PropertyItem("JOptAssistedMode.SingledepotMixedFleet.CutoffDistance", "0.0");
			propertyItem.setCategoryIdent(10);
			propertyItem.addKey("JOptAssistedMode.SingledepotMixedFleet.CutoffDistance");
			propertyItem.addKey("SingledepotMixedFleet.CutoffDistance");
			propertyItem.addExpectedValueDataType(doubleType);
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOptAssistedMode.SingledepotMixedFleet.EarlyArrivalTimeTolerance", "0");
			propertyItem.setCategoryIdent(10);
			propertyItem.addKey("JOptAssistedMode.SingledepotMixedFleet.EarlyArrivalTimeTolerance");
			propertyItem.addKey("SingledepotMixedFleet.EarlyArrivalTimeTolerance");
			propertyItem.addExpectedValueDataType(intType);
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOptAssistedMode.SingledepotMixedFleet.LateArrivalTimeTolerance", "0");
			propertyItem.setCategoryIdent(10);
			propertyItem.addKey("JOptAssistedMode.SingledepotMixedFleet.LateArrivalTimeTolerance");
			propertyItem.addKey("SingledepotMixedFleet.LateArrivalTimeTolerance");
			propertyItem.addExpectedValueDataType(intType);
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOptAssistedMode.SingledepotMixedFleet.NOptLimit", validatedPropertyValue);
			propertyItem.setCategoryIdent(10);
			propertyItem.addKey("JOptAssistedMode.SingledepotMixedFleet.NOptLimit");
			propertyItem.addKey("SingledepotMixedFleet.NOptLimit");
			propertyItem.addExpectedValueDataType(intType);
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			// The Strict multidepot block repeats the non-strict tolerances, NOptLimit and trace
			// level, each set hidden.
			propertyItem = new PropertyItem("JOptAssistedMode.StrictMultidepotMixedFleet.EarlyArrivalTimeTolerance", "0");
			propertyItem.setCategoryIdent(10);
			propertyItem.addKey("JOptAssistedMode.StrictMultidepotMixedFleet.EarlyArrivalTimeTolerance");
			propertyItem.addKey("StrictMultidepotMixedFleet.EarlyArrivalTimeTolerance");
			propertyItem.addExpectedValueDataType(intType);
			propertyItem.setHidden(true);
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOptAssistedMode.StrictMultidepotMixedFleet.LateArrivalTimeTolerance", "0");
			propertyItem.setCategoryIdent(10);
			propertyItem.addKey("JOptAssistedMode.StrictMultidepotMixedFleet.LateArrivalTimeTolerance");
			propertyItem.addKey("StrictMultidepotMixedFleet.LateArrivalTimeTolerance");
			propertyItem.addExpectedValueDataType(intType);
			propertyItem.setHidden(true);
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOptAssistedMode.StrictMultidepotMixedFleet.NOptLimit", validatedPropertyValue);
			propertyItem.setCategoryIdent(10);
			propertyItem.addKey("JOptAssistedMode.StrictMultidepotMixedFleet.NOptLimit");
			propertyItem.addKey("StrictMultidepotMixedFleet.NOptLimit");
			propertyItem.addExpectedValueDataType(intType);
			propertyItem.setHidden(true);
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOptAssistedMode.StrictMultidepotMixedFleet.TraceLevel", "0");
			propertyItem.setCategoryIdent(10);
			propertyItem.addKey("JOptAssistedMode.StrictMultidepotMixedFleet.TraceLevel");
			propertyItem.addKey("StrictMultidepotMixedFleet.TraceLevel");
			propertyItem.addExpectedValueDataType(intType);
			propertyItem.setHidden(true);
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOptAssistedMode.StrictSingledepotMixedFleet.CutoffDistance", "0.0");
			propertyItem.setCategoryIdent(10);
			propertyItem.addKey("JOptAssistedMode.StrictSingledepotMixedFleet.CutoffDistance");
			propertyItem.addKey("StrictSingledepotMixedFleet.CutoffDistance");
			propertyItem.addExpectedValueDataType(doubleType);
			propertyItem.setHidden(true);
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOptAssistedMode.StrictSingledepotMixedFleet.EarlyArrivalTimeTolerance", "0");
			propertyItem.setCategoryIdent(10);
			propertyItem.addKey("JOptAssistedMode.StrictSingledepotMixedFleet.EarlyArrivalTimeTolerance");
			propertyItem.addKey("StrictSingledepotMixedFleet.EarlyArrivalTimeTolerance");
			propertyItem.addExpectedValueDataType(intType);
			propertyItem.setHidden(true);
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOptAssistedMode.StrictSingledepotMixedFleet.LateArrivalTimeTolerance", "0");
			propertyItem.setCategoryIdent(10);
			propertyItem.addKey("JOptAssistedMode.StrictSingledepotMixedFleet.LateArrivalTimeTolerance");
			propertyItem.addKey("StrictSingledepotMixedFleet.LateArrivalTimeTolerance");
			propertyItem.addExpectedValueDataType(intType);
			propertyItem.setHidden(true);
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOptAssistedMode.StrictMultidepotMixedFleet.CutoffDistance", "0.0");
			propertyItem.setCategoryIdent(10);
			propertyItem.addKey("JOptAssistedMode.StrictMultidepotMixedFleet.CutoffDistance");
			propertyItem.addKey("StrictMultidepotMixedFleet.CutoffDistance");
			propertyItem.addExpectedValueDataType(doubleType);
			propertyItem.setHidden(true);
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			// Range 0..1 with default 0.1.
			propertyItem = new PropertyItem("JOpt.Algorithm.PreOptimization.SA.Ratio", "0.1");
			propertyItem.setCategoryIdent(10);
			propertyItem.addKey("JOpt.Algorithm.PreOptimization.SA.Ratio");
			propertyItem.addKey("Algorithm.PreOptimization.SA.Ratio");
			propertyItem.addKey("SA.Ratio");
			propertyItem.addExpectedValueDataType(doubleType);
			propertyItem.addRangeDouble(0.0f, 1.0);
			propertyItem.addDescription("SA.Ratio defines the number of individuums that are obtained from simulated annealing in percent from the total number of individuums.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			// Same 0..1 range and default 1.0 as the GE progress entry registered earlier.
			propertyItem = new PropertyItem("JOpt.Algorithm.PreOptimization.SA.OnProgressOutPercentage", "1.0");
			propertyItem.setCategoryIdent(4);
			propertyItem.addKey("JOpt.Algorithm.PreOptimization.SA.OnProgressOutPercentage");
			propertyItem.addKey("Algorithm.PreOptimization.SA.OnProgressOutPercentage");
			propertyItem.addKey("SA.OnProgressOutPercentage");
			propertyItem.addExpectedValueDataType(doubleType);
			propertyItem.addRangeDouble(0.0f, 1.0);
			propertyItem.addDescription("By default the optimization reports an onProgress after 1.0% of progress. Setting this property to 0.1, will causethe optimizer to report at every 0.1% percentage of progress.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			// Default 150000 within the range 0..int.MaxValue.
			propertyItem = new PropertyItem("JOpt.Algorithm.PreOptimization.SA.NumIterations", "150000");
			propertyItem.setCategoryIdent(4);
			propertyItem.addKey("JOpt.Algorithm.PreOptimization.SA.NumIterations");
			propertyItem.addKey("Algorithm.PreOptimization.SA.NumIterations");
			propertyItem.addKey("SA.NumIterations");
			propertyItem.addExpectedValueDataType(intType);
			propertyItem.addRangeInt(0, int.MaxValue);
			propertyItem.addDescription("SA.NumIterations defines the number of iterations for simulated annealing.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			// Four keys, the last being 2Opt.Threshold. The JOptSmoothing.2Opt item further down
			// registers the bare key 2Opt, which is a different string.
			propertyItem = new PropertyItem("JOpt.Algorithm.Operator.2Opt.Threshold", "10");
			propertyItem.setCategoryIdent(4);
			propertyItem.addKey("JOpt.Algorithm.Operator.2Opt.Threshold");
			propertyItem.addKey("Algorithm.Operator.2Opt.Threshold");
			propertyItem.addKey("Operator.2Opt.Threshold");
			propertyItem.addKey("2Opt.Threshold");
			propertyItem.addExpectedValueDataType(intType);
			propertyItem.addRangeInt(0, int.MaxValue);
			propertyItem.addDescription("Defines the threshold for the 2Opt Operator. As the 2Opt Operator is quite performance hungry, the numberof elements that are invoked in a common execution is limited to the 'Threshold'. A higher value, is that the default of value of 10 is beneficial in problems where the average number of nodes in a route is high. For example, a lot of nodes with short durations and short driving times.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOpt.Algorithm.Operator.RequireHoursOverlap", trueValue);
			propertyItem.setCategoryIdent(4);
			propertyItem.addKey("JOpt.Algorithm.Operator.RequireHoursOverlap");
			propertyItem.addKey("Algorithm.Operator.RequireHoursOverlap");
			propertyItem.addKey("Operator.RequireHoursOverlap");
			propertyItem.addExpectedValueDataType(booleanType);
			propertyItem.addAllowedValues(trueValue);
			propertyItem.addAllowedValues(falseValue);
			propertyItem.addDescription("Operators only allow moves of nodes to different resources, if the workinghours of the target resource and the opening hours of the nodes is overlapping.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			// The doForceReselect booleans go with the numReselects ints below, but no relation
			// rule links them here.
			propertyItem = new PropertyItem("JOpt.Algorithm.Operator.SA.doForceReselect", falseValue);
			propertyItem.setCategoryIdent(4);
			propertyItem.addKey("JOpt.Algorithm.Operator.SA.doForceReselect");
			propertyItem.addKey("Algorithm.Operator.SA.doForceReselect");
			propertyItem.addKey("Operator.SA.doForceReselect");
			propertyItem.addExpectedValueDataType(booleanType);
			propertyItem.addAllowedValues(trueValue);
			propertyItem.addAllowedValues(falseValue);
			propertyItem.addDescription("True: If an operator during SA phase does not modify an existing solution another operator will be selected additionally. ");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			// The reselect counts have different caps: SA allows 0..100 with default 5, GE allows
			// 0..20 with default 3.
			propertyItem = new PropertyItem("JOpt.Algorithm.Operator.SA.numReselects", "5");
			propertyItem.setCategoryIdent(4);
			propertyItem.addKey("JOpt.Algorithm.Operator.SA.numReselects");
			propertyItem.addKey("Algorithm.Operator.SA.numReselects");
			propertyItem.addKey("Operator.SA.numReselects");
			propertyItem.addExpectedValueDataType(intType);
			propertyItem.addRangeInt(0, 100);
			propertyItem.addDescription("Number of operator reselects (if reselect is allowed) during SA phase.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOpt.Algorithm.Operator.GE.doForceReselect", falseValue);
			propertyItem.setCategoryIdent(4);
			propertyItem.addKey("JOpt.Algorithm.Operator.GE.doForceReselect");
			propertyItem.addKey("Algorithm.Operator.GE.doForceReselect");
			propertyItem.addKey("Operator.GE.doForceReselect");
			propertyItem.addExpectedValueDataType(booleanType);
			propertyItem.addAllowedValues(trueValue);
			propertyItem.addAllowedValues(falseValue);
			propertyItem.addDescription("True: If an operator during GE phase does not modify an existing solution another operator will be selected additionally. ");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOpt.Algorithm.Operator.GE.numReselects", "3");
			propertyItem.setCategoryIdent(4);
			propertyItem.addKey("JOpt.Algorithm.Operator.GE.numReselects");
			propertyItem.addKey("Algorithm.Operator.GE.numReselects");
			propertyItem.addKey("Operator.GE.numReselects");
			propertyItem.addExpectedValueDataType(intType);
			propertyItem.addRangeInt(0, 20);
			propertyItem.addDescription("Number of operator reselects (if reselect is allowed) during GE phase.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			// Five keys, down to the bare StartingTemperature. The lower bound 0.1 keeps zero out
			// of range, and the upper bound is int.MaxValue written as a double.
			propertyItem = new PropertyItem("JOpt.Algorithm.PreOptimization.SA.StartingTemperature", "10.0");
			propertyItem.setCategoryIdent(4);
			propertyItem.addKey("JOpt.Algorithm.PreOptimization.SA.StartingTemperature");
			propertyItem.addKey("Algorithm.PreOptimization.SA.StartingTemperature");
			propertyItem.addKey("PreOptimization.SA.StartingTemperature");
			propertyItem.addKey("SA.StartingTemperature");
			propertyItem.addKey("StartingTemperature");
			propertyItem.addExpectedValueDataType(doubleType);
			propertyItem.addRangeDouble(0.1, 2147483647.0);
			propertyItem.addDescription("SA.StartingTemperature defines the starting temperature for simulated annealing.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			// The default 0.1 equals the lower bound, so the default is in range.
			propertyItem = new PropertyItem("JOpt.Algorithm.PreOptimization.SA.StartingTemperatureLoadedSnapshot", "0.1");
			propertyItem.setCategoryIdent(4);
			propertyItem.addKey("JOpt.Algorithm.PreOptimization.SA.StartingTemperatureLoadedSnapshot");
			propertyItem.addKey("Algorithm.PreOptimization.SA.StartingTemperatureLoadedSnapshot");
			propertyItem.addKey("PreOptimization.SA.StartingTemperatureLoadedSnapshot");
			propertyItem.addKey("SA.StartingTemperatureLoadedSnapshot");
			propertyItem.addKey("StartingTemperatureLoadedSnapshot");
			propertyItem.addExpectedValueDataType(doubleType);
			propertyItem.addRangeDouble(0.1, 2147483647.0);
			propertyItem.addDescription("SA.StartingTemperatureLoadedSnapshot defines the starting temperature for simulated annealing after snapshot loading.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			// Range 1e-10..0.999999999999 excludes both 0 and 1. The default 0.999985 lies inside
			// it.
			propertyItem = new PropertyItem("JOpt.Algorithm.PreOptimization.SA.CoolingRate", "0.999985");
			propertyItem.setCategoryIdent(4);
			propertyItem.addKey("JOpt.Algorithm.PreOptimization.SA.CoolingRate");
			propertyItem.addKey("Algorithm.PreOptimization.SA.CoolingRate");
			propertyItem.addKey("PreOptimization.SA.CoolingRate");
			propertyItem.addKey("SA.CoolingRate");
			propertyItem.addKey("CoolingRate");
			propertyItem.addExpectedValueDataType(doubleType);
			propertyItem.addRangeDouble(1.0E-10, 0.999999999999);
			propertyItem.addDescription("SA.CoolingRate defines the cooling of simulated annealing after each iteration.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			// Main AutoFilter switch, default FALSE. The options below are separate items under
			// JOpt.AutoFilter.*, each with its own default.
			propertyItem = new PropertyItem("JOpt.AutoFilter", falseValue);
			propertyItem.setCategoryIdent(8);
			propertyItem.addKey("JOpt.AutoFilter");
			propertyItem.addKey("AutoFilter");
			propertyItem.addExpectedValueDataType(booleanType);
			propertyItem.addAllowedValues(trueValue);
			propertyItem.addAllowedValues(falseValue);
			propertyItem.addDescription("Turns on or off the AutoFilter. The AutoFilter is able to sort out nodes that are violating the optimization too often.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOpt.AutoFilter.useStrictFilterOnLastExecution", trueValue);
			propertyItem.setCategoryIdent(8);
			propertyItem.addKey("JOpt.AutoFilter.useStrictFilterOnLastExecution");
			propertyItem.addKey("JOpt.useStrictFilterOnLastExecution");
			propertyItem.addKey("useStrictFilterOnLastExecution");
			propertyItem.addExpectedValueDataType(booleanType);
			propertyItem.addAllowedValues(trueValue);
			propertyItem.addAllowedValues(falseValue);
			propertyItem.addDescription("Enables the strict mode for the last execution of the autoFilter.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOpt.AutoFilter.usePostOptimizationAfterStrictFiltering", trueValue);
			propertyItem.setCategoryIdent(8);
			propertyItem.addKey("JOpt.AutoFilter.usePostOptimizationAfterStrictFiltering");
			propertyItem.addKey("JOpt.usePostOptimizationAfterStrictFiltering");
			propertyItem.addKey("usePostOptimizationAfterStrictFiltering");
			propertyItem.addExpectedValueDataType(booleanType);
			propertyItem.addAllowedValues(trueValue);
			propertyItem.addAllowedValues(falseValue);
			propertyItem.addDescription("When false, jumps to the end of the currently running optimization algorithm after strict filtering.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOpt.AutoFilter.canDisableNodeProtection", trueValue);
			propertyItem.setCategoryIdent(8);
			propertyItem.addKey("JOpt.AutoFilter.canDisableNodeProtection");
			propertyItem.addKey("JOpt.canDisableNodeProtection");
			propertyItem.addKey("canDisableNodeProtection");
			propertyItem.addExpectedValueDataType(booleanType);
			propertyItem.addAllowedValues(trueValue);
			propertyItem.addAllowedValues(falseValue);
			propertyItem.addDescription("The AutoFitler is allowed to remove the AutoFilterProtection of the nodes after the number of protected exectuios is reached.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOpt.AutoFilter.tryAvoidSplittingJoinedClusters", falseValue);
			propertyItem.setCategoryIdent(8);
			propertyItem.addKey("JOpt.AutoFilter.tryAvoidSplittingJoinedClusters");
			propertyItem.addKey("AutoFilter.tryAvoidSplittingJoinedClusters");
			propertyItem.addKey("tryAvoidSplittingJoinedClusters");
			propertyItem.addExpectedValueDataType(booleanType);
			propertyItem.addAllowedValues(trueValue);
			propertyItem.addAllowedValues(falseValue);
			propertyItem.addDescription("The AutoFilter will try to keep nodes that are marked with joined visit duration, and part of a cluster, in the Optimization.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOpt.AutoFilter.tryGracefulNodeFiltering", trueValue);
			propertyItem.setCategoryIdent(8);
			propertyItem.addKey("JOpt.AutoFilter.tryGracefulNodeFiltering");
			propertyItem.addKey("AutoFilter.tryGracefulNodeFiltering");
			propertyItem.addKey("tryGracefulNodeFiltering");
			propertyItem.addExpectedValueDataType(booleanType);
			propertyItem.addAllowedValues(trueValue);
			propertyItem.addAllowedValues(falseValue);
			propertyItem.addDescription("After finding nodes to be filtered, the AutoFilter checks if already unassigning a subset is sufficient to solve a violation => this way, the number of nodes getting unassigned can be reduced.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOpt.AutoFilter.beforeFilteringResult", falseValue);
			propertyItem.setCategoryIdent(8);
			propertyItem.addKey("JOpt.AutoFilter.beforeFilteringResult");
			propertyItem.addKey("AutoFilter.beforeFilteringResult");
			propertyItem.addKey("beforeFilteringResult");
			propertyItem.addExpectedValueDataType(booleanType);
			propertyItem.addAllowedValues(trueValue);
			propertyItem.addAllowedValues(falseValue);
			propertyItem.addDescription("Throw a result before attempting to filter nodes.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOpt.AutoFilter.afterFilteringResult", falseValue);
			propertyItem.setCategoryIdent(8);
			propertyItem.addKey("JOpt.AutoFilter.afterFilteringResult");
			propertyItem.addKey("AutoFilter.afterFilteringResult");
			propertyItem.addKey("afterFilteringResult");
			propertyItem.addExpectedValueDataType(booleanType);
			propertyItem.addAllowedValues(trueValue);
			propertyItem.addAllowedValues(falseValue);
			propertyItem.addDescription("Throw a result after filtering nodes.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			// Int type with no range, default 5.
			propertyItem = new PropertyItem("JOpt.AutoFilter.collectivePenalization.maxImportance", "5");
			propertyItem.setCategoryIdent(8);
			propertyItem.addKey("JOpt.AutoFilter.collectivePenalization.maxImportance");
			propertyItem.addKey("AutoFilter.collectivePenalization.maxImportance");
			propertyItem.addKey("collectivePenalization.maxImportance");
			propertyItem.addExpectedValueDataType(intType);
			propertyItem.addDescription("In case of WorkingHours Exceedanceand MaxDistance Exceedance, all nodes of a route can be penalized, which leads to a higher probability of not being assigned. For nodes with Importance above collectivePenalization.maxImportance this penalty is not added..");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOpt.CostAssessment.suppressInactiveFinalizedRouteCosts", trueValue);
			propertyItem.setCategoryIdent(2);
			propertyItem.addKey("JOpt.CostAssessment.suppressInactiveFinalizedRouteCosts");
			propertyItem.addKey("CostAssessment.suppressInactiveFinalizedRouteCosts");
			propertyItem.addKey("suppressInactiveFinalizedRouteCosts");
			propertyItem.addExpectedValueDataType(booleanType);
			propertyItem.addAllowedValues(trueValue);
			propertyItem.addAllowedValues(falseValue);
			propertyItem.addDescription("Finalized/Inactive route-costs (only for restrictions on route and node level) does not account to the global total entity cost if true.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOpt.CostAssessment.useAverageCost", falseValue);
			propertyItem.setCategoryIdent(2);
			propertyItem.addKey("JOpt.CostAssessment.useAverageCost");
			propertyItem.addKey("CostAssessment.useAverageCost");
			propertyItem.addKey("useAverageCost");
			propertyItem.addExpectedValueDataType(booleanType);
			propertyItem.addAllowedValues(trueValue);
			propertyItem.addAllowedValues(falseValue);
			propertyItem.addDescription("The fitness cost of the Optimization is based on the average cost of all routes, instead of the sum if true.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			// Category 8 although its key sits under JOpt.Algorithm. The category, not the key
			// prefix, is what isActiveProperty checks.
			propertyItem = new PropertyItem("JOpt.Algorithm.tryUseCluster2Opt", falseValue);
			propertyItem.setCategoryIdent(8);
			propertyItem.addKey("JOpt.Algorithm.tryUseCluster2Opt");
			propertyItem.addKey("Algorithm.tryUseCluster2Opt");
			propertyItem.addKey("tryUseCluster2Opt");
			propertyItem.addExpectedValueDataType(booleanType);
			propertyItem.addAllowedValues(trueValue);
			propertyItem.addAllowedValues(falseValue);
			propertyItem.addDescription("In case joined-visit-nodes are in use, a special cluster2Opt Algorithm can be used. This algorithm gives better results but uses comparable high computational effort. However, if no joined-visit-nodes are present this Operator is deactivated automatically.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOpt.Clustering.ResourceSplitValue", "30");
			propertyItem.setCategoryIdent(3);
			propertyItem.addKey("JOpt.Clustering.ResourceSplitValue");
			propertyItem.addKey("Clustering.ResourceSplitValue");
			propertyItem.addKey("ResourceSplitValue");
			propertyItem.addExpectedValueDataType(intType);
			propertyItem.addDescription("The split value defines the maximal number of resources that can be part of a single cluster during the clustering construction. This number should be as high as possible (default 30). If the clustering seems to be stuck, this number should be reduced (>0).");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOpt.Clustering.ResourceDutyHoursSplitValue", "10");
			propertyItem.setCategoryIdent(3);
			propertyItem.addKey("JOpt.Clustering.ResourceDutyHoursSplitValue");
			propertyItem.addKey("Clustering.ResourceDutyHoursSplitValue");
			propertyItem.addKey("ResourceDutyHoursSplitValue");
			propertyItem.addExpectedValueDataType(intType);
			propertyItem.addDescription("The split value defines the maximal number of dutyhours that can be part of a single deputy resource inside a cluster during the clustering construction. This number should be as high as possible (default 10). If the clustering seems to be stuck, this number should be reduced (>0).");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOpt.Algorithm.tryUseClusterInsertion", falseValue);
			propertyItem.setCategoryIdent(8);
			propertyItem.addKey("JOpt.Algorithm.tryUseClusterInsertion");
			propertyItem.addKey("Algorithm.tryUseClusterInsertion");
			propertyItem.addKey("tryUseClusterInsertion");
			propertyItem.addExpectedValueDataType(booleanType);
			propertyItem.addAllowedValues(trueValue);
			propertyItem.addAllowedValues(falseValue);
			propertyItem.addDescription("In case joined-visit-nodes are in use, a special cluster insertion Algorithm can be used. This algorithm gives better results but uses comparable high computational effort. . However, if no joined-visit-nodes are present this Operator is deactivated automatically.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOpt.Assisted", trueValue);
			propertyItem.setCategoryIdent(3);
			propertyItem.addKey("JOpt.Assisted");
			propertyItem.addKey("Assisted");
			propertyItem.addExpectedValueDataType(booleanType);
			propertyItem.addAllowedValues(trueValue);
			propertyItem.addAllowedValues(falseValue);
			propertyItem.addDescription("Turns on or off the assisted constructor. The assisted construtor is creating a starting solution for JOPt.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOpt.PerformanceMode", falseValue);
			propertyItem.setCategoryIdent(3);
			propertyItem.addKey("JOpt.PerformanceMode");
			propertyItem.addKey("PerformanceMode");
			propertyItem.addExpectedValueDataType(booleanType);
			propertyItem.addAllowedValues(trueValue);
			propertyItem.addAllowedValues(falseValue);
			propertyItem.addDescription("Turns on or off the perfromance mode.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOpt.Clustering.AutoZoneCodeClusters", falseValue);
			propertyItem.setCategoryIdent(3);
			propertyItem.addKey("JOpt.Clustering.AutoZoneCodeClusters");
			propertyItem.addKey("Clustering.AutoZoneCodeClusters");
			propertyItem.addKey("AutoZoneCodeClusters");
			propertyItem.addExpectedValueDataType(booleanType);
			propertyItem.addAllowedValues(trueValue);
			propertyItem.addAllowedValues(falseValue);
			propertyItem.addDescription("When using Clustering algorithms for construction, found clusters are automatically transformed to Zones.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOpt.Clustering.AutoZoneCodeClusters.isHard", falseValue);
			propertyItem.setCategoryIdent(3);
			propertyItem.addKey("JOpt.Clustering.AutoZoneCodeClusters.isHard");
			propertyItem.addKey("Clustering.AutoZoneCodeClusters.isHard");
			propertyItem.addKey("AutoZoneCodeClusters.isHard");
			propertyItem.addExpectedValueDataType(booleanType);
			propertyItem.addAllowedValues(trueValue);
			propertyItem.addAllowedValues(falseValue);
			propertyItem.addDescription("When using Clustering algorithms for construction, and automatically transformation to Zones is enabled, either Zones can be hard ord soft constrained.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOpt.Clustering.ShowDebugOutput", falseValue);
			propertyItem.setCategoryIdent(3);
			propertyItem.addKey("JOpt.Clustering.ShowDebugOutput");
			propertyItem.addKey("Clustering.ShowDebugOutput");
			propertyItem.addExpectedValueDataType(booleanType);
			propertyItem.addAllowedValues(trueValue);
			propertyItem.addAllowedValues(falseValue);
			propertyItem.addDescription("When using Clustering algorithms for construction, debug output will be show as status event when enabling with true.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOpt.Clustering.ReassignOrphanedNodes", trueValue);
			propertyItem.setCategoryIdent(3);
			propertyItem.addKey("JOpt.Clustering.ReassignOrphanedNodes");
			propertyItem.addKey("Clustering.ReassignOrphanedNodes");
			propertyItem.addExpectedValueDataType(booleanType);
			propertyItem.addAllowedValues(trueValue);
			propertyItem.addAllowedValues(falseValue);
			propertyItem.addDescription("When using Clustering algorithms for construction, nodes that are orphaned after construction are reassigned.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOpt.UnlocatedIdleTime", falseValue);
			propertyItem.setCategoryIdent(2);
			propertyItem.addKey("JOpt.UnlocatedIdleTime");
			propertyItem.addKey("UnlocatedIdleTime");
			propertyItem.addExpectedValueDataType(booleanType);
			propertyItem.addAllowedValues(trueValue);
			propertyItem.addAllowedValues(falseValue);
			propertyItem.addDescription("True: Idlem time is not arising at particular node.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOpt.MovingEventNodes", trueValue);
			propertyItem.setCategoryIdent(2);
			propertyItem.addKey("JOpt.MovingEventNodes");
			propertyItem.addKey("MovingEventNodes");
			propertyItem.addExpectedValueDataType(booleanType);
			propertyItem.addAllowedValues(trueValue);
			propertyItem.addAllowedValues(falseValue);
			propertyItem.addDescription("True: Any EventNode (a node without a geo location) can move between nodes to avoid latness and idle time.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOpt.KeepZeroDriveForEventNodes", falseValue);
			propertyItem.setCategoryIdent(2);
			propertyItem.addKey("JOpt.KeepZeroDriveForEventNodes");
			propertyItem.addKey("KeepZeroDriveForEventNodes");
			propertyItem.addExpectedValueDataType(booleanType);
			propertyItem.addAllowedValues(falseValue);
			propertyItem.addDescription("True: When an EventNode is allowed to move, distance and drivingtime stays at the subsequent node.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			// Sixteen allowed mode strings, and the default SINGLEDEPOT_MIXEDFLEET is one of them.
			// As a category 10 item, a user setting is still applied but reported as deprecated.
			propertyItem = new PropertyItem("JOpt.AssistedMode", "SINGLEDEPOT_MIXEDFLEET");
			propertyItem.setCategoryIdent(10);
			propertyItem.addKey("JOpt.AssistedMode");
			propertyItem.addKey("AssistedMode");
			propertyItem.addExpectedValueDataType(stringType);
			propertyItem.addAllowedValues("SINGLEDEPOT");
			propertyItem.addAllowedValues("SINGLEDEPOT_MIXEDFLEET");
			propertyItem.addAllowedValues("STRICT_SINGLEDEPOT_MIXEDFLEET");
			propertyItem.addAllowedValues("STRICT_MULTIDEPOT_MIXEDFLEET");
			propertyItem.addAllowedValues("STRICT_MIXEDFLEET_XOR_RELATIONSHIPS");
			propertyItem.addAllowedValues("SINGLEDEPOT_MIXEDFLEET_PND");
			propertyItem.addAllowedValues("MULTIDEPOT_MIXEDFLEET_ARC_BASED");
			propertyItem.addAllowedValues("MULTIDEPOT_MIXEDFLEET");
			propertyItem.addAllowedValues("SINGLEDEPOT_MIXEDFLEET_PND_FUZZY");
			propertyItem.addAllowedValues("FUZZY_SINGLEDEPOT_MIXEDFLEET_PND");
			propertyItem.addAllowedValues("STRICT_SINGLEDEPOT_MIXEDFLEET_PND");
			propertyItem.addAllowedValues("STRICT_MULTIDEPOT_MIXEDFLEET_V2");
			propertyItem.addAllowedValues("DIGITAL_RESOURCES_MIXEDFLEET");
			propertyItem.addAllowedValues("CUSTOM");
			propertyItem.addAllowedValues("MULTIDEPOT");
			propertyItem.addAllowedValues("AUTO");
			propertyItem.addDescription("AssistedMode defines the algorithm that is used for creating a starting solution.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOpt.AssistedMode.Auto.IncludeStrictAlgorithms", falseValue);
			propertyItem.setCategoryIdent(10);
			propertyItem.addKey("JOpt.AssistedMode.Auto.IncludeStrictAlgorithms");
			propertyItem.addKey("AssistedMode.Auto.IncludeStrictAlgorithms");
			propertyItem.addKey("Auto.IncludeStrictAlgorithms");
			propertyItem.addKey("IncludeStrictAlgorithms");
			propertyItem.addExpectedValueDataType(booleanType);
			propertyItem.addAllowedValues(trueValue);
			propertyItem.addAllowedValues(falseValue);
			propertyItem.setHidden(true);
			propertyItem.addDescription("When using the AssistedMode in AutoMode by default strict algorithms are excluded. We recomend to use the AutoFilter option instead. Anyway, if desired with this option the strict algorithms can be included. Please keep in mind that potentially nodes are placed (and stay!) unassigned before the actual optimization starts.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			// Range 1..int.MaxValue with default 100, so a population of zero counts as too small.
			propertyItem = new PropertyItem("JOpt.JOptPopulationSize", "100");
			propertyItem.setCategoryIdent(5);
			propertyItem.addKey("JOpt.JOptPopulationSize");
			propertyItem.addKey("JOptPopulationSize");
			propertyItem.addKey("PopulationSize");
			propertyItem.addExpectedValueDataType(intType);
			propertyItem.addRangeInt(1, int.MaxValue);
			propertyItem.addDescription("PopulationSize defines the fixed number of individuums that will be used during the optimization.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOpt.JOptIntelliMode", trueValue);
			propertyItem.setCategoryIdent(10);
			propertyItem.addKey("JOpt.JOptIntelliMode");
			propertyItem.addKey("JOptIntelliMode");
			propertyItem.addKey("IntelliMode");
			propertyItem.addExpectedValueDataType(booleanType);
			propertyItem.addAllowedValues(trueValue);
			propertyItem.addAllowedValues(falseValue);
			propertyItem.setHidden(true);
			propertyItem.addDescription("DEPRECATED In Intelli mode JOpt will try to adjust its paramerters based on the user problem.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			// Four keys down to the bare Port, default 7110, int type with no range.
			propertyItem = new PropertyItem("JOptLicense.InstanceCheckerPort", "7110");
			propertyItem.setCategoryIdent(10);
			propertyItem.addKey("JOptLicense.InstanceCheckerPort");
			propertyItem.addKey("InstanceCheckerPort");
			propertyItem.addKey("CheckerPort");
			propertyItem.addKey("Port");
			propertyItem.addExpectedValueDataType(intType);
			propertyItem.addDescription("The port for the license server.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOptLicense.CheckAutoLicensce", trueValue);
			propertyItem.setCategoryIdent(10);
			propertyItem.addKey("JOptLicense.CheckAutoLicensce");
			propertyItem.addKey("CheckAutoLicensce");
			propertyItem.addKey("AutoLicensce");
			propertyItem.addExpectedValueDataType(booleanType);
			propertyItem.addAllowedValues(trueValue);
			propertyItem.addAllowedValues(falseValue);
			propertyItem.addDescription("Shell Jopt check for the Mac address and create a potential valid key out of it?");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			// The 0/1 pair again, default 1.
			propertyItem = new PropertyItem("JOpt.Multicore", "1");
			propertyItem.setCategoryIdent(2);
			propertyItem.addKey("JOpt.Multicore");
			propertyItem.addKey("Multicore");
			propertyItem.addKey("Core");
			propertyItem.addExpectedValueDataType(intType);
			propertyItem.addAllowedValues("0");
			propertyItem.addAllowedValues("1");
			propertyItem.addRangeInt(0, 1);
			propertyItem.addDescription("Enables or disables the JOPt multicore functionality. Enabling multicore only works if the used license is supporting this.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			// Hidden but category 2, so it still appears in getValidatedProperties; the hidden
			// flag alone filters nothing here.
			propertyItem = new PropertyItem("JOpt.plausibility.doInputCheck", trueValue);
			propertyItem.setCategoryIdent(2);
			propertyItem.addKey("JOpt.plausibility.doInputCheck");
			propertyItem.addKey("JOpt.doInputCheck");
			propertyItem.addKey("doInputCheck");
			propertyItem.addExpectedValueDataType(booleanType);
			propertyItem.addAllowedValues(trueValue);
			propertyItem.addAllowedValues(falseValue);
			propertyItem.setHidden(true);
			propertyItem.addDescription("Property to turn on the structural integrity of the system created or user provided intial solution.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			// Four keys, including JOpt.plausibility.doCapacityCheck, which leaves out the
			// doInputCheck segment.
			propertyItem = new PropertyItem("JOpt.plausibility.doInputCheck.doCapacityCheck", trueValue);
			propertyItem.setCategoryIdent(2);
			propertyItem.addKey("JOpt.plausibility.doInputCheck.doCapacityCheck");
			propertyItem.addKey("JOpt.plausibility.doCapacityCheck");
			propertyItem.addKey("JOpt.doCapacityCheck");
			propertyItem.addKey("doCapacityCheck");
			propertyItem.addExpectedValueDataType(booleanType);
			propertyItem.addAllowedValues(trueValue);
			propertyItem.addAllowedValues(falseValue);
			propertyItem.setHidden(true);
			propertyItem.addDescription("In case doInputCheck is true this setting can disable the capactiy check of the available workingHours vs. the necessary total duration of all nodes.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			// The default is validatedPropertyName2, so the type starts as JOptGenerationCount,
			// one of its two allowed values.
			propertyItem = new PropertyItem("JOptExitCondition.Type", validatedPropertyName2);
			propertyItem.setCategoryIdent(10);
			propertyItem.addKey("JOptExitCondition.Type");
			propertyItem.addKey("JOptExitCondition");
			propertyItem.addKey("ExitCondition.Type");
			propertyItem.addExpectedValueDataType(stringType);
			propertyItem.addAllowedValues("JOptCostConvergency");
			propertyItem.addAllowedValues("JOptGenerationCount");
			propertyItem.addDescription(new StringBuilder().append("Use external cost converger instead.DEPRECATED: JOPt will stop the optimization after a certain number of iterations (")
				.append(validatedPropertyName2)
				.append(")\nor when a convergency criteria is satisfied (JOptCostConvergency).")
				.toString());
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOptExitCondition.JOptConvergencyCount", "100");
			propertyItem.setCategoryIdent(10);
			propertyItem.addKey("JOptExitCondition.JOptConvergencyCount");
			propertyItem.addKey("JOptConvergencyCount");
			propertyItem.addKey("ConvergencyCount");
			propertyItem.addExpectedValueDataType(intType);
			propertyItem.addRangeInt(0, int.MaxValue);
			// Relation rule naming the generation count by its canonical name, with condition
			// BIGGEREQUAL and value 1.0. invokeProperties has checkPropertyRelations evaluate it
			// against the user map and the registry, and warnRelationErrors reports it if it
			// fails.
			propertyItem.addRelatedProp("JOptExitCondition.JOptGenerationCount", "BIGGEREQUAL", 1.0);
			propertyItem.addDescription(new StringBuilder().append("If 'convergencyCount > JOptConvergencyCount / ")
				.append(validatedPropertyName2)
				.append("*100.0' \nwhere convergecyCount is iterated if the lowest cost from a previous iteration in the optimization is higher than the cost from the next iteration.\n")
				.append("If the cost is not decreasing or is even getting higher convergencCount is set back to zero.")
				.toString());
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			// Range 1..1e7 keeps the multiplier at least 1. The default 1.0 sits on the lower
			// bound.
			propertyItem = new PropertyItem("JOpt.IntialPopulationSizeMultiplier", "1.0");
			propertyItem.setCategoryIdent(10);
			propertyItem.addKey("JOpt.IntialPopulationSizeMultiplier");
			propertyItem.addKey("JOpt.JOptStartingPopulationSizeMultiplier");
			propertyItem.addKey("StartingPopulationSizeMultiplier");
			propertyItem.addExpectedValueDataType(doubleType);
			propertyItem.addRangeDouble(1.0, 1.0E7);
			propertyItem.setHidden(true);
			propertyItem.addDescription("For the first population JOPt can create more individuums than defined in PopulationSize.JOptStartingPopulationSizeMultiplier*PopulationSize is the number individuums that are used for the first population.JOPt than selects the best individuums from this starting population until it reached the PopulationSize.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOpt.Algorithm.PreOptimization.SA.MultipleInitialIndividuums", trueValue);
			propertyItem.setCategoryIdent(10);
			propertyItem.addKey("JOpt.Algorithm.PreOptimization.SA.MultipleInitialIndividuums");
			propertyItem.addKey("MultipleInitialIndividuums");
			propertyItem.addExpectedValueDataType(booleanType);
			propertyItem.addAllowedValues(trueValue);
			propertyItem.addAllowedValues(falseValue);
			propertyItem.setHidden(true);
			propertyItem.addDescription("Turn on or off the SA.MultipleInitialIndividuums option.\nIf set to true the simulated annealing algorithm will give back multiple solutions instead of one.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			// The minimum node and resource counts both use range 1..int.MaxValue with default 1,
			// so zero counts as too small.
			propertyItem = new PropertyItem("JOpt.ContinuousOptimization.MinNodeCount", "1");
			propertyItem.setCategoryIdent(10);
			propertyItem.addKey("JOpt.ContinuousOptimization.MinNodeCount");
			propertyItem.addKey("ContinuousOptimization.MinNodeCount");
			propertyItem.addKey("MinNodeCount");
			propertyItem.addExpectedValueDataType(intType);
			propertyItem.addRangeInt(1, int.MaxValue);
			propertyItem.setHidden(true);
			propertyItem.addDescription("By default JOpt starts in listener mode in ContininousOptimization.\nThe 'real' optimization will be started when at least a certain number of nodes and resources are present.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOpt.ContinuousOptimization.MinResCount", "1");
			propertyItem.setCategoryIdent(10);
			propertyItem.addKey("JOpt.ContinuousOptimization.MinResCount");
			propertyItem.addKey("ContinuousOptimization.MinResCount");
			propertyItem.addKey("MinResCount");
			propertyItem.addExpectedValueDataType(intType);
			propertyItem.addRangeInt(1, int.MaxValue);
			propertyItem.setHidden(true);
			propertyItem.addDescription("By default JOpt starts in listener mode in ContininousOptimization.\nThe 'real' optimization will be started when at least a certain number of nodes and resources are present.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOpt.IntermediateStage.ThrowResults", falseValue);
			propertyItem.setCategoryIdent(2);
			propertyItem.addKey("JOpt.IntermediateStage.ThrowResults");
			propertyItem.addKey("IntermediateStage.ThrowResults");
			propertyItem.addKey("Stage.ThrowResults");
			propertyItem.addExpectedValueDataType(booleanType);
			propertyItem.addAllowedValues(trueValue);
			propertyItem.addAllowedValues(falseValue);
			propertyItem.addDescription("Do we want to have a result after each optimization stage?");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOpt.Lockdown.LockdownUnchangedRoutes", trueValue);
			propertyItem.setCategoryIdent(2);
			propertyItem.addKey("JOpt.Lockdown.LockdownUnchangedRoutes");
			propertyItem.addKey("Lockdown.LockdownUnchangedRoutes");
			propertyItem.addKey("LockdownUnchangedRoutes");
			propertyItem.addExpectedValueDataType(booleanType);
			propertyItem.addAllowedValues(trueValue);
			propertyItem.addAllowedValues(falseValue);
			propertyItem.setHidden(true);
			propertyItem.addDescription("TRUE: The Optimizer attempts to lockdown unchanged routes, also the lockdowntime did not change.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			// Start and end offsets are ints with no range, default 0, and hidden.
			propertyItem = new PropertyItem("JOpt.Lockdown.Blockpillar.startOffset", "0");
			propertyItem.setCategoryIdent(2);
			propertyItem.addKey("JOpt.Lockdown.Blockpillar.startOffset");
			propertyItem.addKey("Lockdown.Blockpillar.startOffset");
			propertyItem.addKey("Blockpillar.startOffset");
			propertyItem.addExpectedValueDataType(intType);
			propertyItem.setHidden(true);
			propertyItem.addDescription("During block pillar creation the start is shifted by this value (millis).");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOpt.Lockdown.Blockpillar.endOffset", "0");
			propertyItem.setCategoryIdent(2);
			propertyItem.addKey("JOpt.Lockdown.Blockpillar.endOffset");
			propertyItem.addKey("Lockdown.Blockpillar.endOffset");
			propertyItem.addKey("Blockpillar.endOffset");
			propertyItem.addExpectedValueDataType(intType);
			propertyItem.setHidden(true);
			propertyItem.addDescription("During block pillar creation the end is shifted by this value (millis).");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOpt.CapacityDegradation.TreatSameLocationsAsOne", falseValue);
			propertyItem.setCategoryIdent(2);
			propertyItem.addKey("JOpt.CapacityDegradation.TreatSameLocationsAsOne");
			propertyItem.addKey("CapacityDegradation.TreatSameLocationsAsOne");
			propertyItem.addKey("TreatSameLocationsAsOne");
			propertyItem.addExpectedValueDataType(booleanType);
			propertyItem.addAllowedValues(trueValue);
			propertyItem.addAllowedValues(falseValue);
			propertyItem.addDescription("TRUE: If multiple nodes are within the same route and sharing the same location (same matrix ID)\n the capacity degradation will be calculated as if it only one node.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			// Range 0..double.MaxValue, so only a negative radius is out of range.
			propertyItem = new PropertyItem("JOpt.JointVisitDuration.maxRadiusMeter", "10.0");
			propertyItem.setCategoryIdent(2);
			propertyItem.addKey("JOpt.JointVisitDuration.maxRadiusMeter");
			propertyItem.addKey("JointVisitDuration.maxRadiusMeter");
			propertyItem.addExpectedValueDataType(doubleType);
			propertyItem.addRangeDouble(0.0f, double.MaxValue);
			propertyItem.addDescription("Below the maxRadius a joint visitDuration is triggered if this concept is enabled for a Node.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOpt.JointVisitDuration.routeTimeBonusFactor", "0.0");
			propertyItem.setCategoryIdent(2);
			propertyItem.addKey("JOpt.JointVisitDuration.routeTimeBonusFactor");
			propertyItem.addKey("JointVisitDuration.routeTimeBonusFactor");
			propertyItem.addExpectedValueDataType(doubleType);
			propertyItem.addRangeDouble(0.0f, 100.0);
			propertyItem.addDescription("IIf a joint node is successfully scheduled, decrease usual RouteTimeCost by routeTimeFactor.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOpt.PlausibilityGuard.PropertyChecker.Active", trueValue);
			propertyItem.setCategoryIdent(2);
			propertyItem.addKey("JOpt.PlausibilityGuard.PropertyChecker.Active");
			propertyItem.addKey("PlausibilityGuard.PropertyChecker.Active");
			propertyItem.addKey("PropertyChecker.Active");
			propertyItem.addExpectedValueDataType(booleanType);
			propertyItem.addAllowedValues(trueValue);
			propertyItem.addAllowedValues(falseValue);
			propertyItem.addDescription("TRUE: The propertychecker is activated. This is the default behaviour.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOpt.PlausibilityGuard.OptimizationElementChecker.Active", trueValue);
			propertyItem.setCategoryIdent(10);
			propertyItem.addKey("JOpt.PlausibilityGuard.OptimizationElementChecker.Active");
			propertyItem.addKey("PlausibilityGuard.OptimizationElementChecker.Active");
			propertyItem.addKey("OptimizationElementChecker.Active");
			propertyItem.addExpectedValueDataType(booleanType);
			propertyItem.addAllowedValues(trueValue);
			propertyItem.addAllowedValues(falseValue);
			propertyItem.addDescription("TRUE: The OptimizationElementChecker is activated. This is the default behaviour.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOpt.PlausibilityGuard.OptimizationElementChecker.AllowResourceCloning", trueValue);
			propertyItem.setCategoryIdent(10);
			propertyItem.addKey("JOpt.PlausibilityGuard.OptimizationElementChecker.AllowResourceCloning");
			propertyItem.addKey("PlausibilityGuard.OptimizationElementChecker.AllowResourceCloning");
			propertyItem.addKey("OptimizationElementChecker.AllowResourceCloning");
			propertyItem.addKey("AllowResourceCloning");
			propertyItem.addExpectedValueDataType(booleanType);
			propertyItem.addAllowedValues(trueValue);
			propertyItem.addAllowedValues(falseValue);
			propertyItem.addDescription("TRUE: It is allowed to clone a resource.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOpt.FlexibleWorkingHours.Margin", "0");
			propertyItem.setCategoryIdent(10);
			propertyItem.addKey("JOpt.FlexibleWorkingHours.Margin");
			propertyItem.addKey("FlexibleWorkingHours.Margin");
			propertyItem.addExpectedValueDataType(intType);
			propertyItem.addRangeInt(0, int.MaxValue);
			propertyItem.addDescription("All resouces are effected by this property. The working hours are allowed to be shifted by this margin defined in seconds.\n At the moment this feature is experimantal.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOptExitCondition.JOptMinCostImprovement", "0");
			propertyItem.setCategoryIdent(10);
			propertyItem.addKey("JOptExitCondition.JOptMinCostImprovement");
			propertyItem.addKey("JOptMinCostImprovement");
			propertyItem.addExpectedValueDataType(intType);
			propertyItem.addRangeInt(0, int.MaxValue);
			propertyItem.addDescription("In JOpt the base unit of cost is defined in meters. For beeing considered to be an improved route this minimal cost improvement has to be performed otherwise JOptjudges the route as not improved and easier converges.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			// This percentage variant is a double with range 0..100. The plain improvement entry
			// above is an int with range 0..int.MaxValue.
			propertyItem = new PropertyItem("JOptExitCondition.JOptMinCostImprovementPercentage", "0");
			propertyItem.setCategoryIdent(10);
			propertyItem.addKey("JOptExitCondition.JOptMinCostImprovementPercentage");
			propertyItem.addKey("JOptMinCostImprovementPercentage");
			propertyItem.addExpectedValueDataType(doubleType);
			propertyItem.addRangeDouble(0.0f, 100.0);
			propertyItem.addDescription("In JOpt the base unit of cost is defined in meters. For beeing considered to be an improved route this minimal cost improvement has to be performed otherwise JOptjudges the route as not improved and easier converges.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOpt.HardConstraint.ExternalWorkorder.EveryEventNodeIsExternalWorkorder", falseValue);
			propertyItem.setCategoryIdent(10);
			propertyItem.addKey("JOpt.HardConstraint.ExternalWorkorder.EveryEventNodeIsExternalWorkorder");
			propertyItem.addKey("HardConstraint.ExternalWorkorder.EveryEventNodeIsExternalWorkorder");
			propertyItem.addKey("ExternalWorkorder.EveryEventNodeIsExternalWorkorder");
			propertyItem.addKey("EveryEventNodeIsExternalWorkorder");
			propertyItem.addExpectedValueDataType(booleanType);
			propertyItem.addAllowedValues(trueValue);
			propertyItem.addAllowedValues(falseValue);
			propertyItem.addDescription("DEPRECATED - TRUE: An enventNode will be treated as external work order.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOpt.HardConstraint.ExternalWorkorder.EventNodeHcResolveMode", "0");
			propertyItem.setCategoryIdent(10);
			propertyItem.addKey("JOpt.HardConstraint.ExternalWorkorder.EventNodeHcResolveMode");
			propertyItem.addKey("ExternalWorkorder.EventNodeHcResolveMode");
			propertyItem.addKey("ExternalWorkorder.EventNodeHcResolveMode");
			propertyItem.addKey("EventNodeHcResolveMode");
			propertyItem.addExpectedValueDataType(intType);
			propertyItem.addRangeInt(0, 5);
			propertyItem.setHidden(true);
			propertyItem.addDescription("DEPRECATED This will control the behaviour how an arrising hard constraint violation is resolved for all eventNodes that were set to be external workOrders => Only makes sense together with property 'EveryEventNodeIsExternalWorkorder' = TRUE.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOpt.ResourceCalendar.ResourceCalendarItem.TransformEventNodeIntoCalendarEvent", falseValue);
			propertyItem.setCategoryIdent(10);
			propertyItem.addKey("JOpt.ResourceCalendar.ResourceCalendarItem.TransformEventNodeIntoCalendarEvent");
			propertyItem.addKey("ResourceCalendar.ResourceCalendarItem.TransformEventNodeIntoCalendarEvent");
			propertyItem.addKey("ResourceCalendarItem.TransformEventNodeIntoCalendarEvent");
			propertyItem.addKey("TransformEventNodeIntoCalendarEvent");
			propertyItem.addExpectedValueDataType(booleanType);
			propertyItem.addAllowedValues(trueValue);
			propertyItem.addAllowedValues(falseValue);
			propertyItem.addDescription("DEPRECATED TRUE: An enventNode will be treated as calendar event.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			// Two allowed values, hidden, category 10.
			propertyItem = new PropertyItem("JOpt.CostAssessment.AssessorType", "FULL");
			propertyItem.setCategoryIdent(10);
			propertyItem.addKey("JOpt.CostAssessment.AssessorType");
			propertyItem.addKey("CostAssessment.AssessorType");
			propertyItem.addKey("AssessorType");
			propertyItem.addExpectedValueDataType(stringType);
			propertyItem.addAllowedValues("FULL");
			propertyItem.addAllowedValues("SELECTIVE");
			propertyItem.setHidden(true);
			propertyItem.addDescription("DEPRECATED AssessorType defines the way the CA works.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOpt.ResourceCalendar.SearchStrategy", "LOCAL");
			propertyItem.setCategoryIdent(10);
			propertyItem.addKey("JOpt.ResourceCalendar.SearchStrategy");
			propertyItem.addKey("ResourceCalendar.SearchStrategy");
			propertyItem.addKey("SearchStrategy");
			propertyItem.addExpectedValueDataType(stringType);
			propertyItem.addAllowedValues("FULL");
			propertyItem.addAllowedValues("LOCAL");
			propertyItem.addAllowedValues("DEACTIVATE");
			propertyItem.setHidden(true);
			propertyItem.addDescription("DEPRECATED Search Strategy for CalnedarItemEvents.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			// Range 1..int.MaxValue with default 1.
			propertyItem = new PropertyItem("JOpt.Algorithm.PreOptimization.SA.NumRepetions", "1");
			propertyItem.setCategoryIdent(4);
			propertyItem.addKey("JOpt.Algorithm.PreOptimization.SA.NumRepetions");
			propertyItem.addKey("Algorithm.PreOptimization.SA.NumRepetions");
			propertyItem.addKey("SA.NumRepetions");
			propertyItem.addExpectedValueDataType(intType);
			propertyItem.addRangeInt(1, int.MaxValue);
			propertyItem.addDescription("SA.NumRepetions defines the number of cycles for simulated annealing.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			// Category 9 is used only on the two CO entries here. Both are hidden booleans
			// defaulting to FALSE.
			propertyItem = new PropertyItem("JOpt.CO.AutoSyncJoptTime", falseValue);
			propertyItem.setCategoryIdent(9);
			propertyItem.addKey("JOpt.CO.AutoSyncJoptTime");
			propertyItem.addKey("CO.AutoSyncJoptTime");
			propertyItem.addKey("AutoSyncJoptTime");
			propertyItem.addExpectedValueDataType(booleanType);
			propertyItem.addAllowedValues(trueValue);
			propertyItem.addAllowedValues(falseValue);
			propertyItem.setHidden(true);
			propertyItem.addDescription("Property for enabling and disabling the autoUpdate of the JOpt time and the underlaying 'now' time.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOpt.CO.ActiveTimeTrigger", falseValue);
			propertyItem.setCategoryIdent(9);
			propertyItem.addKey("JOpt.CO.ActiveTimeTrigger");
			propertyItem.addKey("CO.ActiveTimeTrigger");
			propertyItem.addKey("ActiveTimeTrigger");
			propertyItem.addExpectedValueDataType(booleanType);
			propertyItem.addAllowedValues(trueValue);
			propertyItem.addAllowedValues(falseValue);
			propertyItem.setHidden(true);
			propertyItem.addDescription("Property for enabling and disabling the execution of time managers.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOpt.ExternalStay.StayFreeHours", "14.0");
			propertyItem.setCategoryIdent(10);
			propertyItem.addKey("JOpt.ExternalStay.StayFreeHours");
			propertyItem.addKey("ExternalStay.StayFreeHours");
			propertyItem.addKey("StayFreeHours");
			propertyItem.addExpectedValueDataType(doubleType);
			propertyItem.addRangeDouble(1.0f, double.MaxValue);
			propertyItem.setHidden(true);
			propertyItem.addDescription("If a resource is not going back to a base there is a certain time it can stay at the external point before costs are arising. By default this is 14 hours of free time. After staying longer overtime costs is assumed. This should avoid e.g. a case in which a resource arrives at Friday at a Hotel and stays there until Monday.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOpt.DebugMode.NodeChecking", trueValue);
			propertyItem.setCategoryIdent(2);
			propertyItem.addKey("JOpt.DebugMode.NodeChecking");
			propertyItem.addKey("DebugMode.NodeChecking");
			propertyItem.addKey("NodeChecking");
			propertyItem.addExpectedValueDataType(booleanType);
			propertyItem.addAllowedValues(trueValue);
			propertyItem.addAllowedValues(falseValue);
			propertyItem.addDescription("If set to true this property is highly spoiling the perfromance of JOpt. When ever a new generation iscreated each individuum is checked afterwards concerning its length.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			// Its bare key 2Opt is a different string from the 2Opt.Threshold key registered
			// earlier.
			propertyItem = new PropertyItem("JOptSmoothing.2Opt", trueValue);
			propertyItem.setCategoryIdent(10);
			propertyItem.addKey("JOptSmoothing.2Opt");
			propertyItem.addKey("2Opt");
			propertyItem.addExpectedValueDataType(booleanType);
			propertyItem.addAllowedValues(trueValue);
			propertyItem.addAllowedValues(falseValue);
			propertyItem.addDescription("TRUE: Use 2Opt as post optimization step.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			// Range 5..500 with default 30.
			propertyItem = new PropertyItem("JOptSmoothing.JOptAverageRouteSize", "30");
			propertyItem.setCategoryIdent(10);
			propertyItem.addKey("JOptSmoothing.JOptAverageRouteSize");
			propertyItem.addKey("Smoothing.JOptAverageRouteSize");
			propertyItem.addKey("JOptAverageRouteSize");
			propertyItem.addExpectedValueDataType(intType);
			propertyItem.addRangeInt(5, 500);
			propertyItem.addDescription("Number of maximum iterations that will be performed in 2Opt step.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOptSmoothing.Max2OptIterations", "Integer.MAX_VALUE");
			propertyItem.setCategoryIdent(10);
			propertyItem.addKey("JOptSmoothing.Max2OptIterations");
			propertyItem.addKey("Smoothing.Max2OptIterations");
			propertyItem.addKey("Max2OptIterations");
			propertyItem.addExpectedValueDataType(intType);
			propertyItem.addRangeInt(0, int.MaxValue);
			propertyItem.addDescription("Number of maximum iterations that will be performed in 2Opt step.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOpt.PillarGeneration.AutoCreateIdlePillars", falseValue);
			propertyItem.setCategoryIdent(10);
			propertyItem.addKey("JOpt.PillarGeneration.AutoCreateIdlePillars");
			propertyItem.addKey("PillarGeneration.AutoCreateIdlePillars");
			propertyItem.addKey("AutoCreateIdlePillars");
			propertyItem.addExpectedValueDataType(booleanType);
			propertyItem.addAllowedValues(trueValue);
			propertyItem.addAllowedValues(falseValue);
			propertyItem.addDescription("TRUE: The Optimizer can create idle time pillars on the fly if neccessary.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);

			propertyItem = new PropertyItem("JOpt.DEPRECATEDTESTPROP", "1");
			propertyItem.setCategoryIdent(10);
			propertyItem.addKey("JOpt.DEPRECATEDTESTPROP");
			propertyItem.addExpectedValueDataType(intType);
			propertyItem.setHidden(true);
			propertyItem.addDescription("");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);
		}

		/// <summary>
		/// Wraps the code and message in a WarningEvent and pushes it through the current warning
		/// streamer. Calling setWarningStreamer therefore redirects every later warning from this
		/// class.
		/// </summary>
		private void streamWarning(WarningCode warningCode, string message)
		{
			WarningEvent warningEvent = new WarningEvent(warningCode, message);
			((ICanStreamToOptimization)warningStreamer).stream(warningEvent);
		}

		/// <summary>
		/// Makes the validated value the actual one and stores the item in the registry, replacing
		/// the entry with the same validated name. Storing happens before the showWarnings check,
		/// so values are applied whether or not warnings are on, and deprecated items are applied
		/// too. For a deprecated item only the deprecation warning is sent; the name, value, range
		/// and relation warnings are skipped.
		/// </summary>
		private void applyPropertyItem(PropertyItem curPropertyCheckObject)
		{
			// The reverse of the constructor's seeding step: there the actual value fed the
			// validated one, here the validated value becomes the actual one before the put.
			curPropertyCheckObject.setActualValue(curPropertyCheckObject.getValidatedPropertyValue());
			propertyItemMap.put(curPropertyCheckObject.getValidatedPropName(), curPropertyCheckObject);
			if (!showWarnings)
			{
				return;
			}
			// One entry can produce several warnings: one for the name, one for the value, up to
			// two for range, and one for each failing relation rule.
			if (!warnIfDeprecated(curPropertyCheckObject))
			{
				warnMisspelledName(curPropertyCheckObject);
				warnWrongValue(curPropertyCheckObject);
				warnRangeProblems(curPropertyCheckObject);
				warnRelationErrors(curPropertyCheckObject);
			}
		}

		/// <summary>
		/// Fires when the user's name was not an exact match, so validateProperty fell back to the
		/// closest item. For input such as ShowWarnig, the message quotes that text and then the
		/// validated name the item was mapped to.
		/// </summary>
		private void warnMisspelledName(PropertyItem curPropertyCheckObject)
		{
			if (!curPropertyCheckObject.hasExactMatchPropname())
			{
				// The description suffix is appended only when hasPropDescription is true;
				// otherwise an empty string is appended.
				string message = new StringBuilder().append("Warning property name: The property name '")
					.append(curPropertyCheckObject.getUnvalidatedPropname())
					.append("' is misspelled or not known.\nThe property name was set to '")
					.append(curPropertyCheckObject.getValidatedPropName())
					.append("'.")
					.append(!curPropertyCheckObject.hasPropDescription() ? "" : new StringBuilder().append(DescriptionPrefix).append(curPropertyCheckObject.getPropDescription()).toString())
					.toString();
				streamWarning(WarningCode.MisspelledPropertyWarning, message);
			}
		}

		/// <summary>
		/// Category ident 10 is the only deprecation marker here. It sends the warning with the
		/// user's own spelling and returns true, which makes applyPropertyItem skip the remaining
		/// checks. Any other category returns false with no output.
		/// </summary>
		private bool warnIfDeprecated(PropertyItem curPropertyCheckObject)
		{
			bool isDeprecated = false;
			if (curPropertyCheckObject.getCategoryIdent() == 10)
			{
				string message = new StringBuilder().append("Warning property ")
					.append(curPropertyCheckObject.getUnvalidatedPropname())
					.append(" is deprecated")
					.toString();
				streamWarning(WarningCode.DeprecatedPropertyWarning, message);
				isDeprecated = true;
			}
			return isDeprecated;
		}

		/// <summary>
		/// Acts only when hasWrongValueType is true. Without allowed values the message gives the
		/// user's value, the value actually used and the default. With allowed values it also lists
		/// them. Both variants send MisspelledCodeValueWarning.
		/// </summary>
		private void warnWrongValue(PropertyItem curPropertyCheckObject)
		{
			string text = "Warning property value: The value '";
			string text2 = "'.\nThe default value would be '";
			if (curPropertyCheckObject.hasWrongValueType())
			{
				if (!curPropertyCheckObject.hasAllowedValues())
				{
					string message = new StringBuilder().append(text)
						.append(curPropertyCheckObject.getUnvalidatedPropertyValue())
						.append("' for Property '")
						.append(curPropertyCheckObject.getValidatedPropName())
						.append("' is not correct or misspelled. \nThe value was set to '")
						.append(curPropertyCheckObject.getValidatedPropertyValue())
						.append(text2)
						.append(curPropertyCheckObject.getDefaultValue())
						.append("'.")
						.append(!curPropertyCheckObject.hasPropDescription() ? "" : new StringBuilder().append(DescriptionPrefix).append(curPropertyCheckObject.getPropDescription()).toString())
						.toString();
					streamWarning(WarningCode.MisspelledCodeValueWarning, message);
				}
				else
				{
					// getAllowedValues is appended as an object, so its text is whatever that
					// collection's toString produces.
					string message = new StringBuilder().append(text)
						.append(curPropertyCheckObject.getUnvalidatedPropertyValue())
						.append("' for Property '")
						.append(curPropertyCheckObject.getValidatedPropName())
						.append("' is not correct or misspelled. \nThe value was set to '")
						.append(curPropertyCheckObject.getValidatedPropertyValue())
						.append(text2)
						.append(curPropertyCheckObject.getDefaultValue())
						.append("'.\nPossible values are: ")
						.append((object)curPropertyCheckObject.getAllowedValues())
						.append(".")
						.append(!curPropertyCheckObject.hasPropDescription() ? "" : new StringBuilder().append(DescriptionPrefix).append(curPropertyCheckObject.getPropDescription()).toString())
						.toString();
					streamWarning(WarningCode.MisspelledCodeValueWarning, message);
				}
			}
		}

		/// <summary>
		/// Checks too-big and too-small separately, so both messages go out if PropertyItem reports
		/// both. Each message quotes the user's value, the validated value it was set to and the
		/// default.
		/// </summary>
		private void warnRangeProblems(PropertyItem curPropertyCheckObject)
		{
			string text = "Warning property value: The value '";
			string text2 = "'.\nThe default value would be '";
			if (curPropertyCheckObject.hasRangeProblemToBig())
			{
				string message = new StringBuilder().append(text)
					.append(curPropertyCheckObject.getUnvalidatedPropertyValue())
					.append("' for property '")
					.append(curPropertyCheckObject.getValidatedPropName())
					.append("' is too big.\nThe value was set to the maximal value of '")
					.append(curPropertyCheckObject.getValidatedPropertyValue())
					.append(text2)
					.append(curPropertyCheckObject.getDefaultValue())
					.append("'.")
					.append(!curPropertyCheckObject.hasPropDescription() ? "" : new StringBuilder().append(DescriptionPrefix).append(curPropertyCheckObject.getPropDescription()).toString())
					.toString();
				streamWarning(WarningCode.OutOfRangeCodeValueWarning, message);
			}
			if (curPropertyCheckObject.hasRangeProblemToSmall())
			{
				string message = new StringBuilder().append(text)
					.append(curPropertyCheckObject.getUnvalidatedPropertyValue())
					.append("' for property '")
					.append(curPropertyCheckObject.getValidatedPropName())
					.append("' is too small.\nThe value was set to the minimal value of '")
					.append(curPropertyCheckObject.getValidatedPropertyValue())
					.append(text2)
					.append(curPropertyCheckObject.getDefaultValue())
					.append("'.")
					.append(!curPropertyCheckObject.hasPropDescription() ? "" : new StringBuilder().append(DescriptionPrefix).append(curPropertyCheckObject.getPropDescription()).toString())
					.toString();
				streamWarning(WarningCode.OutOfRangeCodeValueWarning, message);
			}
		}

		/// <summary>
		/// Starts with the quick hasAtLeastOneRelationError test, then walks every rule of the item
		/// and sends one warning per rule whose HasRelationError is true. The map key supplies the
		/// related name in the text. The actual-value part reads from the rule's RelatedValues
		/// using this item's validated name as the key.
		/// </summary>
		private void warnRelationErrors(PropertyItem curPropertyCheckObject)
		{
			if (curPropertyCheckObject.hasAtLeastOneRelationError())
			{
				Iterator iterator = curPropertyCheckObject.getRelatedPropsMap().entrySet().iterator();
				while (iterator.hasNext())
				{
					Map.Entry entry = (Map.Entry)iterator.next();
					string text = (string)entry.getKey();
					RelatedPropertyRule relatedPropertyRule = (RelatedPropertyRule)entry.getValue();
					if (relatedPropertyRule.HasRelationError())
					{
						string message = new StringBuilder().append("Warning Relation error between ")
							.append(curPropertyCheckObject.getValidatedPropName())
							.append(" and ")
							.append(relatedPropertyRule.RelatedPropertyName())
							.append(".\n")
							.append(relatedPropertyRule.RelatedPropertyName())
							.append(" has to be ")
							.append(relatedPropertyRule.Condition())
							.append(" ")
							.append(curPropertyCheckObject.getValidatedPropName())
							.append(".\nActual value is ")
							.append(text)
							.append(" = ")
							.append((string)relatedPropertyRule.RelatedValues().@get(curPropertyCheckObject.getValidatedPropName()))
							.append(" and ")
							.append(curPropertyCheckObject.getValidatedPropName())
							.append(" = ")
							.append(curPropertyCheckObject.getValidatedPropertyValue())
							.append(".")
							.toString();
						streamWarning(WarningCode.InvalidRelationCodeWarning, message);
					}
				}
			}
		}

		/// <summary>
		/// Active means any category except 10, the same marker warnIfDeprecated uses; hidden
		/// status is not considered. The category 0 item from registerEntityValidationDebug
		/// therefore counts as active.
		/// </summary>
		private static bool isActiveProperty(PropertyItem t)
		{
			if (t.getCategoryIdent() != 10)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Same test as isActiveProperty, applied to the user map through ActiveUserPropertyFilter.
		/// </summary>
		private static bool isActiveUserProperty(PropertyItem t)
		{
			if (t.getCategoryIdent() != 10)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Finds the registered item for a user name and checks the user's value on a copy of it.
		/// Items are reset and rematched until one reports an exact match; otherwise the item with
		/// the smallest getMinEditDistanceOfItem wins. The comparison is strict, so a tie keeps
		/// whichever item came first in HashMap iteration order, which HashMap does not define. For
		/// example, distances 4, 2, 2 in iteration order select the second item.
		/// </summary>
		public virtual PropertyItem validateProperty(string userPropname, string userValue)
		{
			// Starts at int.MaxValue so the first item with any smaller distance is taken. An item
			// reporting int.MaxValue itself can never be chosen by distance.
			int num = int.MaxValue;
			PropertyItem propertyItem = null;
			Iterator iterator = propertyItemMap.entrySet().iterator();
			PropertyItem propertyItem2;
			while (iterator.hasNext())
			{
				propertyItem2 = (PropertyItem)((Map.Entry)iterator.next()).getValue();
				// Each visited item is reset before calculateBestMatch, which clears its match
				// state from earlier calls. Items after an exact-match break are neither reset nor
				// rematched.
				propertyItem2.reset();
				propertyItem2.calculateBestMatch(userPropname);
				if (propertyItem2.hasExactMatchPropname())
				{
					propertyItem = propertyItem2;
					break;
				}
				if (propertyItem2.getMinEditDistanceOfItem() < num)
				{
					num = propertyItem2.getMinEditDistanceOfItem();
					propertyItem = propertyItem2;
				}
			}
			// Fallback: a blank PropertyItem is checked and returned when no item was chosen or
			// when copy throws CloneNotSupportedException, which is logged.
			propertyItem2 = new PropertyItem();
			try
			{
				if (propertyItem != null)
				{
					// checkDataValue runs on the object returned by copy(), not on the map entry.
					// The registry changes only when applyPropertyItem stores the result.
					propertyItem2 = (PropertyItem)propertyItem.copy();
				}
			}
			catch (CloneNotSupportedException ex)
			{
				logger.error(Throwable.instancehelper_getCause(ex), ex);
			}
			// Runs on whichever object ended up in propertyItem2, including the blank fallback.
			propertyItem2.checkDataValue(userValue);
			return propertyItem2;
		}

		static PropertyCatalog()
		{
			// Gets the class logger from the PropertyCatalog class literal, once for all
			// instances.
			logger = LogManager.getLogger(ClassLiteral<PropertyCatalog>.Value);
		}

		/// <summary>
		/// Returns the same helper that the constructor and invokeProperties feed, so callers see
		/// its state after the most recent invoke.
		/// </summary>
		public virtual PropertyProviderHelper getPropertyProviderHelper()
		{
			return propertyProviderHelper;
		}

		public virtual void setErrorStreamer(IErrorStreamer errorStreamer)
		{
			this.errorStreamer = errorStreamer;
		}

		public virtual void setAutoFilterStreamer(IAutoFilterStreamer autoFilterStreamer)
		{
			this.autoFilterStreamer = autoFilterStreamer;
		}

		public virtual IErrorStreamer getErrorStreamer()
		{
			return errorStreamer;
		}

		public virtual void setStatusStreamer(IStatusStreamer infoStremaer)
		{
			statusStreamer = infoStremaer;
		}

		public virtual IStatusStreamer getStatusStreamer()
		{
			return statusStreamer;
		}

		/// <summary>
		/// Takes effect from the next warning on; the new object must also implement
		/// ICanStreamToOptimization, as noted on the field.
		/// </summary>
		public virtual void setWarningStreamer(IWarningStreamer infoStremaer)
		{
			warningStreamer = infoStremaer;
		}

		public virtual IWarningStreamer getWarningStreamer()
		{
			return warningStreamer;
		}

		public virtual IAutoFilterStreamer getAutoFilterStreamer()
		{
			return autoFilterStreamer;
		}

		/// <summary>
		/// Public entry point for user settings. A null Properties is ignored and leaves both
		/// catalog and helper untouched. An empty one still re-checks and re-applies the user items
		/// from earlier calls and calls the helper again.
		/// </summary>
		public virtual void invokeUserProperties(Properties properties)
		{
			if (properties == null)
			{
				return;
			}
			invokeProperties(properties);
		}

		/// <summary>
		/// Looks up by validated name only: alias keys are not resolved here, and an unknown name
		/// returns null.
		/// </summary>
		public virtual PropertyItem getPropertyItem(string key)
		{
			return (PropertyItem)propertyItemMap.@get(key);
		}

		/// <summary>
		/// Includes every map entry, category 10 included, keyed by validated name with the
		/// validated value. Properties.setProperty throws NullPointerException on a null value, so
		/// an item whose validated value is null would stop the export.
		/// </summary>
		public virtual Properties getValidatedPropertiesAsProps()
		{
			Properties properties = new Properties();
			Iterator iterator = propertyItemMap.entrySet().iterator();
			while (iterator.hasNext())
			{
				PropertyItem propertyItem = (PropertyItem)((Map.Entry)iterator.next()).getValue();
				properties.setProperty(propertyItem.getValidatedPropName(), propertyItem.getValidatedPropertyValue());
			}
			return properties;
		}

		/// <summary>
		/// Drops category 10, sorts by getValidatedPropertyName in natural order and collects into
		/// a new list. If that method returns the validated name as a String, names compare by
		/// UTF-16 code unit. So JOpt.AutoFilter sorts before JOptWeight.Break, because '.' comes
		/// before 'W'.
		/// </summary>
		public virtual List getValidatedProperties()
		{
			return (List)propertyItemMap.values().stream().filter(new ActivePropertyFilter()).sorted(Comparator.comparing(new PropertyNameSelector()))
				.collect(Collectors.toList());
		}

		/// <summary>
		/// Same pipeline over userPropertyItemMap, so it lists only items built from user input in
		/// any call so far, minus category 10.
		/// </summary>
		public virtual List getValidatedUserProperties()
		{
			return (List)userPropertyItemMap.values().stream().filter(new ActiveUserPropertyFilter()).sorted(Comparator.comparing(new PropertyNameSelector()))
				.collect(Collectors.toList());
		}

		/// <summary>
		/// Works in two passes. The first validates every user name and value and stores the result
		/// in userPropertyItemMap by validated name. If two user keys resolve to the same item,
		/// only the one enumerated last is kept, and Properties does not define that order. The
		/// second pass starts only after all user items exist, so checkPropertyRelations can look
		/// related values up in both the user map and the registry.
		/// </summary>
		private void invokeProperties(Properties properties)
		{
			// propertyNames also yields keys from the Properties object's defaults table, and
			// getProperty reads those defaults too.
			Enumeration enumeration = properties.propertyNames();
			while (enumeration.hasMoreElements())
			{
				string text = (string)enumeration.nextElement();
				PropertyItem propertyItem = validateProperty(text, properties.getProperty(text));
				userPropertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			}
			Iterator iterator = userPropertyItemMap.entrySet().iterator();
			while (iterator.hasNext())
			{
				PropertyItem propertyItem2 = (PropertyItem)((Map.Entry)iterator.next()).getValue();
				// Range check, then relation check, then apply. The relation check sees a registry
				// in which items applied earlier in this loop are already stored, but this item is
				// not yet.
				propertyItem2.checkUsesableRange();
				propertyItem2.checkPropertyRelations(userPropertyItemMap, propertyItemMap);
				applyPropertyItem(propertyItem2);
			}
			// Called once per batch, after every apply, so the helper sees the whole updated
			// registry.
			propertyProviderHelper.invokePropertyItems(propertyItemMap);
		}

		public virtual void setInvalidNodeBucket(INodeBatchUnassigner invalidNodeBucket)
		{
			// Only stores the reference; this class never calls the unassigner itself.
			nodeBatchUnassigner = invalidNodeBucket;
		}

		public virtual INodeBatchUnassigner getInvalidNodeBucket()
		{
			return nodeBatchUnassigner;
		}

		/// <summary>
		/// Registered after the defaults with category 0, the only item in that category. It
		/// follows the same put-then-add pattern, so it must stay before the constructor's seeding
		/// loop.
		/// </summary>
		private void registerEntityValidationDebug()
		{
			PropertyItem propertyItem = new PropertyItem("JOpt.EntityValidation.Debug", falseValue);
			propertyItem.setCategoryIdent(0);
			propertyItem.addKey("JOpt.EntityValidation.Debug");
			propertyItem.addKey("EntityValidation.Debug");
			propertyItem.addExpectedValueDataType(booleanType);
			propertyItem.addAllowedValues(trueValue);
			propertyItem.addAllowedValues(falseValue);
			propertyItem.addDescription("TRUE: Post Step Manager debug mode.");
			propertyItemMap.put(propertyItem.getValidatedPropName(), propertyItem);
			propertyItems.add(propertyItem);
		}

		/// <summary>
		/// Predicate adapter over isActiveProperty for the stream filter in getValidatedProperties.
		/// and, negate and or pass through to Predicate.__DefaultMethods, which holds the
		/// interface's default implementations.
		/// </summary>
		private sealed class ActivePropertyFilter : Predicate
		{
			internal ActivePropertyFilter()
			{
			}

			/// <summary>
			/// Casts its argument to PropertyItem, so a stream element of another type throws
			/// InvalidCastException.
			/// </summary>
			public bool test(object t)
			{
				return isActiveProperty((PropertyItem)t);
			}

			public Predicate and(Predicate t)
			{
				return Predicate.__DefaultMethods.and(this, t);
			}

			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}

			public Predicate or(Predicate t)
			{
				return Predicate.__DefaultMethods.or(this, t);
			}
		}

		/// <summary>
		/// Function adapter that supplies the sort key for getValidatedProperties and
		/// getValidatedUserProperties. compose and andThen use the interface defaults.
		/// </summary>
		private sealed class PropertyNameSelector : Function
		{
			internal PropertyNameSelector()
			{
			}

			public object apply(object t)
			{
				// The value returned here is what Comparator.comparing orders by, so it must be
				// comparable with the values returned for the other items.
				return ((PropertyItem)t).getValidatedPropertyName();
			}

			public Function compose(Function t)
			{
				return Function.__DefaultMethods.compose(this, t);
			}

			public Function andThen(Function t)
			{
				return Function.__DefaultMethods.andThen(this, t);
			}
		}

		/// <summary>
		/// Same adapter shape as ActivePropertyFilter but bound to isActiveUserProperty; it is used
		/// only for the user list.
		/// </summary>
		private sealed class ActiveUserPropertyFilter : Predicate
		{
			internal ActiveUserPropertyFilter()
			{
			}

			public bool test(object t)
			{
				return isActiveUserProperty((PropertyItem)t);
			}

			public Predicate and(Predicate t)
			{
				return Predicate.__DefaultMethods.and(this, t);
			}

			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}

			public Predicate or(Predicate t)
			{
				return Predicate.__DefaultMethods.or(this, t);
			}
		}
	}
}
