/*
 * Declares a contract whose single member returns a java.lang.Class value.
 */
namespace com.fasterxml.jackson.annotation
{
	public interface JacksonAnnotationValue
	{

		java.lang.Class valueFor();
	}

}
