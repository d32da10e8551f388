/*
 * A tool window that shows the current selection in a property grid, with a tag cloud for the
 * owning KB object and a status line for messages below it. The SelectedObject and SelectedObjects
 * setters push the selection into both the grid and the tag cloud, and choose read-only mode from
 * the state of the objects. Edits made in the grid or the tag cloud are forwarded through
 * OnSelectedObjectsModified to the SelectedObjectsModified event. Save goes to the navigator, and
 * while the grid's filter box has focus, clipboard and undo commands go to that box. The tag
 * panel's expanded state is saved as extra layout info, and the grid's description visibility is
 * kept in a user setting.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Location;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers;
using Jalnora.Common.Location;
using Jalnora.Common.Properties;
using Jalnora.Core.UI.ToolWindows;
using Jalnora.FrameworkDE;
using Jalnora.FrameworkDE.Controls;
using Jalnora.Udm.Framework.Multiuser;
using Infragistics.Win.Misc;
using Jalnora.Core.UI.Resources;

namespace Jalnora.Core.UI.Controls
{
	class PropertyInspector : AbstractToolWindow
		, IPropertyInspector
		, IFormContainer
		, IPositionable
	{
		public override Icon Icon => Images.Properties;

		#region Constructor


		public PropertyInspector()
		{
			InitializeComponent();

			// Restores whether the grid shows property descriptions, hidden when the setting is
			// absent; Dispose writes the same "PROPERTY_INSPECTOR" setting back.
			propertyGrid.SetShowDescription(ConfigurationHelper.GetUserSetting("PROPERTY_INSPECTOR", false));

			tagCloud1.TagsChanged += TagCloud1TagsChanged;

			propertyGrid.PropertyValueChanged += PropertyGridPropertyValueChanged;
		}


		public override void Reset()
		{
			Clear();

			propertyGrid.Reset();
			tagCloud1.Reset();
		}

		void TagCloud1TagsChanged(object sender, TagEventArgs e)
		{
			OnSelectedObjectsModified(sender, e);
		}

		#endregion

		#region IPropertyInspector Members

		public object SelectedObject
		{
			get
			{
				return propertyGrid.SelectedObject;
			}

			set
			{
				// Selection may be set from another thread; the assignment is re-posted
				// asynchronously to the UI thread, so on that path the grid changes after the
				// setter has returned.
				if (UIServices.Environment.InvokeRequired)
				{
					UIServices.Environment.BeginInvoke(new Action(() => SelectedObject = value));
					return;
				}

				// A status message left from the previous selection is cleared before the new
				// object is shown.
				this.toolStripStatusLabel.Text = "";
				this.toolStripStatusLabel.Visible = false;

				if (value is IDescriptive)
				{
					// Read-only when the object says so, when it is a KB object locked by the
					// state manager, or while the knowledge manager is importing into the current
					// KB; for example, a writable but locked KB object still opens read-only.
					bool inGet = ((IDescriptive)value).IsReadOnly ||
						(value is KBObject && KBStateManager.IsObjectLocked((KBObject)value)) ||
						(BLServices.IsKnowledgeManagerAvailable && (BLServices.KnowledgeManager.GetIsImporting(UIServices.KB.CurrentKB)));
					propertyGrid.SetSelectedObject(value, inGet);
				}
				else
					propertyGrid.SelectedObject = value;

				// A null selection also resets the grid, which is the path Clear relies on.
				if (value == null)
					propertyGrid.Reset();

				// Tags belong to a KB object, so a selected part shows the tags of its owning
				// object; any other selection empties and hides the cloud.
				if (value is KBObject)
				{
					this.tagCloud1.SelectedObjects = new object[] { value };
					this.tagCloud1.Visible = true;
				}
				else if (value is KBObjectPart)
				{
					this.tagCloud1.SelectedObjects = new object[] { ((KBObjectPart)value).KBObject };
					this.tagCloud1.Visible = true;
				}
				else
				{
					this.tagCloud1.SelectedObjects = new object[0];
					this.tagCloud1.Visible = false;
				}
			}
		}

		[Browsable(false)]
		public object[] SelectedObjects
		{
			get
			{
				return this.propertyGrid.SelectedObjects;
			}
			set
			{
				// The whole multi-selection is read-only if any one descriptive object is
				// read-only; value must not be null, since Any is called on it. Unlike the
				// single-object setter, this runs on the calling thread and does not check lock or
				// import state.
				bool readOnly = value.Any(o => o is IDescriptive && ((IDescriptive)o).IsReadOnly);
				this.propertyGrid.SetSelectedObjects(value, readOnly);
				this.tagCloud1.SelectedObjects = value;
			}
		}

		/// <summary>
		/// Going through the SelectedObject setter with null resets the grid and hides the tag
		/// cloud as well.
		/// </summary>
		public void Clear()
		{
			this.toolStripStatusLabel.Text = "";
			this.toolStripStatusLabel.Visible = false;
			SelectedObject = null;
		}

		/// <summary>
		/// Error, warning and plain messages differ only in the label colour (red, blue, black);
		/// the text stays visible until Clear or the next single selection.
		/// </summary>
		public void WriteError(string message)
		{
			this.toolStripStatusLabel.ForeColor = Color.Red;
			ShowMessage(message);
		}

		public void WriteWarning(string message)
		{
			this.toolStripStatusLabel.ForeColor = Color.Blue;
			ShowMessage(message);
		}

		public void WriteMessage(string message)
		{
			this.toolStripStatusLabel.ForeColor = Color.Black;
			ShowMessage(message);
		}

		private void ShowMessage(string message)
		{
			this.toolStripStatusLabel.Text = message;
			this.toolStripStatusLabel.Visible = true;
		}

		/// <summary>
		/// Triggered when the selected objects are modified (controls need to be informed and field must be updated).
		/// </summary>
		public event EventHandler SelectedObjectsModified;

		#endregion

		#region IPositionable

        /// <summary>
        /// A position exists only for a KB object with a property selected in the grid. Setting a
        /// position only reselects the property name and leaves the selected object unchanged;
        /// values that are not IPropertyPosition are ignored.
        /// </summary>
        public IPosition CurrentPosition
        {
            get
            {
                if ((this.SelectedObject is KBObject) && (!string.IsNullOrEmpty(propertyGrid.SelectedPropertyName)))
                {
                    return new KBObjectPropertyPosition((KBObject)this.SelectedObject, propertyGrid.SelectedPropertyName);
                }

                return null;
            }
            set
            {
                IPropertyPosition position = value as IPropertyPosition;
                if (position != null)
                {
                    propertyGrid.SelectedPropertyName = position.PropertyName;
                }
            }
        }

		#endregion


		#region Initialize component

		/// <summary>
		/// Builds a three-row table: the grid in row 0, the collapsible group box holding the tag
		/// cloud in row 1 and the status strip in row 2. Load is wired to PropertyInspectorLoad.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PropertyInspector));
			this.propertyGrid = new Jalnora.FrameworkDE.Controls.PropertyGridEx();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.statusStrip = new System.Windows.Forms.StatusStrip();
			this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.ultraExpandableGroupBox1 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
			this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
			this.tagCloud1 = new Jalnora.Core.UI.ToolWindows.TagCloud();
			this.tableLayoutPanel1.SuspendLayout();
			this.statusStrip.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).BeginInit();
			this.ultraExpandableGroupBox1.SuspendLayout();
			this.ultraExpandableGroupBoxPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// propertyGrid
			// 
			this.propertyGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.propertyGrid.CommentsBackColor = System.Drawing.SystemColors.Control;
			this.propertyGrid.CommentsForeColor = System.Drawing.SystemColors.ControlText;
			this.propertyGrid.CommentsHeight = 80;
			this.propertyGrid.CommentsVisibility = false;
			this.propertyGrid.DisplayMode = VisualHint.SmartPropertyGrid.PropertyGrid.DisplayModes.Categorized;
			resources.ApplyResources(this.propertyGrid, "propertyGrid");
			this.propertyGrid.DrawingManager = VisualHint.SmartPropertyGrid.PropertyGrid.DrawManagers.ContemporaryDrawManager;
			this.propertyGrid.EllipsisMode = VisualHint.SmartPropertyGrid.PropertyGrid.EllipsisModes.NoEllipsis;
			this.propertyGrid.Expandable = false;
			this.propertyGrid.GridBackColor = System.Drawing.SystemColors.Window;
			this.propertyGrid.GridColor = System.Drawing.Color.Silver;
			this.propertyGrid.GridDisabledForeColor = System.Drawing.SystemColors.GrayText;
			this.propertyGrid.GridForeColor = System.Drawing.SystemColors.ControlText;
			this.propertyGrid.HighlightedTextColor = System.Drawing.SystemColors.HighlightText;
			this.propertyGrid.LabelColumnWidth = 120;
			this.propertyGrid.LeftColumnWidth = 16;
			this.propertyGrid.MarkDirtyProps = true;
			this.propertyGrid.MultiSelectMode = VisualHint.SmartPropertyGrid.PropertyGrid.MultiSelectModes.Equals;
			this.propertyGrid.Name = "propertyGrid";
			this.propertyGrid.ProcessWindowsKeys = false;
			this.propertyGrid.PropertyVerticalMargin = 10;
			this.propertyGrid.ReadOnly = false;
			this.propertyGrid.ReadOnlyVisual = VisualHint.SmartPropertyGrid.PropertyGrid.ReadOnlyVisuals.Disabled;
			this.propertyGrid.RootCategoryTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(174)))), ((int)(((byte)(229)))));
			this.propertyGrid.SelectedBkgColor = System.Drawing.SystemColors.Highlight;
			this.propertyGrid.SelectedObjects = new object[0];
			this.propertyGrid.SelectedPropertyName = "";
			this.propertyGrid.SmartResizeMode = VisualHint.SmartPropertyGrid.PropertyGrid.SmartResizeModes.NoResize;
			this.propertyGrid.SubCategoryTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(174)))), ((int)(((byte)(229)))));
			this.propertyGrid.ToolbarVisibility = true;
			this.propertyGrid.ToolTipMode = VisualHint.SmartPropertyGrid.PropertyGrid.ToolTipModes.PropsOnly;
			// 
			// tableLayoutPanel1
			// 
			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
			this.tableLayoutPanel1.Controls.Add(this.statusStrip, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.propertyGrid, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.ultraExpandableGroupBox1, 0, 1);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			// 
			// statusStrip
			// 
			resources.ApplyResources(this.statusStrip, "statusStrip");
			this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel});
			this.statusStrip.Name = "statusStrip";
			// 
			// toolStripStatusLabel
			// 
			resources.ApplyResources(this.toolStripStatusLabel, "toolStripStatusLabel");
			this.toolStripStatusLabel.ForeColor = System.Drawing.Color.Red;
			this.toolStripStatusLabel.Name = "toolStripStatusLabel";
			// 
			// ultraExpandableGroupBox1
			// 
			this.ultraExpandableGroupBox1.Controls.Add(this.ultraExpandableGroupBoxPanel1);
			resources.ApplyResources(this.ultraExpandableGroupBox1, "ultraExpandableGroupBox1");
			this.ultraExpandableGroupBox1.ExpandedSize = new System.Drawing.Size(230, 174);
			this.ultraExpandableGroupBox1.ExpansionIndicatorCollapsed = Jalnora.Core.UI.Resources.Images.Collapsed;
			this.ultraExpandableGroupBox1.ExpansionIndicatorExpanded = Jalnora.Core.UI.Resources.Images.Expanded;
			this.ultraExpandableGroupBox1.Name = "ultraExpandableGroupBox1";
			this.ultraExpandableGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Visio;
			this.ultraExpandableGroupBox1.ExpansionIndicatorCollapsed = Jalnora.Core.UI.Resources.Images.Collapsed;
			this.ultraExpandableGroupBox1.ExpansionIndicatorExpanded = Jalnora.Core.UI.Resources.Images.Expanded;
			// 
			// ultraExpandableGroupBoxPanel1
			// 
			this.ultraExpandableGroupBoxPanel1.Controls.Add(this.tagCloud1);
			resources.ApplyResources(this.ultraExpandableGroupBoxPanel1, "ultraExpandableGroupBoxPanel1");
			this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
			// 
			// tagCloud1
			// 
			this.tagCloud1.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.tagCloud1, "tagCloud1");
			this.tagCloud1.Name = "tagCloud1";
			this.tagCloud1.SelectedObjects = new Jalnora.Udm.Framework.Entity[0];
			// 
			// PropertyInspector
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tableLayoutPanel1);
			this.Name = "PropertyInspector";
			this.Load += new System.EventHandler(this.PropertyInspectorLoad);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.statusStrip.ResumeLayout(false);
			this.statusStrip.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).EndInit();
			this.ultraExpandableGroupBox1.ResumeLayout(false);
			this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Fired when properties are modified from the grid.
		/// </summary>
		private void PropertyGridPropertyValueChanged(object sender, PropertyValueChangedEventArgs e)
		{
			OnSelectedObjectsModified(sender, e);
		}
		
		/// <summary>
		/// Fires the SelectedObjectsModified event.
		/// </summary>
		private void OnSelectedObjectsModified(object sender, EventArgs e)
		{
			// The null check skips raising the event when nobody has subscribed; the grid or tag
			// cloud is passed on as the sender, not this window.
			if (SelectedObjectsModified != null)
			{
				SelectedObjectsModified(sender, e);
			}
		}
		#endregion


		#region Implementation IWindowOwner

		public override bool QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus status)
		{
			// Save is handled whatever has focus, by saving the navigator's selection.
			if (cmdKey == CommandKeys.Core.Save)
			{
				return UIServices.Navigator.GetNavigator().QuerySelectionSave(ref status);
			}
			// While the grid's filter text box has focus, edit commands target it: copy, paste and
			// select-all are always enabled, cut needs a non-empty text selection, undo needs
			// something to undo, and redo is hidden.
			if (this.propertyGrid.FilterContainsFocus)
			{
				if (cmdKey == CommandKeys.Core.Copy || cmdKey == CommandKeys.Core.Paste || cmdKey == CommandKeys.Core.SelectAll)
				{
					status.State = CommandState.Enabled;
					return true;
				}
				if (cmdKey == CommandKeys.Core.Cut)
				{
					status.Enable(propertyGrid.FilterSelectionLength > 0);
					return true;
				}
				if (cmdKey == CommandKeys.Core.Undo)
				{
					status.Enable(propertyGrid.FilterCanUndo);
					return true;
				}
				if (cmdKey == CommandKeys.Core.Redo)
				{
					status.State = CommandState.Hidden;
					return true;
				}
			}
			return base.QueryState(cmdKey, commandData, ref status);
		}

		public override bool Exec(CommandKey cmdKey, CommandData commandData)
		{
			if (cmdKey == CommandKeys.Core.Save)
			{
				return UIServices.Navigator.GetNavigator().SaveSelection();
			}
			if (this.propertyGrid.FilterContainsFocus)
			{
				if (cmdKey == CommandKeys.Core.SelectAll)
				{
					this.propertyGrid.FilterSelectAll();
					return true;
				}
				if (cmdKey == CommandKeys.Core.Copy)
				{
					this.propertyGrid.FilterCopy();
					return true;
				}
				if (cmdKey == CommandKeys.Core.Cut)
				{
					this.propertyGrid.FilterCut();
					return true;
				}
				if (cmdKey == CommandKeys.Core.Paste)
				{
					this.propertyGrid.FilterPaste();
					return true;
				}
				// Undo is consumed even when nothing can be undone, and redo is consumed without
				// action, so neither reaches the base handler while the filter has focus.
				if (cmdKey == CommandKeys.Core.Undo)
				{
					if (this.propertyGrid.FilterCanUndo)
						this.propertyGrid.FilterUndo();
					return true;
				}
				if (cmdKey == CommandKeys.Core.Redo)
				{
					return true;
				}
			}
			return base.Exec(cmdKey, commandData);
		}

		public IEnumerable<Form> Forms { get { return this.propertyGrid.Forms; } }
		public override bool HasExtraInfo { get { return true; } }
		public override void WriteExtraInfo(XmlTextWriter writer)
		{
			// Stored as the bool's string form, "True" or "False", which bool.TryParse reads back
			// in ReadExtraInfo.
			writer.WriteElementString("CategoriesExpanded", this.ultraExpandableGroupBox1.Expanded.ToString());
		}

		public override void ReadExtraInfo(XmlNode extraInfoNode)
		{
			XmlNode catExpanded = extraInfoNode.SelectSingleNode("CategoriesExpanded");
			bool expanded;
			// A missing or unparsable element leaves the tag panel collapsed.
			if (catExpanded != null && bool.TryParse(catExpanded.InnerText, out expanded))
				this.ultraExpandableGroupBox1.Expanded = expanded;
			else
				this.ultraExpandableGroupBox1.Expanded = false;
		}
		
		bool m_ExtraInfoEnabled = true;
		public override bool ExtraInfoEnabled
		{
			get { return m_ExtraInfoEnabled; }
			set
			{
				m_ExtraInfoEnabled = value;
				if (this.Handle != IntPtr.Zero)
					this.ultraExpandableGroupBox1.Visible = m_ExtraInfoEnabled;
			}
		}

		/// <summary>
		/// Applies the stored ExtraInfoEnabled flag to the tag panel once the window has loaded.
		/// </summary>
		private void PropertyInspectorLoad(object sender, EventArgs e)
		{
			this.ultraExpandableGroupBox1.Visible = m_ExtraInfoEnabled;
		}

		protected override void Dispose( bool disposing )
		{
			// Saves description visibility for the next construction; this runs whether or not
			// disposing is true.
			ConfigurationHelper.SetUserSetting("PROPERTY_INSPECTOR", propertyGrid.CommentsVisibility);
			base.Dispose( disposing );
		}

		#endregion

		/// <summary>
		/// Explicit interface member that reports the control's own Visible value.
		/// </summary>
		bool IPropertyInspector.Visible { get { return this.Visible; } }

		private PropertyGridEx propertyGrid;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private UltraExpandableGroupBox ultraExpandableGroupBox1;
		private UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
		private TagCloud tagCloud1;
		private System.Windows.Forms.StatusStrip statusStrip;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel;
	}
}
