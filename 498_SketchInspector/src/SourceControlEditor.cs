/*
 * Provides a read-only, monospaced rich text box that colours source text by pattern. SetText
 * replaces the content, then runs one regex pass per token class. Each pass selects every match
 * and sets its colour and its bold or regular style. The passes run in a fixed order, and later
 * ones overwrite earlier ones where matches overlap, so a keyword or variable inside a string or
 * comment ends up with the keyword or variable colour. The caller's selection is restored
 * afterwards.
 */
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace SketchInspector
{
	public class SourceControlEditor : RichTextBox
	{
		private readonly Color FONT_COLOR = Color.FromArgb(0, 0, 0);
		private readonly Color MACRO_COLOR = Color.FromArgb(29, 90, 198);
		private readonly Color COMMENT_COLOR = Color.FromArgb(0, 128, 0);
		private readonly Color STRING_COLOR = Color.FromArgb(128, 0, 0);
		private readonly Color VARIABLE_COLOR = Color.FromArgb(128, 128, 0);
		private readonly Color FUNCTION_COLOR = Color.FromArgb(128, 0, 0);
		private readonly Color LOGIC_COMMAND_COLOR = Color.FromArgb(128, 0, 128);
		private readonly Color EVENT_COMMAND_COLOR = Color.FromArgb(128, 0, 128);
		private readonly Color OTHER_COMMAND_COLOR = Color.FromArgb(0, 0, 128);

		private readonly Regex MACRO_REGEX = new Regex(@"(#Events|#End|#Variables|#SDTs|#DataProviders)", RegexOptions.IgnoreCase);
		private readonly Regex SEPARATOR_REGEX = new Regex(@"(\[|\]|{|}|=|\+|\-|\/|\<|\>)");
		/// <summary>
		/// An optional leading ! comes before a quote. The backreference requires the same kind of
		/// quote to close, and the lazy body stops at the first one, e.g. 'a' 'b' gives two
		/// matches.
		/// </summary>
		private readonly Regex STRING_REGEX = new Regex(@"(?:!)?(['""])(.*?)\1");
		private readonly Regex COMMENT_REGEX = new Regex(@"(/\*.*?\*/|//.*?$)");
		/// <summary>
		/// Matches &amp; followed by letters, digits or underscores, e.g. &amp;CustomerId.
		/// </summary>
		private readonly Regex VARIABLE_REGEX = new Regex(@"&[a-z0-9_]+", RegexOptions.IgnoreCase);
		private readonly Regex FUNCTION_REGEX = new Regex(@"(?<=\b)(call|iif|link)(?=\b)", RegexOptions.IgnoreCase);
		private readonly Regex LOGIC_COMMAND_REGEX = new Regex(@"(?<=\b)(or|and|not)(?=\b)", RegexOptions.IgnoreCase);
		private readonly Regex EVENT_COMMAND_REGEX = new Regex(@"(?<=\b)(event|endEvent|sub|endSub)(?=\b)", RegexOptions.IgnoreCase);
		private readonly Regex OTHER_COMMAND_REGEX = new Regex(@"(?<=\b)(for|for each|endFor|in|to|load|return|refresh|if|else|endIf|do while|do|endDo|do case|endCase|case|otherwise|msg)(?=\b)", RegexOptions.IgnoreCase);

		public SourceControlEditor() : base()
		{
			ReadOnly = true;
			BackColor = Color.White;
			BorderStyle = BorderStyle.None;
			Font = new Font(System.Drawing.FontFamily.GenericMonospace, 9, FontStyle.Regular);
		}

		void ApplyFormat(Regex regex, Color color, bool bold)
		{
			foreach (Match match in regex.Matches(Text))
			{
				SelectionStart = match.Index;
				SelectionLength = match.Length;
				SelectionColor = color;
				// Builds a new Font from the current selection font, so only the style changes and
				// the family and size are kept.
				SelectionFont = new Font(SelectionFont, bold ? FontStyle.Bold : FontStyle.Regular);
			}
		}

		public void SetText(string text)
		{
			Clear();
			Text = text;

			// Saved after Text is set and restored at the end, because each ApplyFormat pass moves
			// the selection.
			int selectionStart = SelectionStart;
			int selectionLength = SelectionLength;

			ApplyFormat(MACRO_REGEX, MACRO_COLOR, true);
			ApplyFormat(SEPARATOR_REGEX, FONT_COLOR, true);
			ApplyFormat(STRING_REGEX, STRING_COLOR, false);
			ApplyFormat(COMMENT_REGEX, COMMENT_COLOR, false);
			ApplyFormat(VARIABLE_REGEX, VARIABLE_COLOR, false);
			ApplyFormat(FUNCTION_REGEX, FUNCTION_COLOR, false);
			ApplyFormat(LOGIC_COMMAND_REGEX, LOGIC_COMMAND_COLOR, false);
			ApplyFormat(EVENT_COMMAND_REGEX, EVENT_COMMAND_COLOR, true);
			ApplyFormat(OTHER_COMMAND_REGEX, OTHER_COMMAND_COLOR, true);

			SelectionStart = selectionStart;
			SelectionLength = selectionLength;
		}
	}
}
