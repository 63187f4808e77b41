using com.obrotro.wing.util;

/* *
 *  Thrown when a configuration can't be used; the message is the localized text.
 */
namespace com.obrotro.wing.config
{
	public class ConfigurationException : java.lang.Exception
	{
		public ConfigurationException(LocalizableString message) : base(message.ToString())
		{
		}
	}
}
