/*
 * Pairs one WarningCode with a free-text description and exposes the code both as WarningCode and,
 * through the interfaces, as IInfoCode.
 */
using System;
using java.lang;

namespace com.draravan.jopt.framework.codedefinition
{
	public class WarningEvent : java.lang.Object, IWarningEvent, IInfoEvent
	{

		private WarningCode code;

		private string description;

		public virtual WarningCode getCode()
		{
			return this.code;
		}

		public WarningEvent(WarningCode code, string description)
		{
			this.code = code;
			this.description = description;
		}

		public virtual string getDescription()
		{
			return this.description;
		}

		/// <summary>
		/// Uses the code's own toString, so the result nests, e.g. "WarningEvent(WarningEvent(1,
		/// Duplicate node were found), detail)".
		/// </summary>
		public override string toString()
		{
			return java.lang.String.format("WarningEvent(%s, %s)", new object[]
			{
				this.code,
				this.description
			});
		}

		public virtual IInfoCode GetInfoCode()
		{
			return this.getCode();
		}

		/// <summary>
		/// Explicit implementation avoids clashing with the WarningCode-typed getCode. It routes
		/// through GetInfoCode, which calls the virtual getCode, so a subclass override of either
		/// changes what IInfoEvent callers receive.
		/// </summary>
		IInfoCode IInfoEvent.getCode()
		{
			return this.GetInfoCode();
		}
	}
}
