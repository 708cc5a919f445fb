/*
 * Extends cargo dimensions with loading calculations: a per-good capacity factor returned as an
 * Optional, and a maximum total capacity. Each has an overload that takes a ground Unit.
 */
using java.util;
using javax.measure;
using com.draravan.jopt.member.unit.pnd.capacity;
using com.draravan.jopt.member.unit.pnd.util;

namespace com.draravan.jopt.member.unit.pnd.util
{
   public interface ICargoSpace : ICargoDimensions
   {
      Optional calculateLoadingCapacityFactor(ICargoSpaceGood good, Unit groundUnit);

      Optional calculateLoadingCapacityFactor(ICargoSpaceGood good);

      double calculateMaxTotalLoadingCapacity();

      double calculateMaxTotalLoadingCapacity(Unit groundUnit);
   }
}
