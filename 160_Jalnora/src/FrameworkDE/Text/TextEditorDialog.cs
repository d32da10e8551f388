/*
 * Shows a text editor control as a modal form and remembers the form's size and position
 * separately for each editor type. The constructor docks the editor to fill the form, takes its
 * accept and cancel buttons and listens for its Closed event. OnShown focuses the editor, restores
 * the saved bounds and re-centres the form on the main window's screen if it lies on no screen.
 * When the editor closes, the form copies its result, detaches it, stores the bounds and closes.
 * Commands are forwarded to the editor.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.GDI;

namespace Jalnora.FrameworkDE.Text
{
	public class TextEditorDialog<TBaseEditorControl> : Form, ICommandTarget
		where TBaseEditorControl : BaseTextEditorControl
	{
		private readonly TBaseEditorControl m_EditorControl;
		private IContainer components = null;

		public TextEditorDialog(TBaseEditorControl editor)
		{
			InitializeComponent();

			this.m_EditorControl = editor;

			// Put the editor in the middle of the client area.
			this.Controls.Add(this.m_EditorControl);
			this.m_EditorControl.Dock = DockStyle.Fill;

			// The form closes itself only through this handler.
			this.m_EditorControl.Closed += EditorControl_Closed;

			// Setup the accept and cancel buttons
			this.AcceptButton = this.m_EditorControl.AcceptButton;
			this.CancelButton = this.m_EditorControl.CancelButton;
		}

		protected override void OnShown(System.EventArgs e)
		{
			m_EditorControl.FocusControl();

			int w, h;
			string s;
			// Width and height are applied only if both settings exist and parse; the key "With"
			// must match the one written on close.
			if (
				ConfigurationHelper.TryGetUserSetting(SectionName, "With", out s) && int.TryParse(s, out w) &&
				ConfigurationHelper.TryGetUserSetting(SectionName, "Height", out s) && int.TryParse(s, out h))
			{
				this.Width = w;
				this.Height = h;
			}

			int x, y;

			if (
				ConfigurationHelper.TryGetUserSetting(SectionName, "X", out s) && int.TryParse(s, out x) &&
				ConfigurationHelper.TryGetUserSetting(SectionName, "Y", out s) && int.TryParse(s, out y))
			{
				this.Location = new System.Drawing.Point(x, y);
			}

			// Catches saved positions that are now off every screen; for example, a 1920x1040
			// working area at 0,0 and an 800x600 form gives a location of (560, 220), after first
			// shrinking the form to fit the area.
			if (!Screen.AllScreens.Any(scr => scr.Bounds.IntersectsWith(this.Bounds)))
			{
				Screen mainScreen = Screen.FromHandle(UIServices.Environment.MainWindow.Handle);
				if (this.Width > mainScreen.WorkingArea.Width)
				{
					this.Width = mainScreen.WorkingArea.Width;
				}
				if (this.Height > mainScreen.WorkingArea.Height)
				{
					this.Height = mainScreen.WorkingArea.Height;
				}
                this.Location = new System.Drawing.Point(mainScreen.WorkingArea.X + (mainScreen.WorkingArea.Width - this.Width) / 2, mainScreen.WorkingArea.Y + (mainScreen.WorkingArea.Height - this.Height) / 2);				
			}
		}

		/// <summary>
		/// The editor's concrete type name, so each editor type keeps its own saved bounds.
		/// </summary>
		private string SectionName
		{
			get
			{
				return this.m_EditorControl.GetType().FullName;
			}
		}

		private void EditorControl_Closed(object sender, System.EventArgs e)
		{
			// Copied before Close so the caller of ShowDialog gets the editor's result.
			this.DialogResult = this.m_EditorControl.DialogResult;

			// Removing the editor keeps the form's disposal from disposing it as a child control.
			this.Controls.Remove(this.m_EditorControl);
			this.m_EditorControl.Closed -= EditorControl_Closed;
			ConfigurationHelper.SetUserSetting(SectionName, "X", this.Location.X.ToString());
			ConfigurationHelper.SetUserSetting(SectionName, "Y", this.Location.Y.ToString());
			ConfigurationHelper.SetUserSetting(SectionName, "With", this.Width.ToString());
			ConfigurationHelper.SetUserSetting(SectionName, "Height", this.Height.ToString());

			this.Close();
		}

		#region ICommandTarget Members

		/// <summary>
		/// The form adds no commands of its own; both calls go straight to the editor.
		/// </summary>
		public bool Exec(CommandKey cmdKey, CommandData cmdData)
		{
			return m_EditorControl.Exec(cmdKey, cmdData);
		}

		public bool QueryState(CommandKey cmdKey, CommandData cmdData, ref CommandStatus status)
		{
			return m_EditorControl.QueryState(cmdKey, cmdData, ref status);
		}

		#endregion ICommandTarget Members

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// TextEditorDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(442, 266);
			this.ControlBox = false;
			this.Name = "TextEditorDialog";
			this.Text = "TextEditorDialog";
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		}
		#endregion Windows Form Designer generated code
	}
}
