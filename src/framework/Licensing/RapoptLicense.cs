/*
 * Serializable value holder for one license: the signed key, the fields it was signed over
 * (holder, version, expiry date, multicore flag) and a free-text description. Setters and getters
 * only store and return fields. The ISerializable members and the protected serialization
 * constructor pass all state to the IKVM serialization helpers, so the object can travel through
 * Java-style object streams like the one LicenseManager reads.
 */
using System;
using java.lang;
using java.text;
using java.util;
using System.Security;
using System.Runtime.Serialization;
namespace com.draravan.jopt.framework.licensing
{
	[Serializable]
	public class RapoptLicense : global::java.lang.Object, IRapotLicense, global::java.io.Serializable.__Interface, ISerializable
	{
		/// <summary>
		/// A fixed stream identifier. Changing it stops previously written license streams from
		/// being read back as this class.
		/// </summary>
		private const long serialVersionUID = 4653399999762756370L;

		private bool multicore;

		private Date expiringDate;

		private string licenseHolder;

		private string version;

		private string sharedKey;

		/// <summary>
		/// The description is not part of the key, so it can be changed without affecting
		/// validation.
		/// </summary>
		private string getLicenseDescription;

		public RapoptLicense()
		{
			this.getLicenseDescription = "";
		}

		public virtual void setKey(string key)
		{
			this.sharedKey = key;
		}

		public virtual void setExpiringDate(Date expiringDate)
		{
			this.expiringDate = expiringDate;
		}

		public virtual void setIsMulticore(bool isMulticore)
		{
			this.multicore = isMulticore;
		}

		public virtual void setLicenseHolder(string holder)
		{
			this.licenseHolder = holder;
		}

		public virtual void setVersion(string version)
		{
			this.version = version;
		}

		public virtual Date getExpiringDate()
		{
			return this.expiringDate;
		}

		public virtual string getLicenseHolder()
		{
			return this.licenseHolder;
		}

		public virtual string getVersion()
		{
			return this.version;
		}

		public virtual bool isMulticore()
		{
			return this.multicore;
		}

		public virtual string getKey()
		{
			return this.sharedKey;
		}

		public virtual string getDescription()
		{
			return this.getLicenseDescription;
		}

		public virtual void setDescription(string licenseDescription)
		{
			this.getLicenseDescription = licenseDescription;
		}

		public override string toString()
		{
			// Formats the expiry as day.month.year with 24-hour time, using the default time zone.
			SimpleDateFormat simpleDateFormat = new SimpleDateFormat("dd.MM.yyyy HH:mm:ss");
			return new StringBuilder("Liceseholder: ").append(this.getLicenseHolder()).append(" version: ").append(this.getVersion()).append(" valid till: ").append(((DateFormat)simpleDateFormat).format(this.getExpiringDate())).toString();
		}

		[SecurityCritical]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}

		[SecurityCritical]
		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			this.GetObjectData(info, context);
		}

		/// <summary>
		/// Deserialization path: fields are filled from the serialized data instead of through the
		/// public constructor.
		/// </summary>
		protected RapoptLicense(SerializationInfo info, StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
