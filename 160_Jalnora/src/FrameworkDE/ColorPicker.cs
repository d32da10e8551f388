/*
 * A toolbar color picker tool that offers its selected color as a generic Value and reads its
 * command key from Tag. Clone builds a new picker from the key alone and lets InitializeFrom copy
 * the rest.
 */
using System.Drawing;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Common.Framework.Commands;
using Infragistics.Win.UltraWinToolbars;

namespace Jalnora.FrameworkDE
{
	public partial class ColorPicker : PopupColorPickerTool, IGxTool, IMenuItem
	{
		public ColorPicker(string key)
			: base(key)
		{
		}

		/// <summary>
		/// The command key is kept in Tag, which clones copy.
		/// </summary>
		public ColorPicker(string key, CommandKey cmdKey)
			: base(key)
		{
			Tag = cmdKey;
		}

		public CommandKey CommandKey => (CommandKey)Tag;

		public object Value
		{
			get
			{
				return SelectedColor;
			}
			set
			{
				// Values that are not a Color, including null, are ignored and the selection stays
				// as it was.
				if (value is Color)
				{
					SelectedColor = (Color)value;
				}
			}
		}

		public string Options
		{
			// The setter discards any value it is given.
			set
			{
			}
		}

		protected override ToolBase Clone(bool cloneNewInstance)
		{
			ColorPicker obj = new ColorPicker(Key);
			obj.InitializeFrom(this, cloneNewInstance);
			return obj;
		}

		protected override void InitializeFrom(ToolBase sourceTool, bool cloneNewInstance)
		{
			base.InitializeFrom(sourceTool, cloneNewInstance);
		}
	}
}
