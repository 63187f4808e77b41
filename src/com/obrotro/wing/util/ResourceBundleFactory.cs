/*
 * Each getBundle call opens the file at path again, parses it, and closes the stream even when
 * parsing throws.
 */
using java.io;
using java.util;

/* *
 *  Loads the resource bundle of one properties file.
 */
namespace com.obrotro.wing.util
{
	public class ResourceBundleFactory
	{
		private string path;

		public ResourceBundleFactory(string path)
		{
			this.path = path;
		}

		public virtual PropertyResourceBundle getBundle()
		{
			InputStream stream = new FileInputStream(path);
			try
			{
				return new PropertyResourceBundle(stream);
			}
			finally
			{
				stream.close();
			}
		}
	}
}
