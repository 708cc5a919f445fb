/*
 * Declares a load item: a value marked as request or not, with a priority and flags for timed,
 * flexible and fuzzy-visit behaviour. A visit against an ILoadCapacity returns an ILoad instead of
 * returning nothing. Merging two loads returns an Optional, so a merge with no result shows up as
 * an empty Optional. When reading JSON, Jackson picks one of several concrete load classes from
 * the typeName property.
 */
using System;
using java.util;
using com.draravan.jopt.member.unit.pnd;
using com.draravan.jopt.member.unit.pnd.capacity;
using com.draravan.jopt.member.unit.pnd.load;
using com.fasterxml.jackson.annotation;

namespace com.draravan.jopt.member.unit.pnd.load
{

    // Six subtypes are registered with Jackson: SimpleLoad, UnloadAllLoad, MixedFlexLoad,
    // SupplyFlexLoad, RequestFlexLoad and TimedLoad. The typeName value must match one of these
    // names to map to a class.
    [JsonTypeInfo(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonTypeInfo;",
        "use", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonTypeInfo+Id, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "NAME" },
        "include", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonTypeInfo+As, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "EXISTING_PROPERTY" },
        "property", "typeName" })]
    [JsonSubTypes(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonSubTypes;", "value", new object[] { (byte)91,
        new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonSubTypes$Type;", "value", new object[] { (byte)99, "Lcom/draravan/jopt/member/unit/pnd/load/simple/SimpleLoad, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" }, "name", "SimpleLoad" },
        new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonSubTypes$Type;", "value", new object[] { (byte)99, "Lcom/draravan/jopt/member/unit/pnd/load/unload/UnloadAllLoad, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" }, "name", "UnloadAllLoad" },
        new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonSubTypes$Type;", "value", new object[] { (byte)99, "Lcom/draravan/jopt/member/unit/pnd/load/flexload/MixedFlexLoad, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" }, "name", "MixedFlexLoad" },
        new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonSubTypes$Type;", "value", new object[] { (byte)99, "Lcom/draravan/jopt/member/unit/pnd/load/flexload/SupplyFlexLoad, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" }, "name", "SupplyFlexLoad" },
        new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonSubTypes$Type;", "value", new object[] { (byte)99, "Lcom/draravan/jopt/member/unit/pnd/load/flexload/RequestFlexLoad, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" }, "name", "RequestFlexLoad" },
        new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonSubTypes$Type;", "value", new object[] { (byte)99, "Lcom/draravan/jopt/member/unit/pnd/load/timed/TimedLoad, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" }, "name", "TimedLoad" } } })]
    [IKVM.Attributes.DynamicAnnotation(new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "The Load type that can contain different loads", "discriminatorProperty", "typeName", "discriminatorMapping", new object[] { (byte)91,
        new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/DiscriminatorMapping;", "value", "SimpleLoad", "schema", new object[] { (byte)99, "Lcom/draravan/jopt/member/unit/pnd/load/simple/SimpleLoad, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" } },
        new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/DiscriminatorMapping;", "value", "UnloadAllLoad", "schema", new object[] { (byte)99, "Lcom/draravan/jopt/member/unit/pnd/load/unload/UnloadAllLoad, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" } },
        new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/DiscriminatorMapping;", "value", "MixedFlexLoad", "schema", new object[] { (byte)99, "Lcom/draravan/jopt/member/unit/pnd/load/flexload/MixedFlexLoad, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" } },
        new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/DiscriminatorMapping;", "value", "SupplyFlexLoad", "schema", new object[] { (byte)99, "Lcom/draravan/jopt/member/unit/pnd/load/flexload/SupplyFlexLoad, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" } },
        new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/DiscriminatorMapping;", "value", "RequestFlexLoad", "schema", new object[] { (byte)99, "Lcom/draravan/jopt/member/unit/pnd/load/flexload/RequestFlexLoad, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" } } } })]

    public interface ILoad : IPNDItem
    {
        double getLoadValue();

        bool isRequest();

        // The result is computed against the given capacity, while getLoadValue gives the value
        // without it.
        double getAdjustedLoadValue(ILoadCapacity simpleLoadCapacity);

        bool isFuzzyVisit();

        // Receives the capacity used, the accepted load value and the resource arrival time as a
        // long, and returns an ILoad as the result of the visit.
        ILoad visited(ILoadCapacity cap, double acceptedLoadValue, long resourceArrivalTime);

        // Marked JsonIgnore, so Jackson leaves this flag out of the serialised JSON.
        [JsonIgnore]
        bool isTimed();

        ILoad copy();

        // Also JsonIgnore, so the flexible flag is not written to JSON either.
        [JsonIgnore]
        bool isFlexible();

        // Takes a second load and returns an Optional, so a caller must handle the empty case
        // where the two loads give no merged load.
        Optional merge(ILoad itemTwo);

        int getPriority();

        // Sets the value and the request flag in one call, so getLoadValue and isRequest are both
        // updated by the same call.
        void setLoad(double loadValue, bool isRequest);
    }
}
