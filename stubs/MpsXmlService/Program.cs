using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using com.obrotro.xml.RadeProtocol;
using com.obrotro.xml.rt;

/* *
 *  Stand-in for a farm's XML service: answers each RADE request POSTed to localhost:PORT with the matching
 *  response. It stands in for the farm's licensing too, so it always refuses licence requests and renewals.
 *  Usage: MpsXmlService PORT
 */
namespace MpsXmlService
{
	public class Program
	{
		public static void Main(string[] args)
		{
			start(int.Parse(args[0]));
			Thread.Sleep(Timeout.Infinite);
		}

		public static void start(int port)
		{
			HttpListener listener = new HttpListener();
			listener.Prefixes.Add("http://localhost:" + port + "/");
			listener.Start();
			Thread thread = new Thread(() =>
			{
				while (true)
				{
					answer(listener.GetContext());
				}
			});
			thread.IsBackground = true;
			thread.Start();
		}

		private static void answer(HttpListenerContext context)
		{
			MemoryStream body = new MemoryStream();
			context.Request.InputStream.CopyTo(body);
			XmlMessage request = new RadeProtocolMarshaller().MessageDataReceived((sbyte[]) (Array) body.ToArray());
			if (request == null)
			{
				context.Response.StatusCode = 400;
			}
			else
			{
				XmlMessage response = (XmlMessage) Activator.CreateInstance(typeof(XmlMessage).Assembly.GetType(request.GetType().FullName.Replace("Request", "Response")));
				if (request is RequestLicense || request is RequestRenewLicense)
				{
					response.setObjectField("ErrorId", "no-license");
				}
				byte[] xml = Encoding.UTF8.GetBytes(new RadeProtocolMarshaller(new java.lang.Integer(1), new java.lang.Integer(0)).MarshallMessageUTF8(response));
				context.Response.ContentType = "text/xml";
				context.Response.OutputStream.Write(xml, 0, xml.Length);
			}
			context.Response.Close();
		}
	}
}
