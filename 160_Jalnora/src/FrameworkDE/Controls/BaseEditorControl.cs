using System;
using System.ComponentModel;
using System.Windows.Forms;
using Jalnora.Common.Framework.Commands;

namespace Jalnora.FrameworkDE.Controls
{
	/// <summary>
	/// A control that edits one property value, shown in a dialog (TextEditorDialog): the derived
	/// control shows the value in its editor, OK writes it back through the property's type
	/// converter and closes, and Cancel closes leaving the value as it came. Commands go to the
	/// editor.
	/// </summary>
	public abstract class BaseEditorControl : UserControl, ICommandTarget
	{
		private readonly Panel m_EditorPanel;
		private readonly Button m_OkButton;
		private readonly Button m_CancelButton;

		protected BaseEditorControl()
		{
			m_OkButton = new Button();
			m_OkButton.Text = "OK";
			m_OkButton.Click += OkButton_Click;
			m_CancelButton = new Button();
			m_CancelButton.Text = "Cancel";
			m_CancelButton.Click += CancelButton_Click;

			FlowLayoutPanel buttons = new FlowLayoutPanel();
			buttons.Dock = DockStyle.Bottom;
			buttons.FlowDirection = FlowDirection.RightToLeft;
			buttons.AutoSize = true;
			buttons.Controls.Add(m_CancelButton);
			buttons.Controls.Add(m_OkButton);

			m_EditorPanel = new Panel();
			m_EditorPanel.Dock = DockStyle.Fill;

			Controls.Add(m_EditorPanel);
			Controls.Add(buttons);
		}

		/// <summary>
		/// Raised when OK has written the value back, or on Cancel; DialogResult then tells which.
		/// </summary>
		public event EventHandler Closed;

		public DialogResult DialogResult { get; private set; }

		public IButtonControl AcceptButton
		{
			get { return m_OkButton; }
		}

		public IButtonControl CancelButton
		{
			get { return m_CancelButton; }
		}

		/// <summary>
		/// The value being edited: the one given to Initialize until OK writes the edited one.
		/// </summary>
		public object Value
		{
			get { return Content; }
		}

		protected ITypeDescriptorContext Context { get; private set; }

		protected TypeConverter Converter { get; private set; }

		protected object Content { get; set; }

		protected string ConfigurationName { get; private set; }

		/// <summary>
		/// Set once errors of the value were written to the output pane.
		/// </summary>
		protected bool OutputUsed { get; set; }

		protected abstract ICommandTarget Editor { get; }

		public abstract void FocusControl();

		/// <summary>
		/// Shows the Content in the editor.
		/// </summary>
		protected abstract void ValueToControl();

		/// <summary>
		/// Writes the editor's text to Content; false when it is not a valid value.
		/// </summary>
		protected abstract bool ControlToValue();

		protected virtual void Initialize(ITypeDescriptorContext context, TypeConverter converter, object value, string configName)
		{
			Context = context;
			Converter = converter;
			Content = value;
			ConfigurationName = configName;
			ValueToControl();
		}

		/// <summary>
		/// Puts the editor above the OK and Cancel buttons, filling the rest of the control.
		/// </summary>
		protected void AddEditor(Control editor)
		{
			editor.Dock = DockStyle.Fill;
			m_EditorPanel.Controls.Add(editor);
		}

		private void OkButton_Click(object sender, EventArgs e)
		{
			// An invalid value keeps the control open so it can be corrected.
			if (ControlToValue())
			{
				Close(DialogResult.OK);
			}
		}

		private void CancelButton_Click(object sender, EventArgs e)
		{
			Close(DialogResult.Cancel);
		}

		private void Close(DialogResult result)
		{
			DialogResult = result;
			if (Closed != null)
			{
				Closed(this, EventArgs.Empty);
			}
		}

		#region ICommandTarget Members

		public bool Exec(CommandKey cmdKey, CommandData cmdData)
		{
			return Editor != null && Editor.Exec(cmdKey, cmdData);
		}

		public bool QueryState(CommandKey cmdKey, CommandData cmdData, ref CommandStatus status)
		{
			return Editor != null && Editor.QueryState(cmdKey, cmdData, ref status);
		}

		#endregion
	}
}
