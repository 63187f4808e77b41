/*
 * Carries the timeout that GenericRadeTransaction sets on HttpClient; of the constructor's
 * arguments only networkTimeoutMillis is kept.
 */
using com.obrotro.wing.util;

/* *
 *  The network settings of the transactions with XML services.
 */
namespace com.obrotro.wing.core.xmlclient.types
{
	public class IOConfig
	{
		private int networkTimeoutMillis;

		public IOConfig(int networkTimeoutMillis, int requestLimitCount, bool socketPooling, int numberOfPooledSockets, StaticEnvironmentAdaptor env)
		{
			this.networkTimeoutMillis = networkTimeoutMillis;
		}

		public virtual int getNetworkTimeoutMillis()
		{
			return networkTimeoutMillis;
		}
	}
}
