/*
 * Builds the RADE service over a one-farm configuration named Farm1, feeds it hand-built RADE
 * requests, and checks the root version, the response element and the ErrorId of each answer.
 * ForwardingTests reuses create, closedPort, request and assertAnswer through a static import. The
 * tests here point the farm at ports where nothing listens. A request that passes parsing,
 * validation and routing therefore ends as service-unavailable, while the earlier failures show as
 * parse-error or no-route.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Xml.Linq;
using com.obrotro.wing.config;
using com.obrotro.wing.rade;
using com.obrotro.wing.radeimpl;
using com.obrotro.wing.util;
using com.obrotro.xml.rt;
using Xunit;

public class RadeServiceTests
{
	/// <summary>
	/// Each port becomes one localhost service of farm Farm1, in the order given; with no ports the
	/// farm has no service. validate is passed to GlobalConfiguration as its first argument, like
	/// the example's --validate flag.
	/// </summary>
	internal static RadeService create(bool validate, string resourceDirectory, params int[] ports)
	{
		java.util.ArrayList services = new java.util.ArrayList();
		foreach (int port in ports)
		{
			services.add(new MPSConnectionConfig("localhost", port));
		}
		java.util.ArrayList farms = new java.util.ArrayList();
		farms.add(new MPSFarmConfig("Farm1", services));
		return new RadeBuilderImpl().createService(new Configuration(new GlobalConfiguration(validate, 5000, 0, false, 0), farms), new StaticEnvironmentAdaptor(resourceDirectory));
	}

	internal static int closedPort()
	{
		// Port 0 lets the system pick a free loopback port; stopping at once leaves it unbound, so
		// connections to it are refused unless something else binds it.
		TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
		listener.Start();
		int port = ((IPEndPoint) listener.LocalEndpoint).Port;
		listener.Stop();
		return port;
	}

	/* *
	 *  A complete request of the kind named, without the field named, routed as given.
	 */
	internal static string request(string name, string without = null, string routing = "FarmA:78,WIFarm:Farm1")
	{
		// The message class is created by name from the assembly holding XmlMessage only to read
		// its declared tags; the instance itself is never sent.
		XmlMessage message = (XmlMessage) Activator.CreateInstance(typeof(XmlMessage).Assembly.GetType("com.obrotro.xml.RadeProtocol." + name));
		string fields = "";
		foreach (string tag in message.getXmlTag())
		{
			if (tag != without)
			{
				// A field named Routing takes the given value, AppInfo and UserId get nested
				// elements, and every other field gets the text v1.
				fields += "<" + tag + ">" + (tag == "Routing" ? routing : tag == "AppInfo" ? "<InName>Notepad</InName><FName>notepad.exe</FName>" : tag == "UserId" ? "<UserName>alice</UserName>" : "v1") + "</" + tag + ">";
			}
		}
		// The RadeProtocol root has no version attribute and no XML declaration.
		return "<RadeProtocol><" + name + ">" + fields + "</" + name + "></RadeProtocol>";
	}

	internal static void assertAnswer(RadeService service, string xml, string response, string errorId)
	{
		XElement root = XDocument.Parse(service.parseRadeRequests(xml)).Root;
		Assert.Equal("1.0", (string) root.Attribute("version"));
		// The first child node is taken as the response; if that node were text, the cast would
		// throw.
		XElement answer = (XElement) root.FirstNode;
		Assert.Equal(response, answer.Name.LocalName);
		// A missing ErrorId element casts to null, so passing a null errorId asserts that the
		// answer has none.
		Assert.Equal(errorId, (string) answer.Element("ErrorId"));
	}

	[Fact]
	public void createServiceRefusesNoConfigurationOrNoFarm()
	{
		// A null configuration is an argument error, while an empty farm list is a configuration
		// error with localized text.
		Assert.Throws<java.lang.IllegalArgumentException>(() => new RadeBuilderImpl().createService(null, new StaticEnvironmentAdaptor(AppContext.BaseDirectory)));
		ConfigurationException e = Assert.Throws<ConfigurationException>(() => new RadeBuilderImpl().createService(new Configuration(new GlobalConfiguration(false, 5000, 0, false, 0), new java.util.ArrayList()), new StaticEnvironmentAdaptor(AppContext.BaseDirectory)));
		Assert.Contains("No farm", e.getMessage());
	}

	[Theory]
	[InlineData(null, "could not be read")]
	[InlineData("Ticket=[a-z", "invalid rule")]
	public void createServiceRefusesBadValidationRules(string rules, string problem)
	{
		// A fresh directory holding only the strings file, so the rules file is either absent or
		// holds the unclosed class [a-z.
		string directory = Directory.CreateTempSubdirectory().FullName;
		File.Copy(Path.Combine(AppContext.BaseDirectory, "radeimpl_strings.properties"), Path.Combine(directory, "radeimpl_strings.properties"));
		if (rules != null)
		{
			File.WriteAllText(Path.Combine(directory, "RadeValidationRules.conf"), rules);
		}
		// The exception comes out of createService itself, so no request is ever sent to the port.
		ConfigurationException e = Assert.Throws<ConfigurationException>(() => create(true, directory, closedPort()));
		Assert.Contains(problem, e.getMessage());
	}

	[Fact]
	public void incompleteOrUnknownRequestsAnswerParseError()
	{
		RadeService service = create(false, AppContext.BaseDirectory, closedPort());
		// A missing ClientName, a missing FName inside AppInfo, a missing UserId, an unknown
		// message name and text that is not XML all answer parse-error; the last two answer
		// ResponseError.
		assertAnswer(service, request("RequestAppStarted", "ClientName"), "ResponseAppStarted", "parse-error");
		assertAnswer(service, request("RequestAppStartFailed").Replace("<FName>notepad.exe</FName>", ""), "ResponseAppStartFailed", "parse-error");
		assertAnswer(service, request("RequestResetSession", "UserId"), "ResponseResetSession", "parse-error");
		assertAnswer(service, "<RadeProtocol><RequestUnknown/></RadeProtocol>", "ResponseError", "parse-error");
		assertAnswer(service, "not xml", "ResponseError", "parse-error");
		// Only the mandatory fields of a start failure are needed to forward it.
		assertAnswer(service, request("RequestAppStartFailed", "ClientName"), "ResponseAppStartFailed", "service-unavailable");
	}

	[Fact]
	public void advancedValidationRefusesAFieldThatBreaksItsRule()
	{
		RadeService service = create(true, AppContext.BaseDirectory, closedPort());
		// The escaped &lt; gives FName the text a<b, which validation refuses; the unchanged
		// request passes and reaches the closed port.
		assertAnswer(service, request("RequestAppClosed").Replace("notepad.exe", "a&lt;b"), "ResponseAppClosed", "parse-error");
		assertAnswer(service, request("RequestAppClosed"), "ResponseAppClosed", "service-unavailable");
	}

	[Fact]
	public void requestWithoutAKnownFarmAnswersNoRoute()
	{
		RadeService service = create(false, AppContext.BaseDirectory, closedPort());
		// Routing with no WIFarm entry, or one naming a farm that is not configured, answers
		// no-route.
		assertAnswer(service, request("RequestKeepAlive", null, "FarmA:78"), "ResponseKeepAlive", "no-route");
		assertAnswer(service, request("RequestKeepAlive", null, "WIFarm:Farm9"), "ResponseKeepAlive", "no-route");
		// A farm with no XML service is left out.
		assertAnswer(create(false, AppContext.BaseDirectory), request("RequestKeepAlive"), "ResponseKeepAlive", "no-route");
	}

	[Fact]
	public void farmWithEveryServiceClosedAnswersServiceUnavailable()
	{
		// With both ports closed, no service of the farm can answer.
		assertAnswer(create(false, AppContext.BaseDirectory, closedPort(), closedPort()), request("RequestNewHost"), "ResponseNewHost", "service-unavailable");
	}
}
