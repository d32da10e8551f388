/*
 * A toolbar button that acts as a menu item. It exposes its caption, enabled state, small image
 * and group start through the Infragistics shared and instance properties, and it reads its
 * command key from Tag. It also carries a command target that clones keep, because InitializeFrom
 * copies that target after the base state.
 */
using System.Drawing;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Common.Framework.Commands;
using Infragistics.Win.UltraWinToolbars;

namespace Jalnora.FrameworkDE
{
	public partial class MenuButton : ButtonTool, IMenuItem, IMenuListItem
	{
		public MenuButton(string key)
			: base(key)
		{
		}

		/// <summary>
		/// The command key is kept in Tag, which clones copy.
		/// </summary>
		public MenuButton(string key, CommandKey cmdKey)
			: base(key)
		{
			Tag = cmdKey;
		}

		public CommandKey CommandKey => (CommandKey)Tag;

		public string Text => SharedProps.Caption;

		public bool Enabled
		{
			get
			{
				// Reads the resolved enabled state, while the setter writes SharedProps.Enabled,
				// so a value just set can read back differently.
				return EnabledResolved;
			}
			set
			{
				SharedProps.Enabled = value;
			}
		}

		/// <summary>
		/// Yields null when no image is set or when the stored image is not an Image, such as an
		/// Icon.
		/// </summary>
		public Image Image => SharedProps.AppearancesSmall.Appearance.Image as Image;

		/// <summary>
		/// Reports false, rather than throwing, when InstanceProps is null.
		/// </summary>
		public bool IsFirstInGroup => InstanceProps != null && InstanceProps.IsFirstInGroup;

		public ICommandTarget CurrentTarget
		{
			get;
			set;
		}

		/// <summary>
		/// Exposes the base click handling as a public call.
		/// </summary>
		public void OnClick()
		{
			base.OnClick();
		}

		protected override ToolBase Clone(bool cloneNewInstance)
		{
			MenuButton obj = new MenuButton(Key);
			obj.InitializeFrom(this, cloneNewInstance);
			return obj;
		}

		protected override void InitializeFrom(ToolBase sourceTool, bool cloneNewInstance)
		{
			// The cast is taken first; if the source is not a MenuButton, only the base state is
			// copied.
			MenuButton menuButton = sourceTool as MenuButton;
			base.InitializeFrom(sourceTool, cloneNewInstance);
			if (menuButton != null)
			{
				// The target reference is shared with the source, not duplicated.
				CurrentTarget = menuButton.CurrentTarget;
			}
		}
	}
}
