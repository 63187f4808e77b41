/* Stand-in for the Visual J# runtime: an attribute that only holds its value. */
namespace com.ms.vjsharp.cor
{
	public class JavaThrownExceptionsAttribute : System.Attribute
	{
		private string exceptions;

		public JavaThrownExceptionsAttribute(string exceptions)
		{
			this.exceptions = exceptions;
		}
	}
}
