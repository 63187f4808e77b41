/* Stand-in for the Visual J# runtime: java.lang.Class. */
namespace java.lang
{
	public class Class
	{
		private string name;

		public Class(string name)
		{
			this.name = name;
		}

		public virtual string getName()
		{
			return name;
		}
	}
}
