/*
 * Grants a user access to a client application looked up by its client id, either reusing an
 * existing grant that is still usable or inserting a new OauthGrantUserApp record. Callers enter
 * through execute, executeUdp or executeSubmit; each sets the inputs, runs initialize to bind the
 * cursor buffers, and then runs executePrivate. executePrivate resolves the repository, reads the
 * client application, checks the user's existing grant, and inserts a new grant when none was
 * accepted. Problems are reported as entries in AV18Errors rather than as exceptions, and AV19isOK
 * tells whether the user ends up with a usable grant.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
namespace Jalnora.Security.API
{
   /// <summary>
   /// Each instance holds the state of one run in its fields, so executeSubmit builds a separate
   /// instance instead of reusing this one.
   /// </summary>
   public class usergrantclientapplicationbyid : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates and owns its own context and loads its data stores, so IsMain is
      /// true and cleanup closes the connections.
      /// </summary>
      public usergrantclientapplicationbyid( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Nested entry: shares the caller's context, so IsMain is false and cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public usergrantclientapplicationbyid( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry; the errors are handed back through aP3_Errors, and aP2_isOK is true
      /// only when a usable grant was found or a new one was inserted.
      /// </summary>
      public void execute( SdtUserSDT aP0_User ,
                           string aP1_ApplicationClientId ,
                           out bool aP2_isOK ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV22User = aP0_User;
         this.AV13ApplicationClientId = aP1_ApplicationClientId;
         this.AV19isOK = false ;
         // A fresh collection for each call keeps errors from an earlier run on the same instance
         // out of this result.
         this.AV18Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP2_isOK=this.AV19isOK;
         aP3_Errors=this.AV18Errors;
      }

      /// <summary>
      /// Same as execute, but the error collection is the return value; the out field aP3_Errors
      /// only receives the value passed to execute.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtUserSDT aP0_User ,
                                                       string aP1_ApplicationClientId ,
                                                       out bool aP2_isOK )
      {
         execute(aP0_User, aP1_ApplicationClientId, out aP2_isOK, out aP3_Errors);
         return AV18Errors ;
      }

      /// <summary>
      /// Asynchronous entry: the work runs on a thread-pool thread in a new instance that has its
      /// own context, and this method returns without waiting for it.
      /// </summary>
      public void executeSubmit( SdtUserSDT aP0_User ,
                                 string aP1_ApplicationClientId ,
                                 out bool aP2_isOK ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         usergrantclientapplicationbyid objusergrantclientapplicationbyid;
         objusergrantclientapplicationbyid = new usergrantclientapplicationbyid();
         objusergrantclientapplicationbyid.AV22User = aP0_User;
         objusergrantclientapplicationbyid.AV13ApplicationClientId = aP1_ApplicationClientId;
         objusergrantclientapplicationbyid.AV19isOK = false ;
         objusergrantclientapplicationbyid.AV18Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         objusergrantclientapplicationbyid.context.SetSubmitInitialConfig(context);
         objusergrantclientapplicationbyid.initialize();
         // PropagateCulture wraps the callback, and the new instance is passed as the state object
         // that executePrivateCatch casts back.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objusergrantclientapplicationbyid);
         // These out values are read from the calling instance, not from the instance queued
         // above.
         aP2_isOK=this.AV19isOK;
         aP3_Errors=this.AV18Errors;
      }

      /// <summary>
      /// Thread-pool wrapper: the exception is written to the event log and then rethrown, so it is
      /// not swallowed.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((usergrantclientapplicationbyid)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         /* GeneXus formulas. */
         AV19isOK = false;
         // The out argument replaces the AV18Errors collection made by the caller, so any entries
         // that gamgetrepositoryconnection reports stop the run here before any cursor is opened.
         new gamgetrepositoryconnection(context ).execute( ref  AV16CacheRepository, out  AV15CacheConnectionCli, out  AV18Errors) ;
         if ( AV18Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         // AV25GXLvl7 becomes 1 when cursor 0, filtered by repository id and client id, returns at
         // least one row; the loop reads only the first row because of the break.
         AV25GXLvl7 = 0;
         /* Using cursor P00A52 */
         pr_default.execute(0, new Object[] {AV16CacheRepository.gxTpr_Id, AV13ApplicationClientId});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A867AppCliId = P00A52_A867AppCliId[0];
            n867AppCliId = P00A52_n867AppCliId[0];
            A897AppType = P00A52_A897AppType[0];
            A1RepId = P00A52_A1RepId[0];
            A873AppCliRevoked = P00A52_A873AppCliRevoked[0];
            n873AppCliRevoked = P00A52_n873AppCliRevoked[0];
            A131AppId = P00A52_A131AppId[0];
            A934AppCliDefPrmGUID = P00A52_A934AppCliDefPrmGUID[0];
            n934AppCliDefPrmGUID = P00A52_n934AppCliDefPrmGUID[0];
            A1025AppAccessReqPrm = P00A52_A1025AppAccessReqPrm[0];
            OV9AppAccessReqPrm = AV9AppAccessReqPrm;
            AV25GXLvl7 = 1;
            // A revoked date equal to DateTime.MinValue means the client was never revoked; only
            // then are the application id and its settings kept for the grant steps.
            if ( DateTime.MinValue == A873AppCliRevoked )
            {
               AV11AppId = A131AppId;
               AV10AppCliDefPrmGUID = A934AppCliDefPrmGUID;
               AV9AppAccessReqPrm = A1025AppAccessReqPrm;
            }
            else
            {
               AV17Error = new SdtErrorSDT(context);
               // A revoked client adds error 111 and leaves AV11AppId unset, so the grant steps
               // below are skipped.
               AV17Error.gxTpr_Code = 111;
               AV17Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV17Error.gxTpr_Code));
               AV18Errors.Add(AV17Error, 0);
            }
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(0);
         // No matching client row adds error 39, which also blocks the grant steps.
         if ( AV25GXLvl7 == 0 )
         {
            AV17Error = new SdtErrorSDT(context);
            AV17Error.gxTpr_Code = 39;
            AV17Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV17Error.gxTpr_Code));
            AV18Errors.Add(AV17Error, 0);
         }
         // Grants are touched only when no error has been recorded so far, including errors from
         // the repository lookup.
         if ( AV18Errors.Count == 0 )
         {
            /* Using cursor P00A54 */
            pr_default.execute(2, new Object[] {AV16CacheRepository.gxTpr_Id, AV22User.gxTpr_Guid, AV11AppId, AV16CacheRepository.gxTpr_Id, AV22User.gxTpr_Guid, AV11AppId});
            // Cursor 2 lists grants by repository id, user GUID and application id (the three
            // values are passed twice). The break inside the branch below leaves this loop, so at
            // most one grant whose re-read succeeds is evaluated.
            while ( (pr_default.getStatus(2) != 101) )
            {
               A901OGUserAppCode = P00A54_A901OGUserAppCode[0];
               A1RepId = P00A54_A1RepId[0];
               A286UserGUID = P00A54_A286UserGUID[0];
               A131AppId = P00A54_A131AppId[0];
               A1033OGUserAppStatus = P00A54_A1033OGUserAppStatus[0];
               /* Using cursor P00A53 */
               pr_default.execute(1, new Object[] {A1RepId, A901OGUserAppCode});
               // Cursor 1 reads the same grant again by repository id and grant code; if it is not
               // found, the loop moves on to the next grant row.
               if ( (pr_default.getStatus(1) != 101) )
               {
                  A1033OGUserAppStatus = P00A53_A1033OGUserAppStatus[0];
                  A131AppId = P00A53_A131AppId[0];
                  A286UserGUID = P00A53_A286UserGUID[0];
                  A1RepId = P00A53_A1RepId[0];
                  A1032OGUserAppExpire = P00A53_A1032OGUserAppExpire[0];
                  n1032OGUserAppExpire = P00A53_n1032OGUserAppExpire[0];
                  A906OGUserAppRevokedDate = P00A53_A906OGUserAppRevokedDate[0];
                  n906OGUserAppRevokedDate = P00A53_n906OGUserAppRevokedDate[0];
                  A901OGUserAppCode = P00A53_A901OGUserAppCode[0];
                  // A grant passes when its expiry is null or not earlier than AV20Now. Example:
                  // expiry null and revoked date MinValue gives AV19isOK true; a set revoked date
                  // or a past expiry gives status "C".
                  if ( (P00A53_n1032OGUserAppExpire[0] || ( A1032OGUserAppExpire >= AV20Now )) )
                  {
                     if ( DateTime.MinValue == A906OGUserAppRevokedDate )
                     {
                        AV19isOK = true;
                     }
                     else
                     {
                        A1033OGUserAppStatus = "C";
                     }
                  }
                  else
                  {
                     A1033OGUserAppStatus = "C";
                  }
                  // The status is written back whether or not it changed, and then the smart cache
                  // for OauthGrantUserApp is marked as updated so later cached reads of that table
                  // are refreshed.
                  pr_default.execute(3, new Object[] {A1033OGUserAppStatus, A1RepId, A901OGUserAppCode});
                  pr_default.close(3);
                  dsDefault.SmartCacheProvider.SetUpdated("OauthGrantUserApp");
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
               }
               // Reached only when the re-read found no row, since the found branch breaks out of
               // the outer loop first.
               pr_default.close(1);
               pr_default.readNext(2);
            }
            pr_default.close(2);
            pr_default.close(1);
            pr_default.close(1);
            // Runs when no grant was found, or when the grant that was evaluated was expired or
            // revoked and marked "C". For example, a revoked grant is closed above and a new
            // active one is inserted here.
            if ( ! AV19isOK )
            {
               AV20Now = DateTimeUtil.Now( context);
               AV8OGUserAppExpire = DateTime.MinValue;
               A1RepId = AV16CacheRepository.gxTpr_Id;
               GXt_char1 = A901OGUserAppCode;
               // The grant code is produced by gamgeneratetoken from the repository, the value 64
               // and the current time, and is staged through GXt_char1 before being copied into
               // A901OGUserAppCode.
               new gamgeneratetoken(context ).execute(  AV16CacheRepository,  64, ref  AV20Now, out  GXt_char1) ;
               A901OGUserAppCode = GXt_char1;
               A286UserGUID = AV22User.gxTpr_Guid;
               A131AppId = AV11AppId;
               A1033OGUserAppStatus = "A";
               // The permission GUID comes from AV14ApplicationPermissionGUID, which initialize
               // sets and this procedure does not change afterwards.
               A596AppPrmGUID = AV14ApplicationPermissionGUID;
               A907OGUserAppSesToken = "";
               n907OGUserAppSesToken = false;
               A912OGUserAppRefreshToken = "";
               n912OGUserAppRefreshToken = false;
               A933OGUserAppGrantDate = AV20Now;
               n933OGUserAppGrantDate = false;
               A906OGUserAppRevokedDate = DateTime.MinValue;
               n906OGUserAppRevokedDate = false;
               // The expiry is stored as the DateTime.MinValue value with its null flag false, not
               // as null.
               A1032OGUserAppExpire = AV8OGUserAppExpire;
               n1032OGUserAppExpire = false;
               GXt_char1 = A945OGUserAppCreUser;
               // The creator and the last updater are both the GUID returned by getuserguidloged,
               // stamped with the same AV20Now used for the grant date.
               new getuserguidloged(context ).execute( out  GXt_char1) ;
               A945OGUserAppCreUser = GXt_char1;
               n945OGUserAppCreUser = false;
               A944OGUserAppCreDate = AV20Now;
               n944OGUserAppCreDate = false;
               GXt_char1 = A947OGUserAppUpdUser;
               new getuserguidloged(context ).execute( out  GXt_char1) ;
               A947OGUserAppUpdUser = GXt_char1;
               n947OGUserAppUpdUser = false;
               A946OGUserAppUpdDate = AV20Now;
               n946OGUserAppUpdDate = false;
               // AV19isOK is set before the insert, so a failed insert shows up only in
               // context.Gx_err and Gx_emsg, not in the returned flag or errors.
               AV19isOK = true;
               /*
                  INSERT RECORD ON TABLE OauthGrantUserApp

               */
               pr_default.execute(5, new Object[] {A1RepId, A901OGUserAppCode, A131AppId, A286UserGUID, n907OGUserAppSesToken, A907OGUserAppSesToken, n912OGUserAppRefreshToken, A912OGUserAppRefreshToken, n933OGUserAppGrantDate, A933OGUserAppGrantDate, n906OGUserAppRevokedDate, A906OGUserAppRevokedDate, n944OGUserAppCreDate, A944OGUserAppCreDate, n945OGUserAppCreUser, A945OGUserAppCreUser, n946OGUserAppUpdDate, A946OGUserAppUpdDate, n947OGUserAppUpdUser, A947OGUserAppUpdUser, A596AppPrmGUID, n1032OGUserAppExpire, A1032OGUserAppExpire, A1033OGUserAppStatus});
               pr_default.close(5);
               dsDefault.SmartCacheProvider.SetUpdated("OauthGrantUserApp");
               // Status 1 from cursor 5 sets Gx_err to 1 with the GXM_noupdate message; any other
               // status clears both.
               if ( pr_default.getStatus(5) == 1 )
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
         }
         cleanup();
      }

      /// <summary>
      /// Called on every exit path of executePrivate, including the early return after a repository
      /// error.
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
      /// Must run before executePrivate: it resets the variables and allocates one-element buffers
      /// that the data store fills with the current row of each cursor.
      /// </summary>
      public override void initialize( )
      {
         AV16CacheRepository = new SdtCacheRepository(context);
         AV15CacheConnectionCli = new SdtCacheConnectionCli(context);
         scmdbuf = "";
         P00A52_A867AppCliId = new string[] {""} ;
         P00A52_n867AppCliId = new bool[] {false} ;
         P00A52_A897AppType = new short[1] ;
         P00A52_A1RepId = new int[1] ;
         P00A52_A873AppCliRevoked = new DateTime[] {DateTime.MinValue} ;
         P00A52_n873AppCliRevoked = new bool[] {false} ;
         P00A52_A131AppId = new long[1] ;
         P00A52_A934AppCliDefPrmGUID = new string[] {""} ;
         P00A52_n934AppCliDefPrmGUID = new bool[] {false} ;
         P00A52_A1025AppAccessReqPrm = new bool[] {false} ;
         A867AppCliId = "";
         A873AppCliRevoked = (DateTime)(DateTime.MinValue);
         A934AppCliDefPrmGUID = "";
         AV9AppAccessReqPrm = false;
         AV10AppCliDefPrmGUID = "";
         AV17Error = new SdtErrorSDT(context);
         P00A54_A901OGUserAppCode = new string[] {""} ;
         P00A54_A1RepId = new int[1] ;
         P00A54_A286UserGUID = new string[] {""} ;
         P00A54_A131AppId = new long[1] ;
         P00A54_A1033OGUserAppStatus = new string[] {""} ;
         A901OGUserAppCode = "";
         A286UserGUID = "";
         A1033OGUserAppStatus = "";
         P00A53_A1033OGUserAppStatus = new string[] {""} ;
         P00A53_A131AppId = new long[1] ;
         P00A53_A286UserGUID = new string[] {""} ;
         P00A53_A1RepId = new int[1] ;
         P00A53_A1032OGUserAppExpire = new DateTime[] {DateTime.MinValue} ;
         P00A53_n1032OGUserAppExpire = new bool[] {false} ;
         P00A53_A906OGUserAppRevokedDate = new DateTime[] {DateTime.MinValue} ;
         P00A53_n906OGUserAppRevokedDate = new bool[] {false} ;
         P00A53_A901OGUserAppCode = new string[] {""} ;
         A1032OGUserAppExpire = (DateTime)(DateTime.MinValue);
         A906OGUserAppRevokedDate = (DateTime)(DateTime.MinValue);
         AV20Now = (DateTime)(DateTime.MinValue);
         AV8OGUserAppExpire = (DateTime)(DateTime.MinValue);
         A596AppPrmGUID = "";
         AV14ApplicationPermissionGUID = "";
         A907OGUserAppSesToken = "";
         A912OGUserAppRefreshToken = "";
         A933OGUserAppGrantDate = (DateTime)(DateTime.MinValue);
         A945OGUserAppCreUser = "";
         A944OGUserAppCreDate = (DateTime)(DateTime.MinValue);
         A947OGUserAppUpdUser = "";
         GXt_char1 = "";
         A946OGUserAppUpdDate = (DateTime)(DateTime.MinValue);
         Gx_emsg = "";
         // The position of each inner array is the cursor index used in pr_default calls: 0 is
         // P00A52, 1 is P00A53, 2 is P00A54. Cursors 3 to 5 write data and need no output buffers.
         pr_default = new DataStoreProvider(context, new usergrantclientapplicationbyid__default(),
            new Object[][] {
                new Object[] {
               P00A52_A867AppCliId, P00A52_n867AppCliId, P00A52_A897AppType, P00A52_A1RepId, P00A52_A873AppCliRevoked, P00A52_n873AppCliRevoked, P00A52_A131AppId, P00A52_A934AppCliDefPrmGUID, P00A52_n934AppCliDefPrmGUID, P00A52_A1025AppAccessReqPrm
               }
               , new Object[] {
               P00A53_A1033OGUserAppStatus, P00A53_A131AppId, P00A53_A286UserGUID, P00A53_A1RepId, P00A53_A1032OGUserAppExpire, P00A53_n1032OGUserAppExpire, P00A53_A906OGUserAppRevokedDate, P00A53_n906OGUserAppRevokedDate, P00A53_A901OGUserAppCode
               }
               , new Object[] {
               P00A54_A901OGUserAppCode, P00A54_A1RepId, P00A54_A286UserGUID, P00A54_A131AppId, P00A54_A1033OGUserAppStatus
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Found flag for the client-application query in executePrivate.
      /// </summary>
      private short AV25GXLvl7 ;
      private short A897AppType ;
      private int A1RepId ;
      private int GX_INS177 ;
      private long A131AppId ;
      private long AV11AppId ;
      private string AV13ApplicationClientId ;
      private string scmdbuf ;
      private string A867AppCliId ;
      private string A934AppCliDefPrmGUID ;
      private string AV10AppCliDefPrmGUID ;
      private string A901OGUserAppCode ;
      private string A286UserGUID ;
      private string A1033OGUserAppStatus ;
      private string A596AppPrmGUID ;
      private string AV14ApplicationPermissionGUID ;
      private string A907OGUserAppSesToken ;
      private string A912OGUserAppRefreshToken ;
      private string GXt_char1 ;
      private string Gx_emsg ;
      private DateTime A873AppCliRevoked ;
      private DateTime A1032OGUserAppExpire ;
      private DateTime A906OGUserAppRevokedDate ;
      private DateTime AV20Now ;
      private DateTime AV8OGUserAppExpire ;
      private DateTime A933OGUserAppGrantDate ;
      private DateTime A944OGUserAppCreDate ;
      private DateTime A946OGUserAppUpdDate ;
      /// <summary>
      /// Result flag returned to callers; it is cleared at the start of executePrivate and set only
      /// by a usable or newly inserted grant.
      /// </summary>
      private bool AV19isOK ;
      private bool n867AppCliId ;
      private bool n873AppCliRevoked ;
      private bool n934AppCliDefPrmGUID ;
      private bool A1025AppAccessReqPrm ;
      private bool OV9AppAccessReqPrm ;
      private bool AV9AppAccessReqPrm ;
      private bool n1032OGUserAppExpire ;
      private bool n906OGUserAppRevokedDate ;
      private bool n907OGUserAppSesToken ;
      private bool n912OGUserAppRefreshToken ;
      private bool n933OGUserAppGrantDate ;
      private bool n945OGUserAppCreUser ;
      private bool n944OGUserAppCreDate ;
      private bool n947OGUserAppUpdUser ;
      private bool n946OGUserAppUpdDate ;
      private string A945OGUserAppCreUser ;
      private string A947OGUserAppUpdUser ;
      /// <summary>
      /// dsDefault is used to notify the smart cache after each write to OauthGrantUserApp.
      /// </summary>
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Per-cursor row buffers registered in initialize; each n-prefixed array holds the flag
      /// paired with the column of the same name.
      /// </summary>
      private string[] P00A52_A867AppCliId ;
      private bool[] P00A52_n867AppCliId ;
      private short[] P00A52_A897AppType ;
      private int[] P00A52_A1RepId ;
      private DateTime[] P00A52_A873AppCliRevoked ;
      private bool[] P00A52_n873AppCliRevoked ;
      private long[] P00A52_A131AppId ;
      private string[] P00A52_A934AppCliDefPrmGUID ;
      private bool[] P00A52_n934AppCliDefPrmGUID ;
      private bool[] P00A52_A1025AppAccessReqPrm ;
      private string[] P00A54_A901OGUserAppCode ;
      private int[] P00A54_A1RepId ;
      private string[] P00A54_A286UserGUID ;
      private long[] P00A54_A131AppId ;
      private string[] P00A54_A1033OGUserAppStatus ;
      private string[] P00A53_A1033OGUserAppStatus ;
      private long[] P00A53_A131AppId ;
      private string[] P00A53_A286UserGUID ;
      private int[] P00A53_A1RepId ;
      private DateTime[] P00A53_A1032OGUserAppExpire ;
      private bool[] P00A53_n1032OGUserAppExpire ;
      private DateTime[] P00A53_A906OGUserAppRevokedDate ;
      private bool[] P00A53_n906OGUserAppRevokedDate ;
      private string[] P00A53_A901OGUserAppCode ;
      private bool aP2_isOK ;
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV18Errors ;
      private SdtUserSDT AV22User ;
      private SdtCacheConnectionCli AV15CacheConnectionCli ;
      private SdtCacheRepository AV16CacheRepository ;
      private SdtErrorSDT AV17Error ;
   }

}
