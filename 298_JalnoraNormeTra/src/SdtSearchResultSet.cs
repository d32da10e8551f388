/*
 * Wraps a proxy SearchResultSet so that GeneXus code can add items, sort them, read the item count
 * and read the items as a collection. Every member first creates an empty proxy set if none is
 * held, so items added through add() and the later reads of Results and Count all see that same
 * set. add() unwraps each SDT item to its proxy item before handing it over. The order in which
 * Results is returned depends on whether sort() was called first.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Attributes;
namespace Jalnora.NormeTra
{
	[Serializable]
	public class SdtSearchResultSet : GxUserType, IGxExternalObject
	{
		/// <summary>
		/// Private and only ever created empty, so JsonMap returns null for every non-null key.
		/// </summary>
		private static System.Collections.Hashtable mapper;
		public SdtSearchResultSet ( )
		{
		}

		public SdtSearchResultSet( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public  override String JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new System.Collections.Hashtable();
			}
			return (String)(mapper[value]);
		}
		protected Jalnora.Elderen.WebIdeProxy.Services.Search.SearchResultSet SearchResultSet_externalReference = null ;

		public void sort( )
		{
			if ( (Jalnora.Elderen.WebIdeProxy.Services.Search.SearchResultSet)(this.SearchResultSet_externalReference) == null )
			{
				SearchResultSet_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.Search.SearchResultSet();
			}
			 // Sorting is done by the proxy in place. Results read afterwards reflect the new
			 // order, while collections obtained earlier were converted before the sort.
			 SearchResultSet_externalReference.Sort() ;
			return  ;
		}

		public void add( SdtSearchResultItemEx gxTp_item )
		{
			if ( (Jalnora.Elderen.WebIdeProxy.Services.Search.SearchResultSet)(this.SearchResultSet_externalReference) == null )
			{
				SearchResultSet_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.Search.SearchResultSet();
			}
			// The item is unwrapped through its ExternalInstance. A null item fails here with
			// NullReferenceException, before the set is changed.
			Jalnora.Elderen.WebIdeProxy.Services.Search.SearchResultItemEx externalParm6 = (Jalnora.Elderen.WebIdeProxy.Services.Search.SearchResultItemEx)(gxTp_item.ExternalInstance);
			 SearchResultSet_externalReference.Add(externalParm6) ;
			return  ;
		}

		public GXExternalCollection<SdtSearchResultItemEx> gxTpr_Results
		{
			get {
				if ( (Jalnora.Elderen.WebIdeProxy.Services.Search.SearchResultSet)(this.SearchResultSet_externalReference) == null )
				{
					SearchResultSet_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.Search.SearchResultSet();
				}
				// The type name and namespace strings passed here let the collection name its
				// SdtSearchResultItemEx elements. They must match this assembly's wrapper class
				// and namespace.
				GXExternalCollection<SdtSearchResultItemEx> intValue = new GXExternalCollection<SdtSearchResultItemEx>( context, "SdtSearchResultItemEx", "Jalnora.NormeTra") ;
				List<Jalnora.Elderen.WebIdeProxy.Services.Search.SearchResultItemEx> externalParm7 = SearchResultSet_externalReference.Results;
				((GXExternalCollection<SdtSearchResultItemEx>)intValue).ExternalInstance = (IList) CollectionUtils.ConvertToInternal( typeof( List<Jalnora.Elderen.WebIdeProxy.Services.Search.SearchResultItemEx>), externalParm7);
				return  intValue ;
			}

		}

		public int gxTpr_Count
		{
			get {
				if ( (Jalnora.Elderen.WebIdeProxy.Services.Search.SearchResultSet)(this.SearchResultSet_externalReference) == null )
				{
					SearchResultSet_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.Search.SearchResultSet();
				}
				// Count comes from the proxy set, so it includes items added through add() on this
				// wrapper.
				return  SearchResultSet_externalReference.Count ;
			}

		}

		public Object ExternalInstance
		{
			get {
				if ( (Jalnora.Elderen.WebIdeProxy.Services.Search.SearchResultSet)(this.SearchResultSet_externalReference) == null )
				{
					SearchResultSet_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.Search.SearchResultSet();
				}
				return SearchResultSet_externalReference ;
			}

			set {
				SearchResultSet_externalReference = (Jalnora.Elderen.WebIdeProxy.Services.Search.SearchResultSet)(value);
			}

		}

		public  void initialize( )
		{
			return  ;
		}

	}

}
