using System.ComponentModel;
using Infragistics.Win.UltraWinToolbars;

namespace Jalnora.Packages.TeamDevClient.UI.Dialogs
{
	partial class ColumnChooser
	{
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ColumnChooser_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ColumnChooser_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ColumnChooser_Toolbars_Dock_Area_Bottom;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ColumnChooser_Toolbars_Dock_Area_Top;

		private UltraToolbarsManager toolbarMenu;
		private IContainer components;
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this._ColumnChooser_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.toolbarMenu = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._ColumnChooser_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._ColumnChooser_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._ColumnChooser_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			((System.ComponentModel.ISupportInitialize)(this.toolbarMenu)).BeginInit();
			this.SuspendLayout();
			// 
			// _ColumnChooser_Toolbars_Dock_Area_Left
			// 
			this._ColumnChooser_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ColumnChooser_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
			this._ColumnChooser_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._ColumnChooser_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ColumnChooser_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
			this._ColumnChooser_Toolbars_Dock_Area_Left.Name = "_ColumnChooser_Toolbars_Dock_Area_Left";
			this._ColumnChooser_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 10);
			this._ColumnChooser_Toolbars_Dock_Area_Left.ToolbarsManager = this.toolbarMenu;
			// 
			// toolbarMenu
			// 
			this.toolbarMenu.DesignerFlags = 1;
			this.toolbarMenu.DockWithinContainer = this;
			this.toolbarMenu.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
			this.toolbarMenu.ShowQuickCustomizeButton = false;
			this.toolbarMenu.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
			this.toolbarMenu.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
			this.toolbarMenu.ToolbarSettings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
			this.toolbarMenu.ToolbarSettings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
			this.toolbarMenu.Visible = false;
			// 
			// _ColumnChooser_Toolbars_Dock_Area_Right
			// 
			this._ColumnChooser_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ColumnChooser_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
			this._ColumnChooser_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._ColumnChooser_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ColumnChooser_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(10, 0);
			this._ColumnChooser_Toolbars_Dock_Area_Right.Name = "_ColumnChooser_Toolbars_Dock_Area_Right";
			this._ColumnChooser_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 10);
			this._ColumnChooser_Toolbars_Dock_Area_Right.ToolbarsManager = this.toolbarMenu;
			// 
			// _ColumnChooser_Toolbars_Dock_Area_Top
			// 
			this._ColumnChooser_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ColumnChooser_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
			this._ColumnChooser_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._ColumnChooser_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ColumnChooser_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._ColumnChooser_Toolbars_Dock_Area_Top.Name = "_ColumnChooser_Toolbars_Dock_Area_Top";
			this._ColumnChooser_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(10, 0);
			this._ColumnChooser_Toolbars_Dock_Area_Top.ToolbarsManager = this.toolbarMenu;
			// 
			// _ColumnChooser_Toolbars_Dock_Area_Bottom
			// 
			this._ColumnChooser_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ColumnChooser_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
			this._ColumnChooser_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._ColumnChooser_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ColumnChooser_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 10);
			this._ColumnChooser_Toolbars_Dock_Area_Bottom.Name = "_ColumnChooser_Toolbars_Dock_Area_Bottom";
			this._ColumnChooser_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(10, 0);
			this._ColumnChooser_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.toolbarMenu;
			// 
			// ColumnChooser
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ClientSize = new System.Drawing.Size(10, 10);
			this.ControlBox = false;
			this.Controls.Add(this._ColumnChooser_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._ColumnChooser_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._ColumnChooser_Toolbars_Dock_Area_Bottom);
			this.Controls.Add(this._ColumnChooser_Toolbars_Dock_Area_Top);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(10, 10);
			this.MinimizeBox = false;
			this.Name = "ColumnChooser";
			this.Opacity = 0D;
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "ColumnChooser";
			this.TransparencyKey = System.Drawing.Color.Transparent;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ColumnChooser_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.toolbarMenu)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
