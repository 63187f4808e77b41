/* Stand-in for the Visual J# runtime: an attribute that only holds its value. */
namespace com.ms.vjsharp.cor
{
	public class JavaFlagsAttribute : System.Attribute
	{
		private int flags;

		public JavaFlagsAttribute(int flags)
		{
			this.flags = flags;
		}
	}
}
