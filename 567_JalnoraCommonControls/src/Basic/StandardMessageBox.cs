using System;
using System.Windows.Forms;

namespace Jalnora.Common.Controls.Basic
{
	/// <summary>
	/// The product's message boxes.
	/// </summary>
	public static class StandardMessageBox
	{
		/// <summary>
		/// Shows an exception to the user as an error, with its details.
		/// </summary>
		public static DialogResult Handle(Exception exception)
		{
			return MessageBox.Show(ExceptionInformationHelper.GetInformation(exception, ExceptionInformationHelper.InformationType.Message), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		public static string DefaultCaptionError
		{
			get { return Application.ProductName; }
		}

		public static string DefaultCaptionWarning
		{
			get { return Application.ProductName; }
		}

		public static void Error(string message)
		{
			Error(message, DefaultCaptionError);
		}

		public static void Error(string message, string caption)
		{
			Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		public static void Error(Exception exception)
		{
			Handle(exception);
		}

		/// <summary>
		/// Shows the message as an error, followed by the exception's message when there is one.
		/// </summary>
		public static void Error(string message, Exception exception)
		{
			if (exception != null)
				message += Environment.NewLine + Environment.NewLine + ExceptionInformationHelper.GetInformation(exception, ExceptionInformationHelper.InformationType.Message);
			Error(message);
		}

		public static void Warning(string message)
		{
			Show(message, DefaultCaptionWarning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		/// <summary>
		/// A warning with OK and Cancel; true when OK is pressed (388's NewKBFromServer).
		/// </summary>
		public static bool WarningOkCancel(string message)
		{
			return Show(message, DefaultCaptionWarning, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK;
		}

		public static void Information(string message)
		{
			Information(message, Application.ProductName);
		}

		public static void Information(string message, string caption)
		{
			Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		public static bool Confirm(string message)
		{
			return Show(message, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
		}

		public static bool Confirm(string message, string caption)
		{
			return Show(message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
		}

		public static DialogResult YesNoCancel(string message)
		{
			return YesNoCancel(message, Application.ProductName);
		}

		public static DialogResult YesNoCancel(string message, string caption)
		{
			return Show(message, caption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
		}

		public static DialogResult Show(string message, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
		{
			return MessageBox.Show(message, caption, buttons, icon);
		}

		public static DialogResult Show(string message, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton, MessageBoxOptions options)
		{
			return MessageBox.Show(message, caption, buttons, icon, defaultButton, options);
		}

		/// <summary>
		/// Shows the message with a check box under it (e.g. "do not warn again") and tells whether it was checked.
		/// </summary>
		public static DialogResult Show(string message, string caption, string checkText, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton, MessageBoxOptions options, out bool isChecked)
		{
			using (Form form = new Form())
			{
				form.Text = caption;
				form.FormBorderStyle = FormBorderStyle.FixedDialog;
				form.StartPosition = FormStartPosition.CenterParent;
				form.MinimizeBox = form.MaximizeBox = form.ShowInTaskbar = false;
				form.AutoSize = true;
				form.AutoSizeMode = AutoSizeMode.GrowAndShrink;
				FlowLayoutPanel panel = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, Padding = new Padding(10) };
				panel.Controls.Add(new Label { Text = message, AutoSize = true, MaximumSize = new System.Drawing.Size(400, 0) });
				CheckBox check = new CheckBox { Text = checkText, AutoSize = true };
				panel.Controls.Add(check);
				FlowLayoutPanel buttonPanel = new FlowLayoutPanel { AutoSize = true };
				DialogResult[] results = buttons == MessageBoxButtons.YesNo ? new[] { DialogResult.Yes, DialogResult.No }
					: buttons == MessageBoxButtons.YesNoCancel ? new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel }
					: buttons == MessageBoxButtons.OKCancel ? new[] { DialogResult.OK, DialogResult.Cancel }
					: new[] { DialogResult.OK };
				foreach (DialogResult result in results)
					buttonPanel.Controls.Add(new Button { Text = result.ToString(), DialogResult = result });
				int defaultIndex = Math.Min(results.Length - 1, (int)defaultButton / (int)MessageBoxDefaultButton.Button2);
				form.AcceptButton = (Button)buttonPanel.Controls[defaultIndex];
				form.ActiveControl = (Button)buttonPanel.Controls[defaultIndex];
				panel.Controls.Add(buttonPanel);
				form.Controls.Add(panel);
				DialogResult shown = form.ShowDialog();
				isChecked = check.Checked;
				return shown;
			}
		}

		/// <summary>
		/// Shows the message with buttons of the given texts and returns the index of the one pressed
		/// (-1 when the box is closed without one). Written from its caller (382's ModulesManager).
		/// </summary>
		public static int Show(string message, string caption, string[] buttons, MessageBoxIcon icon, int defaultButton, MessageBoxOptions options)
		{
			bool isChecked;
			return Show(message, caption, null, buttons, icon, defaultButton, options, out isChecked);
		}

		/// <summary>
		/// The same with a check box of the given text under the message (none when it is null), telling
		/// whether it was checked (388's NewKBFromServer).
		/// </summary>
		public static int Show(string message, string caption, string checkText, string[] buttons, MessageBoxIcon icon, int defaultButton, MessageBoxOptions options, out bool isChecked)
		{
			using (Form form = new Form())
			{
				form.Text = caption;
				form.FormBorderStyle = FormBorderStyle.FixedDialog;
				form.StartPosition = FormStartPosition.CenterParent;
				form.MinimizeBox = form.MaximizeBox = form.ShowInTaskbar = false;
				form.AutoSize = true;
				form.AutoSizeMode = AutoSizeMode.GrowAndShrink;
				FlowLayoutPanel panel = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, Padding = new Padding(10) };
				panel.Controls.Add(new Label { Text = message, AutoSize = true, MaximumSize = new System.Drawing.Size(400, 0) });
				CheckBox check = checkText == null ? null : new CheckBox { Text = checkText, AutoSize = true };
				if (check != null)
					panel.Controls.Add(check);
				FlowLayoutPanel buttonPanel = new FlowLayoutPanel { AutoSize = true };
				int pressed = -1;
				for (int i = 0; i < buttons.Length; i++)
				{
					int index = i;
					Button button = new Button { Text = buttons[i], AutoSize = true };
					button.Click += (sender, e) => { pressed = index; form.Close(); };
					buttonPanel.Controls.Add(button);
				}
				if (defaultButton >= 0 && defaultButton < buttons.Length)
				{
					form.AcceptButton = (Button)buttonPanel.Controls[defaultButton];
					form.ActiveControl = (Button)buttonPanel.Controls[defaultButton];
				}
				panel.Controls.Add(buttonPanel);
				form.Controls.Add(panel);
				form.ShowDialog();
				isChecked = check != null && check.Checked;
				return pressed;
			}
		}
	}
}
