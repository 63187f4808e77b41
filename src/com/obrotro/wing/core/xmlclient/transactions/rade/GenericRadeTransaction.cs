using System;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using com.obrotro.wing.core.mpssource;
using com.obrotro.wing.core.xmlclient.types;
using com.obrotro.xml.RadeProtocol;
using com.obrotro.xml.rt;

/* *
 *  Sends one RADE request to an XML service by HTTP POST and receives its response.
 */
namespace com.obrotro.wing.core.xmlclient.transactions.rade
{
	public class GenericRadeTransaction
	{
		private IOConfig ioConfig;
		private MPSService service;
		private XmlMessage request;
		private XmlMessage responseMessage;

		public GenericRadeTransaction(IOConfig ioConfig, MPSService service, XmlMessage request)
		{
			this.ioConfig = ioConfig;
			this.service = service;
			this.request = request;
		}

		public virtual void Transact()
		{
			string body = new RadeProtocolMarshaller(new java.lang.Integer(1), new java.lang.Integer(0)).MarshallMessageUTF8(request);
			HttpResponseMessage response;
			byte[] data;
			try
			{
				using (HttpClient client = new HttpClient())
				{
					// When this timeout runs out, HttpClient throws TaskCanceledException, which
					// the filter below turns into a WireException.
					client.Timeout = TimeSpan.FromMilliseconds(ioConfig.getNetworkTimeoutMillis());
					HttpRequestMessage post = new HttpRequestMessage(HttpMethod.Post, "http://" + service.getConnectionConfig().getFormattedAddress() + "/");
					post.Content = new StringContent(body, Encoding.UTF8, "text/xml");
					response = client.Send(post);
					data = response.Content.ReadAsByteArrayAsync().GetAwaiter().GetResult();
				}
			}
			catch (Exception e) when (e is HttpRequestException || e is TaskCanceledException)
			{
				throw new WireException(e.Message);
			}
			// A service that is reachable but answers, say, 500 gives
			// TransactionStatusException("HTTP status 500"), not a WireException.
			if (response.StatusCode != HttpStatusCode.OK)
			{
				throw new TransactionStatusException("HTTP status " + (int) response.StatusCode);
			}
			// The unversioned marshaller reads only the first child of the root. It gives null for
			// bad XML, a root other than RadeProtocol, an empty root, or an unknown message name.
			responseMessage = new RadeProtocolMarshaller().MessageDataReceived((sbyte[]) (Array) data);
			if (responseMessage == null)
			{
				throw new TransactionStatusException("The response is not a RADE message");
			}
		}

		public virtual XmlMessage getResponseMessage()
		{
			return responseMessage;
		}
	}
}
