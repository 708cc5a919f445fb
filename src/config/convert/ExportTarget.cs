namespace com.draravan.jopt.config.convert
{
	/// <summary>
	/// What an export starts from: either an optimization or an entity (a solution state without
	/// its optimization). The match methods apply a function to the part that is present and give
	/// an empty Optional for the part that is not.
	/// </summary>
	[global::IKVM.Attributes.Signature("<O::Lcom/draravan/jopt/framework/body/IOptimization;>Ljava/lang/Object;")]
	public sealed class ExportTarget : global::java.lang.Object
	{
		private readonly com.draravan.jopt.framework.body.IOptimization optimization;

		private readonly com.draravan.jopt.member.bucket.entity.IEntity entity;

		private ExportTarget(com.draravan.jopt.framework.body.IOptimization optimization, com.draravan.jopt.member.bucket.entity.IEntity entity)
		{
			this.optimization = optimization;
			this.entity = entity;
		}

		/// <summary>Exports an optimization.</summary>
		public static ExportTarget of(com.draravan.jopt.framework.body.IOptimization optimization)
		{
			return new ExportTarget((com.draravan.jopt.framework.body.IOptimization)global::java.util.Objects.requireNonNull(optimization, "optimization"), null);
		}

		/// <summary>Exports an entity without its optimization.</summary>
		public static ExportTarget of(com.draravan.jopt.member.bucket.entity.IEntity entity)
		{
			return new ExportTarget(null, (com.draravan.jopt.member.bucket.entity.IEntity)global::java.util.Objects.requireNonNull(entity, "entity"));
		}

		/// <summary>The function applied to the optimization, or empty when the target is an entity.</summary>
		public global::java.util.Optional matchOptimization(global::java.util.function.Function function)
		{
			return global::java.util.Optional.ofNullable(optimization).map(function);
		}

		/// <summary>The function applied to the entity, or empty when the target is an optimization.</summary>
		public global::java.util.Optional matchEntity(global::java.util.function.Function function)
		{
			return global::java.util.Optional.ofNullable(entity).map(function);
		}

		public override string toString()
		{
			return optimization != null ? "ExportTarget[optimization=" + optimization + "]" : "ExportTarget[entity=" + entity + "]";
		}
	}
}
