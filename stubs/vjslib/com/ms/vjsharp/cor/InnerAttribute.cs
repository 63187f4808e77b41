/* Stand-in for the Visual J# runtime: marks an inner class. */
namespace com.ms.vjsharp.cor
{
	public class InnerAttribute : System.Attribute
	{
	}
}
