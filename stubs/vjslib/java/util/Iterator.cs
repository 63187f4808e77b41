/* Stand-in for the Visual J# runtime: java.util.Iterator. */
namespace java.util
{
	public interface Iterator
	{
		bool hasNext();
		object next();
	}
}
