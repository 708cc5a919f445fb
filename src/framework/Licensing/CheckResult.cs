using System;

namespace com.draravan.jopt.framework.Licensing
{
	/// <summary>
	/// Outcome of one licence module's check: a status code (1 passed, 2 warning, 3 and 4 blocking,
	/// as ConnectionCheck reads them), an optional message and an optional detail. The message and
	/// detail are carried exactly as the modules hand them over.
	/// </summary>
	public class CheckResult : global::java.lang.Object
	{
		private readonly global::java.util.Optional message;

		private readonly global::java.util.Optional detail;

		private readonly int status;

		public CheckResult(global::java.util.Optional message, int status)
			: this(message, global::java.util.Optional.empty(), status)
		{
		}

		public CheckResult(global::java.util.Optional message, global::java.util.Optional detail, int status)
		{
			this.message = message == null ? global::java.util.Optional.empty() : message;
			this.detail = detail == null ? global::java.util.Optional.empty() : detail;
			this.status = status;
		}

		public virtual int GetStatus()
		{
			return status;
		}

		public virtual global::java.util.Optional GetMessage()
		{
			return message;
		}

		public virtual global::java.util.Optional GetDetail()
		{
			return detail;
		}

		public override string toString()
		{
			return global::com.google.common.@base.MoreObjects.toStringHelper("CheckResult").omitNullValues()
				.@add("status", status)
				.@add("message", message.isPresent() ? message.get() : null)
				.@add("detail", detail.isPresent() ? detail.get() : null)
				.toString();
		}
	}
}
