/*
 * A partial FontList toolbar tool that supplies a font list editor. When a selection in that
 * editor is confirmed, the tool runs its font command against the active document. The rest of the
 * class exposes a generic Value and an Options setter, and Clone builds a new FontList from the
 * key before InitializeFrom copies the rest.
 */
using System;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.FontChooser;
using Jalnora.Common.Framework.Commands;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;

namespace Jalnora.FrameworkDE
{
	public partial class FontList : FontListTool, IGxTool, IMenuItem
	{
		protected override ToolBase Clone(bool cloneNewInstance)
		{
			FontList obj = new FontList(Key);
			obj.InitializeFrom(this, cloneNewInstance);
			return obj;
		}

		protected override EmbeddableEditorBase Editor
		{
			get
			{
				// Each read of Editor creates and subscribes a new editor, so every editor it
				// returns raises OnSelectionConfirmed.
				FontListEditor obj = new FontListEditor();
				obj.SelectionConfirmed += OnSelectionConfirmed;
				return obj;
			}
		}

		private void OnSelectionConfirmed(object sender, EventArgs e)
		{
			Command command = DocumentManager.ActiveDocument as Command;
			// The command runs only when the active document is a Command; in any other case
			// confirming a font does nothing. The form holding the toolbars' dock container is
			// passed along with it.
			if (command != null)
			{
				DocumentManager.ExecuteCommand(CommandKey, command, ToolbarsManager.DockWithinContainer.FindForm());
			}
		}

		public CommandKey CommandKey => this.GetFontCommandKey();

		public object Value
		{
			get
			{
				return base.Value;
			}
			set
			{
				base.Value = value;
			}
		}

		public string Options
		{
			set
			{
			}
		}
	}
}
