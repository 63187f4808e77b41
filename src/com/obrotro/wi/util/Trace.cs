using System;

/* *
 *  Writes trace lines to stderr for the categories listed, comma-separated, in the WI_TRACE environment variable.
 */
namespace com.obrotro.wi.util
{
	public class Trace
	{
		public static bool enabled(string category)
		{
			string categories = Environment.GetEnvironmentVariable("WI_TRACE");
			return categories != null && Array.IndexOf(categories.Split(','), category) >= 0;
		}

		public static void trace(object source, string message, Exception exception = null)
		{
			Console.Error.WriteLine(source.GetType().FullName + ": " + message + (exception == null ? "" : " (" + exception.GetType().FullName + ")"));
		}
	}
}
