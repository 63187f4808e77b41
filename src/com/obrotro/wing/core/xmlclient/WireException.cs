using com.obrotro.wing.util;

/* *
 *  Thrown when an XML service could not be reached, timed out or broke off; the caller fails over.
 */
namespace com.obrotro.wing.core.xmlclient
{
	public class WireException : java.lang.Exception
	{
		private string requestClass;

		public WireException(string message) : base(message)
		{
		}

		public virtual void setRequestClass(string requestClass)
		{
			this.requestClass = requestClass;
		}

		public virtual void logException(string address, LocalizableString status, StaticEnvironmentAdaptor env)
		{
			env.getDiagnosticLogger().log(MessageType.ERROR, status, address, requestClass, getMessage());
		}
	}
}
