/*
 * Program gets its RadeService by calling createService on a RadeBuilderImpl.
 */
using com.obrotro.wing.config;
using com.obrotro.wing.util;

/* *
 *  Builds a <CODE>RadeService</CODE> from a configuration.
 */
namespace com.obrotro.wing.rade
{
	public abstract class RadeBuilder
	{
		public abstract RadeService createService(Configuration config, StaticEnvironmentAdaptor env);

		/// <summary>
		/// Makes object's protected shallow copy callable publicly.
		/// </summary>
		public new virtual object MemberwiseClone()
		{
			return base.MemberwiseClone();
		}
	}
}
