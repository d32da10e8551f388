/*
 * Exposes tool-window operations as a service, mostly by forwarding them to CoreBase.Environment,
 * with some calls filtered by the package hooker's supported-window check. Windows added through
 * AddToolWindow or AddMdiToolWindow have their selection changes relayed to the shared
 * track-selection service. The Environment's ToolWindowRemoved event, hooked in Initialize,
 * detaches that relay. Created and added windows are also remembered by weak reference, so
 * ResetAll and SaveDocumentToolWindow can reach them without keeping them alive.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.Common.Services;
using Jalnora.FrameworkDE;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Framework.Selection;
using Jalnora.Common.Diagnostics;
using Jalnora.Common;
using Jalnora.Common.Exceptions;
using System.Collections;
using Jalnora.Architecture.UI.Framework.Packages;

namespace Jalnora.Core.UI.Services
{
	public class ToolWindowService : AbstractService, IToolWindowsService
	{
		#region Data members
		/// <summary>
		/// Weak references keyed by each window's GetHashCode, so re-tracking the same window
		/// overwrites its entry instead of adding a second one. Entries whose window is gone are
		/// pruned only by ResetAll. Access is guarded by locking the dictionary itself.
		/// </summary>
		private Dictionary<int, WeakReference<IToolWindow>> m_AllToolWindows = new Dictionary<int, WeakReference<IToolWindow>>();
		#endregion

		#region Construction
		public ToolWindowService()
		{
		}

		public override void Initialize()
		{
			base.Initialize();
			// Without this, a removed window that is an ISelectionContainer would stay subscribed
			// to the static selection handler.
			MdiMainWindow.Environment.ToolWindowRemoved += new ToolWindowEventHandler(Environment_ToolWindowRemoved);
		}

		private static void Environment_ToolWindowRemoved(IToolWindow toolWindow)
		{
			UnSubscribeToolWindowSelection(toolWindow);
		}
		#endregion

		#region IServices

		public override Guid Id
		{
			get { return UIServicesGuid.SToolWindowsService; }
		}
		#endregion

		#region IToolWindowsService
		public IToolWindow CreateToolWindow(Guid toolWindowId)
		{
			// Unsupported ids yield null without creating anything, and with no hooker every id is
			// allowed. The created window is tracked but, unlike in AddToolWindow, not subscribed
			// for selection changes.
			IPackageHooker hooker = CoreBase.Core.Hooker;
			if (hooker != null && !hooker.IsSupportedToolWindow(toolWindowId))
				return null;

			IToolWindow window;
			CoreBase.Environment.CreateToolWindow(toolWindowId, out window);
			TrackToolWindow(window);
			return window;
		}

		public bool ShowToolWindow(Guid toolWindowId)
		{
			// Passes false as the second argument, whereas FocusToolWindow passes true. No hooker
			// check is made here.
			return CoreBase.Environment.ShowToolWindow(toolWindowId, false);
		}

		public bool PinToolWindow(Guid toolWindowId, bool pin)
		{
			return CoreBase.Environment.PinToolWindow(toolWindowId, pin);
		}

		public bool FocusToolWindow(Guid toolWindowId)
		{
			IPackageHooker hooker = CoreBase.Core.Hooker;
			if (hooker != null && !hooker.IsSupportedToolWindow(toolWindowId))
				return false;

			return CoreBase.Environment.ShowToolWindow(toolWindowId, true);
		}

		public bool FocusToolWindow(Guid toolWindowId, CommandData data)
		{
			IPackageHooker hooker = CoreBase.Core.Hooker;
			if (hooker != null && !hooker.IsSupportedToolWindow(toolWindowId))
				return false;

			return CoreBase.Environment.ShowToolWindow(toolWindowId, true, data);
		}

		public bool HighlightToolWindow(Guid toolWindowId)
		{
			return CoreBase.Environment.HighlightToolWindow(toolWindowId);
		}

		public bool SelectToolWindow(Guid toolWindowId)
		{
			return CoreBase.Environment.SelectToolWindow(toolWindowId);
		}

		public bool CloseToolWindow(Guid toolWindowId)
		{
			return CoreBase.Environment.CloseToolWindow(toolWindowId);
		}

		public bool IsActiveToolWindow(Guid toolWindowId)
		{
			return CoreBase.Environment.IsActiveToolWindow(toolWindowId);
		}

		public void AddToolWindow(IToolWindow toolWindow)
		{
			// Left has no case in the switch below, so this overload ends up docking the window
			// visible in LeftSidebar.
			AddToolWindow(toolWindow, ToolWindowDockLocation.Left);
		}
		public void AddToolWindow(IToolWindow toolWindow, ToolWindowDockLocation location, bool visible)
		{
			// Calls made while the package manager is still initializing a package are rejected
			// with GxException.
			if (Architecture.Common.Packages.PackageManager.Manager.IsInitializingPackage)
				throw new GxException("Packages must be initialized");

			IPackageHooker hooker = CoreBase.Core.Hooker;
			// Unsupported windows are dropped silently: they are not docked, subscribed or
			// tracked.
			if (hooker != null && !hooker.IsSupportedToolWindow(toolWindow.Id))
				return;


			switch (location)
			{
				case ToolWindowDockLocation.AttachedLeft:
					CoreBase.Environment.AddToolWindow(toolWindow, MdiMainWindow.ToolDockedLocation.Left, visible);
					break;
				case ToolWindowDockLocation.AttachedRight:
					CoreBase.Environment.AddToolWindow(toolWindow, MdiMainWindow.ToolDockedLocation.Right, visible);
					break;
				case ToolWindowDockLocation.AttachedBottom:
					CoreBase.Environment.AddToolWindow(toolWindow, MdiMainWindow.ToolDockedLocation.Bottom, visible);
					break;
				case ToolWindowDockLocation.Mdi:
					CoreBase.Environment.AddToolWindow(toolWindow, MdiMainWindow.ToolDockedLocation.Mdi, visible);
					break;
				// Any location without its own case, including Left, maps to LeftSidebar.
				default:
					CoreBase.Environment.AddToolWindow(toolWindow, MdiMainWindow.ToolDockedLocation.LeftSidebar, visible);
					break;
			}
			SubscribeToolWindowSelection(toolWindow);
			TrackToolWindow(toolWindow);
		}

		public void AddToolWindow(IToolWindow toolWindow, ToolWindowDockLocation location)
		{
			AddToolWindow(toolWindow, location, true);
		}
		#region mdi
		public void AddMdiToolWindow(IToolWindow toolWindow)
		{
			AddMdiToolWindow(toolWindow, true);
		}
		public void AddMdiToolWindow(IToolWindow toolWindow, bool visible)
		{
			// Same initialization guard as AddToolWindow, but there is no hooker filtering, so
			// every window passed here is added.
			if (Architecture.Common.Packages.PackageManager.Manager.IsInitializingPackage)
				throw new GxException("Packages must be initialized");

			CoreBase.Environment.AddMdiToolWindow(toolWindow, visible);
			SubscribeToolWindowSelection(toolWindow);
			TrackToolWindow(toolWindow);
		}
		#endregion
		#endregion

		#region ToolWindowSelection
		/// <summary>
		/// The handler is static, so unsubscribing with a new delegate to the same method removes
		/// the earlier subscription.
		/// </summary>
		static void SubscribeToolWindowSelection(IToolWindow toolWindow)
		{
			if (toolWindow is ISelectionContainer)
				((ISelectionContainer)toolWindow).SelectionChanged += new EventHandler(ToolWindowService_SelectionChanged);
		}
		static void UnSubscribeToolWindowSelection(IToolWindow toolWindow)
		{
			if (toolWindow is ISelectionContainer)
				((ISelectionContainer)toolWindow).SelectionChanged -= new EventHandler(ToolWindowService_SelectionChanged);
		}
		static void ToolWindowService_SelectionChanged(object sender, EventArgs e)
		{
			// Relays the window's selection to the track-selection service. The cast holds because
			// only ISelectionContainer windows are subscribed.
			Jalnora.Architecture.UI.Framework.Services.UIServices.TrackSelection.OnSelectChange((ISelectionContainer)sender);
		}
		#endregion



		#region ToolWindows
		public IEnumerable<IToolWindow> ToolWindows
		{
			get
			{ 
				return CoreBase.Environment.ToolWindows; 
			}
		}

		public bool TryGet(Guid toolWindowId, out IToolWindow window)
		{
			return CoreBase.Environment.TryGetToolWindow(toolWindowId, out window);
		}

		void TrackToolWindow(IToolWindow window)
		{
			// Null windows, such as an unsupported result from CreateToolWindow, are ignored.
			if (window != null)
				lock (m_AllToolWindows)
					m_AllToolWindows[window.GetHashCode()] = new WeakReference<IToolWindow>(window);
		}

		public void ResetAll()
		{
			lock (m_AllToolWindows)
			{
				foreach (var v in new List<KeyValuePair<int, WeakReference<IToolWindow>>>(m_AllToolWindows)) //export to be sure you don't get:Collection was modified; enumeration operation may not execute.
				{
					// A null target means the window has been collected, so its entry is removed;
					// removing inside the loop works because the loop walks a copy.
					IToolWindow window = v.Value.GetTarget();
					if (window != null)
					{
						try
						{
							window.Reset();
						}
						catch (Exception ex)
						{
							// Logging instead of rethrowing lets the remaining windows still be
							// reset.
							ExceptionManager.LogException(ex);
						}
					}
					else
						m_AllToolWindows.Remove(v.Key);
				}
			}
		}
		public bool SaveDocumentToolWindow()
		{
			lock (m_AllToolWindows)
			{
				// Entries whose target is null or not an IToolWindowDocument are skipped, and only
				// dirty documents are saved. The method returns true regardless of what was saved.
				foreach (WeakReference<IToolWindow> w in m_AllToolWindows.Values)
				{
					IToolWindow t = w.GetTarget();
					if (t is IToolWindowDocument)
					{
						IToolWindowDocument ToolWindowDoc = t as IToolWindowDocument;
						if (ToolWindowDoc.Dirty)
							ToolWindowDoc.Save();
					}
				}
			}
			return true;
		}
		#endregion
	}
}
