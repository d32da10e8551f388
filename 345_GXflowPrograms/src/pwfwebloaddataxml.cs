/*
 * Reads GXflow's data.xml configuration file, passes it to pwfloaddataxml and then commits the
 * data stores. ExecutePrivate reads GXflowResources/config/data.xml from disk when the file
 * exists. Otherwise it downloads config/data.xml over HTTP from the same host and port as the
 * current request, under the base URL from pwfgetgxflowresourcesurl. The two helper classes define
 * no cursors and only tell their providers which store they belong to: GAM, or the store named by
 * the GXflowDataStore setting.
 */
using System;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
namespace GXflow.Programs{
	public class pwfwebloaddataxml : GXProcedure
	{
		/// <summary>
		/// Both constructors look up the GAM store and the store named by the GXflowDataStore
		/// setting. That setting is read from configuration here on first use.
		/// </summary>
		public pwfwebloaddataxml( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS");
		}

		public pwfwebloaddataxml( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// initialize must run first, because it creates the XML reader, HTTP objects and providers
		/// that ExecutePrivate uses.
		/// </summary>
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
			// Relative path checked with FileExists, which reports a present file as 1.
			AV12file = "GXflowResources/config/data.xml";
			if ( context.FileExists(AV12file)==1 )
			{
				AV23xml.Open(AV12file);
			}
			else
			{
				// Fallback when the file is not on disk: fetch the file over HTTP instead.
				new GXflow.Programs.pwfgetgxflowresourcesurl(context ).execute( out  AV9baseUrl) ;
				// Host and port come from the current HTTP request, so the download targets the
				// server handling this call. The file is requested relative to the base URL from
				// pwfgetgxflowresourcesurl.
				AV15httpClient.Host = AV21request.ServerHost;
				AV15httpClient.Port = (int)(AV21request.ServerPort);
				AV15httpClient.BaseURL = AV9baseUrl;
				AV15httpClient.Execute("Get", "config/data.xml");
				// The reader parses the HTTP response body, so the GET has to be executed before
				// this call.
				AV23xml.OpenResponse((IGxHttpClient)(AV15httpClient));
			}
			// The same reader is used whichever source was chosen; AV11e receives an out value
			// from pwfloaddataxml.
			new GXflow.Programs.pwfloaddataxml(context ).execute(  AV23xml, out  AV11e) ;
			// Commits under this procedure's name through pr_default. It follows the load so that
			// whatever pwfloaddataxml wrote in this context is committed.
			context.CommitDataStores("pwfwebloaddataxml",pr_default);
			this.cleanup();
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

		/// <summary>
		/// Creates the objects ExecutePrivate depends on. Both providers get empty parameter lists
		/// because their helpers define no cursors.
		/// </summary>
		public override void initialize( )
		{
			AV12file = "";
			AV23xml = new GeneXus.XML.GXXMLReader( context.GetPhysicalPath());
			AV9baseUrl = "";
			AV15httpClient = new GxHttpClient( context);
			AV21request = new GxHttpRequest( context);
			pr_gam = new DataStoreProvider(context, new GXflow.Programs.pwfwebloaddataxml__gam(),
				new Object[][] {
				}
			);
			pr_default = new DataStoreProvider(context, new GXflow.Programs.pwfwebloaddataxml__default(),
				new Object[][] {
				}
			);
		}

		private short AV11e ;
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private IDataStoreProvider pr_gam ;
		private string AV12file;
		private string AV9baseUrl;
		private GeneXus.XML.GXXMLReader AV23xml;
		private GxHttpClient AV15httpClient;
		private GxHttpRequest AV21request;
		/// <summary>
		/// Configuration lookups read once and cached in static fields, with "Default" or the empty
		/// string when a setting is missing.
		/// </summary>
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null ) {
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore ;
			}
		}

		static private string _GXflowDataStore = null ;
		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null ) {
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema ;
			}
		}

		static private string _GXflowDBSchema = null ;
		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null ) {
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI ;
			}
		}

		static private string _GXFlowDeclareRI = null ;
		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != string.Empty )
				{
					return GXflowDBSchema+"." ;
				}
				return String.Empty ;
			}
		}

	}

	/// <summary>
	/// Helper for the GAM store. It supplies no cursors, so it only names the store for its
	/// provider.
	/// </summary>
	public class pwfwebloaddataxml__gam : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				};
		}

		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null ) {
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore ;
			}
		}

		static private string _GXflowDataStore = null ;
		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null ) {
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema ;
			}
		}

		static private string _GXflowDBSchema = null ;
		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null ) {
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI ;
			}
		}

		static private string _GXFlowDeclareRI = null ;
		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != string.Empty )
				{
					return GXflowDBSchema+"." ;
				}
				return String.Empty ;
			}
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		/// <summary>
		/// Cursor definitions are built once into a static array, here an empty one, and shared by
		/// all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
				};
			}
		}

		/// <summary>
		/// With no cursors defined there are no result rows to map.
		/// </summary>
		public void getResults( int cursor ,
				IFieldGetter rslt ,
				Object[] buf )
		{
		}

	}

	/// <summary>
	/// Helper for the main GXflow store, whose name comes from configuration.
	/// </summary>
	public class pwfwebloaddataxml__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				};
		}

		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null ) {
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore ;
			}
		}

		static private string _GXflowDataStore = null ;
		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null ) {
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema ;
			}
		}

		static private string _GXflowDBSchema = null ;
		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null ) {
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI ;
			}
		}

		static private string _GXFlowDeclareRI = null ;
		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != string.Empty )
				{
					return GXflowDBSchema+"." ;
				}
				return String.Empty ;
			}
		}

		/// <summary>
		/// Returns the configured store name, or "Default" when the GXflowDataStore setting is
		/// missing. This is the same name the constructors used to open dsDefault.
		/// </summary>
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// Built once into a static, empty array shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
				};
			}
		}

		public void getResults( int cursor ,
				IFieldGetter rslt ,
				Object[] buf )
		{
		}

	}

}
