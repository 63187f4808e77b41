/* Stand-in for the Visual J# runtime: java.lang.CloneNotSupportedException. */
namespace java.lang
{
	public class CloneNotSupportedException : Exception
	{
		public CloneNotSupportedException()
		{
		}
	}
}
