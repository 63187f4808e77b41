using System;
using System.IO;
using System.Xml;
using System.Xml.Linq;

/* *
 *  Marshals messages to and from the XML of a protocol: a root element, named by the protocol, holding one message.
 */
namespace com.obrotro.xml.rt
{
	public abstract class XmlMarshall
	{
		private string protocol;
		private string version;

		protected XmlMarshall(string protocol, string version)
		{
			this.protocol = protocol;
			this.version = version;
		}

		/* *
		 *  @return a new message of the class of that name, or null when the protocol has none.
		 */
		protected abstract XmlMessage createMessage(string name);

		public virtual string MarshallMessageUTF8(XmlMessage message)
		{
			XElement root = new XElement(protocol, marshall(message.GetType().Name, message));
			if (version != null)
			{
				root.SetAttributeValue("version", version);
			}
			return "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + root;
		}

		/* *
		 *  @return the message, or null when the data is not a message of the protocol.
		 */
		public virtual XmlMessage MessageDataReceived(sbyte[] data)
		{
			try
			{
				XElement root = XDocument.Load(new MemoryStream((byte[]) (Array) data)).Root;
				if (root.Name == protocol)
				{
					foreach (XElement element in root.Elements())
					{
						return unmarshall(element);
					}
				}
			}
			catch (XmlException)
			{
			}
			return null;
		}

		private XElement marshall(string name, XmlMessage message)
		{
			XElement element = new XElement(name);
			foreach (string tag in message.getXmlTag())
			{
				object value = message.getObjectField(tag);
				if (value != null)
				{
					element.Add(value is XmlMessage ? marshall(tag, (XmlMessage) value) : new XElement(tag, value));
				}
			}
			return element;
		}

		private XmlMessage unmarshall(XElement element)
		{
			XmlMessage message = createMessage(element.Name.LocalName);
			if (message != null)
			{
				foreach (XElement field in element.Elements())
				{
					string tag = field.Name.LocalName;
					if (Array.IndexOf(message.getXmlTag(), tag) >= 0)
					{
						message.setObjectField(tag, field.HasElements ? unmarshall(field) : field.Value);
					}
				}
			}
			return message;
		}
	}
}
