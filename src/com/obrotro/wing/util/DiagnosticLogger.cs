/* *
 *  Writes diagnostic messages to stderr, one line each.
 */
namespace com.obrotro.wing.util
{
	public class DiagnosticLogger
	{
		public virtual void log(MessageType type, LocalizableString message, params string[] details)
		{
			System.Console.Error.WriteLine(type + ": " + message + (details.Length == 0 ? "" : " (" + string.Join(", ", details) + ")"));
		}
	}
}
