/*
 * Issues and checks license keys. CreateLicense builds a license whose key is a random four-digit
 * prefix followed by the decimal digits of a product of byte-encoded license fields.
 * ValidateLicense takes the key's first four characters as the prefix, recomputes that product and
 * compares it with the stored key. A license reaches the manager through ApplyLicense, through
 * LoadLicense as a serialized stream, or through the obsolete ApplyLicenseKey as text turned into
 * a license by the legacy converter. Any of these must be set before IsLicenseValid runs.
 * Validation stores the expiry date as a side effect, so GetExpiringDate returns null until a
 * check has run.
 */
using com.draravan.jopt.framework.body.@event;
using java.io;
using java.lang;
using java.math;
using java.time;
using java.util;
using java.util.concurrent;
namespace com.draravan.jopt.framework.licensing
{
	public sealed class LicenseManager : global::java.lang.Object, ILicenseManager
	{
		private ILegacyKeyConverter legacyKeyConverter;

		private string keySalt;

		private string buildKey;

		private string textKey;

		private IRapotLicense license;

		private ObjectInputStream licenseInputStream;

		private LocalDate expiryDate;

		public LicenseManager(string userSecretLicensBuildKey)
		{
			this.keySalt = "LICENSE_KEY_SALT_PLACEHOLDER";
			this.buildKey = "LICENSE_BUILD_KEY_PLACEHOLDER";
			this.textKey = "";
			this.expiryDate = null;
			// A wrong build key blocks the calling thread for 20 seconds and then throws. An
			// interrupt cuts the wait short, but the exception is still thrown.
			if (!global::java.lang.String.instancehelper_equals(userSecretLicensBuildKey, this.buildKey))
			{
				try
				{
					TimeUnit.SECONDS.sleep(20L);
				}
				catch (InterruptedException)
				{
					Thread.currentThread().interrupt();
				}
				string text = "License Key for intial building is wrong. The Manager was blocking JOpt for 20 seconds.";
				throw new IllegalStateException(text);
			}
			this.legacyKeyConverter = new OptimizationEventDispatcher(this);
		}

		public IRapotLicense CreateLicense(string holder, Date expiringDate, string version, bool isMulticore)
		{
			RapoptLicense rapoptLicense = new RapoptLicense();
			// nextInt(8999) returns 0 to 8998, so the prefix is 1000 to 9998 and always exactly
			// four characters. ValidateLicense relies on this when it cuts the first four
			// characters back off the key.
			int prefix = new global::java.util.Random().nextInt(8999);
			prefix = prefix + 1000;
			string text2 = this.GenerateKey(holder, expiringDate, version, isMulticore, Integer.toString(prefix));
			rapoptLicense.setKey(text2);
			rapoptLicense.setExpiringDate(expiringDate);
			rapoptLicense.setIsMulticore(isMulticore);
			rapoptLicense.setLicenseHolder(holder);
			rapoptLicense.setVersion(version);
			return rapoptLicense;
		}

		private string GenerateKey(string holder, Date expiringDate, string version, bool isMulticore, string randomString)
		{
			BigInteger bigInteger = LicenseManager.ToBigInteger(randomString);
			BigInteger bigInteger2 = LicenseManager.ToBigInteger(holder);
			BigInteger bigInteger3 = LicenseManager.ToBigInteger(version);
			BigInteger bigInteger4 = LicenseManager.ToBigInteger(Long.toString(expiringDate.getTime()));
			// The salt, the prefix and each signed field become factors of the product. Changing
			// the holder, version, date or multicore flag on a license afterwards changes the
			// product, so its stored key no longer matches.
			bigInteger4 = LicenseManager.ToBigInteger(this.keySalt).multiply(bigInteger).multiply(bigInteger4).multiply(bigInteger2).multiply(bigInteger3);
			if (isMulticore)
			{
				bigInteger4 = bigInteger4.multiply(LicenseManager.ToBigInteger("MulticoreAllowed"));
			}
			else
			{
				bigInteger4 = bigInteger4.multiply(LicenseManager.ToBigInteger("MulticoreNOTAllowed"));
			}
			string signature = global::java.lang.String.valueOf(bigInteger4);
			// The key is the prefix followed by the signature. For example, prefix 4521 is
			// followed directly by the product's decimal digits.
			return new StringBuilder(global::java.lang.String.valueOf(randomString)).append(signature).toString();
		}

		private static LocalDate ToLocalDate(Date dateToConvert)
		{
			// The conversion to a day uses the machine's default time zone, so the same Date can
			// fall on different days on different hosts.
			return Instant.ofEpochMilli(dateToConvert.getTime()).atZone(ZoneId.systemDefault()).toLocalDate();
		}

		private bool ValidateLicense(IRapotLicense license)
		{
			if (license.getExpiringDate() == null)
			{
				return false;
			}
			LocalDate localDate = LocalDate.now();
			this.expiryDate = LicenseManager.ToLocalDate(license.getExpiringDate());
			// Only a date strictly after the expiry fails, so a license stays valid through its
			// whole expiry day.
			if (localDate.isAfter(this.expiryDate))
			{
				return false;
			}
			string text = license.getKey();
			string text2 = global::java.lang.String.instancehelper_substring(text, 0, 4);
			string text3 = this.GenerateKey(license.getLicenseHolder(), license.getExpiringDate(), license.getVersion(), license.isMulticore(), text2);
			return global::java.lang.String.instancehelper_equals(text, text3);
		}

		private bool ValidateStream(ObjectInputStream licensestream)
		{
			try
			{
				// Exactly one object is read and the stream is then closed. A missing class or an
				// I/O error yields false instead of propagating.
				IRapotLicense rapotLicense = (IRapotLicense)licensestream.readObject();
				licensestream.close();
				return this.ValidateLicense(rapotLicense);
			}
			catch (ClassNotFoundException)
			{
				return false;
			}
			catch (IOException)
			{
				return false;
			}
		}

		private static BigInteger ToBigInteger(string arg)
		{
			BigInteger result;
			try
			{
				// The bytes are read as a positive big-endian magnitude. For example, "1234" has
				// bytes 0x31 0x32 0x33 0x34, giving 0x31323334 = 825373492.
				result = new BigInteger(1, global::java.lang.String.instancehelper_getBytes(arg, "UTF-8"));
			}
			catch (UnsupportedEncodingException)
			{
				result = new BigInteger("24554a4sd21324rasd3234");
			}
			return result;
		}

		[System.Obsolete]
		public void ApplyLicenseKey(string textkey)
		{
			this.textKey = textkey;
		}

		public LocalDate GetExpiringDate()
		{
			return this.expiryDate;
		}

		public void ApplyLicense(IRapotLicense license)
		{
			this.license = license;
		}

		public void LoadLicense(ObjectInputStream licensestream)
		{
			this.licenseInputStream = licensestream;
		}

		public bool IsLicenseValid()
		{
			// Sources are checked in a fixed order, and each later one overwrites the result. The
			// legacy text key therefore wins over the stream, and the stream wins over the applied
			// license. With no source set, the result is false.
			bool valid = false;
			if (this.license != null)
			{
				valid = this.ValidateLicense(this.license);
			}
			if (this.licenseInputStream != null)
			{
				valid = this.ValidateStream(this.licenseInputStream);
			}
			if (!global::java.lang.String.instancehelper_isEmpty(this.textKey))
			{
				string text = this.textKey;
				IRapotLicense rapotLicense = this.legacyKeyConverter.ConvertLegacyKey(text);
				// The expiry is stored before validation. ValidateLicense also sets it, unless the
				// license's expiring date is null, in which case it returns false first.
				this.expiryDate = LicenseManager.ToLocalDate(rapotLicense.getExpiringDate());
				valid = this.ValidateLicense(rapotLicense);
			}
			return valid;
		}
	}
}
