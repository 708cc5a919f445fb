/*
 * Exposes a caller message string and an integer caller code, both read-only in this contract.
 */
#pragma warning disable 109
namespace com.draravan.jopt.member.unit.nodeedge.externalprovider
{
	[global::IKVM.Attributes.SourceFile("src/main/java/com/draravan/jopt/member/unit/nodeedge/externalprovider/IConnectionProviderCaller.java")]
	public interface IConnectionProviderCaller
	{
		string getCallerMessage();

		int getCallerCode();
	}
}
#pragma warning restore 109
