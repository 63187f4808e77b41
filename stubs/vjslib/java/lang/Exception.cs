/* Stand-in for the Visual J# runtime: java.lang.Exception. */
namespace java.lang
{
	public class Exception : System.Exception
	{
		public Exception()
		{
		}

		public Exception(string message) : base(message)
		{
		}

		public virtual string getMessage()
		{
			return Message;
		}

		public new virtual object MemberwiseClone()
		{
			return base.MemberwiseClone();
		}
	}
}
