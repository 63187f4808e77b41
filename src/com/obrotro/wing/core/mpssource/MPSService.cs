/*
 * Wraps the address of one XML service. Instances pass through ServicePool and MPSServiceSelector,
 * and GenericRadeTransaction posts to the service's host:port.
 */
using com.obrotro.wing.config;

/* *
 *  One XML service of a farm.
 */
namespace com.obrotro.wing.core.mpssource
{
	public class MPSService
	{
		private MPSConnectionConfig connectionConfig;

		public MPSService(MPSConnectionConfig connectionConfig)
		{
			this.connectionConfig = connectionConfig;
		}

		public virtual MPSConnectionConfig getConnectionConfig()
		{
			return connectionConfig;
		}
	}
}
