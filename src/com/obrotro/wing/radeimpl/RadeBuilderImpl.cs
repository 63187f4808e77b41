/*
 * Builds the RADE service after checking its inputs. It rejects null arguments and refuses a
 * configuration with no MPS farms. It then asks RadeRequestValidatorFactory for a request
 * validator and turns any error key that factory reports into a ConfigurationException, before
 * handing the environment, configuration and validator to RadeServiceImpl.
 */
using System;
using com.obrotro.wing.config;
using com.obrotro.wing.rade;
using com.obrotro.wing.util;
using com.obrotro.wing.core.xmlclient.util;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

/* *
 *  The implementation of <CODE>RadeBuilder</CODE> interface.
 */
namespace com.obrotro.wing
{
	namespace radeimpl
	{
		public class RadeBuilderImpl:RadeBuilder
		{
			/* *
			 *  The string key to be passed with the exception when no farm is configured on MPS.
			 */
			public const string STR_MSGKEY_NO_FARMS_CONFIGURED = "RadeBuilder" + ".Config.Log.NoFarms";

			/* *
			*  The resource bundle name to load resource strings.
			*/
			private const string RESBUNDLE = "radeimpl_strings";

			/*
			*	Constructor of RadeBuilderImpl
			*/
			public RadeBuilderImpl():base()
			{
			}

			public override RadeService createService(Configuration config, StaticEnvironmentAdaptor env)
			{
				if (config == null)
				{
					throw new java.lang.IllegalArgumentException("Configuration must be non-null");
				}
				if (env == null)
				{
					throw new java.lang.IllegalArgumentException("Environment Adaptor must be non-null");
				}
				int mpsFarmCount = config.getMPSFarmConfigs().size();
				// Zero farms would leave no request routable, so creation fails here with the same
				// message key that RadeServiceImpl checks again.
				if (mpsFarmCount < 1)
				{
					throw new ConfigurationException(new LocalizableString(env.getResourceBundleFactory(RESBUNDLE), STR_MSGKEY_NO_FARMS_CONFIGURED));
				}

				// Create a validator for RADE requests.
				string[] errorKeys = new string[1];
				// The one-slot array is an out parameter: on every normal return createValidator
				// writes slot 0, with an empty string on success or a resource key on failure.
				XmlMessageValidator extraValidator = RadeRequestValidatorFactory.createValidator(config.getGlobalConfig(), env, errorKeys);
				// A non-empty key means the rules could not be loaded or parsed, and the key
				// becomes the localized message, so a bad rules file stops service creation.
				if (!"".Equals(errorKeys[0]))
				{
					throw new ConfigurationException(new LocalizableString(env.getResourceBundleFactory(RESBUNDLE), errorKeys[0]));
				}
				return new RadeServiceImpl(env, config, extraValidator);
			}
			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			public override object MemberwiseClone()
			{
				global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}
			[JavaFlags(4227073)]
			public override string ToString()
			{
				return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
			}
		}
	}
}
