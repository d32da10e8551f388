using System;
using System.ComponentModel;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Enums;
using Jalnora.Common.Localization;

namespace Jalnora.Core.UI.ToolWindows
{
	/// <summary>
	/// The folder view's per-user settings: the text its object nodes show. The options page
	/// edits an instance made with saveOnChange, which stores each change at once and tells the
	/// open trees through Saved.
	/// </summary>
	public class ModelTreeSettings
	{
		public enum NodeStyle
		{
			Name,
			Description,
			NameAndDescription
		}

		private const string USER_CONFIG_NODE_STYLE = "ModelTreeNodeStyle";

		public static event EventHandler Saved;

		private readonly bool m_SaveOnChange;
		private NodeStyle m_NodesStyle;

		public ModelTreeSettings() : this(false)
		{
		}

		public ModelTreeSettings(bool saveOnChange)
		{
			m_SaveOnChange = saveOnChange;
			Load();
		}

		[LocalizedDisplayName(typeof(Resources.Messages), "ModelTreeSettings_NodeStyleName")]
		[LocalizedDescription(typeof(Resources.Messages), "ModelTreeSettings_NodeStyleDesc")]
		[DefaultValue(NodeStyle.Name)]
		public NodeStyle NodesStyle
		{
			get { return m_NodesStyle; }
			set
			{
				m_NodesStyle = value;
				if (m_SaveOnChange)
					Save();
			}
		}

		/// <summary>
		/// Reads the stored style; a missing or unknown value gives Name.
		/// </summary>
		public void Load()
		{
			NodeStyle style;
			m_NodesStyle = EnumHelper.TryParse<NodeStyle>(ConfigurationHelper.GetUserSetting(USER_CONFIG_NODE_STYLE, NodeStyle.Name.ToString()), out style) ? style : NodeStyle.Name;
		}

		public void Save()
		{
			ConfigurationHelper.SetUserSetting(USER_CONFIG_NODE_STYLE, m_NodesStyle.ToString());
			Saved?.Invoke(this, EventArgs.Empty);
		}
	}
}
