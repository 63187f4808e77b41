/* *
 *  The address of one XML service of a farm.
 */
namespace com.obrotro.wing.config
{
	public class MPSConnectionConfig
	{
		private string host;
		private int port;

		public MPSConnectionConfig(string host, int port)
		{
			this.host = host;
			this.port = port;
		}

		public virtual string getFormattedAddress()
		{
			return host + ":" + port;
		}
	}
}
