/*
 * Writes the default environment of a GAM application, and its environment number, to the GAM data
 * store. The GAM data store is reached through the DataStoreProvider built in initialize from the
 * __default helper class. ExecutePrivate first fills in a missing GUID and a zero Id on the
 * application's environment. It then inserts an AppEnvironment row: host, port and paths come from
 * the caller's SDT when a host is given; otherwise they come from the current HTTP request or
 * localhost defaults. Finally it records the environment Id as the last "AppEnv" number in
 * ApplicationNum, inserting or updating that row. Errors are reported through context.Gx_err and
 * Gx_emsg rather than exceptions.
 */
using System;
using System.Drawing.Imaging;
using System.Security;
using System.Security.Principal;
using System.Security.Cryptography;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Html;
using Jalnora.Security.API;

namespace GeneXus.Security.API
{
	/// <summary>
	/// Procedure object with one use per call: execute copies its four arguments into AV fields,
	/// and ExecutePrivate reads them together with the A-prefixed column buffers and n-prefixed
	/// null flags that it passes to the cursors.
	/// </summary>
	public class gamapplicationcreatedefaultenvironment : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: builds its own context and loads the data stores, so IsMain is
		/// true and cleanup later closes the connections it opened.
		/// </summary>
		public gamapplicationcreatedefaultenvironment( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme( "Modern",false);
		}

		/// <summary>
		/// Called from another procedure: shares the caller's context and its connections, so
		/// IsMain is false and cleanup leaves those connections open.
		/// </summary>
		public gamapplicationcreatedefaultenvironment(IGxContext context)
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// Synchronous path: initialize must run before ExecutePrivate because it creates
		/// pr_default and the request object that ExecutePrivate uses.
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
			ExecutePrivate();
		}

		/// <summary>
		/// Stores the same arguments as execute, then hands the run to SubmitImpl instead of
		/// calling initialize and ExecutePrivate here.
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
			AV11Now = DateTimeUtil.Now( context);
			AV16DefaultEnvironmentId = 1;
			// A GUID that is blank or only spaces is replaced by a new one, and the new value is
			// written back into the caller's SDT.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV8Application.gxTpr_Environment.gxTpr_Guid), "") == 0 )
			{
				GXt_char1 = "";
				new gamgenerateguid(context ).execute( out  GXt_char1) ;
				AV8Application.gxTpr_Environment.gxTpr_Guid = GXt_char1;
			}
			// An Id of 0 becomes the default Id 1, so the inserted row and its AppEnvOrder both
			// become 1 in that case.
			if ( 0 == AV8Application.gxTpr_Environment.gxTpr_Id )
			{
				AV8Application.gxTpr_Environment.gxTpr_Id = AV16DefaultEnvironmentId;
			}
			// Stays false for the whole run, so the web branch below always takes the non-Java
			// case.
			AV10isJava = false;
			// A non-blank host means the caller supplied the server settings, and they are stored
			// as given; only the virtual directory is normalised first.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV8Application.gxTpr_Environment.gxTpr_Host), "") != 0 )
			{
				GXt_char1 = "";
				// The cleaned virtual directory replaces the value in the caller's SDT as well as
				// going into the row.
				new gamcleanvirtualdirectory(context ).execute(  AV9CacheRepository,  AV8Application.gxTpr_Environment.gxTpr_Virtualdirectory, out  GXt_char1) ;
				AV8Application.gxTpr_Environment.gxTpr_Virtualdirectory = GXt_char1;
				A1RepId = AV15RepId;
				A131AppId = AV8Application.gxTpr_Id;
				A576AppEnvId = AV8Application.gxTpr_Environment.gxTpr_Id;
				A577AppEnvGUID = AV8Application.gxTpr_Environment.gxTpr_Guid;
				A715AppEnvName = AV8Application.gxTpr_Environment.gxTpr_Name;
				// Each n flag set to false marks the paired column as not null; the flag is passed
				// just before its value in the cursor's parameter array, matching the Nullable
				// ParDefs.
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
				// The display order equals the environment Id, for example 1 for the default
				// environment.
				A584AppEnvOrder = (int)(AV8Application.gxTpr_Environment.gxTpr_Id);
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
				// The table is marked updated in the smart cache after the insert, so cached reads
				// of AppEnvironment are refreshed.
				pr_default.close(0);
				pr_default.SmartCacheProvider.SetUpdated("AppEnvironment") ;
				// Status 1 from the insert is reported as GXM_noupdate in Gx_err and Gx_emsg; any
				// other status clears the error.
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
				// Without a host, the server fields are derived, and this insert uses cursor 1,
				// whose column list leaves out AppEnvName.
				A1RepId = AV15RepId;
				A131AppId = AV8Application.gxTpr_Id;
				A576AppEnvId = AV8Application.gxTpr_Environment.gxTpr_Id;
				A577AppEnvGUID = AV8Application.gxTpr_Environment.gxTpr_Guid;
				// In a web application, the URL of the request being served supplies the protocol,
				// host, port and virtual directory.
				if ( new gamiswebapplication(context).executeUdp( ) )
				{
					A581AppEnvSrvHttps = (bool)(Convert.ToBoolean(AV13URLExecute.Secure));
					A578AppEnvSrvHost = AV13URLExecute.ServerHost;
					// The port is stored only when it is not one of the standard ports 80 or 443,
					// so for example 8080 is kept while 443 is left out.
					if ( ( AV13URLExecute.ServerPort != 443 ) && ( AV13URLExecute.ServerPort != 80 ) )
					{
						A579AppEnvSrvPort = AV13URLExecute.ServerPort;
						n579AppEnvSrvPort = false;
					}
					// Keeps Len-2 characters starting at position 2, so with 1-based positions a
					// script path of "/app/" becomes "app".
					A580AppEnvSrvVirDir = StringUtil.Substring( AV13URLExecute.ScriptPath, 2, StringUtil.Len( AV13URLExecute.ScriptPath)-2);
					n580AppEnvSrvVirDir = false;
					// AV10isJava is false here, so the package stays blank and the extension is
					// the "aspx" message text.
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
						A583AppEnvSrvPgmExt = context.GetMessage( "aspx", "");
						n583AppEnvSrvPgmExt = false;
					}
				}
				else
				{
					// Outside a web request, the default is plain HTTP on localhost with port 0
					// and no virtual directory.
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
				// Audit columns get the logged user GUID and the same AV11Now for both creation
				// and update, so the two timestamps match.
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
				// The same cache marking and status handling as the host branch apply to this
				// insert.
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
			// Records the environment Id as the last number used for the "AppEnv" series of this
			// repository and application.
			if ( ! ( 0 == AV8Application.gxTpr_Environment.gxTpr_Id ) )
			{
				A677AppNumId = "AppEnv";
				A678AppNumLast = AV8Application.gxTpr_Environment.gxTpr_Id;
				// The counter date keeps only the day part of AV11Now.
				A679AppNumDate = DateTimeUtil.ResetTime( AV11Now ) ;
				/* Using cursor P00IP4 */
				pr_default.execute(2, new Object[] {AV15RepId, AV8Application.gxTpr_Id, A677AppNumId, A678AppNumLast, A679AppNumDate});
				pr_default.close(2);
				pr_default.SmartCacheProvider.SetUpdated("ApplicationNum") ;
				// If the insert reports status 1, Gx_err is set and the existing "AppEnv" row is
				// updated through cursor 3 with the same Id and date.
				if ( (pr_default.getStatus(2) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
					A679AppNumDate = DateTimeUtil.ResetTime( AV11Now ) ;
					/* Using cursor P00IP5 */
					pr_default.execute(3, new Object[] {A679AppNumDate, AV8Application.gxTpr_Environment.gxTpr_Id, AV15RepId, AV8Application.gxTpr_Id});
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
		/// Closes this procedure's cursors first; the shared connections are closed only when this
		/// object created its own context.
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
		/// Resets every buffer to empty values. It also creates the request reader and the data
		/// store provider, which must exist before ExecutePrivate runs.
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
			// Wraps the current HTTP request of the context; the web branch of ExecutePrivate
			// reads its Secure, ServerHost, ServerPort and ScriptPath.
			AV13URLExecute = new GxHttpRequest( context);
			AV12PackageName = "";
			A677AppNumId = "";
			A679AppNumDate = (DateTime)(DateTime.MinValue);
			// One empty result buffer per cursor, four in all, since every cursor only writes and
			// returns no rows.
			pr_default = new DataStoreProvider(context, new gamapplicationcreatedefaultenvironment__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
		}

		int AV15RepId ;
		long AV16DefaultEnvironmentId ;
		int GX_INS105 ;
		int A1RepId ;
		int A579AppEnvSrvPort ;
		int A584AppEnvOrder ;
		int GX_INS123 ;
		long A131AppId ;
		long A576AppEnvId ;
		long A678AppNumLast ;
		string AV14UserGUIDLoged ;
		string GXt_char1 ;
		string A577AppEnvGUID ;
		string A715AppEnvName ;
		string A578AppEnvSrvHost ;
		string A580AppEnvSrvVirDir ;
		string A582AppEnvSrvPgmPac ;
		string A583AppEnvSrvPgmExt ;
		string Gx_emsg ;
		string AV12PackageName ;
		string A677AppNumId ;
		DateTime AV11Now ;
		DateTime A622AppEnvCreDate ;
		DateTime A624AppEnvUpdDate ;
		DateTime A679AppNumDate ;
		bool AV10isJava ;
		bool n715AppEnvName ;
		bool A581AppEnvSrvHttps ;
		bool n579AppEnvSrvPort ;
		bool n580AppEnvSrvVirDir ;
		bool n582AppEnvSrvPgmPac ;
		bool n583AppEnvSrvPgmExt ;
		bool n623AppEnvCreUser ;
		bool n622AppEnvCreDate ;
		bool n625AppEnvUpdUser ;
		bool n624AppEnvUpdDate ;
		string A623AppEnvCreUser ;
		string A625AppEnvUpdUser ;
		IDataStoreProvider pr_default ;
		GxHttpRequest AV13URLExecute ;
		IGxDataStore dsGAM ;
		IGxDataStore dsDefault ;
		SdtCacheRepository AV9CacheRepository ;
		SdtApplicationSDT AV8Application ;
	}

	/// <summary>
	/// Holds the SQL and parameter layout for the four cursors that the procedure runs by index: 0
	/// and 1 insert an environment, 2 inserts the number row and 3 updates it.
	/// </summary>
	public class gamapplicationcreatedefaultenvironment__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The cursor order here fixes the indexes 0 to 3 used in pr_default.execute, close and
		/// getStatus.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new UpdateCursor(def[0])
			,new UpdateCursor(def[1])
			,new UpdateCursor(def[2])
			,new UpdateCursor(def[3])
			};
		}

		/// <summary>
		/// Shared by all instances, and built on the first call to cursorDefinitions.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Definitions are created only when def is still null, so later calls reuse the first
			// set.
			if ( def == null )
			{
				Object[] prmP00IP2;
				// ParDef order must match the object array passed for cursor 0, with each nullable
				// value preceded by its n flag in that array.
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
				Object[] prmP00IP4;
				prmP00IP4 = new Object[] {
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("AppId",GXType.Number,12,0) ,
				new ParDef("AppNumId",GXType.NChar,30,0){ChkEmpty=true} ,
				new ParDef("AppNumLast",GXType.Number,12,0) ,
				new ParDef("AppNumDate",GXType.Date,8,0)
				};
				Object[] prmP00IP5;
				prmP00IP5 = new Object[] {
				new ParDef("AppNumDate",GXType.Date,8,0) ,
				new ParDef("AppNumLast",GXType.Number,12,0) ,
				new ParDef("AV15RepId",GXType.Int32,9,0) ,
				new ParDef("AV8Application__Id",GXType.Number,12,0)
				};
				// Parameters bind by their names in the SQL. The update for cursor 3 hard-codes
				// N'AppEnv' in its WHERE clause, matching the A677AppNumId value used by the
				// insert for cursor 2.
				def = new CursorDef[] {
					new CursorDef("P00IP2", "INSERT INTO AppEnvironment(RepId, AppId, AppEnvId, AppEnvGUID, AppEnvSrvHost, AppEnvSrvPort, AppEnvSrvVirDir, AppEnvSrvHttps, AppEnvSrvPgmPac, AppEnvSrvPgmExt, AppEnvOrder, AppEnvName, AppEnvCreDate, AppEnvCreUser, AppEnvUpdDate, AppEnvUpdUser) VALUES(:RepId, :AppId, :AppEnvId, :AppEnvGUID, :AppEnvSrvHost, :AppEnvSrvPort, :AppEnvSrvVirDir, :AppEnvSrvHttps, :AppEnvSrvPgmPac, :AppEnvSrvPgmExt, :AppEnvOrder, :AppEnvName, :AppEnvCreDate, :AppEnvCreUser, :AppEnvUpdDate, :AppEnvUpdUser)", GxErrorMask.GX_NOMASK,prmP00IP2)
					,new CursorDef("P00IP3", "INSERT INTO AppEnvironment(RepId, AppId, AppEnvId, AppEnvGUID, AppEnvSrvHost, AppEnvSrvPort, AppEnvSrvVirDir, AppEnvSrvHttps, AppEnvSrvPgmPac, AppEnvSrvPgmExt, AppEnvOrder, AppEnvCreDate, AppEnvCreUser, AppEnvUpdDate, AppEnvUpdUser) VALUES(:RepId, :AppId, :AppEnvId, :AppEnvGUID, :AppEnvSrvHost, :AppEnvSrvPort, :AppEnvSrvVirDir, :AppEnvSrvHttps, :AppEnvSrvPgmPac, :AppEnvSrvPgmExt, :AppEnvOrder, :AppEnvCreDate, :AppEnvCreUser, :AppEnvUpdDate, :AppEnvUpdUser)", GxErrorMask.GX_NOMASK,prmP00IP3)
					,new CursorDef("P00IP4", "INSERT INTO ApplicationNum(RepId, AppId, AppNumId, AppNumLast, AppNumDate) VALUES(:RepId, :AppId, :AppNumId, :AppNumLast, :AppNumDate)", GxErrorMask.GX_NOMASK,prmP00IP4)
					,new CursorDef("P00IP5", "UPDATE ApplicationNum SET AppNumDate=:AppNumDate, AppNumLast=:AppNumLast  WHERE RepId = :AV15RepId and AppId = :AV8Application__Id and AppNumId = N'AppEnv'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00IP5)
				};
			}
		}

		/// <summary>
		/// Left empty because none of the cursors reads rows back.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		/// <summary>
		/// Binds these cursors to the data store named "GAM".
		/// </summary>
		public override String getDataStoreName( )
		{
			return "GAM";
		}

		public gamapplicationcreatedefaultenvironment__default( ) : base()
		{
		}

	}

}
