/*
 * Runs one debugging and live-editing session, shared through a static instance. A TCP socket
 * server receives execution steps from a running program, and a WebSocket server handles device
 * subscriptions, messages and image requests. Each incoming step goes into a bounded history and
 * is checked against breakpoints and the run-to-cursor target. It is then pushed onto a stack of
 * connections waiting for a reply, which the step commands and the paused/running state answer.
 * StartSesion must run before either server is used, EndSession tears both down, and Reset does
 * both; breakpoint calls are forwarded to an inner collection whose events are re-raised here.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.IO;
using Jalnora.Debugx.Common.Data;
using Jalnora.Common;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Xml;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Diagnostics;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Debugx.SocketServer;
using Microsoft.Practices.CompositeUI.EventBroker;
using Jalnora.Udm.Framework;
using System.Web;
using Jalnora.Elderen.Common.Objects.Generators;
using Jalnora.Udm.Framework.Expressions;
using Jalnora.Elderen.Common.Objects.Commands;
using Jalnora.Common.Files;
using Jalnora.Common.IO;
using Jalnora.Common.I18N;
using Jalnora.Elderen.Common;
using System.Reflection;
using Jalnora.Debugx.Common.Breakpoints;
using Jayrock.Json;
using System.Collections;
using Jalnora.Debugx.Common.Performance;
using System.Linq.Expressions;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Architecture.UI.Entities;
using Jalnora.Elderen.Common.Objects;
using System.Web.Script.Serialization;
using Jalnora.Debugx.Common.Test;
using System.ComponentModel;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Entities;
namespace Jalnora.Debugx.Common
{
	public class Session:IBreakpointCollention, Jalnora.Elderen.Common.Resolvers.RemoteUIConnectionStringResolver.IRemoteUIConnectionStringProvider
	{
		#region Enums
		/// <summary>
		/// Debug is 0, Release 3 and LivePreview 4. The converter lets the text values
		/// "Performance" and "Coverage", which have no member here, convert to Release; any other
		/// string goes to the base enum parsing unchanged.
		/// </summary>
		[TypeConverter(typeof(SessionTypeEnumConverter))]
		public enum SessionType
		{
			Debug,
			Release = 3,
			LivePreview,
		}
		class SessionTypeEnumConverter : EnumConverter
		{
			public SessionTypeEnumConverter(Type type) : base(type)
			{

			}
			public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
			{
				string valueStr = value as string;
				if (valueStr != null)
				{
					if (valueStr == "Performance" || valueStr == "Coverage")
					{
						value = "Release";
					}
				}
				return base.ConvertFrom(context, culture, value);
			}
		}

		public enum State
		{
			Paused,
			Running
		}

		/// <summary>
		/// Set by RemoteMessage while parsing. ControlSelected is the enum's default value, so a
		/// message whose type is not recognized keeps it.
		/// </summary>
		public enum RemoteMessageType
		{
			ControlSelected,
			LogMessage,
			GetImage,
			MasterLayout,
			Connect,
			Step
		}
		#endregion

		#region Events
		public delegate void StepReceivedHandler(StepData data);
		public event StepReceivedHandler StepReceived;
		public event EventHandler MessageSent;
		public event EventHandler Deactivated;
		public event EventHandler CurrentSessionTypeChanged;
		public event EventHandler CurrentSesionStateChanged;
		public event EventHandler RemoteClientListChanged;
		public delegate void MessageReceived(RemoteSubscription subscription);
		public event MessageReceived OnMessageReceived;
		public delegate void EndPointChanged(IList<string> ip, int port);
		public event EndPointChanged OnEndPointChanged;
		public delegate void OnLivePreviewResourceRequiredDelegate(object sender, RemoteSubscription subscription, IDictionary<string, string> props);
		public event OnLivePreviewResourceRequiredDelegate OnLivePreviewResourceRequired;
		/// <summary>
		/// Published under an event broker topic, so handlers elsewhere receive control selections
		/// without holding a reference to this session.
		/// </summary>
		[Microsoft.Practices.CompositeUI.EventBroker.EventPublication("event://Genexus/Theme.LivePreviewControlSelected")]
		public event EventHandler<KeyValuePairEventArgs<string, string>> OnLivePreviewControlSelected;

		[Microsoft.Practices.CompositeUI.EventBroker.EventPublication("event://Genexus/Theme.LivePreviewMasterLayout")]
		public event EventHandler<KeyValuePairEventArgs<string, string>> OnLivePreviewMasterLayout;
		#endregion

		#region Fields

		/// <summary>
		/// Fallback when the DGXPORT user setting is absent; both Port and TcpPort read that same
		/// setting.
		/// </summary>
		public const int DEFAULT_TPC_PORT = 30100;
		public const string OUTPUT_SECTION = "Live Editing";
		Stopwatch m_clock;
		SessionType m_sessionType;
		State m_state = State.Running;
		Server m_srv;
		WSServer m_wsSrv;
		/// <summary>
		/// Capacity of m_steps; AddStep drops the oldest step once this many are held.
		/// </summary>
		const int MAXSTEPS = 100;
		List<Step> m_steps;
		List<RemoteSubscription> m_subscriptions;
		BreakpointCollention m_breaks;
		/// <summary>
		/// Run-to-cursor, step-over and step-back target; OnDataReceived compares each incoming
		/// step with it and keeps replying until one matches.
		/// </summary>
		ExecPointer m_runToCursor;
		bool m_capturing;
		string m_kbName;
		string m_kbId;
		/// <summary>
		/// Connections waiting for a reply, newest on top; each received step pushes one, and Send
		/// pops them as replies go out.
		/// </summary>
		Stack<StepData> m_pendingsRequest;
		/// <summary>
		/// Guards m_steps in AddStep.
		/// </summary>
		object m_lock = new object();
		/// <summary>
		/// Cached address reported by EndPoint; empty until first read or set.
		/// </summary>
		string m_endpoint = string.Empty;
		string m_liveInspectorCurrentDeviceId = string.Empty;
        private StepRecorder m_stepRecorder = new StepRecorder();
		MessageCollection m_messages;
		/// <summary>
		/// Lowercased knowledge base ids accepted for Connect messages; every use locks the list
		/// itself.
		/// </summary>
		List<string> m_knowledgeBaseList = new List<string>();
		bool m_recording;
		/// <summary>
		/// Whether pending requests existed at the previous HasPendingsRequest read; lets
		/// Deactivated fire only on the change to none.
		/// </summary>
		bool m_lastActive;
		/// <summary>
		/// Composite format whose {0} and {1} are left for the knowledge base guid and name; empty
		/// unless the session type is LivePreview.
		/// </summary>
		string m_ideConnectionStringFormat = string.Empty;

		/// <summary>
		/// Guards m_messages while performance data is loaded from it.
		/// </summary>
		object m_msgLock = new object();

		#endregion

		#region PublicMethods

		/// <summary>
		/// Ids are lowercased, so lookups ignore case. A new id is also published to the WebSocket
		/// server, so StartSesion must have run first. Registering the same id twice does nothing.
		/// </summary>
		public void RegisterKnowledgeBaseId(string id)
		{
			id = id.ToLower();
			lock (m_knowledgeBaseList)
			{
				if (!m_knowledgeBaseList.Contains(id))
				{
					m_knowledgeBaseList.Add(id);
					m_wsSrv.PublishKB(id);
				}
			}
		}

		public bool IsRegisteredKnowledgeBaseId(string id)
		{
			lock (m_knowledgeBaseList)
			{
				return m_knowledgeBaseList.Contains(id.ToLower());
			}
		}

        public StepRecorder StepRecorder
        {
            get
            {
                return m_stepRecorder;
            }
        }

		public string LiveInspectorCurrentDeviceId
		{
			get { return this.m_liveInspectorCurrentDeviceId; }
			set
			{
				this.m_liveInspectorCurrentDeviceId = value;
			}
		}

		/// <summary>
		/// Only LivePreview gets a format. "{0}:{1}" is passed as an argument, so it survives this
		/// Format call as literal placeholders for GetConnectionString. When the WebSocket server
		/// has a port, ":[...]" is appended with a comma-joined list: the configured public address
		/// if set, then the fixed host name, then EndPointList. That branch reads m_wsSrv, so
		/// StartSesion must have run.
		/// </summary>
		void SetDebugIdeConnectionString()
		{
			string format = string.Empty;
			if (CurrentSessionType == SessionType.LivePreview)
			{
				int port = Port;
				format = string.Format("http://{0}:{1}/gxlivepreviewservice/?{2}", EndPoint, port, "{0}:{1}");
			}

			m_ideConnectionStringFormat = format;
			if (!string.IsNullOrEmpty(format) && m_wsSrv.Port != 0)
			{
				List<string> endpoints = new List<string>(EndPointList);
				endpoints.Insert(0, "liveediting.service.example");
				string publicIp;
				if (ConfigurationHelper.TryGetUserSetting("BrileNexIpAddress", out publicIp))
				{
					endpoints.Insert(0, publicIp);
				}

				m_ideConnectionStringFormat += string.Format(":[{0}]", string.Join(",", endpoints));
			}
		}

		/// <summary>
		/// int.Parse throws if the stored setting is not numeric.
		/// </summary>
		public int Port
		{
			get { return int.Parse(ConfigurationHelper.GetUserSetting("DGXPORT", DEFAULT_TPC_PORT.ToString())); }
		}

		/// <summary>
		/// Collects IPv4, non-loopback addresses of interfaces that are up, without duplicates.
		/// Each is inserted at index 0, so finding A then B yields [B, A]. The machine name is
		/// always appended last, so the list is never empty.
		/// </summary>
		public List<string> EndPointList
		{
			get
			{
				List<string> Addresses = new List<string>();
				foreach (NetworkInterface Interface in NetworkInterface.GetAllNetworkInterfaces())
				{
					if (Interface.OperationalStatus == OperationalStatus.Up)
					{
						foreach (UnicastIPAddressInformation UnicastIPAddressInformation in Interface.GetIPProperties().UnicastAddresses)
						{
							IPAddress IPAddress = UnicastIPAddressInformation.Address;
							if ((IPAddress.AddressFamily == AddressFamily.InterNetwork) && (!IPAddress.IsLoopback(IPAddress)))
							{
								string IPAddressString = IPAddress.ToString();
								if (!Addresses.Contains(IPAddressString))
								{
									Addresses.Insert(0, IPAddressString);
								}
							}
						}
					}
				}
				Addresses.Add(Environment.MachineName);
				return Addresses;
			}
		}

		/// <summary>
		/// The first EndPointList entry is cached on the first read. Setting a value replaces it
		/// and rebuilds the connection string format.
		/// </summary>
		public string EndPoint
		{
			get
			{
				if (string.IsNullOrEmpty(m_endpoint))
				{
					List<string> ipList = EndPointList;
					if (ipList.Count > 0)
					{
						m_endpoint = ipList[0];
					}
				}

				return m_endpoint;
			}
			set
			{
				m_endpoint = value;
				this.SetDebugIdeConnectionString();
			}
		}

		public bool CaptureModified { get { return m_messages.Modified; } }
		public bool HasCaptureData { get { return m_messages.Count > 0; } }

		/// <summary>
		/// Swaps in the breakpoint collection from the saved data. Handlers are moved from the old
		/// collection to the new one, and DataChanged is raised so listeners reload; then the
		/// connection string and endpoint listeners are refreshed.
		/// </summary>
		public void SetData(DebugDataEntity data)
		{
			this.DetachBreakpoints();
			m_breaks = data.Breakpoints;
			this.m_breaks_DataChanged(this, null);
			this.AttachBreakpoints();

			this.SetDebugIdeConnectionString();
			if (OnEndPointChanged != null)
				OnEndPointChanged(this.EndPointList, this.WSPort);
		}

		/// <summary>
		/// Returns a copy, so callers never iterate the live subscription list.
		/// </summary>
		public List<RemoteSubscription> GetCurrentSubscriptions()
		{
			var qq =new List<RemoteSubscription>(m_subscriptions);
			lock (m_subscriptions)
			{
				qq = new List<RemoteSubscription>(m_subscriptions);
			}
			return qq;
		}

		/// <summary>
		/// Payload sent to devices; GetStringData serializes it per subscription, and an empty
		/// result means nothing is sent to that device.
		/// </summary>
		public interface INotificationData
		{
			string KnowledgeBaseId { get; }
			Jalnora.Debugx.Common.RemoteUI.SDNotificationType NotificationType { get; }
			string GetStringData(RemoteSubscription target);
		}
		
		public void Notify(INotificationData data)
		{
			Notify(data, null);
		}

		/// <summary>
		/// Raw bytes always go through the TCP server's Send, using the subscription's connection.
		/// </summary>
		public void Notify(byte[] data, RemoteSubscription subscription, string contentType)
		{
			m_srv.Send(subscription.InternalData, data, contentType);
		}


		public void NotifyCustomStatus(RemoteSubscription subscription, string status)
		{
			m_srv.SendCustomStatus(subscription.InternalData, status);
		}

		public void Notify(INotificationData data, string target)
		{
			Notify(data, target, false);
		}

		/// <summary>
		/// Subscriptions are copied under their lock, then serialized one device at a time. A
		/// device is sent data when broadcast is set, target is null or empty, or target equals its
		/// DeviceId. While recording, devices that are not targeted still have their serialized
		/// data stored by the step recorder.
		/// </summary>
		public void Notify(INotificationData data, string target, bool broadcast)
		{
			lock (this)
			{
				List<RemoteSubscription> subscriptions = null;
				lock (m_subscriptions)
				{
					subscriptions = new List<RemoteSubscription>(m_subscriptions);
				}
				subscriptions.ForEach(
					delegate(RemoteSubscription subscription)
					{
						if (broadcast || string.IsNullOrEmpty(target) || target == subscription.DeviceId)
						{
							string str = data.GetStringData(subscription);
							if (!string.IsNullOrEmpty(str))
							{
								Send(subscription.InternalData, str);
								if (m_recording)
								{
									m_stepRecorder.AddResponse(subscription.DeviceId, data.NotificationType, str);
								}
							}
							else
							{
								DebugLog("Invalid serrialization, data not sent.");
							}
						}
						else if (m_recording)
						{
							m_stepRecorder.AddResponse(subscription.DeviceId, data.NotificationType, data.GetStringData(subscription));
						}
					}
				);
			}
		}

		/// <summary>
		/// Routes by channel type to the TCP or WebSocket server; any other channel type sends
		/// nothing.
		/// </summary>
		void Send(ServerArgs args, string data)
		{
			if (args.ChannelCtype == ChannelType.TCP)
			{
				m_srv.Send(args, data);
			}
			else if (args.ChannelCtype == ChannelType.WS)
			{
				m_wsSrv.Send(args, data);
			}
		}

		public void SaveData(KBModel model)
		{
			DebugDataEntity.Get(model).Save();
		}

		/// <summary>
		/// Newest step in the history, or null when the history is empty.
		/// </summary>
		public Step LastStep
		{
			get
			{
				if (m_steps.Count > 0)
				{
					return m_steps[m_steps.Count - 1];
				}
				return null;
			}
		}

		/// <summary>
		/// Searches from newest to oldest, so the most recent step of owner is returned; null if
		/// none is held.
		/// </summary>
		public Step GetLastStep(EntityKey owner)
		{
			for (int i = m_steps.Count - 1; i >= 0; i--)
			{
				if (m_steps[i].ObjectKey == owner)
				{
					return m_steps[i];
				}
			}
			return null;
		}

		/// <summary>
		/// Same setting as Port. The setter only stores the value; an already started server is not
		/// restarted, and StartSesion reads it.
		/// </summary>
		public int TcpPort
		{
			get
			{
				return int.Parse(ConfigurationHelper.GetUserSetting("DGXPORT", DEFAULT_TPC_PORT.ToString()));
			}
			set
			{
				ConfigurationHelper.SetUserSetting("DGXPORT", value.ToString());

			}
		}

		/// <summary>
		/// Assigning the current value does nothing; a change rebuilds the connection string and
		/// raises CurrentSessionTypeChanged.
		/// </summary>
		public SessionType CurrentSessionType
		{
			get
			{
				return m_sessionType;
			}
			set
			{
				if (m_sessionType != value)
				{
					m_sessionType = value;
					OnCurrentSessionTypeChanged();
				}
			}
		}

		void OnCurrentSessionTypeChanged()
		{
			SetDebugIdeConnectionString();
			if (CurrentSessionTypeChanged != null)
				CurrentSessionTypeChanged(this, null);
		}

		public PerformanceData GetPerformanceData(IProgressListener listener)
		{
			lock (m_msgLock)
			{
				PerformanceData data = new PerformanceData();
				data.Load(m_messages, listener);
				return data;
			}
		}

		public void SaveMessages(string fileName)
		{
			m_messages.Save(fileName);
		}

		/// <summary>
		/// Replaces the collection instead of filling it, so a loop already running over
		/// PerformanceMessages keeps the old one.
		/// </summary>
		public void LoadMessages(string fileName)
		{
			m_messages = MessageCollection.Load(fileName);
		}

		public IEnumerable<PerformanceMessage> PerformanceMessages
		{
			get
			{
				foreach (PerformanceMessage item in m_messages)
				{
					yield return item;
				}
			}
		}

		public int PerformanceMessagesCount
		{
			get
			{
				return m_messages.Count;
			}
		}

		/// <summary>
		/// Keeps at most MAXSTEPS entries: at 100 the step at index 0 is dropped before the new one
		/// is appended.
		/// </summary>
		private void AddStep(Step step)
		{
			lock (m_lock)
			{
				if (m_steps.Count == MAXSTEPS)
				{
					m_steps.RemoveAt(0);
				}
				m_steps.Add(step);
			}
		}

		/// <summary>
		/// Creates and starts both servers and wires their handlers; pending requests from an
		/// earlier session are cleared and run-to-cursor is disabled. The TCP server listens on
		/// TcpPort.
		/// </summary>
		public void StartSesion()
		{
			m_srv = new Server();
			m_pendingsRequest.Clear();
			m_srv.Connected += new Server.ConnectedDelegate(OnSrvConnected);
			m_srv.Start(TcpPort);
			m_srv.DataReceived += new Server.OnDataReceived(OnDataReceived);
			m_srv.SubscriptionReceived += new Server.OnDataReceived(OnSubscriptionReceived);
			m_srv.MessageReceived += new Server.OnDataReceived(OnSrvMessageReceived);
			m_srv.WorkerDisconnected += new Server.OnDataReceived(OnWorkerDisconnected);
			m_runToCursor.Enabled = false;

			m_wsSrv = new WSServer();
			m_wsSrv.SubscriptionReceived += new WSServer.OnDataReceived(OnSubscriptionReceived);
			m_wsSrv.WorkerDisconnected += new WSServer.OnDataReceived(OnWorkerDisconnected);
			m_wsSrv.MessageReceived += new WSServer.OnDataReceived(OnSrvMessageReceived);
			m_wsSrv.EndpointChanged += new EventHandler<WebSocketEndpointEventArgs>(M_wsSrv_EndpointChanged);
			m_wsSrv.OnResourceRequest += new WSServer.ResourceRequest(M_wsSrv_OnResourceRequest);

			m_wsSrv.Start();
		}

		/// <summary>
		/// Answers a device image request by name, theme and language from the current model. If
		/// the image is open in a dirty document, that unsaved object is used. An external item
		/// returns true with contentType holding its source file and data left null. Others get
		/// "image/" plus the extension ("logo.png" gives "image/png") and the image bytes. Returns
		/// false without a model or without a matching descriptor.
		/// </summary>
		bool M_wsSrv_OnResourceRequest(string name, string theme, string language, out byte[] data, out string contentType)
		{
			data = null;
			contentType = null;

			KBModel model = UIServices.KB.CurrentModel;
			if (model != null)
			{
				Jalnora.Elderen.Common.Objects.Image image = Jalnora.Elderen.Common.Objects.Image.Get(model, name);
				IGxDocument document;
				if (UIServices.DocumentManager.IsOpenDocument(image, out document) && document.Dirty)
				{
					// As the document is dirty the image on the document will 
					// have been updated with the new name.
					image = document.Object as Jalnora.Elderen.Common.Objects.Image;
				}

				Jalnora.Elderen.Common.Objects.Theme t = Jalnora.Elderen.Common.Objects.Theme.Get(model, theme);
				Jalnora.Elderen.Common.Objects.Language l = Jalnora.Elderen.Common.Objects.Language.Get(model, language);

				ImageItemDescriptor item = image.GetDescriptorImageFor(t.Key, l.Key);
				if (item != null)
				{
					if (item.IsExternal)
					{
						contentType = item.SourceFile;
						return true;
					}

					string extension = new FileInfo(item.Name).Extension;
					if (extension.StartsWith("."))
					{
						extension = extension.Substring(1);
					}

					contentType = "image/" + extension;

					data = image.GetItem(item).Image.Data.GetBytes();
					return true;
				}
				else
				{
					return false;
				}
			}

			return false;
		}

		void M_wsSrv_EndpointChanged(object sender, WebSocketEndpointEventArgs e)
		{
			SetDebugIdeConnectionString();
			if (OnEndPointChanged != null)
				OnEndPointChanged(e.IpList, e.Port);
		}

		/// <summary>
		/// Stores the endpoint list in the model's debug data as a comma-terminated string, so [A,
		/// machine] becomes "A,machine,". Then it refreshes the connection string and notifies
		/// endpoint listeners.
		/// </summary>
		public void UpdateIpList(KBModel model)
		{
			DebugDataEntity data = DebugDataEntity.Get(model.GetDesignModel());
			string qq = string.Empty;
			foreach (string ip in EndPointList)
			{
				qq += ip + ",";
			}
			data.IpList = qq;
			this.SetDebugIdeConnectionString();
			if (OnEndPointChanged != null)
				OnEndPointChanged(this.EndPointList, this.WSPort);
		}

		public int WSPort { get { return m_wsSrv == null ? 0 : m_wsSrv.Port; } }

		public void RequestMasterLayout(IDictionary<string, string> data)
		{
			if (OnLivePreviewMasterLayout != null)
			{
				OnLivePreviewMasterLayout(this, new KeyValuePairEventArgs<string, string>(data));
			}
		}

		/// <summary>
		/// Expects a JSON object whose values are all strings.
		/// </summary>
		public void RequestMasterLayout(string data)
		{
			JavaScriptSerializer serializer = new JavaScriptSerializer();
			var theme = serializer.Deserialize<Dictionary<string, string>>(data);
			this.RequestMasterLayout(theme);
		}

		/// <summary>
		/// Shared by both servers. Each message is wrapped in a subscription and parsed into a
		/// RemoteMessage. OnMessageReceived fires for every message before the dispatch on its
		/// parsed type.
		/// </summary>
		void OnSrvMessageReceived(ServerArgs WrkServerArg)
		{

			RemoteSubscription subscription = new RemoteSubscription(WrkServerArg);
			RemoteMessage msg = new RemoteMessage(subscription);

			if (OnMessageReceived != null)
				OnMessageReceived(subscription);

			switch (msg.MessageType)
			{
				case RemoteMessageType.ControlSelected:
					if (OnLivePreviewControlSelected != null)
					{
						OnLivePreviewControlSelected(this, new KeyValuePairEventArgs<string, string>(msg.InternalData));
					}
					break;
				case RemoteMessageType.LogMessage:
					CommonServices.Output.SelectOutput(OUTPUT_SECTION);
					CommonServices.Output.AddLine(OUTPUT_SECTION, msg.InternalData["Message"]);
					break;
				case RemoteMessageType.GetImage:
					DebugLog("Image Request:");
					foreach (KeyValuePair<string, string> prop in msg.InternalData)
					{
						DebugLog(string.Format("{0}:{1}", prop.Key, prop.Value));
					}

					if (OnLivePreviewResourceRequired != null)
					{
						OnLivePreviewResourceRequired(this, subscription, msg.InternalData);
					}
					break;
				case RemoteMessageType.MasterLayout:
					if (OnLivePreviewMasterLayout != null)
					{
						// only refresh if all ocurrences of the same client, or if is the first load in this session.
						if (subscription.DeviceId == this.LiveInspectorCurrentDeviceId || string.IsNullOrEmpty(this.LiveInspectorCurrentDeviceId))
						{
							OnLivePreviewMasterLayout(this, new KeyValuePairEventArgs<string, string>(msg.InternalData));
						}
					}

					// Master layout messages are recorded even when the refresh above was skipped.
					if (m_recording)
					{
						m_stepRecorder.AddStep(msg);
					}
					break;
				// The device's KBID must have been registered. An accepted device is sent a
				// success result and then service information carrying the image port; a rejected
				// one gets a failure. Both outcomes are written to the output pane.
				case RemoteMessageType.Connect:
                    if (IsRegisteredKnowledgeBaseId(subscription.KnowledgeBaseId))
					{
						Notify(new RemoteUI.SDNotificationDataConnectionResultOk(), subscription.DeviceId);
						this.Notify(new RemoteUI.SDNotificationDataServiceInformation(m_wsSrv.ImagePort), subscription.DeviceId);
						
                        CommonServices.Output.SelectOutput(OUTPUT_SECTION);
						CommonServices.Output.AddLine(OUTPUT_SECTION, string.Format("Live Editing Client accepted:{0}", subscription.DeviceName));
					}
					else
					{
						Notify(new RemoteUI.SDNotificationDataConnectionResultFail(), subscription.DeviceId);
						CommonServices.Output.SelectOutput(OUTPUT_SECTION);
						CommonServices.Output.AddLine(OUTPUT_SECTION, string.Format("Live Editing Client rejected:'{0}'", subscription.DeviceName));
						CommonServices.Output.AddLine(OUTPUT_SECTION, string.Format("Reason: Knowledge Base mismatch:({0})", subscription.KnowledgeBaseName));
					}
					break;
				case RemoteMessageType.Step:
					SendSDStep(WrkServerArg, msg);
					break;
			}
		}


		/// <summary>
		/// Turns a device step into a debugger Step. When Location is longer than Object, the
		/// object prefix and a following separator are cut: Object "Main", Location "Main.Refresh"
		/// gives "Refresh". Steps with Line &lt;= 0, or whose object is not found in the current
		/// model, are dropped. The rest are recorded, checked for breakpoints, pushed as pending
		/// and handed to StepReceived on the UI context.
		/// </summary>
		private void SendSDStep(ServerArgs WrkServerArg, RemoteMessage msg)
		{
			RemoteStepData stepData = msg.GetMember<RemoteStepData>("Data");
			string obj = stepData.Object;
			string loc = stepData.Location;
			if (loc.Length > obj.Length)
			{
				loc = loc.Substring(obj.Length);
				if (loc.StartsWith(".Level."))
				{
					loc = loc.Substring(6);
				}
				else if (loc.StartsWith("."))
				{
					loc = loc.Substring(1);
				}
			}

			int line = stepData.Line;
			if (line > 0)
			{
				Step step = new Step();
				step.Type = Step.StepType.SDEvent;
				step.LineNro = line;
				EntityKey key = UIServices.KB.CurrentModel.Objects.GetKey("Objects", new QualifiedName(obj));
				if (key != null)
				{
					step.Part = PartHelper.GetGuidFromSpecLocation(key.Type, "Source");
					step.ObjectKey = key;
					// Locator has the form s;location;line, for example "s;Refresh;12".
					step.PartLocator = string.Format("s;{0};{1}", loc, line);

					AddStep(step);
					UpdateData(step);

					StepData qq = new StepData(WrkServerArg, step);
					m_pendingsRequest.Push(qq);

					// Keys starting with & become variables stored without the &; all other keys
					// become attributes. Both are keyed in lowercase.
					foreach (KeyValuePair<string, string> varsValues in stepData.Data)
					{
						if (varsValues.Key.StartsWith("&"))
						{
							string varName = varsValues.Key.Substring(1);
							step.Variables.Add(varName.ToLower(), new DgxVariable(DgxVariable.VariableType.Character, varName, varsValues.Value));
						}
						else
						{
							step.Attributes.Add(varsValues.Key.ToLower(), new DgxAttribute(DgxAttribute.AttributeType.Character, varsValues.Key, varsValues.Value));
						}
					}
					if (StepReceived != null)
					{
						SubscriptionContext.UIContext.Send(delegate(object state)
						{
							StepReceived(qq);
						}, null);
					}
				}
			}
		}

		/// <summary>
		/// Any subscription with the same connection ID is removed first, so each ID appears once.
		/// That call also raises RemoteClientListChanged, so the event fires twice here.
		/// </summary>
		void OnSubscriptionReceived(ServerArgs WrkServerArg)
		{
			OnWorkerDisconnected(WrkServerArg);
			lock (m_subscriptions)
			{
				m_subscriptions.Add(new RemoteSubscription(WrkServerArg));
			}
			DebugLog("Subscription Received:" + WrkServerArg.ID + " count: " + m_subscriptions.Count.ToString());
			DebugLog("Subscriptor data:" + WrkServerArg.StringData);
			if (RemoteClientListChanged != null)
			{
				RemoteClientListChanged(this, new EventArgs());
			}
		}


		/// <summary>
		/// Removes the first subscription whose connection ID matches. An unknown ID leaves the
		/// list unchanged but still raises RemoteClientListChanged.
		/// </summary>
		void OnWorkerDisconnected(ServerArgs WrkServerArg)
		{
			lock (m_subscriptions)
			{
				RemoteSubscription toRemove = null;
				foreach (RemoteSubscription q in m_subscriptions)
				{
					if (q.InternalData.ID == WrkServerArg.ID)
					{
						toRemove = q;
						break;
					}
				}
				if (toRemove != null)
				{
					m_subscriptions.Remove(toRemove);
				}
			}
			DebugLog("Subscription Removed:" + WrkServerArg.ID + " count: " + m_subscriptions.Count.ToString());
			if (RemoteClientListChanged != null)
			{
				RemoteClientListChanged(this, new EventArgs());
			}
		}

		void OnSrvConnected(Server srv)
		{
			DebugLog("Socket Server Connected");
		}


		/// <summary>
		/// Does nothing when the TCP server is not running. Otherwise it detaches handlers, drops
		/// subscriptions and registered knowledge bases, disposes the TCP server and stops the
		/// WebSocket server; StartSesion builds new instances of both.
		/// </summary>
		public void EndSession()
		{
			if (m_srv != null)
			{
				m_srv.DataReceived -= new Server.OnDataReceived(OnDataReceived);
				m_srv.SubscriptionReceived -= new Server.OnDataReceived(OnSubscriptionReceived);
				m_srv.MessageReceived -= new Server.OnDataReceived(OnSrvMessageReceived);
				m_srv.WorkerDisconnected -= new Server.OnDataReceived(OnWorkerDisconnected);
				m_subscriptions = new List<RemoteSubscription>();
				lock (m_knowledgeBaseList)
				{
					m_knowledgeBaseList.Clear();
				}
				m_srv.Stop();
				m_srv.Dispose();
				m_srv = null;
				m_runToCursor.Enabled = false;

				m_wsSrv.SubscriptionReceived -= new WSServer.OnDataReceived(OnSubscriptionReceived);
				m_wsSrv.WorkerDisconnected -= new WSServer.OnDataReceived(OnWorkerDisconnected);
				m_wsSrv.MessageReceived -= new WSServer.OnDataReceived(OnSrvMessageReceived);
				m_wsSrv.OnResourceRequest -= new WSServer.ResourceRequest(M_wsSrv_OnResourceRequest);

				m_wsSrv.Stop();
			}
		}

		/// <summary>
		/// Clears breakpoints and the knowledge base identity, restarts both servers and switches
		/// to Release. CurrentSessionTypeChanged fires only if the type was different.
		/// </summary>
		public void Reset()
		{
			this.DetachBreakpoints();
			m_breaks = new BreakpointCollention();
			m_kbId = string.Empty;
			m_kbName = string.Empty;
			EndSession();
			StartSesion();
			CurrentSessionType = SessionType.Release;
		}

		/// <summary>
		/// Runs once from the private constructor. It registers this instance with the events
		/// service and as the remote connection string provider, so the shared instance is wired as
		/// soon as the static field is initialized.
		/// </summary>
		private void Initialize()
		{
			m_steps = new List<Step>(MAXSTEPS);
			m_subscriptions = new List<RemoteSubscription>();
			m_runToCursor = new ExecPointer();
			m_pendingsRequest = new Stack<StepData>();

			m_messages = new MessageCollection();
			m_breaks = new BreakpointCollention();
			this.AttachBreakpoints();

			EventsService.Events.Participate(this);
			Genexus.Common.Resolvers.RemoteUIConnectionStringResolver.ConnectionStringProvider = this;
		}

		#endregion

		#region SessionManagement
		/// <summary>
		/// Single shared instance, built by the static field initializer.
		/// </summary>
		private static Session m_instance = new Session { };

		private Session()
		{
			Initialize();
		}

		public static Session Instance
		{
			get
			{
				return m_instance;
			}
		}
		/// <summary>
		/// Clears any run-to-cursor target and sends STOP to the top pending connection. Nothing is
		/// sent outside Debug sessions or when no request is pending.
		/// </summary>
		public void Stop()
		{
			m_runToCursor.Enabled = false;
			Send("STOP");
		}

		/// <summary>
		/// Sends the value wrapped in an element named after the lowercased variable, with angle
		/// brackets in the value replaced first.
		/// </summary>
		public void SetVariable(string name, string value)
		{
			name = name.ToLower();
			value = value.Replace("<", "%27");
			value = value.Replace(">", "%26");
			Send(string.Format("<{0}>{1}</{0}>", name, value));
		}

		public ExecutionPath CallStack
		{
			get
			{
				return ExecutionPath.Instance;
			}
		}

		/// <summary>
		/// Switching from Paused to Running while a connection waits sends "1" to it, as StepInto
		/// does. Any real change raises CurrentSesionStateChanged.
		/// </summary>
		public State SessionState
		{
			get
			{
				return m_state;
			}
			set
			{
				if (m_state != value)
				{
					if (value == State.Running && m_state == State.Paused && HasPendingsRequest)
					{
						Send("1");
					}
					m_state = value;
					if (CurrentSesionStateChanged != null)
					{
						CurrentSesionStateChanged(this, null);
					}
				}
			}
		}

		/// <summary>
		/// Reading this has side effects. Dead connections are first popped from the top, and
		/// Deactivated is raised when the previous read saw pending requests and this one sees
		/// none.
		/// </summary>
		public bool HasPendingsRequest
		{
			get
			{
				CleanSteps();
				if (m_lastActive && m_pendingsRequest.Count == 0 && Deactivated != null)
				{
					Deactivated(this, null);
				}
				m_lastActive = m_pendingsRequest.Count > 0;
				return m_lastActive;
			}
		}

		/// <summary>
		/// Only dead entries at the top are removed; the first live entry stops the scan.
		/// Exceptions are logged, not thrown.
		/// </summary>
		private void CleanSteps()
		{
			try
			{
				while (m_pendingsRequest.Count > 0 && !m_pendingsRequest.Peek().InternalData.IsAlive)
				{
					m_pendingsRequest.Pop();
				}
			}
			catch (Exception ex)
			{
				Jalnora.Common.Exceptions.ExceptionManager.LogException(ex);
			}
		}

		/// <summary>
		/// Acts only with a running TCP server in a Debug session. Pending connections are popped
		/// from the top, each sent data, until the popped entry is stepData itself by reference.
		/// Entries above it are answered and discarded, and MessageSent fires only on reaching it.
		/// If stepData is not on the stack, every pending entry is answered and removed.
		/// </summary>
		public void Send(StepData stepData, string data)
		{
			if (m_srv != null & m_sessionType == SessionType.Debug)
			{
				while (m_pendingsRequest.Count > 0)
				{
					StepData current = m_pendingsRequest.Pop();
					m_srv.Send(current.InternalData, data);

					// We need a refernce equal comparison
					if (current == stepData)
					{
						OnMsgSent();
						break;
					}

					// If arrive here, we discard Step (Resume) by connection lost.
				}
			}
		}

		private void OnMsgSent()
		{
			if (MessageSent != null)
			{
				MessageSent(this, null);
			}
		}

		#endregion

		#region StepController
		/// <summary>
		/// Clears any run-to-cursor target and replies "1" to the top pending connection.
		/// </summary>
		public void StepInto()
		{
			m_runToCursor.Enabled = false;
			Send("1");
		}

		public void RunToCursor(EntityKey obj, int lineNro)
		{
			RunToCursor(obj, lineNro, Step.StepType.Procedural);
		}

		/// <summary>
		/// Sets a strict target: any session, exact object and line. m_state is assigned directly,
		/// so no state event fires and the setter's own reply is skipped; only the Send below goes
		/// out.
		/// </summary>
		public void RunToCursor(EntityKey obj, int lineNro, Step.StepType type)
		{
			m_runToCursor.Enabled = true;
			m_runToCursor.SessionId = string.Empty;
			m_runToCursor.Strict = true;
			m_runToCursor.Object = obj;
			m_runToCursor.LineNro = lineNro;
			m_runToCursor.Type = type;
			m_state = State.Running;
			Send("1");
		}

		/// <summary>
		/// Targets the previous execution path entry with a non-strict match, so steps are answered
		/// until that session and object reach that line or later. Without a last step or a
		/// previous entry, the target is cleared. Either way "1" is sent.
		/// </summary>
		public void StepBack()
		{
			if (LastStep != null && ExecutionPath.Instance.Previous != null)
			{
				m_runToCursor.Enabled = true;
				m_runToCursor.Strict = false;
				m_runToCursor.SessionId = ExecutionPath.Instance.Previous.SessionId;
				m_runToCursor.Object = ExecutionPath.Instance.Previous.Object;
				m_runToCursor.LineNro = ExecutionPath.Instance.Previous.Line;
				m_state = State.Running;
			}
			else
			{
				m_runToCursor.Enabled = false;
			}
			Send("1");
		}

		public void StepOver()
		{
			if (LastStep != null && (LastStep.Cmd == CommandType.Call || LastStep.Cmd == CommandType.Do))
			{
				m_runToCursor.Enabled = true;
				m_runToCursor.Strict = false;
				m_runToCursor.SessionId = LastStep.SessionId;
				m_runToCursor.Object = LastStep.ObjectKey;
				m_runToCursor.LineNro = LastStep.LineNro + 1;
				m_state = State.Running;
			}
			else
			{
				m_runToCursor.Enabled = false;
			}
			Send("1");
		}

		/// <summary>
		/// Replies to the top pending connection only in Debug sessions; with nothing pending,
		/// nothing is sent.
		/// </summary>
		public void Send(string data)
		{
			if (m_pendingsRequest.Count > 0 && m_sessionType == SessionType.Debug)
			{
				StepData current = m_pendingsRequest.Peek();
				Send(current, data);
			}
		}

		/// <summary>
		/// Run-to-cursor target. Strict requires the exact line, otherwise any line at or after
		/// LineNro matches. An empty SessionId matches any session.
		/// </summary>
		internal class ExecPointer
		{
			internal bool Strict;
			internal bool Enabled;
			internal EntityKey Object;
			internal int LineNro;
			internal string SessionId = string.Empty;
			internal Step.StepType Type;
		}


		void OnDataReceived(ServerArgs WrkServerArg)
		{
			if (m_srv == null)
				return;
			Step step = MessageHelper.GetStep(WrkServerArg.StringData);
			AddStep(step);
			UpdateData(step);
			StepData qq = new StepData(WrkServerArg, step);
			m_pendingsRequest.Push(qq);
			if (m_runToCursor.Enabled)
			{
				bool cont = true;
				if ((m_runToCursor.SessionId == string.Empty || m_runToCursor.SessionId == step.SessionId) &&
					m_runToCursor.Object == step.ObjectKey)
				{
					if ((step.LineNro >= m_runToCursor.LineNro && !m_runToCursor.Strict) || (step.LineNro == m_runToCursor.LineNro))
					{
						cont = false;
						m_runToCursor.Enabled = false;
						SessionState = State.Paused;
					}
				}
				if (cont)
				{
					Send(qq, "1");
					return;
				}
			}
			if (StepReceived != null && (SessionState == State.Paused || step.Cmd == CommandType.DebugxUpdateValues))
			{
				SubscriptionContext.UIContext.Send(delegate(object state)
				{
					StepReceived(qq);
				}, null);
				if (step.Cmd == CommandType.DebugxUpdateValues)
				{
					Send(qq, "1");
				}
			}
			else
			{
				Send(qq, "1");
			}

		}

		/// <summary>
		/// Updates the execution path first. Unless already paused, it pauses on an enabled
		/// standard breakpoint at the step's object, part and line, and setting SessionState raises
		/// the state event.
		/// </summary>
		private void UpdateData(Step step)
		{
			ExecutionPath.Instance.UpdateData(step);
			if (SessionState != State.Paused)
			{
				Breakpoint bp = this.Breakpoints.Get(step.ObjectKey, step.Part, step.LineNro);
				if (bp != null && bp.BreakType == BreakpointType.Standard && bp.Enabled)
				{
					SessionState = State.Paused;
				};
			}
		}

		#endregion

		/// <summary>
		/// Writes only when the live-editing trace flag is on.
		/// </summary>
		void DebugLog(string msg)
		{
			if (HiddenFeatureFlag.LiveEditingTrace)
			{
				CommonServices.Output.AddLine(OUTPUT_SECTION, msg);
			}
		}

		/// <summary>
		/// Fills the format with the knowledge base guid and name, only when the model's saved
		/// session type is LivePreview. An empty format yields an empty string, and a format error
		/// also gives an empty string.
		/// </summary>
		string Jalnora.Elderen.Common.Resolvers.RemoteUIConnectionStringResolver.IRemoteUIConnectionStringProvider.GetConnectionString(KBModel model)
		{
			string connection = string.Empty;

			if (model != null && DebugDataEntity.Get(model.GetDesignModel()).SessionType == Session.SessionType.LivePreview)
			{
				try
				{
					connection = string.Format(m_ideConnectionStringFormat, model.KB.Guid, model.KB.Name);
				}
				catch (FormatException)
				{
					connection = string.Empty;
				}
			}

			return connection;
		}

		#region Breakpoints

		/// <summary>
		/// These re-raise the events of m_breaks. Listeners attach here, so replacing m_breaks only
		/// requires moving the forwarding handlers.
		/// </summary>
		event BreakpointCollention.BreakpointAddedHandler BreakpointAdded;
		event BreakpointCollention.BreakpointRemovedHandler BreakpointRemoved;
		event BreakpointCollention.BreakpointStateChangedHandler BreakpointStateChange;
		event EventHandler BreakpointDataChanged;

		/// <summary>
		/// Returns this session, which forwards each call to the current inner collection.
		/// </summary>
		public IBreakpointCollention Breakpoints
		{
			get
			{
				return this;
			}
		}

		/// <summary>
		/// Hooks the forwarding handlers to the current m_breaks. DetachBreakpoints undoes it and
		/// has to run before m_breaks is replaced.
		/// </summary>
		void AttachBreakpoints()
		{
			m_breaks.BreakpointAdded += new BreakpointCollention.BreakpointAddedHandler(m_breaks_BreakpointAdded);
			m_breaks.BreakpointRemoved += new BreakpointCollention.BreakpointRemovedHandler(m_breaks_BreakpointRemoved);
			m_breaks.BreakpointStateChange += new BreakpointCollention.BreakpointStateChangedHandler(m_breaks_BreakpointStateChange);
			m_breaks.DataChanged += new EventHandler(m_breaks_DataChanged);
		}

		void DetachBreakpoints()
		{
			m_breaks.BreakpointAdded -= new BreakpointCollention.BreakpointAddedHandler(m_breaks_BreakpointAdded);
			m_breaks.BreakpointRemoved -= new BreakpointCollention.BreakpointRemovedHandler(m_breaks_BreakpointRemoved);
			m_breaks.BreakpointStateChange -= new BreakpointCollention.BreakpointStateChangedHandler(m_breaks_BreakpointStateChange);
			m_breaks.DataChanged -= new EventHandler(m_breaks_DataChanged);
		}

		void m_breaks_DataChanged(object sender, EventArgs e)
		{
			if (BreakpointDataChanged != null)
			{
				BreakpointDataChanged(sender, e);
			}
		}

		void m_breaks_BreakpointStateChange(Breakpoint bp)
		{
			if (BreakpointStateChange != null)
			{
				BreakpointStateChange(bp);
			}
		}

		void m_breaks_BreakpointRemoved(Breakpoint bp)
		{
			if (BreakpointRemoved != null)
			{
				BreakpointRemoved(bp);
			}
		}

		void m_breaks_BreakpointAdded(Breakpoint bp)
		{
			if (BreakpointAdded != null)
			{
				BreakpointAdded(bp);
			}
		}

		void IBreakpointCollention.Add(EntityKey obj, Breakpoint brk)
		{
			m_breaks.Add(obj, brk);
		}

		IEnumerable<Breakpoint> IBreakpointCollention.All
		{
			get
			{
				return m_breaks.All;
			}
		}

		event BreakpointCollention.BreakpointAddedHandler IBreakpointCollention.BreakpointAdded
		{
			add { BreakpointAdded += value; }
			remove { BreakpointAdded -= value; }
		}

		event BreakpointCollention.BreakpointRemovedHandler IBreakpointCollention.BreakpointRemoved
		{
			add { BreakpointRemoved += value; }
			remove { BreakpointRemoved -= value; }
		}

		event BreakpointCollention.BreakpointStateChangedHandler IBreakpointCollention.BreakpointStateChange
		{
			add { BreakpointStateChange += value; }
			remove { BreakpointStateChange -= value; }
		}

		event EventHandler IBreakpointCollention.DataChanged
		{
			add { BreakpointDataChanged += value; }
			remove { BreakpointDataChanged -= value; }
		}

		bool IBreakpointCollention.Contains(EntityKey obj, Guid part, int line)
		{
			return m_breaks.Contains(obj, part, line);
		}

		void IBreakpointCollention.DisableAll()
		{
			m_breaks.DisableAll();
		}

		void IBreakpointCollention.EnableAll()
		{
			m_breaks.EnableAll();
		}

		Breakpoint IBreakpointCollention.Get(EntityKey obj, Guid part, int line)
		{
			return m_breaks.Get(obj, part, line);
		}

		void IBreakpointCollention.Remove(Breakpoint bp)
		{
			m_breaks.Remove(bp);
		}

		void IBreakpointCollention.RemoveAt(EntityKey obj, Guid part, int line)
		{
			m_breaks.RemoveAt(obj, part, line);
		}

		/// <summary>
		/// Public member of Session itself; the other forwards here are explicit interface
		/// implementations, reached only through IBreakpointCollention.
		/// </summary>
		public void RemoveAt(EntityKey obj, Guid part)
		{
			m_breaks.RemoveAt(obj, part);
		}

		IEnumerable<Breakpoint> IBreakpointCollention.this[EntityKey obj, Guid part]
		{
			get
			{
				return m_breaks[obj, part];
			}
		}

		IEnumerable<Breakpoint> IBreakpointCollention.this[EntityKey obj]
		{
			get
			{
				return m_breaks[obj];
			}
		}

		#endregion

		#region RemoteData

		/// <summary>
		/// Parsed form of a device message: a flat string dictionary plus a type. Header values
		/// come from the subscription; the body is read as JSON when present, otherwise as URL
		/// parameters.
		/// </summary>
		public class RemoteMessage
		{
			Dictionary<string, string> m_data = new Dictionary<string, string>();

			internal RemoteMessage(RemoteSubscription args)
			{
				Add("KBID", args.KnowledgeBaseId);
				Add("DeviceId", args.DeviceId);
				Add("Language", args.Language);
				Add("Theme", args.Theme);
				Add("OSName", args.OSName);
				// Data is the inner message text; text that is only whitespace counts as empty.
				if (args.Data.Trim().Length > 0)
				{
					Deserialize(args.Data);
				}
				else
				{
					Parse(args.InternalData);
				}
			}

			public IDictionary<string, string> InternalData
			{
				get
				{
					return m_data;
				}
			}

			public RemoteMessageType MessageType { get; set; }

			/// <summary>
			/// Deserializes the JSON string stored under memberName; throws if the key is absent.
			/// </summary>
			public T GetMember<T>(string memberName)
			{
				JavaScriptSerializer serializer = new JavaScriptSerializer() { MaxJsonLength = int.MaxValue };
				return serializer.Deserialize<T>(InternalData[memberName]);
			}

			/// <summary>
			/// Only action=getimage sets a type here; other URL messages keep the default
			/// ControlSelected.
			/// </summary>
			void Parse(ServerArgs args)
			{
				Dictionary<string, string> parameters;
				MessageHelper.ParseUrlParameters(args, out parameters);
				foreach (KeyValuePair<string, string> item in parameters)
				{
					m_data.Add(item.Key, item.Value);
				}
				if (m_data.ContainsKey("action") && m_data["action"] == "getimage")
				{
					MessageType = RemoteMessageType.GetImage;
				}
			}

			/// <summary>
			/// Null or empty values are skipped, and an existing key is overwritten.
			/// </summary>
			void Add(string key, string value)
			{
				if (!string.IsNullOrEmpty(value))
				{
					m_data[key] = value;
				}
			}

			public string Serialize()
			{
				JavaScriptSerializer serializer = new JavaScriptSerializer();
				return serializer.Serialize(InternalData);
			}

			/// <summary>
			/// Reads only Type first, then deserializes again into the shape for that type.
			/// MasterLayout and Step keep their payload re-serialized as JSON under "Data" for
			/// GetMember. Other types copy their Data pairs into the dictionary, and unknown types
			/// keep the default MessageType.
			/// </summary>
			void Deserialize(string data)
			{
				JavaScriptSerializer serializer = new JavaScriptSerializer();
				serializer.MaxJsonLength = int.MaxValue;
				MsgType msgType = serializer.Deserialize<MsgType>(data);
				if (msgType.Type == "MasterLayout")
				{
					MsgData2 layoutData = serializer.Deserialize<MsgData2>(data);
					MessageType = RemoteMessageType.MasterLayout;
					Add("Data", serializer.Serialize(layoutData.Data));
					return;
				}
				if (msgType.Type == "Step")
				{
					MsgData3 stepData = serializer.Deserialize<MsgData3>(data);
					MessageType = RemoteMessageType.Step;
					Add("Data", serializer.Serialize(stepData.Data));
					return;
				}
				MsgData msgData = serializer.Deserialize<MsgData>(data);
				switch (msgData.Type)
				{
					case "ControlSelected":
						MessageType = RemoteMessageType.ControlSelected;
						break;
					case "LogMessage":
						MessageType = RemoteMessageType.LogMessage;
						break;
					case "Connect":
						MessageType = RemoteMessageType.Connect;
						break;
				}
				foreach (KeyValuePair<string, string> item in msgData.Data)
				{
					Add(item.Key, item.Value);
				}
			}

			/// <summary>
			/// Shapes for the JSON body: MsgType reads only Type, and the subclasses add Data as a
			/// string map, a layout map of lists, or a step.
			/// </summary>
			[Serializable]
			class MsgType
			{
				public string Type { get; set; }
			}

			[Serializable]
			class MsgData : MsgType
			{
				public Dictionary<string, string> Data { get; set; }
			}

			[Serializable]
			class MsgData2 : MsgType
			{
				public Dictionary<string, List<Dictionary<string, string>>> Data { get; set; }
			}

			[Serializable]
			class MsgData3 : MsgType
			{
				public RemoteStepData Data { get; set; }
			}
		}

		/// <summary>
		/// Body of a Step message. In Data, keys starting with &amp; carry variable values and all
		/// other keys carry attribute values.
		/// </summary>
		[Serializable]
		public class RemoteStepData
		{
			public string Location { get; set; }
			public string Object { get; set; }
			public int Line { get; set; }
			public Dictionary<string, string> Data { get; set; }
		}

		/// <summary>
		/// Device identity read from the connection's properties. The ServerArgs is kept so replies
		/// return over the same connection.
		/// </summary>
		public class RemoteSubscription
		{
			public const string OSName_iPhone = "iPhone";
			public const string OSName_iPad = "iPad";
			public const string OSName_iPod = "iPod";
			public const string OSName_watchOS = "watchOS";
			public const string OSName_tvOS = "tvOS";
			public const string OSName_Android = "Android";
			public const string OSName_Web = "Web";

			ServerArgs m_args;

			public RemoteSubscription(ServerArgs args)
			{
				m_args = args;
				DeviceId = m_args.GetProperty("DeviceId");
				OSName = m_args.GetProperty("DeviceOSName");
				Language = m_args.GetProperty("GeneXus-Language");
				Theme = m_args.GetProperty("GeneXus-Theme");
				OSVersion = m_args.GetProperty("DeviceOSVersion");
				DeviceName = m_args.GetProperty("DeviceName");
				KnowledgeBaseId = m_args.GetProperty("KBID");
				KnowledgeBaseName = m_args.GetProperty("KBNAME");
				this.Data = m_args.GetInnerMessage();
				// Only the exact text "true" turns GZip on.
				GZip = m_args.GetProperty("GZip") == "true";
			}

			internal ServerArgs InternalData
			{
				get
				{
					return m_args;
				}
			}

			public string DeviceId { get; private set; }
			public string OSName { get; private set; }
			public string Language { get; private set; }
			public string Theme { get; private set; }
			public string OSVersion { get; private set; }
			public string DeviceName { get; private set; }
			public string KnowledgeBaseId { get; private set; }
			public string KnowledgeBaseName { get; private set; }
			public string Data { get; private set; }
			public bool GZip { get; private set; }
		}

		/// <summary>
		/// Pairs a received step with the connection waiting for its reply. Send matches instances
		/// by reference, so the same object must be passed back.
		/// </summary>
		public class StepData
		{
			ServerArgs m_args;
			Step m_step;

			internal StepData(ServerArgs data, Step step)
			{
				m_args = data;
				m_step = step;
			}

			internal ServerArgs InternalData
			{
				get
				{
					return m_args;
				}
			}

			public Step Step
			{
				get
				{
					return m_step;
				}
			}
		}

		#endregion
	}
}
