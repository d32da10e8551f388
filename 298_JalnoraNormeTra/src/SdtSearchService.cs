/*
 * Lets GeneXus code run a search through a proxy search service. The service is held in a
 * protected field and created with its default constructor on first use. search unwraps the KB
 * argument, passes the query and version id unchanged, and wraps the result set in a new object
 * that shares this context.
 */
using System;
namespace Jalnora.NormeTra

{
	using System.Collections;
	using GeneXus.Application;
	using GeneXus.Utils;
	/// <summary>
	/// Search Service
	/// </summary>
	[Serializable]
	public class SdtSearchService : GxUserType, IGxExternalObject
	{
		public SdtSearchService( IGxContext context )
		{
			this.context = context;		
			initialize();
		}
		public SdtSearchService()
		{
		}
		#region Attributes
		public Object ExternalInstance
		{
			get
			{
				if ( SearchService_externalReference == null )
				{
					SearchService_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.Search.SearchService();
				}
				return SearchService_externalReference;
			}
			set
			{
				SearchService_externalReference = (Jalnora.Elderen.WebIdeProxy.Services.Search.SearchService)(value);
			}
		}
		#endregion
		#region Externalized methods
		/// <summary>
		/// A null kb throws NullReferenceException before the service is called; this wrapper's own
		/// service is created first if it is missing.
		/// </summary>
		public SdtSearchResultSet search(SdtKBEO gxTp_kb, string gxTp_query, int gxTp_versionid)
		{
			if ( SearchService_externalReference == null )
			{
				SearchService_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.Search.SearchService();
			}
			SdtSearchResultSet returntb;
			returntb = new SdtSearchResultSet(context);
			Jalnora.Elderen.WebIdeProxy.Services.Search.SearchResultSet externalParm0;
			Jalnora.Elderen.WebIdeProxy.KB externalParm1;
			externalParm1 = (Jalnora.Elderen.WebIdeProxy.KB)(gxTp_kb.ExternalInstance);
			externalParm0 = SearchService_externalReference.Search(externalParm1, gxTp_query, (int)gxTp_versionid);
			(returntb).ExternalInstance = externalParm0;
			return returntb;
		}
		/// <summary>
		/// The shared static table is created on the first call and never filled here, so every
		/// name maps to null.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value];
		}
		#endregion
		#region Initialize
		public void initialize( )
		{
		}
		#endregion
		#region Instance fields and multiple inheritance clones
		protected Jalnora.Elderen.WebIdeProxy.Services.Search.SearchService SearchService_externalReference = null;
		#endregion
		#region Static fields
		static Hashtable mapper;
		#endregion
	}
}
