/*
 * Binds XmlMarshall to the RadeProtocol root element and maps message names to the classes of this
 * namespace by reflection.
 */
using System;
using com.obrotro.xml.rt;

/* *
 *  Marshals the messages of the RADE protocol.
 */
namespace com.obrotro.xml.RadeProtocol
{
	public class RadeProtocolMarshaller : XmlMarshall
	{
		public RadeProtocolMarshaller() : base("RadeProtocol", null)
		{
		}

		public RadeProtocolMarshaller(java.lang.Integer major, java.lang.Integer minor) : base("RadeProtocol", major + "." + minor)
		{
		}

		protected override XmlMessage createMessage(string name)
		{
			// A name with no class here, or whose class is not an XmlMessage, gives null;
			// unmarshall then returns null for that element.
			Type type = typeof(RadeProtocolMarshaller).Assembly.GetType(typeof(RadeProtocolMarshaller).Namespace + "." + name);
			return type != null && type.IsSubclassOf(typeof(XmlMessage)) ? (XmlMessage) Activator.CreateInstance(type) : null;
		}
	}
}
