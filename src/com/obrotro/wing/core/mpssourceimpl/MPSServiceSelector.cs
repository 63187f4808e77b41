using System.Collections.Generic;
using com.obrotro.wing.core.mpssource;
using com.obrotro.wing.util;
using com.obrotro.wing.util.serviceselector;

/* *
 *  Hands out the services of a pool in order of preference, each once until the tried services are cleared.
 */
namespace com.obrotro.wing.core.mpssourceimpl
{
	public class MPSServiceSelector
	{
		private ServicePool servicePool;
		private List<object> triedServices = new List<object>();

		public MPSServiceSelector(ServicePool servicePool, DiagnosticLogger logger)
		{
			this.servicePool = servicePool;
		}

		/* *
		 *  @return the next service not tried yet, or null when all were tried.
		 */
		public virtual MPSService getService()
		{
			foreach (object service in servicePool.getServices())
			{
				if (!triedServices.Contains(service))
				{
					triedServices.Add(service);
					return (MPSService) service;
				}
			}
			return null;
		}

		public virtual void markFailed(MPSService service)
		{
			servicePool.markFailed(service);
		}

		public virtual void clearTriedServices()
		{
			triedServices.Clear();
		}
	}
}
