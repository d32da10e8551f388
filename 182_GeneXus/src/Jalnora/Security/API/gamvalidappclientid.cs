/*
 * Checks an application client id against the GAM store and returns that application's data or a
 * list of errors. executePrivate runs cursor P00K12, defined in gamvalidappclientid__default, for
 * the repository id and client id, and reads at most the first non-base application row. If that
 * row's revocation date is DateTime.MinValue and it allows remote authentication, the application
 * is loaded through gamgetcacheapplicationdata. Otherwise error 230 or 111 is added, and finding
 * no row at all gives error 236. When the cached repository enables tracing, the inputs and the
 * results are written as status messages.
 */
using GeneXus.Cache;
using GeneXus.Resources;
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs.genexussecuritycommon;
namespace Jalnora.Security.API
{
   public class gamvalidappclientid : GXProcedure
   {
      /// <summary>
      /// Standalone construction: it creates its own context, looks up the GAM and Default data
      /// stores, and sets IsMain so cleanup closes connections.
      /// </summary>
      public gamvalidappclientid( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Nested construction: it shares the caller's context, so cleanup leaves its connections
      /// open.
      /// </summary>
      public gamvalidappclientid( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           string aP1_AppCliId ,
                           out SdtApplicationSDT aP2_Application ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV8CacheRepository = aP0_CacheRepository;
         this.AV11AppCliId = aP1_AppCliId;
         // Starts as an empty application object, which is filled only on the success path.
         this.AV12Application = new SdtApplicationSDT(context) ;
         this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP2_Application=this.AV12Application;
         aP3_Errors=this.AV10Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                       string aP1_AppCliId ,
                                                       out SdtApplicationSDT aP2_Application )
      {
         // The aP3_Errors field only receives the out value; the returned collection is
         // AV10Errors, which is the same list.
         execute(aP0_CacheRepository, aP1_AppCliId, out aP2_Application, out aP3_Errors);
         return AV10Errors ;
      }

      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 string aP1_AppCliId ,
                                 out SdtApplicationSDT aP2_Application ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         gamvalidappclientid objgamvalidappclientid;
         // The queued work runs on a separate instance with its own context, configured from the
         // caller's context by SetSubmitInitialConfig.
         objgamvalidappclientid = new gamvalidappclientid();
         objgamvalidappclientid.AV8CacheRepository = aP0_CacheRepository;
         objgamvalidappclientid.AV11AppCliId = aP1_AppCliId;
         objgamvalidappclientid.AV12Application = new SdtApplicationSDT(context) ;
         objgamvalidappclientid.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         objgamvalidappclientid.context.SetSubmitInitialConfig(context);
         objgamvalidappclientid.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objgamvalidappclientid);
         aP2_Application=this.AV12Application;
         aP3_Errors=this.AV10Errors;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamvalidappclientid)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the failure to the event log and rethrows it on the pool thread.
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // Any positive Enabletracing value turns on trace messages, which are written both before
         // and after the lookup.
         if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++GAMValidAppClientID ====== START ---");
            context.StatusMessage( "GAMTrace-Parm1:" + AV8CacheRepository.ToJSonString(false));
            context.StatusMessage( "GAMTrace-Parm2:" + AV11AppCliId);
         }
         // This flag stays 0 unless the cursor returns a row, and it decides whether error 236 is
         // added.
         AV23GXLvl9 = 0 ;
         /* Using cursor P00K12 */
         pr_default.execute(0, new Object[] {AV8CacheRepository.gxTpr_Id, AV11AppCliId});
         // A cursor status of 101 ends the loop, and because the body always breaks after the
         // first row, at most one row is processed.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Column values are copied from the index-0 slot of the buffers that getResults fills
            // for the current row.
            A748AppIsBaseApplication = P00K12_A748AppIsBaseApplication[0];
            A867AppCliId = P00K12_A867AppCliId[0];
            n867AppCliId = P00K12_n867AppCliId[0];
            A1RepId = P00K12_A1RepId[0];
            A873AppCliRevoked = P00K12_A873AppCliRevoked[0];
            n873AppCliRevoked = P00K12_n873AppCliRevoked[0];
            A1075AppCliAllowRemoteAuth = P00K12_A1075AppCliAllowRemoteAuth[0];
            n1075AppCliAllowRemoteAuth = P00K12_n1075AppCliAllowRemoteAuth[0];
            A131AppId = P00K12_A131AppId[0];
            AV23GXLvl9 = 1;
            // A revocation date equal to DateTime.MinValue counts as not revoked, and any other
            // date gives error 111.
            if ( DateTime.MinValue == A873AppCliRevoked )
            {
               if ( A1075AppCliAllowRemoteAuth )
               {
                  // Passes the row's AppId and AV13AppGUID, and AV12Application is passed by ref
                  // so the called procedure fills it in place.
                  new gamgetcacheapplicationdata(context ).execute(  AV8CacheRepository,  A131AppId,  AV13AppGUID, ref  AV12Application) ;
               }
               else
               {
                  AV9Error = new SdtErrorSDT(context);
                  // The client id exists and is not revoked, but the row does not allow remote
                  // authentication.
                  AV9Error.gxTpr_Code = 230;
                  AV9Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV9Error.gxTpr_Code);
                  AV10Errors.Add(AV9Error, 0);
               }
            }
            else
            {
               AV9Error = new SdtErrorSDT(context);
               AV9Error.gxTpr_Code = 111;
               AV9Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV9Error.gxTpr_Code);
               AV10Errors.Add(AV9Error, 0);
            }
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         // The cursor is closed on both the found and the not-found paths before the flag is
         // checked.
         pr_default.close(0);
         if ( AV23GXLvl9 == 0 )
         {
            // Error 236 puts the requested client id into the message text.
            AV9Error = new SdtErrorSDT(context);
            AV9Error.gxTpr_Code = 236;
            AV9Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV9Error.gxTpr_Code), AV11AppCliId, "", "", "", "", "", "", "", "");
            AV10Errors.Add(AV9Error, 0);
         }
         if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&&Application:" + AV12Application.ToJSonString(false));
            context.StatusMessage( "GAMTrace-&Errors......:" + AV10Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-==++-GAMValidAppClientID ====== END !!!");
         }
         // Connections are closed here only if this instance owns its context.
         cleanup();
      }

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

      public override void initialize( )
      {
         scmdbuf = "";
         // One-element buffers receive each fetched row, and their order here must match buffer
         // indices 0 to 8 in getResults.
         P00K12_A748AppIsBaseApplication = new bool[] {false} ;
         P00K12_A867AppCliId = new string[] {""} ;
         P00K12_n867AppCliId = new bool[] {false} ;
         P00K12_A1RepId = new int[1] ;
         P00K12_A873AppCliRevoked = new DateTime[] {DateTime.MinValue} ;
         P00K12_n873AppCliRevoked = new bool[] {false} ;
         P00K12_A1075AppCliAllowRemoteAuth = new bool[] {false} ;
         P00K12_n1075AppCliAllowRemoteAuth = new bool[] {false} ;
         P00K12_A131AppId = new long[1] ;
         A867AppCliId = "";
         A873AppCliRevoked = (DateTime)(DateTime.MinValue);
         AV13AppGUID = "";
         AV9Error = new SdtErrorSDT(context);
         // Binds cursor 0 of the helper below to these buffers, so each fetch overwrites slot 0 of
         // every array.
         pr_default = new DataStoreProvider(context, new gamvalidappclientid__default(),
            new Object[][] {
                new Object[] {
               P00K12_A748AppIsBaseApplication, P00K12_A867AppCliId, P00K12_n867AppCliId, P00K12_A1RepId, P00K12_A873AppCliRevoked, P00K12_n873AppCliRevoked, P00K12_A1075AppCliAllowRemoteAuth, P00K12_n1075AppCliAllowRemoteAuth, P00K12_A131AppId
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV23GXLvl9 ;
      private int A1RepId ;
      private long A131AppId ;
      private string AV11AppCliId ;
      private string scmdbuf ;
      private string A867AppCliId ;
      private string AV13AppGUID ;
      private DateTime A873AppCliRevoked ;
      private bool A748AppIsBaseApplication ;
      private bool n867AppCliId ;
      private bool n873AppCliRevoked ;
      private bool A1075AppCliAllowRemoteAuth ;
      private bool n1075AppCliAllowRemoteAuth ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private bool[] P00K12_A748AppIsBaseApplication ;
      private string[] P00K12_A867AppCliId ;
      private bool[] P00K12_n867AppCliId ;
      private int[] P00K12_A1RepId ;
      private DateTime[] P00K12_A873AppCliRevoked ;
      private bool[] P00K12_n873AppCliRevoked ;
      private bool[] P00K12_A1075AppCliAllowRemoteAuth ;
      private bool[] P00K12_n1075AppCliAllowRemoteAuth ;
      private long[] P00K12_A131AppId ;
      private SdtApplicationSDT aP2_Application ;
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV10Errors ;
      private SdtCacheRepository AV8CacheRepository ;
      private SdtErrorSDT AV9Error ;
      private SdtApplicationSDT AV12Application ;
   }

   /// <summary>
   /// Describes cursor P00K12 for the DataStoreProvider: its SQL and parameter types, how the
   /// parameters are bound, and how each result row is copied into the buffers.
   /// </summary>
   public class gamvalidappclientid__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so all instances share it; it is built once, on the first call to getCursors.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00K12;
            // Parameter 1 is the repository id (Int32, 9 digits) and parameter 2 is the client id
            // (Char, 40), in the same order as the two placeholders.
            prmP00K12 = new Object[] {
            new Object[] {"AV8CacheRepository__Id",GXType.Int32,9,0} ,
            new Object[] {"AV11AppCliId",GXType.Char,40,0}
            };
            // Selects only non-base applications (AppIsBaseApplication = 0) that have the given
            // repository and client id, ordered by RepId and AppCliId, as a read-only fetch.
            def= new CursorDef[] {
                new CursorDef("P00K12", "SELECT AppIsBaseApplication, AppCliId, RepId, AppCliRevoked, AppCliAllowRemoteAuth, AppId FROM gam.Application WHERE (RepId = ? and AppCliId = ?) AND (AppIsBaseApplication = 0) ORDER BY RepId, AppCliId  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00K12,1, 2,true,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Reads the six columns by 1-based position; the wasNull flags for AppCliId,
               // AppCliRevoked and AppCliAllowRemoteAuth go to buffers 2, 5 and 7.
               case 0 :
                  ((bool[]) buf[0])[0] = rslt.getBool(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((int[]) buf[3])[0] = rslt.getInt(3);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((bool[]) buf[6])[0] = rslt.getBool(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((long[]) buf[8])[0] = rslt.getLong(6);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // parms[0] holds AV8CacheRepository.gxTpr_Id and parms[1] holds AV11AppCliId, in
                  // the order passed to pr_default.execute.
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
         }
      }

      public string getDataStoreName( )
      {
         // Names GAM as the data store for this helper's cursor, even though the provider field is
         // called pr_default.
         return "GAM";
      }

   }

}
