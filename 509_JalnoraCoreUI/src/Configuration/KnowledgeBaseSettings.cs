using System;
using System.ComponentModel;
using System.IO;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Helpers;

namespace Jalnora.Core.UI.Configuration
{
	/// <summary>
	/// Per-user knowledge base settings: the folder new knowledge bases go to, whether component
	/// objects are shown, and whether new databases prefer the UTF-8 collation.
	/// </summary>
	public class KnowledgeBaseSettings
	{
		private const string USER_CONFIG_DEFAULT_DIRECTORY = "KnowledgeBaseDefaultDirectory";
		private const string USER_CONFIG_SHOW_COMPONENTS = "KnowledgeBaseShowComponentObjects";
		private const string USER_CONFIG_PREFER_UTF8 = "KnowledgeBasePreferUtf8Collation";

		static KnowledgeBaseSettings m_Settings;

		private KnowledgeBaseSettings()
		{
		}

		public static ConfigurationCategory Category = new ConfigurationCategory("Knowledge Base", "Knowledge Base", Settings);

		public static KnowledgeBaseSettings Settings
		{
			get { return m_Settings ?? (m_Settings = new KnowledgeBaseSettings()); }
		}

		/// <summary>
		/// The folder a new knowledge base is created in; the user's documents folder until one is chosen.
		/// </summary>
		public string DefaultDirectory
		{
			get { return ConfigurationHelper.GetUserSetting(USER_CONFIG_DEFAULT_DIRECTORY, Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments)); }
			set { ConfigurationHelper.SetUserSetting(USER_CONFIG_DEFAULT_DIRECTORY, value); }
		}

		[DefaultValue(false)]
		public bool ShowComponentObjects
		{
			get { return ConfigurationHelper.GetUserSetting(USER_CONFIG_SHOW_COMPONENTS, false); }
			set { ConfigurationHelper.SetUserSetting(USER_CONFIG_SHOW_COMPONENTS, value); }
		}

		[DefaultValue(false)]
		public bool PreferUtf8Collation
		{
			get { return ConfigurationHelper.GetUserSetting(USER_CONFIG_PREFER_UTF8, false); }
			set { ConfigurationHelper.SetUserSetting(USER_CONFIG_PREFER_UTF8, value); }
		}
	}
}
