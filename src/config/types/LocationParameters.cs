using com.fasterxml.jackson.annotation;

namespace com.draravan.jopt.config.types
{
	/// <summary>
	/// Extra parameters a Position may carry for its location. The library reads none of them;
	/// the value is kept so that a position read from JSON is written back unchanged in kind.
	/// Unknown JSON properties are ignored.
	/// </summary>
	[JsonIgnoreProperties(ignoreUnknown = true)]
	public sealed class LocationParameters : global::java.lang.Object, global::java.io.Serializable.__Interface
	{
		[JsonCreator]
		public LocationParameters()
		{
		}

		public static LocationParameters of()
		{
			return new LocationParameters();
		}

		public override bool equals(object another)
		{
			return another is LocationParameters;
		}

		public override int hashCode()
		{
			return 5381;
		}

		public override string toString()
		{
			return "LocationParameters{}";
		}
	}
}
