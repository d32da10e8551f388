/*
 * Wraps a repository-import configuration SDT. The package directory path, the connection-file
 * update flag and the administrator role pass straight through. RepositoryCreate is exposed as a
 * GAMRepositoryCreate wrapper built around the nested SDT field. That nested value is reached
 * through the SDT on each access rather than held in a separate list, so neither collection hook
 * has anything to copy. Static mappers convert whole 1-based GeneXus collections of these records
 * to and from List instances.
 */
using Jalnora.Security.API;
using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.Collections.Generic;

namespace Jalnora.Security
{
	public class GAMImportRepositoryConfiguration : ExternalObject<SdtImportRepositoryConfigurationSDT>
	{
		public GAMImportRepositoryConfiguration() {
		}

		public GAMImportRepositoryConfiguration(SdtImportRepositoryConfigurationSDT sdt) : base(sdt){
		}

		public GAMImportRepositoryConfiguration(IGxContext context) : base(context) {
		}

		public GAMImportRepositoryConfiguration(IGxContext context, SdtImportRepositoryConfigurationSDT sdt) : base(context, sdt) {
		}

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

		/// <summary>
		/// Each get builds a new GAMRepositoryCreate around whatever the SDT field returns, so two
		/// reads give two distinct wrapper objects. Compare their contents, not the wrappers
		/// themselves.
		/// </summary>
		public GAMRepositoryCreate RepositoryCreate
		{
			get
			{
				GAMRepositoryCreate value;
                value = new GAMRepositoryCreate(Context, m_Sdt.gxTpr_Repositorycreate);
				return value;
			}
			set
			{
                // Stores the wrapper's InnerSdt, so assigning null throws NullReferenceException
                // here.
                m_Sdt.gxTpr_Repositorycreate = value.InnerSdt;
			}
		}

		public bool UpdateConnectionFile
		{
            get
            {
                return m_Sdt.gxTpr_Updateconnectionfile;
            }
            set
            {
                m_Sdt.gxTpr_Updateconnectionfile = value;
            }
		}

		public string AdministratorRole
		{
            get
            {
                return m_Sdt.gxTpr_Administratorrole;
            }
            set
            {
                m_Sdt.gxTpr_Administratorrole = value;
            }
		}

		internal static List<GAMImportRepositoryConfiguration> MapGxCollectionToList(IGxCollection gxCollection)
		{
            List<GAMImportRepositoryConfiguration> list = new List<GAMImportRepositoryConfiguration>(gxCollection.Count);
            for(int i = 1; i <= gxCollection.Count; i++)
            {
                list.Add(new GAMImportRepositoryConfiguration(GxContext.Current, (SdtImportRepositoryConfigurationSDT)gxCollection.Item(i)));
            }
			return list;
		}

		internal static List<GAMImportRepositoryConfiguration> MapGxCollectionToList(IGxContext context, IGxCollection gxCollection)
		{
            List<GAMImportRepositoryConfiguration> list = new List<GAMImportRepositoryConfiguration>(gxCollection.Count);
            for(int i = 1; i <= gxCollection.Count; i++)
            {
                list.Add(new GAMImportRepositoryConfiguration(context, (SdtImportRepositoryConfigurationSDT)gxCollection.Item(i)));
            }
			return list;
		}
		/// <summary>
		/// Collects each configuration's InnerSdt in list order into a new collection.
		/// </summary>
		internal static GXBaseCollection<SdtImportRepositoryConfigurationSDT> MapListToGxCollection(List<GAMImportRepositoryConfiguration> lst)
		{
			GXBaseCollection<SdtImportRepositoryConfigurationSDT> gxBaseCollection = new GXBaseCollection<SdtImportRepositoryConfigurationSDT>();
			foreach (GAMImportRepositoryConfiguration item in lst)
			{
				gxBaseCollection.Add(item.InnerSdt);
			}
			return gxBaseCollection;
		}

		protected override void CopyCollectionsFromSDT()
		{
		}

		protected override void CopyCollectionsToSDT()
		{
		}
	}
}
