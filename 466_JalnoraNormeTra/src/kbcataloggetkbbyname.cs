/*
 * Finds an active KBCatalog row whose alias equals the given name and, if there is one, loads that
 * catalog and reports true. Each entry point copies its inputs into fields and calls initialize to
 * build the cursor provider. executePrivate then runs the query defined in
 * kbcataloggetkbbyname__default and ends with cleanup. initialize creates a fresh catalog object,
 * replacing the one execute set just before it.
 */
using System;
using GeneXus;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Data.ADO;
namespace Jalnora.NormeTra {
	public class kbcataloggetkbbyname : GXProcedure
	{
		/// <summary>
		/// Standalone use builds its own context and data stores and sets IsMain, so cleanup closes
		/// the connections it opened.
		/// </summary>
		public kbcataloggetkbbyname( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGXSVer2 = this.context.GetDataStore("GXSVer2");dsGAM = this.context.GetDataStore("GAM");dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB", false);
		}
		/// <summary>
		/// Nested use shares the caller's context, so IsMain is false and cleanup leaves those
		/// connections open.
		/// </summary>
		public kbcataloggetkbbyname( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGXSVer2 = context.GetDataStore("GXSVer2");dsGAM = context.GetDataStore("GAM");dsDefault = context.GetDataStore("Default");
		}
		public void execute( string aP0_KBName ,
							 out SdtKBCatalog aP1_GXS_KBCatalog ,
							 out bool aP2_Boolean )
		{
			this.AV9KBName = aP0_KBName;
			this.AV8GXS_KBCatalog = new SdtKBCatalog(context) ;
			this.AV10Boolean = false ;
			initialize();
			executePrivate();
			aP1_GXS_KBCatalog=this.AV8GXS_KBCatalog;
			aP2_Boolean=this.AV10Boolean;
		}

		/// <summary>
		/// Returns the found flag so the call can be used as an expression, while the catalog still
		/// comes back through the out parameter.
		/// </summary>
		public bool executeUdp( string aP0_KBName ,
								out SdtKBCatalog aP1_GXS_KBCatalog )
		{
			execute(aP0_KBName, out aP1_GXS_KBCatalog, out aP2_Boolean);
			return AV10Boolean ;
		}

		/// <summary>
		/// Runs the lookup on a separate instance with its own context, copying this one's submit
		/// configuration, and hands it to Submit with executePrivateCatch as the work item.
		/// </summary>
		public void executeSubmit( string aP0_KBName ,
								   out SdtKBCatalog aP1_GXS_KBCatalog ,
								   out bool aP2_Boolean )
		{
			kbcataloggetkbbyname objkbcataloggetkbbyname;
			objkbcataloggetkbbyname = new kbcataloggetkbbyname();
			objkbcataloggetkbbyname.AV9KBName = aP0_KBName;
			objkbcataloggetkbbyname.AV8GXS_KBCatalog = new SdtKBCatalog(context) ;
			objkbcataloggetkbbyname.AV10Boolean = false ;
			objkbcataloggetkbbyname.context.SetSubmitInitialConfig(context);
			objkbcataloggetkbbyname.initialize();
			Submit( executePrivateCatch,objkbcataloggetkbbyname);
			aP1_GXS_KBCatalog=this.AV8GXS_KBCatalog;
			aP2_Boolean=this.AV10Boolean;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((kbcataloggetkbbyname)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Starts false so that an empty result reports not found; with no row, the out catalog
			// stays the empty object made in initialize.
			AV10Boolean = false;
			/* Using cursor P002M2 */
			pr_default.execute(0, new Object[] {AV9KBName});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A20KBCatalogActive = P002M2_A20KBCatalogActive[0];
				A17KBCatalogKBAlias = P002M2_A17KBCatalogKBAlias[0];
				// Loads the full catalog by the alias read from the row. The query returns at most
				// one row, and the break leaves after the first in any case.
				AV8GXS_KBCatalog.Load(A17KBCatalogKBAlias);
				AV10Boolean = true;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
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
			AV8GXS_KBCatalog = new SdtKBCatalog(context);
			scmdbuf = "";
			// These one-element arrays act as the row buffer: getResults writes each fetched
			// column into element 0, in the order they are listed for cursor 0 below.
			P002M2_A20KBCatalogActive = new bool[] {false} ;
			P002M2_A17KBCatalogKBAlias = new string[] {""} ;
			A17KBCatalogKBAlias = "";
			pr_default = new DataStoreProvider(context, new kbcataloggetkbbyname__default(),
				new Object[][] {
					new Object[] {
					P002M2_A20KBCatalogActive, P002M2_A17KBCatalogKBAlias
					}
				}
			);
		}

		private string scmdbuf ;
		private bool AV10Boolean ;
		private bool A20KBCatalogActive ;
		private string AV9KBName ;
		private string A17KBCatalogKBAlias ;
		private IGxDataStore dsGXSVer2 ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private bool[] P002M2_A20KBCatalogActive ;
		private string[] P002M2_A17KBCatalogKBAlias ;
		private SdtKBCatalog aP1_GXS_KBCatalog ;
		private bool aP2_Boolean ;
		private SdtKBCatalog AV8GXS_KBCatalog ;
	}

}
