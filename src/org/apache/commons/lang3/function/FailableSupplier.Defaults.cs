namespace org.apache.commons.lang3.function
{
	// The static members of FailableSupplier that FailableSupplier.cs reads.
	public partial interface FailableSupplier
	{
		static FailableSupplier()
		{
			NUL = new NullSupplier();
		}

		/// <summary>The supplier that always returns null.</summary>
		public static FailableSupplier nul()
		{
			return NUL;
		}
	}
}
