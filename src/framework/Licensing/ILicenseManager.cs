using System;

namespace com.draravan.jopt.framework.licensing
{
	
	using LocalDate = java.time.LocalDate;
	
	/// <summary>
	/// Interface for Rapot-License.
	/// </summary>
	public interface ILicenseManager
	{
		
		/// <summary>
		/// Reports whether the license now applied is valid.
		/// </summary>
		bool IsLicenseValid();
		
		/// <param name="license"> </param>
        void ApplyLicense(IRapotLicense license);

        /// <param name="licensestream"> </param>
        void LoadLicense(java.io.ObjectInputStream licensestream);
		
		/// <param name="textkey"> </param>
		/// @deprecated User always should read the license from file 
        [Obsolete]
		void  ApplyLicenseKey(string textkey);
		
		/// <returns> license expiring date </returns>
		LocalDate GetExpiringDate();
		
		/// <returns> license object </returns>
        IRapotLicense CreateLicense(string holder, java.util.Date expiringDate, string version, bool isMulticore);

    }
}
