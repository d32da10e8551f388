using System;
using System.Windows.Forms;
using Jalnora.Architecture.UI.Framework;
using Jalnora.Common.Framework.Commands;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;

namespace Jalnora.FrameworkDE
{
	/// <summary>
	/// Base for popup menus whose clones must keep their concrete subclass type.
	/// </summary>
	public abstract class BaseMenuListAppearancePopup : PopupMenuTool
	{
		protected override void InitializeFrom(ToolBase sourceTool, bool cloneNewInstance)
		{
			base.InitializeFrom(sourceTool, cloneNewInstance);
		}

		protected sealed override ToolBase Clone(bool cloneNewInstance)
		{
			// Creates an instance of the runtime type through its constructor that takes a key, so
			// every subclass must declare a public constructor taking a key.
			BaseMenuListAppearancePopup obj = (BaseMenuListAppearancePopup)Activator.CreateInstance(GetType(), Key);
			obj.InitializeFrom(this, cloneNewInstance);
			return obj;
		}

		private ToolsCollection GetTools()
		{
			return Tools;
		}
	}
}
