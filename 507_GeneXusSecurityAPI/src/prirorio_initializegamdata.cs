/*
 * Creates the default environment record for a GAM application and runs the GAM metadata
 * initialization. gamapplicationcreatedefaultenvironment builds one AppEnvironment row. It takes
 * the values from the application SDT when a host is given; otherwise it uses the current HTTP
 * request or localhost defaults. It inserts the row with one of two insert cursors, then records
 * the environment id in ApplicationNum, and updates that row instead when the insert reports
 * status 1. dp_initializegamdatainternal decodes the admin credentials and checks SYSPAR for a
 * GAMVersion row. Depending on the action it runs gaminitmetadata, then clears the cache and
 * commits on success. Each __default helper lists SQL cursors by position, matching the numbers
 * passed to pr_default.execute.
 */
using System;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;

namespace GeneXus.Security.API {
   /// <summary>
   /// Procedure that inserts the default environment of one application in one repository, plus its
   /// ApplicationNum counter row; the outcome is reported through context.Gx_err and Gx_emsg, not
   /// through exceptions.
   /// </summary>
   public class gamapplicationcreatedefaultenvironment : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Standalone constructor: builds and owns its own context, so IsMain is true and cleanup
      /// closes the connections afterwards.
      /// </summary>
      public gamapplicationcreatedefaultenvironment( )
      {
         context = new GeneXus.Application.GxContext() ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true ;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested-call constructor: shares the caller's context and sets IsMain false, so cleanup
      /// leaves the caller's connections open.
      /// </summary>
      public gamapplicationcreatedefaultenvironment( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// Copies the arguments into fields and calls initialize before ExecuteImpl, because
      /// initialize builds pr_default and resets the working fields that ExecutePrivate reads.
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
      /// Stores the same four fields and hands off to SubmitImpl; unlike execute, it does not call
      /// initialize itself.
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
         // Read once, so the create date, the update date and the ApplicationNum date all carry
         // the same instant.
         AV11Now = DateTimeUtil.Now( context);
         // Fallback id used when the environment arrives with id 0.
         AV16DefaultEnvironmentId = 1;
         // A GUID that is empty or only blanks is replaced by a new one from gamgenerateguid,
         // written back onto the environment of the application passed in.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV8Application.gxTpr_Environment.gxTpr_Guid), "") == 0 )
         {
            GXt_char1 = "";
            new gamgenerateguid(context ).execute( out  GXt_char1) ;
            AV8Application.gxTpr_Environment.gxTpr_Guid = GXt_char1;
         }
         // Example: an environment with id 0 gets id 1; that id also becomes AppEnvOrder and the
         // ApplicationNum last value below.
         if ( AV8Application.gxTpr_Environment.gxTpr_Id == 0 )
         {
            AV8Application.gxTpr_Environment.gxTpr_Id = AV16DefaultEnvironmentId;
         }
         // isJava stays false in this code, so each branch below that tests it takes the path that
         // stores an empty package and the 'aspx' extension.
         AV10isJava = false;
         // A non-blank host means the caller supplied the server data, so the row is built from
         // the SDT; otherwise the values come from the request or from defaults.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV8Application.gxTpr_Environment.gxTpr_Host), "") != 0 )
         {
            GXt_char1 = "";
            // The virtual directory goes through gamcleanvirtualdirectory with the cache
            // repository, and the result replaces the SDT value before it is copied into the row.
            new gamcleanvirtualdirectory(context ).execute(  AV9CacheRepository,  AV8Application.gxTpr_Environment.gxTpr_Virtualdirectory, out  GXt_char1) ;
            AV8Application.gxTpr_Environment.gxTpr_Virtualdirectory = GXt_char1;
            /*
               INSERT RECORD ON TABLE AppEnvironment

            */
            A1RepId = AV15RepId;
            A131AppId = AV8Application.gxTpr_Id;
            A576AppEnvId = AV8Application.gxTpr_Environment.gxTpr_Id;
            A577AppEnvGUID = AV8Application.gxTpr_Environment.gxTpr_Guid;
            A715AppEnvName = AV8Application.gxTpr_Environment.gxTpr_Name;
            // Each n-prefixed flag set to false marks its nullable column as carrying the value
            // instead of NULL; the flags travel in the parameter array just before their values.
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
            // The display order equals the environment id, so a defaulted environment gets order
            // 1.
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
            // Cursor 0 (P00IP2) inserts the row including AppEnvName; after closing it,
            // AppEnvironment is marked updated in the smart cache so cached reads of that table
            // are refreshed.
            pr_default.close(0);
            pr_default.SmartCacheProvider.SetUpdated("AppEnvironment") ;
            // Status 1 sets Gx_err to 1 with the GXM_noupdate message; the procedure does not stop
            // and goes on to the ApplicationNum step either way.
            if ( pr_default.getStatus(0) == 1 )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
         else
         {
            /*
               INSERT RECORD ON TABLE AppEnvironment

            */
            A1RepId = AV15RepId;
            // No host given: key fields still come from the SDT, but server details come from the
            // live request when gamiswebapplication reports a web application.
            A131AppId = AV8Application.gxTpr_Id;
            A576AppEnvId = AV8Application.gxTpr_Environment.gxTpr_Id;
            A577AppEnvGUID = AV8Application.gxTpr_Environment.gxTpr_Guid;
            if ( new gamiswebapplication(context).executeUdp( ))
            {
               // The request's Secure value is converted to a bool for the HTTPS column.
               A581AppEnvSrvHttps = Convert.ToBoolean(AV13URLExecute.Secure);
               A578AppEnvSrvHost = AV13URLExecute.ServerHost;
               // Ports 80 and 443 are not stored. The port field and its null flag then keep
               // whatever they already hold, which is 0 and not-null on a fresh instance, because
               // initialize does not reset them.
               if ( ( AV13URLExecute.ServerPort != 443 ) && ( AV13URLExecute.ServerPort != 80 ) )
               {
                  A579AppEnvSrvPort = AV13URLExecute.ServerPort;
                  n579AppEnvSrvPort = false;
               }
               // Keeps Len-2 characters of the request's script path, starting at position 2, as
               // the virtual directory.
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
                  // The extension is looked up as message key "aspx" with an empty default
                  // language.
                  A583AppEnvSrvPgmExt = context.GetMessage( "aspx", "");
                  n583AppEnvSrvPgmExt = false;
               }
            }
            else
            {
               // Not a web application: the row points at localhost with no HTTPS, port 0 marked
               // non-null and an empty virtual directory.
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
            // The audit fields use the same user GUID and instant for both creation and update, as
            // in the host branch.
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
            // Cursor 1 (P00IP3) has no AppEnvName column, so in this branch the environment name
            // from the SDT is not stored.
            pr_default.close(1);
            pr_default.SmartCacheProvider.SetUpdated("AppEnvironment") ;
            // Same status handling as the first insert: 1 becomes Gx_err 1 and GXM_noupdate,
            // anything else clears the error.
            if ( pr_default.getStatus(1) == 1 )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
         // Stores the environment id as the last number under key "AppEnv" for this repository and
         // application.
         if ( AV8Application.gxTpr_Environment.gxTpr_Id != 0 )
         {
            /*
               INSERT RECORD ON TABLE ApplicationNum

            */
            A1RepId = AV15RepId;
            A131AppId = AV8Application.gxTpr_Id;
            A677AppNumId = "AppEnv";
            A678AppNumLast = AV8Application.gxTpr_Environment.gxTpr_Id;
            // ResetTime drops the time of day, so the counter date holds only the date part of the
            // run's timestamp.
            A679AppNumDate = DateTimeUtil.ResetTime( AV11Now ) ;
            /* Using cursor P00IP4 */
            pr_default.execute(2, new Object[] {A1RepId, A131AppId, A677AppNumId, A678AppNumLast, A679AppNumDate});
            pr_default.close(2);
            pr_default.SmartCacheProvider.SetUpdated("ApplicationNum") ;
            // When the insert reports status 1, the error is recorded and cursor 3 updates the
            // existing "AppEnv" row's date and last value instead; Gx_err stays 1 after that
            // update because nothing resets it.
            if ( pr_default.getStatus(2) == 1 )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "");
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
         // Cleanup runs at the end of every path, since none of the steps above returns early.
         cleanup();
      }

      /// <summary>
      /// Closes this procedure's cursors, closes connections only when it owns the context, then
      /// exits through ExitApp.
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
      /// Resets working fields before each execute run, binds a request object to the context for
      /// the no-host branch, and builds pr_default with one empty result buffer per cursor, since
      /// none of the four cursors returns rows.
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
         AV13URLExecute = new GeneXus.Http.Server.GxHttpRequest( context);
         AV12PackageName = "";
         A677AppNumId = "";
         A679AppNumDate = DateTime.MinValue;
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

      private int AV15RepId ;
      private int GX_INS105 ;
      private int A1RepId ;
      private int A579AppEnvSrvPort ;
      private int A584AppEnvOrder ;
      private int GX_INS123 ;
      /// <summary>
      /// Held as long to match the 64-bit environment id it may replace.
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
      /// Null-indicator flags: false sends the paired value, and true would send NULL for that
      /// nullable column.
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
      /// Request wrapper read only in the branch where no host was supplied.
      /// </summary>
      private GeneXus.Http.Server.GxHttpRequest AV13URLExecute ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private SdtCacheRepository AV9CacheRepository ;
      private SdtApplicationSDT AV8Application ;
      private IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// Cursor table for the procedure above, on the GAM data store. Index 0 inserts AppEnvironment
   /// with a name, 1 inserts it without one, 2 inserts into ApplicationNum, and 3 updates the
   /// "AppEnv" counter.
   /// </summary>
   public class gamapplicationcreatedefaultenvironment__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      public override string getDataStoreName( )
      {
         return "GAM";
      }

      /// <summary>
      /// Static and built lazily on first use, so every instance shares one set of cursor
      /// definitions.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // Parameter order must match the order of the value array given to pr_default.execute,
            // where each nullable parameter is bound from its null flag followed by its value.
            Object[] prmP00IP2;
            prmP00IP2 = new Object[] {
            new ParDef("?RepId",GXType.Int32,9,0) ,
            new ParDef("?AppId",GXType.Int64,12,0) ,
            new ParDef("?AppEnvId",GXType.Int64,12,0) ,
            new ParDef("?AppEnvGUID",GXType.NChar,40,0) ,
            new ParDef("?AppEnvSrvHost",GXType.NChar,120,0) ,
            new ParDef("?AppEnvSrvPort",GXType.Int32,5,0){Nullable=true} ,
            new ParDef("?AppEnvSrvVirDir",GXType.NChar,120,0){Nullable=true} ,
            new ParDef("?AppEnvSrvHttps",GXType.Byte,4,0) ,
            new ParDef("?AppEnvSrvPgmPac",GXType.NChar,254,0){Nullable=true} ,
            new ParDef("?AppEnvSrvPgmExt",GXType.NChar,60,0){Nullable=true} ,
            new ParDef("?AppEnvOrder",GXType.Int32,9,0) ,
            new ParDef("?AppEnvName",GXType.NChar,120,0){Nullable=true} ,
            new ParDef("?AppEnvCreDate",GXType.DateTime,10,5){Nullable=true} ,
            new ParDef("?AppEnvCreUser",GXType.NVarChar,250,60){Nullable=true} ,
            new ParDef("?AppEnvUpdDate",GXType.DateTime,10,5){Nullable=true} ,
            new ParDef("?AppEnvUpdUser",GXType.NVarChar,250,60){Nullable=true}
            } ;
            // Same list as P00IP2 without AppEnvName, matching the 15 placeholders of the second
            // insert.
            Object[] prmP00IP3;
            prmP00IP3 = new Object[] {
            new ParDef("?RepId",GXType.Int32,9,0) ,
            new ParDef("?AppId",GXType.Int64,12,0) ,
            new ParDef("?AppEnvId",GXType.Int64,12,0) ,
            new ParDef("?AppEnvGUID",GXType.NChar,40,0) ,
            new ParDef("?AppEnvSrvHost",GXType.NChar,120,0) ,
            new ParDef("?AppEnvSrvPort",GXType.Int32,5,0){Nullable=true} ,
            new ParDef("?AppEnvSrvVirDir",GXType.NChar,120,0){Nullable=true} ,
            new ParDef("?AppEnvSrvHttps",GXType.Byte,4,0) ,
            new ParDef("?AppEnvSrvPgmPac",GXType.NChar,254,0){Nullable=true} ,
            new ParDef("?AppEnvSrvPgmExt",GXType.NChar,60,0){Nullable=true} ,
            new ParDef("?AppEnvOrder",GXType.Int32,9,0) ,
            new ParDef("?AppEnvCreDate",GXType.DateTime,10,5){Nullable=true} ,
            new ParDef("?AppEnvCreUser",GXType.NVarChar,250,60){Nullable=true} ,
            new ParDef("?AppEnvUpdDate",GXType.DateTime,10,5){Nullable=true} ,
            new ParDef("?AppEnvUpdUser",GXType.NVarChar,250,60){Nullable=true}
            } ;
            Object[] prmP00IP4;
            prmP00IP4 = new Object[] {
            new ParDef("?RepId",GXType.Int32,9,0) ,
            new ParDef("?AppId",GXType.Int64,12,0) ,
            new ParDef("?AppNumId",GXType.NChar,30,0) ,
            new ParDef("?AppNumLast",GXType.Int64,12,0) ,
            new ParDef("?AppNumDate",GXType.Date,8,0)
            } ;
            // Order is date, last value, repository, application; the "AppEnv" key is a literal in
            // the SQL, not a parameter.
            Object[] prmP00IP5;
            prmP00IP5 = new Object[] {
            new ParDef("?AppNumDate",GXType.Date,8,0) ,
            new ParDef("?AppNumLast",GXType.Int64,12,0) ,
            new ParDef("?AV15RepId",GXType.Int32,9,0) ,
            new ParDef("?AV8Application__Id",GXType.Int64,12,0)
            } ;
            // Array position is the cursor number used by pr_default.execute, close and getStatus,
            // so reordering entries would run the wrong statement.
            def= new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("P00IP2", "INSERT INTO \"APPENVIRONMENT\"(\"REPID\", \"APPID\", \"APPENVID\", \"APPENVGUID\", \"APPENVSRVHOST\", \"APPENVSRVPORT\", \"APPENVSRVVIRDIR\", \"APPENVSRVHTTPS\", \"APPENVSRVPGMPAC\", \"APPENVSRVPGMEXT\", \"APPENVORDER\", \"APPENVNAME\", \"APPENVCREDATE\", \"APPENVCREUSER\", \"APPENVUPDDATE\", \"APPENVUPDUSER\") VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00IP2)
               ,new GeneXus.Data.NTier.ADO.CursorDef("P00IP3", "INSERT INTO \"APPENVIRONMENT\"(\"REPID\", \"APPID\", \"APPENVID\", \"APPENVGUID\", \"APPENVSRVHOST\", \"APPENVSRVPORT\", \"APPENVSRVVIRDIR\", \"APPENVSRVHTTPS\", \"APPENVSRVPGMPAC\", \"APPENVSRVPGMEXT\", \"APPENVORDER\", \"APPENVCREDATE\", \"APPENVCREUSER\", \"APPENVUPDDATE\", \"APPENVUPDUSER\") VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00IP3)
               ,new GeneXus.Data.NTier.ADO.CursorDef("P00IP4", "INSERT INTO \"APPLICATIONNUM\"(\"REPID\", \"APPID\", \"APPNUMID\", \"APPNUMLAST\", \"APPNUMDATE\") VALUES(?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00IP4)
               ,new GeneXus.Data.NTier.ADO.CursorDef("P00IP5", "UPDATE \"APPLICATIONNUM\" SET \"APPNUMDATE\"=?, \"APPNUMLAST\"=?  WHERE \"REPID\" = ? and \"APPID\" = ? and \"APPNUMID\" = 'AppEnv'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00IP5)
            };
         }
      }

      /// <summary>
      /// Empty because every cursor here is an INSERT or UPDATE that returns no rows.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// No custom binding; the base class sets parameters from the cursor's ParDef list.
      /// </summary>
      void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                 IFieldSetter rslt ,
                                 Object[] parms )
      {
         base.setParameters(cursor, rslt, parms);
      }

   }

   /// <summary>
   /// Procedure that sets up GAM metadata for a repository, either as a first-time initialize or as
   /// a rerun under administrator credentials, and reports the result through status messages.
   /// </summary>
   public class dp_initializegamdatainternal : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Standalone constructor: owns a new context and closes its connections in cleanup.
      /// </summary>
      public dp_initializegamdatainternal( )
      {
         context = new GeneXus.Application.GxContext() ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true ;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested-call constructor: uses the caller's context and leaves connections open.
      /// </summary>
      public dp_initializegamdatainternal( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// Stores the admin name, password, connection-file path and action, then calls initialize so
      /// the providers and SDTs exist before ExecutePrivate runs.
      /// </summary>
      public void execute( string aP0_pAdminUserName ,
                           string aP1_pAdminUserPass ,
                           string aP2_pConnectionGamFilePath ,
                           string aP3_Action )
      {
         this.AV14pAdminUserName = aP0_pAdminUserName;
         this.AV15pAdminUserPass = aP1_pAdminUserPass;
         this.AV20pConnectionGamFilePath = aP2_pConnectionGamFilePath;
         this.AV22Action = aP3_Action;
         initialize();
         ExecuteImpl();
      }

      /// <summary>
      /// Stores the same fields and hands off to SubmitImpl without calling initialize here.
      /// </summary>
      public void executeSubmit( string aP0_pAdminUserName ,
                                 string aP1_pAdminUserPass ,
                                 string aP2_pConnectionGamFilePath ,
                                 string aP3_Action )
      {
         this.AV14pAdminUserName = aP0_pAdminUserName;
         this.AV15pAdminUserPass = aP1_pAdminUserPass;
         this.AV20pConnectionGamFilePath = aP2_pConnectionGamFilePath;
         this.AV22Action = aP3_Action;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // Starts by assuming no GAM data and success; each branch below overwrites IsOK from the
         // called procedures.
         AV12gamExists = false;
         AV13IsOK = true;
         AV19ConnectionGamFilePath = AV20pConnectionGamFilePath;
         // Decodes %20 in the name: a double "%20%20" is first protected by a placeholder, lone
         // "%20" becomes a space, then the placeholder becomes one literal "%20". Example:
         // "a%20b%20%20c" gives "a%20bPc", then "a bPc", then "a b%20c".
         AV8AdminUserName = StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( AV14pAdminUserName, "%20%20", "__#|#__#|#__#|#__"), "%20", " "), "__#|#__#|#__#|#__", "%20");
         // The password is decoded the same way, so "%20%20" ends up as a literal "%20" and a
         // single "%20" as a space.
         AV9AdminUserPass = StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( AV15pAdminUserPass, "%20%20", "__#|#__#|#__#|#__"), "%20", " "), "__#|#__#|#__#|#__", "%20");
         /* Using cursor P00JA2 */
         pr_default.execute(0);
         // Reads rows until status 101 but breaks after the first, so only whether a GAMVersion
         // row exists matters.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A36SysParId = P00JA2_A36SysParId[0];
            A37SysParVal = P00JA2_A37SysParVal[0];
            AV12gamExists = true;
            if ( true ) break;
         }
         pr_default.close(0);
         // Only the exact action "initialize" takes this path; any other value reruns metadata
         // setup under admin credentials.
         if ( StringUtil.StrCmp(AV22Action, "initialize") == 0 )
         {
            // The decoded credentials are placed on the create SDT so gaminitmetadata can set up
            // the administrator account.
            AV16RepositoryCreate.gxTpr_Administratorusername = AV8AdminUserName;
            AV16RepositoryCreate.gxTpr_Administratoruserpassword = AV9AdminUserPass;
            // Existing GAM data counts as success without calling gaminitmetadata, and the flag
            // selects the "Already exists" message.
            if ( AV12gamExists )
            {
               AV13IsOK = true;
               AV23isAlreadyExist = true;
            }
            else
            {
               // Creates the metadata; its success flag and error text replace IsOK and
               // ErrorMessage.
               new gaminitmetadata(context ).execute(  AV16RepositoryCreate, false, out  AV18RepositoryNewOut, out  AV13IsOK, out  AV10ErrorMessage) ;
            }
         }
         else
         {
            // In this branch the credentials are only used to connect as administrator. They are
            // not copied onto RepositoryCreate, which is passed as initialize left it.
            if ( AV12gamExists )
            {
               // Login as administrator is required only when GAM data already exists; its errors
               // go to the Errors collection, not to ErrorMessage.
               new gamconnectasadministrator(context ).execute(  AV8AdminUserName,  AV9AdminUserPass,  true, out  AV13IsOK, out  AV11Errors) ;
            }
            if ( AV13IsOK )
            {
               // Runs only when the admin login succeeded or no GAM data existed.
               new gaminitmetadata(context ).execute(  AV16RepositoryCreate, false, out  AV18RepositoryNewOut, out  AV13IsOK, out  AV10ErrorMessage) ;
            }
         }
         // Success clears the cache with a fresh cache repository, reports success and commits; on
         // failure nothing is committed.
         if ( AV13IsOK )
         {
            new gamclearcacheinternal(context ).execute(  AV24CacheRepository) ;
            if ( AV23isAlreadyExist )
            {
               context.StatusMessage( ">>> Success - Already exists");
            }
            else
            {
               context.StatusMessage( ">>> Success");
            }
            // The commit is named after this procedure and covers pr_default's data store.
            context.CommitDataStores( "dp_initializegamdatainternal", pr_default);
         }
         else
         {
            // When the failure came from the administrator login, ErrorMessage is still empty, so
            // only the ">>> Error" line carries information.
            context.StatusMessage( AV10ErrorMessage);
            context.StatusMessage( ">>> Error");
         }
         cleanup();
      }

      /// <summary>
      /// Same cleanup rule as above: close cursors, close connections only when IsMain, then
      /// ExitApp.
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
      /// Resets inputs and SDTs, creates pr_gam with no cursors, and registers the two P00JA2
      /// arrays as the result buffers of pr_default's single select cursor.
      /// </summary>
      public override void initialize( )
      {
         AV19ConnectionGamFilePath = "";
         AV8AdminUserName = "";
         AV9AdminUserPass = "";
         // Single-element arrays: getResults writes the current row into index 0, which the read
         // loop then copies out.
         P00JA2_A36SysParId = new string[] {""} ;
         P00JA2_A37SysParVal = new string[] {""} ;
         A36SysParId = "";
         A37SysParVal = "";
         AV16RepositoryCreate = new SdtRepositoryCreateSDT(context);
         AV18RepositoryNewOut = new SdtRepositoryCreateNewSDT(context);
         AV10ErrorMessage = "";
         AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV24CacheRepository = new SdtCacheRepository(context);
         pr_gam = new DataStoreProvider(context, new dp_initializegamdatainternal__gam(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new dp_initializegamdatainternal__default(),
            new Object[][] {
                new Object[] {
               P00JA2_A36SysParId, P00JA2_A37SysParVal
               }
            }
         );
      }

      private bool AV12gamExists ;
      private bool AV13IsOK ;
      /// <summary>
      /// Not reset in initialize; it becomes true only on the initialize path when GAM data already
      /// exists.
      /// </summary>
      private bool AV23isAlreadyExist ;
      private string AV15pAdminUserPass ;
      private string AV20pConnectionGamFilePath ;
      private string AV22Action ;
      private string AV19ConnectionGamFilePath ;
      private string AV9AdminUserPass ;
      private string A36SysParId ;
      private string A37SysParVal ;
      private string AV14pAdminUserName ;
      private string AV8AdminUserName ;
      private string AV10ErrorMessage ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00JA2_A36SysParId ;
      private string[] P00JA2_A37SysParVal ;
      private SdtRepositoryCreateSDT AV16RepositoryCreate ;
      private SdtRepositoryCreateNewSDT AV18RepositoryNewOut ;
      private GXBaseCollection<SdtErrorSDT> AV11Errors ;
      private SdtCacheRepository AV24CacheRepository ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_gam ;
   }

   /// <summary>
   /// Helper for the GAM store with an empty cursor table, so pr_gam cannot execute any statement.
   /// </summary>
   public class dp_initializegamdatainternal__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      public override string getDataStoreName( )
      {
         return "GAM";
      }

      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      /// <summary>
      /// Builds the (empty) definitions on demand and returns no cursors.
      /// </summary>
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ICursor[] {
       };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def= new GeneXus.Data.NTier.ADO.CursorDef[] {
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                 IFieldSetter rslt ,
                                 Object[] parms )
      {
         base.setParameters(cursor, rslt, parms);
      }

   }

   /// <summary>
   /// Cursor table for pr_default on the GAM store: a single select that checks for the GAMVersion
   /// system parameter.
   /// </summary>
   public class dp_initializegamdatainternal__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      public override string getDataStoreName( )
      {
         return "GAM";
      }

      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00JA2;
            prmP00JA2 = new Object[] {
            } ;
            // The select has no parameters; the GAMVersion id is a literal in the WHERE clause.
            def= new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("P00JA2", "SELECT \"SYSPARID\", \"SYSPARVAL\" FROM \"SYSPAR\" WHERE \"SYSPARID\" = 'GAMVersion' ORDER BY \"SYSPARID\" ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00JA2, 1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Cursor 0 copies column 1 (up to 30 characters) into the id buffer and column 2 (up to 254)
      /// into the value buffer; both buffers are the P00JA2 arrays registered in initialize.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 30);
                  ((string[]) buf[1])[0] = rslt.getString(2, 254);
                  return;
         }
      }

      /// <summary>
      /// Delegates to the base class; the only cursor defined has no parameters.
      /// </summary>
      void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                 IFieldSetter rslt ,
                                 Object[] parms )
      {
         base.setParameters(cursor, rslt, parms);
      }

   }

}
