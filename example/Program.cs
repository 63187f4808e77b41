using System;
using com.obrotro.wing.config;
using com.obrotro.wing.radeimpl;
using com.obrotro.wing.util;

/* *
 *  Does the host's part: builds the configuration from the arguments, hands one RADE request read from
 *  standard input to the service and prints its answer.
 *  Usage: example [--validate] FARM=HOST:PORT[,HOST:PORT...] [FARM=...]
 */
public class Program
{
	public static int Main(string[] args)
	{
		bool validate = false;
		java.util.ArrayList farms = new java.util.ArrayList();
		foreach (string arg in args)
		{
			if (arg == "--validate")
			{
				validate = true;
			}
			else
			{
				string[] farm = arg.Split('=', 2);
				java.util.ArrayList services = new java.util.ArrayList();
				foreach (string address in farm[1].Split(','))
				{
					int colon = address.LastIndexOf(':');
					services.add(new MPSConnectionConfig(address.Substring(0, colon), int.Parse(address.Substring(colon + 1))));
				}
				farms.add(new MPSFarmConfig(farm[0], services));
			}
		}
		try
		{
			Configuration config = new Configuration(new GlobalConfiguration(validate, 10000, 0, false, 0), farms);
			Console.WriteLine(new RadeBuilderImpl().createService(config, new StaticEnvironmentAdaptor(AppContext.BaseDirectory)).parseRadeRequests(Console.In.ReadToEnd()));
		}
		catch (ConfigurationException e)
		{
			Console.Error.WriteLine(e.getMessage());
			return 1;
		}
		return 0;
	}
}
