/*
 * Hosts the live-editing endpoints and routes device traffic to the IDE. Start opens a native WCF
 * WebSocket host on the first free port from 30100, falling back to WebSocketSharp where native
 * support is missing. It then opens an image host from that port, connects to an optional
 * live-editing server, and announces the reachable addresses. Messages from every path reach
 * OnMessageRecived, which registers "Connect" senders by DeviceId in a locked client table and
 * raises events that carry WebSocketServerArgs. Send finds a client by DeviceId; when a client
 * closes, it is removed and WorkerDisconnected is raised.
 */
using System;
using System.Collections.Generic;
using Jalnora.Elderen.Debugx.SocketServer.WebSocket;
using System.Net;
using System.Net.NetworkInformation;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers.IO;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;
using WebSocketSharp;
using CloseEventArgs = WebSocketSharp.CloseEventArgs;
using MessageEventArgs = WebSocketSharp.MessageEventArgs;

namespace Jalnora.Elderen.Debugx.SocketServer
{
	/// <summary>
	/// StringData holds the raw JSON of the WSMessage, or an empty string when no message is given;
	/// the header fields come from its parsed MsgHeader.
	/// </summary>
	public class WebSocketServerArgs : ServerArgs
	{
		private WSMessage m_wsMsg;
		public IClientContext ClientContext { get; set; }
		
		public WebSocketServerArgs(IClientContext client, WSMessage msg)
		{
			ClientContext = client;
			m_wsMsg = msg;
			if (m_wsMsg != null)
				SetStringData(m_wsMsg.InternalData);
			else
				SetStringData(string.Empty);
		}

		public override bool GZip
		{
			get
			{
				return m_wsMsg.MsgHeader.GZip;
			}
		}

		public override ChannelType ChannelCtype
		{
			get
			{
				return ChannelType.WebSocket;
			}
		}

		/// <summary>
		/// CallBack contexts supply their owner's ID; for a native WCF callback channel, the hash
		/// code of its remoting real proxy is used instead.
		/// </summary>
		public override string ID
		{
			get
			{
				if (ClientContext is IClientIDProvider)
					return((IClientIDProvider)ClientContext).ID;
				return System.Runtime.Remoting.RemotingServices.GetRealProxy(ClientContext).GetHashCode().ToString();
			}
		}
		public override bool IsAlive
		{
			get
			{
				if (ClientContext!=null)
				{
					if (ClientContext.State == System.ServiceModel.CommunicationState.Opened)
						return true;
				}
				return false;
			}
		}

		/// <summary>
		/// Both "DeviceOsName" and "DeviceOSName" return the OS name. "GZip" returns "true" or
		/// "false", and any unknown name returns an empty string.
		/// </summary>
		public override string GetProperty(string name)
		{
			switch (name)
			{
				case "DeviceId": return m_wsMsg.MsgHeader.DeviceId;
				case "DeviceOsName": return m_wsMsg.MsgHeader.DeviceOSName;
				case "EldeRen-Language": return m_wsMsg.MsgHeader.Language;
				case "EldeRen-Theme": return m_wsMsg.MsgHeader.Theme;
				case "DeviceOSName": return m_wsMsg.MsgHeader.DeviceOSName;
				case "DeviceOSVersion": return m_wsMsg.MsgHeader.DeviceOSVersion;
				case "DeviceName": return m_wsMsg.MsgHeader.DeviceName;
				case "KBID": return m_wsMsg.MsgHeader.KBUUID;
				case "KBNAME": return m_wsMsg.MsgHeader.KBName;
				case "GZip": return m_wsMsg.MsgHeader.GZip ? "true" : "false";
				default: return string.Empty;
			}
		}
		public override string GetInnerMessage()
		{
			return StringData;
		}
	}

	/// <summary>
	/// Arguments for a raw HTTP request read from a socket; the request text is read from
	/// StringData.
	/// </summary>
	public class HttpServerArgs : ServerArgs
	{
		/// <summary>
		/// Each instance allocates a 204800-byte receive buffer up front; Data may replace it.
		/// </summary>
		internal const int BUFFER_SIZE = 204800;
		private System.Net.Sockets.Socket WorkSocket;
		private byte[] dataBuffer = new byte[BUFFER_SIZE];

		public HttpServerArgs(System.Net.Sockets.Socket soc)
		{
			WorkSocket = soc;
		}

		internal byte[] Data
		{
			get
			{
				return dataBuffer;
			}
			set
			{
				dataBuffer = value;
			}
		}
		public System.Net.Sockets.Socket Socket
		{
			get { return WorkSocket; }
			set { WorkSocket = value; }
		}
		public override string ID
		{
			// The OS socket handle serves as the connection ID.
			get { return WorkSocket.Handle.ToString(); }
		}
		public override bool GZip
		{
			get { return false; }
		}
		public override bool IsAlive
		{
			get
			{
				if (WorkSocket == null)
					return false;
				System.Reflection.PropertyInfo pinf = WorkSocket.GetType().GetProperty("CleanedUp", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
				object cleaned = pinf.GetValue(WorkSocket, null);
				return cleaned != null || ((cleaned is bool) && (bool)cleaned);
			}
		}

		public override ChannelType ChannelCtype
		{
			get
			{
				return ChannelType.Http;
			}
		}
		/// <summary>
		/// KBID and KBNAME come from the request line; any other name is read as a header. "Host"
		/// becomes "host:", and the trimmed text up to the next newline is returned, so "Host:
		/// a:30100" followed by CRLF yields "a:30100".
		/// </summary>
		public override string GetProperty(string name)
		{
			if (name == "KBID" || name == "KBNAME")
			{
				GetKbIdName(StringData, out string kbId, out string kbName);
				return name == "KBID" ? kbId : kbName;
			}

			name = name.ToLower();
			if (!name.EndsWith(":"))
				name += ":";

			return GetInner(StringData, name, "\n");
		}

		/// <summary>
		/// The text is taken from two characters past the start of the first blank-line separator,
		/// so the result still begins with one CRLF before the body.
		/// </summary>
		public override string GetInnerMessage()
		{
			int iMess = StringData.IndexOf("\r\n\r\n") + 2;
			string ret = StringData.Substring(iMess);
			return ret;
		}

		/// <summary>
		/// Finds start case-insensitively and returns the trimmed text between it and the next end.
		/// The text is cut from the original data, so its case is kept; the result is empty if
		/// start or end is missing.
		/// </summary>
		private static string GetInner(string data, string start, string end)
		{
			string ret = string.Empty;
			int i = data.ToLower().IndexOf(start);
			if (i >= 0)
			{
				int e = data.ToLower().IndexOf(end, i + start.Length);
				if (e > 0)
				{
					ret = data.Substring(i + start.Length, e - i - start.Length).Trim();
				}
			}
			return ret;
		}
		
		/// <summary>
		/// Example: for "GET /gxlivepreviewservice/?abc:MyKb,x HTTP/1.1", the query up to the next
		/// space is split on ":" into id "abc" and name "MyKb,x", and the name is cut at its first
		/// comma to "MyKb". Without a ":", both outputs stay empty.
		/// </summary>
		private static void GetKbIdName(string str, out string id, out string name)
		{
			id = string.Empty;
			name = string.Empty;

			string kbInfo = GetInner(str, "/gxlivepreviewservice/?", " ").Trim();
			if (!string.IsNullOrEmpty(kbInfo) && kbInfo.Contains(":"))
			{
				string[] split = kbInfo.Split(':');
				id = split[0];
				name = split[1];

				if (name.Contains(","))
				{
					name = name.Substring(0, name.IndexOf(","));
				}
			}
		}
	}
	
	public class WebSocketEndpointEventArgs : EventArgs
	{
		public int Port { get; private set; }
		public IList<string> IpList { get; private set; }
		internal WebSocketEndpointEventArgs(List<string> iplist, int port)
		{
			IpList = iplist;
			Port = port;
		}
	}

	public class WSServer : IWebSocketDelegate
	{
		const string ENDPOINT_FORMAT = "http://127.0.0.1:{0}/live/";
		const string ENDPOINT_FORMAT_IMG = "http://127.0.0.1:{0}/images/";
		/// <summary>
		/// Publish message sent to the live-editing server; the doubled braces are literal braces
		/// for String.Format, and {0} is the KB id.
		/// </summary>
		const string SSERVER_PUBKBFORMAT = "{{\"KBUUID\": \"{0}\",\"DeviceId\": \"EldeRen IDE\", \"Type\":\"publish\"}}";
		private ServiceHost m_host;
		private ServiceHost m_imageHost;
		private WebSocketSharp.Server.HttpServer m_sharpHost;
		/// <summary>
		/// Connected devices keyed by DeviceId; every access locks this dictionary.
		/// </summary>
		private IDictionary<string, IClientContext> m_clients = new Dictionary<string, IClientContext>();
		private const int INITIAL_PORT = 30100;
		private WebSocketSharp.WebSocket m_ssclient;
		private LiveEditingWSClient m_serviceClient;
		private string m_lastConnectedKbId;
		private bool m_SSConnected;
		private const string OUTPUT_SECTION = "Live Editing";

		public int Port { get; private set; }
		public int ImagePort { get; private set; }

		public delegate void OnDataReceived(ServerArgs WrkServerArg);
		public delegate bool ResourceRequest(string name, string theme, string language, out byte[] data, out string contentType);
		public event OnDataReceived SubscriptionReceived;
		public event OnDataReceived MessageReceived;
		public event OnDataReceived WorkerDisconnected;
		public event EventHandler<WebSocketEndpointEventArgs> EndpointChanged;
		public event ResourceRequest OnResourceRequest;

		/// <summary>
		/// The image service starts its scan at the port the WebSocket server chose, so
		/// StartWebSocketServer must run first. The endpoint event is raised once here and again on
		/// each network address change.
		/// </summary>
		public void Start()
		{
			StartWebSocketServer();
			StartImageService();
			StartLiveEditingServerListener();
			if (EndpointChanged != null)
			{
				EndpointChanged(this, new WebSocketEndpointEventArgs(EndPointList, Port));
			}
			NetworkChange.NetworkAddressChanged += NetworkChange_NetworkAddressChanged;
		}

		void NetworkChange_NetworkAddressChanged(object sender, EventArgs e)
		{
			if (EndpointChanged != null)
			{
				EndpointChanged(this, new WebSocketEndpointEventArgs(EndPointList, Port));
			}
		}

		private List<string> EndPointList
		{
			get
			{
				List<string> iplist = new List<string>();
				string ip = System.Environment.MachineName;
				iplist.Add(ip);
				try
				{
					IPAddress[] IPs = Dns.GetHostAddresses(System.Environment.MachineName);
					foreach (IPAddress IP in IPs)
					{
						if (IP.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
						{
							if (IP.ToString() != "127.0.0.1")
							{
								ip = IP.ToString();
								iplist.Add(ip);
							}
						}
					}
				}
				catch
				{ }

				return iplist;
			}
		}
		
		/// <summary>
		/// Each host is closed with a one-second timeout and its field is cleared even if closing
		/// throws.
		/// </summary>
		public void Stop()
		{
			if (m_host != null)
			{
				try
				{
					m_host.Close(new TimeSpan(0, 0, 1));
				}
				catch
				{
				}
				finally
				{
					m_host = null;
				}
			}
			if (m_imageHost != null)
			{
				try
				{
					m_imageHost.Close(new TimeSpan(0, 0, 1));
				}
				catch
				{
				}
				finally
				{
					m_imageHost = null;
				}
			}
			if (m_sharpHost != null)
			{
				try
				{
					m_sharpHost.Stop();
				}
				catch
				{
				}
				finally
				{
					m_sharpHost = null;
				}
			}

			if (m_ssclient != null && m_SSConnected)
			{
				StopLiveEdittingServerListener();
			}
			NetworkChange.NetworkAddressChanged -= NetworkChange_NetworkAddressChanged;
		}

		/// <summary>
		/// The handlers are detached before Close, and the connected flag is cleared even if Close
		/// throws.
		/// </summary>
		private void StopLiveEdittingServerListener()
		{
			if (m_SSConnected)
			{
				try
				{
					m_ssclient.OnMessage -= Ws_OnMessage;
					m_ssclient.OnClose -= Ws_OnClose;
					m_ssclient.OnOpen -= Ws_OnOpen;
					m_ssclient.Close();
				}
				finally
				{
					m_SSConnected = false;
				}
			}
		}

		private string LiveEditingServerURL
		{
			get
			{
				return System.Configuration.ConfigurationManager.AppSettings["LiveEditingURL"];
			}
		}

		private bool UseLiveEditingServer
		{
			get
			{
				return !String.IsNullOrEmpty(LiveEditingServerURL);
			}
		}

		/// <summary>
		/// Runs only when the LiveEditingURL app setting is non-empty. The wrapper is marked for
		/// gzip, so replies to this server go out as compressed binary frames; any failure to
		/// connect leaves m_SSConnected false.
		/// </summary>
		private void StartLiveEditingServerListener()
		{
			if (UseLiveEditingServer)
			{
				try
				{
					m_SSConnected = false;
					m_ssclient = new WebSocketSharp.WebSocket(LiveEditingServerURL);
					m_ssclient.Connect();
					m_ssclient.OnMessage += Ws_OnMessage;
					m_ssclient.OnClose += Ws_OnClose;
					m_ssclient.OnOpen += Ws_OnOpen;

					m_serviceClient = new LiveEditingWSClient(m_ssclient);
					m_serviceClient.Gzip = true;
					m_SSConnected = true;
				}
				catch
				{
					m_SSConnected = false;
				}
			}
		}

		/// <summary>
		/// When the connection opens, the last published KB is announced again.
		/// </summary>
		private void Ws_OnOpen(object sender, EventArgs e)
		{
			if (!String.IsNullOrEmpty(m_lastConnectedKbId))
			{
				PublishKB(m_lastConnectedKbId);
			}
		}

		private void Ws_OnClose(object sender, CloseEventArgs e)
		{
			m_SSConnected = false;
		}

		/// <summary>
		/// The KB id is stored before sending, so Ws_OnOpen can publish it again later; send errors
		/// are swallowed.
		/// </summary>
		public void PublishKB(string kbid)
		{
			try
			{
				m_lastConnectedKbId = kbid;
				if (m_ssclient != null)
					m_ssclient.Send(String.Format(SSERVER_PUBKBFORMAT, kbid));
			}
			catch
			{
			}
		}
		/// <summary>
		/// Binary frames are gunzipped, text frames are used as they are, and pings are skipped.
		/// The result takes the same path as device messages, with the server connection's CallBack
		/// as the client that replies.
		/// </summary>
		private void Ws_OnMessage(object sender, MessageEventArgs e)
		{
			if (!e.IsPing)
			{
				string soapText=string.Empty;
				if (e.IsBinary)
				{
					soapText = GZip.DecompressString(e.RawData);
				}else if (e.IsText)
				{
					soapText = e.Data;
				}
					
				var wsMsg = WSMessage.CreateWSMessage(soapText);
				OnMessageRecived(wsMsg, m_serviceClient.CallBack);
			}
		}

		/// <summary>
		/// Tries ports upward from 30100, moving on when the address is in use or binding raises a
		/// socket error. It then registers this server as the static delegate for every
		/// LiveEditingWSService.
		/// </summary>
		private void StartSharpSocketServer()
		{
			bool ok = true;
			Port = INITIAL_PORT;
			while (ok)
			{
				ok = false;
				try
				{
					m_sharpHost = new WebSocketSharp.Server.HttpServer(Port);
					m_sharpHost.AddWebSocketService<LiveEditingWSService>("/live/");
					m_sharpHost.Start();
					LiveEditingWSService.SetDelegate(this);
				}
				catch (AddressAlreadyInUseException)
				{
					Port++;
					ok = true;
				}
				catch (System.Net.Sockets.SocketException)
				{
					Port++;
					ok = true;
				}
			}
		}
		
		/// <summary>
		/// ok is cleared before each attempt, so only an address conflict repeats the loop with the
		/// next port; the platform fallback and any other exception end it. The byte-stream encoder
		/// over an HTTP transport with WebSockets always on delivers each frame to WSService.Send
		/// as a raw Message.
		/// </summary>
		private void StartWebSocketServer()
		{
			bool ok = true;
			Port = INITIAL_PORT;
			while (ok)
			{
				DebugLog(string.Format("Starting WS server on port {0}", Port));
				try
				{
					ok = false;
					string strServerAddress = String.Format(ENDPOINT_FORMAT, Port);
					m_host = new ServiceHost(typeof(WSService), new Uri(strServerAddress));
					System.ServiceModel.Description.ServiceMetadataBehavior smb = new System.ServiceModel.Description.ServiceMetadataBehavior();
					smb.HttpGetEnabled = true;
					smb.MetadataExporter.PolicyVersion = System.ServiceModel.Description.PolicyVersion.Policy15;
					m_host.Description.Behaviors.Add(smb);
					CustomBinding wsbinding = new CustomBinding();
					wsbinding.Elements.Add(new ByteStreamMessageEncodingBindingElement());
					HttpTransportBindingElement webSocketBindingElement = new HttpTransportBindingElement();
					webSocketBindingElement.WebSocketSettings.TransportUsage = WebSocketTransportUsage.Always;
					webSocketBindingElement.WebSocketSettings.CreateNotificationOnConnection = true;
					webSocketBindingElement.MaxReceivedMessageSize = Int32.MaxValue;
					wsbinding.Elements.Add(webSocketBindingElement);
					m_host.AddServiceEndpoint(typeof(IWebSocketsServer), wsbinding, "");
					m_host.Open();

					WSService.SetDelegate(this);
				}
				catch (AddressAlreadyInUseException)
				{
					DebugLog(string.Format("Port {0} already in use.", Port));
					Port++;
					ok = true;
				}
				catch (PlatformNotSupportedException)
				{
					// Native WSServiceHost not available, fallback to SharpSocket implementation
					DebugLog("Native WS support not available, using SharpSocket implementation.");
					// StartSharpSocketServer restarts its own scan at 30100 and sets Port itself.
					StartSharpSocketServer();
				}
				catch(Exception)
				{
				}
			}
		}

		/// <summary>
		/// Starts at the WebSocket port and moves upward on address or socket errors; any other
		/// exception ends the loop without a retry.
		/// </summary>
		private void StartImageService()
		{
			bool ok = true;
			ImagePort = Port;
			while (ok)
			{
				try
				{
					ok = false;
					string strServerAddress = String.Format(ENDPOINT_FORMAT_IMG, ImagePort);
					m_imageHost = new ServiceHost(typeof(WSImageService), new Uri(strServerAddress));
					System.ServiceModel.Description.ServiceMetadataBehavior smb = new System.ServiceModel.Description.ServiceMetadataBehavior();
					smb.HttpGetEnabled = true;
					smb.MetadataExporter.PolicyVersion = System.ServiceModel.Description.PolicyVersion.Policy15;
					m_imageHost.Description.Behaviors.Add(smb);
					WebHttpBinding webBinding = new WebHttpBinding();
					System.ServiceModel.Description.ServiceEndpoint endp = m_imageHost.AddServiceEndpoint(typeof(IIMageService), webBinding, "");
					endp.EndpointBehaviors.Add(new System.ServiceModel.Description.WebHttpBehavior());
					m_imageHost.Open();

					WSImageService.SetDelegate(this);
				}
				catch (AddressAlreadyInUseException)
				{
					ImagePort++;
					ok = true;
				}
				catch (System.Net.Sockets.SocketException)
				{
					ImagePort++;
					ok = true;
				}
				catch(Exception)
				{
				}
			}
		}

		/// <summary>
		/// Only devices registered by a Connect message can receive data. Compression follows the
		/// args' GZip flag, and send errors or a client that is not open are only logged.
		/// </summary>
		public void Send(ServerArgs args, string data )
		{
			string id = args.GetProperty("DeviceId");
			lock (m_clients)
			{
				if (m_clients.ContainsKey(id))
				{
					IClientContext client = (IClientContext)m_clients[id];
					DebugLog(string.Format("trying send data to '{0}' socket state:{1}", id, client.State));
					if (client.State == System.ServiceModel.CommunicationState.Opened)
					{
						try
						{
							client.Send(MessageUtils.CreateMessage(data, args.GZip));
						}
						catch (Exception ex)
						{
							DebugLog("Error sending data to device " + id + " '" + ex.Message+"'");
						}
					}
					else
					{
						DebugLog(string.Format("{0} invalid socket state in device '{1}'", client.State, id));
					}
				}
			}
		}

		public void OnMessageRecived(Message msg, IClientContext client)
		{
			WSMessage wsMsg = WSMessage.CreateWSMessage(msg);
			OnMessageRecived(wsMsg, client);
		}

		/// <summary>
		/// A "Connect" message registers the client under its DeviceId and raises
		/// SubscriptionReceived. Every message, Connect included, then raises MessageReceived with
		/// a new args object.
		/// </summary>
		public void OnMessageRecived(WSMessage wsMsg, IClientContext client)
		{
			if (wsMsg.MsgHeader.Type == "Connect")
			{
				AddClient(wsMsg.DeviceId, client);
				if (SubscriptionReceived != null)
				{
					SubscriptionReceived(new WebSocketServerArgs(client, wsMsg));
				}
			}
			if (MessageReceived != null)
			{
				MessageReceived(new WebSocketServerArgs(client, wsMsg));
			}
		}

		/// <summary>
		/// With no handler attached, the lookup fails and both outputs are null; WSImageService
		/// answers that with 404.
		/// </summary>
		public bool TryGetResource(string name, string theme, string language, out byte[] data, out string contentType)
		{
			if (OnResourceRequest != null)
			{
				return OnResourceRequest(name, theme, language, out data, out contentType);
			}
			data = null;
			contentType = null;
			return false;
		}

		/// <summary>
		/// A new id subscribes to Closing. A different context under an existing id replaces the
		/// old one and moves the Closing subscription; registering the same context again changes
		/// nothing.
		/// </summary>
		private void AddClient(string id, IClientContext client)
		{ 
			lock(m_clients)
			{
				if (!m_clients.ContainsKey(id))
				{
					client.Closing += Client_Closing;
					m_clients[id] = client;
				}
				else
				{
					if ((object)m_clients[id] != (object)client)
					{
						m_clients[id].Closing -= Client_Closing;
						client.Closing += Client_Closing;
						m_clients[id] = client;
					}
				}
			} 
		}

		/// <summary>
		/// Removes the entry found by reference and raises WorkerDisconnected even if the context
		/// was not registered; those args carry no message, so their StringData is empty.
		/// </summary>
		private void RemoveClient(IClientContext client)
		{
			lock (m_clients)
			{
				string clientId;
				if (TryGetClientId(client, out clientId))
				{
					m_clients.Remove(clientId);
					client.Closing -= Client_Closing;
				}
			}
			if (WorkerDisconnected != null)
			{
				WorkerDisconnected(new WebSocketServerArgs(client, null));
			}
		}

		/// <summary>
		/// Linear search by reference. C# locks are re-entrant on the same thread, so calling this
		/// while RemoveClient holds the lock does not block.
		/// </summary>
		private bool TryGetClientId(IClientContext client, out string clientId)
		{
			clientId = string.Empty;
			lock (m_clients)
			{
				foreach (var kv in m_clients)
				{
					if ((object)kv.Value == (object)client)
					{
						clientId = kv.Key;
						return true;
					}
				}
			}
			return false;
		}

		private void Client_Closing(object sender, EventArgs e)
		{
			if (HiddenFeatureFlag.LiveEditingTrace)
			{
				string clientId;
				if (!TryGetClientId(sender as IClientContext, out clientId))
				{
					clientId = "unknown";
				}
				DebugLog("Socket Client disconnected: " + clientId);
			}
			RemoveClient(sender as IClientContext);
		}

		/// <summary>
		/// Writes to the Live Editing output section only when the trace flag is on.
		/// </summary>
		private void DebugLog(string msg)
		{
			if (HiddenFeatureFlag.LiveEditingTrace)
			{
				CommonServices.Output.AddLine(OUTPUT_SECTION, msg);
			}
		}
	}
}
