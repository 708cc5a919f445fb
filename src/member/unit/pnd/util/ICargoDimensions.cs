/*
 * Gives cargo length and width as javax.measure quantities, with height wrapped in an Optional.
 */
using quantity = javax.measure.quantity;
using java.util;
using javax.measure;

namespace com.draravan.jopt.member.unit.pnd.util
{
   public interface ICargoDimensions
   {

      Quantity getLength();

      Quantity getWidth();

      Optional getHeight();
   }
}
