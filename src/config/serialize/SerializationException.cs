/*
 * Exception that ConfigSerialization throws for failed reads and writes. It carries only a
 * message, to which it adds a fixed prefix.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Security.Permissions;
namespace com.draravan.jopt.config.serialize
{
    [global::IKVM.Attributes.SourceFileAttribute("SerializationException.java")]
    [global::System.Serializable]
    public class SerializationException : global::java.lang.Exception
    {
        /// <summary>
        /// Java serialization version of this exception class.
        /// </summary>
        private const long serialVersionUID = -(long)8967871407323481785L;
        
        /// <summary>
        /// Prefixes every message, so new SerializationException("x") reports Serialization failed
        /// - x. A null message becomes the text null through String.valueOf.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
            (global::IKVM.Attributes.Modifiers)0U
        })]
        public SerializationException(string message) : base(global::java.lang.String.instancehelper_concat("Serialization failed - ", global::java.lang.String.valueOf((object)message))) {
        }
        
        /// <summary>
        /// Constructor used by .NET serialization. It restores state through the base class only.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute]
        protected SerializationException(SerializationInfo a, StreamingContext b) : base(a, 
        b)
        {
        }
    }
}
