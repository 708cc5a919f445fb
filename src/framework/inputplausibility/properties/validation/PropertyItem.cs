/*
 * Holds one configuration property's definition and checks one user-supplied name/value pair
 * against it. Setup calls (addKey, addExpectedValueDataType, addAllowedValues, addRangeInt or
 * addRangeDouble, addRelatedProp) fill in the rules. At check time, calculateBestMatch scores a
 * user name against the registered aliases by case-insensitive edit distance. checkDataValue turns
 * the raw text into validatedPropertyValue, checkUsesableRange clamps it, and
 * checkPropertyRelations compares it with other items taken from caller-supplied maps. The later
 * steps read validatedPropertyValue, so checkDataValue must run first, and the outcome is read
 * back through the has* flags.
 */
namespace com.draravan.jopt.framework.inputplausibility.properties.validation
{
	/// <summary>
	/// Implements Cloneable so that copy() can use Object.clone.
	/// </summary>
	public class PropertyItem : global::java.lang.Object, global::java.lang.Cloneable.__Interface
	{
		
		/// <summary>
		/// Returns empty when no getter was registered. Otherwise it calls the getter with the
		/// canonical name and wraps the string result, so a null from the getter also gives empty.
		/// </summary>
		public virtual global::java.util.Optional getSyncedValue()
		{
			if (this.getterFunction == null)
			{
				return global::java.util.Optional.empty();
			}
			return global::java.util.Optional.ofNullable((string) this.getterFunction.apply(this.getValidatedPropName()));
		}
		
		public virtual global::System.String getValidatedPropName()
		{
			return validatedPropName;
		}
		
		/// <summary>
		/// Same field as getValidatedPropName and getDefaultKey; all three return the canonical
		/// name.
		/// </summary>
		public virtual global::System.String getValidatedPropertyName()
		{
			return validatedPropName;
		}
		
		public virtual global::System.String getValidatedPropertyValue()
		{
			return validatedPropertyValue;
		}
		
		/// <summary>
		/// Canonical name given to the two-argument constructor. addKey stores it as the value for
		/// every alias, and relations use it as the key under which they record values.
		/// </summary>
		private global::System.String validatedPropName;
		
		private global::System.String validatedPropertyValue;
		
		/// <summary>
		/// Last name passed to calculateBestMatch; kept only for reporting.
		/// </summary>
		private global::System.String unvalidatedPropname;
		
		private global::System.String unvalidatedPropertyValue;
		
		private global::System.String expectedValueType;
		
		/// <summary>
		/// Candidate spellings used by checkDataValue for String and boolean types. List order
		/// matters: on equal edit distances the earlier entry wins.
		/// </summary>
		private global::java.util.ArrayList allowedValues;
		
		private bool hasAllowedValuesFlag = false;
		
		/// <summary>
		/// Related property name mapped to its RelatedPropertyRule. A second rule for the same name
		/// replaces the first, because put overwrites.
		/// </summary>
		private global::java.util.Map relatedPropsMap;
		
		private bool hasRelatedProps = false;
		
		private bool hasAtLeastOneRelationErrorFlag = false;
		
		private global::System.String doubleIdent = "double";
		
		private global::System.String booleanIdent = "boolean";
		
		private const global::System.String FALSE_TAG = "FALSE";
		
		/// <summary>
		/// Maps each alias added through addKey to validatedPropName. calculateBestMatch scores
		/// only the keys of this map.
		/// </summary>
		private global::java.util.HashMap propNameMap;
		
		private global::System.String propDescription;
		
		private bool hasPropDescriptionFlag = false;
		
		/// <summary>
		/// Int32.MaxValue means no alias has been scored yet. calculateBestMatch only ever lowers
		/// it, so reset() has to restore it before a different user name is scored.
		/// </summary>
		private int minEditDistanceObject = global::System.Int32.MaxValue;
		
		private bool hasExactMatchPropnameFlag = false;
		
		private bool hasWrongValueTypeFlag = false;
		
		private bool hasRangeProblemToBigFlag = false;
		
		private bool hasRangeProblemToSmallFlag = false;
		
		private bool hasIntRange = false;
		
		private int intMin;
		
		private int intMax;
		
		private bool hasDoubleRange = false;
		
		private double doubleMin;
		
		private double doubleMax;
		
		/// <summary>
		/// Fallback value when the raw value cannot be parsed. It is also the other side of a
		/// relation when the related item is not in the caller's in-use map.
		/// </summary>
		private global::System.String defaultValue;
		
		/// <summary>
		/// Value printed by toString. The two-argument constructor sets it to the default.
		/// </summary>
		private global::System.String actualValue = "";
		
		private bool isHiddenProperty = false;
		
		/// <summary>
		/// Holds one of the CATEGORY_* constants below; 0 is CATEGORY_MISC.
		/// </summary>
		private int categoryIdent = 0;
		
		public const int CATEGORY_MISC = 0;
		
		public const int CATEGORY_SYSTEM = 1;
		
		public const int CATEGORY_OPTIMIZATION_GENERAL_SETUP = 2;
		
		public const int CATEGORY_OPTIMIZATION_CONSTRUCTION = 3;
		
		public const int CATEGORY_OPTIMIZATION_PRE_OPTIMIZATION_SETUP = 4;
		
		public const int CATEGORY_OPTIMIZATION_GENETIC_SETUP = 5;
		
		public const int CATEGORY_OPTIMIZATION_2OPT = 6;
		
		public const int CATEGORY_OPTIMIZATION_WEIGHTS = 7;
		
		public const int CATEGORY_OPTIMIZATION_AUTOFILTER = 8;
		
		public const int CATEGORY_OPTIMIZATION_CO_SETUP = 9;
		
		public const int CATEGORY_OPTIMIZATION_DEPRECATED = 10;
		
		public const int CATEGORY_INJECTION = 11;
		
		/// <summary>
		/// Cleared by disableCheckDataValue, after which checkDataValue copies raw values through
		/// unchanged.
		/// </summary>
		private bool allowCheckingDataValues = true;
		
		/// <summary>
		/// Marks that shortestKey has not yet been seeded, so the first alias is taken whatever its
		/// length.
		/// </summary>
		internal bool isFirstKeyAdd = true;
		
		/// <summary>
		/// Shortest alias seen by addKey, used as the display name in toString. It stays empty if
		/// addKey was never called.
		/// </summary>
		internal global::System.String shortestKey = "";
		
		/// <summary>
		/// Supplies the current externally held string value for getSyncedValue; null until
		/// addGetterFunctionForSynchedStringValue is called.
		/// </summary>
		private global::java.util.function.Function getterFunction;
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public PropertyItem() : base()
		{
			this.allowedValues = new global::java.util.ArrayList();
			this.hasAllowedValuesFlag = false;
			this.relatedPropsMap = new global::java.util.HashMap();
			this.hasRelatedProps = false;
			this.hasAtLeastOneRelationErrorFlag = false;
			this.doubleIdent = "double";
			this.booleanIdent = "boolean";
			this.propNameMap = new global::java.util.HashMap();
			this.hasPropDescriptionFlag = false;
			this.minEditDistanceObject = global::System.Int32.MaxValue;
			this.hasExactMatchPropnameFlag = false;
			this.hasWrongValueTypeFlag = false;
			this.hasRangeProblemToBigFlag = false;
			this.hasRangeProblemToSmallFlag = false;
			this.hasIntRange = false;
			this.hasDoubleRange = false;
			this.actualValue = "";
			this.isHiddenProperty = false;
			this.categoryIdent = 0;
			this.allowCheckingDataValues = true;
			this.isFirstKeyAdd = true;
			this.shortestKey = "";
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public PropertyItem(global::System.String propName, global::System.String propValue) : base()
		{
			this.allowedValues = new global::java.util.ArrayList();
			this.hasAllowedValuesFlag = false;
			this.relatedPropsMap = new global::java.util.HashMap();
			this.hasRelatedProps = false;
			this.hasAtLeastOneRelationErrorFlag = false;
			this.doubleIdent = "double";
			this.booleanIdent = "boolean";
			this.propNameMap = new global::java.util.HashMap();
			this.hasPropDescriptionFlag = false;
			this.minEditDistanceObject = global::System.Int32.MaxValue;
			this.hasExactMatchPropnameFlag = false;
			this.hasWrongValueTypeFlag = false;
			this.hasRangeProblemToBigFlag = false;
			this.hasRangeProblemToSmallFlag = false;
			this.hasIntRange = false;
			this.hasDoubleRange = false;
			this.actualValue = "";
			this.isHiddenProperty = false;
			this.categoryIdent = 0;
			this.allowCheckingDataValues = true;
			this.isFirstKeyAdd = true;
			this.shortestKey = "";
			// Must be set before addKey runs, because addKey copies this name into propNameMap.
			this.validatedPropName = propName;
			this.defaultValue = propValue;
			// actualValue starts equal to the default, so toString shows the default until
			// setActualValue is called.
			this.setActualValue(this.defaultValue);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void  addAllowedValues(global::System.String dataValue)
		{
			// Duplicates are kept; the list is not de-duplicated.
			this.setHasAllowedValues(true);
			this.allowedValues.add((global::System.Object) dataValue);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void  addDescription(global::System.String propDescription)
		{
			this.setHasPropDescription(true);
			this.setPropDescription(propDescription);
		}
		
		public virtual void  addExpectedValueDataType(global::System.String valueType)
		{
			this.expectedValueType = valueType;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void  addKey(global::System.String key)
		{
			// Keeps the shortest alias. A later key replaces it only when strictly shorter, so on
			// equal lengths the first added stays: adding "maxIter" then "maxIt" then "abcde"
			// leaves "maxIt".
			if (this.isFirstKeyAdd)
			{
				this.isFirstKeyAdd = false;
				this.shortestKey = key;
			}
			else if (global::java.lang.String.instancehelper_length(this.shortestKey) > global::java.lang.String.instancehelper_length(key))
			{
				this.shortestKey = key;
			}
			this.propNameMap.put((global::System.Object) key, (global::System.Object) this.validatedPropName);
		}
		
		public virtual void  addRangeDouble(double min, double max)
		{
			this.hasDoubleRange = true;
			this.doubleMin = (double) min;
			this.doubleMax = (double) max;
		}
		
		public virtual void  addRangeInt(int min, int max)
		{
			this.hasIntRange = true;
			this.intMin = min;
			this.intMax = max;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void  addRelatedProp(global::System.String relatedPropName, global::System.String condition, double factor)
		{
			this.getRelatedPropsMap().put((object) relatedPropName, (object) new RelatedPropertyRule(relatedPropName, condition, factor));
			this.hasRelatedProps = true;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void  calculateBestMatch(global::System.String userPropname)
		{
			// Stores the user's spelling, then scans all aliases for the lowest edit distance. The
			// result accumulates into minEditDistanceObject, which this method never raises.
			this.setUnvalidatedPropname(userPropname);

			global::java.util.Iterator entryIterator = this.propNameMap.entrySet().iterator();
			while (entryIterator.hasNext())
			{
				global::System.String inPropname = (global::System.String) ((global::java.util.Map.Entry) entryIterator.next()).getKey();
				int curMinEditDist;
				// A distance of 0 is an exact (case-insensitive) match. The flag is set and the
				// scan stops, since nothing can score lower.
				if ((curMinEditDist = this.minEditDistance(inPropname, userPropname)) == 0)
				{
					this.setHasExactMatchPropname(true);
					this.setMinEditDistanceOfItem(curMinEditDist);
					break;
				}
				// Strictly lower distances replace the stored one. HashMap iteration order is
				// unspecified, but the minimum found does not depend on it.
				if (curMinEditDist < this.getMinEditDistanceOfItem()) 
				{
					this.setMinEditDistanceOfItem(curMinEditDist);
				}
			}
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void  checkDataValue(global::System.String dataValue)
		{
			// The expected type chooses the branch, compared without regard to case. Every branch
			// writes validatedPropertyValue except the unknown-type branch, which only sets the
			// wrong-type flag.
			if (this.allowCheckingDataValues)
			{
				this.setUnvalidatedPropertyValue(dataValue);
				
				int minEditDist;
				// Integer path: a successful parse stores the normalised text, so "007" becomes
				// "7". A parse failure falls through to the wrong-type flag and the default value.
				if (global::java.lang.String.instancehelper_equalsIgnoreCase(this.expectedValueType, "int"))
				{
					try
					{
						minEditDist = global::java.lang.Integer.parseInt(dataValue);
						this.setValidatedPropertyValue(global::java.lang.Integer.toString(minEditDist));
						return ;
					}
					catch (global::java.lang.Exception)
					{
					}
					this.setHasWrongValueType(true);
					this.setValidatedPropertyValue(this.defaultValue);
					return ;
				}
				// Double path: a successful parse stores Java's double text, so "1" becomes "1.0".
				// A parse failure flags the type and uses the default.
				if (global::java.lang.String.instancehelper_equalsIgnoreCase(this.expectedValueType, this.doubleIdent))
				{
					try
					{
						double dblValue = (double) global::java.lang.Double.parseDouble(dataValue);
						this.setValidatedPropertyValue(global::java.lang.Double.toString(dblValue));
						return ;
					}
					catch (global::java.lang.Exception)
					{
					}
					this.setHasWrongValueType(true);
					this.setValidatedPropertyValue(this.defaultValue);
					return ;
				}
				// String and boolean values are matched against allowedValues. The wrong-type flag
				// is set up front and cleared only when some allowed value matches exactly.
				if (global::java.lang.String.instancehelper_equalsIgnoreCase(this.expectedValueType, "String") || global::java.lang.String.instancehelper_equalsIgnoreCase(this.expectedValueType, this.booleanIdent))
				{
					this.setHasWrongValueType(true);
					if (!this.allowedValues.isEmpty())
					{
						// Running minimum. The strict < keeps the earliest allowed value when
						// distances tie.
						minEditDist = global::System.Int32.MaxValue;
						global::System.String bestMatchValue = "";
						global::java.util.Iterator vales = this.allowedValues.iterator();
						while (vales.hasNext())
						{
							global::System.String inValue = (global::System.String) vales.next();
							int curMinEditDist;
							if ((curMinEditDist = this.minEditDistance(inValue, dataValue)) < minEditDist)
							{
								minEditDist = curMinEditDist;
								bestMatchValue = inValue;
								// Distance 0 means the input equals an allowed value apart from
								// case, so "true" against an allowed "TRUE" stores "TRUE" and
								// stops the scan.
								if (minEditDist == 0)
								{
									this.setValidatedPropertyValue(bestMatchValue);
									this.setHasWrongValueType(false);
									break;
								}
							}
						}
						// Boolean inputs of "0" or "1" override the nearest allowed value when the
						// digit is strictly closer. Example: input "0" with allowed "TRUE" and
						// "FALSE" scores 4 and 5, so the best match is "TRUE" at 4. "0" scores 0,
						// which is below 4 and below the 1 that "1" scores, so the result becomes
						// "FALSE". After an exact match minEditDist is 0, so neither override can
						// fire.
						if (global::java.lang.String.instancehelper_equalsIgnoreCase(this.expectedValueType, this.booleanIdent))
						{
							if (minEditDist > this.minEditDistance("0", dataValue) && this.minEditDistance("0", dataValue) < this.minEditDistance("1", dataValue))
							{
								bestMatchValue = "FALSE";
							}
							else if (minEditDist > this.minEditDistance("1", dataValue) && this.minEditDistance("1", dataValue) < this.minEditDistance("0", dataValue))
							{
								bestMatchValue = "TRUE";
							}
						}
						// Stores the nearest allowed value even when it was not exact; in that
						// case the wrong-type flag stays set.
						this.setValidatedPropertyValue(bestMatchValue);
						return ;
					}
					else
					{
						// With no allowed values the default is used, and the wrong-type flag set
						// above stays true.
						this.setValidatedPropertyValue(this.defaultValue);
						return ;
					}
				}
				else
				{
					this.setHasWrongValueType(true);
					return ;
				}
			}
			else
			{
				// Checking disabled: the raw value passes through as validated and
				// unvalidatedPropertyValue is not recorded.
				this.setHasWrongValueType(false);
				this.setValidatedPropertyValue(dataValue);
				return ;
			}
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void  checkPropertyRelations(global::java.util.Map propertyCheckerObjectsMapInUse, global::java.util.Map propertyCheckerObjectsMapAll)
		{
			// Walks only when addRelatedProp has run; setRelatedPropsMap alone does not set
			// hasRelatedProps.
			if (this.hasRelatedProps)
			{
				global::java.util.Iterator entryIterator = this.getRelatedPropsMap().entrySet().iterator();
				while (entryIterator.hasNext())
				{
					global::java.util.Map.Entry pairs;
					global::System.String relatedPropName = (global::System.String) (pairs = (global::java.util.Map.Entry) entryIterator.next()).getKey();
					// The in-use map is tried first, and a hit there compares against the other
					// item's validated value. A hit only in the full map compares against its
					// default. Names found in neither map are skipped without error.
					if (propertyCheckerObjectsMapInUse.containsKey((object) relatedPropName))
					{
						PropertyItem relatedProp = (PropertyItem) propertyCheckerObjectsMapInUse.get((object) relatedPropName);
						RelatedPropertyRule relationObj = (RelatedPropertyRule) pairs.getValue();
						this.checkSingleRelation(relationObj, relatedProp, true);
					}
					else if (propertyCheckerObjectsMapAll.containsKey((object) relatedPropName))
					{
						PropertyItem relatedProp = (PropertyItem) propertyCheckerObjectsMapAll.get((object) relatedPropName);
						RelatedPropertyRule relationObj = (RelatedPropertyRule) pairs.getValue();
						this.checkSingleRelation(relationObj, relatedProp, false);
					}
				}
			}
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void  checkUsesableRange()
		{
			// The int range takes precedence, so a double range is ignored whenever an int range
			// is also set. The value is read from validatedPropertyValue, so checkDataValue must
			// have produced parseable text.
			if (this.hasIntRange)
			{
				int helpInt;
				// The literal text "Integer.MAX_VALUE" is accepted as Int32.MaxValue; any other
				// text goes through Integer.parseInt.
				helpInt = global::java.lang.String.instancehelper_equals(this.getValidatedPropertyValue(), (global::System.Object) "Integer.MAX_VALUE") ? global::System.Int32.MaxValue : global::java.lang.Integer.parseInt(this.getValidatedPropertyValue());
				// Out-of-range values are clamped and flagged. With range 1..100, "0" becomes "1"
				// with the too-small flag, "150" becomes "100" with the too-big flag, and "50" is
				// left unchanged.
				if ((helpInt > this.intMax || helpInt < this.intMin) && helpInt < this.intMin)
				{
					this.setHasRangeProblemToSmall(true);
					helpInt = this.intMin;
					this.setValidatedPropertyValue(global::java.lang.String.valueOf(helpInt));
				}
				else if (helpInt > this.intMax)
				{
					this.setHasRangeProblemToBig(true);
					helpInt = this.intMax;
					this.setValidatedPropertyValue(global::java.lang.String.valueOf(helpInt));
				}
			}
			else if (this.hasDoubleRange)
			{
				double helpDouble = global::java.lang.Double.parseDouble(this.getValidatedPropertyValue());
				// Same clamping for doubles. With range 0.0..1.0, "1.5" becomes "1.0" and sets the
				// too-big flag. Once a value is raised to doubleMin, the following max test can
				// only fire if doubleMin exceeds doubleMax.
				if (!(helpDouble <= this.doubleMax) || !((double) helpDouble >= this.doubleMin))
				{
					if ((double) helpDouble < this.doubleMin)
					{
						this.setHasRangeProblemToSmall(true);
						helpDouble = this.doubleMin;
						this.setValidatedPropertyValue(global::java.lang.String.valueOf(helpDouble));
					}
					if ((double) helpDouble > this.doubleMax)
					{
						this.setHasRangeProblemToBig(true);
						helpDouble = this.doubleMax;
						this.setValidatedPropertyValue(global::java.lang.String.valueOf(helpDouble));
					}
				}
			}
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::System.Object copy()
		{
			// Object.clone copies fields shallowly, so the copy shares allowedValues,
			// relatedPropsMap and propNameMap with this item.
			return base.clone();
		}

		/// <summary>
		/// Makes every later checkDataValue call accept raw values as-is.
		/// </summary>
		public virtual void  disableCheckDataValue()
		{
			this.allowCheckingDataValues = false;
		}
		
		public virtual global::System.String getActualValue()
		{
			return actualValue;
		}

		public virtual global::java.util.List getAllowedValues()
		{
			return allowedValues;
		}

		public virtual int getCategoryIdent()
		{
			return this.categoryIdent;
		}
		
		public virtual global::System.String getDefaultValue()
		{
			return defaultValue;
		}
		
		/// <summary>
		/// Int32.MaxValue here means no alias has been scored since construction or reset().
		/// </summary>
		public virtual int getMinEditDistanceOfItem()
		{
			return minEditDistanceObject;
		}
		
		public virtual global::System.String getPropDescription()
		{
			return propDescription;
		}
		
		public virtual global::java.util.Map getRelatedPropsMap()
		{
			return relatedPropsMap;
		}
		
		public virtual global::System.String getUnvalidatedPropertyValue()
		{
			return unvalidatedPropertyValue;
		}
		
		public virtual global::System.String getUnvalidatedPropname()
		{
			return unvalidatedPropname;
		}
		
		public virtual bool hasAllowedValues()
		{
			return hasAllowedValuesFlag;
		}
		
		public virtual bool hasAtLeastOneRelationError()
		{
			return hasAtLeastOneRelationErrorFlag;
		}
		
		public virtual bool hasExactMatchPropname()
		{
			return hasExactMatchPropnameFlag;
		}
		
		public virtual bool hasPropDescription()
		{
			return hasPropDescriptionFlag;
		}
		
		public virtual bool hasRangeProblemToBig()
		{
			return hasRangeProblemToBigFlag;
		}
		
		public virtual bool hasRangeProblemToSmall()
		{
			return hasRangeProblemToSmallFlag;
		}
		
		public virtual bool hasWrongValueType()
		{
			return hasWrongValueTypeFlag;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void  reset()
		{
			// Restores the state calculateBestMatch expects before scoring a new user name.
			// Without it, an earlier lower distance or exact-match flag would carry over.
			this.setMinEditDistanceOfItem(global::System.Int32.MaxValue);
			this.setHasExactMatchPropname(false);
		}
		
		public virtual void  setActualValue(global::System.String value)
		{
			actualValue = value;
		}
		
		public virtual void  setCategoryIdent(int categoryIdent)
		{
			this.categoryIdent = categoryIdent;
		}
		
		public virtual void  setHidden(bool isHidden)
		{
			int _isHidden = isHidden ? 1 : 0;
			this.isHiddenProperty = _isHidden != 0;
		}
		
		public virtual void  setValidatedPropertyValue(global::System.String validatedPropertyValue)
		{
			this.validatedPropertyValue = validatedPropertyValue;
		}
		
		public virtual void  addGetterFunctionForSynchedStringValue(global::java.util.function.Function getterFunction)
		{
			this.getterFunction = getterFunction;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void  checkSingleRelation(RelatedPropertyRule curRO, PropertyItem curPO, bool isInUserMap)
		{
			bool isUserPropInMap = isInUserMap;
			global::System.String condition = curRO.Condition();
			double factor = (double) curRO.Factor();
			// This is true for both int and double settings. Numeric conditions
			// apply only when both sides are one of these types.
			int isNumeric = global::java.lang.String.instancehelper_equalsIgnoreCase(this.expectedValueType, "int") || global::java.lang.String.instancehelper_equalsIgnoreCase(this.expectedValueType, this.doubleIdent) ? 1 : 0;
			int isOtherNumeric = global::java.lang.String.instancehelper_equalsIgnoreCase(curPO.expectedValueType, "int") || global::java.lang.String.instancehelper_equalsIgnoreCase(curPO.expectedValueType, this.doubleIdent) ? 1 : 0;
			// Boolean conditions apply only when both items are boolean-typed. A mismatched
			// pairing makes the condition a no-op.
			bool isBoolean = global::java.lang.String.instancehelper_equalsIgnoreCase(this.expectedValueType, this.booleanIdent);
			bool isOtherBoolean = global::java.lang.String.instancehelper_equalsIgnoreCase(curPO.expectedValueType, this.booleanIdent);
			global::System.String fixedPropValue;
			// The value used is recorded in the rule's RelatedValues, keyed by this item's
			// canonical name, so it can be reported later.
			if (isUserPropInMap)
			{
				fixedPropValue = curPO.getValidatedPropertyValue();
				curRO.RelatedValues().put((object) validatedPropName, (object) curPO.getValidatedPropertyValue());
			}
			else
			{
				fixedPropValue = curPO.defaultValue;
				curRO.RelatedValues().put((object) validatedPropName, (object) curPO.defaultValue);
			}
			bool userBoolValue;
			bool otherBoolValue;
			if (global::java.lang.String.instancehelper_equalsIgnoreCase(condition, "inverse") && isBoolean && isOtherBoolean)
			{
				// Text other than TRUE or FALSE (any case) leaves a side at its initial true. An
				// unrecognised value is therefore treated as true.
				otherBoolValue = (userBoolValue = true);
				if (global::java.lang.String.instancehelper_equalsIgnoreCase(fixedPropValue, "TRUE"))
				{
					otherBoolValue = true;
				}
				else if (global::java.lang.String.instancehelper_equalsIgnoreCase(fixedPropValue, "FALSE"))
				{
					otherBoolValue = false;
				}
				if (global::java.lang.String.instancehelper_equalsIgnoreCase(this.getValidatedPropertyValue(), "TRUE"))
				{
					userBoolValue = true;
				}
				else if (global::java.lang.String.instancehelper_equalsIgnoreCase(this.getValidatedPropertyValue(), "FALSE"))
				{
					userBoolValue = false;
				}
				// "inverse" fails when both sides hold the same truth value.
				if (otherBoolValue == userBoolValue)
				{
					curRO.MarkRelationError(true);
					this.setHasAtLeastOneRelationError(true);
				}
			}
			else if (global::java.lang.String.instancehelper_equalsIgnoreCase(condition, "same") && isBoolean && isOtherBoolean)
			{
				otherBoolValue = (userBoolValue = true);
				if (global::java.lang.String.instancehelper_equalsIgnoreCase(fixedPropValue, "TRUE"))
				{
					otherBoolValue = true;
				}
				else if (global::java.lang.String.instancehelper_equalsIgnoreCase(fixedPropValue, "FALSE"))
				{
					otherBoolValue = false;
				}
				if (global::java.lang.String.instancehelper_equalsIgnoreCase(this.getValidatedPropertyValue(), "TRUE"))
				{
					userBoolValue = true;
				}
				else if (global::java.lang.String.instancehelper_equalsIgnoreCase(this.getValidatedPropertyValue(), "FALSE"))
				{
					userBoolValue = false;
				}
				// "same" fails when the two sides differ.
				if (otherBoolValue != userBoolValue)
				{
					curRO.MarkRelationError(true);
					this.setHasAtLeastOneRelationError(true);
				}
			}
			// Numeric conditions compare the other value against this item's validated value times
			// factor. Example: SMALLER with factor 0.5 and this value "100" gives a bound of 50,
			// so "40" passes and "60" marks an error.
			if (global::java.lang.String.instancehelper_equalsIgnoreCase(condition, "SMALLER") && isNumeric != 0 && isOtherNumeric != 0)
			{
				if (!(global::java.lang.Double.parseDouble(fixedPropValue) < global::java.lang.Double.parseDouble(this.getValidatedPropertyValue()) * (double) factor))
				{
					curRO.MarkRelationError(true);
					this.setHasAtLeastOneRelationError(true);
				}
			}
			else if (global::java.lang.String.instancehelper_equalsIgnoreCase(condition, "SMALLEREQUAL") && isNumeric != 0 && isOtherNumeric != 0)
			{
				if (!(global::java.lang.Double.parseDouble(fixedPropValue) <= global::java.lang.Double.parseDouble(this.getValidatedPropertyValue()) * (double) factor))
				{
					curRO.MarkRelationError(true);
					this.setHasAtLeastOneRelationError(true);
				}
			}
			else if (global::java.lang.String.instancehelper_equalsIgnoreCase(condition, "BIGGER") && isNumeric != 0 && isOtherNumeric != 0)
			{
				if (!(global::java.lang.Double.parseDouble(fixedPropValue) > global::java.lang.Double.parseDouble(this.getValidatedPropertyValue()) * (double) factor))
				{
					curRO.MarkRelationError(true);
					this.setHasAtLeastOneRelationError(true);
				}
			}
			else if (global::java.lang.String.instancehelper_equalsIgnoreCase(condition, "BIGGEREQUAL") && isNumeric != 0 && isOtherNumeric != 0)
			{
				if (!(global::java.lang.Double.parseDouble(fixedPropValue) >= global::java.lang.Double.parseDouble(this.getValidatedPropertyValue()) * (double) factor))
				{
					curRO.MarkRelationError(true);
					this.setHasAtLeastOneRelationError(true);
				}
			}
			else if (global::java.lang.String.instancehelper_equalsIgnoreCase(condition, "EQUAL") && isNumeric != 0 && isOtherNumeric != 0)
			{
				// Exact floating-point equality with the scaled value; "10" against "5" with
				// factor 2.0 passes because 5 * 2.0 is exactly 10.0.
				if (global::java.lang.Double.parseDouble(fixedPropValue) != global::java.lang.Double.parseDouble(this.getValidatedPropertyValue()) * (double) factor)
				{
                    curRO.MarkRelationError(true);
					this.setHasAtLeastOneRelationError(true);
				}
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private int minEditDistance(global::System.String wordIn1, global::System.String wordIn2)
		{
			wordIn1 = global::java.lang.String.instancehelper_toLowerCase(wordIn1);
			wordIn2 = global::java.lang.String.instancehelper_toLowerCase(wordIn2);
			int lenW1 = global::java.lang.String.instancehelper_length(wordIn1);
			int lenW2 = global::java.lang.String.instancehelper_length(wordIn2);
			// F[i][j] holds the distance between the first i characters of wordIn1 and the first j
			// characters of wordIn2. The table therefore has one more row and column than the word
			// lengths.
			int[][] F = new int[lenW1 + 1][];
			for (int row = 0; row <= lenW1; row++)
			{
				F[row] = new int[lenW2 + 1];
			}
			// Turning a prefix of length i into the empty string takes i deletions, and the
			// reverse takes j insertions.
			for (int cn = 0; cn <= lenW1; cn++)
			{
				F[cn][0] = cn;
			}
			for (int co = 0; co <= lenW2; co++)
			{
				F[0][co] = co;
			}
			for (int j = 0; j < lenW1; j++)
			{
				int c1 = global::java.lang.String.instancehelper_charAt(wordIn1, j);
				for (int k = 0; k < lenW2; k++)
				{
					int c2 = global::java.lang.String.instancehelper_charAt(wordIn2, k);
					// Equal characters cost nothing and take the diagonal value unchanged.
					if (c1 == c2)
					{
						F[j + 1][k + 1] = F[j][k];
					}
					else
					{
						// Otherwise take the cheapest of substitution (diagonal), deletion (above)
						// and insertion (left), each plus 1. The variable c2 is reused here to
						// hold the substitution cost.
						c2 = F[j][k] + 1;
						int value = F[j][k + 1] + 1;
						int minimum = F[j + 1][k] + 1;
						c2 = c2 <= value ? c2 : value;
						c2 = minimum <= c2 ? minimum : c2;
						F[j + 1][k + 1] = c2;
					}
				}
			}
			return F[lenW1][lenW2];
		}
		
		public virtual void  setHasAllowedValues(bool hasAllowedValues)
		{
			int _hasAllowedValues = hasAllowedValues ? 1 : 0;
			hasAllowedValuesFlag = _hasAllowedValues != 0;
		}
		
		public virtual void  setHasAtLeastOneRelationError(bool hasAtLeastOneRelationError)
		{
			int _hasAtLeastOneRelationError = hasAtLeastOneRelationError ? 1 : 0;
			this.hasAtLeastOneRelationErrorFlag = _hasAtLeastOneRelationError != 0;
		}
		
		public virtual void  setHasExactMatchPropname(bool hasExactMatchPropname)
		{
			int _hasExactMatchPropname = hasExactMatchPropname ? 1 : 0;
			hasExactMatchPropnameFlag = _hasExactMatchPropname != 0;
		}
		
		public virtual void  setHasPropDescription(bool hasPropDescription)
		{
			int _hasPropDescription = hasPropDescription ? 1 : 0;
			hasPropDescriptionFlag = _hasPropDescription != 0;
		}
		
		public virtual void  setHasRangeProblemToBig(bool hasRangeProblemToBig)
		{
			int _hasRangeProblemToBig = hasRangeProblemToBig ? 1 : 0;
			this.hasRangeProblemToBigFlag = _hasRangeProblemToBig != 0;
		}
		
		public virtual void  setHasRangeProblemToSmall(bool hasRangeProblemToSmall)
		{
			int _hasRangeProblemToSmall = hasRangeProblemToSmall ? 1 : 0;
			this.hasRangeProblemToSmallFlag = _hasRangeProblemToSmall != 0;
		}
		
		public virtual void  setHasWrongValueType(bool hasWrongValueType)
		{
			int _hasWrongValueType = hasWrongValueType ? 1 : 0;
			this.hasWrongValueTypeFlag = _hasWrongValueType != 0;
		}
		
		public virtual void  setMinEditDistanceOfItem(int minEditDistanceObject)
		{
			this.minEditDistanceObject = minEditDistanceObject;
		}
		
		public virtual void  setPropDescription(global::System.String propDescription)
		{
			this.propDescription = propDescription;
		}
		
		public virtual void  setUnvalidatedPropertyValue(global::System.String unvalidatedPropertyValue)
		{
			this.unvalidatedPropertyValue = unvalidatedPropertyValue;
		}
		
		public virtual void  setUnvalidatedPropname(global::System.String unvalidatedPropname)
		{
			this.unvalidatedPropname = unvalidatedPropname;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override global::System.String toString()
		{
			// Renders as alias = "value" using the shortest alias and actualValue, e.g. maxIt =
			// "100". If no alias was added it starts with an empty name.
			return new global::java.lang.StringBuilder(global::java.lang.String.valueOf((global::System.Object) this.shortestKey)).append(" = \"").append(this.actualValue).append("\"").toString();
		}
		
		public virtual bool isHidden()
		{
			return this.isHiddenProperty;
		}
		
		public virtual global::System.String getDefaultKey()
		{
			return validatedPropName;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::System.String getDescription()
		{
			// Falls back to a fixed text when addDescription was never called.
			if (this.hasPropDescription())
			{
				return this.getPropDescription();
			}
			return "No description available";
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void  addRelatedProp(global::System.String relatedPropName, global::System.String condition, double factor, global::System.String relationDescription)
		{
			// Same as the three-argument overload, but the rule also carries a description text.
			this.getRelatedPropsMap().put((object) relatedPropName, (object) new RelatedPropertyRule(relatedPropName, condition, factor, relationDescription));
			this.hasRelatedProps = true;
		}
		
		public virtual void  setRelatedPropsMap(global::java.util.Map relatedPropsMap)
		{
			// Replaces the whole rule map without touching hasRelatedProps, so
			// checkPropertyRelations ignores the map unless addRelatedProp has also run.
			this.relatedPropsMap = relatedPropsMap;
		}
	}
}
