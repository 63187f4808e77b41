/* *
 *  The kinds of diagnostic messages.
 */
namespace com.obrotro.wing.util
{
	public enum MessageType
	{
		ERROR
	}
}
