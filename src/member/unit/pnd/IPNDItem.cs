/*
 * Gives an item an id, a type name and a settable search index; the index getter carries
 * JsonIgnore, so Jackson skips that property.
 */
#pragma warning disable 109
namespace com.draravan.jopt.member.unit.pnd
{
	[global::IKVM.Attributes.SourceFile("src/main/java/com/draravan/jopt/member/unit/pnd/IPNDItem.java")]
	public interface IPNDItem
	{
		string getId();

		string typeName();

		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{(global::IKVM.Attributes.Modifiers) 0})]
		void setSearchIndex(int searchIndex);

		[global::com.fasterxml.jackson.annotation.JsonIgnore]
		int getSearchIndex();
	}
}
#pragma warning restore 109
