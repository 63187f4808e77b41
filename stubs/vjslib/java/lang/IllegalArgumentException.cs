/* Stand-in for the Visual J# runtime: java.lang.IllegalArgumentException. */
namespace java.lang
{
	public class IllegalArgumentException : Exception
	{
		public IllegalArgumentException(string message) : base(message)
		{
		}
	}
}
