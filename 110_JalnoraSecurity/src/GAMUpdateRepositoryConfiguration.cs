/*
 * Wraps a SdtUpdateRepositoryConfigurationSDT. The package directory path and three import flags
 * read and write m_Sdt directly, while the applications to import are kept in a separate list of
 * GAMUpdateRepositoryConfigurationApplicationsToImport wrappers. That list and the SDT's
 * gxTpr_Applicationstoimport collection are brought in line only by CopyCollectionsToSDT and
 * CopyCollectionsFromSDT. Changes made through Add, Remove or the property therefore reach the SDT
 * only after CopyCollectionsToSDT runs.
 */
using System;
using System.Collections.Generic;
using Jalnora.Security.API;
using GeneXus.Application;
using GeneXus.Utils;
using System.Xml.Serialization;

namespace Jalnora.Security
{
	public class GAMUpdateRepositoryConfiguration : ExternalObject<SdtUpdateRepositoryConfigurationSDT>
	{
		public GAMUpdateRepositoryConfiguration() : base() {}

		public GAMUpdateRepositoryConfiguration(SdtUpdateRepositoryConfigurationSDT sdt) : base(sdt) { }

		public GAMUpdateRepositoryConfiguration(IGxContext context) : base(context) { }

		public GAMUpdateRepositoryConfiguration(IGxContext context, SdtUpdateRepositoryConfigurationSDT sdt) : base(context, sdt) { }

		public string PackageDirectoryPath
		{
			get
			{
				return m_Sdt.gxTpr_Packagedirectorypath;
			}
			set
			{
				m_Sdt.gxTpr_Packagedirectorypath = value;
			}
		}

		public bool FullImport
		{
			get
			{
				return m_Sdt.gxTpr_Fullimport;
			}
			set
			{
				m_Sdt.gxTpr_Fullimport = value;
			}
		}

		public bool ImportAllRoles
		{
			get
			{
				return m_Sdt.gxTpr_Importallroles;
			}
			set
			{
				m_Sdt.gxTpr_Importallroles = value;
			}
		}

		public bool ImportAllApplications
		{
			get
			{
				return m_Sdt.gxTpr_Importallapplications;
			}
			set
			{
				m_Sdt.gxTpr_Importallapplications = value;
			}
		}

		/// <summary>
		/// Starts empty and is never null, because the field is initialised here and the setter
		/// only clears and refills it.
		/// </summary>
		List<GAMUpdateRepositoryConfigurationApplicationsToImport> m_ApplicationsToImport = new List<GAMUpdateRepositoryConfigurationApplicationsToImport>();
		public List<GAMUpdateRepositoryConfigurationApplicationsToImport> ApplicationsToImport
		{
			get
			{
				return m_ApplicationsToImport;
			}
			set
			{
				// The setter copies the items rather than keeping the caller's list, so later
				// changes to that list do not affect this one. Assigning the getter's own list
				// back leaves it empty, since Clear runs before the copy.
				m_ApplicationsToImport.Clear();
				if (value == null)
					return;
				foreach (GAMUpdateRepositoryConfigurationApplicationsToImport item in value)
				{
					m_ApplicationsToImport.Add(item);
				}
			}
		}

		private void CopyApplicationsToImportToSdt()
		{
			// Clears the SDT collection first so that items removed from the list do not remain
			// there. The SDT then holds each wrapper's InnerSdt in list order.
			m_Sdt.gxTpr_Applicationstoimport.Clear();
			foreach (GAMUpdateRepositoryConfigurationApplicationsToImport v in m_ApplicationsToImport)
			{
				m_Sdt.gxTpr_Applicationstoimport.Add(v.InnerSdt);
			}
		}

		private void CopyApplicationsToImportFromSdt()
		{
			// Rebuilds every wrapper from the SDT collection, each bound to this object's Context.
			// Wrapper objects obtained from the list earlier are no longer part of it afterwards.
			m_ApplicationsToImport.Clear();
			for (int i = 1; i <= m_Sdt.gxTpr_Applicationstoimport.Count; i++)
			{
				SdtUpdateRepositoryConfigurationSDT_Application item = (SdtUpdateRepositoryConfigurationSDT_Application)m_Sdt.gxTpr_Applicationstoimport.Item(i);
				m_ApplicationsToImport.Add(new GAMUpdateRepositoryConfigurationApplicationsToImport(Context, item));
			}
		}

		internal static List<GAMUpdateRepositoryConfiguration> MapGxCollectionToList(IGxCollection gxCollection)
		{
			List<GAMUpdateRepositoryConfiguration> lst = new List<GAMUpdateRepositoryConfiguration>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
				lst.Add(new GAMUpdateRepositoryConfiguration(GxContext.Current, (SdtUpdateRepositoryConfigurationSDT)gxCollection.Item(i)));
			}
			return lst;
		}

		internal static List<GAMUpdateRepositoryConfiguration> MapGxCollectionToList(IGxContext context, IGxCollection gxCollection)
		{
			List<GAMUpdateRepositoryConfiguration> lst = new List<GAMUpdateRepositoryConfiguration>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
				lst.Add(new GAMUpdateRepositoryConfiguration(context, (SdtUpdateRepositoryConfigurationSDT)gxCollection.Item(i)));
			}
			return lst;
		}

		internal static GXBaseCollection<SdtUpdateRepositoryConfigurationSDT> MapListToGxCollection(List<GAMUpdateRepositoryConfiguration> lst)
		{
			GXBaseCollection<SdtUpdateRepositoryConfigurationSDT> gxCollection = new GXBaseCollection<SdtUpdateRepositoryConfigurationSDT>();
			foreach (GAMUpdateRepositoryConfiguration item in lst)
			{
				gxCollection.Add(item.InnerSdt);
			}
			return gxCollection;
		}

		protected override void CopyCollectionsFromSDT()
		{
			CopyApplicationsToImportFromSdt();

		}

		protected override void CopyCollectionsToSDT()
		{
			CopyApplicationsToImportToSdt();

		}

		public void Add(GAMUpdateRepositoryConfigurationApplicationsToImport item)
		{
			m_ApplicationsToImport.Add(item);
		}

		/// <summary>
		/// Index i is 1-based, like the GeneXus collections. Get(1) returns the first item, and
		/// with three items Get(3) reads element 2. An i of 0 or above Count throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		public GAMUpdateRepositoryConfigurationApplicationsToImport Get(int i)
		{
			return m_ApplicationsToImport[i - 1];
		}

		/// <summary>
		/// Also 1-based. Removing shifts later items down, so after Remove(1) the former second
		/// item is returned by Get(1).
		/// </summary>
		public void Remove(int i)
		{
			m_ApplicationsToImport.RemoveAt(i - 1);
		}
	}
}
