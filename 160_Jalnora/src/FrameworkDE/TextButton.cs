/*
 * A text box toolbar tool whose Value is its text. Its command key is not taken from the Tag set
 * at construction but from the font provider of the active MDI child window. Focused reports
 * whether its editor has focus. Clone creates a TextButton from the key and lets InitializeFrom
 * copy the rest.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Common.Framework.Commands;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;

namespace Jalnora.FrameworkDE
{
	public partial class TextButton : TextBoxTool, IGxTool, IMenuItem
	{
		public TextButton(string key)
			: base(key)
		{
		}

		/// <summary>
		/// The command key is kept in Tag, which clones copy.
		/// </summary>
		public TextButton(string key, CommandKey cmdKey)
			: base(key)
		{
			Tag = cmdKey;
		}

		public CommandKey CommandKey
		{
			get
			{
				// The key is empty unless the active document window provides fonts, so callers
				// must handle a missing command.
				IFontProvider textView = Form.ActiveForm?.ActiveMdiChild as IFontProvider;
				if (textView == null)
				{
					return default(CommandKey);
				}
				return textView.GetFontCommandKey();
			}
		}

		public object Value
		{
			get
			{
				return Text;
			}
			set
			{
				// A value that is not a string, or null, sets the text to null.
				Text = value as string;
			}
		}

		public string Options
		{
			set
			{
			}
		}

		public bool Focused
		{
			get
			{
				// With no editor, Focused reports false.
				EmbeddableEditorBase editor = Editor;
				if (editor != null)
				{
					return editor.Focused;
				}
				return false;
			}
		}

		protected override ToolBase Clone(bool cloneNewInstance)
		{
			TextButton obj = new TextButton(Key);
			obj.InitializeFrom(this, cloneNewInstance);
			return obj;
		}

		protected override void InitializeFrom(ToolBase sourceTool, bool cloneNewInstance)
		{
			base.InitializeFrom(sourceTool, cloneNewInstance);
		}
	}
}
