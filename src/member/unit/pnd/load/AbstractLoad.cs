/*
 * Base for the loads a node depot holds. It keeps a load's id, value, request or supply direction,
 * fuzzy-visit flag, priority and search index, and checks them on construction and in setLoad.
 * Subclasses supply the type name, copying, merging, the load that results from a visit against a
 * capacity, and the value adjusted to a capacity. The search index starts at -1 until it is set,
 * and a resource depot looks up the load's capacity by that index.
 */
using global::com.fasterxml.jackson.annotation;


namespace com.draravan.jopt.member.unit.pnd.load
{
    public abstract class AbstractLoad : java.lang.Object, ILoad, IPNDItem
    {
        private string id;

        private double loadValue;

        private bool request;

        private bool fuzzyVisit;

        private int priority;

        private int searchIndex;

        public abstract string typeName();

        public abstract global::java.util.Optional merge(ILoad load);

        public abstract global::com.draravan.jopt.member.unit.pnd.load.ILoad visited(global::com.draravan.jopt.member.unit.pnd.capacity.ILoadCapacity loadCapacity, double visitableValue, long arrTimeResource);

        public abstract double getAdjustedLoadValue(global::com.draravan.jopt.member.unit.pnd.capacity.ILoadCapacity loadCap);

        public abstract global::com.draravan.jopt.member.unit.pnd.load.ILoad copy();

        /// <summary>
        /// Fields get their defaults first, and then the arguments are checked in the order id,
        /// value, priority. The first failing check throws IllegalStateException before any
        /// argument is stored. For example, value -3 for id "L1" fails with a message that names
        /// the value, the subclass's typeName() and the id.
        /// </summary>
        public AbstractLoad(string loadId, int loadValue, int priority, bool isRequest, bool isFuzzyVisit)
        {
            this.loadValue = 0.0;
            request = true;
            fuzzyVisit = true;
            searchIndex = -1;
            if (loadId == null || loadId.Length == 0)
            {
                string message = "Load id is empty or null.";
                throw new java.lang.IllegalStateException(message);
            }
            if (loadValue < 0)
            {
                string message2 = new java.lang.StringBuilder().append("LoadValue of \"").append((object)java.lang.Integer.valueOf(loadValue)).append("\" for type \"").append(typeName()).append("\" with id \"").append(loadId).append("\" is negative.")
                    .toString();
                throw new java.lang.IllegalStateException(message2);
            }
            if (priority <= 0)
            {
                string message3 = "Priority must be equal or bigger than one.";
                throw new java.lang.IllegalStateException(message3);
            }
            id = loadId;
            this.loadValue = loadValue;
            request = isRequest;
            fuzzyVisit = isFuzzyVisit;
            this.priority = priority;
        }

        /// <summary>
        /// For loads without a priority of their own (the flexible loads): they get the lowest
        /// valid priority, one.
        /// </summary>
        protected AbstractLoad(string loadId, int loadValue, bool isRequest, bool isFuzzyVisit) : this(loadId, loadValue, 1, isRequest, isFuzzyVisit)
        {
        }

        public virtual void setSearchIndex(int searchIndex)
        {
            this.searchIndex = searchIndex;
        }

        public virtual int getSearchIndex()
        {
            return searchIndex;
        }

        /// <summary>
        /// Replaces the value and the direction together. A negative value throws and leaves both
        /// unchanged. Unlike the constructor, this method accepts fractional values.
        /// </summary>
        public virtual void setLoad(double loadValue, bool isRequest)
        {
            if (loadValue < 0f)
            {
                string message = "LoadValue is negative.";
                throw new java.lang.IllegalStateException(message);
            }
            this.loadValue = loadValue;
            request = isRequest;
        }

        /// <summary>
        /// Plain loads are neither flexible nor timed; subclasses can override these methods to
        /// report otherwise.
        /// </summary>
        public virtual bool isFlexible()
        {
            return false;
        }

        public virtual bool isTimed()
        {
            return false;
        }

        [JsonProperty("isFuzzyVisit")]
        public virtual bool isFuzzyVisit()
        {
            return fuzzyVisit;
        }

        [JsonProperty("loadId")]
        public virtual string getId()
        {
            return id;
        }

        [JsonProperty("priority")]
        public virtual int getPriority()
        {
            return priority;
        }

        [JsonProperty("loadValue")]
        public virtual double getLoadValue()
        {
            return loadValue;
        }

        [JsonProperty("isRequest")]
        public virtual bool isRequest()
        {
            return request;
        }
    }
}
