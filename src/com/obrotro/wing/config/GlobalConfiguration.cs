/* *
 *  The settings that hold for every farm.
 */
namespace com.obrotro.wing.config
{
	public class GlobalConfiguration
	{
		private bool advancedRadeRequestValidation;
		/// <summary>
		/// The timeout in milliseconds: Program passes 10000, which is ten seconds.
		/// </summary>
		private int networkTimeoutMillis;
		/// <summary>
		/// Program passes 0, false and 0 for this field and the two after it.
		/// </summary>
		private int requestLimitCount;
		private bool socketPooling;
		private int numberOfPooledSockets;

		/// <summary>
		/// Stores the values without checks, so a zero or negative timeout is not rejected here.
		/// </summary>
		public GlobalConfiguration(bool advancedRadeRequestValidation, int networkTimeoutMillis, int requestLimitCount, bool socketPooling, int numberOfPooledSockets)
		{
			this.advancedRadeRequestValidation = advancedRadeRequestValidation;
			this.networkTimeoutMillis = networkTimeoutMillis;
			this.requestLimitCount = requestLimitCount;
			this.socketPooling = socketPooling;
			this.numberOfPooledSockets = numberOfPooledSockets;
		}

		public virtual bool getAdvancedRadeRequestValidation()
		{
			return advancedRadeRequestValidation;
		}

		public virtual int getNetworkTimeoutMillis()
		{
			return networkTimeoutMillis;
		}

		public virtual int getRequestLimitCount()
		{
			return requestLimitCount;
		}

		public virtual bool getSocketPooling()
		{
			return socketPooling;
		}

		public virtual int getNumberOfPooledSockets()
		{
			return numberOfPooledSockets;
		}
	}
}
