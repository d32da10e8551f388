/*
 * Lists each application a user is linked to in the current GAM repository by reading the UserApp
 * table by user GUID and repository id, then looking up each linked application's name,
 * description and client id. ExecutePrivate first gets the cached repository through
 * gam.gamgetrepositoryconnection and stops if that call reports any error. Otherwise it runs
 * cursor 0 over UserApp and, for each row, cursor 1 over Application, building one
 * SdtUserApplicationSDT per UserApp row. The SQL, the parameter types and the mapping of result
 * columns into one-element buffer arrays live in usergetguidallapplications__default. initialize
 * must register those buffers with the provider before any cursor runs, and a blank user GUID
 * yields no rows and an error with code 8 instead.
 */
namespace GeneXus.Security.API
{
    using GeneXus.Application;
    using GeneXus.Data;
    using GeneXus.Data.ADO;
    using GeneXus.Data.NTier;
    using GeneXus.Data.NTier.ADO;
    using GeneXus.Procedure;
    using GeneXus.Utils;
    using System;
    using Jalnora.Security.API;
    using gam = GeneXus.Security.API;

    public class usergetguidallapplications : GXProcedure
    {
        private int A1RepId;
        private long A1182UserAppAppId;
        private long A131AppId;
        private string A286UserGUID;
        private string A1169UserAppUserGUID;
        private string A310AppName;
        private string A445AppDsc;
        private string A867AppCliId;
        private string AV19AppName;
        private string AV20AppDsc;
        private string AV21AppCliId;
        /// <summary>
        /// Null flags for the matching nullable columns, set from wasNull in getResults on each
        /// fetch; the code below does not test them.
        /// </summary>
        private bool n1169UserAppUserGUID;
        private bool n310AppName;
        private bool n445AppDsc;
        private bool n867AppCliId;
        private IGxDataStore dsGAM;
        private IGxDataStore dsDefault;
        private SdtUserSDT AV15User;
        private GXBaseCollection<SdtUserApplicationSDT> AV17UserApplications;
        private GXBaseCollection<SdtErrorSDT> AV12Errors;
        /// <summary>
        /// Repository returned by gamgetrepositoryconnection; its Id scopes the UserApp query and
        /// its Enabletracing value switches the trace messages on.
        /// </summary>
        private SdtCacheRepository AV10CacheRepository;
        private SdtCacheConnectionCli AV9CacheConnectionCli;
        private IDataStoreProvider pr_default;
        /// <summary>
        /// One-element buffers that cursor 0 writes into on every fetch; the loop copies element 0
        /// into the A fields before the next read overwrites it.
        /// </summary>
        private int[] P00TO2_A1RepId;
        private long[] P00TO2_A1182UserAppAppId;
        private string[] P00TO2_A286UserGUID;
        private string[] P00TO2_A1169UserAppUserGUID;
        private bool[] P00TO2_n1169UserAppUserGUID;
        private int[] P00TO3_A1RepId;
        private long[] P00TO3_A131AppId;
        private string[] P00TO3_A310AppName;
        private bool[] P00TO3_n310AppName;
        private string[] P00TO3_A445AppDsc;
        private bool[] P00TO3_n445AppDsc;
        private string[] P00TO3_A867AppCliId;
        private bool[] P00TO3_n867AppCliId;
        private SdtUserApplicationSDT AV18UserApplication;
        private SdtErrorSDT AV11Error;
        private GXBaseCollection<SdtUserApplicationSDT> aP1_UserApplications;
        private GXBaseCollection<SdtErrorSDT> aP2_Errors;

        /// <summary>
        /// Creates its own context, so IsMain is true and cleanup closes its connections; both data
        /// stores are looked up by name at construction.
        /// </summary>
        public usergetguidallapplications()
        {
            context = new GxContext();
            GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
            dsGAM = context.GetDataStore("GAM");
            dsDefault = context.GetDataStore("Gam");
            IsMain = true;
            context.SetDefaultTheme("Modern", false);
        }

        /// <summary>
        /// Shares the caller's context, and with IsMain false cleanup leaves its connections open.
        /// </summary>
        public usergetguidallapplications(IGxContext context)
        {
            this.context = context;
            IsMain = false;
            dsGAM = context.GetDataStore("GAM");
            dsDefault = context.GetDataStore("Gam");
        }

        public void execute(SdtUserSDT aP0_User, out GXBaseCollection<SdtUserApplicationSDT> aP1_UserApplications, out GXBaseCollection<SdtErrorSDT> aP2_Errors)
        {
            this.AV15User = aP0_User;
            this.AV17UserApplications = new GXBaseCollection<SdtUserApplicationSDT>( context, "UserApplicationSDT", "genexus.security");
            this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
            initialize();
            ExecutePrivate();
            aP1_UserApplications=this.AV17UserApplications;
            aP2_Errors=this.AV12Errors;
        }

        /// <summary>
        /// Returns the errors and passes the applications through the out parameter; the out errors
        /// are stored in the aP2_Errors field, which holds the same collection that is returned.
        /// </summary>
        public GXBaseCollection<SdtErrorSDT> executeUdp(SdtUserSDT aP0_User, out GXBaseCollection<SdtUserApplicationSDT> aP1_UserApplications)
        {
            execute(aP0_User, out aP1_UserApplications, out aP2_Errors);
            return AV12Errors;
        }

        public void executeSubmit(SdtUserSDT aP0_User, out GXBaseCollection<SdtUserApplicationSDT> aP1_UserApplications, out GXBaseCollection<SdtErrorSDT> aP2_Errors)
        {
            this.AV15User = aP0_User;
            this.AV17UserApplications = new GXBaseCollection<SdtUserApplicationSDT>( context, "UserApplicationSDT", "genexus.security");
            this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
            SubmitImpl();
            aP1_UserApplications=this.AV17UserApplications;
            aP2_Errors=this.AV12Errors;
        }

        protected override void ExecutePrivate()
        {
            // The ref repository is the one created in initialize. The call may replace it and
            // also replaces AV12Errors, so the check below tests the collection this call
            // returned.
            new gam.gamgetrepositoryconnection(context ).execute( ref  AV10CacheRepository, out  AV9CacheConnectionCli, out  AV12Errors) ;
            // On any error the run ends before tracing or querying; execute still copies out the
            // applications collection, which is then empty, together with these errors.
            if ( AV12Errors.Count > 0 )
            {
                cleanup();
                return  ;
            }
            if (  AV10CacheRepository.gxTpr_Enabletracing > 0 )
            {
                context.StatusMessage( "GAMTrace-==+UserGetGUIDAllApplications ====== START ---");
                context.StatusMessage( "GAMTrace-Parm1:"+AV15User.gxTpr_Guid);
            }
            // The GUID is right-trimmed before the emptiness check, so a GUID made only of spaces
            // also takes the error branch.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15User.gxTpr_Guid)) )
            {
                /* Using cursor P00TO2 */
                pr_default.execute(0, new Object[] {AV15User.gxTpr_Guid, AV10CacheRepository.gxTpr_Id});
                // Status 101 from the provider ends the loop; each pass handles one UserApp row,
                // and readNext advances at the end.
                while ( (pr_default.getStatus(0) != 101) )
                {
                    // Copies the fetched row out of cursor 0's buffers into fields, because the
                    // next readNext reuses those buffers.
                    A1RepId = P00TO2_A1RepId[0];
                    A1182UserAppAppId = P00TO2_A1182UserAppAppId[0];
                    A286UserGUID = P00TO2_A286UserGUID[0];
                    A1169UserAppUserGUID = P00TO2_A1169UserAppUserGUID[0];
                    n1169UserAppUserGUID = P00TO2_n1169UserAppUserGUID[0];
                    /* Using cursor P00TO3 */
                    pr_default.execute(1, new Object[] {A1RepId, A1182UserAppAppId});
                    // Only the first matching row is used: the loop body ends with an
                    // unconditional break, and close(1) releases the cursor before the next
                    // UserApp row reopens it.
                    while ( (pr_default.getStatus(1) != 101) )
                    {
                        A131AppId = P00TO3_A131AppId[0];
                        A310AppName = P00TO3_A310AppName[0];
                        n310AppName = P00TO3_n310AppName[0];
                        A445AppDsc = P00TO3_A445AppDsc[0];
                        n445AppDsc = P00TO3_n445AppDsc[0];
                        A867AppCliId = P00TO3_A867AppCliId[0];
                        n867AppCliId = P00TO3_n867AppCliId[0];
                        AV19AppName = A310AppName;
                        AV20AppDsc = A445AppDsc;
                        AV21AppCliId = A867AppCliId;
                        /* Exiting from a For First loop. */
                        if (true) break;
                    }
                    pr_default.close(1);
                    // A new SDT is made for each row, so entries added to the collection are
                    // distinct objects; the user GUID comes from the UserApp column, not from the
                    // input.
                    AV18UserApplication = new SdtUserApplicationSDT(context);
                    AV18UserApplication.gxTpr_Userguid = A1169UserAppUserGUID;
                    AV18UserApplication.gxTpr_Applicationid = A1182UserAppAppId;
                    AV18UserApplication.gxTpr_Applicationname = AV19AppName;
                    AV18UserApplication.gxTpr_Applicationdescription = AV20AppDsc;
                    AV18UserApplication.gxTpr_Applicationclientid = AV21AppCliId;
                    AV17UserApplications.Add(AV18UserApplication, 0);
                    pr_default.readNext(0);
                }
                pr_default.close(0);
            }
            else
            {
                // The text for code 8 is looked up in the GAM error-message domain; no query runs
                // in this branch.
                AV11Error = new SdtErrorSDT(context);
                AV11Error.gxTpr_Code = 8;
                AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
                AV12Errors.Add(AV11Error, 0);
            }
            // The end trace serializes both result collections to JSON, so it is written on both
            // the success path and the blank-GUID path but not on the early error return.
            if (  AV10CacheRepository.gxTpr_Enabletracing > 0 )
            {
                context.StatusMessage( "GAMTrace-&UserApplications:"+AV17UserApplications.ToJSonString(false));
                context.StatusMessage( "GAMTrace-&Errors:"+AV12Errors.ToJSonString(false));
                context.StatusMessage( "GAMTrace-==-UserGetGUIDAllApplications ====== END !!!");
            }
            cleanup();
        }

        /// <summary>
        /// Closes the provider's cursors, closes connections only when this procedure owns the
        /// context, then exits through ExitApp.
        /// </summary>
        public override void cleanup()
        {
            CloseCursors();
            if ( IsMain )
            {
                context.CloseConnections();
            }
            ExitApp();
        }

        /// <summary>
        /// Creates empty results, placeholder repository objects and the fetch buffers, then builds
        /// pr_default. The order of arrays in each inner list must match the buf indexes used by
        /// getResults; for example, cursor 1's buf[2] is AppName and buf[3] is its null flag.
        /// </summary>
        public override void initialize()
        {
            AV17UserApplications = new GXBaseCollection<SdtUserApplicationSDT>( context, "UserApplicationSDT", "genexus.security");
            AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
            AV10CacheRepository = new SdtCacheRepository(context);
            AV9CacheConnectionCli = new SdtCacheConnectionCli(context);
            P00TO2_A1RepId = new int[1] ;
            P00TO2_A1182UserAppAppId = new long[1] ;
            P00TO2_A286UserGUID = new string[] {""} ;
            P00TO2_A1169UserAppUserGUID = new string[] {""} ;
            P00TO2_n1169UserAppUserGUID = new bool[] {false} ;
            A286UserGUID = "";
            A1169UserAppUserGUID = "";
            P00TO3_A1RepId = new int[1] ;
            P00TO3_A131AppId = new long[1] ;
            P00TO3_A310AppName = new string[] {""} ;
            P00TO3_n310AppName = new bool[] {false} ;
            P00TO3_A445AppDsc = new string[] {""} ;
            P00TO3_n445AppDsc = new bool[] {false} ;
            P00TO3_A867AppCliId = new string[] {""} ;
            P00TO3_n867AppCliId = new bool[] {false} ;
            A310AppName = "";
            A445AppDsc = "";
            A867AppCliId = "";
            AV19AppName = "";
            AV20AppDsc = "";
            AV21AppCliId = "";
            AV18UserApplication = new SdtUserApplicationSDT(context);
            AV11Error = new SdtErrorSDT(context);
            pr_default = new DataStoreProvider(context, new usergetguidallapplications__default(),
               new Object[][] {
                   new Object[] {
                  P00TO2_A1RepId, P00TO2_A1182UserAppAppId, P00TO2_A286UserGUID, P00TO2_A1169UserAppUserGUID, P00TO2_n1169UserAppUserGUID
                  }
                  , new Object[] {
                  P00TO3_A1RepId, P00TO3_A131AppId, P00TO3_A310AppName, P00TO3_n310AppName, P00TO3_A445AppDsc, P00TO3_n445AppDsc, P00TO3_A867AppCliId, P00TO3_n867AppCliId
                  }
               }
            );
        }
    }

    public class usergetguidallapplications__default : DataStoreHelperBase, IDataStoreHelper
    {
        public ICursor[] getCursors( )
        {
            cursorDefinitions();
            return new Cursor[] {
                 new ForEachCursor(def[0])
               ,new ForEachCursor(def[1])
             };
        }

        /// <summary>
        /// Static, so the definitions are built once on the first getCursors call and shared by all
        /// instances afterwards.
        /// </summary>
        private static CursorDef[] def;
        private void cursorDefinitions( )
        {
            if ( def == null )
            {
               Object[] prmP00TO2;
               // The GUID parameter is NVarChar of length 40 with ChkEmpty set, and the repository
               // id is a 9-digit Int32.
               prmP00TO2 = new Object[] {
               new ParDef("AV15User__Guid",GXType.NVarChar,40,0){ChkEmpty=true} ,
               new ParDef("AV10CacheRepository__Id",GXType.Int32,9,0)
               };
               Object[] prmP00TO3;
               prmP00TO3 = new Object[] {
               new ParDef("RepId",GXType.Int32,9,0) ,
               new ParDef("UserAppAppId",GXType.Number,12,0)
               };
               // Cursor 0 lists the UserApp rows for one GUID and repository with caching off;
               // cursor 1 fetches an Application by its RepId and AppId pair with cache frequency
               // HARDLY_EVER.
               def= new CursorDef[] {
                   new CursorDef("P00TO2", "SELECT RepId, UserAppAppId, UserGUID, UserAppUserGUID FROM UserApp WHERE UserGUID = :AV15User__Guid and RepId = :AV10CacheRepository__Id ORDER BY UserGUID, RepId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00TO2,100, GxCacheFrequency.OFF ,true,false )
                  ,new CursorDef("P00TO3", "SELECT RepId, AppId, AppName, AppDsc, AppCliId FROM Application WHERE RepId = :RepId and AppId = :UserAppAppId ORDER BY RepId, AppId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00TO3,1, GxCacheFrequency.HARDLY_EVER ,false,true )
               };
            }
         }

         /// <summary>
         /// Copies the current row into the buffers registered for the cursor. Column positions are
         /// 1-based in SELECT order, strings are read with fixed lengths (40 for GUIDs and client
         /// id, 254 for name and description), and each nullable column also sets the bool slot
         /// after it from wasNull.
         /// </summary>
         public void getResults( int cursor ,
                                 IFieldGetter rslt ,
                                 Object[] buf )
         {
            switch ( cursor )
            {
                  case 0 :
                     ((int[]) buf[0])[0] = rslt.getInt(1) ;
                     ((long[]) buf[1])[0] = rslt.getLong(2) ;
                     ((string[]) buf[2])[0] = rslt.getString(3, 40) ;
                     ((string[]) buf[3])[0] = rslt.getString(4, 40) ;
                     ((bool[]) buf[4])[0] = rslt.wasNull(4);
                     break;
                  case 1 :
                     ((int[]) buf[0])[0] = rslt.getInt(1) ;
                     ((long[]) buf[1])[0] = rslt.getLong(2) ;
                     ((string[]) buf[2])[0] = rslt.getString(3, 254) ;
                     ((bool[]) buf[3])[0] = rslt.wasNull(3);
                     ((string[]) buf[4])[0] = rslt.getString(4, 254) ;
                     ((bool[]) buf[5])[0] = rslt.wasNull(4);
                     ((string[]) buf[6])[0] = rslt.getString(5, 40) ;
                     ((bool[]) buf[7])[0] = rslt.wasNull(5);
                     break;
            }
         }

         /// <summary>
         /// Ties these cursors to the data store named GAM.
         /// </summary>
         public override string getDataStoreName( )
         {
            return "GAM";
         }
      }

}
