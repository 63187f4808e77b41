using System;
using System.Net;
using System.Threading.Tasks;
using com.obrotro.wing.rade;
using Xunit;
using static RadeServiceTests;

public class ForwardingTests
{
	private static readonly int port = startStandIn();

	private static int startStandIn()
	{
		int port = closedPort();
		MpsXmlService.Program.start(port);
		return port;
	}

	[Theory]
	[InlineData("AppStarted", null)]
	[InlineData("AppClosed", null)]
	[InlineData("AppStartFailed", null)]
	[InlineData("PreLaunchError", null)]
	[InlineData("NewHost", null)]
	[InlineData("KeepAlive", null)]
	[InlineData("ResetSession", null)]
	[InlineData("License", "no-license")]
	[InlineData("RenewLicense", "no-license")]
	public void eachRequestAnswersTheFarmsResponse(string kind, string errorId)
	{
		assertAnswer(create(true, AppContext.BaseDirectory, port), request("Request" + kind), "Response" + kind, errorId);
	}

	[Fact]
	public void closedFirstServiceFailsOverToTheNext()
	{
		RadeService service = create(false, AppContext.BaseDirectory, closedPort(), port);
		assertAnswer(service, request("RequestKeepAlive"), "ResponseKeepAlive", null);
		// The second request checks that the service still answers after the first one had to pass
		// over the closed port.
		assertAnswer(service, request("RequestKeepAlive"), "ResponseKeepAlive", null);
	}

	[Fact]
	public void httpErrorOfFirstServiceAnswersServiceUnavailableWithoutFailover()
	{
		int errorPort = closedPort();
		HttpListener listener = new HttpListener();
		listener.Prefixes.Add("http://localhost:" + errorPort + "/");
		listener.Start();
		// Only the first request gets the 500; the listener stays bound, so the failure is an HTTP
		// status and not a refused connection.
		Task.Run(() =>
		{
			HttpListenerContext context = listener.GetContext();
			context.Response.StatusCode = 500;
			context.Response.Close();
		});
		assertAnswer(create(false, AppContext.BaseDirectory, errorPort, port), request("RequestKeepAlive"), "ResponseKeepAlive", "service-unavailable");
		listener.Close();
	}
}
