/*
 * A serializable, read-only node color that exposes a count value, a numeric code and a string id.
 */
using java.io;
using System;

namespace com.draravan.jopt.member.unit.color
{
    public interface INodeColor : Serializable.__Interface
    {
        int getCountValue();
        int getNodeColorCode();
        string getNodeColorId();
    }
}
