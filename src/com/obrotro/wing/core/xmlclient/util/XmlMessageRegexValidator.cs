using com.obrotro.wing.util;
using com.obrotro.xml.rt;

/* *
 *  A validator that accepts a message when every text field, at any depth, whose tag has a rule matches that rule.
 */
namespace com.obrotro.wing.core.xmlclient.util
{
	public class XmlMessageRegexValidator : XmlMessageValidator
	{
		private StringRegexMap rules;

		public XmlMessageRegexValidator(StringRegexMap rules)
		{
			this.rules = rules;
		}

		public virtual bool isValid(XmlMessage message)
		{
			foreach (string tag in message.getXmlTag())
			{
				object value = message.getObjectField(tag);
				Regex rule = rules.get(tag);
				if (value is XmlMessage ? !isValid((XmlMessage) value) : value is string && rule != null && !rule.matches((string) value))
				{
					return false;
				}
			}
			return true;
		}
	}
}
