/*
 * Each RADE message is an XmlMessage subclass whose constructor lists its field tags. The class
 * name is the XML element name: MarshallMessageUTF8 writes GetType().Name, and createMessage looks
 * a received name up in this namespace. Fields are written in tag order, fields left null are
 * skipped, and unmarshall ignores children whose tag is not listed. Every response holds only
 * ErrorId.
 */
using com.obrotro.xml.rt;

/* *
 *  The messages of the RADE protocol, with their field tags in order.
 */
namespace com.obrotro.xml.RadeProtocol
{
	/// <summary>
	/// For example, a RequestAppStarted with only Ticket and SessionId set marshals as
	/// &lt;RequestAppStarted&gt; holding just those two children, in that order.
	/// </summary>
	public class RequestAppStarted : XmlMessage
	{
		public RequestAppStarted() : base("Routing", "Ticket", "SessionId", "ClientName", "AppInfo")
		{
		}
	}

	public class RequestAppClosed : XmlMessage
	{
		public RequestAppClosed() : base("Routing", "Ticket", "SessionId", "AppInfo")
		{
		}
	}

	public class RequestAppStartFailed : XmlMessage
	{
		public RequestAppStartFailed() : base("Routing", "Ticket", "ClientName", "AppInfo", "Reason")
		{
		}
	}

	public class RequestPreLaunchError : XmlMessage
	{
		public RequestPreLaunchError() : base("Routing", "ClientName", "AppInfo", "Reason")
		{
		}
	}

	public class RequestLicense : XmlMessage
	{
		public RequestLicense() : base("Routing", "Ticket", "UserId", "LicenseType", "AppInfo")
		{
		}
	}

	public class RequestRenewLicense : XmlMessage
	{
		public RequestRenewLicense() : base("Routing", "Ticket", "UserId", "LicenseType")
		{
		}
	}

	public class RequestNewHost : XmlMessage
	{
		public RequestNewHost() : base("Routing", "ClientId", "ClientName", "ServerAddress")
		{
		}
	}

	public class RequestKeepAlive : XmlMessage
	{
		public RequestKeepAlive() : base("Routing", "ClientId", "SessionId")
		{
		}
	}

	public class RequestResetSession : XmlMessage
	{
		public RequestResetSession() : base("Routing", "ClientId", "ServerAddress", "UserId")
		{
		}
	}

	/// <summary>
	/// AppInfo and UserId are nested messages. marshall writes one as an element named by its tag,
	/// and unmarshall rebuilds it through createMessage because the tag equals the class name.
	/// </summary>
	public class AppInfo : XmlMessage
	{
		public AppInfo() : base("InName", "FName")
		{
		}
	}

	public class UserId : XmlMessage
	{
		public UserId() : base("UserName")
		{
		}
	}

	public class ResponseAppStarted : XmlMessage
	{
		public ResponseAppStarted() : base("ErrorId")
		{
		}
	}

	public class ResponseAppClosed : XmlMessage
	{
		public ResponseAppClosed() : base("ErrorId")
		{
		}
	}

	public class ResponseAppStartFailed : XmlMessage
	{
		public ResponseAppStartFailed() : base("ErrorId")
		{
		}
	}

	public class ResponsePreLaunchError : XmlMessage
	{
		public ResponsePreLaunchError() : base("ErrorId")
		{
		}
	}

	public class ResponseLicense : XmlMessage
	{
		public ResponseLicense() : base("ErrorId")
		{
		}
	}

	public class ResponseRenewLicense : XmlMessage
	{
		public ResponseRenewLicense() : base("ErrorId")
		{
		}
	}

	public class ResponseNewHost : XmlMessage
	{
		public ResponseNewHost() : base("ErrorId")
		{
		}
	}

	public class ResponseKeepAlive : XmlMessage
	{
		public ResponseKeepAlive() : base("ErrorId")
		{
		}
	}

	public class ResponseResetSession : XmlMessage
	{
		public ResponseResetSession() : base("ErrorId")
		{
		}
	}

	public class ResponseError : XmlMessage
	{
		public ResponseError() : base("ErrorId")
		{
		}
	}
}
