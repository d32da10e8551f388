/*
 * Adds a named repository connection to the stored system connection configuration under a
 * caller-given key. The execute entry point stores the inputs, builds fresh working objects in
 * initialize and runs ExecutePrivate. ExecutePrivate loads the cached repository and client
 * connection, looks the connection up by name in that repository, pairs it with the trimmed key
 * and saves the result. The data stores are committed only when the save reports success, and the
 * connection cache is cleared when the saved key equals the current client connection's key. Every
 * path ends in cleanup, which closes cursors and, for a top-level run, the context's connections.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
	public class gamaddconnectiontofilekey : GeneXus.Procedure.GXProcedure {
		private string AV11ConnectionKey ;
		private string AV12ConnectionName ;
		private string AV13ConnectionsXML ;
		private bool AV15isOK ;
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private GeneXus.Utils.GXBaseCollection<SdtErrorSDT> AV14Errors ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtCacheConnectionCli AV8CacheConnectionCli ;
		private SdtConnection AV10Connection ;
		private SdtSysConnectionConfigSDT AV16SysConnectionConfigSDT ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		/// <summary>
		/// Left unassigned: executeUdp declares its own out parameter with the same name.
		/// </summary>
		private bool aP2_isOK ;
		/// <summary>
		/// Receives the errors output when executeUdp calls execute; executeUdp then returns
		/// AV14Errors, the same list.
		/// </summary>
		private GeneXus.Utils.GXBaseCollection<SdtErrorSDT> aP3_Errors ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_gam ;
		/// <summary>
		/// Top-level constructor: it creates its own context and loads the data stores into it.
		/// IsMain true makes cleanup also close that context's connections.
		/// </summary>
		public gamaddconnectiontofilekey( )
		{
			DisconnectAtCleanup = true;
			context = new GeneXus.Application.GxContext( );
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamaddconnectiontofilekey( IGxContext context )
		{
			DisconnectAtCleanup = true;
			// The procedure works on the object returned by context.UtlClone() rather than the
			// caller's context object. With IsMain false, cleanup leaves the connections open.
			context = context.UtlClone();
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute( string aP0_ConnectionKey ,
							 string aP1_ConnectionName ,
							 out bool aP2_isOK ,
							 out GeneXus.Utils.GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV11ConnectionKey = aP0_ConnectionKey;
			this.AV12ConnectionName = aP1_ConnectionName;
			// isOK starts false, so the early return after a failed repository load reports
			// failure.
			this.AV15isOK = false ;
			this.AV14Errors = new GeneXus.Utils.GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// initialize replaces AV14Errors and the other working objects. It must run after the
			// inputs are stored and before ExecutePrivate, which expects those objects to exist.
			initialize();
			ExecutePrivate();
			aP2_isOK=this.AV15isOK;
			aP3_Errors=this.AV14Errors;
		}

		public GeneXus.Utils.GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_ConnectionKey ,
																	   string aP1_ConnectionName ,
																	   out bool aP2_isOK )
		{
			execute(aP0_ConnectionKey, aP1_ConnectionName, out aP2_isOK, out aP3_Errors);
			return AV14Errors ;
		}

		/// <summary>
		/// Same inputs and outputs as execute, but the work runs through SubmitImpl and this method
		/// does not call initialize itself.
		/// </summary>
		public void executeSubmit( string aP0_ConnectionKey ,
								   string aP1_ConnectionName ,
								   out bool aP2_isOK ,
								   out GeneXus.Utils.GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV11ConnectionKey = aP0_ConnectionKey;
			this.AV12ConnectionName = aP1_ConnectionName;
			this.AV15isOK = false ;
			this.AV14Errors = new GeneXus.Utils.GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP2_isOK=this.AV15isOK;
			aP3_Errors=this.AV14Errors;
		}

		protected override void ExecutePrivate( )
		{
			// Fills the cached repository and the current client connection. Any error ends the
			// run with isOK still false.
			new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV14Errors) ;
			if ( AV14Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMAddConnectionToFileKey ====== START ---");
				context.StatusMessage( "GAMTrace-Parm1:"+AV11ConnectionKey);
				context.StatusMessage( "GAMTrace-Parm2:"+AV12ConnectionName);
			}
			// Looks up the connection by name in the repository identified by its GUID. This call
			// also sets AV15isOK and replaces AV14Errors.
			new gamrepositoryconnection(context ).execute(  AV9CacheRepository,  AV9CacheRepository.gxTpr_Guid,  AV12ConnectionName, out  AV10Connection, out  AV13ConnectionsXML, out  AV15isOK, out  AV14Errors) ;
			if ( AV14Errors.Count == 0 )
			{
				// The key is trimmed before it is paired with the connection, so surrounding
				// spaces in the input are not part of the saved config.
				new connectiontosysconnectionconfigsdt(context ).execute(  StringUtil.Trim( AV11ConnectionKey),  AV10Connection, out  AV16SysConnectionConfigSDT) ;
				new savesysconnectionconfig(context ).execute(  AV16SysConnectionConfigSDT, out  AV15isOK, out  AV14Errors ) ;
				if ( AV15isOK )
				{
					// The commit happens only after a successful save, so a failed save commits
					// nothing here.
					context.CommitDataStores("gamaddconnectiontofilekey",pr_default);
					// This compares the untrimmed input key, unlike the trimmed key saved above.
					// For example, a client key "K" matches an input of "K" and the cache is
					// cleared.
					if ( StringUtil.StrCmp(AV8CacheConnectionCli.gxTpr_Key, AV11ConnectionKey) == 0 )
					{
						new clearconnectioncache(context ).execute();
					}
				}
				cleanup();
				return  ;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV14Errors = new GeneXus.Utils.GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV9CacheRepository = new SdtCacheRepository(context);
			AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV10Connection = new SdtConnection(context);
			AV13ConnectionsXML = "";
			AV16SysConnectionConfigSDT = new SdtSysConnectionConfigSDT(context);
			// Both providers get helpers that define no cursors, so no statements run through
			// them. pr_default is still what the commit above receives.
			pr_gam = new GeneXus.Data.NTier.DataStoreProvider(context, new gamaddconnectiontofilekey__gam(),
			   new Object[][] {
			   }
			);
			pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new gamaddconnectiontofilekey__default(),
			   new Object[][] {
			   }
			);
		}
	}

	/// <summary>
	/// Helper for the GAM store with no cursors: getCursors returns an empty array and getResults
	/// fills nothing.
	/// </summary>
	public class gamaddconnectiontofilekey__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] {  };
		}

		private void cursorDefinitions( )
		{
			// def is static, so the empty definition array is built once and shared by every
			// instance.
			if ( def == null )
			 {
				 def = new GeneXus.Data.NTier.ADO.CursorDef[] {
				 };
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
																IFieldSetter stmt ,
																Object[] parms )
		{
			base.setParameters( cursor, stmt, parms);
		}

	}

	/// <summary>
	/// Same empty helper as above. Its getDataStoreName also reports the GAM store name.
	/// </summary>
	public class gamaddconnectiontofilekey__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] {  };
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 def = new GeneXus.Data.NTier.ADO.CursorDef[] {
				 };
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
																IFieldSetter stmt ,
																Object[] parms )
		{
			base.setParameters( cursor, stmt, parms);
		}

	}

}
