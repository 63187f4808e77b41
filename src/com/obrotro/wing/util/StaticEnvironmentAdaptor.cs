using java.io;

/* *
 *  The environment of the service: its resources in one directory, and the diagnostic logger.
 */
namespace com.obrotro.wing.util
{
	public class StaticEnvironmentAdaptor
	{
		private string resourceDirectory;
		private DiagnosticLogger logger = new DiagnosticLogger();

		public StaticEnvironmentAdaptor(string resourceDirectory)
		{
			this.resourceDirectory = resourceDirectory;
		}

		public virtual ResourceBundleFactory getResourceBundleFactory(string name)
		{
			return new ResourceBundleFactory(resourceDirectory + "/" + name + ".properties");
		}

		public virtual DiagnosticLogger getDiagnosticLogger()
		{
			return logger;
		}

		/* *
		 *  Opens a resource; the name starts with '/'.
		 */
		public virtual InputStream getResourceAsStream(string name)
		{
			return new FileInputStream(resourceDirectory + name);
		}
	}
}
