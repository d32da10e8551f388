/*
 * Hosts tool windows as groups of an Outlook-style explorer bar, with each group's Tag holding its
 * AbstractToolWindow, and finds groups by scanning for a matching tool window Id. The window of
 * the active group becomes selectedWindow, and command queries, selection properties and Count are
 * forwarded to it. The layout is saved by WriteExtraInfo and restored in two steps: ReadExtraInfo
 * only keeps the XML node, and InitializeNavigator later builds the bars from it and then discards
 * it. Dragging over a header opens that group after a short delay, and hovering a header registers
 * a help keyword for its window.
 */
namespace Jalnora.Core.UI.ToolWindows
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Runtime.InteropServices;
	using System.Windows.Forms;
	using System.Collections;
	using System.Collections.Generic;
	using System.Xml;

	using Jalnora.Architecture.Common.Collections;
	using Jalnora.Architecture.UI.Framework.Core;
	using Jalnora.Architecture.UI.Framework.Services;
	using Jalnora.Architecture.UI.Framework.Commands;
	using Jalnora.FrameworkDE.Resources;
	using Jalnora.Common.Properties;
	using Jalnora.Common.Exceptions;
	using Jalnora.Common.Helpers.Reflection;
	using Jalnora.Common.Helpers.IO;
	using Jalnora.Common.Helpers.Strings;
	using Jalnora.Common.Framework;
	using Jalnora.Common.Framework.Commands;
	using Jalnora.Common.Framework.Selection;
	using Jalnora.Udm.Framework;
	using Jalnora.Architecture.Common.Descriptors;
	using Jalnora.Architecture.Common.Helpers;
	using Jalnora.Architecture.Common.Objects;
	using Infragistics.Win.UltraWinExplorerBar;
	using System.Xml.Schema;
	using Jalnora.Common.Collections;
	using Jalnora.Architecture.UI.Framework.Controls;
	using Jalnora.FrameworkDE;

	[Guid("DBA0246B-4EA1-4227-B5DB-92A469569EA3")]
	public class NavigatorView : AbstractToolWindow
	{
		/// <summary>
		/// Window of the active group, or the first bar added until a group becomes active; set to
		/// null only when the last bar is removed.
		/// </summary>
		private AbstractToolWindow selectedWindow;

		/// <summary>
		/// One-shot timer whose Tag holds the group currently under a drag cursor; when it ticks,
		/// that group is opened.
		/// </summary>
		private System.Windows.Forms.Timer dragoverGroupTimer;

		/// <summary>
		/// Points to the most recently constructed instance, since the constructor assigns it.
		/// </summary>
		public static NavigatorView Navigator;
		/// <summary>
		/// Help keyword currently registered for the hovered group header, or null when none is
		/// registered.
		/// </summary>
		private string m_HelpKeyword;

		internal AbstractToolWindow SelectedWindow
		{
			get { return selectedWindow; }
		}

		/// <summary>
		/// Hosted windows in the order they were added; Reset and ToolWindows walk this list, not
		/// the bar's groups.
		/// </summary>
		private readonly List<AbstractToolWindow> barControls =
			new List<AbstractToolWindow>();

		public NavigatorView()
		{
			InitializeComponent();
			UIServices.KB.CurrentKBChanged += KB_CurrentKBChanged;
			Navigator = this;
			ultraExplorerBar1.ActiveGroupChanged
				+= UltraExplorerBar1ActiveGroupChanged;
			ultraExplorerBar1.OpenInNewWindow
				+= UltraExplorerBar1OpenInNewWindow;
			ultraExplorerBar1.DragOver +=
				UltraExplorerBar1DragOver;
			ultraExplorerBar1.ContextMenuInitializing
				+= UltraExplorerBar1ContextMenuInitializing;
			this.ultraExplorerBar1.MouseEnterElement
				+= UltraExplorerBar1MouseEnterElement;
			this.ultraExplorerBar1.MouseLeaveElement
				+= UltraExplorerBar1MouseLeaveElement;

			dragoverGroupTimer = new System.Windows.Forms.Timer();
			// Delay in milliseconds that the cursor must stay over one group during a drag before
			// that group opens.
			dragoverGroupTimer.Interval = 300;
			dragoverGroupTimer.Tick += DragoverGroupTimerTick;

			InfragisticsResources.LoadUltraWinExplorerBarResources();
		}

		/// <summary>
		/// Registers a help keyword built from the hovered header's window type; for example, a
		/// window of type Foo yields "toolwindow.Foo". An earlier keyword is replaced rather than
		/// added again, so only one is registered at a time.
		/// </summary>
		private void UltraExplorerBar1MouseEnterElement(object sender,
			Infragistics.Win.UIElementEventArgs e)
		{
			UltraExplorerBarGroupHeaderUIElement element =
				e.Element as UltraExplorerBarGroupHeaderUIElement;
			if ((element != null) && (element.Group != null))
			{
				if (!UIServices.IsHelpAvailable)
					return;
				AbstractToolWindow toolWindow =
					element.Group.Tag as AbstractToolWindow;
				if (toolWindow != null)
				{
					string hk = "toolwindow." + toolWindow.GetType().Name;
					if (string.IsNullOrEmpty(m_HelpKeyword))
					{
						UIServices.Help.AddKeyword(hk);
					}
					else
					{
						UIServices.Help.ReplaceKeyword(m_HelpKeyword, hk);
					}
					m_HelpKeyword = hk;
				}
			}
		}

		/// <summary>
		/// Only leaving a group header clears the keyword; leaving any other element keeps it
		/// registered.
		/// </summary>
		private void UltraExplorerBar1MouseLeaveElement(object sender,
			Infragistics.Win.UIElementEventArgs e)
		{
			if (!string.IsNullOrEmpty(m_HelpKeyword))
			{
				UltraExplorerBarGroupHeaderUIElement element
					= e.Element as UltraExplorerBarGroupHeaderUIElement;
				if (element != null)
				{
					UIServices.Help.RemoveKeyword(m_HelpKeyword);
					m_HelpKeyword = null;
				}
			}
		}

		/// <summary>
		/// Always cancels the bar's built-in context menu, so right-clicking a header shows
		/// nothing.
		/// </summary>
		private static void UltraExplorerBar1ContextMenuInitializing(object sender,
			CancelableContextMenuInitializingEventArgs e)
		{
			e.Cancel = true;
		}

		/// <summary>
		/// This EventHandler is used to start expanding the force expanding
		/// the header below the dragged item.
		/// </summary>
		private void DragoverGroupTimerTick(object sender, EventArgs e)
		{
			// Stopping first makes the timer fire once per hover; the cursor is checked again so
			// that the group opens only if the drag is still over the same inactive group.
			dragoverGroupTimer.Stop();
			Point point = ultraExplorerBar1.PointToClient(Cursor.Position);
			UltraExplorerBarGroup barGroup = ultraExplorerBar1.GroupFromPoint(point);
			if (barGroup != null && barGroup == dragoverGroupTimer.Tag && !barGroup.Active)
			{
				SelectGroup(barGroup);
			}
		}

		private void UltraExplorerBar1DragOver(object sender, DragEventArgs e)
		{
			Point point = ultraExplorerBar1.PointToClient(new Point(e.X, e.Y));
			UltraExplorerBarGroup barGroup = ultraExplorerBar1.GroupFromPoint(point);
			// The timer restarts only when the group under the cursor changes, so continued
			// movement inside one group does not reset the 300 ms delay; moving off all groups
			// stores null and leaves the timer stopped.
			if (barGroup != dragoverGroupTimer.Tag)
			{
				dragoverGroupTimer.Stop();
				dragoverGroupTimer.Tag = barGroup;
				if (barGroup != null && !barGroup.Active)
				{
					dragoverGroupTimer.Start();
				}
			}
		}

		/// <summary>
		/// Does nothing unless ReadExtraInfo has stored a node, and clears that node at the end, so
		/// a second call has no effect. Bars are inserted in the order the ToolWindow elements
		/// appear in the XML.
		/// </summary>
		public void InitializeNavigator()
		{
			if (m_ExtraInfoNode == null)
			{
				return;
			}
			XmlNodeList toolWindowNodeList = m_ExtraInfoNode.SelectNodes("ToolWindow");
			if (toolWindowNodeList != null)
			{
				int barIndex = 0;
				foreach (XmlNode toolWindowNode in toolWindowNodeList)
				{
					Guid toolWindowId = new Guid(toolWindowNode.Attributes["Id"].Value);
					IToolWindow toolWindow = UIServices.ToolWindows.CreateToolWindow(toolWindowId);
					if (toolWindow != null)
					{
						IExtraInfoContainer extraInfoContainer = toolWindow as IExtraInfoContainer;
						if (extraInfoContainer != null)
						{
							XmlNode extraInfo = toolWindowNode.SelectSingleNode("ExtraInfo");
							if (extraInfo != null)
							{
								try
								{
									// A failure in one window's own settings is reported and does
									// not stop the loading of the other windows.
									extraInfoContainer.ReadExtraInfo(extraInfo);
								}
								catch (Exception ex)
								{
									ExceptionManager.HandleException(ex);
								}
							}
						}
						UltraExplorerBarGroup barGroup = InsertBar(toolWindow, barIndex);
						if (barGroup != null)
						{
							// The index advances only when a group comes back; a window whose Id
							// is already hosted returns its existing group, which stays where it
							// is.
							barIndex++;
							XmlAttribute visible = toolWindowNode.Attributes["Visible"];
							bool result;
							// A Visible value that is missing or does not parse leaves the group
							// at its default visibility; "False" hides it.
							if ((visible != null) && (bool.TryParse(visible.Value, out result)))
							{
								barGroup.Visible = result;
							}
							// Only the presence of the Selected attribute is checked, not its
							// value.
							if (toolWindowNode.Attributes["Selected"] != null)
							{
								SelectGroup(barGroup);
							}
						}
					}
				}
			}
			XmlNode navMaxGroupHeaders = m_ExtraInfoNode.SelectSingleNode("NavigationMaxGroupHeaders");
			int num;
			if ((navMaxGroupHeaders != null) && int.TryParse(navMaxGroupHeaders.InnerText, out num))
			{
				ultraExplorerBar1.NavigationMaxGroupHeaders = num;
			}
			// Runs after the loop, so the start page bar wins over any Selected attribute whenever
			// that bar exists; if it does not exist, SelectBar returns false and the selection
			// stays as it is.
			SelectBar(ToolWindowsGuid.StartPage);
			m_ExtraInfoNode = null;
		}

		private void SaveConfig()
		{
			ultraExplorerBar1.SaveAsXml(PathHelper.UserAppDataPath);
		}

		public bool OpenInNewWindow(Guid toolWindowId)
		{
			return OpenInNewWindow(FindGroup(toolWindowId));
		}

		/// <summary>
		/// Moves the window into an MDI tool window and drops its bar without calling OnClose, so
		/// the window itself stays alive. Returns false when the group is null or its Tag is not a
		/// tool window.
		/// </summary>
		private bool OpenInNewWindow(UltraExplorerBarGroup group)
		{
			AbstractToolWindow toolWindow = GetToolWindow(group);
			if (toolWindow == null)
				return false;
			UIServices.ToolWindows.AddMdiToolWindow(toolWindow);
			RemoveAbstractToolWindowBar(group, false);
			return true;
		}

		private void UltraExplorerBar1OpenInNewWindow(object sender, OpenInNewWindowEventArgs e)
		{
			OpenInNewWindow(e.Group);
		}

		/// <summary>
		/// Reacts only when the knowledge base becomes null: it closes all documents and empties
		/// every model viewer hosted in a bar.
		/// </summary>
		private void KB_CurrentKBChanged(KnowledgeBase kb)
		{
			if (kb == null)
			{
				UIServices.DocumentManager.CloseAll();
				foreach (UltraExplorerBarGroup group in ultraExplorerBar1.Groups)
				{
					IModelViewer viewer = group.Tag as IModelViewer;
					if (viewer != null)
						viewer.Clear();
				}
			}
		}


		private void UltraExplorerBar1ActiveGroupChanged(object sender, GroupEventArgs e)
		{
			if (e.Group != null)
			{
				// A group whose Tag is not an AbstractToolWindow sets selectedWindow to null, and
				// then no selection change is reported.
				selectedWindow = GetToolWindow(e.Group);
				if (selectedWindow != null)
				{
					UIServices.TrackSelection.OnSelectChange(selectedWindow);
					selectedWindow.SetFocusOnNextView();
				}
			}
		}

		public override bool QueryState(Jalnora.Common.Framework.Commands.CommandKey cmdKey, Jalnora.Common.Framework.Commands.CommandData commandData, ref Jalnora.Common.Framework.Commands.CommandStatus status)
		{
			// Reports the command as not handled when no window is selected.
			return ((selectedWindow != null)
				&& selectedWindow.QueryState(cmdKey, commandData, ref status));
		}

		public override bool Exec(Jalnora.Common.Framework.Commands.CommandKey cmdKey, Jalnora.Common.Framework.Commands.CommandData commandData)
		{
			return selectedWindow.Exec(cmdKey, commandData);
		}

		public IModelTree ModelTree
		{
			get { return UIServices.ModelTree.GetModelTree(); }
		}

		public override System.Drawing.Icon Icon
		{
			get { return Jalnora.Core.UI.Resources.Images.Navigator; }
		}

		public override void Reset()
		{
			foreach (AbstractToolWindow barWindow in barControls)
			{
				barWindow.Reset();
			}
		}

		/// <summary>
		/// A position of -1, or one at or past the group count, appends the group; for example, 0
		/// inserts it at the top and 5 with three groups appends it. The group's Tag links the bar
		/// back to the control, and GetToolWindow and FindGroup rely on it.
		/// </summary>
		internal UltraExplorerBarGroup AddAbstractToolWindowBar(AbstractToolWindow control, int position)
		{
			// Add new Group bar in navigator
			var ultraExplorerBarContainerControl =
				new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
			var barGroup = new UltraExplorerBarGroup();
			barGroup.Tag = control;

			ultraExplorerBar1.Controls.Add(ultraExplorerBarContainerControl);
			barGroup.Container = ultraExplorerBarContainerControl;

			if (position < 0 || position >= ultraExplorerBar1.Groups.Count)
			{
				ultraExplorerBar1.Groups.Add(barGroup);
			}
			else
			{
				ultraExplorerBar1.Groups.Insert(position, barGroup);
			}

			barGroup.Text = control.ToolName;
			if (control.Icon != null)
			{
				var appearance = new Infragistics.Win.Appearance();
				appearance.Image = control.Icon.ToBitmap();
				barGroup.Settings.AppearancesSmall.HeaderAppearance = appearance;
			}

			ultraExplorerBarContainerControl.Controls.Add(control);
			control.Dock = DockStyle.Fill;
			barGroup.Settings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.ControlContainer;

			barControls.Add(control);
			// Only the first bar becomes selected here; later bars change selectedWindow only
			// through ActiveGroupChanged.
			if (barControls.Count == 1)
				selectedWindow = control;
			// These three subscriptions are undone in RemoveAbstractToolWindowBar, so removed
			// windows no longer reach this view.
			control.SelectionChanged += ToolWindow_SelectionChanged;
			control.ToolNameChanged += ToolWindow_ToolNameChanged;
			control.IconChanged += ToolWindow_IconChanged;
			return barGroup;
		}

		private void ToolWindow_IconChanged(object sender, System.Drawing.Icon oldIcon)
		{
			IToolWindow toolWindow = sender as IToolWindow;
			if (toolWindow != null)
			{
				UltraExplorerBarGroup barGroup = FindGroup(toolWindow.Id);
				if (barGroup != null)
				{
					// Updates the header image found by the window's Id; an icon of null clears
					// the image.
					barGroup.Settings.AppearancesSmall.HeaderAppearance.Image = (toolWindow.Icon != null) ? toolWindow.Icon.ToBitmap() : null;
				}
			}
		}

		private void ToolWindow_ToolNameChanged(object sender, string oldName)
		{
			IToolWindow toolWindow = sender as IToolWindow;
			if (toolWindow != null)
			{
				UltraExplorerBarGroup barGroup = FindGroup(toolWindow.Id);
				if (barGroup != null)
				{
					barGroup.Text = toolWindow.ToolName;
				}
			}
		}

		/// <summary>
		/// Detaches the control and its container, unsubscribes its events and forgets it before
		/// removing the group, and calls OnClose last, only when close is true. selectedWindow is
		/// kept unless no bars remain.
		/// </summary>
		private void RemoveAbstractToolWindowBar(UltraExplorerBarGroup removeGroup, bool close)
		{
			AbstractToolWindow barWindow = GetToolWindow(removeGroup);
			removeGroup.Container.Controls.Remove(barWindow);
			ultraExplorerBar1.Controls.Remove(removeGroup.Container);
			barWindow.SelectionChanged -= ToolWindow_SelectionChanged;
			barWindow.ToolNameChanged -= ToolWindow_ToolNameChanged;
			barWindow.IconChanged -= ToolWindow_IconChanged;
			barControls.Remove(barWindow);
			if (barControls.Count == 0)
				selectedWindow = null;
			ultraExplorerBar1.Groups.Remove(removeGroup);
			if (close)
				barWindow.OnClose();
		}

		public override event EventHandler SelectionChanged;

		/// <summary>
		/// Passes on a child window's selection change with this view as the sender, so listeners
		/// see the navigator rather than the child.
		/// </summary>
		void ToolWindow_SelectionChanged(object sender, EventArgs e)
		{
			if (SelectionChanged != null)
			{
				SelectionChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// This property and the three after it forward to the selected window, giving 0 or null
		/// when none is selected.
		/// </summary>
		public override int Count
		{
			get
			{
				if (selectedWindow != null)
				{
					return selectedWindow.Count;
				}
				return 0;
			}
		}

		public override object SelectedObject
		{
			get
			{
				if (selectedWindow != null)
				{
					return selectedWindow.SelectedObject;
				}
				return null;
			}
		}

		public override System.Collections.ICollection SelectedObjects
		{
			get
			{
				if (selectedWindow != null)
				{
					return selectedWindow.SelectedObjects;
				}
				return null;
			}
		}

		public override System.Collections.ICollection ObjectsToSave
		{
			get
			{
				if (selectedWindow != null)
				{
					return selectedWindow.ObjectsToSave;
				}
				return null;
			}
		}

		/// <summary>
		/// Ignores windows that are not AbstractToolWindow or whose Id is already hosted, and
		/// appends the rest at the end.
		/// </summary>
		public void AddBar(IToolWindow toolWindow)
		{
			if ((toolWindow is AbstractToolWindow) && (!ContainsBar(toolWindow.Id)))
			{
				AddAbstractToolWindowBar(toolWindow as AbstractToolWindow, -1);
			}
		}

		public void InsertBar(IToolWindow toolWindow)
		{
			InsertBar(toolWindow, 0);
		}

		/// <summary>
		/// Returns the existing group, unmoved, when the Id is already hosted, the new group
		/// otherwise, and null for windows that are not AbstractToolWindow.
		/// </summary>
		private UltraExplorerBarGroup InsertBar(IToolWindow toolWindow, int index)
		{
			UltraExplorerBarGroup ret = null;
			if (toolWindow is AbstractToolWindow)
			{
				if (ContainsBar(toolWindow.Id))
				{
					for (int i = 0; i < ultraExplorerBar1.Groups.Count; i++)
					{
						UltraExplorerBarGroup barGroup = ultraExplorerBar1.Groups[i];
						AbstractToolWindow abstractToolWindow = GetToolWindow(barGroup);
						if (abstractToolWindow != null)
						{
							if (abstractToolWindow.Id.Equals(toolWindow.Id))
							{
								ret = barGroup;
								break;
							}
						}
					}
				}
				else
				{
					ret = AddAbstractToolWindowBar(toolWindow as AbstractToolWindow, index);
				}
			}
			return ret;
		}

		internal void RemoveBar(IToolWindow toolWindow, bool close)
		{
			if (toolWindow != null)
			{
				UltraExplorerBarGroup group = FindGroup(toolWindow.Id);
				if (group != null)
				{
					RemoveAbstractToolWindowBar(group, close);
				}
			}
		}

		public bool ContainsBar(Guid toolWindowId)
		{
			return (FindGroup(toolWindowId) != null);
		}

		private static AbstractToolWindow GetToolWindow(UltraExplorerBarGroup group)
		{
			if (group != null)
			{
				return group.Tag as AbstractToolWindow;
			}
			return null;
		}

		/// <summary>
		/// Linear scan of the groups in order that returns the first group whose window has a
		/// matching Id.
		/// </summary>
		private UltraExplorerBarGroup FindGroup(Guid toolWindowId)
		{
			foreach (UltraExplorerBarGroup group in ultraExplorerBar1.Groups)
			{
				AbstractToolWindow toolWindow = GetToolWindow(group);
				if (toolWindow != null)
				{
					if (toolWindow.Id.Equals(toolWindowId))
					{
						return group;
					}
				}
			}
			return null;
		}

		public bool SelectBar(Guid toolWindowId)
		{
			var group = FindGroup(toolWindowId);
			if (group != null)
			{
				SelectGroup(group);
				return true;
			}
			return false;
		}

		/// <summary>
		/// Only the model tree, category view and last changes view Ids count as default bars.
		/// </summary>
		public bool IsNavigatorDefaultBar(Guid toolWindowId)
		{
			if (toolWindowId.Equals(ToolWindowsGuid.ModelTree))
				return true;
			if (toolWindowId.Equals(ToolWindowsGuid.CategoryView))
				return true;
			if (toolWindowId.Equals(ToolWindowsGuid.LastChangesView))
				return true;
			return false;
		}

		/// <summary>
		/// Yields lazily from barControls, so adding or removing a bar while the sequence is
		/// enumerated makes the List enumerator throw.
		/// </summary>
		public IEnumerable<IToolWindow> ToolWindows
		{
			get
			{
				foreach (IToolWindow toolWindow in barControls)
					yield return toolWindow;
			}
		}

		private void SelectGroup(UltraExplorerBarGroup barGroup)
		{
			// A hidden group is shown first so that it can become the selected and active group.
			if (!barGroup.Visible)
			{
				barGroup.Visible = true;
			}
			ultraExplorerBar1.SelectedGroup = barGroup;
			ultraExplorerBar1.ActiveGroup = barGroup;
		}

		public override bool HasExtraInfo
		{
			get { return true; }
		}

		/// <summary>
		/// Writes one ToolWindow element per group, in the format that InitializeNavigator reads
		/// back; Selected is written only for the selected group, and groups whose Tag is not a
		/// tool window are skipped.
		/// </summary>
		public override void WriteExtraInfo(XmlTextWriter writer)
		{
			foreach (UltraExplorerBarGroup barGroup in ultraExplorerBar1.Groups)
			{
				var toolWindow = barGroup.Tag as IToolWindow;

				if (toolWindow != null)
				{
					writer.WriteStartElement("ToolWindow");
					writer.WriteAttributeString("Id", toolWindow.Id.ToString());
					writer.WriteAttributeString("Visible", barGroup.Visible.ToString());
					if (barGroup.Selected)
					{
						writer.WriteAttributeString("Selected", true.ToString());
					}

					var extraInfoContainer = toolWindow as IExtraInfoContainer;
					if ((extraInfoContainer != null) && (extraInfoContainer.HasExtraInfo))
					{
						writer.WriteStartElement("ExtraInfo");
						try
						{
							extraInfoContainer.WriteExtraInfo(writer);
						}
						catch (Exception e)
						{
							ExceptionManager.HandleException(e);
						}

						// Closed outside the try block, so the ExtraInfo element stays balanced
						// even when a window's writer throws.
						writer.WriteEndElement();
					}
					writer.WriteEndElement();
				}
			}
			// Written after all ToolWindow elements, as a sibling element, and parsed as an
			// integer on load.
			writer.WriteElementString("NavigationMaxGroupHeaders", ultraExplorerBar1.NavigationMaxGroupHeaders.ToString());
		}

		public override void ReadExtraInfo(System.Xml.XmlNode extraInfoNode)
		{
			// Only keeps the node; the bars are built when InitializeNavigator runs later.
			m_ExtraInfoNode = extraInfoNode;
		}

		private XmlNode m_ExtraInfoNode;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar workingInfoBar;
		private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl1;
		private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar ultraExplorerBar1;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Puts the main bar in the upper split panel and the workingInfoBar in the lower panel,
		/// which starts collapsed. The main bar accepts drops, as the drag-over timer needs, and
		/// its groups cannot be dragged.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NavigatorView));
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			this.ultraExplorerBarContainerControl1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.ultraExplorerBar1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar();
			this.workingInfoBar = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraExplorerBar1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.workingInfoBar)).BeginInit();
			this.workingInfoBar.SuspendLayout();
			this.SuspendLayout();
			//
			// ultraExplorerBarContainerControl1
			//
			resources.ApplyResources(this.ultraExplorerBarContainerControl1, "ultraExplorerBarContainerControl1");
			this.ultraExplorerBarContainerControl1.Name = "ultraExplorerBarContainerControl1";
			//
			// imageList1
			//
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "4.ico");
			this.imageList1.Images.SetKeyName(1, "Folder");
			//
			// splitContainer1
			//
			resources.ApplyResources(this.splitContainer1, "splitContainer1");
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Panel1.Controls.Add(this.ultraExplorerBar1);
			this.splitContainer1.Panel2.Controls.Add(this.workingInfoBar);
			this.splitContainer1.Panel2Collapsed = true;
			//
			// ultraExplorerBar1
			//
			this.ultraExplorerBar1.AcceptsFocus = Infragistics.Win.DefaultableBoolean.True;
			this.ultraExplorerBar1.AllowDrop = true;
			resources.ApplyResources(this.ultraExplorerBar1, "ultraExplorerBar1");
			this.ultraExplorerBar1.GroupSettings.AllowDrag = Infragistics.Win.DefaultableBoolean.False;
			this.ultraExplorerBar1.GroupSettings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.ControlContainer;
			this.ultraExplorerBar1.ImageSizeLarge = new System.Drawing.Size(24, 24);
			this.ultraExplorerBar1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ultraExplorerBar1.Name = "ultraExplorerBar1";
			this.ultraExplorerBar1.Style = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarStyle.OutlookNavigationPane;
			this.ultraExplorerBar1.UseLargeGroupHeaderImages = Infragistics.Win.DefaultableBoolean.False;
			this.ultraExplorerBar1.ViewStyle = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarViewStyle.Office2007;
			//
			// workingInfoBar
			//
			this.workingInfoBar.Controls.Add(this.ultraExplorerBarContainerControl1);
			resources.ApplyResources(this.workingInfoBar, "workingInfoBar");
			ultraExplorerBarGroup1.Container = this.ultraExplorerBarContainerControl1;
			resources.ApplyResources(ultraExplorerBarItem1, "ultraExplorerBarItem1");
			ultraExplorerBarGroup1.Items.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem[] {
				ultraExplorerBarItem1});
			ultraExplorerBarGroup1.Settings.ContainerHeight = 70;
			resources.ApplyResources(ultraExplorerBarGroup1, "ultraExplorerBarGroup1");
			this.workingInfoBar.Groups.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup[] {
				ultraExplorerBarGroup1});
			this.workingInfoBar.GroupSettings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.ControlContainer;
			this.workingInfoBar.Name = "workingInfoBar";
			//
			// NavigatorView
			//
			resources.ApplyResources(this, "$this");
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.splitContainer1);
			this.Name = "NavigatorView";
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraExplorerBar1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.workingInfoBar)).EndInit();
			this.workingInfoBar.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
