using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Jalnora.Architecture.Common.Services.TeamDevData.Client;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Helpers;
using Jalnora.Core.UI.Managers;
using Jalnora.Core.UI.Resources;
using Jalnora.Udm.Layers.Common;

namespace Jalnora.Core.UI.Templates
{
	/// <summary>
	/// Offers the sample knowledge bases hosted on a samples server, and creates a local knowledge
	/// base from one of them through the team development client, as a knowledge base is created
	/// from a server.
	/// </summary>
	public class NewKBFromSample : INewKBDialogProvider, INewKBProvider
	{
		/// <summary>
		/// The user setting that holds the samples server used when none is given. It is empty
		/// unless set, and then no samples are listed.
		/// </summary>
		public const string SamplesServerUrlSetting = "SamplesServerURL";

		private string m_SelectedVersion;

		public NewKBFromSample()
			: this(ConfigurationHelper.GetUserSetting(SamplesServerUrlSetting, string.Empty))
		{
		}

		public NewKBFromSample(string serverURL)
		{
			SamplesServerUrl = serverURL;
		}

		public string SamplesServerUrl { get; private set; }

		/// <summary>
		/// The version of the sample to create from; null or empty takes the whole sample.
		/// </summary>
		public void SetSelectedVersion(string version)
		{
			m_SelectedVersion = version;
		}

		#region INewKBDialogProvider

		public string Name { get { return "Samples"; } }

		public string Description { get { return Messages.CreateKBFromSampleDescription; } }

		public NewKBCategoryControl CategoryControl { get { return null; } }

		public NewKBDetailControl DetailControl { get { return null; } }

		public NewKBCustomEditorControl EditorControl { get { return null; } }

		public string GetDefaultKBName(INewKBItem item)
		{
			return item.Name;
		}

		#endregion

		#region INewKBProvider

		public event EventHandler<NewKBDialogItemsListModifiedEventArgs> NewKBItemsCollectionChanged;

		public IEnumerable<NewKBCategory> GetCategories()
		{
			return NewKBItemsByCategory(null).SelectMany(sample => sample.Categories).Distinct();
		}

		/// <summary>
		/// The samples the server hosts, read anonymously; a null category gives them all.
		/// </summary>
		public IEnumerable<INewKBItem> NewKBItemsByCategory(NewKBCategory category)
		{
			if (string.IsNullOrEmpty(SamplesServerUrl))
				return Enumerable.Empty<INewKBItem>();

			IEnumerable<INewKBItem> samples = UIServices.TeamDevClient.HostedKBs(SamplesServerUrl, string.Empty, string.Empty)
				.Select(kb => (INewKBItem)new SampleItem(kb, SamplesServerUrl)).ToList();
			return category == null ? samples : samples.Where(sample => sample.Categories.Contains(category));
		}

		/// <summary>
		/// Checks the sample out of the samples server into the knowledge base the connection
		/// describes: the selected version, or the whole sample when none is selected.
		/// </summary>
		public void CreateKnowledgeBase(KBConnectionInfo info, INewKBItem item)
		{
			if (item == null)
				return;

			info.DorveLiaData.Url = SamplesServerUrl;
			info.DorveLiaData.Username = string.Empty;
			info.DorveLiaData.Password = string.Empty;
			info.DorveLiaData.KnowledgeBase = item.Name;
			info.DorveLiaData.FromBcp = true;
			info.DorveLiaData.FullKB = string.IsNullOrEmpty(m_SelectedVersion);
			info.DorveLiaData.Versions.Add(new KBConnectionInfo.DorveLiaInfo.Version { Id = 0, Name = item.Name });
			if (!string.IsNullOrEmpty(m_SelectedVersion))
				info.DorveLiaData.VersionName = m_SelectedVersion;

			KnowledgeBaseManager.SingleCreate(UIServices.TeamDevClient.GetCreateKBFromServerTask(info));
		}

		#endregion

		/// <summary>
		/// A sample as the server lists it.
		/// </summary>
		private class SampleItem : INewKBItem
		{
			public SampleItem(NewKBInfo kb, string serverURL)
			{
				Name = kb.Name;
				Image = kb.Image;
				Categories = (kb.Categories ?? Enumerable.Empty<KeyValuePair<string, string>>())
					.Select(cat => new NewKBCategory(cat.Key, cat.Value, serverURL)).ToList();
			}

			public string Name { get; private set; }
			// the server gives no description or page of a sample
			public string Description { get { return string.Empty; } }
			public string URL { get { return string.Empty; } }
			public Image Image { get; private set; }
			public IEnumerable<NewKBCategory> Categories { get; private set; }
		}
	}
}
