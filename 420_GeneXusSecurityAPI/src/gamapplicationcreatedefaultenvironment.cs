/*
 * Inserts a default environment row for an application into AppEnvironment and records its
 * environment id as the last number in ApplicationNum. On the passed application object it first
 * fills in a blank GUID from gamgenerateguid and replaces a zero environment id with 1. It then
 * picks one of two inserts: with a host given, it copies host, port, virtual directory, program
 * package and extension from the object. Without one, it takes them from the current HTTP request,
 * or from localhost defaults when gamiswebapplication reports no web application. Outcomes go to
 * context.Gx_err and Gx_emsg; the __default helper defines the four statements, indexed 0 to 3.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Runtime.CompilerServices;
namespace GeneXus.Security.API {
	public class gamapplicationcreatedefaultenvironment : GXProcedure {
		/// <summary>
		/// Repository id supplied by the caller; it keys the AppEnvironment insert, the
		/// ApplicationNum insert and the fallback update.
		/// </summary>
		private int AV15RepId ;
		private int GX_INS105 ;
		/// <summary>
		/// A-prefixed fields stage column values for the cursors; their order in each execute array
		/// must match the ParDef order of that cursor.
		/// </summary>
		private int A1RepId ;
		private int A579AppEnvSrvPort ;
		private int A584AppEnvOrder ;
		private int GX_INS123 ;
		/// <summary>
		/// Fallback environment id, used when the application's environment id arrives as 0.
		/// </summary>
		private long AV16DefaultEnvironmentId ;
		private long A131AppId ;
		private long A576AppEnvId ;
		private long A678AppNumLast ;
		private string AV14UserGUIDLoged ;
		private string GXt_char1 ;
		private string A577AppEnvGUID ;
		private string A715AppEnvName ;
		private string A578AppEnvSrvHost ;
		private string A580AppEnvSrvVirDir ;
		private string A582AppEnvSrvPgmPac ;
		private string A583AppEnvSrvPgmExt ;
		private string Gx_emsg ;
		private string AV12PackageName ;
		private string A677AppNumId ;
		private DateTime AV11Now ;
		private DateTime A622AppEnvCreDate ;
		private DateTime A624AppEnvUpdDate ;
		private DateTime A679AppNumDate ;
		private bool AV10isJava ;
		/// <summary>
		/// Each n-prefixed flag goes just before its value in the cursor arrays as that column's
		/// null indicator; this code only ever assigns false to them.
		/// </summary>
		private bool n715AppEnvName ;
		private bool A581AppEnvSrvHttps ;
		private bool n579AppEnvSrvPort ;
		private bool n580AppEnvSrvVirDir ;
		private bool n582AppEnvSrvPgmPac ;
		private bool n583AppEnvSrvPgmExt ;
		private bool n623AppEnvCreUser ;
		private bool n622AppEnvCreDate ;
		private bool n625AppEnvUpdUser ;
		private bool n624AppEnvUpdDate ;
		private string A623AppEnvCreUser ;
		private string A625AppEnvUpdUser ;
		/// <summary>
		/// Wrapper over the current HTTP request, created in initialize; its secure flag, host,
		/// port and script path feed the insert when no host was supplied.
		/// </summary>
		private GeneXus.Http.Server.GxHttpRequest AV13URLExecute ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtApplicationSDT AV8Application ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Standalone entry: builds its own context and loads the data stores, and IsMain makes
		/// cleanup close the connections.
		/// </summary>
		public gamapplicationcreatedefaultenvironment( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Nested entry sharing the caller's context; IsMain is false, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public gamapplicationcreatedefaultenvironment( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// initialize must run before ExecuteImpl because it creates pr_default and the request
		/// wrapper that ExecutePrivate uses.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 int aP1_RepId ,
							 SdtApplicationSDT aP2_Application ,
							 string aP3_UserGUIDLoged )
		{
			this.AV9CacheRepository = aP0_CacheRepository;
			this.AV15RepId = aP1_RepId;
			this.AV8Application = aP2_Application;
			this.AV14UserGUIDLoged = aP3_UserGUIDLoged;
			initialize();
			ExecuteImpl();
		}

		/// <summary>
		/// Stores the same arguments as execute but hands the run to SubmitImpl.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
									int aP1_RepId ,
									SdtApplicationSDT aP2_Application ,
									string aP3_UserGUIDLoged )
		{
			this.AV9CacheRepository = aP0_CacheRepository;
			this.AV15RepId = aP1_RepId;
			this.AV8Application = aP2_Application;
			this.AV14UserGUIDLoged = aP3_UserGUIDLoged;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// Captured once so the creation date, update date and ApplicationNum date all come
			// from the same instant.
			AV11Now = DateTimeUtil.Now( context);
			AV16DefaultEnvironmentId = 1;
			// RTrim makes a GUID of only spaces count as empty, so "   " also gets a generated
			// GUID.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8Application.gxTpr_Environment.gxTpr_Guid)) )
			{
				GXt_char1 = "";
				new gamgenerateguid(context ).execute( out  GXt_char1) ;
				AV8Application.gxTpr_Environment.gxTpr_Guid = GXt_char1;
			}
			// A zero id becomes 1, so an application created without an environment id gets
			// environment 1.
			if ( AV8Application.gxTpr_Environment.gxTpr_Id == 0 )
			{
				AV8Application.gxTpr_Environment.gxTpr_Id = AV16DefaultEnvironmentId;
			}
			AV10isJava = false;
			// Host given: insert with P00IP2, which also writes AppEnvName; the else branch uses
			// P00IP3, which has no name column.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8Application.gxTpr_Environment.gxTpr_Host)) )
			{
				GXt_char1 = "";
				// The virtual directory goes through gamcleanvirtualdirectory and is written back
				// to the object before it is copied into the row.
				new gamcleanvirtualdirectory(context ).execute(  AV9CacheRepository,  AV8Application.gxTpr_Environment.gxTpr_Virtualdirectory, out  GXt_char1) ;
				AV8Application.gxTpr_Environment.gxTpr_Virtualdirectory = GXt_char1;
				A1RepId = AV15RepId;
				A131AppId = AV8Application.gxTpr_Id;
				A576AppEnvId = AV8Application.gxTpr_Environment.gxTpr_Id;
				A577AppEnvGUID = AV8Application.gxTpr_Environment.gxTpr_Guid;
				A715AppEnvName = AV8Application.gxTpr_Environment.gxTpr_Name;
				n715AppEnvName = false;
				A581AppEnvSrvHttps = AV8Application.gxTpr_Environment.gxTpr_Secureprotocol;
				A578AppEnvSrvHost = AV8Application.gxTpr_Environment.gxTpr_Host;
				A579AppEnvSrvPort = AV8Application.gxTpr_Environment.gxTpr_Port;
				n579AppEnvSrvPort = false;
				A580AppEnvSrvVirDir = AV8Application.gxTpr_Environment.gxTpr_Virtualdirectory;
				n580AppEnvSrvVirDir = false;
				A582AppEnvSrvPgmPac = AV8Application.gxTpr_Environment.gxTpr_Programpackage;
				n582AppEnvSrvPgmPac = false;
				A583AppEnvSrvPgmExt = AV8Application.gxTpr_Environment.gxTpr_Programextension;
				n583AppEnvSrvPgmExt = false;
				// The order copies the environment id through a cast from long to int; for
				// example, id 1 gives order 1.
				A584AppEnvOrder = (int)(AV8Application.gxTpr_Environment.gxTpr_Id);
				// Creator and updater are both the logged user, and both dates are AV11Now.
				A623AppEnvCreUser = AV14UserGUIDLoged;
				n623AppEnvCreUser = false;
				A622AppEnvCreDate = AV11Now;
				n622AppEnvCreDate = false;
				A625AppEnvUpdUser = AV14UserGUIDLoged;
				n625AppEnvUpdUser = false;
				A624AppEnvUpdDate = AV11Now;
				n624AppEnvUpdDate = false;
				/* Using cursor P00IP2 */
				pr_default.execute(0, new Object[] {A1RepId, A131AppId, A576AppEnvId, A577AppEnvGUID, A578AppEnvSrvHost, n579AppEnvSrvPort, A579AppEnvSrvPort, n580AppEnvSrvVirDir, A580AppEnvSrvVirDir, A581AppEnvSrvHttps, n582AppEnvSrvPgmPac, A582AppEnvSrvPgmPac, n583AppEnvSrvPgmExt, A583AppEnvSrvPgmExt, A584AppEnvOrder, n715AppEnvName, A715AppEnvName, n622AppEnvCreDate, A622AppEnvCreDate, n623AppEnvCreUser, A623AppEnvCreUser, n624AppEnvUpdDate, A624AppEnvUpdDate, n625AppEnvUpdUser, A625AppEnvUpdUser});
				// Close before SetUpdated so the AppEnvironment change is flagged to the smart
				// cache once the statement is finished.
				pr_default.close(0);
				pr_default.SmartCacheProvider.SetUpdated("AppEnvironment") ;
				// Status 1 sets Gx_err to 1 and the GXM_noupdate message; any other status clears
				// both.
				if ( (pr_default.getStatus(0) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
			else
			{
				// No host: key fields still come from the object, while the server fields come
				// from the request or from defaults.
				A1RepId = AV15RepId;
				A131AppId = AV8Application.gxTpr_Id;
				A576AppEnvId = AV8Application.gxTpr_Environment.gxTpr_Id;
				A577AppEnvGUID = AV8Application.gxTpr_Environment.gxTpr_Guid;
				if ( new gamiswebapplication(context ).executeUdp( ) )
				{
					A581AppEnvSrvHttps = Convert.ToBoolean( AV13URLExecute.Secure);
					A578AppEnvSrvHost = AV13URLExecute.ServerHost;
					// Ports 443 and 80 are not stored, so A579AppEnvSrvPort keeps its current
					// value; 8080 is stored as given.
					if ( ( AV13URLExecute.ServerPort != 443 ) && ( AV13URLExecute.ServerPort != 80 ) )
					{
						A579AppEnvSrvPort = AV13URLExecute.ServerPort;
						n579AppEnvSrvPort = false;
					}
					// Drops the first and last character of the script path, e.g. "/app/" becomes
					// "app".
					A580AppEnvSrvVirDir = StringUtil.Substring( AV13URLExecute.ScriptPath, 2, StringUtil.Len( AV13URLExecute.ScriptPath)-2);
					n580AppEnvSrvVirDir = false;
					if ( AV10isJava )
					{
						A582AppEnvSrvPgmPac = AV12PackageName;
						n582AppEnvSrvPgmPac = false;
						A583AppEnvSrvPgmExt = "";
						n583AppEnvSrvPgmExt = false;
					}
					else
					{
						A582AppEnvSrvPgmPac = "";
						n582AppEnvSrvPgmPac = false;
						// The extension is whatever the message lookup returns for the key "aspx".
						A583AppEnvSrvPgmExt = context.GetMessage( "aspx", "");
						n583AppEnvSrvPgmExt = false;
					}
				}
				else
				{
					// No web request to read: plain http on localhost with port 0 and an empty
					// virtual directory.
					A581AppEnvSrvHttps = false;
					A578AppEnvSrvHost = "localhost";
					A579AppEnvSrvPort = 0;
					n579AppEnvSrvPort = false;
					A580AppEnvSrvVirDir = "";
					n580AppEnvSrvVirDir = false;
					if ( AV10isJava )
					{
						A582AppEnvSrvPgmPac = "";
						n582AppEnvSrvPgmPac = false;
						A583AppEnvSrvPgmExt = "";
						n583AppEnvSrvPgmExt = false;
					}
					else
					{
						A582AppEnvSrvPgmPac = "";
						n582AppEnvSrvPgmPac = false;
						A583AppEnvSrvPgmExt = context.GetMessage( "aspx", "");
						n583AppEnvSrvPgmExt = false;
					}
				}
				// Same order and audit values as the host branch, so both kinds of row carry
				// identical creation and update data.
				A584AppEnvOrder = (int)(AV8Application.gxTpr_Environment.gxTpr_Id);
				A623AppEnvCreUser = AV14UserGUIDLoged;
				n623AppEnvCreUser = false;
				A622AppEnvCreDate = AV11Now;
				n622AppEnvCreDate = false;
				A625AppEnvUpdUser = AV14UserGUIDLoged;
				n625AppEnvUpdUser = false;
				A624AppEnvUpdDate = AV11Now;
				n624AppEnvUpdDate = false;
				/* Using cursor P00IP3 */
				pr_default.execute(1, new Object[] {A1RepId, A131AppId, A576AppEnvId, A577AppEnvGUID, A578AppEnvSrvHost, n579AppEnvSrvPort, A579AppEnvSrvPort, n580AppEnvSrvVirDir, A580AppEnvSrvVirDir, A581AppEnvSrvHttps, n582AppEnvSrvPgmPac, A582AppEnvSrvPgmPac, n583AppEnvSrvPgmExt, A583AppEnvSrvPgmExt, A584AppEnvOrder, n622AppEnvCreDate, A622AppEnvCreDate, n623AppEnvCreUser, A623AppEnvCreUser, n624AppEnvUpdDate, A624AppEnvUpdDate, n625AppEnvUpdUser, A625AppEnvUpdUser});
				pr_default.close(1);
				pr_default.SmartCacheProvider.SetUpdated("AppEnvironment") ;
				if ( (pr_default.getStatus(1) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
			// Stores the environment id as the last number for the "AppEnv" counter, with the time
			// cut from AV11Now so only the date is kept.
			if ( AV8Application.gxTpr_Environment.gxTpr_Id != 0 )
			{
				A1RepId = AV15RepId;
				A131AppId = AV8Application.gxTpr_Id;
				A677AppNumId = "AppEnv";
				A678AppNumLast = AV8Application.gxTpr_Environment.gxTpr_Id;
				A679AppNumDate = DateTimeUtil.ResetTime( AV11Now ) ;
				/* Using cursor P00IP4 */
				pr_default.execute(2, new Object[] {A1RepId, A131AppId, A677AppNumId, A678AppNumLast, A679AppNumDate});
				pr_default.close(2);
				pr_default.SmartCacheProvider.SetUpdated("ApplicationNum") ;
				// On status 1 the row keyed by repository, application and 'AppEnv' is updated
				// with the same date and number instead; Gx_err stays 1 and the message stays set
				// even after that update.
				if ( (pr_default.getStatus(2) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
					/* Using cursor P00IP5 */
					pr_default.execute(3, new Object[] {DateTimeUtil.ResetTime( AV11Now ), AV8Application.gxTpr_Environment.gxTpr_Id, AV15RepId, AV8Application.gxTpr_Id});
					pr_default.close(3);
					pr_default.SmartCacheProvider.SetUpdated("ApplicationNum") ;
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
			cleanup();
		}

		/// <summary>
		/// Cursors always close; connections close only when this procedure created its own
		/// context.
		/// </summary>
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
		/// Resets strings to "" and dates to DateTime.MinValue, and builds the provider with one
		/// empty buffer per cursor index 0 to 3, since none of them returns rows.
		/// </summary>
		public override void initialize( )
		{
			AV11Now = (DateTime)(DateTime.MinValue);
			GXt_char1 = "";
			A577AppEnvGUID = "";
			A715AppEnvName = "";
			A578AppEnvSrvHost = "";
			A580AppEnvSrvVirDir = "";
			A582AppEnvSrvPgmPac = "";
			A583AppEnvSrvPgmExt = "";
			A623AppEnvCreUser = "";
			A622AppEnvCreDate = (DateTime)(DateTime.MinValue);
			A625AppEnvUpdUser = "";
			A624AppEnvUpdDate = (DateTime)(DateTime.MinValue);
			Gx_emsg = "";
			AV13URLExecute = new GeneXus.Http.Server.GxHttpRequest(context);
			AV12PackageName = "";
			A677AppNumId = "";
			A679AppNumDate = (DateTime)(DateTime.MinValue);
			pr_default = new DataStoreProvider(context, new gamapplicationcreatedefaultenvironment__default(),
				new Object[][] {
					new Object[] {
					},
					new Object[] {
					},
					new Object[] {
					},
					new Object[] {
					}
				}
			);
		}

	}

	public partial class gamapplicationcreatedefaultenvironment__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static and built on first use, so every instance shares one set of cursor definitions.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// Parameters for the host branch insert, including AppEnvName; the flags mark
				// columns that accept null or are checked for empty values.
				Object[] prmP00IP2;
				prmP00IP2 = new Object[] {
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("AppId",GXType.Number,12,0) ,
				new ParDef("AppEnvId",GXType.Number,12,0) ,
				new ParDef("AppEnvGUID",GXType.NChar,40,0){ChkEmpty=true} ,
				new ParDef("AppEnvSrvHost",GXType.NChar,120,0){ChkEmpty=true} ,
				new ParDef("AppEnvSrvPort",GXType.Int32,5,0){Nullable=true} ,
				new ParDef("AppEnvSrvVirDir",GXType.NChar,120,0){Nullable=true,ChkEmpty=true} ,
				new ParDef("AppEnvSrvHttps",GXType.Byte,4,0) ,
				new ParDef("AppEnvSrvPgmPac",GXType.NChar,254,0){Nullable=true,ChkEmpty=true} ,
				new ParDef("AppEnvSrvPgmExt",GXType.NChar,60,0){Nullable=true,ChkEmpty=true} ,
				new ParDef("AppEnvOrder",GXType.Int32,9,0) ,
				new ParDef("AppEnvName",GXType.NChar,120,0){Nullable=true,ChkEmpty=true} ,
				new ParDef("AppEnvCreDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("AppEnvCreUser",GXType.NVarChar,250,60){Nullable=true,ChkEmpty=true} ,
				new ParDef("AppEnvUpdDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("AppEnvUpdUser",GXType.NVarChar,250,60){Nullable=true,ChkEmpty=true}
				};
				// Same as prmP00IP2 minus AppEnvName, matching the shorter array passed at cursor
				// index 1.
				Object[] prmP00IP3;
				prmP00IP3 = new Object[] {
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("AppId",GXType.Number,12,0) ,
				new ParDef("AppEnvId",GXType.Number,12,0) ,
				new ParDef("AppEnvGUID",GXType.NChar,40,0){ChkEmpty=true} ,
				new ParDef("AppEnvSrvHost",GXType.NChar,120,0){ChkEmpty=true} ,
				new ParDef("AppEnvSrvPort",GXType.Int32,5,0){Nullable=true} ,
				new ParDef("AppEnvSrvVirDir",GXType.NChar,120,0){Nullable=true,ChkEmpty=true} ,
				new ParDef("AppEnvSrvHttps",GXType.Byte,4,0) ,
				new ParDef("AppEnvSrvPgmPac",GXType.NChar,254,0){Nullable=true,ChkEmpty=true} ,
				new ParDef("AppEnvSrvPgmExt",GXType.NChar,60,0){Nullable=true,ChkEmpty=true} ,
				new ParDef("AppEnvOrder",GXType.Int32,9,0) ,
				new ParDef("AppEnvCreDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("AppEnvCreUser",GXType.NVarChar,250,60){Nullable=true,ChkEmpty=true} ,
				new ParDef("AppEnvUpdDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("AppEnvUpdUser",GXType.NVarChar,250,60){Nullable=true,ChkEmpty=true}
				};
				// Counter row: AppNumId carries "AppEnv" and AppNumLast carries the environment
				// id.
				Object[] prmP00IP4;
				prmP00IP4 = new Object[] {
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("AppId",GXType.Number,12,0) ,
				new ParDef("AppNumId",GXType.NChar,30,0){ChkEmpty=true} ,
				new ParDef("AppNumLast",GXType.Number,12,0) ,
				new ParDef("AppNumDate",GXType.Date,8,0)
				};
				// Order is date, last number, repository, application, the same order as the array
				// passed to execute(3).
				Object[] prmP00IP5;
				prmP00IP5 = new Object[] {
				new ParDef("AppNumDate",GXType.Date,8,0) ,
				new ParDef("AppNumLast",GXType.Number,12,0) ,
				new ParDef("AV15RepId",GXType.Int32,9,0) ,
				new ParDef("AV8Application__Id",GXType.Number,12,0)
				};
				// Array position is the cursor index used by pr_default: 0 and 1 insert
				// environments, 2 inserts the counter, 3 updates it.
				def= new CursorDef[] {
					new CursorDef("P00IP2", "INSERT INTO AppEnvironment(RepId, AppId, AppEnvId, AppEnvGUID, AppEnvSrvHost, AppEnvSrvPort, AppEnvSrvVirDir, AppEnvSrvHttps, AppEnvSrvPgmPac, AppEnvSrvPgmExt, AppEnvOrder, AppEnvName, AppEnvCreDate, AppEnvCreUser, AppEnvUpdDate, AppEnvUpdUser) VALUES(:RepId, :AppId, :AppEnvId, :AppEnvGUID, :AppEnvSrvHost, :AppEnvSrvPort, :AppEnvSrvVirDir, :AppEnvSrvHttps, :AppEnvSrvPgmPac, :AppEnvSrvPgmExt, :AppEnvOrder, :AppEnvName, :AppEnvCreDate, :AppEnvCreUser, :AppEnvUpdDate, :AppEnvUpdUser)", GxErrorMask.GX_NOMASK,prmP00IP2)
					,new CursorDef("P00IP3", "INSERT INTO AppEnvironment(RepId, AppId, AppEnvId, AppEnvGUID, AppEnvSrvHost, AppEnvSrvPort, AppEnvSrvVirDir, AppEnvSrvHttps, AppEnvSrvPgmPac, AppEnvSrvPgmExt, AppEnvOrder, AppEnvCreDate, AppEnvCreUser, AppEnvUpdDate, AppEnvUpdUser) VALUES(:RepId, :AppId, :AppEnvId, :AppEnvGUID, :AppEnvSrvHost, :AppEnvSrvPort, :AppEnvSrvVirDir, :AppEnvSrvHttps, :AppEnvSrvPgmPac, :AppEnvSrvPgmExt, :AppEnvOrder, :AppEnvCreDate, :AppEnvCreUser, :AppEnvUpdDate, :AppEnvUpdUser)", GxErrorMask.GX_NOMASK,prmP00IP3)
					,new CursorDef("P00IP4", "INSERT INTO ApplicationNum(RepId, AppId, AppNumId, AppNumLast, AppNumDate) VALUES(:RepId, :AppId, :AppNumId, :AppNumLast, :AppNumDate)", GxErrorMask.GX_NOMASK,prmP00IP4)
					,new CursorDef("P00IP5", "UPDATE ApplicationNum SET AppNumDate=:AppNumDate, AppNumLast=:AppNumLast  WHERE RepId = :AV15RepId and AppId = :AV8Application__Id and AppNumId = N'AppEnv'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00IP5)
				};
			}
		}

		/// <summary>
		/// Left empty because all four statements are inserts or updates and return no result set.
		/// </summary>
		public void getResults( int cursor ,
											IFieldGetter rslt ,
											Object[] buf )
		{
		}

		/// <summary>
		/// The statements run against the store named "GAM".
		/// </summary>
		public override string getDataStoreName()
		{
			return "GAM";
		}
	}

}
