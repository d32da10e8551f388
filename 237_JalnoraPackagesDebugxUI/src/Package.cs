/*
 * Connects the debugging and live-editing session to the IDE: it starts the session and subscribes
 * to its events, shows or closes tool windows for each session type, answers live-preview image
 * requests, and forwards design changes to the session as notifications. PostInitialize starts the
 * session before any handler is attached, and Close ends it after the base class closes. Tool
 * windows are kept in fields that are created on first use, so later requests reuse the same
 * instance. Menu commands reach QueryState, which decides enablement, and then Exec, which acts.
 * The m_ignoreConfigChange flag separates code-driven changes to the Configuration combo from
 * choices the user makes.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.IO;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Debugx.Common;
using Jalnora.Debugx.Common.Data;
using Jalnora.Debugx.Common.RemoteUI;
using Jalnora.Packages.Debugx.UI.Breakpoints;
using Jalnora.Packages.Debugx.UI.Calls;
using Jalnora.Packages.Debugx.UI.Watch;
using Jalnora.Packages.Debugx.UI.Performance;
using Jalnora.Packages.Debugx.UI.LivePreview;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Location;
using Jalnora.FrameworkDE;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Objects.Themes;
using Jalnora.Elderen.Common.Parts;

namespace Jalnora.Packages.Debugx.UI
{
	/// <summary>
	/// The GUID in this attribute is what typeof(Package).GUID returns, so it identifies this
	/// package's commands and its menu items.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("846A649A-A5AB-462f-BF2D-248C830A6D39")]
	public class Package : AbstractPackageUI
	{
		/// <summary>
		/// QueryState and Exec compare cmdKey.Package with this value, and ConfigCombo uses it to
		/// find the package's menu item.
		/// </summary>
		public static Guid Id { get { return typeof(Package).GUID;} }

		/// <summary>
		/// Each tool window field starts null and is filled on the first request for its id, mostly
		/// in CreateToolWindow; after that the same instance is returned.
		/// </summary>
		BreakpointToolwindow m_bpToolwindow = null;
		WatchToolwindow m_wlToolwindow = null;
		ExecutionPathToolwindow m_execPathToolwindow = null;
		PerformanceResultToolwindow m_performanceToolwindow = null;
		LivePreviewLayoutInspectorToolwindow m_layoutInspectorToolwindow = null;
		DebuggableObjects m_debuggableObjToolwindow = null;
		LivePreviewToolwindow m_livePreviewToolwindow = null;
		/// <summary>
		/// Set to true while code fills or selects the Configuration combo, so that Exec's
		/// Configuration branch does not persist or change the session type during that time.
		/// </summary>
		bool m_ignoreConfigChange;

		public override string Name { get { return "DebuGx UI"; } }

		public override void PostInitialize()
		{
			// The session is started before any handler is attached, so no session event can
			// arrive while the session has not started.
			base.PostInitialize();
			Session.Instance.StartSesion();
			// Session events may be raised off the UI thread; the handlers below that touch
			// windows switch to the UI thread themselves.
			Session.Instance.StepReceived += new Session.StepReceivedHandler(Instance_StepRecived);
			Session.Instance.MessageSent += new EventHandler(Instance_MessageSent);
			Session.Instance.Deactivated += new EventHandler(Instance_Deactivated);
			Session.Instance.CurrentSessionTypeChanged += new EventHandler(CurrentSessionTypeChanged);
			Session.Instance.OnLivePreviewResourceRequired += new Session.OnLivePreviewResourceRequiredDelegate(OnLivePreviewResourceRequired);
			Session.Instance.OnLivePreviewMasterLayout += Instance_OnLivePreviewMasterLayout;
			UIServices.KB.CurrentModelChanged += KB_CurrentModelChanged;
			UIServices.DocumentManager.DocumentPartEditorCreated += DocumentManager_DocumentPartEditorCreated;
		}

		/// <summary>
		/// Shows the layout inspector for a master layout sent by the session, creating it on first
		/// use, and then loads the received key/value data into it.
		/// </summary>
		void Instance_OnLivePreviewMasterLayout(object sender, Architecture.Common.Events.KeyValuePairEventArgs<string, string> e)
		{
			if (UIServices.Environment.InvokeRequired)
			{
				// BeginInvoke queues the call without blocking the session thread; the queued call
				// re-enters this method on the UI thread, where InvokeRequired is false.
				UIServices.Environment.BeginInvoke(new Action(() =>
				{
					Instance_OnLivePreviewMasterLayout(sender, e);
				}));
				return;
			}
			bool showToolWidow = false;
			// The window is shown and focused only when this call creates the instance; later
			// calls only reload data into the existing window.
			if (m_layoutInspectorToolwindow == null)
			{
				m_layoutInspectorToolwindow = new LivePreviewLayoutInspectorToolwindow();
				showToolWidow = true;
			}
			if (showToolWidow)
			{
				// When ShowToolWindow returns false, the instance is added as an MDI tool window
				// and then focused.
				if (!UIServices.ToolWindows.ShowToolWindow(LivePreviewLayoutInspectorToolwindow.Id))
					UIServices.ToolWindows.AddMdiToolWindow(m_layoutInspectorToolwindow, true);
				UIServices.ToolWindows.FocusToolWindow(LivePreviewLayoutInspectorToolwindow.Id);
			}
			if (m_layoutInspectorToolwindow != null)
				m_layoutInspectorToolwindow.LoadLayoutData(e);
		}

		[Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://Genexus/AfterGenerate")]
		public void OnAfterGenerate(object sender, Jalnora.Architecture.Common.Events.KBModelEventArgs args)
		{
			// Only live editing refreshes the session's IP list after generation; Debug and
			// Release ignore the event.
			if (Session.Instance.CurrentSessionType == Session.SessionType.LiveEditing)
				Session.Instance.UpdateIpList(args.KBModel.GetDesignModel());
		}

		/// <summary>
		/// Answers a live-preview image request with bytes or an HTTP-style status. Entry P1 holds
		/// the KB guid, P3 the theme, P4 the language and P5 the image name.
		/// </summary>
		void OnLivePreviewResourceRequired(object sender, Session.RemoteSubscription subscription, IDictionary<string, string> e)
		{
			if (UIServices.Environment.InvokeRequired)
			{
				// Invoke is synchronous, so the reply is sent before the session thread continues.
				UIServices.Environment.Invoke(new Action(() =>
				{
					OnLivePreviewResourceRequired(sender, subscription, e);
				}));
				return;
			}
			// With no current model, no reply of any kind is sent for the subscription.
			KBModel model = UIServices.KB.CurrentModel;
			if (model != null)
			{
				// The request's P1 must equal the current KB guid in lower case; any other value
				// gets a forbidden status and no image.
				if (e["P1"] == UIServices.KB.CurrentKB.Guid.ToString().ToLower())
				{
					Image i = Image.Get(model, e["P5"]);
					IGxDocument doc;
					// When the image is open with unsaved edits, the editor's in-memory object is
					// served, so the preview shows those edits before they are saved.
					if (UIServices.DocumentManager.IsOpenDocument(i, out doc))
					{
						if (doc.Dirty)
							i = doc.Object as Image;
					}
					Theme t = Theme.Get(model, e["P3"]);
					Language l = Language.Get(model, e["P4"]);
					// A null descriptor means the image has no item for this theme and language
					// pair, and the reply is a not-found status.
					ImageItemDescriptor item = i.GetDescriptorImageFor(t.Key, l.Key);
					if (item != null)
					{
						if (!item.IsExternal)
						{
							// The content type is built from the extension of the item's file
							// name.
							string contentType = "image/" + new FileInfo(item.Name).Extension;
							Session.Instance.Notify(i.GetItem(item).Image.Data.GetBytes(), subscription, contentType);
						}
						else
						{
							// External items are not sent as bytes; the reply is a redirect whose
							// Location header is the item's source file.
							Session.Instance.NotifyCustomStatus(subscription, string.Format("302 Found\r\nLocation: {0}", item.SourceFile));
						}
					}
					else
					{
						Session.Instance.NotifyCustomStatus(subscription, "404 Not Found");
					}
				}
				else
				{
					Session.Instance.NotifyCustomStatus(subscription,"403 Forbiden");
				}
			}
		}

		/// <summary>
		/// Switches tool windows to match the new session type. Windows for that mode are shown, or
		/// created when showing fails, and windows from the other modes are closed.
		/// </summary>
		void CurrentSessionTypeChanged(object sender, EventArgs e)
		{
			switch (Session.Instance.CurrentSessionType)
			{
				case Session.SessionType.Debug:
					// ShowToolWindow returns false when the window cannot be shown, and then a new
					// one is created and docked: debuggable objects at the bottom, the other three
					// on the right.
					if (!UIServices.ToolWindows.ShowToolWindow(DebuggableObjects.Id))
						UIServices.ToolWindows.AddToolWindow(UIServices.ToolWindows.CreateToolWindow(DebuggableObjects.Id), ToolWindowDockLocation.Bottom);
					if (!UIServices.ToolWindows.ShowToolWindow(WatchToolwindow.Id))
						UIServices.ToolWindows.AddToolWindow(UIServices.ToolWindows.CreateToolWindow(WatchToolwindow.Id), ToolWindowDockLocation.Right);
					if (!UIServices.ToolWindows.ShowToolWindow(ExecutionPathToolwindow.Id))
						UIServices.ToolWindows.AddToolWindow(UIServices.ToolWindows.CreateToolWindow(ExecutionPathToolwindow.Id), ToolWindowDockLocation.Right);
					if (!UIServices.ToolWindows.ShowToolWindow(BreakpointToolwindow.Id))
						UIServices.ToolWindows.AddToolWindow(UIServices.ToolWindows.CreateToolWindow(BreakpointToolwindow.Id), ToolWindowDockLocation.Right);
					UIServices.ToolWindows.CloseToolWindow(TestObjects.Id);
					UIServices.ToolWindows.CloseToolWindow(LivePreviewToolwindow.Id);
					UIServices.ToolWindows.CloseToolWindow(LivePreviewLayoutInspectorToolwindow.Id);
					break;
				// Release closes the debug and live-preview windows but leaves the breakpoint
				// window open.
				case Session.SessionType.Release:
					UIServices.ToolWindows.CloseToolWindow(TestObjects.Id);
					UIServices.ToolWindows.CloseToolWindow(DebuggableObjects.Id);
					UIServices.ToolWindows.CloseToolWindow(WatchToolwindow.Id);
					UIServices.ToolWindows.CloseToolWindow(ExecutionPathToolwindow.Id);
					UIServices.ToolWindows.CloseToolWindow(LivePreviewToolwindow.Id);
					UIServices.ToolWindows.CloseToolWindow(LivePreviewLayoutInspectorToolwindow.Id);
					break;
				// The layout inspector is not opened here; it appears only when the session sends
				// a master layout.
				case Session.SessionType.LiveEditing:
					if (!UIServices.ToolWindows.ShowToolWindow(LivePreviewToolwindow.Id))
						UIServices.ToolWindows.AddToolWindow(UIServices.ToolWindows.CreateToolWindow(LivePreviewToolwindow.Id), ToolWindowDockLocation.Bottom);
					UIServices.ToolWindows.CloseToolWindow(TestObjects.Id);
					UIServices.ToolWindows.CloseToolWindow(DebuggableObjects.Id);
					UIServices.ToolWindows.CloseToolWindow(WatchToolwindow.Id);
					UIServices.ToolWindows.CloseToolWindow(ExecutionPathToolwindow.Id);
					break;
			}
		}

		/// <summary>
		/// Rebuilds the Configuration combo, which also restores the session type saved with the
		/// model, and then gives the session the model's debug data and KB id. With a null model
		/// the combo is emptied and the session is not changed.
		/// </summary>
		void KB_CurrentModelChanged(KBModel previousModel, KBModel model)
		{
			LoadConfigCombo(model);
			if (model != null)
			{
				DebugDataEntity dataEntity = DebugDataEntity.Get(model.GetDesignModel());
				Session.Instance.SetData(dataEntity);
				Session.Instance.RegisterKnowledgeBaseId(model.KB.Guid.ToString());
			}
		}

		void LoadConfigCombo(KBModel model)
		{
			// The finally block clears the flag even if loading the combo throws.
			m_ignoreConfigChange = true;
			try
			{
				ConfigCombo.ValueList.ValueListItems.Clear();
				if (model != null)
				{
					// These display texts must match the strings in SetConfiguration and in Exec's
					// Configuration branch, because items are matched by text.
					ConfigCombo.ValueList.ValueListItems.Add("Release");
					ConfigCombo.ValueList.ValueListItems.Add("Debug");
					ConfigCombo.ValueList.ValueListItems.Add("Live Editing");
					DebugDataEntity dataEntity = DebugDataEntity.Get(model.GetDesignModel());
					// SetConfiguration clears m_ignoreConfigChange in its own finally, so the flag
					// is already false when this call returns.
					SetConfiguration(dataEntity.SessionType);
				}
			}
			finally
			{
				m_ignoreConfigChange = false;
			}
		}

		/// <summary>
		/// Sets the session type and selects the combo item with the matching text. If the value is
		/// not one of the three cases, the text stays "Release" and the session type is not
		/// changed.
		/// </summary>
		void SetConfiguration(Session.SessionType sessionType)
		{
			try
			{
				string configure = "Release";
				m_ignoreConfigChange = true;
				switch (sessionType)
				{
					case Session.SessionType.Release:
						configure = "Release";
						Session.Instance.CurrentSessionType = Session.SessionType.Release;
						break;
					case Session.SessionType.Debug:
						configure = "Debug";
						Session.Instance.CurrentSessionType = Session.SessionType.Debug;
						break;
					case Session.SessionType.LiveEditing:
						configure = "Live Editing";
						Session.Instance.CurrentSessionType = Session.SessionType.LiveEditing;
						break;
				}
				// If the combo is empty, for example after LoadConfigCombo with a null model, no
				// item is selected.
				foreach (var item in ConfigCombo.ValueList.ValueListItems)
					if (item.DisplayText == configure)
						ConfigCombo.SelectedItem = item;
			}
			finally
			{
				m_ignoreConfigChange = false;
			}
		}

		/// <summary>
		/// Looked up again on each access by package GUID and item name; the explicit cast throws
		/// if the item is not a ComboList.
		/// </summary>
		ComboList ConfigCombo { get { return (ComboList)UIServices.Menu.GetMenuItem(typeof(Package).GUID, "Configuration"); } }

		void Instance_Deactivated(object sender, EventArgs e)
		{
			// Deactivation is treated like a sent message, so the execution-point marker is
			// removed.
			Instance_MessageSent(sender, e);
		}

		void DocumentManager_DocumentPartEditorCreated(object sender, DocumentPartEventArgs e)
		{
			// Each new part editor gets its breakpoint markers applied as it is created.
			MarkersManager.Instance.SetBreakpoints(e.DocumentPart);
		}

		void Instance_MessageSent(object sender, EventArgs e)
		{
			// Each message the session sends clears the current execution point;
			// Instance_StepRecived sets a new one when the next step arrives.
			MarkersManager.Instance.RemoveExecutionPoint();
		}

		[Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://Genexus/BeforeSpecify")]
		public void OnBeforeSpecifier(object sender, Architecture.Common.Events.KBModelCancelEventArgs args)
		{
			// Invoke blocks until the session has been stopped and set to Started on the UI
			// thread, so this finishes before the event returns.
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.Invoke(new Action(() =>
				{
					OnBeforeSpecifier(sender, args);
				}));
				return;
			}
			Session.Instance.Stop();
			Session.Instance.SessionState = Session.State.Started;
		}

		void Instance_StepRecived(Session.StepData data)
		{
			MarkersManager.Instance.SetExecutionPoint(data);
		}

		/// <summary>
		/// Creates at most one instance per known tool window id and returns it; an unknown id
		/// returns null.
		/// </summary>
		public override IToolWindow CreateToolWindow(Guid toolWindowId)
		{
			if (toolWindowId == BreakpointToolwindow.Id)
			{
				if (m_bpToolwindow == null)
					m_bpToolwindow = new BreakpointToolwindow();
				return m_bpToolwindow;
			}
			else if (toolWindowId == WatchToolwindow.Id)
			{
				if (m_wlToolwindow == null)
					m_wlToolwindow = new WatchToolwindow();
				return m_wlToolwindow;
			}
			else if (toolWindowId == ExecutionPathToolwindow.Id)
			{
				if (m_execPathToolwindow == null)
					m_execPathToolwindow = new ExecutionPathToolwindow();
				return m_execPathToolwindow;
			}
			else if (toolWindowId == DebuggableObjects.Id)
			{
				if (m_debuggableObjToolwindow == null)
					m_debuggableObjToolwindow = new DebuggableObjects();
				return m_debuggableObjToolwindow;
			}
			else if (toolWindowId == PerformanceResultToolwindow.Id)
			{
				if (m_performanceToolwindow == null)
					m_performanceToolwindow = new PerformanceResultToolwindow();
				return m_performanceToolwindow;
			}
			else if (toolWindowId == LivePreviewLayoutInspectorToolwindow.Id)
			{
				// This shares its field with the master-layout handler, so whichever of them runs
				// first creates the instance and the other reuses it.
				if (m_layoutInspectorToolwindow == null)
					m_layoutInspectorToolwindow = new LivePreviewLayoutInspectorToolwindow();
				return m_layoutInspectorToolwindow;
			}
			else if (toolWindowId == LivePreviewToolwindow.Id)
			{
				if (m_livePreviewToolwindow == null)
					m_livePreviewToolwindow = new LivePreviewToolwindow();
				return m_livePreviewToolwindow;
			}
			return null;
		}

		[Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://KnowledgeBase/BeforeCloseKB")]
		public void OnBeforeCloseKB(object sender, EventArgs args)
		{
			// Runs synchronously on the UI thread so that windows are closed and the session is
			// reset before the KB closes.
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.Invoke(new Action(() =>
				{
					OnBeforeCloseKB(sender, args);
				}));
				return;
			}
			UIServices.ToolWindows.CloseToolWindow(DebuggableObjects.Id);
			UIServices.ToolWindows.CloseToolWindow(WatchToolwindow.Id);
			UIServices.ToolWindows.CloseToolWindow(ExecutionPathToolwindow.Id);
			UIServices.ToolWindows.CloseToolWindow(LivePreviewToolwindow.Id);
			UIServices.ToolWindows.CloseToolWindow(LivePreviewLayoutInspectorToolwindow.Id);
			UIServices.ToolWindows.CloseToolWindow(TestObjects.Id);
			Session.Instance.Reset();
			// Sets the session type to Release and selects the "Release" item if the combo still
			// holds it.
			SetConfiguration(Session.SessionType.Release);
		}

		/// <summary>
		/// Subscriptions marked with ThreadOption.UserInterface are delivered on the UI thread, so
		/// these forwarders do not check InvokeRequired.
		/// </summary>
		[Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://Genexus/Theme.StyleChanged", Microsoft.Practices.CompositeUI.EventBroker.ThreadOption.UserInterface)]
		public void OnThemeStyleChanged(object sender, ThemeStyleEventArgs args)
		{
			Session.Instance.Notify(new SDNotificationDataThemeStyle(args.Part, args.Style));
		}

		/// <summary>
		/// Shares a method name with the theme handlers but takes image event arguments; the image
		/// part is sent as an image-item change.
		/// </summary>
		[Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://Genexus/Image.ImageChanged", Microsoft.Practices.CompositeUI.EventBroker.ThreadOption.UserInterface)]
		public void OnThemeStyleChanged(object sender, LocalizableImageEventArgs args)
		{
			Session.Instance.Notify(new SDNotificationDataKBObjectPart(args.ImagePart, SDNotificationType.ImageItemChange));
		}

		[Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://Genexus/Theme.ThemeColorChanged", Microsoft.Practices.CompositeUI.EventBroker.ThreadOption.UserInterface)]
		public void OnThemeStyleChanged(object sender, ThemeColorEventArgs args)
		{
			Session.Instance.Notify(new SDNotificationDataThemeColor(args.Part, args.Theme));
		}

		[Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://Genexus/Theme.TransformChanged", Microsoft.Practices.CompositeUI.EventBroker.ThreadOption.UserInterface)]
		public void OnThemeStyleChanged(object sender, ThemeTransformEventArgs args)
		{
			Session.Instance.Notify(new SDNotificationDataThemeTransform(args.Part, args.Transform));
		}

		[Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://Genexus/Language.TranslationChanged", Microsoft.Practices.CompositeUI.EventBroker.ThreadOption.UserInterface)]
		public void OnTranslationChanged(object sender, TranslationEventArgs args)
		{
			Session.Instance.Notify(new SDNotificationDataTranslation(args.Part, args.Translation));
		}
		
		/// <summary>
		/// Collects every entry whose value implements IPatternCustomSerialization and sends those
		/// entries with the entries "Part" and "Instance". Those two are cast with "as", so a value
		/// of another type is passed as null. Example: entries Part, Instance and Title, where only
		/// Title's value implements the interface, give propChanged = {Title}.
		/// </summary>
		[Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://Genexus/SD.LayoutChanged", Microsoft.Practices.CompositeUI.EventBroker.ThreadOption.UserInterface)]
		public void OnLayoutChanged(object sender, Architecture.Common.Events.KeyValuePairEventArgs<string, object> args)
		{
			IDictionary<string, IPatternCustomSerialization> propChanged = new Dictionary<string, IPatternCustomSerialization>();
			foreach (var di in args)
				if (di.Value is IPatternCustomSerialization)
					propChanged.Add(di.Key, (IPatternCustomSerialization)di.Value);
			Session.Instance.Notify(new SDNotificationDataSDLayout(args["Part"] as KBObjectPart, args["Instance"] as PatternBase, propChanged));
		}

		[Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://Genexus/DesignSystem.StylesChanged", Microsoft.Practices.CompositeUI.EventBroker.ThreadOption.UserInterface)]
		public void OnDesignStylesChanged(object sender, Jalnora.Architecture.Common.Events.KBObjectDataEventArgs args)
		{
			SDNotificationDataDesignStyles ds = new SDNotificationDataDesignStyles(args.KBObject as DesignSystem, (string)args.Data);
			// A notification whose IsValid is false is dropped without being sent.
			if (ds.IsValid)
				Session.Instance.Notify(ds);
		}

		[Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://Genexus/DesignSystem.TokensChanged", Microsoft.Practices.CompositeUI.EventBroker.ThreadOption.UserInterface)]
		public void OnDesignTokensChanged(object sender, Jalnora.Architecture.Common.Events.KBObjectDataEventArgs args)
		{
			// Same pattern as the styles handler: the token data is wrapped and sent only when it
			// is valid.
			SDNotificationDataDesignTokens ds = new SDNotificationDataDesignTokens(args.KBObject as DesignSystem, (string)args.Data);
			if (ds.IsValid)
				Session.Instance.Notify(ds);
		}

		public override void Close()
		{
			// Base close runs first; the session is ended last.
			base.Close();
			Session.Instance.EndSession();
		}

		[Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://Genexus/BuildHandler")]
		public void OnF5(object sender, HandledEventArgs e)
		{
			// In Debug with a request pending, the build command resumes the session instead and
			// sets Handled; in every other case the event is left unchanged.
			if (Session.Instance.CurrentSessionType == Session.SessionType.Debug)
			{
				if (Session.Instance.HasPendingsRequest)
				{
					Session.Instance.SessionState = Session.State.Started;
					e.Handled = true;
				}
			}
		}

		/// <summary>
		/// Sets command status for this package. The first check disables debugger commands outside
		/// Debug before any later rule runs, so the "enable" branches below take effect only in
		/// Debug. Commands from other packages go to the base class.
		/// </summary>
		public override bool QueryState(Jalnora.Common.Framework.Commands.CommandKey cmdKey, Jalnora.Common.Framework.Commands.CommandData commandData, ref Jalnora.Common.Framework.Commands.CommandStatus status)
		{
			if (cmdKey.Package == Package.Id)
			{
				if (Session.Instance.CurrentSessionType != Session.SessionType.Debug)
					if (cmdKey.Name == "StepOver" || cmdKey.Name == "Stop" || cmdKey.Name == "StepInto" || 
						cmdKey.Name == "StepBack" || cmdKey.Name == "Pause" || cmdKey.Name == "Continue" || 
						cmdKey.Name == "RunToCursor" || cmdKey.Name == "ToggleBreakpoint" || cmdKey.Name == "ShowBreakpoints" || 
						cmdKey.Name == "ShowWatch" || cmdKey.Name == "ShowExecutionPath" || cmdKey.Name == "ShowDebuggableObjects" || cmdKey.Name == "AddWatch")
					{
						status.State = CommandState.Disable;
						return true;
					}
				if (cmdKey.Name == "ShowCoverageAnalysis")
				{
					// Visible only when the target model's "idGenCodeCoverageInfo" property is
					// "Yes"; a missing model or target model gives null and hides the command.
					status.Visible((UIServices.KB.CurrentModel?.Environment.TargetModel?.GetPropertyValue<string>("idGenCodeCoverageInfo") == "Yes"));
					return true;
				}
				if (cmdKey.Name == "StepOver" || cmdKey.Name == "Stop" || cmdKey.Name == "StepInto")
				{
					status.Enable(Session.Instance.HasPendingsRequest);
					return true;
				}
				if (cmdKey.Name == "StepBack")
				{
					// Stepping back also needs a previous frame on the call stack.
					status.Enable(Session.Instance.HasPendingsRequest && 
						Session.Instance.CallStack.Previous != null);
					return true;
				}
				if (cmdKey.Name == "Pause")
				{
					// Pause is available whenever the session is not already Stopped, even with no
					// request pending.
					status.Enable(Session.Instance.SessionState != Session.State.Stopped);
					return true;
				}
				if (cmdKey.Name == "Continue")
				{
					status.Enable(Session.Instance.HasPendingsRequest);
					return true;
				}
				if (cmdKey.Name == "RunToCursor")
				{
					// Run to cursor needs a pending request and an active inner view that supports
					// markers.
					status.Enable(Session.Instance.HasPendingsRequest 
						&& UIServices.Environment.ActiveView != null 
						&& UIServices.Environment.ActiveView.ActiveView is ISupportMarkers);
					return true;
				}
				if (cmdKey.Name == "ToggleBreakpoint")
				{
					status.Enable(UIServices.Environment.ActiveView != null && UIServices.Environment.ActiveView.ActiveView is ISupportMarkers);
					return true;
				}
				if (cmdKey.Name == "ShowBreakpoints" || cmdKey.Name == "ShowWatch" || 
					cmdKey.Name == "ShowExecutionPath" || cmdKey.Name == "ShowDebuggableObjects" || 
					cmdKey.Name == "StartCapture")
				{
					status.State = CommandState.Enable;
					return true;
				}
				if (cmdKey.Name == "Configuration")
				{
					status.Enable(UIServices.IsKBAvailable && UIServices.KB.CurrentKB != null);
					return true;
				}
				if (cmdKey.Name == "ShowPerformanceTestObjects")
				{
					status.State = CommandState.Enable;
					return true;
				}
				// Enabled for a non-standard variable whose object type is debuggable, or for an
				// attribute selection while the active document's object type is debuggable.
				// Example: an attribute selected inside a non-debuggable document gives Disable.
				if (cmdKey.Name == "AddWatch")
				{
					Variable var = commandData.Context as Variable;
					if (var != null && !var.IsStandard && DebuggableObjectTypes.IsDebuggable(var.KBObject.Type))
						status.State = CommandState.Enable;
					else if (KBObjectSelectionHelper.TryGetKBObjectFrom<Jalnora.Elderen.Common.Objects.Attribute>(commandData.Context) != null && UIServices.IsEnvironmentAvailable)
					{
						IGxDocument doc = UIServices.Environment.ActiveDocument;
						if (doc != null && doc.Key != null && DebuggableObjectTypes.IsDebuggable(doc.Key.Type))
							status.State = CommandState.Enable;
						else
							status.State = CommandState.Disable;
					}
					else
						status.State = CommandState.Disable;
					return true;
				}
			}
			return base.QueryState(cmdKey, commandData, ref status);
		}

		public override bool Exec(Jalnora.Common.Framework.Commands.CommandKey cmdKey, Jalnora.Common.Framework.Commands.CommandData commandData)
		{
			// Each handled command returns true; names not matched here go to base.Exec.
			if (cmdKey.Package == Package.Id) 
			{
				if (cmdKey.Name == "StepOver")
				{
					Session.Instance.StepOver();
					return true;
				}
				if (cmdKey.Name == "StepBack")
				{
					Session.Instance.StepBack();
					return true;
				}
				if (cmdKey.Name == "StepInto")
				{
					Session.Instance.StepInto();
					return true;
				}
				if (cmdKey.Name == "Stop")
				{
					Session.Instance.Stop();
					return true;
				}
				if (cmdKey.Name == "Pause")
				{
					// Pause and Continue only change the session state: Stopped for Pause, Started
					// for Continue.
					Session.Instance.SessionState = Session.State.Stopped;
					return true;
				}
				if (cmdKey.Name == "Continue")
				{
					Session.Instance.SessionState = Session.State.Started;
					return true;
				}
				if (cmdKey.Name == "RunToCursor" && UIServices.Environment.ActiveView != null && UIServices.Environment.ActiveView.ActiveView is IPositionable)
				{
					TextPosition tp = ((IPositionable)UIServices.Environment.ActiveView.ActiveView).CurrentPosition as TextPosition;
					if (tp != null)
					{
						int lineNumber = tp.Line + 1;
						IGxDocumentPart part = UIServices.Environment.ActiveView.ActiveView?.Viewed as IGxDocumentPart;
						if (part != null)
							Session.Instance.RunToCursor(part.Part.KBObject.Key, lineNumber, part.Part.Type == typeof(RulesPart).GUID ? Step.StepType.ComputedCode : Step.StepType.EventCode);
					}
				}
				if (cmdKey.Name == "ToggleBreakpoint")
				{
					MarkersManager.Instance.ToggleBreakpoint();
					return true;
				}
				if (cmdKey.Name == "ShowBreakpoints")
				{
					UIServices.ToolWindows.FocusToolWindow(BreakpointToolwindow.Id);
					return true;
				}
				if (cmdKey.Name == "ShowWatch")
				{
					UIServices.ToolWindows.FocusToolWindow(WatchToolwindow.Id);
					return true;
				}
				if (cmdKey.Name == "ShowExecutionPath")
				{
					UIServices.ToolWindows.FocusToolWindow(ExecutionPathToolwindow.Id);
					return true;
				}
				if (cmdKey.Name == "ShowDebuggableObjects")
				{
					UIServices.ToolWindows.FocusToolWindow(DebuggableObjects.Id);
					return true;
				}
				if (cmdKey.Name == "ShowCoverageAnalysis")
				{
					if (m_performanceToolwindow == null)
						m_performanceToolwindow = new PerformanceResultToolwindow();
					if (!UIServices.ToolWindows.ShowToolWindow(PerformanceResultToolwindow.Id))
						UIServices.ToolWindows.AddMdiToolWindow(m_performanceToolwindow, true);
					UIServices.ToolWindows.FocusToolWindow(PerformanceResultToolwindow.Id);
					return true;
				}
				if (cmdKey.Name == "Configuration")
				{
					// While the flag is set by code that fills or selects the combo, the command
					// is ignored, but it still returns true.
					if (!m_ignoreConfigChange)
					{
						string configure = string.Empty;
						// A missing, null or unknown first parameter falls back to Release.
						if (commandData.Parameters != null && commandData.Parameters.Length > 0 && commandData.Parameters[0] != null)
							configure = commandData.Parameters[0].ToString();
						Session.SessionType sessionType = Session.SessionType.Release;
						switch (configure)
						{
							case "Debug":
								sessionType = Session.SessionType.Debug;
								break;
							case "Release":
								sessionType = Session.SessionType.Release;
								break;
							case "Live Editing":
								sessionType = Session.SessionType.LiveEditing;
								break;
						}
						DebugDataEntity dataEntity = DebugDataEntity.Get(UIServices.KB.CurrentModel.GetDesignModel());
						// The entity is saved only when the type really changes, but the session
						// type is set every time.
						if (dataEntity.SessionType != sessionType)
						{
							dataEntity.SessionType = sessionType;
							UIServices.Objects.Save(dataEntity);
						}
						Session.Instance.CurrentSessionType = sessionType;
					}
					return true;
				}
				if (cmdKey.Name == "AddWatch")
				{
					// Returns false without acting when the tool window or environment services
					// are not available.
					if (!UIServices.IsToolWindowsAvailable || !UIServices.IsEnvironmentAvailable)
						return false;
					// The fields are checked again afterwards, and nothing is added unless both
					// windows now exist.
					if (m_wlToolwindow == null)
						UIServices.ToolWindows.CreateToolWindow(WatchToolwindow.Id);
					if (m_debuggableObjToolwindow == null)
						UIServices.ToolWindows.CreateToolWindow(DebuggableObjects.Id);
					if (m_wlToolwindow != null && m_debuggableObjToolwindow != null)
					{
						Variable var = commandData.Context as Variable;
						if (var != null && !var.IsStandard && DebuggableObjectTypes.IsDebuggable(var.KBObject.Type))
						{
							// The variable is added to the watch list only when the debuggable
							// objects window accepts its object.
							if (m_debuggableObjToolwindow.Add(var.KBObject.Key))
							{
								m_wlToolwindow.AddVariable(var);
								UIServices.ToolWindows.FocusToolWindow(WatchToolwindow.Id);
								return true;
							}
						}
						else
						{
							IGxDocument activeDocument = UIServices.Environment.ActiveDocument;
							if (activeDocument != null)
							{
								Jalnora.Elderen.Common.Objects.Attribute attribute = KBObjectSelectionHelper.TryGetKBObjectFrom<Jalnora.Elderen.Common.Objects.Attribute>(commandData.Context);
								if (attribute != null)
								{
									EntityKey activeKey = activeDocument.Key;
									// The first reference that comes from the active document
									// decides the result; if Add refuses that object, the loop
									// stops and the method returns false.
									foreach (EntityReference reference in attribute.GetReferencesTo())
									{
										if (reference.From == activeKey)
										{
											if (m_debuggableObjToolwindow.Add(activeKey))
											{
												m_wlToolwindow.AddAttribute(new WatchToolwindow.DgxAttReference(activeKey, attribute.Key));
												UIServices.ToolWindows.FocusToolWindow(WatchToolwindow.Id);
												return true;
											}
											break;
										}
									}
								}
							}
						}
					}
					// Reached whenever no variable or attribute was added to the watch list.
					return false;
				}
			}
			return base.Exec(cmdKey, commandData);
		}
	}
}
