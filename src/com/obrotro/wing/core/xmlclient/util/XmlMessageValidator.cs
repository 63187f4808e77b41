using com.obrotro.xml.rt;

/* *
 *  Checks the content of a message.
 */
namespace com.obrotro.wing.core.xmlclient.util
{
	public interface XmlMessageValidator
	{
		bool isValid(XmlMessage message);
	}
}
