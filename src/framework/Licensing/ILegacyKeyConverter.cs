namespace com.draravan.jopt.framework.licensing
{
	/// <summary>
	/// Interface for Rapot-Facade for License management.
	/// </summary>
	public interface ILegacyKeyConverter
	{
	
		/// <summary>
		/// Decrypt the serialized license-file which the parameter "legacyKey" specifies
		/// 
		/// </summary>
        IRapotLicense ConvertLegacyKey(string legacyKey);
    }
}
