/*
 * An abstract popup menu tool that keeps a BaseMenuListAppearance tied to its own Tools collection
 * and applies an optional items appearance when it is built. Cloning is split in two steps: the
 * sealed Clone(bool) asks the subclass for a fresh instance through Clone(), then copies this
 * tool's state into it with InitializeFrom.
 */
using System;
using System.Windows.Forms;
using Jalnora.Architecture.UI.Framework;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Common.Framework.Commands;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;

namespace Jalnora.FrameworkDE
{
	public abstract class BaseMenuListAppearancePopup : PopupMenuTool
	{
		protected BaseMenuListAppearance m_App;

		protected BaseMenuListAppearancePopup(string key, IAppearance appearance)
			: base(key)
		{
			// The appearance gets the GetTools delegate rather than a collection, and that
			// delegate returns Tools as it is when called.
			m_App = new BaseMenuListAppearance(GetTools);
			// With a null appearance the ItemsAppearance of the new appearance object is left as
			// it was.
			if (appearance != null)
			{
				m_App.ItemsAppearance = appearance;
			}
		}

		/// <summary>
		/// Makes the new instance for Clone(bool), which then copies this tool's state into it.
		/// </summary>
		protected abstract BaseMenuListAppearancePopup Clone();

		protected override void InitializeFrom(ToolBase sourceTool, bool cloneNewInstance)
		{
			base.InitializeFrom(sourceTool, cloneNewInstance);
		}

		protected sealed override ToolBase Clone(bool cloneNewInstance)
		{
			BaseMenuListAppearancePopup obj = Clone();
			obj.InitializeFrom(this, cloneNewInstance);
			return obj;
		}

		private ToolsCollection GetTools()
		{
			return Tools;
		}
	}
}
