/* *
 *  The global settings and the farms (<CODE>MPSFarmConfig</CODE>).
 */
namespace com.obrotro.wing.config
{
	/// <summary>
	/// Every getter hands out the objects given to the constructor rather than copies, so changes a
	/// caller makes to the farm list afterwards show up here.
	/// </summary>
	public class Configuration
	{
		private GlobalConfiguration globalConfig;
		/// <summary>
		/// Holds the caller's list itself; Program fills it with one MPSFarmConfig per FARM=...
		/// argument.
		/// </summary>
		private java.util.ArrayList farmConfigs;

		public Configuration(GlobalConfiguration globalConfig, java.util.ArrayList farmConfigs)
		{
			this.globalConfig = globalConfig;
			this.farmConfigs = farmConfigs;
		}

		public virtual GlobalConfiguration getGlobalConfig()
		{
			return globalConfig;
		}

		public virtual java.util.ArrayList getMPSFarmConfigs()
		{
			return farmConfigs;
		}
	}
}
