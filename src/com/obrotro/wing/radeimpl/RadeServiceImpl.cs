/*
 * Parses RADE request XML, validates it, forwards it to the XML services of the farm named in its
 * routing field and returns the marshalled response text. The constructor fills servicePoolTable
 * with one ServicePool per usable farm and builds one IOConfig from the global configuration; the
 * table is filled only there and every request reads it. parseRadeRequests unmarshals the text,
 * picks a matching response type, checks mandatory fields through validateFieldsAvailable and
 * validateObject, and then applies the extra validator. ServiceContext takes the farm name from
 * the Routing element, getServiceSelector finds that farm's pool, and doGenericRadeTransaction
 * tries its services in turn. A RadeException raised on that path becomes an ErrorId on the chosen
 * response instead of reaching the caller.
 */
using System;
using System.ComponentModel;
using com.obrotro.wing.config;
using com.obrotro.wing.rade;
using com.obrotro.wing.util;
using com.obrotro.wing.util.serviceselector;
using com.obrotro.xml.RadeProtocol;
using com.obrotro.xml.rt;
using java.util;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.obrotro.wing.core.mpssource;
using com.obrotro.wing.core.mpssourceimpl;
using com.obrotro.wing.core.xmlclient;
using com.obrotro.wing.core.xmlclient.transactions.rade;
using com.obrotro.wing.core.xmlclient.types;
using com.obrotro.wing.core.xmlclient.util;

/* *
 *****************************************************************************************
 *
 * This class provides an interface for the server-side Launch subsystem
 * to execute RADE functions.
 *
 * It handles transactions such as:
 * <UL>
 *  <LI>Launch event interchange (app started, app closed, app start failed, etc.)
 *  <LI>License requests and license renewal
 *  <LI>New host and keep-alive notifications
 *  <LI>Session reset
 * </UL>
 *
 * Requests are forwarded to the XML services of the farm they are routed to,
 * failing over to another service when communication with a service fails.
 *
 *****************************************************************************************
 */
namespace com.obrotro.wing
{
    namespace radeimpl
    {
        [JavaInterfaces("1;com/obrotro/wing/rade/RadeService;")]
        public partial class RadeServiceImpl : RadeService
        {
            /* 
            * The environment adaptor.
            */
            private StaticEnvironmentAdaptor env;

            /// <summary>
            /// Timeout, request limit and socket pooling settings from the global configuration,
            /// shared by every GenericRadeTransaction this service creates.
            /// </summary>
            private IOConfig ioConfig;

            /* 
            * A cached map from farm name to service pool.
            */
            private java.util.HashMap servicePoolTable;

            /// <summary>
            /// Consulted only after the mandatory-field checks pass, and before anything is sent to
            /// MPS.
            /// </summary>
            private XmlMessageValidator extraValidator;

            /* 
            *	The resource bundle name to load resource strings.
            */
            public const string RESBUNDLE = "radeimpl_strings";

            /*
            **	Message keys
            */
            private const string MSGKEY_XMLSERVICEFAILED = "RadeService.XMLService.Log.XmlServiceFailed";
            private const string MSGKEY_XMLSERVICETRIED = "RadeService.XMLService.Log.XmlServiceTried";
            private const string MSGKEY_ALLXMLSERVICESFAILED = "RadeService.XMLService.Log.AllXMLServicesFailed";
            private const string MSGKEY_INVALIDFARMCONFIG = "RadeService.Config.Log.InvalidFarmConfig";

            /*
			**	Error Constants
			*/
            private const string NO_ROUTE_ERROR = "no-route";
            /// <summary>
            /// Error ids written to the ErrorId element of responses; this one covers unknown
            /// request types and failed field or validator checks.
            /// </summary>
            private const string PARSE_ERROR = "parse-error";
            /// <summary>
            /// Sent when the selector has no service to offer or a transaction reports an
            /// unexpected status.
            /// </summary>
            private const string SERVICE_UNAVAILABLE_ERROR = "service-unavailable";

            /*
			**	Farm Name Constants
			*/
            private const string WI_FARM_NAME = "WIFarm";

            /*
			* XML Protocol field tags
			*/
            private const string ELEMENT_ROUTING = "Routing";
            private const string ELEMENT_TICKET = "Ticket";
            private const string ELEMENT_SESSIONID = "SessionId";
            private const string ELEMENT_CLIENTID = "ClientId";
            private const string ELEMENT_CLIENTNAME = "ClientName";
            private const string ELEMENT_APPINFO = "AppInfo";
            private const string ELEMENT_USERID = "UserId";
            private const string ELEMENT_REASON = "Reason";
            private const string ELEMENT_INNAME = "InName";
            private const string ELEMENT_FNAME = "FName";
            private const string ELEMENT_SERVERADDRESS = "ServerAddress";
            private const string ELEMENT_USERNAME = "UserName";
            private const string ELEMENT_LICENSETYPE = "LicenseType";
            private const string ELEMENT_ERRORID = "ErrorId";

            /*
			* 	Mandatory element names.
			*/
            private static readonly string[] MANDATORY_REQUESTAPPSTARTFAILED_ELEMENTS;
            private static readonly string[] MANDATORY_REQUESTPRELAUNCHERROR_ELEMENTS;
            private static readonly string[] MANDATORY_REQUESTRESETSESSION_ELEMENTS;
            private static readonly string[] MANDATORY_APPINFO_ELEMENTS;
            private static readonly string[] MANDATORY_USERID_ELEMENTS;

            /// <summary>
            /// These lists replace the message's full tag list for three request types, and the
            /// AppInfo and UserId lists are applied to the nested messages.
            /// </summary>
            static RadeServiceImpl()
            {
                MANDATORY_REQUESTAPPSTARTFAILED_ELEMENTS = new string[] { ELEMENT_ROUTING, ELEMENT_TICKET, ELEMENT_REASON };
                MANDATORY_REQUESTPRELAUNCHERROR_ELEMENTS = new string[] { ELEMENT_ROUTING, ELEMENT_CLIENTNAME, ELEMENT_REASON };
                MANDATORY_REQUESTRESETSESSION_ELEMENTS = new string[] { ELEMENT_ROUTING, ELEMENT_CLIENTID, ELEMENT_SERVERADDRESS };
                MANDATORY_APPINFO_ELEMENTS = new string[] { ELEMENT_INNAME, ELEMENT_FNAME };
                MANDATORY_USERID_ELEMENTS = new string[] { ELEMENT_USERNAME };
            }

            /// <summary>
            /// The env field stays null until the arguments and farm count pass, so the throw on an
            /// empty farm list uses the parameter; it must be set before generateServicePoolTable
            /// runs because that method logs through it.
            /// </summary>
            public RadeServiceImpl(StaticEnvironmentAdaptor env, Configuration config, XmlMessageValidator messageValidator) :base()
            {
                this.env = null;
                // Pools are stored under each farm's name; a farm with no connection configs gets
                // no entry, so requests routed to it later fail with no-route.
                servicePoolTable = new java.util.HashMap(10);
                if (env == null)
                {
                    throw new java.lang.IllegalArgumentException("The environment must be non-null");
                }
                if (config == null)
                {
                    throw new java.lang.IllegalArgumentException("Config must be non-null");
                }
                if (messageValidator == null)
                {
                    throw new java.lang.IllegalArgumentException("Validator must be non-null");
                }
                int mpsFarmCount = config.getMPSFarmConfigs().size();
                if (mpsFarmCount < 1)
                {
                    throw new ConfigurationException(new LocalizableString(env.getResourceBundleFactory(RESBUNDLE), RadeBuilderImpl.STR_MSGKEY_NO_FARMS_CONFIGURED));
                }
                this.env = env;
                GlobalConfiguration globalConfig = config.getGlobalConfig();
                // Built once and reused, so all farms share the same network settings.
                ioConfig = new IOConfig(globalConfig.getNetworkTimeoutMillis(), globalConfig.getRequestLimitCount(), globalConfig.getSocketPooling(), globalConfig.getNumberOfPooledSockets(), env);
                for (java.util.Iterator i = config.getMPSFarmConfigs().iterator(); i.hasNext(); )
                {
                    MPSFarmConfig farmConfig = (MPSFarmConfig)i.next();
                    generateServicePoolTable(farmConfig);
                }
                this.extraValidator = messageValidator;
            }

            /// <summary>
            /// Returns marshalled response XML in every handled case; the local named error first
            /// holds the name of a missing field and is then reused to hold the response text.
            /// </summary>
            public virtual string parseRadeRequests(string xml)
            {
                // A result that matches none of the request types below, null included, falls to
                // the final else and yields a ResponseError with parse-error.
                XmlMessage request = unmarshallRadeProtocol(xml);
                XmlMessage response = null;
                string error = null;
                if (request is RequestAppClosed)
                {
                    response = new ResponseAppClosed();
error = validateFieldsAvailable(request);
                }
                else if (request is RequestAppStarted)
                {
                    response = new ResponseAppStarted();
error = validateFieldsAvailable(request);
                }
                else if (request is RequestAppStartFailed)
                {
                    response = new ResponseAppStartFailed();
// App start failures are checked against a fixed field list instead of all tags, plus InName and
// FName inside AppInfo.
error = validateFieldsAvailable(request, MANDATORY_REQUESTAPPSTARTFAILED_ELEMENTS);
                    if (error == null)
                    {
                        error = partValidateAppId(request);
                    }
                }
                else if (request is RequestPreLaunchError)
                {
                    response = new ResponsePreLaunchError();
error = validateFieldsAvailable(request, MANDATORY_REQUESTPRELAUNCHERROR_ELEMENTS);
                    if (error == null)
                    {
                        error = partValidateAppId(request);
                    }
                }
                else if (request is RequestLicense)
                {
                    response = new ResponseLicense();
error = validateFieldsAvailable(request);
                }
                else if (request is RequestNewHost)
                {
                    response = new ResponseNewHost();
error = validateFieldsAvailable(request);
                }
                else if (request is RequestKeepAlive)
                {
                    response = new ResponseKeepAlive();
error = validateFieldsAvailable(request);
                }
                else if (request is RequestRenewLicense)
                {
                    response = new ResponseRenewLicense();
error = validateFieldsAvailable(request);
                }
                else if (request is RequestResetSession)
                {
                    response = new ResponseResetSession();
// Session resets require Routing, ClientId and ServerAddress, plus UserName inside UserId.
error = validateFieldsAvailable(request, MANDATORY_REQUESTRESETSESSION_ELEMENTS);
                    if (error == null)
                    {
                        error = partValidateUserId(request);
                    }
                }
                else
                {
                    response = new ResponseError();
                    return generateSpecificResponseError(response, PARSE_ERROR);
                }
                // The error id goes on the response type matching the request, so the caller gets,
                // for example, a ResponseLicense carrying parse-error rather than a generic error.
                if (error != null)
                {
                    error = generateSpecificResponseError(response, PARSE_ERROR);
                }
                else if (!extraValidator.isValid(request))
                {
                    error = generateSpecificResponseError(response, PARSE_ERROR);
                }
                else
                {
                    try
                    {

                        ServiceContext serviceContext = new ServiceContext(this, request);
                        // On success the response received from MPS replaces the locally created
                        // one and is marshalled as received.
                        response = doGenericRadeTransaction(request, serviceContext);
                    }
                    catch (RadeException ex)
                    {
                        // No-route, service-unavailable and error ids returned by MPS all end
                        // here, written onto the locally created response.
                        return generateSpecificResponseError(response, ex.getErrorId());

                    }
                    error = generateResponseContent(response);
                }
                return error;
            }

			/* *
			 *	Partially validates an Appliation id.
			 */
			private string partValidateAppId(XmlMessage message)
			{
				string field = null;
				// A missing AppInfo is reported by its own name; otherwise the result is the
				// nested InName and FName check, for example FName when that field is absent.
				XmlMessage appInfo = (XmlMessage) (message.getObjectField(ELEMENT_APPINFO));
				if (appInfo == null)
				{
					field = ELEMENT_APPINFO;
				}
				else

				{
					field = validateFieldsAvailable(appInfo, MANDATORY_APPINFO_ELEMENTS);
				}

				return field;
			}
			/* *
			 *	Partially validates a user id.
			 */
			private string partValidateUserId(XmlMessage message)
			{
				string field = null;
				// Same shape as the AppInfo check: a missing UserId gives UserId, otherwise a
				// missing UserName gives UserName.
				XmlMessage userId = (XmlMessage) (message.getObjectField(ELEMENT_USERID));
				if (userId == null)
				{
					field = ELEMENT_USERID;
				}
				else

				{
					field = validateFieldsAvailable(userId, MANDATORY_USERID_ELEMENTS);
				}

				return field;
			}

/* *
 *	Sends a request to MPS and receives a return value.
 *	This method automatically does a failover shift when there is a failure in communication to MPS.
 */
			[JavaThrownExceptions("1;com/obrotro/wing/radeimpl/RadeException;")]
			private XmlMessage doGenericRadeTransaction(XmlMessage radeRequest, ServiceContext serviceContext)
			{

				com.obrotro.wing.core.xmlclient.transactions.rade.GenericRadeTransaction trans = null;
				XmlMessage response = null;
				// A new selector is created for each call over the farm's shared pool; an unknown
				// farm throws no-route here before any service is tried.
				com.obrotro.wing.core.mpssourceimpl.MPSServiceSelector serviceSelector = this.getServiceSelector(serviceContext);
				bool success = false;
				com.obrotro.wing.core.mpssource.MPSService service = null;
				// Only a WireException leads to another pass; every other outcome leaves the loop
				// by success or by exception.
				do
				{
					try
					{
						// A null from the selector ends the attempts: the farm's failure is logged
						// and service-unavailable is thrown.
						service = serviceSelector.getService();
						if (service != null)
						{
							trans = new GenericRadeTransaction(ioConfig, service, radeRequest);
							trans.Transact();
							response = trans.getResponseMessage();
							// An ErrorId in the MPS response is thrown from here, so success stays
							// false and the loop is left instead of retried.
							handleError(response);
							success = true;
						}
						else
						{
							this.logAllXmlServicesFailed(serviceContext.getFarmName());
							throw new RadeException(SERVICE_UNAVAILABLE_ERROR, "No XML services available");
						}
					}
					catch (WireException wireException)
					{
						wireException.setRequestClass(global::com.ms.vjsharp.lang.ObjectImpl.getClass(radeRequest).getName());
						if (com.obrotro.wi.util.Trace.enabled("Launch"))
						{
							com.obrotro.wi.util.Trace.trace(this, "WireException: " + wireException.getMessage(), wireException);
						}
						// The failing service is marked on the selector before the loop asks it
						// for another service.
						serviceSelector.markFailed(service);
						this.logException(service.getConnectionConfig(), wireException, MSGKEY_XMLSERVICEFAILED, env);
					}
					catch (TransactionStatusException statusException)
					{
						statusException.setRequestClass(global::com.ms.vjsharp.lang.ObjectImpl.getClass(radeRequest).getName());
						if (com.obrotro.wi.util.Trace.enabled("Launch"))
						{
							com.obrotro.wi.util.Trace.trace(this, "TransactionStatusException: " + statusException.getMessage(), statusException);
						}
						// A status exception is not retried on another service; it reaches
						// parseRadeRequests as service-unavailable.
						throw new RadeException(SERVICE_UNAVAILABLE_ERROR, "Unexpected TransactionStatusException raised");
					}
				}
				while (!success);
				// Reached only after a successful transaction.
				serviceSelector.clearTriedServices();	
				return response;
			}
			/* *
			 *	Generates a content of the response.
			 */
			private string generateResponseContent(XmlMessage radeResponse)
			{
				// A new marshaller is created for each response, and its UTF-8 output is the
				// string parseRadeRequests returns.
				XmlMarshall marshal = new com.obrotro.xml.RadeProtocol.RadeProtocolMarshaller(new java.lang.Integer(1), new java.lang.Integer(0));
				return marshal.MarshallMessageUTF8(radeResponse);
			}
			/* *
			 *	Sets the error id of the response and generates its content.
			 */
			private string generateSpecificResponseError(XmlMessage response, string errorId)
			{
				// Serves both the local validation failures and the error ids carried by
				// RadeException.
				response.setObjectField(ELEMENT_ERRORID, errorId);
				return generateResponseContent(response);
			}
			/* *
			 *	Throws the error id of a response from MPS that carries one.
			 */
			[JavaThrownExceptions("1;com/obrotro/wing/radeimpl/RadeException;")]
			private void handleError(XmlMessage response)
			{
				// A null ErrorId counts as success; any non-null value, even an empty string, is
				// thrown.
				string errorId = (string) (response.getObjectField(ELEMENT_ERRORID));
				if (errorId != null)
				{
					throw new RadeException(errorId);
				}
			}
			/* *
			 *	Puts a service pool of the XML services of the farm under the farm's name.
			 *	A farm with no XML service is logged and left out.
			 */
			private void generateServicePoolTable(MPSFarmConfig farmConfig)
			{
				java.util.ArrayList connectionConfigs = farmConfig.getMPSConnectionConfigs();
				// The farm is logged by name and skipped, so no pool is stored for it.
				if (connectionConfigs.size() < 1)
				{
					env.getDiagnosticLogger().log(MessageType.ERROR, new LocalizableString(env.getResourceBundleFactory(RESBUNDLE), MSGKEY_INVALIDFARMCONFIG, farmConfig.getFarmName()));
					return;
				}
				ServicePool servicePool = new ServicePool();
				for (java.util.Iterator i = connectionConfigs.iterator(); i.hasNext(); )
				{
					// Each connection config becomes one MPSService, added in list order.
					servicePool.add(new MPSService((MPSConnectionConfig) i.next()));
				}
				servicePoolTable.put(farmConfig.getFarmName(), servicePool);
			}
			private XmlMessage unmarshallRadeProtocol(string xml)
			{
				if (com.obrotro.wi.util.Trace.enabled("Launch"))
				{
					com.obrotro.wi.util.Trace.trace(this, "unmarshallRadeProtocol: xml=" + xml);
				}

				sbyte[] data;
				try
				{
					// Encodes the request as UTF-8, falling back to the platform default encoding
					// if that encoding name is unsupported.
					data = global::com.ms.vjsharp.lang.StringImpl.getBytes(xml, "UTF8");
				}
				catch (java.io.UnsupportedEncodingException)
				{
					data = global::com.ms.vjsharp.lang.StringImpl.getBytes(xml);
				}

				XmlMarshall marshal = new com.obrotro.xml.RadeProtocol.RadeProtocolMarshaller();
				// The runtime type of the decoded message drives the dispatch in
				// parseRadeRequests.
				return marshal.MessageDataReceived(data);
			}
			/* *
			 *	Logs a message when all xmlservices failed.
			 */
			private void logAllXmlServicesFailed(string farmName)
			{
				LocalizableString locStr = new LocalizableString(env.getResourceBundleFactory(RESBUNDLE), MSGKEY_ALLXMLSERVICESFAILED, farmName);
				env.getDiagnosticLogger().log(MessageType.ERROR, locStr);
			}
			/* *
            *  Get service selector from farm name pool table
            *  If farm name is not found on the farm name pool table, exception is thrown.
			*	@return a MPSServiceSelector.
            */
			[JavaThrownExceptions("1;com/obrotro/wing/radeimpl/RadeException;")]
			private com.obrotro.wing.core.mpssourceimpl.MPSServiceSelector getServiceSelector(ServiceContext context)
			{
				// A lookup that finds no pool ends the request with no-route before any service is
				// contacted.
				com.obrotro.wing.util.serviceselector.ServicePool servicePool = (com.obrotro.wing.util.serviceselector.ServicePool) (servicePoolTable.get(context.getFarmName()));

				if (servicePool == null)
				{
					throw new RadeException(NO_ROUTE_ERROR, "Invalid farm name");
				}

				return new com.obrotro.wing.core.mpssourceimpl.MPSServiceSelector(servicePool, env.getDiagnosticLogger());
			}
			/* *
            *  Log exception with localized locale.
            */
			private void logException(com.obrotro.wing.config.MPSConnectionConfig config, WireException e, string xmlServiceStatusKey, StaticEnvironmentAdaptor envAdaptor)
			{
				// The failure is logged under the service's formatted address together with the
				// localized status message.
				e.logException(config.getFormattedAddress(), new com.obrotro.wing.util.LocalizableString(envAdaptor.getResourceBundleFactory(RESBUNDLE), xmlServiceStatusKey), envAdaptor);
			}
			/* *
			 *	Validates whether all fields (which declared in the XmlMessage mesage) is included in the message.
			 *	@returns null when all required fields are included. The first missing field when any field is missing.
			 */ 
			private string validateFieldsAvailable(XmlMessage message)
			{
				// The message's own tag list serves as its mandatory fields, so every field it
				// declares must be present.
				return validateFieldsAvailable(message, message.getXmlTag());
			}
				/// <summary>
				/// The attribute declares CloneNotSupportedException; the shallow copy comes from
				/// base.MemberwiseClone after ObjectImpl.clone runs.
				/// </summary>
				[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
				[JavaFlags(4227077)]
				public virtual object MemberwiseClone()
				{
					global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
					return base.MemberwiseClone();
				}
				/// <summary>
				/// Text comes from ObjectImpl.jloToString instead of the .NET default.
				/// </summary>
				[JavaFlags(4227073)]
				public override string ToString()
				{
					return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
				}
			/* *
			 *	Validates whether all fields in the array fields is included in the message.
			 *	@returns null when all required fields are included. The name of the missing field if any field is missing.
			 *	The returned name includes context to identify the place at which the missing field exists.
			 */ 
			private string validateFieldsAvailable(XmlMessage message, string[] fields)
			{
				// Stops at the first missing field, in array order.
				for (int i = 0; i < fields.Length; ++i)
				{
					object obj = message.getObjectField(fields[i]);
					string mismatch = validateObject(obj);
					if (mismatch != null)
					{
						// The field name is joined with the nested context: AppInfo with .FName
						// gives AppInfo.FName, and Ticket with an empty string gives Ticket.
						return fields[i] + mismatch;
					}
				}

				return null;
			}
			/* *
			 *	Validates an object: it must be present, and array elements and nested messages must be complete.
			 *	@returns null when the object is complete. Otherwise the context of the missing field,
			 *	or an empty string when the object itself is missing.
			 */ 
			private string validateObject(object @object)
			{
				if (@object == null)
				{
					// The empty string marks the object itself as missing, so the caller's field
					// name alone becomes the result.
					return "";
				}
				if (@object.GetType().IsArray)
				{
					// Elements are checked in order and the first failing index is prefixed, so a
					// null element at index 2 of field X gives X[2].
					object[] objectArray = (object[]) @object;
					for (int i = 0; i < objectArray.Length; ++i)
					{
						string mismatch = validateObject(objectArray[i]);
						if (mismatch != null)
						{
							return "[" + i + "]" + mismatch;
						}
					}

				}
				// A nested message is checked against its own full tag list, which recurses to any
				// depth.
				if (@object is XmlMessage)
				{
					string mismatch = validateFieldsAvailable((XmlMessage) @object);
					if (mismatch != null)
					{
						return "." + mismatch;
					}
				}

				// Non-null values of any other type count as present.
				return null;
			}
            [InnerAttribute]
            [JavaFlags(34)]
            private partial class ServiceContext
            {
                private string farmName;
                [EditorBrowsable(EditorBrowsableState.Never)]
                [JavaFlags(32770)]
                private RadeServiceImpl outerInstance;

                public ServiceContext(RadeServiceImpl outerInstance, XmlMessage request)
                {
                    this.outerInstance = outerInstance;
                    // The Routing element is read once here, and the farm name it yields decides
                    // which pool serves the request.
                    farmName = getFarmNameToConnect((string) (request.getObjectField(ELEMENT_ROUTING)));
                }
				/* 
				 *	@return the farm name
				 */
                public virtual string getFarmName()
				{
					return farmName;
				}
                /* *
                 * Gets ',' separated farm info and parses it.
                 * For example, for FarmA:78,WIFarm:255 this method returns 255.
                 * If no entry names WIFarm, for example FarmB:100,FarmC:101, this method returns null.
                 */
                private string getFarmNameToConnect(string routing)
                {
                    // Splits entries on commas and then on colons; only the name is trimmed, so
                    // FarmA:78, WIFarm:255 still matches and yields 255.
                    string separator = ",";
                    StringTokenizer farms = new StringTokenizer(routing, separator);
                    while (farms.hasMoreTokens())
                    {
                        String delimiters = ":";
                        StringTokenizer farmInfo = new StringTokenizer(farms.nextToken(), delimiters);
                        string firstElement = farmInfo.nextToken().Trim();
                        // An entry naming WIFarm with nothing after the colon is skipped, and the
                        // search continues.
                        if (firstElement.Equals(WI_FARM_NAME) && farmInfo.hasMoreTokens())
                        {
                            // The first matching entry wins, and its value is returned untrimmed.
                            return farmInfo.nextToken();
                        }
                    }
                    // A null name makes getServiceSelector look up a null key in the pool table.
                    return null;
                }

				/// <summary>
				/// The attribute declares CloneNotSupportedException; the copy comes from
				/// base.MemberwiseClone after ObjectImpl.clone runs.
				/// </summary>
				[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
				[JavaFlags(4227077)]
				public virtual object MemberwiseClone()
				{
					global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
					return base.MemberwiseClone();
				}
				/// <summary>
				/// Text comes from ObjectImpl.jloToString instead of the .NET default.
				/// </summary>
				[JavaFlags(4227073)]
				public override string ToString()
				{
					return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
				}
            }
        }
    }
}
