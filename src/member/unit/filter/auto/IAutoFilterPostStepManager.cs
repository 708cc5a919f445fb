/*
 * Extends the post-step manager with auto-filter operations. These renew violation collectors and
 * invoke constraints for an entity, apply a user schedule from an execution list, and create a
 * CompletableFuture for run completion.
 */
using com.draravan.jopt.member.bucket.entity;
using com.draravan.jopt.member.unit.filter.auto;
using com.draravan.jopt.revision.algorithm;
using com.draravan.jopt.revision.algorithm.poststepmanagment;
using java.util;
using java.util.concurrent;
using System;

namespace com.draravan.jopt.member.unit.filter.auto
{
    public interface IAutoFilterPostStepManager : IPostStepManager
    {
        void RenewViolationCollectors(IEntity en);
        void ApplyUserSchedule(List executionList);
        void InvokeConstraintsForEntity(IEntity currentWorkEntity);
        /// <summary>
        /// Marked Obsolete, so calls to it compile with a warning.
        /// </summary>
        [Obsolete]
        void ExecuteAlgorithm(IOptimizationAlgorithm optAlgo);
        CompletableFuture CreateRunCompletion();
    }
}
