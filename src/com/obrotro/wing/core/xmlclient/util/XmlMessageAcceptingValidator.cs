using com.obrotro.xml.rt;

/* *
 *  A validator that accepts every message.
 */
namespace com.obrotro.wing.core.xmlclient.util
{
	public class XmlMessageAcceptingValidator : XmlMessageValidator
	{
		public virtual bool isValid(XmlMessage message)
		{
			return true;
		}
	}
}
