/*
 * Records why one optimization element was filtered: a title, the element and an ident, plus an
 * optional violation quotient and extra text. The protected flag starts false and can only be
 * switched on, never off. toString assembles a multi-line report whose status line reads PROTECTED
 * or FILTERED.
 */
using java.lang;

namespace com.draravan.jopt.member.unit.filter.auto.reason
{
	public sealed class DefaultFilterReason : Object, INodeFilterReason
	{
		private string description;

		private double quotient;

		private IOptimizationElement element;

		/// <summary>
		/// Set only by setProtected; no member clears it again.
		/// </summary>
		private bool protectedFlag;

		private string extraInfo;

		private string ident;

		/// <summary>
		/// The fields first get defaults and are then overwritten, so a null title or ident is
		/// stored as null.
		/// </summary>
		public DefaultFilterReason(string title, IOptimizationElement element, string ident)
		{
			description = "";
			protectedFlag = false;
			extraInfo = "";
			this.ident = "";
			description = title;
			this.element = element;
			this.ident = ident;
		}

		public bool isProtected()
		{
			return protectedFlag;
		}

		private string GetIdent()
		{
			return ident;
		}

		public void setExtraInfo(string extraInfo)
		{
			this.extraInfo = extraInfo;
		}

		public IOptimizationElement getNode()
		{
			return element;
		}

		public void setQuotient(double qoutient)
		{
			quotient = qoutient;
		}

		public double getQuotient()
		{
			return quotient;
		}

		public string getDescription()
		{
			return description;
		}

		public void setProtected()
		{
			protectedFlag = true;
		}

		public sealed override string toString()
		{
			string text = "";
			// Each step concatenates onto the previous text, so the report lines appear in this
			// fixed order.
			text = new StringBuilder(String.valueOf((object)text)).append("\n STATUS             : ").append(((!isProtected()) ? "FILTERED" : "PROTECTED")).toString();
			// Reads the element's id, so the element must not be null when the report is built.
			text = new StringBuilder(String.valueOf((object)text)).append("\n Element            : ").append(element.getId()).toString();
			text = new StringBuilder(String.valueOf((object)text)).append("\n Reason             : ").append(description).toString();
			text = new StringBuilder(String.valueOf((object)text)).append("\n Violation quotient : ").append(quotient).toString();
			// The extra-info line appears only after setExtraInfo was given non-empty text; with
			// the default it is left out.
			if (!String.instancehelper_isEmpty(extraInfo))
			{
				text = new StringBuilder(String.valueOf((object)text)).append("\n Extra Info : ").append(extraInfo).toString();
			}
			return text;
		}
	}
}
