/*
 * Pairs a DateDef with a list of connection data. Both are stored exactly as given, with no null
 * check or copy, so the list stays shared with the caller.
 */
namespace com.draravan.jopt.member.unit.nodeedge
{
	using DateDef = com.draravan.jopt.member.unit.nodeedge.time.DateDef;

	public sealed class ConnectionDateData : java.lang.Object
	{
		 private readonly DateDef dateDef;

		 private readonly java.util.List connectionData;

		 public ConnectionDateData(DateDef dateDef, java.util.List connectionData) : base()
		 {
			  this.dateDef = dateDef;
			  this.connectionData = connectionData;
		 }

		 public java.util.List GetConnectionData()
		 {
			  return connectionData;
		 }

		 public DateDef GetDateDef()
		 {
			  return dateDef;
		 }
	}

}
