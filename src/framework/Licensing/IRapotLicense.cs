/*
 * Describes a serializable license by its holder, version, key, description, expiry date and a
 * multicore flag.
 */
using System;

namespace com.draravan.jopt.framework.licensing
{
	
	/// <summary>
	/// Interface for Rapot Optimization license.
	/// </summary>
	public interface IRapotLicense : java.io.Serializable.__Interface
	{
		
		bool isMulticore();
		
		java.util.Date getExpiringDate();
		
		String getLicenseHolder();
		
		String getVersion();
		
		String getKey();
		
		String getDescription();
	}
}
