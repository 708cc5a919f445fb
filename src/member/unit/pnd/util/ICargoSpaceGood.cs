/*
 * A good with cargo dimensions that computes an int maximum individual loading for a given cargo
 * space.
 */
using com.draravan.jopt.member.unit.pnd.util;

namespace com.draravan.jopt.member.unit.pnd.util
{
   public interface ICargoSpaceGood : ICargoDimensions
   {
      int calculateMaxIndividualLoading(ICargoSpace space);
   }
}
