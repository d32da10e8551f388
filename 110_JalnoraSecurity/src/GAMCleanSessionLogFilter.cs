/*
 * Wraps an SDT that carries a repository id and a cut-off DateTime, exposing each as a property
 * that reads or writes the SDT field directly. The static mappers convert between 1-based GeneXus
 * collections and lists of wrappers. The copy hooks are empty since there are no collection
 * members.
 */
using GeneXus.Application;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalnora.Security
{
	public class GAMCleanSessionLogFilter : ExternalObject<API.SdtCleanSessionLogFilterSDT>
	{
		public GAMCleanSessionLogFilter() : base()
		{
		}
		public GAMCleanSessionLogFilter(API.SdtCleanSessionLogFilterSDT sdt) : base(sdt)
		{
		}

		public GAMCleanSessionLogFilter(IGxContext context) : base(context){}

		public GAMCleanSessionLogFilter(IGxContext context, API.SdtCleanSessionLogFilterSDT sdt) : base(context, sdt){}

		public int RepositoryId
		{
			get
			{
				return m_Sdt.gxTpr_Repositoryid;
			}
			set
			{
				m_Sdt.gxTpr_Repositoryid = value;
			}
		}

		/// <summary>
		/// The DateTime goes to the SDT with no conversion here; any rounding or comparison against
		/// it happens outside this wrapper.
		/// </summary>
		public DateTime CleanUpToDate
		{
			get
			{
				return m_Sdt.gxTpr_Cleanuptodate;
			}
			set
			{
				m_Sdt.gxTpr_Cleanuptodate = value;
			}
		}

		/// <summary>
		/// Iterates indexes 1 to Count because GeneXus Item is 1-based, casting each element; a
		/// wrong element type throws InvalidCastException. Each wrapper gets GxContext.Current.
		/// </summary>
		internal static List<GAMCleanSessionLogFilter> MapGxCollectionToList(GeneXus.Utils.IGxCollection gxCollection)
		{
			List<GAMCleanSessionLogFilter> coll = new List<GAMCleanSessionLogFilter>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
				coll.Add(new GAMCleanSessionLogFilter(GeneXus.Application.GxContext.Current, (API.SdtCleanSessionLogFilterSDT)gxCollection.Item(i)));
			}
			return coll;
		}

		/// <summary>
		/// Same loop, but each wrapper receives the caller's context.
		/// </summary>
		internal static List<GAMCleanSessionLogFilter> MapGxCollectionToList(GeneXus.Application.IGxContext context, GeneXus.Utils.IGxCollection gxCollection)
		{
			List<GAMCleanSessionLogFilter> coll = new List<GAMCleanSessionLogFilter>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
				coll.Add(new GAMCleanSessionLogFilter(context, (API.SdtCleanSessionLogFilterSDT)gxCollection.Item(i)));
			}
			return coll;
		}
		/// <summary>
		/// Builds a new collection from each wrapper's InnerSdt, preserving list order.
		/// </summary>
		internal static GeneXus.Utils.GXBaseCollection<API.SdtCleanSessionLogFilterSDT> MapListToGxCollection(List<GAMCleanSessionLogFilter> lst)
		{
			GeneXus.Utils.GXBaseCollection<API.SdtCleanSessionLogFilterSDT> gxCollection = new GeneXus.Utils.GXBaseCollection<API.SdtCleanSessionLogFilterSDT>();
			foreach (var item in lst)
				gxCollection.Add(item.InnerSdt);
			return gxCollection;
		}

		/// <summary>
		/// Nothing to copy in either direction: this filter has no collection members.
		/// </summary>
		protected override void CopyCollectionsFromSDT()
		{
		}

		protected override void CopyCollectionsToSDT()
		{
		}
	}
}
