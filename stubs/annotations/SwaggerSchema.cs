// Stand-in for swagger's io.swagger.v3.oas.annotations.media.Schema annotation (OpenAPI 3
// documentation metadata). The code writes it as [Schema(description: ..., name: ...,
// requiredMode: Schema.RequiredMode.REQUIRED, ...)] through an alias naming Schema itself, so
// the stand-in is the attribute class under the annotation's own name; it only carries the
// values, nothing in the library reads them.
using System;

namespace io.swagger.v3.oas.annotations.media
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = false)]
    public sealed class Schema : Attribute
    {
        // Schema.RequiredMode: whether the documented property is required.
        public enum RequiredMode
        {
            AUTO,
            REQUIRED,
            NOT_REQUIRED
        }

        public Schema(string description = "", string name = "", Type implementation = null, string example = "", RequiredMode requiredMode = RequiredMode.AUTO, bool required = false)
        {
            this.description = description;
            this.name = name;
            this.implementation = implementation;
            this.example = example;
            this.requiredMode = requiredMode;
            this.required = required;
        }

        public string description { get; }

        public string name { get; }

        public Type implementation { get; }

        public string example { get; }

        public RequiredMode requiredMode { get; }

        // The older boolean form of requiredMode.
        public bool required { get; }
    }
}
