/*
 * Abstract editor control hosting a StandaloneTextEditor that moves text between the editor and
 * the edited value through the base class's Converter in the invariant culture. Subclasses pick a
 * ParserType; for the rule and condition types, ControlToValue first appends a closing semicolon
 * with BaseTextEditorControlUpgrade.AddEndSemicolon. A ValidationException during conversion is
 * shown in a message box and written to the output service, and Content is left as it was.
 */
using System;
using Jalnora.FrameworkDE;
using Jalnora.Architecture.Common.Objects;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Architecture.UI.Framework;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Controls.Basic;
using Jalnora.Common.Diagnostics;
using System.Globalization;
using System.Drawing.Design;
using System.Security.Permissions;
using Jalnora.FrameworkDE.Controls;
using System.Text.RegularExpressions;

namespace Jalnora.FrameworkDE.Text
{
	public abstract class BaseTextEditorControl : BaseEditorControl
	{
		private const int WM_KEYDOWN = 0x100;

		private StandaloneTextEditor m_Editor;

		protected abstract ParserType ParserType { get; }

		public BaseTextEditorControl()
		{
		}

		/// <summary>
		/// The editor is built and added before base.Initialize runs; ConfigName is copied from
		/// ConfigurationName only afterwards.
		/// </summary>
		protected override void Initialize(ITypeDescriptorContext context, TypeConverter converter, object value, string configName)
		{
			SuspendLayout();
			m_Editor = new StandaloneTextEditor();
			m_Editor.AutoScroll = true;
			m_Editor.LanguageInfo = null;
			m_Editor.Modified = false;
			m_Editor.Name = "StandaloneTextEditor";
			m_Editor.OutliningButtonVisible = true;
			m_Editor.SmartIndentButtonVisible = true;
			AddEditor(m_Editor);
			ResumeLayout();
			base.Initialize(context, converter, value, configName);
			m_Editor.ConfigName = ConfigurationName;
		}

		protected StandaloneTextEditor TextEditor
		{
			get { return m_Editor; }
		}

		public override void FocusControl()
		{
			if (m_Editor != null)
			{
				m_Editor.Focus();
			}
		}

		/// <summary>
		/// True for the five rule and condition parser types, which get a semicolon appended; every
		/// other type gives false.
		/// </summary>
		protected bool NeedsSemicolon
		{
			get
			{
				switch (ParserType)
				{
					case ParserType.Rules:
					case ParserType.Conditions:
					case ParserType.ProcedureConditions:
					case ParserType.DataSelectorConditions:
					case ParserType.DataSelectorParameters:
						return true;
				}
				return false;
			}
		}

		protected override ICommandTarget Editor
		{
			get { return m_Editor; }
		}

		protected override void ValueToControl()
		{
			m_Editor.Source = (string)Converter.ConvertTo(Context, CultureInfo.InvariantCulture, Content, typeof(string));
		}

		protected override bool ControlToValue()
		{
			try
			{
				// The semicolon version is written back to the editor only after conversion
				// succeeds, so a failed conversion leaves the editor text as typed.
				string source = NeedsSemicolon ? BaseTextEditorControlUpgrade.AddEndSemicolon(m_Editor.Source) : m_Editor.Source;
				Content = Converter.ConvertFrom(Context, CultureInfo.InvariantCulture, source);
				m_Editor.Source = source;
				return true;
			}
			catch (ValidationException ex)
			{
				// On failure the output pane is cleared and refilled from the exception,
				// OutputUsed is set, and false tells the caller the value was not stored.
				StandardMessageBox.Show(ex.FullMessage, StandardMessageBox.DefaultCaptionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
				IOutputService output = CommonServices.Output;
				output.Clear();
				output.AddAll(ex.Output, false);
				OutputUsed = true;
				return false;
			}
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Escape on key-down closes open IntelliPrompt popups and is consumed; other keys get
			// normal processing.
			if (msg.Msg == WM_KEYDOWN && keyData == Keys.Escape && TextEditor != null && TextEditor.HasIntelliPromptVisible)
			{
				TextEditor.HideAllIntelliPrompt();
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}
	}


	internal static class BaseTextEditorControlUpgrade
	{
		/// <summary>
		/// Inserts ';' after the last code, skipping trailing comments and whitespace, unless that
		/// code already ends with one. For "a = 1 // x" the line comment is trailing, so checkPos
		/// moves to 6, the text before it trims to "a = 1", and the result is "a = 1; // x".
		/// </summary>
		public static string AddEndSemicolon(string data)
		{
			// Match strings and comments, and continue until reach letter not a string/comment.
			Regex regex = new Regex(@"(?:/\*.*?\*/)|(?://.*?(?=\r\n|$))|(?:""[^\r\n]*?"")|(?:'[^\r\n]*?')", RegexOptions.Singleline);

			int dataPos = -1;         // Position of cursor to insert ';', -1: stop and don't add.
			int checkPos = data.Length;
			// Matches are walked from the end of the text backwards; checkPos marks the end of the
			// part not yet examined.
			var matches = regex.Matches(data).Cast<Match>().Reverse();
			foreach (Match match in matches)
			{
				bool isComment = (match.Value[0] == '/');
				string afterMatch = data.Substring(match.Index + match.Length, checkPos - (match.Index + match.Length)).TrimEnd();
				// A comment with only whitespace after it is trailing, so the search continues
				// before it.
				if (isComment && (afterMatch.Length == 0))
				{
					checkPos = match.Index;
				}
				else
				{
					// Any other match ends the search, whether a string or a comment followed by
					// code; the semicolon goes right after the trimmed code unless that code
					// already ends with ';'.
					if (!afterMatch.EndsWith(";"))
					{
						dataPos = match.Index + match.Length + afterMatch.Length;
					}
					checkPos = 0;   // Stop checking.
					break;
				}
			}

			// Reached when no match stopped the loop; the text before checkPos is checked
			// directly.
			if (checkPos > 0)
			{
				string s = data.Substring(0, checkPos).TrimEnd();
				if (!s.EndsWith(";"))
				{
					dataPos = s.Length;
				}
			}

			// Position 0 means there is no code, as with all-whitespace input, so nothing is
			// inserted; empty input never sets a position.
			if (dataPos > 0)
			{
				return data.Insert(dataPos, ";");
			}
			return data;
		}
	}
}
