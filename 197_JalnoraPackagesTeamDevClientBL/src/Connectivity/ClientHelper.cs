/*
 * Builds and configures WCF client proxies for the team development services and the server helper
 * service, and closes them afterwards. Each proxy factory checks the URL, picks a binding through
 * GetNeededBinding or GetDefaultBinding, and builds the endpoint address with GetFixedUrl or
 * inline. It then adds a 2 MB fault size behavior, fills in the client credentials through
 * SecureProxy, and may attach token authorization. Timeouts come from user settings in "h:m:s"
 * form and fall back to 20 minutes. The URL and the binding must agree: the "/secure" suffix is
 * added exactly when the custom binding is chosen.
 */
using System;
using System.Net;
using System.Security;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Identity;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Packages.TeamDevClient.BL.Data;
using Jalnora.Packages.TeamDevClient.BL.Resources;
using EldeRen.Server.Contracts.Behaviors;
using GeneXus.TeamDevClient.Architecture.BL.Extensions;

namespace Jalnora.Packages.TeamDevClient.BL.Connectivity
{
	public class ClientHelper
	{
		public const string TEAMDEV_OUTPUT = "Team Development";
		internal const string GX_LOGIN = "Elderen.UserLogin";
		internal const string GX_PASSWORD = "Elderen.Password";
		private const string HELPER_SERVICE = "HelperService.svc";
		private const string TEAMDEV_SERVICE = "TeamWorkService.svc";
		private const string TEAMDEV2_SERVICE = "TeamWorkService2.svc";
		private const string REGULAR_BINDING = "GXBinding";
		private const string CUSTOM_BINDING = "GXCustomHttpBinding";
		private const string SECURE_BINDING = "GXBindingSecure";
		/// <summary>
		/// 2097152 is 2 * 1024 * 1024, and 1073741824 below is 1024 * 1024 * 1024.
		/// </summary>
		private const int TWO_MEGS = 2097152;
		private const int ONE_GIG = 1073741824;
		private const string TEAMDEV_TIMEOUT = "TeamDevTimeOut";
		private const string CONNECTIVITY_TIMEOUT = "ConnectivityTimeOut";
		private const string HTTP = "http:";
		private const string HTTPS = "https:";

		public static string GetSecureUrl(string url)
		{
			if (url.Trim().StartsWith(HTTP) && !url.Trim().StartsWith(HTTPS))
			{
				url = url.Replace(HTTP, HTTPS);
			}
			return url;
		}

		/// <summary>
		/// Uses streamed MTOM transfer, so at most 2 MB is buffered while a whole message may reach
		/// 1 GB. Both send and receive use the given timeout.
		/// </summary>
		private static BasicHttpBinding GetDefaultBinding(TimeSpan timeout)
		{
			return new BasicHttpBinding()
				   {
					   Name = REGULAR_BINDING,
					   TransferMode = TransferMode.Streamed,
					   MessageEncoding = WSMessageEncoding.Mtom,
					   MaxBufferSize = TWO_MEGS,
					   MaxReceivedMessageSize = ONE_GIG,
					   ReceiveTimeout = timeout,
					   SendTimeout = timeout,
					   ReaderQuotas = { MaxStringContentLength = TWO_MEGS } // keep an eye on this value in case of ArrayTooLargeExceptions from wcf
				   };
		}

		private static TimeSpan GetDefaultTimeout(string timeoutType)
		{
			return GetDefaultTimeout(timeoutType, 0, 20, 0); // default 20 mins.
		}

		/// <summary>
		/// A setting such as "01:30:00" gives 1 h 30 min. Settings that do not have exactly three
		/// colon-separated parts keep the passed defaults. If parsing fails part way, the catch
		/// keeps any parts already parsed, so "2:x:0" gives 2 h plus the default minutes.
		/// </summary>
		private static TimeSpan GetDefaultTimeout(string timeoutType, int hours, int mins, int secs)
		{
			try
			{
				string setting;
				if (ConfigurationHelper.TryGetUserSetting(timeoutType, out setting))
				{
					string[] time = setting.Split(':');
					if (time.Length == 3)
					{
						hours = int.Parse(time[0]);
						mins = int.Parse(time[1]);
						secs = int.Parse(time[2]);
					}
				}
			}
			catch (Exception)
			{
				// just ignore the setting.
			}
			return new TimeSpan(hours, mins, secs);
		}

		/// <summary>
		/// Only the Hours, Minutes and Seconds components of the default are passed on; days and
		/// fractions of a second are not.
		/// </summary>
		internal static TimeSpan GetDefaultTimeout(string timeoutType, TimeSpan defaultValue)
		{
			return GetDefaultTimeout(timeoutType, defaultValue.Hours, defaultValue.Minutes, defaultValue.Seconds);
		}

		internal static TeamWorkService2Proxy GetTeamWorkService2Proxy(CommunicationData data)
		{
			// Uses the TeamDevTimeOut setting, while TeamWorkService and the helper service use
			// ConnectivityTimeOut.
			return GetTeamWorkService2Proxy(data, GetDefaultTimeout(TEAMDEV_TIMEOUT));
		}

		internal static TeamWorkService2Proxy GetTeamWorkService2Proxy(CommunicationData data, TimeSpan timeout)
		{
			if (string.IsNullOrEmpty(data.Url))
			{
				throw new ArgumentNullException("Url");
			}

			Binding binding = GetNeededBinding(data, timeout);
			string url = GetFixedUrl(data, TEAMDEV2_SERVICE);
			TeamWorkService2Proxy proxy = new TeamWorkService2Proxy(binding, new EndpointAddress(url));
			proxy.Endpoint.Behaviors.Add(new SetMaxFaultSizeBehavior(TWO_MEGS));
			// Credentials are set before the proxy is returned, because a WCF client's credentials
			// cannot be changed once its channel is open.
			SecureProxy(proxy.ClientCredentials, data);
			if (ConnectivityHelper.Instance.SupportsTokenAuthentication(data))
			{
				proxy.AddTokenAuthorizationInfo(data);
			}
			return proxy;
		}

		internal static void SetTokenAuthorizationData(CommunicationData data)
		{
			SetTokenAuthorizationData(TokenAuthorizationManager.GetToken(data, true));
		}

		/// <summary>
		/// Needs OperationContext.Current to be set, for example inside an OperationContextScope
		/// around a proxy call. The header is attached only to messages sent in that context.
		/// </summary>
		internal static void SetTokenAuthorizationData(string token)
		{
			HttpRequestMessageProperty prop = new HttpRequestMessageProperty();
			prop.Headers["Authorization"] = token;
			OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = prop;
		}

		private static void SecureProxy(ClientCredentials credentials, CommunicationData data)
		{
			bool secure = ConnectivityHelper.Instance.UseSecureServices(data);
			// A secure server needs either domain credentials or an existing token. Without both,
			// the call fails here before any request is sent.
			if(secure && LacksCredentials(data) && string.IsNullOrEmpty(TokenAuthorizationManager.GetToken(data, false)))
			{
				throw new SecurityException(Messages.FormatServerRequiresCredentials(data.Url));
			}
			if (secure)
			{
				credentials.UserName.UserName = data.User;
				credentials.UserName.Password = data.Password;
			}
			else
			{
				// On non-secure servers the current identity name is sent with an empty password.
				credentials.UserName.UserName = IdentityHelper.CurrentUser;
				credentials.UserName.Password = string.Empty;
			}
		}

		private static bool LacksCredentials(CommunicationData data)
		{
			int userLastSlashPos = data?.User?.IndexOf('\\') ?? -1;
			bool hasDomain = userLastSlashPos > 0 && userLastSlashPos < data.User.Length - 1;
			return !hasDomain || string.IsNullOrEmpty(data.Password);
		}

		/// <summary>
		/// Chooses one of three bindings. Non-secure servers get the plain streamed binding. Secure
		/// servers that allow a custom binding get a SOAP 1.2 stack over HTTPS with a username
		/// token. Other secure servers get the basic binding with TransportWithMessageCredential.
		/// </summary>
		private static Binding GetNeededBinding(CommunicationData data, TimeSpan timeout)
		{
			BasicHttpBinding binding = GetDefaultBinding(timeout);

			if (ConnectivityHelper.Instance.UseSecureServices(data))
			{
				if (ConnectivityHelper.Instance.AllowsCustomBinding(data))
				{
					CustomBinding securedBinding = new CustomBinding(binding)
												   {
													   Name = CUSTOM_BINDING
												   };

					// Clears the elements taken from the basic binding so the stack is rebuilt
					// from scratch below.
					securedBinding.Elements.RemoveAll<BindingElement>();

					MtomMessageEncodingBindingElement elem = new MtomMessageEncodingBindingElement();
					elem.MaxBufferSize = TWO_MEGS;
					elem.MessageVersion = System.ServiceModel.Channels.MessageVersion.Soap12;
					securedBinding.Elements.Add(elem);

					TransportSecurityBindingElement transportBinding = new TransportSecurityBindingElement();
					// MaxValue turns off rejection of messages because of clock differences
					// between client and server.
					transportBinding.LocalServiceSettings.MaxClockSkew = TimeSpan.MaxValue;
					transportBinding.LocalClientSettings.MaxClockSkew = TimeSpan.MaxValue;

					System.ServiceModel.Security.Tokens.UserNameSecurityTokenParameters sp = new System.ServiceModel.Security.Tokens.UserNameSecurityTokenParameters();
					sp.InclusionMode = System.ServiceModel.Security.Tokens.SecurityTokenInclusionMode.AlwaysToRecipient;
					sp.ReferenceStyle = System.ServiceModel.Security.Tokens.SecurityTokenReferenceStyle.Internal;
					sp.RequireDerivedKeys = false;

					transportBinding.EndpointSupportingTokenParameters.SignedEncrypted.Add(sp);
					securedBinding.Elements.Add(transportBinding);

					HttpsTransportBindingElement sbinding = new HttpsTransportBindingElement();

					sbinding.TransferMode = TransferMode.Streamed;
					sbinding.MaxBufferSize = TWO_MEGS;
					sbinding.MaxReceivedMessageSize = ONE_GIG;

					// The HTTPS transport is added last, because a CustomBinding's element stack
					// must end with its transport.
					securedBinding.Elements.Add(sbinding);

					return securedBinding;
				}
				else
				{
					binding.Name = SECURE_BINDING;
					binding.Security.Mode = BasicHttpSecurityMode.TransportWithMessageCredential;
					binding.Security.Message.ClientCredentialType = BasicHttpMessageCredentialType.UserName;
					return binding;
				}
			}
			return binding;
		}

		internal static TeamWorkServiceProxy GetTeamWorkServiceProxy(CommunicationData data)
		{
			return GetTeamWorkServiceProxy(data, GetDefaultTimeout(CONNECTIVITY_TIMEOUT));
		}

		internal static TeamWorkServiceProxy GetTeamWorkServiceProxy(CommunicationData data, TimeSpan timeout)
		{
			if (string.IsNullOrEmpty(data.Url))
			{
				throw new ArgumentNullException("url");
			}

			Binding binding = GetNeededBinding(data, timeout);
			string url = GetFixedUrl(data, TEAMDEV_SERVICE);
			TeamWorkServiceProxy proxy = new TeamWorkServiceProxy(binding, new EndpointAddress(url));
			proxy.Endpoint.Behaviors.Add(new SetMaxFaultSizeBehavior(TWO_MEGS));
			SecureProxy(proxy.ClientCredentials, data);
			if (ConnectivityHelper.Instance.SupportsTokenAuthentication(data))
			{
				proxy.AddTokenAuthorizationInfo(data);
			}
			return proxy;
		}

		internal static ServerHelperProxy GetServerHelperProxy(CommunicationData data)
		{
			if (string.IsNullOrEmpty(data.Url))
			{
				throw new ArgumentNullException("url");
			}

			string url = data.Url;
			if (!url.EndsWith("/"))
			{
				url += "/";
			}

			// ForceSecureService sends the "/secure" endpoint through GetNeededBinding and always
			// adds token authorization. The other proxy factories check
			// SupportsTokenAuthentication first.
			var serviceEndpoint = url + "/" + HELPER_SERVICE + (data.ForceSecureService ? "/secure" : string.Empty);
			Binding binding;
			if (data.ForceSecureService) // general secured binding
			{
				binding = GetNeededBinding(data, GetDefaultTimeout(CONNECTIVITY_TIMEOUT));
			}
			else // regular binding
			{
				binding = GetDefaultBinding(GetDefaultTimeout(CONNECTIVITY_TIMEOUT));
			}

			ServerHelperProxy proxy = new ServerHelperProxy(binding, new EndpointAddress(serviceEndpoint));

			if (data.ForceSecureService)
			{
				proxy.Endpoint.Behaviors.Add(new SetMaxFaultSizeBehavior(TWO_MEGS));
				SecureProxy(proxy.ClientCredentials, data);
				proxy.AddTokenAuthorizationInfo(data);
			}
			return proxy;
		}

		private static string GetFixedUrl(CommunicationData data, string service)
		{
			string url = data.Url;
			if (!url.EndsWith("/"))
			{
				url += "/";
			}

			if (ConnectivityHelper.Instance.UseSecureServices(data))
			{
				// For secure servers the URL is rebuilt from the raw data.Url by
				// DorveLiaConfig.GetSecuredUrl.
				url = DorveLiaConfig.GetSecuredUrl(data.Url);
			}

			url = url + "/" + service;

			if (ConnectivityHelper.Instance.UseSecureServices(data) && ConnectivityHelper.Instance.AllowsCustomBinding(data))
			{
				url += "/secure";
			}

			return url;
		}

		/// <summary>
		/// A faulted channel cannot be closed, so it is aborted. Communication and timeout errors
		/// during Close are handled by aborting and are not rethrown. Any other exception aborts
		/// the client and is then rethrown.
		/// </summary>
		internal static void Finalize(ICommunicationObject client)
		{
			try
			{
				if (client.State != CommunicationState.Faulted)
				{
					client.Close();
				}
				else
				{
					client.Abort();
				}
			}
			catch (CommunicationException)
			{
				client.Abort();
			}
			catch (TimeoutException)
			{
				client.Abort();
			}
			catch (Exception)
			{
				client.Abort();
				throw;
			}
		}
	}
}
