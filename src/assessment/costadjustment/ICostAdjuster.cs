/*
 * Turns a raw cost into an adjusted cost for a given cost unit code, either in the context of a
 * specific route or with no route; the two overloads differ only by that route argument.
 */
namespace com.draravan.jopt.assessment.costadjustment
{
	using com.draravan.jopt.member.bucket.route;
	using com.draravan.jopt.member.unit.nodeedge;
	using IKVM.Attributes;
	
	
	[SourceFile(null)]
	public interface ICostAdjuster
	{
		[MethodParameters(new Modifiers[] {(Modifiers) ((Modifiers) 0x0), (Modifiers) ((Modifiers) 0x0), (Modifiers) ((Modifiers) 0x0)})]
		double getAdjustedCost(ILogicEntityRoute route, double rawcost, int costUnit);
		
		[MethodParameters(new Modifiers[] {(Modifiers) ((Modifiers) 0x0), (Modifiers) ((Modifiers) 0x0)})]
		double getAdjustedCost(double rawcost, int costUnit);
	}
}
