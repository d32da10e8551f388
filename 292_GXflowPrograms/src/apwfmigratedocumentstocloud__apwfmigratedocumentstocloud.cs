/*
 * Uploads each stored document blob to an external cloud storage provider and writes the resulting
 * URL back onto its content row. ExecutePrivate first reads bucket settings through
 * pwfgetbucketproperties and creates the storage provider. If that fails, it stops before opening
 * any cursor. Otherwise it walks content rows with cursor 0 and, for each row, walks that row's
 * blobs with cursor 1, uploads each blob through pwfcloudstorageaction, and then stores the URL
 * with cursor 2. The cursors are bound to field buffers in initialize, so initialize must run
 * before ExecutePrivate, and execute calls them in that order. A companion helper serves the GAM
 * data store, which defines no cursors.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Core.genexus.common;
using GeneXus.Core.genexus.common.configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GXflow.Programs
{
	/// <summary>
	/// Procedure without parameters: progress and failures are reported only through status
	/// messages and the log.
	/// </summary>
	public class apwfmigratedocumentstocloud : GXProcedure
	{
		/// <summary>
		/// Name of the data store holding the workflow tables. It is read once from configuration
		/// into a static field shared by all instances and falls back to "Default" when the key is
		/// absent.
		/// </summary>
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore ;
			}
		}

		/// <summary>
		/// Schema name from configuration, cached statically like GXflowDataStore; an absent key
		/// yields an empty string.
		/// </summary>
		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema ;
			}
		}

		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI ;
			}
		}

		/// <summary>
		/// Prefix for qualified names: a schema of wf gives "wf.", while an empty schema gives no
		/// prefix at all.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != String.Empty )
				{
					return GXflowDBSchema + "." ;
				}
				return String.Empty ;
			}
		}

		public static int Main( string[] args )
		{
			return new apwfmigratedocumentstocloud().MainImpl( args );
		}

		public int executeCmdLine( string[] args )
		{
			return ExecuteCmdLine(args);
		}

		/// <summary>
		/// The arguments are ignored; the exit code is whatever the runtime recorded during
		/// execute.
		/// </summary>
		protected override int ExecuteCmdLine( string[] args )
		{
			execute();
			return GX.GXRuntime.ExitCode;
		}

		/// <summary>
		/// Standalone construction owns a new context and loads its data stores, so IsMain makes
		/// cleanup close the connections.
		/// </summary>
		public apwfmigratedocumentstocloud( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Construction that shares the caller's context; IsMain stays false, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public apwfmigratedocumentstocloud( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public void execute( )
		{
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( )
		{
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			new SdtLog(context).debug( AV20Pgmname, "GXFLOW.DOCUMENT_MANAGER") ;
			GXt_properties1 = AV14properties;
			// The properties pass through a temporary and are copied back, so AV14properties ends
			// up holding what pwfgetbucketproperties returned.
			new pwfgetbucketproperties(context ).execute( out  AV16storageProviderType, out  GXt_properties1) ;
			AV14properties = GXt_properties1;
			// If the provider cannot be created, the messages are logged and the run ends through
			// cleanup without reading or updating any row.
			if ( ! AV12ExternalStorage.create(AV16storageProviderType, AV14properties, ref  AV15StorageProvider, ref  AV13messages) )
			{
				new SdtLog(context).debug( AV20Pgmname+" Messages: "+AV13messages.ToJSonString(false), "GXFLOW.DOCUMENT_MANAGER") ;
				context.StatusMessage( context.GetMessage( "Error creating External Storage", "")) ;
				cleanup();
				return  ;
			}
			/* Using cursor P00VD2 */
			pr_default.execute(0);
			while ( (pr_default.getStatus(0) != 101) )
			{
				A338CAConLng = P00VD2_A338CAConLng[0];
				A328CAConId = P00VD2_A328CAConId[0];
				A330CAConVers = P00VD2_A330CAConVers[0];
				A716CAConURL = P00VD2_A716CAConURL[0];
				A325CAConDel = P00VD2_A325CAConDel[0];
				/* Using cursor P00VD3 */
				pr_default.execute(1, new Object[] {A328CAConId, A338CAConLng, A330CAConVers});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A708CAConFleNme = P00VD3_A708CAConFleNme[0];
					A618CAConBlobId = P00VD3_A618CAConBlobId[0];
					A286CAConBlob = P00VD3_A286CAConBlob[0];
					O716CAConURL = A716CAConURL;
					AV10CAConId = A328CAConId;
					AV11CAConVers = A330CAConVers;
					AV8CAConBlob = A286CAConBlob;
					AV9CAConFleNme = A708CAConFleNme;
					// A fresh SDT per blob carries id, version, blob and file name to the upload;
					// the language part of the key is not set on it.
					AV19CACon = new SdtCAConSDT(context);
					AV19CACon.gxTpr_Caconid = AV10CAConId;
					AV19CACon.gxTpr_Caconvers = AV11CAConVers;
					AV19CACon.gxTpr_Caconblob = AV8CAConBlob;
					AV19CACon.gxTpr_Caconflenme = AV9CAConFleNme;
					context.StatusMessage( "uploading: "+A708CAConFleNme+" ...") ;
					GXt_objcol_SdtMessages_Message2 = AV13messages;
					// The out collection replaces AV13messages entirely, so the count check below
					// sees only this upload's messages.
					new pwfcloudstorageaction(context ).execute( 0, ref AV19CACon, out  GXt_objcol_SdtMessages_Message2) ;
					AV13messages = GXt_objcol_SdtMessages_Message2;
					// Any message counts as failure. The URL keeps the value read from cursor 0,
					// or from an earlier successful blob of the same row, and the loop continues
					// with the next blob.
					if ( AV13messages.Count > 0 )
					{
						context.StatusMessage( context.GetMessage( "something went wrong uploading ", "")+context.GetMessage( "id:", "")+AV10CAConId+context.GetMessage( " ver:", "")+AV11CAConVers+context.GetMessage( " filename:", "")+AV9CAConFleNme) ;
						new SdtLog(context).debug( AV20Pgmname+" Messages: "+AV13messages.ToJSonString(false), "GXFLOW.DOCUMENT_MANAGER") ;
					}
					else
					{
						// When a content row has several blobs, the last successful upload decides
						// the URL that cursor 2 writes.
						A716CAConURL = AV19CACon.gxTpr_Caconurl;
						context.StatusMessage( "SUCCESS: "+A708CAConFleNme+"!"+context.GetMessage( " uploaded at: ", "")+AV19CACon.gxTpr_Caconurl) ;
					}
					pr_default.readNext(1);
				}
				pr_default.close(1);
				/* Using cursor P00VD4 */
				pr_default.execute(2, new Object[] {A716CAConURL, A328CAConId, A338CAConLng, A330CAConVers});
				pr_default.close(2);
				// Marks the CACon table as changed, so smart-cached results that depend on it are
				// not reused after the update.
				pr_default.SmartCacheProvider.SetUpdated("CACon");
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// Commits all row updates once, after the whole scan, rather than per row.
			context.CommitDataStores("pwfmigratedocumentstocloud",pr_default);
			cleanup();
		}

		/// <summary>
		/// Also reached from the early exit. It commits, closes cursors, closes connections only
		/// for a standalone run, and ends through ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pwfmigratedocumentstocloud",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV20Pgmname = "";
			AV14properties = new PrireNor();
			GXt_properties1 = new PrireNor();
			AV16storageProviderType = "";
			AV15StorageProvider = new GxStorageProvider();
			AV13messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
			AV12ExternalStorage = new SdtExternalStorage(context);
			// One-element arrays are the row buffers the provider fills on each fetch; the per-row
			// fields copy from index 0.
			P00VD2_A338CAConLng = new string[] {""} ;
			P00VD2_A328CAConId = new long[1] ;
			P00VD2_A330CAConVers = new int[1] ;
			P00VD2_A716CAConURL = new string[] {""} ;
			P00VD2_A325CAConDel = new short[1] ;
			A338CAConLng = "";
			A716CAConURL = "";
			P00VD3_A328CAConId = new long[1] ;
			P00VD3_A338CAConLng = new string[] {""} ;
			P00VD3_A330CAConVers = new int[1] ;
			P00VD3_A708CAConFleNme = new string[] {""} ;
			P00VD3_A618CAConBlobId = new short[1] ;
			P00VD3_A286CAConBlob = new string[] {""} ;
			A708CAConFleNme = "";
			A286CAConBlob = "";
			O716CAConURL = "";
			AV8CAConBlob = "";
			AV9CAConFleNme = "";
			AV19CACon = new SdtCAConSDT(context);
			GXt_objcol_SdtMessages_Message2 = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
			pr_gam = new DataStoreProvider(context, new apwfmigratedocumentstocloud__gam(),
				new Object[][] {
				}
			);
			// Buffer groups are positional: groups 0, 1 and 2 belong to cursors P00VD2, P00VD3 and
			// P00VD4. Each group's order must match that cursor's result columns, and cursor 2
			// returns none, so its group is empty.
			pr_default = new DataStoreProvider(context, new apwfmigratedocumentstocloud__default(),
				new Object[][] {
					new Object[] {
						P00VD2_A338CAConLng, P00VD2_A328CAConId, P00VD2_A330CAConVers, P00VD2_A716CAConURL, P00VD2_A325CAConDel
					}
					, new Object[] {
						P00VD3_A328CAConId, P00VD3_A338CAConLng, P00VD3_A330CAConVers, P00VD3_A708CAConFleNme, P00VD3_A618CAConBlobId, P00VD3_A286CAConBlob
					}
					, new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			AV20Pgmname = "APWFMigrateDocumentsToCloud";
			AV20Pgmname = "APWFMigrateDocumentsToCloud";
		}

		private short A325CAConDel ;
		private short A618CAConBlobId ;
		private int A330CAConVers ;
		private int AV11CAConVers ;
		private long A328CAConId ;
		private long AV10CAConId ;
		private string AV20Pgmname ;
		private string A338CAConLng ;
		private string AV16storageProviderType ;
		private string A716CAConURL ;
		private string A708CAConFleNme ;
		private string O716CAConURL ;
		private string AV9CAConFleNme ;
		private string A286CAConBlob ;
		private string AV8CAConBlob ;
		private GxStorageProvider AV15StorageProvider ;
		private PrireNor AV14properties ;
		private PrireNor GXt_properties1 ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private GXBaseCollection<SdtMessages_Message> AV13messages ;
		private SdtExternalStorage AV12ExternalStorage ;
		private IDataStoreProvider pr_default ;
		private string[] P00VD2_A338CAConLng ;
		private long[] P00VD2_A328CAConId ;
		private int[] P00VD2_A330CAConVers ;
		private string[] P00VD2_A716CAConURL ;
		private short[] P00VD2_A325CAConDel ;
		private long[] P00VD3_A328CAConId ;
		private string[] P00VD3_A338CAConLng ;
		private int[] P00VD3_A330CAConVers ;
		private string[] P00VD3_A708CAConFleNme ;
		private short[] P00VD3_A618CAConBlobId ;
		private string[] P00VD3_A286CAConBlob ;
		private SdtCAConSDT AV19CACon ;
		private GXBaseCollection<SdtMessages_Message> GXt_objcol_SdtMessages_Message2 ;
		private IDataStoreProvider pr_gam ;
		/// <summary>
		/// Static caches shared across instances; null means the configuration key has not been
		/// read yet.
		/// </summary>
		private static string _GXflowDataStore = null ;
		private static string _GXflowDBSchema = null ;
		private static string _GXFlowDeclareRI = null ;
	}
	/// <summary>
	/// Helper for the GAM data store. It defines no cursors, so the pr_gam provider built in
	/// initialize has nothing to execute.
	/// </summary>
	public class apwfmigratedocumentstocloud__gam : DataStoreHelperBase, IDataStoreHelper
	{
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore ;
			}
		}

		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema ;
			}
		}

		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI ;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != String.Empty )
				{
					return GXflowDBSchema + "." ;
				}
				return String.Empty ;
			}
		}

		/// <summary>
		/// Returns an empty cursor array; cursorDefinitions only creates the empty static
		/// definition array on the first call.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[0] ;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new CursorDef[0] ;
			}
		}

		#region Implementation of IDataStoreHelper
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
		}

		void IDataStoreHelper.setParameters( int cursor ,
		                                     IFieldSetter stmt ,
		                                     Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}
		#endregion

		/// <summary>
		/// The provider uses this name to bind the helper to the GAM data store.
		/// </summary>
		public override String getDataStoreName( )
		{
			return "GAM";
		}

		public apwfmigratedocumentstocloud__gam( )
		{
		}

		private static CursorDef[] def;
		private static string _GXflowDataStore = null ;
		private static string _GXflowDBSchema = null ;
		private static string _GXFlowDeclareRI = null ;
	}

}
