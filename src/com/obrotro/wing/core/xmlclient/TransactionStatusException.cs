/* *
 *  Thrown when an XML service answered with an HTTP status other than 200, or with something that is not a RADE message.
 */
namespace com.obrotro.wing.core.xmlclient
{
	public class TransactionStatusException : java.lang.Exception
	{
		private string requestClass;

		public TransactionStatusException(string message) : base(message)
		{
		}

		public virtual void setRequestClass(string requestClass)
		{
			this.requestClass = requestClass;
		}
	}
}
