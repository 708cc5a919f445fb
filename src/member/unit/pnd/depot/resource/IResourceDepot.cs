/*
 * Declares a depot of ILoadCapacity entries held by a resource. A visit takes a node's INodeDepot,
 * the route and an arrival time and yields a LoadExchangeContext. It also converts load values per
 * item id, reports total capacity and exposes entries by integer search index alongside keyed
 * lookup. Jackson resolves its concrete type from the typeName property.
 */
using System;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.unit.pnd.capacity;
using com.draravan.jopt.member.unit.pnd.depot.node;
using com.draravan.jopt.member.unit.pnd.depot.resource;
using com.draravan.jopt.member.unit.pnd.load;
using com.draravan.jopt.member.unit.pnd.loadexchange;
using com.fasterxml.jackson.annotation;
using java.util;


namespace com.draravan.jopt.member.unit.pnd.depot.resource
{

   // SimpleResourceDepot is the only subtype registered, so deserialisation maps that typeName
   // value and no other.
   [JsonTypeInfo(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonTypeInfo;",
       "use", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonTypeInfo+Id, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "NAME" },
       "include", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonTypeInfo+As, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "EXISTING_PROPERTY" },
       "property", "typeName" })]
   [JsonSubTypes(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonSubTypes;", "value", new object[] { (byte)91,
       new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonSubTypes$Type;", "value", new object[] { (byte)99, "Lcom/draravan/jopt/member/unit/pnd/depot/resource/simple/SimpleResourceDepot, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" }, "name", "SimpleResourceDepot" } } })]
   [IKVM.Attributes.DynamicAnnotation(new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "The ResourceDepot type", "discriminatorProperty", "typeName", "discriminatorMapping", new object[] { (byte)91,
       new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/DiscriminatorMapping;", "value", "SimpleResourceDepot", "schema", new object[] { (byte)99, "Lcom/draravan/jopt/member/unit/pnd/depot/resource/simple/SimpleResourceDepot, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" } } } })]
   public interface IResourceDepot
   {
      // The result comes back as a LoadExchangeContext rather than a plain flag, and the arrival
      // time is a long.
      LoadExchangeContext visit(INodeDepot nodeDepot, ILogicEntityRoute route, long arrivalTime);

      List getItems();

      int getPerKilometerCostFactor(string loadId);
      
      int getEmtpyAtEndOfRouteFactor(string id);
      
      double calculateMatchLoad(string itemId, double loadValue);
      
      double inverseCalculateMatchLoad(string itemId, double matchedloadValue);
      
      string getDepotId();

      string typeName();
      
      bool add(ILoadCapacity load);

      void add(List loads);

      bool remove(ILoadCapacity item);

      Optional get(string key);

      IResourceDepot createWith(List loads);

      double getMaximalTotalCapacity();

      void add(string loadId, double capacityFactor);

      // Marked JsonIgnore, so Jackson leaves this derived total out of the JSON form.
      [JsonIgnore]
      double getCurrentTotalMatchedLoad();

      void invokeSearchArray(string[] loadIds);

      // Index-based lookup returns an Optional, so an index with no entry has to be handled as the
      // empty case.
      Optional getLoadCapacityBySearchIndex(int index);

      // Also JsonIgnore, so the search array size is not serialised.
      [JsonIgnore]
      int getSearchArraySize();

      // Takes the capacities together with an explicit array size instead of deriving the size
      // from the list.
      void addAndUpdate(List loadCapacities, int arraySize);

      void setCapacityUnitMap(Map capacityUnitMap);
   }
}
