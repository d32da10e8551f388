using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Common.Framework.Commands;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;

namespace Jalnora.FrameworkDE
{
	public partial class TextButton : TextBoxTool, IGxTool, IMenuItem
	{
		public CommandKey CommandKey
		{
			get
			{
				// The key is null unless the active form is a TextView, so callers must handle a
				// missing command.
				TextView textView = DocumentManager.ActiveForm as TextView;
				if (textView == null)
				{
					return null;
				}
				return ((IFontProvider)textView).GetFontCommandKey();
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
				Text = value as string;
			}
		}

		public string Options
		{
			set
			{
			}
		}

		/// <summary>
		/// Reports false when there is no editor, because the text box has nothing that can hold
		/// focus.
		/// </summary>
		public bool Focused
		{
			get
			{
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
