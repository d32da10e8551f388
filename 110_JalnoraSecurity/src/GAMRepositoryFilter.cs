/*
 * Wraps an API.SdtRepositoryFilterSDT so that each property getter and setter reads or writes the
 * matching field of the wrapped SDT, keeping no state of its own. The static helpers convert
 * between GeneXus collections of that SDT and lists of wrappers, giving each new wrapper either
 * the current GxContext or a context the caller supplies.
 */
using System;
using System.Collections.Generic;
using GeneXus.Application;

namespace Jalnora.Security
{

	public class GAMRepositoryFilter : ExternalObject<API.SdtRepositoryFilterSDT>
	{
    	
		public GAMRepositoryFilter()
		{
		}

		public GAMRepositoryFilter(API.SdtRepositoryFilterSDT sdt) : base(sdt)
		{
		}
		
		public GAMRepositoryFilter(IGxContext context) : base(context)
		{
		}

		public GAMRepositoryFilter(IGxContext context, API.SdtRepositoryFilterSDT sdt) : base(context, sdt)
		{
		}
    	
		public int Id
		{
			get { return m_Sdt.gxTpr_Id; }
			set { m_Sdt.gxTpr_Id = value; }
		}
		
		public string GUID
		{
			get { return m_Sdt.gxTpr_Guid; }
			set { m_Sdt.gxTpr_Guid = value; }
		}
		
		public string Name
		{
			get { return m_Sdt.gxTpr_Name; }
			set { m_Sdt.gxTpr_Name = value; }
		}
		
		public string NameSpace
		{
			get { return m_Sdt.gxTpr_Namespace; }
			set { m_Sdt.gxTpr_Namespace = value; }
		}
		
		public int Start
		{
			get { return m_Sdt.gxTpr_Start; }
			set { m_Sdt.gxTpr_Start = value; }
		}
		
		public int Limit
		{
			get { return m_Sdt.gxTpr_Limit; }
			set { m_Sdt.gxTpr_Limit = value; }
		}
		
		/// <summary>
		/// GeneXus collections are 1-based, so the loop runs from 1 through Count inclusive. Each
		/// item is cast to SdtRepositoryFilterSDT, and an item of another type throws
		/// InvalidCastException. A null collection throws at Count, and an empty one yields an
		/// empty list. Wrappers get GxContext.Current.
		/// </summary>
		internal static List<GAMRepositoryFilter> MapGxCollectionToList(GeneXus.Utils.IGxCollection gxCollection)
		{
		    var result = new List<GAMRepositoryFilter>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
			    result.Add(new GAMRepositoryFilter(GeneXus.Application.GxContext.Current, (API.SdtRepositoryFilterSDT)gxCollection.Item(i)));
			}
			return result;
		}
		
		/// <summary>
		/// Same conversion as the overload above, but each wrapper is bound to the given context
		/// rather than GxContext.Current.
		/// </summary>
		internal static List<GAMRepositoryFilter> MapGxCollectionToList(IGxContext context, GeneXus.Utils.IGxCollection gxCollection)
		{
		    var result = new List<GAMRepositoryFilter>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
			    result.Add(new GAMRepositoryFilter(context, (API.SdtRepositoryFilterSDT)gxCollection.Item(i)));
			}
			return result;
		}

		/// <summary>
		/// Adds each wrapper's InnerSdt in list order, so the result holds SDTs, not wrappers. A
		/// null list throws in the foreach.
		/// </summary>
		internal static GeneXus.Utils.GXBaseCollection<API.SdtRepositoryFilterSDT> MapListToGxCollection(List<GAMRepositoryFilter> lst)
		{
			GeneXus.Utils.GXBaseCollection<API.SdtRepositoryFilterSDT> result = new GeneXus.Utils.GXBaseCollection<API.SdtRepositoryFilterSDT>();
			foreach (GAMRepositoryFilter obj in lst)
			{
				result.Add(obj.InnerSdt);
			}
			return result;
		}

		/// <summary>
		/// The filter has no list fields, so both collection hooks have nothing to move.
		/// </summary>
		protected override void CopyCollectionsFromSDT()
		{
	    	}

		protected override void CopyCollectionsToSDT()
		{
	    	}
	}
}
