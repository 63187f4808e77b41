using System.Collections.Generic;

/* *
 *  A protocol message: the field tags it declares, in order, and the values of its fields.
 *  A field's value is its text or a nested message; a field that is absent is null.
 */
namespace com.obrotro.xml.rt
{
	public abstract class XmlMessage
	{
		private string[] xmlTag;
		private Dictionary<string, object> fields = new Dictionary<string, object>();

		protected XmlMessage(params string[] xmlTag)
		{
			this.xmlTag = xmlTag;
		}

		public virtual string[] getXmlTag()
		{
			return xmlTag;
		}

		public virtual object getObjectField(string tag)
		{
			object value;
			fields.TryGetValue(tag, out value);
			return value;
		}

		public virtual void setObjectField(string tag, object value)
		{
			fields[tag] = value;
		}
	}
}
