/*
 * Internal contract that returns the warnings for one IEntity as an Apache Commons Lang Pair.
 */
using com.draravan.jopt.member.bucket.entity;
using com.draravan.jopt.framework.codedefinition;
using org.apache.commons.lang3.tuple;

namespace com.draravan.jopt.revision.algorithm.poststepmanagment.Warnings
{
	internal interface IEntityWarningCollector
	{
		Pair GetEntityWarnings(IEntity entity);
	}
}
