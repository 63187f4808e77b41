/* Stand-in for the Visual J# runtime: java.util.Enumeration. */
namespace java.util
{
	public interface Enumeration
	{
		bool hasMoreElements();
		object nextElement();
	}
}
