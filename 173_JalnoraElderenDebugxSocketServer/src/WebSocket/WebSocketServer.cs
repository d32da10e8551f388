/*
 * Adapts WebSocket connections to the WCF message model, so one delegate can handle both native
 * WCF and WebSocketSharp transports. Incoming text becomes a ByteStreamMessage through
 * MessageUtils. It is then parsed into a WSMessage, whose JSON header gives the message type and
 * device, and handed to a static IWebSocketDelegate. Replies go back through a CallBack, which
 * forwards Send and Close to its owner: either a WebSocketSharp service behavior or an outbound
 * client. A compressed message is tagged Binary and its body is gzipped; text messages are plain
 * UTF-8.
 */
using System;
using System.Text;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Net;
using System.ServiceModel.Web;
using Jalnora.Elderen.Debugx.SocketServer.WebSocket;
using System.IO;
using WebSocketSharp;

namespace Jalnora.Elderen.Debugx.SocketServer.WebSocket
{
	/// <summary>
	/// Wraps an outbound WebSocketSharp connection so it can own an IClientContext. Each instance
	/// gets a fresh GUID as its ID and its own CallBack.
	/// </summary>
	class LiveEditingWSClient : IClientContextOwner
	{
		private bool m_gzip;
		private string m_id;
		private WebSocketSharp.WebSocket m_client;
		private CallBack m_callback;
		internal CallBack CallBack
		{
			get { return m_callback; }
		}

		/// <summary>
		/// When true, InternalSend gzips each outgoing string and sends it as bytes instead of
		/// text.
		/// </summary>
		internal bool Gzip
		{
			get
			{
				return m_gzip;
			}
			set
			{
				m_gzip = value;
			}
		}

		internal LiveEditingWSClient(WebSocketSharp.WebSocket client)
		{
			m_id = Guid.NewGuid().ToString();
			m_client = client;
			m_callback = new CallBack(this);
		}
		public string ID
		{
			get
			{
				return m_id;
			}
		}

		public WebSocketState State
		{
			get
			{
				return m_client.ReadyState;
			}
		}

		public void Close()
		{
			//NOP
		}

		public void InternalSend(string msg)
		{
			if (Gzip)
			{
				m_client.Send(GZip.CompressString(msg));
			}
			else
			{
				m_client.Send(msg); 
			}
		}
	}

	/// <summary>
	/// Server-side behavior for the WebSocketSharp fallback. m_delegate is static because the
	/// library creates the behavior instances itself, so every connection reports to whichever
	/// delegate was set last.
	/// </summary>
	class LiveEditingWSService:WebSocketSharp.Server.WebSocketBehavior, IClientContextOwner
	{
		private static IWebSocketDelegate m_delegate;
		internal static void SetDelegate(IWebSocketDelegate dlg)
		{
			m_delegate = dlg;
		}

		private CallBack m_callBack;
		/// <summary>
		/// The CallBack is created on the first message and then reused, so one connection always
		/// presents the same IClientContext object; the server's client table compares contexts by
		/// reference.
		/// </summary>
		protected override void OnMessage(MessageEventArgs e)
		{
			if (m_callBack == null)
			{
				m_callBack = new CallBack(this);
			}

			m_delegate.OnMessageRecived(
				MessageUtils.CreateMessage(e.Data),
				m_callBack);
		}

		protected override void OnClose(WebSocketSharp.CloseEventArgs e)
		{
			m_callBack.OnCloseInternal();
		}

		public void InternalSend(string msg)
		{
			base.Send(msg);
		}
		public void Close()
		{
			base.Context.WebSocket.Close();
		}
	}

	/// <summary>
	/// Presents an owner as a WCF IClientContext. Send and Close are forwarded and the ID comes
	/// from the owner; the other open and close lifecycle members do nothing.
	/// </summary>
	class CallBack : IClientContext, IClientIDProvider
	{
		private IClientContextOwner m_owner;

		public string ID
		{
			get
			{
				return m_owner.ID;
			}
		}

		internal CallBack(IClientContextOwner owner)
		{
			m_owner = owner;
		}
		public System.ServiceModel.CommunicationState State
		{
			get
			{
				// Maps WebSocketSharp ready states onto WCF communication states; any state not
				// listed here reports Faulted.
				switch (m_owner.State)
				{
					case WebSocketSharp.WebSocketState.Closed: return System.ServiceModel.CommunicationState.Closed;
					case WebSocketSharp.WebSocketState.Closing: return System.ServiceModel.CommunicationState.Closing;
					case WebSocketSharp.WebSocketState.Connecting: return System.ServiceModel.CommunicationState.Opening;
					case WebSocketSharp.WebSocketState.Open: return System.ServiceModel.CommunicationState.Opened;
					default: return System.ServiceModel.CommunicationState.Faulted;
				}
			}
		}

		public event EventHandler Closed;

		public event EventHandler Closing;

		public event EventHandler Faulted { add { } remove { } }

		public event EventHandler Opened { add { } remove { } }

		public event EventHandler Opening { add { } remove { } }

		/// <summary>
		/// Called by the owner when the socket closes; Closed fires only when no Closing handler is
		/// attached.
		/// </summary>
		internal void OnCloseInternal()
		{
			if (Closing != null)
			{
				Closing(this, new EventArgs());
			}
			else if(Closed != null)
			{
				Closed(this, new EventArgs());
			}
		}

		public void Abort()
		{
			//NOP 
		}

		public IAsyncResult BeginClose(AsyncCallback callback, object state)
		{
			return null; //NOP 
		}

		public IAsyncResult BeginClose(TimeSpan timeout, AsyncCallback callback, object state)
		{
			return null; //NOP 
		}

		public IAsyncResult BeginOpen(AsyncCallback callback, object state)
		{
			return null; //NOP 
		}

		public IAsyncResult BeginOpen(TimeSpan timeout, AsyncCallback callback, object state)
		{
			return null; //NOP 
		}

		public void Close()
		{
			m_owner.Close();
		}

		public void Close(TimeSpan timeout)
		{
			m_owner.Close();
		}

		public void EndClose(IAsyncResult result)
		{
			// NOP 
		}

		public void EndOpen(IAsyncResult result)
		{
			// NOP 
		}

		public T GetProperty<T>() where T : class
		{
			return default(T); // NOP 
		}

		public void Open()
		{
			// NOP 
		}

		public void Open(TimeSpan timeout)
		{
			// NOP 
		}

		/// <summary>
		/// Turns the message back into a string, gunzipping Binary bodies, before the owner sends
		/// it. Compression on the wire is therefore decided by the owner, not by the message.
		/// </summary>
		public void Send(Message msg)
		{
			m_owner.InternalSend(MessageUtils.GetMessageString(msg));
		}
	}

	static class MessageUtils
	{
		public static Message CreateMessage(string msgText)
		{
			return CreateMessage(msgText, false);
		}

		/// <summary>
		/// Builds a raw byte-stream WCF message from UTF-8 text. With compress set, the bytes are
		/// gzipped and the message is tagged Binary, otherwise Text; GetMessageString reads that
		/// tag to reverse the step.
		/// </summary>
		public static Message CreateMessage(string msgText, bool compress)
		{
			byte[] soapText = Encoding.UTF8.GetBytes(msgText);
			if (compress)
			{
				soapText = GZip.Compress(soapText);
			}
			var message = ByteStreamMessage.CreateMessage(new System.ArraySegment<byte>(soapText));
			message.Properties["WebSocketMessageProperty"] = new WebSocketMessageProperty { MessageType = compress ? System.Net.WebSockets.WebSocketMessageType.Binary : System.Net.WebSockets.WebSocketMessageType.Text };

			return message;
		}

		/// <summary>
		/// A message tagged Binary is gunzipped; an untagged or Text message is decoded as UTF-8.
		/// </summary>
		public static string GetMessageString(Message msg)
		{
			object messageProperty;
			if (msg.Properties.TryGetValue("WebSocketMessageProperty", out messageProperty))
			{
				WebSocketMessageProperty webSocketMessageProperty = (messageProperty as WebSocketMessageProperty);
				if (webSocketMessageProperty.MessageType == System.Net.WebSockets.WebSocketMessageType.Binary)
				{
					return GZip.DecompressString(msg.GetBody<byte[]>());
				}
			}

			byte[] soapText = msg.GetBody<byte[]>();
			return Encoding.UTF8.GetString(soapText);
		}
	}

	public class WSMessage
	{
		private readonly String m_data;
		public bool IsValid { get; private set; }
		
		private WSMessage(String data)
		{
			m_data = data;
			Initialize();
		}

		public MsgHeader MsgHeader { get; private set; }
		public string DeviceId { get; private set; }

		public static WSMessage CreateWSMessage(Message msg)
		{
			return new WSMessage(MessageUtils.GetMessageString(msg));
		}

		public static WSMessage CreateWSMessage(String data)
		{
			return new WSMessage(data);
		}

		public String InternalData
		{
			get
			{
				return m_data;
			}
		}

		/// <summary>
		/// Type is "Empty" for null or empty text and "Unknown" when the JSON cannot be
		/// deserialized; in both cases DeviceId stays null. MaxJsonLength is raised to int.MaxValue
		/// so that large payloads do not fail the header parse.
		/// </summary>
		private void Initialize()
		{
			MsgHeader = new MsgHeader() { Type = "Empty" };
			if (!String.IsNullOrEmpty(m_data))
			{
				try
				{
					System.Web.Script.Serialization.JavaScriptSerializer jss = new System.Web.Script.Serialization.JavaScriptSerializer();
					jss.MaxJsonLength = int.MaxValue;
					this.MsgHeader = jss.Deserialize<MsgHeader>(m_data);
					this.DeviceId = MsgHeader.DeviceId;
				}
				catch
				{
					MsgHeader = new MsgHeader() { Type = "Unknown", };
				}
			}
		}
	}

	/// <summary>
	/// JavaScriptSerializer fills these from matching JSON property names; any property missing
	/// from the message keeps its default, null or false.
	/// </summary>
	[Serializable]
	public class MsgHeader
	{
		public string Type { get; set; }
		public string DeviceId { get; set; }
		public string DeviceType { get; set; }
		public string Language { get; set; }
		public string Theme { get; set; }
		public string DeviceOSName { get; set; }
		public string DeviceOSVersion { get; set; }
		public string DeviceName { get; set; }
		public string KBUUID { get; set; }
		public string KBName { get; set; }
		public bool GZip { get; set; }
	}

	public class WSService: IWebSocketsServer
	{
		private static IWebSocketDelegate m_delegate;
		internal static void SetDelegate(IWebSocketDelegate dlg)
		{
			m_delegate = dlg;
		}

		public void Send(Message msg)
		{
			// The callback channel is the client's own context; it is passed on so the delegate
			// can register the client and reply to it later.
			IClientContext client = OperationContext.Current.GetCallbackChannel<IClientContext>();
			// Empty messages, and messages from clients that are not fully open, are dropped
			// before reaching the delegate.
			if (msg.IsEmpty || client.State != CommunicationState.Opened) return;
			if (m_delegate != null)
			{
				m_delegate.OnMessageRecived(msg, client);
			}
		}
	}

	public class WSImageService: IIMageService
	{
		private static IWebSocketDelegate m_delegate;
		internal static void SetDelegate(IWebSocketDelegate dlg)
		{
			m_delegate = dlg;
		}

		/// <summary>
		/// Data found: a stream with the given content type is returned. No data but a content
		/// type: contentType holds a URL and a 302 redirect is sent. Neither: 403. Failed lookup:
		/// 404.
		/// </summary>
		public Stream GetFile(string imageName, string themeName, string langName)
		{
			if (m_delegate != null)
			{
				byte[] data;
				string contentType;
				if (m_delegate.TryGetResource(imageName, themeName, langName, out data, out contentType))
				{
					if (data != null)
					{
						MemoryStream str = new MemoryStream(data);
						str.Position = 0;
						WebOperationContext.Current.OutgoingResponse.ContentType = contentType;
						return str;
					}
					else if (contentType != null)
					{
						WebOperationContext.Current.OutgoingResponse.StatusCode = HttpStatusCode.Found;
						WebOperationContext.Current.OutgoingResponse.Headers.Add("Location", contentType);
						return null;
					}
					else
					{
						WebOperationContext.Current.OutgoingResponse.StatusCode = HttpStatusCode.Forbidden;
						return null;
					}
				}
				else
				{
					WebOperationContext.Current.OutgoingResponse.StatusCode = HttpStatusCode.NotFound;
					return null;
				}
			}
			else
			{
				return null;
			}
		}
	}
}
