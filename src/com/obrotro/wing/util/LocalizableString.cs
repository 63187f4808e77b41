/* *
 *  A message from a resource bundle, with its argument in place of {0}.
 */
namespace com.obrotro.wing.util
{
	public class LocalizableString
	{
		private ResourceBundleFactory factory;
		private string key;
		private string argument;

		public LocalizableString(ResourceBundleFactory factory, string key) : this(factory, key, null)
		{
		}

		public LocalizableString(ResourceBundleFactory factory, string key, string argument)
		{
			this.factory = factory;
			this.key = key;
			this.argument = argument;
		}

		public override string ToString()
		{
			return factory.getBundle().getString(key).Replace("{0}", argument);
		}
	}
}
