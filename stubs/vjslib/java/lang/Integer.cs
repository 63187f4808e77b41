/* Stand-in for the Visual J# runtime: java.lang.Integer. */
namespace java.lang
{
	public class Integer
	{
		private int value;

		public Integer(int value)
		{
			this.value = value;
		}

		public override string ToString()
		{
			return value.ToString();
		}
	}
}
