/* *
 *  A farm and its XML services (<CODE>MPSConnectionConfig</CODE>), in order of preference.
 */
namespace com.obrotro.wing.config
{
	public class MPSFarmConfig
	{
		private string farmName;
		private java.util.ArrayList connectionConfigs;

		public MPSFarmConfig(string farmName, java.util.ArrayList connectionConfigs)
		{
			this.farmName = farmName;
			this.connectionConfigs = connectionConfigs;
		}

		public virtual string getFarmName()
		{
			return farmName;
		}

		public virtual java.util.ArrayList getMPSConnectionConfigs()
		{
			return connectionConfigs;
		}
	}
}
