/* Stand-in for the Visual J# runtime: java.lang.Cloneable. */
namespace java.lang
{
	public interface Cloneable
	{
	}
}
