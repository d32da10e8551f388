using System;
using Jalnora.Architecture.UI.Framework.Controls;
using Infragistics.Win.UltraWinToolbars;

namespace Jalnora.FrameworkDE
{
	/// <summary>
	/// Holds the default appearance of the items of a menu list. Items added without their own
	/// appearance copy it; setting ItemsAppearance also gives it to the tools already in the list.
	/// </summary>
	public class BaseMenuListAppearance
	{
		private readonly Func<ToolsCollection> m_GetTools;

		protected Appearance m_app = new Appearance();

		public BaseMenuListAppearance(Func<ToolsCollection> getTools)
		{
			m_GetTools = getTools;
		}

		public IAppearance ItemsAppearance
		{
			get
			{
				return m_app;
			}
			set
			{
				m_app = new Appearance(value);
				foreach (ToolBase tool in m_GetTools())
				{
					tool.SharedProps.AppearancesSmall.Appearance = new Appearance(m_app).InternalAppearance;
				}
			}
		}
	}
}
