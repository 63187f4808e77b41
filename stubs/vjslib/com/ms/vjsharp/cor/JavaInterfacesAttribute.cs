/* Stand-in for the Visual J# runtime: an attribute that only holds its value. */
namespace com.ms.vjsharp.cor
{
	public class JavaInterfacesAttribute : System.Attribute
	{
		private string interfaces;

		public JavaInterfacesAttribute(string interfaces)
		{
			this.interfaces = interfaces;
		}
	}
}
