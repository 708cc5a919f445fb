/*
 * Declares a depot of ILoad items kept on a node, with add, remove and keyed lookup, several ways
 * to produce another INodeDepot, and flags for whether flexible or timed loads are present.
 * Jackson reads and writes it polymorphically through the typeName property, and the Swagger
 * schema describes the same discriminator.
 */
using System;
using java.util;
using com.draravan.jopt.member.unit.pnd.depot.node;
using com.draravan.jopt.member.unit.pnd.load;
using com.fasterxml.jackson.annotation;

namespace com.draravan.jopt.member.unit.pnd.depot.node
{

   // With use NAME and include EXISTING_PROPERTY, Jackson takes the subtype name from the typeName
   // property the object already carries rather than writing its own, and SimpleNodeDepot is the
   // only name registered here.
   [JsonTypeInfo(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonTypeInfo;",
       "use", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonTypeInfo+Id, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "NAME" },
       "include", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonTypeInfo+As, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "EXISTING_PROPERTY" },
       "property", "typeName" })]
   [JsonSubTypes(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonSubTypes;", "value", new object[] { (byte)91,
       new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonSubTypes$Type;", "value", new object[] { (byte)99, "Lcom/draravan/jopt/member/unit/pnd/depot/node/simple/SimpleNodeDepot, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" }, "name", "SimpleNodeDepot" } } })]
   [IKVM.Attributes.DynamicAnnotation(new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "The NodeDepot type", "discriminatorProperty", "typeName", "discriminatorMapping", new object[] { (byte)91,
       new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/DiscriminatorMapping;", "value", "SimpleNodeDepot", "schema", new object[] { (byte)99, "Lcom/draravan/jopt/member/unit/pnd/depot/node/simple/SimpleNodeDepot, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" } } } })]
   public interface INodeDepot
   {
        string getDepotId();

      bool hasFlexLoad();

      bool hasTimedLoad();

      List getItems();

      INodeDepot partialCopy();
      
      string typeName();
      
      bool add(ILoad load);

      void add(List loads);

      bool remove(ILoad item);

      // Keyed lookup returns an Optional rather than the item itself, so callers unwrap it and
      // handle the empty case.
      Optional get(string key);

      INodeDepot createWith(List loads);

      INodeDepot createEmptyCopy();

      // Takes a load id and returns an Optional, so a caller must handle the case where no copy
      // comes back.
      Optional replaceWithCopy(string loadId);

      void invokeSearchArray(string[] loadIds);

      void setItems(List items);

      // The two flags have setters apart from setItems, so nothing in this contract ties them to
      // the item list.
      void setHasFlexLoad(bool hasFlexLoad);

      void setHasTimedLoads(bool hasTimedLoads);
   }
}
