/*
 * A WinForms user control that implements IOutputTarget by writing progress and diagnostic
 * messages into a docked rich text box. Section starts and ends, warnings and errors become
 * colored lines, while plain text and lines are appended uncolored. Every write and clear is
 * marshalled onto the UI thread with Invoke. It then pumps pending messages with
 * Application.DoEvents, so new text appears even while long work runs on the UI thread.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.GXquery.Converter.Controls
{
	public partial class Output : UserControl, IOutputTarget
	{
		public Output()
		{
			InitializeComponent();
		}

		public void StartSection(string sectionName)
		{
			_AddColoredLine(string.Format(Messages.StartSection, sectionName), _NAVY);
		}

		/// <summary>
		/// The sectionId and reuseSection overloads ignore those arguments and log only the section
		/// name.
		/// </summary>
		public void StartSection(string sectionId, string sectionName)
		{
			StartSection(sectionName);
		}

		public void StartSection(string sectionName, bool reuseSection)
		{
			StartSection(sectionName);
		}
		public void StartSection(string sectionId, string sectionName, bool reuseSection)
		{
			StartSection(sectionName);
		}

		public void EndSection(string sectionName, bool success)
		{
			_AddColoredLine(string.Format(Messages.EndSection, sectionName), success ? _GREEN : _RED);
		}

		public void EndSection(string sectionId, string sectionName, bool success)
		{
			EndSection(sectionName, success);
		}

		public void Clear()
		{
			_ClearText();
		}

		/// <summary>
		/// Info messages print only their Text; levels not listed fall back to the message's
		/// ToString.
		/// </summary>
		public void Add(OutputError value)
		{
			switch (value.Level)
			{
				case MessageLevel.Error:
					AddErrorLine(value.Text);
					break;
				case MessageLevel.Warning:
					AddWarningLine(value.Text);
					break;
				case MessageLevel.Info:
					AddLine(value.Text);
					break;
				default:
					AddLine(value.ToString());
					break;
			}
		}

		public void AddText(string value)
		{
			_AddText(value);
		}

		public void AddLine(string value)
		{
			_AddLine(value);
		}

		public void AddWarningLine(string value)
		{
			_AddColoredLine(value, _BLUE);
		}

		public void AddErrorLine(string value)
		{
			_AddColoredLine(value, _MAROON);
		}

		/// <summary>
		/// Both branches map Error and Warning the same way; when textOnly is false, OutputError
		/// items go through Add instead, so an Info item prints its Text rather than ToString.
		/// </summary>
		public void AddAll(IOutputMessages output, bool textOnly)
		{
			foreach (BaseMessage m in output)
			{
				if (!textOnly)
				{
					if (m is OutputError)
						Add((OutputError)m);
					else
					{
						switch (m.Level)
						{
							case MessageLevel.Error:
								AddErrorLine(m.ToString());
								break;
							case MessageLevel.Warning:
								AddWarningLine(m.ToString());
								break;
							default:
								AddLine(m.ToString());
								break;
						}
					}
				}
				else
				{
					switch (m.Level)
					{
						case MessageLevel.Error:
							AddErrorLine(m.ToString());
							break;
						case MessageLevel.Warning:
							AddWarningLine(m.ToString());
							break;
						default:
							AddLine(m.ToString());
							break;
					}
				}
			}
		}

		delegate void _AddTextDelegate(string text);
		private void _AddText(string text)
		{
			if (InvokeRequired)
				Invoke(new _AddTextDelegate(_AddText), text);
			else
			{
				richTextBox1.AppendText(text);
				// Leaving the caret at the end is what lets _AddColoredLine measure the appended
				// span through SelectionStart.
				richTextBox1.SelectionStart = richTextBox1.Text.Length;
				richTextBox1.ScrollToCaret();

				Application.DoEvents();
			}
		}
		private void _AddLine(string text)
		{
			_AddText(text + Environment.NewLine);
		}
		private void _ClearText()
		{
			if (InvokeRequired)
				Invoke(new MethodInvoker(_ClearText));
			else
			{
				richTextBox1.Text = "";

				Application.DoEvents();
			}
		}

		delegate void _AddColoredLineDelegate(string text, Color color);
		private void _AddColoredLine(string text, Color color)
		{
			if (InvokeRequired)
				Invoke(new _AddColoredLineDelegate(_AddColoredLine), text, color);
			else
			{
				// Recoloring reads the caret before and after appending, e.g. caret at 10 and 5
				// characters appended selects 10 to 15.
				int crtPos = richTextBox1.SelectionStart;
				_AddLine(text);
				int newPos = richTextBox1.SelectionStart;
				richTextBox1.Select(crtPos, newPos - crtPos);
				richTextBox1.SelectionColor = color;

				Application.DoEvents();
			}
		}

		/// <summary>
		/// The explicit interface member forwards to the control's own Show.
		/// </summary>
		void IOutputTarget.Show()
		{
			Show();
		}

		Color _NAVY = Color.FromArgb(0, 0, 128);
		Color _GREEN = Color.FromArgb(0, 128, 0);
		Color _RED = Color.FromArgb(0xFF, 0, 0);
		Color _BLUE = Color.FromArgb(0, 0, 0xFF);
		Color _MAROON = Color.FromArgb(0x80, 0, 0);
	}
}
