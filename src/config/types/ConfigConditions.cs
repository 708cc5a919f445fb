/*
 * Checks configuration conditions in three ways: a static check that throws IllegalConfigException
 * at the first false condition, an error accumulator that gathers failure messages and throws them
 * together, and a warning accumulator that gathers messages and only logs them. With either
 * accumulator, callers add conditions and then call check once at the end.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;
using java.lang;
using java.util;
using org.apache.logging.log4j;

namespace com.draravan.jopt.config.types
{
    [SourceFile("AbstractOptimizationConfig.java")]
    public class ConfigConditions
    {
        [SourceFile("AbstractOptimizationConfig.java")]
      public class ErrorAccumulator : System.Object
      {
        
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        [Signature("Ljava/util/List<Ljava/lang/String;>;")]
        private List errors;

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public ErrorAccumulator()
        {
          this.errors = (List) new ArrayList();
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public virtual void add(string msg)
        {
          this.errors.add((object) msg);
        }

        /// <summary>
        /// The expression is the condition that must hold, and the message is recorded only when it
        /// is false; for example, add(count &gt; 0, msg) with count 0 records msg.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public virtual void add(bool expression, string msg)
        {
          if (expression)
            return;
          this.errors.add((object) msg);
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public virtual void check()
        {
          // An accumulator with no messages lets check return normally; otherwise a single
          // exception carries every collected message.
          if (!this.errors.isEmpty())
                {
                    IllegalConfigException.Initialize();
                    throw
            new IllegalConfigException(this.errors);
        }
        }
      }

      [SourceFile("AbstractOptimizationConfig.java")]
      public class WarningAccumulator : System.Object
        {
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static Logger logger = LogManager.getLogger(ClassLiteral<ConfigConditions.WarningAccumulator>.Value);
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        [Signature("Ljava/util/List<Ljava/lang/String;>;")]
        private List warnings;

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public WarningAccumulator()
        {
          this.warnings = (List) new ArrayList();
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public virtual void add(bool expression, string msg)
        {
          if (expression)
            return;
          this.warnings.add((object) msg);
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public virtual void check()
        {
          if (this.warnings.isEmpty())
            return ;
          // The whole list goes out in one warn call, and nothing is thrown, so warnings never
          // stop processing.
          ConfigConditions.WarningAccumulator.logger.warn((object) this.warnings);
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public virtual void add(string msg)
        {
          this.warnings.add((object) msg);
        }
      }

        /// <summary>
        /// Unlike the accumulators, this fails at the first false condition with only its own
        /// message.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static void check(
        bool expression,
        string msg)
        {
            if (expression)
                return;
            throw
                new IllegalConfigException(msg);
        }

        /// <summary>
        /// The private constructor keeps ConfigConditions from being instantiated, so check is
        /// called statically.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private ConfigConditions()
        {
        }
    }
}
