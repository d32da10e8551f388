/*
 * Resolves the URL of the icon shown for a workflow menu entry from a menu id and an entry id. The
 * execute, executeUdp and executeSubmit methods each copy the inputs into fields and call
 * initialize, which builds the cursor buffers and pr_default. They then run executePrivate. For a
 * fixed list of entry ids, executePrivate returns a themed GXflow image. Any other id is looked up
 * in WFSubMenus joined to WFIcons, and the first of a stored URL, a stored blob or a default image
 * is used. executePrivate ends with cleanup, which closes connections only when the instance owns
 * its context.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
	public class pwfgetcomponenticon : GXProcedure
{
/// <summary>
/// Thread-pool entry point for executeSubmit. stateInfo is the separately built instance, and any
/// exception is written to the event log before it is rethrown on the worker thread.
/// </summary>
private void executePrivateCatch( object stateInfo )
{
		try
		{
			 ( (pwfgetcomponenticon)stateInfo).executePrivate();
	}
		catch ( Exception e )
		{
			 GXUtil.SaveToEventLog( "GeneXus X Evolution 3 U15 - Tr" ,e);
			 throw e;
		}
	}
	/// <summary>
	/// Standalone constructor: it creates its own context, loads the data stores and sets IsMain,
	/// so cleanup later closes the connections it opened.
	/// </summary>
	public pwfgetcomponenticon( )
	{
		context = new GxContext( ) ;
		DataStoreUtil.LoadDataStores( context);
		dsGAM = context.GetDataStore("GAM");
		// GXflowDataStore names the configured store, or "Default" when the setting is absent.
		dsDefault = context.GetDataStore( GXflowDataStore );
		IsMain = true ;
		context.SetDefaultTheme("gxflow_default");
	}

	/// <summary>
	/// Nested-call constructor: it shares the caller's context and leaves IsMain false, so cleanup
	/// leaves open the connections the caller still uses.
	/// </summary>
	public pwfgetcomponenticon( IGxContext context )
	{
		this.context = context;
		IsMain = false ;
		dsGAM = context.GetDataStore("GAM");
		dsDefault = context.GetDataStore( GXflowDataStore );
	}

	public void release( )
	{
	}

	/// <summary>
	/// Synchronous call. The out parameter receives AV10url after executePrivate has chosen it.
	/// </summary>
	public void execute( string aP0_menu ,
                         string aP1_WFCAppId ,
                         out string aP2_url )
	{
		this.AV11menu = aP0_menu;
		this.AV8WFCAppId = aP1_WFCAppId;
		this.AV10url = "" ;
		// initialize must run before executePrivate, because it creates pr_default and the buffers
		// that the database branch reads.
		initialize();
		executePrivate();
		aP2_url=this.AV10url;
	}

	/// <summary>
	/// Runs the same way as execute but returns the URL, so it can be used as a function.
	/// </summary>
	public string executeUdp( string aP0_menu ,
                              string aP1_WFCAppId )
	{
		this.AV11menu = aP0_menu;
		this.AV8WFCAppId = aP1_WFCAppId;
		this.AV10url = "" ;
		initialize();
		executePrivate();
		aP2_url=this.AV10url;
		return AV10url ;
	}

	/// <summary>
	/// Queues the run on a thread-pool worker. It uses a fresh standalone instance whose context
	/// takes this one's submit settings, and it returns without waiting for the worker.
	/// </summary>
	public void executeSubmit( string aP0_menu ,
                               string aP1_WFCAppId ,
                               out string aP2_url )
	{
		pwfgetcomponenticon objpwfgetcomponenticon;
		objpwfgetcomponenticon = new pwfgetcomponenticon();
		objpwfgetcomponenticon.AV11menu = aP0_menu;
		objpwfgetcomponenticon.AV8WFCAppId = aP1_WFCAppId;
		objpwfgetcomponenticon.AV10url = "" ;
		objpwfgetcomponenticon.context.SetSubmitInitialConfig(context);
		objpwfgetcomponenticon.initialize();
		System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback (executePrivateCatch)), objpwfgetcomponenticon);
		aP2_url=this.AV10url;
	}

	/// <summary>
	/// Closes connections only when IsMain is true, then calls exitApplication.
	/// </summary>
	public override void cleanup( )
	{
		CloseOpenCursors();
		if ( IsMain )
		{
			context.CloseConnections();
		}
		exitApplication();
	}

	protected void CloseOpenCursors( )
	{
	}

	/// <summary>
	/// Allocates the one-element arrays that the data store helper fills for each fetched row. They
	/// are passed to DataStoreProvider in the same order that getResults writes buf[0] through
	/// buf[7], so reordering either side would put columns in the wrong variables.
	/// </summary>
	public override void initialize( )
	{
		scmdbuf = "";
		P00N72_A805WFSubMenuIconId = new long[1] ;
		// The n-prefixed bool arrays hold the null flags for the column stored just before them.
		P00N72_n805WFSubMenuIconId = new bool[] {false} ;
		P00N72_A791WFSubMenuId = new string[] {""} ;
		P00N72_A794WFMenuId = new string[] {""} ;
		P00N72_A945WFSubMenuIconUrl = new string[] {""} ;
		P00N72_n945WFSubMenuIconUrl = new bool[] {false} ;
		P00N72_A947WFSubMenuIconBlob = new string[] {""} ;
		P00N72_n947WFSubMenuIconBlob = new bool[] {false} ;
		A791WFSubMenuId = "";
		A794WFMenuId = "";
		A945WFSubMenuIconUrl = "";
		A947WFSubMenuIconBlob = "";
		pr_default = new DataStoreProvider(context, new pwfgetcomponenticon__default(),
			new Object[][] {
				new Object[] {
				P00N72_A805WFSubMenuIconId, P00N72_n805WFSubMenuIconId, P00N72_A791WFSubMenuId, P00N72_A794WFMenuId, P00N72_A945WFSubMenuIconUrl, P00N72_n945WFSubMenuIconUrl, P00N72_A947WFSubMenuIconBlob, P00N72_n947WFSubMenuIconBlob
				}
			}
		);
		/* GeneXus formulas. */
		context.Gx_err = 0;
	}

	/// <summary>
	/// The value is cached in a static field shared by all instances, so the first read fixes it
	/// for the process.
	/// </summary>
	private string GXflowDataStore
	{
		get {
			if ( _GXflowDataStore == null )
			{
				if ( ! Config.GetValueOf( "GXflowDataStore", out _GXflowDataStore) )
					_GXflowDataStore = "Default";
			}
			return _GXflowDataStore ;
		}
	}

	/// <summary>
	/// Empty when the setting is absent, which makes the schema prefix empty as well.
	/// </summary>
	private string GXflowDBSchema
	{
		get {
			if ( _GXflowDBSchema == null )
			{
				if ( ! Config.GetValueOf( "GXflowDBSchema", out _GXflowDBSchema) )
					_GXflowDBSchema = "";
			}
			return _GXflowDBSchema ;
		}
	}

	private string GXFlowDeclareRI
	{
		get {
			if ( _GXFlowDeclareRI == null )
			{
				if ( ! Config.GetValueOf( "GXflowDeclareRI", out _GXFlowDeclareRI) )
					_GXFlowDeclareRI = "";
			}
			return _GXFlowDeclareRI ;
		}
	}

	private static string _GXflowDataStore = null;
	private static string _GXflowDBSchema = null;
	private static string _GXFlowDeclareRI = null;
	private string GXflowDBSchemaPrefix
	{
		get {
			if ( GXflowDBSchema != string.Empty )
				return GXflowDBSchema + "." ;
			else
				return string.Empty;
		}
	}

	/// <summary>
	/// Set to 1 once the cursor yields a row. It stays 0 when no submenu matches, and that triggers
	/// the default image after the loop.
	/// </summary>
	private short AV14GXLvl69 ;
	private long A805WFSubMenuIconId ;
	private string AV11menu ;
	private string AV8WFCAppId ;
	private string scmdbuf ;
	private string A791WFSubMenuId ;
	private string A794WFMenuId ;
	private bool n805WFSubMenuIconId ;
	private bool n945WFSubMenuIconUrl ;
	private bool n947WFSubMenuIconBlob ;
	private string AV10url ;
	private string A945WFSubMenuIconUrl ;
	private string A947WFSubMenuIconBlob ;
	private IGxDataStore dsGAM ;
	private IGxDataStore dsDefault ;
	private IDataStoreProvider pr_default ;
	private long[] P00N72_A805WFSubMenuIconId ;
	private bool[] P00N72_n805WFSubMenuIconId ;
	private string[] P00N72_A791WFSubMenuId ;
	private string[] P00N72_A794WFMenuId ;
	private string[] P00N72_A945WFSubMenuIconUrl ;
	private bool[] P00N72_n945WFSubMenuIconUrl ;
	private string[] P00N72_A947WFSubMenuIconBlob ;
	private bool[] P00N72_n947WFSubMenuIconBlob ;
	private string aP2_url ;
	/// <summary>
	/// Compares AV8WFCAppId with fixed entry ids using StringUtil.StrCmp. Each match resolves a
	/// GXflow image by its fixed identifier for the current theme, through GetImagePath and
	/// convertURL, and AV11menu is not used. Only ids outside the list reach the database.
	/// </summary>
	protected void executePrivate( )
{
			if ( StringUtil.StrCmp(AV8WFCAppId, "ACTIONS") == 0 )
			{
				AV10url = context.convertURL( context.GetImagePath( "019132d7-a850-4b8e-95f4-871602ab8780", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV8WFCAppId, "COMPONENTS") == 0 )
			{
				// This COMPONENTS image is also the fallback used below when no icon is stored or
				// no row matches.
				AV10url = context.convertURL( context.GetImagePath( "babf3433-67fd-4232-bb9a-3c8a940ba06f", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV8WFCAppId, "MENUS") == 0 )
			{
				AV10url = context.convertURL( context.GetImagePath( "f016d311-f85e-4c23-8418-d840e824d7f1", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV8WFCAppId, "BUSINESS_EVENTS") == 0 )
			{
				AV10url = context.convertURL( context.GetImagePath( "00eeed00-a67b-4167-9363-5fbb260a8337", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV8WFCAppId, "CALENDARS") == 0 )
			{
				AV10url = context.convertURL( context.GetImagePath( "477dcf0d-4cff-4bee-9656-968b1d74c665", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV8WFCAppId, "DOCUMENTS") == 0 )
			{
				AV10url = context.convertURL( context.GetImagePath( "c9b9da81-f254-4753-b41f-309710392fa9", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV8WFCAppId, "DYNAMIC_FORM_DEFINITIONS") == 0 )
			{
				AV10url = context.convertURL( context.GetImagePath( "935eae77-4d07-4967-bd41-c9eaff676ae9", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV8WFCAppId, "DYNAMIC_FORM_DOMAINS") == 0 )
			{
				AV10url = context.convertURL( context.GetImagePath( "fad4e521-f51d-4810-91c0-566412bcbca5", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV8WFCAppId, "DYNAMIC_FORM_ELEMENTS") == 0 )
			{
				AV10url = context.convertURL( context.GetImagePath( "435d2567-a09f-45fa-84e9-83e7ef21d895", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV8WFCAppId, "EVENTS") == 0 )
			{
				AV10url = context.convertURL( context.GetImagePath( "6f3663ea-f5fd-4f67-939d-9286446500b5", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV8WFCAppId, "INBOX") == 0 )
			{
				AV10url = context.convertURL( context.GetImagePath( "817353a9-5dbf-4d1d-9fb3-1ed1dbffc821", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV8WFCAppId, "MY_DOCUMENTS") == 0 )
			{
				AV10url = context.convertURL( context.GetImagePath( "15b1baf6-d5db-4375-bd51-3e66d41cd242", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV8WFCAppId, "MY_PERFORMANCE") == 0 )
			{
				AV10url = context.convertURL( context.GetImagePath( "4b5154cc-9459-4dd6-a86c-164416821f91", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV8WFCAppId, "MY_PROCESSES") == 0 )
			{
				AV10url = context.convertURL( context.GetImagePath( "ae704f51-8fe4-4781-91dd-8ee844355317", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV8WFCAppId, "NOTIFICATION_TEMPLATES") == 0 )
			{
				AV10url = context.convertURL( context.GetImagePath( "684d63aa-335f-4c2b-9c69-505fac00b236", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV8WFCAppId, "NOTIFICATIONS") == 0 )
			{
				AV10url = context.convertURL( context.GetImagePath( "6dcd4b0d-a6c8-42ab-a401-4c878b59c48b", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV8WFCAppId, "ORGANIZATIONAL_UNIT_DEFINITIONS") == 0 )
			{
				AV10url = context.convertURL( context.GetImagePath( "f78b538a-6962-4011-b0cd-b7916d584be9", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV8WFCAppId, "ORGANIZATIONAL_UNITS") == 0 )
			{
				AV10url = context.convertURL( context.GetImagePath( "401834f2-4a38-41e4-b3f4-06bad7da8740", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV8WFCAppId, "OUTBOX") == 0 )
			{
				AV10url = context.convertURL( context.GetImagePath( "31e79ff5-300d-44aa-be19-a72ffdb50c99", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV8WFCAppId, "PARTICIPANTS") == 0 )
			{
				AV10url = context.convertURL( context.GetImagePath( "51515b9a-a3d4-43f2-9ccc-6e499143157d", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV8WFCAppId, "PROCESS_ANALYSIS") == 0 )
			{
				AV10url = context.convertURL( context.GetImagePath( "33b659b2-ffdf-4d5d-94c2-32035c8e1ff4", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV8WFCAppId, "PROCESS_DEFINITIONS") == 0 )
			{
				AV10url = context.convertURL( context.GetImagePath( "56737778-5459-4c3c-ba52-fa6fe5c87dd7", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV8WFCAppId, "PROCESS_PERFORMANCE") == 0 )
			{
				AV10url = context.convertURL( context.GetImagePath( "b2700aa7-8933-420d-991e-fb22d4c36052", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV8WFCAppId, "PROCESSES") == 0 )
			{
				AV10url = context.convertURL( context.GetImagePath( "f6137a4f-b5fe-426b-a084-cfa99a4b8baf", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV8WFCAppId, "ROLES") == 0 )
			{
				AV10url = context.convertURL( context.GetImagePath( "6ba35775-bf96-425c-83df-03955dc2aac3", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV8WFCAppId, "SETTINGS_SERVER") == 0 )
			{
				AV10url = context.convertURL( context.GetImagePath( "eb29f2f2-b07e-425c-920f-e1514aece197", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV8WFCAppId, "TASK_ANALYSIS") == 0 )
			{
				AV10url = context.convertURL( context.GetImagePath( "64f7511f-26dd-45d0-a62c-42b5be5c900e", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV8WFCAppId, "TASK_PERFORMANCE") == 0 )
			{
				AV10url = context.convertURL( context.GetImagePath( "33e35d3b-1d00-4e2e-9af0-24c365a8c0cd", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV8WFCAppId, "TASKS") == 0 )
			{
				AV10url = context.convertURL( context.GetImagePath( "68c6904f-8a82-4cee-b0b9-c084d94fc15a", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV8WFCAppId, "TEAM_PERFORMANCE") == 0 )
			{
				AV10url = context.convertURL( context.GetImagePath( "3729b779-bc63-4a2e-9570-222b6970a4ca", "GXflow", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV8WFCAppId, "USERS") == 0 )
			{
				AV10url = context.convertURL( context.GetImagePath( "dc919a45-3dbe-410d-90ea-5120f9837280", "GXflow", context.GetTheme( )));
			}
			else
			{
				// Resets the found flag, then opens cursor 0 with the menu id and entry id in the
				// order that setParameters binds them.
				AV14GXLvl69 = 0;
				/* Using cursor P00N72 */
				pr_default.execute(0, new Object[] {AV11menu, AV8WFCAppId});
				// Status 101 means no more data. The body runs at most once because it breaks
				// after the first row.
				while ( (pr_default.getStatus(0) != 101) )
				{
					// Copies the row out of the shared buffers. Because the join to WFIcons is a
					// LEFT JOIN, a submenu with no matching icon gets null URL and blob columns,
					// and their n flags come back true.
					A805WFSubMenuIconId = P00N72_A805WFSubMenuIconId[0] ;
					n805WFSubMenuIconId = P00N72_n805WFSubMenuIconId[0] ;
					A791WFSubMenuId = P00N72_A791WFSubMenuId[0] ;
					A794WFMenuId = P00N72_A794WFMenuId[0] ;
					A945WFSubMenuIconUrl = P00N72_A945WFSubMenuIconUrl[0] ;
					n945WFSubMenuIconUrl = P00N72_n945WFSubMenuIconUrl[0] ;
					A947WFSubMenuIconBlob = P00N72_A947WFSubMenuIconBlob[0] ;
					n947WFSubMenuIconBlob = P00N72_n947WFSubMenuIconBlob[0] ;
					A945WFSubMenuIconUrl = P00N72_A945WFSubMenuIconUrl[0] ;
					n945WFSubMenuIconUrl = P00N72_n945WFSubMenuIconUrl[0] ;
					A947WFSubMenuIconBlob = P00N72_A947WFSubMenuIconBlob[0] ;
					n947WFSubMenuIconBlob = P00N72_n947WFSubMenuIconBlob[0] ;
					AV14GXLvl69 = 1;
					// Priority is a non-blank URL, then the blob path converted with PathToUrl,
					// then the default image. RTrim makes a value made only of spaces count as
					// blank.
					if ( !String.IsNullOrEmpty(StringUtil.RTrim( A945WFSubMenuIconUrl)) )
					{
						AV10url = A945WFSubMenuIconUrl;
					}
					else
					{
						if ( !String.IsNullOrEmpty(StringUtil.RTrim( A947WFSubMenuIconBlob)) )
						{
							AV10url = context.PathToUrl( A947WFSubMenuIconBlob);
						}
						else
						{
							AV10url = context.convertURL( context.GetImagePath( "babf3433-67fd-4232-bb9a-3c8a940ba06f", "GXflow", context.GetTheme( )));
						}
					}
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				// Closes the cursor both after the break and when no row was found, before the
				// fallback check.
				pr_default.close(0);
				if ( AV14GXLvl69 == 0 )
				{
					// No matching submenu row, so the result is the same default image as a blank
					// icon.
					AV10url = context.convertURL( context.GetImagePath( "babf3433-67fd-4232-bb9a-3c8a940ba06f", "GXflow", context.GetTheme( )));
				}
			}
			// Reached after every branch, so each run ends by releasing resources through cleanup.
			cleanup();
		}
}

}
