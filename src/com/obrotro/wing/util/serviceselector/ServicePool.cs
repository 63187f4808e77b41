using System.Collections.Generic;

/* *
 *  The services of a farm in order of preference; a service marked failed goes last.
 */
namespace com.obrotro.wing.util.serviceselector
{
	public class ServicePool
	{
		private List<object> services = new List<object>();

		public virtual void add(object service)
		{
			lock (services)
			{
				services.Add(service);
			}
		}

		public virtual object[] getServices()
		{
			lock (services)
			{
				return services.ToArray();
			}
		}

		public virtual void markFailed(object service)
		{
			lock (services)
			{
				if (services.Remove(service))
				{
					services.Add(service);
				}
			}
		}
	}
}
