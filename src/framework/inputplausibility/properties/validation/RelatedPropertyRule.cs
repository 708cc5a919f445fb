/*
 * Describes a rule tying one input property to another. It holds the related property's name, a
 * condition string, a numeric factor and an optional readable description. The rule also carries a
 * mutable error flag and a map of related values for whatever evaluates it. The class only stores
 * these values and applies no logic to them.
 */
using System;

namespace com.draravan.jopt.framework.inputplausibility.properties.validation
{
	[global::IKVM.Attributes.SourceFile(null)]
	public class RelatedPropertyRule : global::java.lang.Object
	{
		private string relatedPropertyName;
		
		private string condition;
		
		/// <summary>
		/// Multiplier paired with the condition; it is stored as given, including zero or negative
		/// values.
		/// </summary>
		private double factor;
		
		private string relationDescription;
		
		/// <summary>
		/// Starts false in both constructors and changes only through MarkRelationError.
		/// </summary>
		private bool hasRelationError;
		
		/// <summary>
		/// Created as an empty HashMap in both constructors, so RelatedValues returns a usable map
		/// from the start. The accessor hands out this same map, so entries a caller adds are kept
		/// by the rule.
		/// </summary>
		[global::IKVM.Attributes.Signature("Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;")]
		private global::java.util.Map relatedValues;
		
		/// <summary>
		/// Tells whether relationDescription was supplied; the three-argument constructor leaves it
		/// false and the description null.
		/// </summary>
		private bool hasRelationDescription;
		
		public bool HasRelationError()
		{
			return this.hasRelationError;
		}
		
		[global::IKVM.Attributes.Signature("()Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;")]
		public global::java.util.Map RelatedValues()
		{
			return this.relatedValues;
		}
		
		public string Condition()
		{
			return this.condition;
		}
		
		public string RelatedPropertyName()
		{
			return this.relatedPropertyName;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
			{
				global::IKVM.Attributes.Modifiers.None, 
				global::IKVM.Attributes.Modifiers.None, 
				global::IKVM.Attributes.Modifiers.None
			})]
		public RelatedPropertyRule(string relatedPropName, string condition, double factor)
		
		{
			// The name, condition and factor are stored exactly as passed, with no check for null,
			// empty or non-finite values.
			this.hasRelationError = false;
			this.relatedValues = new global::java.util.HashMap();
			this.hasRelationDescription = false;
			this.relatedPropertyName = relatedPropName;
			this.condition = condition;
			this.factor = factor;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
			{
				global::IKVM.Attributes.Modifiers.None, 
				global::IKVM.Attributes.Modifiers.None, 
				global::IKVM.Attributes.Modifiers.None, 
				global::IKVM.Attributes.Modifiers.None
			})]
		public RelatedPropertyRule(string relatedPropName, string condition, double factor, string relationDescription)
		
		{
			this.hasRelationError = false;
			this.relatedValues = new global::java.util.HashMap();
			this.hasRelationDescription = false;
			this.relatedPropertyName = relatedPropName;
			this.condition = condition;
			this.factor = factor;
			this.relationDescription = relationDescription;
			// The flag is reset to false above and then set here, so any rule built with this
			// constructor reports a description even when the argument is null or empty.
			this.hasRelationDescription = true;
		}
		
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
			{
				global::IKVM.Attributes.Modifiers.None
			})]
		public void MarkRelationError(bool hasRelationError)
		{
			// This sets the flag to the given argument, so passing false clears a marked error.
			this.hasRelationError = hasRelationError;
		}
		
		public double Factor()
		{
			return this.factor;
		}
		
		[global::IKVM.Attributes.Signature("(Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;)V")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
			{
				global::IKVM.Attributes.Modifiers.None
			})]
		private void SetRelatedValues(global::java.util.Map relatedValueMap)
		{
			// Stores the caller's map reference itself, so later changes made through either
			// reference are seen by both.
			this.relatedValues = relatedValueMap;
		}
		
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
			{
				global::IKVM.Attributes.Modifiers.None
			})]
		private void SetCondition(string condition)
		{
			this.condition = condition;
		}
		
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
			{
				global::IKVM.Attributes.Modifiers.None
			})]
		private void SetFactor(double factor)
		{
			this.factor = factor;
		}
		
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
			{
				global::IKVM.Attributes.Modifiers.None
			})]
		private void SetRelatedPropertyName(string relatedPropName)
		{
			this.relatedPropertyName = relatedPropName;
		}
		
		/// <summary>
		/// Null for rules built by the three-argument constructor; check HasRelationDescription
		/// before relying on it.
		/// </summary>
		private string RelationDescription()
		{
			return this.relationDescription;
		}
		
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
			{
				global::IKVM.Attributes.Modifiers.None
			})]
		private void SetRelationDescription(string relationDescription)
		{
			this.relationDescription = relationDescription;
		}
		
		private bool HasRelationDescription()
		{
			return this.hasRelationDescription;
		}
		
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
			{
				global::IKVM.Attributes.Modifiers.None
			})]
		private void MarkRelationDescription(bool hasRelationDescription)
		{
			this.hasRelationDescription = true;
		}
	}
}
