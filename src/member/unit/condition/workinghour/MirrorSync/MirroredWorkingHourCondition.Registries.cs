using System.Runtime.CompilerServices;
using com.draravan.jopt.member.bucket.entity;
using IKVM.Attributes;
using java.util;
using java.util.function;
using java.util.stream;

namespace com.draravan.jopt.member.unit.condition.workinghour.MirrorSync
{
	public abstract partial class MirroredWorkingHourCondition
	{
		// Whether the condition is hard (a violation makes the solution invalid) or soft; the
		// concrete condition decides.
		[HideFromJava]
		public abstract bool IsHard();

		// From the master registry (owner id, working hours) to the mirror registry (owner id,
		// index of the entity route of that owner whose hours overlap): pairs without such a
		// route are dropped, the rest are ordered by route index. Empty when no pair has a route.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/draravan/jopt/member/bucket/entity/IEntity;Lcom/draravan/jopt/member/unit/condition/workinghour/MirrorSync/SlaveIdentityRegistry<Lcom/draravan/jopt/member/unit/hours/IWorkingHours;>;)Ljava/util/Optional<Lcom/draravan/jopt/member/unit/condition/workinghour/MirrorSync/SlaveIdentityRegistry<Ljava/lang/Integer;>;>;")]
		private static Optional BuildMirrorRegistry(IEntity en, SlaveIdentityRegistry master)
		{
			List indexPairs = (List)((Collection)master.GetPairs()).stream().map(new IndexPairMapper(en)).filter(new PairIndexPresentPredicate()).map(new IndexValueMapper())
				.sorted(new PairValueComparer())
				.collect(Collectors.toList());
			if (indexPairs.isEmpty())
			{
				return Optional.empty();
			}
			SlaveIdentityRegistry mirror = new SlaveIdentityRegistry(indexEqualityPredicate);
			((java.lang.Iterable)indexPairs).forEach(new MirrorConsumer(mirror));
			return Optional.of((object)mirror);
		}

		// From the mirror registry (owner id, route index) back to the master registry (owner
		// id, duty hours of that route): indices that no longer point at a route of that owner
		// are dropped. Empty when none is left.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/draravan/jopt/member/bucket/entity/IEntity;Lcom/draravan/jopt/member/unit/condition/workinghour/MirrorSync/SlaveIdentityRegistry<Ljava/lang/Integer;>;)Ljava/util/Optional<Lcom/draravan/jopt/member/unit/condition/workinghour/MirrorSync/SlaveIdentityRegistry<Lcom/draravan/jopt/member/unit/hours/IWorkingHours;>;>;")]
		private static Optional BuildMasterRegistry(IEntity en, SlaveIdentityRegistry mirror)
		{
			List hoursPairs = (List)((Collection)mirror.GetPairs()).stream().map(new RouteAtIndexMapper(en)).filter(new PairPresentPredicate()).map(new RouteHoursPairMapper())
				.collect(Collectors.toList());
			if (hoursPairs.isEmpty())
			{
				return Optional.empty();
			}
			SlaveIdentityRegistry master = new SlaveIdentityRegistry(hoursOverlapPredicate);
			((java.lang.Iterable)hoursPairs).forEach(new MasterConsumer(master));
			return Optional.of((object)master);
		}
	}
}
