/*
 * Builds the cache key for data provider info from a data provider name and two flags. The key
 * type is always "gxpl_DataProviderInfo". The key text joins the trimmed, upper-cased name with
 * the upper-cased text of IgnoreType and IgnoreAxis, separated by commas. Because of the trimming
 * and upper-casing, names that differ only in letter case or surrounding blanks map to the same
 * key, while each combination of flags gets its own key.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Web;
namespace QueryViewer.Services
{
	public class gxpl_getdataproviderinfocachekey : GXProcedure
	{
		/// <summary>
		/// Standalone use creates its own context; IsMain lets cleanup close that context's
		/// connections.
		/// </summary>
		public gxpl_getdataproviderinfocachekey( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX", false);
		}

		/// <summary>
		/// Shares the caller's context and leaves its connections open.
		/// </summary>
		public gxpl_getdataproviderinfocachekey( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_DataProviderName ,
		                     bool aP1_IgnoreType ,
		                     bool aP2_IgnoreAxis ,
		                     out Sdtgxpl_CacheKey aP3_CacheKey )
		{
			this.AV11DataProviderName = aP0_DataProviderName;
			this.AV10IgnoreType = aP1_IgnoreType;
			this.AV9IgnoreAxis = aP2_IgnoreAxis;
			// A new key object is created for each call, and initialize replaces it again before
			// executePrivate fills it.
			this.AV8CacheKey = new Sdtgxpl_CacheKey(context) ;
			initialize();
			executePrivate();
			aP3_CacheKey=this.AV8CacheKey;
		}

		public Sdtgxpl_CacheKey executeUdp( string aP0_DataProviderName ,
		                                    bool aP1_IgnoreType ,
		                                    bool aP2_IgnoreAxis )
		{
			// executeUdp returns the filled key directly instead of through an out argument.
			execute(aP0_DataProviderName, aP1_IgnoreType, aP2_IgnoreAxis, out aP3_CacheKey);
			return AV8CacheKey ;
		}

		public void executeSubmit( string aP0_DataProviderName ,
		                           bool aP1_IgnoreType ,
		                           bool aP2_IgnoreAxis ,
		                           out Sdtgxpl_CacheKey aP3_CacheKey )
		{
			gxpl_getdataproviderinfocachekey objgxpl_getdataproviderinfocachekey;
			objgxpl_getdataproviderinfocachekey = new gxpl_getdataproviderinfocachekey();
			objgxpl_getdataproviderinfocachekey.AV11DataProviderName = aP0_DataProviderName;
			objgxpl_getdataproviderinfocachekey.AV10IgnoreType = aP1_IgnoreType;
			objgxpl_getdataproviderinfocachekey.AV9IgnoreAxis = aP2_IgnoreAxis;
			objgxpl_getdataproviderinfocachekey.AV8CacheKey = new Sdtgxpl_CacheKey(context) ;
			objgxpl_getdataproviderinfocachekey.context.SetSubmitInitialConfig(context);
			objgxpl_getdataproviderinfocachekey.initialize();
			Submit( executePrivateCatch,objgxpl_getdataproviderinfocachekey);
			aP3_CacheKey=this.AV8CacheKey;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gxpl_getdataproviderinfocachekey)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 18 U4 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV8CacheKey.gxTpr_Type = "gxpl_DataProviderInfo";
			// For example, " SalesDP " with IgnoreType true and IgnoreAxis false gives "SALESDP",
			// then a comma, then the upper-cased BoolToStr text of true, then a comma and that of
			// false. The name, type, axis order is fixed, so swapping the flags gives a different
			// key.
			AV8CacheKey.gxTpr_Key = StringUtil.Upper( StringUtil.Trim( AV11DataProviderName)) + "," + StringUtil.Upper( StringUtil.Trim( StringUtil.BoolToStr( AV10IgnoreType))) + "," + StringUtil.Upper( StringUtil.Trim( StringUtil.BoolToStr( AV9IgnoreAxis)));
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV8CacheKey = new Sdtgxpl_CacheKey(context);
		}

		private string AV11DataProviderName ;
		private bool AV10IgnoreType ;
		private bool AV9IgnoreAxis ;
		private Sdtgxpl_CacheKey aP3_CacheKey ;
		private Sdtgxpl_CacheKey AV8CacheKey ;
	}

}
