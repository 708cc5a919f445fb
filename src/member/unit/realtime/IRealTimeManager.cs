/*
 * Serializable contract with one call to set real time and one to lock a given ILogicEntityRoute.
 */
using java.io;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.unit.realtime;

namespace com.draravan.jopt.member.unit.realtime
{

   public interface IRealTimeManager : Serializable.__Interface
   {
      void setRealTime();

      void lockRoute(ILogicEntityRoute lockRoute);
   }
}
