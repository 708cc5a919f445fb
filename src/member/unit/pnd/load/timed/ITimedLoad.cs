/*
 * Extends ILoad with a maximum transport time in milliseconds, which Jackson writes and reads
 * under the maxTransportTimeMillis property name.
 */
using com.draravan.jopt.member.unit.pnd;
using com.draravan.jopt.member.unit.pnd.capacity;
using com.draravan.jopt.member.unit.pnd.load;
using com.draravan.jopt.member.unit.pnd.load.timed;
using com.fasterxml.jackson.annotation;

namespace com.draravan.jopt.member.unit.pnd.load.timed
{
   public interface ITimedLoad : ILoad
   {
      [JsonProperty("maxTransportTimeMillis")]
      long getMaxTransportTimeMillis();
   }
}
