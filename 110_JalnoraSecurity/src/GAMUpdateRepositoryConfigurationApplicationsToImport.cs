/*
 * Wraps a SdtUpdateRepositoryConfigurationSDT_Application, the element type of the
 * applications-to-import collection used by GAMUpdateRepositoryConfiguration, and exposes its
 * single Identifier string through m_Sdt. The static helpers convert between GeneXus collections
 * of these SDTs and lists of wrappers, and both walk the items in order.
 */
using System;
using System.Collections.Generic;
using Jalnora.Security.API;
using GeneXus.Application;
using GeneXus.Utils;
using System.Xml.Serialization;

namespace Jalnora.Security
{
	public class GAMUpdateRepositoryConfigurationApplicationsToImport : ExternalObject<SdtUpdateRepositoryConfigurationSDT_Application>
	{
		public GAMUpdateRepositoryConfigurationApplicationsToImport() : base() {}

		public GAMUpdateRepositoryConfigurationApplicationsToImport(SdtUpdateRepositoryConfigurationSDT_Application sdt) : base(sdt) { }

		public GAMUpdateRepositoryConfigurationApplicationsToImport(IGxContext context) : base(context) { }

		public GAMUpdateRepositoryConfigurationApplicationsToImport(IGxContext context, SdtUpdateRepositoryConfigurationSDT_Application sdt) : base(context, sdt) { }

		public string Identifier
		{
			get
			{
				return m_Sdt.gxTpr_Identifier;
			}
			set
			{
				m_Sdt.gxTpr_Identifier = value;
			}
		}

		/// <summary>
		/// Builds wrappers bound to GxContext.Current by reading items 1 to Count; an empty
		/// collection gives an empty list.
		/// </summary>
		internal static List<GAMUpdateRepositoryConfigurationApplicationsToImport> MapGxCollectionToList(IGxCollection gxCollection)
		{
			List<GAMUpdateRepositoryConfigurationApplicationsToImport> lst = new List<GAMUpdateRepositoryConfigurationApplicationsToImport>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
				lst.Add(new GAMUpdateRepositoryConfigurationApplicationsToImport(GxContext.Current, (SdtUpdateRepositoryConfigurationSDT_Application)gxCollection.Item(i)));
			}
			return lst;
		}

		/// <summary>
		/// Uses the same walk, but each wrapper is bound to the supplied context.
		/// </summary>
		internal static List<GAMUpdateRepositoryConfigurationApplicationsToImport> MapGxCollectionToList(IGxContext context, IGxCollection gxCollection)
		{
			List<GAMUpdateRepositoryConfigurationApplicationsToImport> lst = new List<GAMUpdateRepositoryConfigurationApplicationsToImport>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
				lst.Add(new GAMUpdateRepositoryConfigurationApplicationsToImport(context, (SdtUpdateRepositoryConfigurationSDT_Application)gxCollection.Item(i)));
			}
			return lst;
		}

		/// <summary>
		/// Collects each wrapper's InnerSdt, so lst[0] becomes Item(1) of the new collection. A
		/// null list or a null item throws NullReferenceException.
		/// </summary>
		internal static GXBaseCollection<SdtUpdateRepositoryConfigurationSDT_Application> MapListToGxCollection(List<GAMUpdateRepositoryConfigurationApplicationsToImport> lst)
		{
			GXBaseCollection<SdtUpdateRepositoryConfigurationSDT_Application> gxCollection = new GXBaseCollection<SdtUpdateRepositoryConfigurationSDT_Application>();
			foreach (GAMUpdateRepositoryConfigurationApplicationsToImport item in lst)
			{
				gxCollection.Add(item.InnerSdt);
			}
			return gxCollection;
		}

		/// <summary>
		/// Nothing to copy, since Identifier is the only field and it lives in m_Sdt.
		/// </summary>
		protected override void CopyCollectionsFromSDT()
		{

		}

		protected override void CopyCollectionsToSDT()
		{

		}
	}
}
