/*
 * A toggle toolbar button whose generic Value is its Checked state. Its command key is read from
 * Tag, and clones are built from the key before InitializeFrom copies the rest.
 */
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Common.Framework.Commands;
using Infragistics.Win.UltraWinToolbars;

namespace Jalnora.FrameworkDE
{
	public partial class StateButton : StateButtonTool, IGxTool, IMenuItem
	{
		public StateButton(string key)
			: base(key)
		{
		}

		/// <summary>
		/// The command key is kept in Tag, which clones copy.
		/// </summary>
		public StateButton(string key, CommandKey cmdKey)
			: base(key)
		{
			Tag = cmdKey;
		}

		public CommandKey CommandKey => (CommandKey)Tag;

		public object Value
		{
			get
			{
				return Checked;
			}
			set
			{
				// Values that are not a bool, including null, are ignored.
				if (!(value is bool flag))
				{
					return;
				}
				// Checked is written only when it differs, so setting the current state again
				// leaves it untouched.
				if (Checked != flag)
				{
					Checked = flag;
				}
			}
		}

		public string Options
		{
			set
			{
			}
		}

		protected override ToolBase Clone(bool cloneNewInstance)
		{
			StateButton obj = new StateButton(Key);
			obj.InitializeFrom(this, cloneNewInstance);
			return obj;
		}

		protected override void InitializeFrom(ToolBase sourceTool, bool cloneNewInstance)
		{
			base.InitializeFrom(sourceTool, cloneNewInstance);
		}
	}
}
