/*
 * Holds one result record of eight values (two counts, two doubles, a flag, a tuner property item
 * and two DescriptiveStatistics) in readonly fields, and exposes them through the BasicSetup
 * accessors it overrides. Instances come from a validating constructor via Of, or from Builder2.
 * Builder2's Build and the copy-on-change With methods share a second constructor that skips null
 * checks, because their callers have already done them. Builder2 tracks which of the eight values
 * are set in a bit mask, refuses to set any value twice and refuses to build until all are set.
 * The nested step interfaces chain those setters in one fixed order, so a caller starting from
 * NewBuilder reaches Build only after supplying every value.
 */
namespace com.draravan.jopt.revision.algorithm.poststepmanagment.OperatorScoring
{
	using global::com.google.common.primitives;
	using global::java.lang;
	using global::java.util;
	using global::javax.annotation;
	using global::org.apache.commons.math3.stat.descriptive;
	
	
	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	public sealed class OperatorTuningResultItem : BasicSetup
	{
		private readonly int numRuns;
		
		private readonly double firstCostEvaluationPoint;
		
		private readonly double lastCostEvaluationPoint;
		
		private readonly int sanumIterations;
		
		private readonly bool doOperatorTuning;
		
		private readonly OperatorProbabilityTunerPropertyItem tunigProps;
		
		/// <summary>
		/// Both statistics objects are stored by reference as passed in, so values added to them
		/// later through another reference show up in this item as well.
		/// </summary>
		private readonly DescriptiveStatistics statsFirstCost;
		
		private readonly DescriptiveStatistics statsLastCost;
		
		public override DescriptiveStatistics LastCostStats()
		{
			return this.statsLastCost;
		}
		
		/// <summary>
		/// Validating constructor used by Of. The three reference arguments go through
		/// Objects.requireNonNull, which throws NullPointerException naming the argument, so no
		/// instance built here holds a null reference field. The primitive values are taken without
		/// range checks.
		/// </summary>
		private OperatorTuningResultItem(int numRuns, double firstCostEvaluationPoint, double lastCostEvaluationPoint, int sanumIterations, bool doOperatorTuning, OperatorProbabilityTunerPropertyItem tunigProps, DescriptiveStatistics statsFirstCost, DescriptiveStatistics statsLastCost)
		{
			this.numRuns = numRuns;
			this.firstCostEvaluationPoint = firstCostEvaluationPoint;
			this.lastCostEvaluationPoint = lastCostEvaluationPoint;
			this.sanumIterations = sanumIterations;
			this.doOperatorTuning = doOperatorTuning;
			this.tunigProps = (OperatorProbabilityTunerPropertyItem) Objects.requireNonNull(tunigProps, "tunigProps");
			this.statsFirstCost = (DescriptiveStatistics) Objects.requireNonNull(statsFirstCost, "statsFirstCost");
			this.statsLastCost = (DescriptiveStatistics) Objects.requireNonNull(statsLastCost, "statsLastCost");
		}
		
		/// <summary>
		/// Constructor without null checks, used by Build and the private With methods. The
		/// trailing byte only tells it apart from the validating overload and is otherwise ignored.
		/// Callers must pass non-null references themselves: Builder2 ensures this through its
		/// setters and its all-set check.
		/// </summary>
		private OperatorTuningResultItem(int numRuns, double firstCostEvaluationPoint, double lastCostEvaluationPoint, int sanumIterations, bool doOperatorTuning, OperatorProbabilityTunerPropertyItem tunigProps, DescriptiveStatistics statsFirstCost, DescriptiveStatistics statsLastCost, byte unvalidated)
		{
			this.doOperatorTuning = doOperatorTuning;
			this.numRuns = numRuns;
			this.firstCostEvaluationPoint = firstCostEvaluationPoint;
			this.lastCostEvaluationPoint = lastCostEvaluationPoint;
			this.sanumIterations = sanumIterations;
			this.tunigProps = tunigProps;
			this.statsFirstCost = statsFirstCost;
			this.statsLastCost = statsLastCost;
		}
		
		/// <summary>
		/// The overridden accessors read the fields under other names: OptCount gives numRuns,
		/// FirstPercent and LastPercent give the two evaluation-point doubles, and SaCount gives
		/// sanumIterations. Tuned gives doOperatorTuning, TuneProps gives tunigProps, and
		/// FirstCostStats and LastCostStats give the two statistics.
		/// </summary>
		public override int OptCount()
		{
			return this.numRuns;
		}
		
		public override double FirstPercent()
		{
			return this.firstCostEvaluationPoint;
		}
		
		public override double LastPercent()
		{
			return this.lastCostEvaluationPoint;
		}
		
		public override int SaCount()
		{
			return this.sanumIterations;
		}
		
		public override bool Tuned()
		{
			return this.doOperatorTuning;
		}
		
		public override OperatorProbabilityTunerPropertyItem TuneProps()
		{
			return this.tunigProps;
		}
		
		public override DescriptiveStatistics FirstCostStats()
		{
			return this.statsFirstCost;
		}
		
		/// <summary>
		/// Copy-on-change: returns this unchanged when the value equals the current one. Otherwise
		/// it returns a new item that copies the other seven fields and replaces only this one; the
		/// sibling With methods follow the same pattern.
		/// </summary>
		private OperatorTuningResultItem WithNumRuns(int value)
		{
			if (this.numRuns == value)
			{
				return this;
			}
			return new OperatorTuningResultItem(value, this.firstCostEvaluationPoint, this.lastCostEvaluationPoint, this.sanumIterations, this.doOperatorTuning, this.tunigProps, this.statsFirstCost, this.statsLastCost, 0);
		}
		
		private OperatorTuningResultItem WithFirstCostEvaluationPoint(double value)
		{
			// Compares bit patterns rather than using ==, so NaN counts as equal to NaN and
			// returns this, while 0.0 and -0.0 differ and yield a new item. This matches the
			// comparison used by EqualTo.
			if (Double.doubleToLongBits(this.firstCostEvaluationPoint) == Double.doubleToLongBits(value))
			{
				return this;
			}
			return new OperatorTuningResultItem(this.numRuns, value, this.lastCostEvaluationPoint, this.sanumIterations, this.doOperatorTuning, this.tunigProps, this.statsFirstCost, this.statsLastCost, 0);
		}
		
		private OperatorTuningResultItem WithLastCostEvaluationPoint(double value)
		{
			if (Double.doubleToLongBits(this.lastCostEvaluationPoint) == Double.doubleToLongBits(value))
			{
				return this;
			}
			return new OperatorTuningResultItem(this.numRuns, this.firstCostEvaluationPoint, value, this.sanumIterations, this.doOperatorTuning, this.tunigProps, this.statsFirstCost, this.statsLastCost, 0);
		}
		
		private OperatorTuningResultItem WithSanumIterations(int value)
		{
			if (this.sanumIterations == value)
			{
				return this;
			}
			return new OperatorTuningResultItem(this.numRuns, this.firstCostEvaluationPoint, this.lastCostEvaluationPoint, value, this.doOperatorTuning, this.tunigProps, this.statsFirstCost, this.statsLastCost, 0);
		}
		
		private OperatorTuningResultItem WithDoOperatorTuning(bool value)
		{
			if (this.doOperatorTuning == value)
			{
				return this;
			}
			return new OperatorTuningResultItem(this.numRuns, this.firstCostEvaluationPoint, this.lastCostEvaluationPoint, this.sanumIterations, value, this.tunigProps, this.statsFirstCost, this.statsLastCost, 0);
		}
		
		private OperatorTuningResultItem WithTunigProps(OperatorProbabilityTunerPropertyItem value)
		{
			// The reference check runs before the null check, so passing the instance already held
			// returns this. Passing null otherwise throws NullPointerException from requireNonNull
			// instead of storing null.
			if (object.ReferenceEquals(this.tunigProps, value))
			{
				return this;
			}
			value = (OperatorProbabilityTunerPropertyItem) Objects.requireNonNull(value, "tunigProps");
			return new OperatorTuningResultItem(this.numRuns, this.firstCostEvaluationPoint, this.lastCostEvaluationPoint, this.sanumIterations, this.doOperatorTuning, value, this.statsFirstCost, this.statsLastCost, 0);
		}
		
		private OperatorTuningResultItem WithStatsFirstCost(DescriptiveStatistics value)
		{
			if (object.ReferenceEquals(this.statsFirstCost, value))
			{
				return this;
			}
			value = (DescriptiveStatistics) Objects.requireNonNull(value, "statsFirstCost");
			return new OperatorTuningResultItem(this.numRuns, this.firstCostEvaluationPoint, this.lastCostEvaluationPoint, this.sanumIterations, this.doOperatorTuning, this.tunigProps, value, this.statsLastCost, 0);
		}
		
		private OperatorTuningResultItem WithStatsLastCost(DescriptiveStatistics value)
		{
			if (object.ReferenceEquals(this.statsLastCost, value))
			{
				return this;
			}
			value = (DescriptiveStatistics) Objects.requireNonNull(value, "statsLastCost");
			return new OperatorTuningResultItem(this.numRuns, this.firstCostEvaluationPoint, this.lastCostEvaluationPoint, this.sanumIterations, this.doOperatorTuning, this.tunigProps, this.statsFirstCost, value, 0);
		}
		
		public override bool equals([javax.annotation.Nullable] object another)
		{
			// Identity shortcut. After it, a null argument or one of another type fails the is
			// test and gives false; as the class is sealed, no subclass instance can reach
			// EqualTo.
			if (object.ReferenceEquals(this, another))
				return true;
			return another is OperatorTuningResultItem && this.EqualTo((OperatorTuningResultItem) another);
		}
		
		private bool EqualTo(OperatorTuningResultItem other)
		{
			// Compares all eight fields: the ints and the flag by value, both doubles by bit
			// pattern as in the With methods, and the three reference fields through their own
			// equals methods.
			return this.numRuns == other.numRuns && Double.doubleToLongBits(this.firstCostEvaluationPoint) == Double.doubleToLongBits(other.firstCostEvaluationPoint) && Double.doubleToLongBits(this.lastCostEvaluationPoint) == Double.doubleToLongBits(other.lastCostEvaluationPoint) && this.sanumIterations == other.sanumIterations && this.doOperatorTuning == other.doOperatorTuning && this.tunigProps.equals(other.tunigProps) && Object.instancehelper_equals(this.statsFirstCost, other.statsFirstCost) && Object.instancehelper_equals(this.statsLastCost, other.statsLastCost);
		}
		
		public override int hashCode()
		{
			// 172192 is 5381 shifted left by 5, so this line gives 5381 * 33 + numRuns; for
			// numRuns = 10 that is 177573 + 10 = 177583. Each later line computes num * 33 plus
			// the next field's hash, in the same field order EqualTo checks. The sums wrap on
			// overflow in the default unchecked context.
			int num = 5381 + (172192 + this.numRuns);
			num += (num << 5) + Doubles.hashCode(this.firstCostEvaluationPoint);
			num += (num << 5) + Doubles.hashCode(this.lastCostEvaluationPoint);
			num += (num << 5) + this.sanumIterations;
			num += (num << 5) + Booleans.hashCode(this.doOperatorTuning);
			num += (num << 5) + this.tunigProps.hashCode();
			num += (num << 5) + Object.instancehelper_hashCode(this.statsFirstCost);
			return num + (num << 5) + Object.instancehelper_hashCode(this.statsLastCost);
		}
		
		/// <summary>
		/// Static factory that goes through the validating constructor, unlike Build.
		/// </summary>
		private static OperatorTuningResultItem Of(int numRuns, double firstCostEvaluationPoint, double lastCostEvaluationPoint, int sanumIterations, bool doOperatorTuning, OperatorProbabilityTunerPropertyItem tunigProps, DescriptiveStatistics statsFirstCost, DescriptiveStatistics statsLastCost)
		{
			return new OperatorTuningResultItem(numRuns, firstCostEvaluationPoint, lastCostEvaluationPoint, sanumIterations, doOperatorTuning, tunigProps, statsFirstCost, statsLastCost);
		}
		
		/// <summary>
		/// Returns the argument itself, with no copy, when it is already this type. Otherwise it
		/// reads all eight accessors into a fresh Builder2 and builds. A null from TuneProps,
		/// FirstCostStats or LastCostStats throws NullPointerException in the matching setter, and
		/// a null instance fails at its first accessor call.
		/// </summary>
		private static OperatorTuningResultItem CopyOf(BasicSetup instance)
		{
			if (instance is OperatorTuningResultItem)
			{
				return (OperatorTuningResultItem) instance;
			}
			return new Builder2().SetNumRuns(instance.OptCount()).SetFirstCostEvaluationPoint(instance.FirstPercent()).SetLastCostEvaluationPoint(instance.LastPercent()).SetSanumIterations(instance.SaCount()).SetDoOperatorTuning(instance.Tuned()).SetTunigProps(instance.TuneProps()).SetStatsFirstCost(instance.FirstCostStats()).SetStatsLastCost(instance.LastCostStats()).Build();
		}
		
		/// <summary>
		/// Entry point for the staged builder: the returned INumRunsStep exposes only WithNumRuns.
		/// Each step's return type then exposes only the next setter, ending at IBuildable.
		/// </summary>
		private static INumRunsStep NewBuilder()
		{
			return new Builder2();
		}
		
		/// <summary>
		/// Implements every step interface, so the staged chain and the direct Set methods work on
		/// the same object and the same initBits mask. The Set methods can be called in any order,
		/// while the step interfaces fix the order.
		/// </summary>
		public sealed class Builder2 : Object, IBuildable, IDoOperatorTuningStep, IFirstCostStep, ILastCostStep, INumRunsStep, ISanumIterationsStep, IStatsFirstCostStep, IStatsLastCostStep, ITunigPropsStep
		{
			/// <summary>
			/// One bit per attribute, in constructor parameter order; all eight together make 0xFF.
			/// </summary>
			private const long InitBitNumRuns = unchecked((long)0x01L);
			
			private const long InitBitFirstCostEvaluationPoint = unchecked((long)0x02L);
			
			private const long InitBitLastCostEvaluationPoint = unchecked((long)0x04L);
			
			private const long InitBitSanumIterations = unchecked((long)0x08L);
			
			private const long InitBitDoOperatorTuning = unchecked((long)0x10L);
			
			private const long InitBitTunigProps = unchecked((long)0x20L);
			
			private const long InitBitStatsFirstCost = unchecked((long)0x40L);
			
			private const long InitBitStatsLastCost = unchecked((long)0x80L);
			
			/// <summary>
			/// A set bit means the attribute is still missing. Each setter clears its bit, and
			/// Build requires the mask to be zero.
			/// </summary>
			private long initBits;
			
			private int numRuns;
			
			private double firstCostEvaluationPoint;
			
			private double lastCostEvaluationPoint;
			
			private int sanumIterations;
			
			private bool doOperatorTuning;
			
			/// <summary>
			/// Null only until the matching setter runs, since each reference setter rejects null.
			/// </summary>
			[Nullable]
			private OperatorProbabilityTunerPropertyItem tunigProps;
			
			[Nullable]
			private DescriptiveStatistics statsFirstCost;
			
			[Nullable]
			private DescriptiveStatistics statsLastCost;
			
			internal Builder2()
			{
				// Starts with all eight bits set, marking every attribute as missing.
				long num = unchecked((long)0xFFL);
				this.initBits = num;
			}
			
			public Builder2 SetFirstCostEvaluationPoint(double firstCostEvaluationPoint)
			{
				// Strict builder: calling any setter a second time throws IllegalStateException
				// naming the attribute, before the stored value is overwritten.
				Builder2.CheckNotIsSet(this.FirstCostEvaluationPointIsSet(), "firstCostEvaluationPoint");
				this.firstCostEvaluationPoint = firstCostEvaluationPoint;
				// Clears only this attribute's bit. For example, with numRuns and tunigProps
				// already set, the mask goes from 0xDE to 0xDC.
				this.initBits &= unchecked((long)(~unchecked((long)0x02L)));
				return this;
			}
			
			public Builder2 SetNumRuns(int numRuns)
			{
				Builder2.CheckNotIsSet(this.NumRunsIsSet(), "numRuns");
				this.numRuns = numRuns;
				this.initBits &= unchecked((long)(~unchecked((long)0x01L)));
				return this;
			}
			
			public Builder2 SetTunigProps(OperatorProbabilityTunerPropertyItem tunigProps)
			{
				Builder2.CheckNotIsSet(this.TunigPropsIsSet(), "tunigProps");
				// The null check runs before the bit is cleared, so a rejected null leaves
				// tunigProps unset and the setter can be called again.
				this.tunigProps = (OperatorProbabilityTunerPropertyItem) Objects.requireNonNull(tunigProps, "tunigProps");
				this.initBits &= unchecked((long)(~unchecked((long)0x20L)));
				return this;
			}
			
			public Builder2 SetStatsFirstCost(DescriptiveStatistics statsFirstCost)
			{
				Builder2.CheckNotIsSet(this.StatsFirstCostIsSet(), "statsFirstCost");
				this.statsFirstCost = (DescriptiveStatistics) Objects.requireNonNull(statsFirstCost, "statsFirstCost");
				this.initBits &= unchecked((long)(~unchecked((long)0x40L)));
				return this;
			}
			
			public Builder2 SetDoOperatorTuning(bool doOperatorTuning)
			{
				Builder2.CheckNotIsSet(this.DoOperatorTuningIsSet(), "doOperatorTuning");
				this.doOperatorTuning = doOperatorTuning;
				this.initBits &= unchecked((long)(~unchecked((long)0x10L)));
				return this;
			}
			
			private static void CheckNotIsSet(bool isSet, string name)
			{
				if (isSet)
				{
					string mess = "Builder of CycleOptiOperatorTuningResultItem is strict, attribute is already set: " + name;
					
					throw new IllegalStateException(mess);
				}
			}
			
			private bool NumRunsIsSet()
			{
				// Set means the bit has been cleared; the other IsSet helpers test their own bit
				// the same way.
				return (this.initBits & unchecked((long)0x01L)) == 0;
			}
			
			public Builder2 SetLastCostEvaluationPoint(double lastCostEvaluationPoint)
			{
				Builder2.CheckNotIsSet(this.LastCostEvaluationPointIsSet(), "lastCostEvaluationPoint");
				this.lastCostEvaluationPoint = lastCostEvaluationPoint;
				this.initBits &= unchecked((long)(~unchecked((long)0x04L)));
				return this;
			}
			
			public Builder2 SetSanumIterations(int sanumIterations)
			{
				Builder2.CheckNotIsSet(this.SanumIterationsIsSet(), "sanumIterations");
				this.sanumIterations = sanumIterations;
				this.initBits &= unchecked((long)(~unchecked((long)0x08L)));
				return this;
			}
			
			public Builder2 SetStatsLastCost(DescriptiveStatistics statsLastCost)
			{
				Builder2.CheckNotIsSet(this.StatsLastCostIsSet(), "statsLastCost");
				this.statsLastCost = (DescriptiveStatistics) Objects.requireNonNull(statsLastCost, "statsLastCost");
				this.initBits &= unchecked((long)(~unchecked((long)0x80L)));
				return this;
			}
			
			private bool FirstCostEvaluationPointIsSet()
			{
				return (this.initBits & unchecked((long)0x02L)) == 0;
			}
			
			private bool LastCostEvaluationPointIsSet()
			{
				return (this.initBits & unchecked((long)0x04L)) == 0;
			}
			
			private bool SanumIterationsIsSet()
			{
				return (this.initBits & unchecked((long)0x08L)) == 0;
			}
			
			private bool DoOperatorTuningIsSet()
			{
				return (this.initBits & unchecked((long)0x10L)) == 0;
			}
			
			private bool TunigPropsIsSet()
			{
				return (this.initBits & unchecked((long)0x20L)) == 0;
			}
			
			private bool StatsFirstCostIsSet()
			{
				return (this.initBits & unchecked((long)0x40L)) == 0;
			}
			
			private bool StatsLastCostIsSet()
			{
				return (this.initBits & unchecked((long)0x80L)) == 0;
			}
			
			/// <summary>
			/// Lists the missing attribute names in declaration order for an exception message;
			/// Build assembles the same message inline.
			/// </summary>
			private string FormatRequiredAttributesMessage()
			{
				List list = new ArrayList();
				if (!this.NumRunsIsSet())
				{
					list.add("numRuns");
				}
				if (!this.FirstCostEvaluationPointIsSet())
				{
					list.add("firstCostEvaluationPoint");
				}
				if (!this.LastCostEvaluationPointIsSet())
				{
					list.add("lastCostEvaluationPoint");
				}
				if (!this.SanumIterationsIsSet())
				{
					list.add("sanumIterations");
				}
				if (!this.DoOperatorTuningIsSet())
				{
					list.add("doOperatorTuning");
				}
				if (!this.TunigPropsIsSet())
				{
					list.add("tunigProps");
				}
				if (!this.StatsFirstCostIsSet())
				{
					list.add("statsFirstCost");
				}
				if (!this.StatsLastCostIsSet())
				{
					list.add("statsLastCost");
				}
				return "Cannot build CycleOptiOperatorTuningResultItem, some of required attributes are not set " + String.valueOf(list);
			}
			
			public OperatorTuningResultItem Build()
			{
				// Any remaining bit means some attribute was never set. The message names each
				// missing one, for example [statsLastCost] when only the last statistics were
				// omitted.
				if (this.initBits != 0L)
				{
					{
						List list = new ArrayList();
						if (!this.NumRunsIsSet())
						{
							list.add("numRuns");
						}
						if (!this.FirstCostEvaluationPointIsSet())
						{
							list.add("firstCostEvaluationPoint");
						}
						if (!this.LastCostEvaluationPointIsSet())
						{
							list.add("lastCostEvaluationPoint");
						}
						if (!this.SanumIterationsIsSet())
						{
							list.add("sanumIterations");
						}
						if (!this.DoOperatorTuningIsSet())
						{
							list.add("doOperatorTuning");
						}
						if (!this.TunigPropsIsSet())
						{
							list.add("tunigProps");
						}
						if (!this.StatsFirstCostIsSet())
						{
							list.add("statsFirstCost");
						}
						if (!this.StatsLastCostIsSet())
						{
							list.add("statsLastCost");
						}
						string message = "Cannot build CycleOptiOperatorTuningResultItem, some of required attributes are not set " + String.valueOf(list);
						
						throw new IllegalStateException(message);
					}
				}
				// All bits are clear here, so every reference field has passed its setter's null
				// check, and the constructor without checks receives non-null values.
				return new OperatorTuningResultItem(this.numRuns, this.firstCostEvaluationPoint, this.lastCostEvaluationPoint, this.sanumIterations, this.doOperatorTuning, this.tunigProps, this.statsFirstCost, this.statsLastCost, 0);
			}
			
			/// <summary>
			/// Throws the same IllegalStateException as Build when any attribute is missing, with
			/// the message built by FormatRequiredAttributesMessage.
			/// </summary>
			private void CheckRequiredAttributes()
			{
				if (this.initBits != 0L)
				{
					string message = this.FormatRequiredAttributesMessage();
					
					throw new IllegalStateException(message);
				}
			}
			
			/// <summary>
			/// These With methods implement the step interfaces by delegating to the strict Set
			/// methods, each returning this builder typed as the next step. The order runs numRuns,
			/// the first and last evaluation points, sanumIterations, doOperatorTuning, tunigProps,
			/// statsFirstCost, statsLastCost, then Build.
			/// </summary>
			public IStatsFirstCostStep WithTunigProps(OperatorProbabilityTunerPropertyItem tunigProps)
			{
				return this.SetTunigProps(tunigProps);
			}
			
			public ITunigPropsStep WithDoOperatorTuning(bool doOperatorTuning)
			{
				return this.SetDoOperatorTuning(doOperatorTuning);
			}
			
			public IBuildable WithStatsLastCost(DescriptiveStatistics ds)
			{
				return this.SetStatsLastCost(ds);
			}
			
			public IFirstCostStep WithNumRuns(int i)
			{
				return this.SetNumRuns(i);
			}
			
			public IStatsLastCostStep WithStatsFirstCost(DescriptiveStatistics ds)
			{
				return this.SetStatsFirstCost(ds);
			}
			
			public IDoOperatorTuningStep WithSanumIterations(int i)
			{
				return this.SetSanumIterations(i);
			}
			
			public ILastCostStep WithFirstCostEvaluationPoint(double d)
			{
				return this.SetFirstCostEvaluationPoint(d);
			}
			
			public ISanumIterationsStep WithLastCostEvaluationPoint(double d)
			{
				return this.SetLastCostEvaluationPoint(d);
			}
		}
		
		/// <summary>
		/// Final step, reached in the staged chain only through WithStatsLastCost.
		/// </summary>
		public interface IBuildable
		{
			OperatorTuningResultItem Build();
		}
		
		public interface IDoOperatorTuningStep
		{
			ITunigPropsStep WithDoOperatorTuning(bool doOperatorTuning);
		}
		
		public interface IFirstCostStep
		{
			ILastCostStep WithFirstCostEvaluationPoint(double firstCostEvaluationPoint);
		}
		
		public interface ILastCostStep
		{
			ISanumIterationsStep WithLastCostEvaluationPoint(double lastCostEvaluationPoint);
		}
		
		public interface INumRunsStep
		{
			IFirstCostStep WithNumRuns(int numRuns);
		}
		
		public interface ISanumIterationsStep
		{
			IDoOperatorTuningStep WithSanumIterations(int sanumIterations);
		}
		
		public interface IStatsFirstCostStep
		{
			IStatsLastCostStep WithStatsFirstCost(DescriptiveStatistics statsFirstCost);
		}
		
		public interface IStatsLastCostStep
		{
			IBuildable WithStatsLastCost(DescriptiveStatistics statsLastCost);
		}
		
		public interface ITunigPropsStep
		{
			IStatsFirstCostStep WithTunigProps(OperatorProbabilityTunerPropertyItem tunigProps);
		}
	}
}
