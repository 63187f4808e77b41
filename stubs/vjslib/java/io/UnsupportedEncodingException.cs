/* Stand-in for the Visual J# runtime: java.io.UnsupportedEncodingException. */
namespace java.io
{
	public class UnsupportedEncodingException : IOException
	{
		public UnsupportedEncodingException(string message) : base(message)
		{
		}
	}
}
