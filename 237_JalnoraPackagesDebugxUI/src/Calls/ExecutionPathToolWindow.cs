/*
 * Shows the call path of a local debug session stopped at a break as a two-column list of object
 * name and line, and opens the source position of an entry on double-click. The constructor fills
 * the list once, then subscribes to path, line, session-type and session-state events. Each
 * handler returns early unless the session is local and in break state, and moves itself onto the
 * UI thread through UIServices.Environment before touching the list. Row 0 is always the current
 * point: it gets state image 1, and line updates rewrite only its line column.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Debugx.Common;
using Jalnora.FrameworkDE;

namespace Jalnora.Packages.Debugx.UI.Calls
{
	/// <summary>
	/// Id returns this Guid through typeof(...).GUID, so changing the attribute changes the
	/// window's identifier.
	/// </summary>
	[System.Runtime.InteropServices.Guid("12CD70AE-5064-49c8-A8BD-FFFB359EFE1E")]
	public class ExecutionPathToolwindow : AbstractToolWindow
	{
		System.ComponentModel.IContainer components;
		System.Windows.Forms.ListView listView1;
		System.Windows.Forms.ColumnHeader columnHeader1;
		System.Windows.Forms.ColumnHeader columnHeader2;
		System.Windows.Forms.ImageList imageList1;

		public ExecutionPathToolwindow()
		{
			InitializeComponent();

			// The initial fill returns without adding rows unless a local session is already at a
			// break.
			Instance_StackChanged();

			this.listView1.MouseDoubleClick += new MouseEventHandler(listView1_MouseDoubleClick);

			ExecutionPath.Instance.LineNumberChanged += Instance_LineNumberChanged;
			ExecutionPath.Instance.StackChanged += Instance_StackChanged;
			Session.Instance.CurrentSessionTypeChanged += Instance_CurrentSessionTypeChanged;
			Session.Instance.CurrentSesionStateChanged += Instance_CurrentSesionStateChanged;
		}

		public static Guid Id
		{
			get { return typeof(ExecutionPathToolwindow).GUID; }
		}

		public override bool ShowInViewMenu
		{
			get
			{
				return false;
			}
		}

		private void Instance_CurrentSessionTypeChanged(object sender, EventArgs e)
		{
			// Any session type other than Local disables the whole window.
			this.Enabled = (Session.Instance.CurrentSessionType == Session.SessionType.Local);
		}

		private void Instance_CurrentSesionStateChanged(object sender, EventArgs e)
		{
			// Only entering the break state triggers a refill; other states leave the last list on
			// screen.
			if (Session.Instance.SessionState == Session.State.Break)
			{
				Instance_StackChanged();
			}
		}

		void listView1_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			// A double-click with no selection, or with more than one row selected, does nothing.
			if (this.listView1.SelectedItems.Count != 1)
				return;
			// Row 0 keeps its current-point image; picking another row resets every other row to
			// image 0 and marks the picked row with image 2.
			if (this.listView1.SelectedItems[0].Index != 0)
			{
				foreach (ListViewItem item in this.listView1.Items)
				{
					if (item.Index == 0)
						continue;
					item.StateImageIndex = 0;
				}
				this.listView1.SelectedItems[0].StateImageIndex = 2;
			}
			// Tag holds the ExecPoint stored when the row was built.
			GoToSource(this.listView1.SelectedItems[0].Tag as ExecutionPath.ExecPoint);
		}

		private void GoToSource(ExecutionPath.ExecPoint p)
		{
			KBObject obj = UIServices.KB.CurrentModel.Objects.Get(p.Object);
			// An object that the current model cannot resolve is skipped silently.
			if (obj == null)
				return;
			UIServices.Objects.Open(obj, OpenDocumentOptions.CurrentVersionPart(p.Part, p.Position));
		}

		private void Instance_StackChanged()
		{
			if (Session.Instance.CurrentSessionType != Session.SessionType.Local || Session.Instance.SessionState != Session.State.Break)
				return;
			if (UIServices.Environment.InvokeRequired)
			{
				// The call re-enters this method on the UI thread, where the session check runs a
				// second time.
				UIServices.Environment.Invoke(new MethodInvoker(Instance_StackChanged));
				return;
			}
			// The list is cleared and rebuilt in Path order, so the first path entry becomes row
			// 0.
			this.listView1.SuspendLayout();
			this.listView1.Items.Clear();
			bool first = true;
			foreach (ExecutionPath.ExecPoint sze in ExecutionPath.Instance.Path)
			{
				KBObject kBObject = UIServices.KB.CurrentModel.Objects.Get(sze.Object);
				// Rows for objects missing from the model still appear, under this placeholder
				// name.
				string text = "[Unknown]";
				if (kBObject != null)
				{
					text = kBObject.Name;
				}
				ListViewItem item = new ListViewItem();
				item.Text = text;
				item.Tag = sze;
				item.SubItems.Add(sze.Line.ToString());
				if (first)
				{
					item.StateImageIndex = 1;
				}
				else
				{
					item.StateImageIndex = 0;
				}
				this.listView1.Items.Add(item);
				first = false;
			}
			this.listView1.ResumeLayout(true);
		}

		private void Instance_LineNumberChanged(int line)
		{
			if (Session.Instance.CurrentSessionType != Session.SessionType.Local || Session.Instance.SessionState != Session.State.Break)
				return;
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.Invoke(new Instance_LineNumberChangedDelegate(Instance_LineNumberChanged), new object[] { line });
				return;
			}
			// An empty list is ignored; SubItems[1] is the line column added with each row.
			if (this.listView1.Items.Count != 0)
				this.listView1.Items[0].SubItems[1].Text = line.ToString();
		}
		#region IToolWindow Members

		public override Icon Icon
		{
			get { return Jalnora.Packages.Debugx.UI.Resources.Resources.CallStackIcon; }
		}

		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExecutionPathToolwindow));
			this.listView1 = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.SuspendLayout();
			// 
			// listView1
			// 
			this.listView1.AccessibleDescription = null;
			this.listView1.AccessibleName = null;
			resources.ApplyResources(this.listView1, "listView1");
			this.listView1.BackgroundImage = null;
			this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
			this.listView1.Font = null;
			this.listView1.FullRowSelect = true;
			this.listView1.GridLines = true;
			this.listView1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listView1.Name = "listView1";
			this.listView1.StateImageList = this.imageList1;
			this.listView1.UseCompatibleStateImageBehavior = false;
			this.listView1.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader1
			// 
			resources.ApplyResources(this.columnHeader1, "columnHeader1");
			// 
			// columnHeader2
			// 
			resources.ApplyResources(this.columnHeader2, "columnHeader2");
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "blank_16x16.ico");
			this.imageList1.Images.SetKeyName(1, "ExecCurrentPointer.ico");
			this.imageList1.Images.SetKeyName(2, "ExecPointer.ico");
			// 
			// ExecutionPathToolwindow
			// 
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = null;
			this.Controls.Add(this.listView1);
			this.Font = null;
			this.Name = "ExecutionPathToolwindow";
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Lets Invoke forward the line argument when Instance_LineNumberChanged is marshalled.
		/// </summary>
		private delegate void Instance_LineNumberChangedDelegate(int line);

		#endregion
	}
}
