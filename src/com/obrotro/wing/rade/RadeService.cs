/* *
 *  The RADE functions offered to the server-side Launch subsystem.
 */
namespace com.obrotro.wing.rade
{
	public interface RadeService
	{
		string parseRadeRequests(string xml);
	}
}
