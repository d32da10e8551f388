/*
 * Runs a physical removal pass for one user, identified by the GUID inside the user object.
 * Execute or executeSubmit stores the inputs in fields, and ExecutePrivate then does the work. It
 * first loads the repository settings and rejects a blank GUID. It then fires a "user-delete"
 * event and runs a fixed chain of data-store statements through pr_default, most of them driven by
 * cursors that look up the user's rows. Dependent tables come first and the User table comes last,
 * and after each statement the smart cache is told which table changed.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs.genexussecuritycommon;
using GeneXus.Utils;
using System.Xml.Serialization;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
   /// <summary>
   /// A procedure object holds one call's state in its fields, so a single instance should not run
   /// two users at once.
   /// </summary>
   public class userphysicaldelete : GXProcedure
   {
      /// <summary>
      /// Both stores are fetched by name from the context in each constructor, under the names
      /// "GAM" and "Gam".
      /// </summary>
      private IGxDataStore dsGAM;
      private IGxDataStore dsDefault;
      /// <summary>
      /// This constructor is for standalone use. It builds its own context and loads every data
      /// store into it before asking for the named ones.
      /// </summary>
      public userphysicaldelete( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         // IsMain set to true makes cleanup close the connections this instance opened.
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// This constructor is for a call from another procedure. It reuses the caller's context and
      /// its connections, so cleanup leaves those connections open.
      /// </summary>
      public userphysicaldelete( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam") ;
      }

      /// <summary>
      /// Synchronous entry point. The outputs are read back only after ExecutePrivate finishes.
      /// isOK starts as false and becomes true only when the final User cursor finds a row.
      /// </summary>
      public void execute( SdtUserSDT aP0_User ,
                           out bool aP1_isOK ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV17User = aP0_User;
         this.AV16isOK = false ;
         // This collection is replaced later, because initialize builds a new one and the
         // repository-connection call returns its own through an out parameter.
         this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         // initialize must run before ExecutePrivate, because it allocates the cursor buffers and
         // pr_default that the statement loops use.
         initialize();
         ExecutePrivate();
         aP1_isOK=this.AV16isOK;
         aP2_Errors=this.AV12Errors;
      }

      /// <summary>
      /// Same work as execute, but the error collection is the return value instead of an out
      /// parameter.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtUserSDT aP0_User ,
                                                       out bool aP1_isOK )
      {
         // The errors out parameter is written into the aP2_Errors field, and the method then
         // returns AV12Errors, which holds the same collection.
         execute(aP0_User, out aP1_isOK, out aP2_Errors);
         return AV12Errors ;
      }

      /// <summary>
      /// Sets the inputs the same way execute does, but it hands the run to SubmitImpl and does not
      /// call initialize itself.
      /// </summary>
      public  void executeSubmit( SdtUserSDT aP0_User ,
                                  out bool aP1_isOK ,
                                  out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV17User = aP0_User;
         this.AV16isOK = false ;
         this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP1_isOK=this.AV16isOK;
         aP2_Errors=this.AV12Errors;
      }

      /// <summary>
      /// Any error from the connection step or the GUID check skips every statement. The trace
      /// block and cleanup still run after the GUID check.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // Fills AV10CacheRepository, which supplies the tracing flag and is passed to the event
         // call. It also replaces AV12Errors with the errors it returns.
         new gamgetrepositoryconnection(context ).execute( ref  AV10CacheRepository, out  AV9CacheConnectionCli, out  AV12Errors) ;
         // With a failed connection there is nothing to trace with, so the method cleans up and
         // returns early and isOK stays false.
         if ( AV12Errors.Count > 0 )
         {
            this.cleanup();
            return;
         }
         // Tracing is switched on by any positive Enabletracing value and writes to the status
         // messages of the context.
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+UserPhysicallyDelete ====== START ---" );
            context.StatusMessage( "GAMTrace-Parm1:"+AV17User.ToJSonString(false, true) );
            context.StatusMessage( "GAMTrace-&CacheRepository:"+AV10CacheRepository.ToJSonString(false, true) );
         }
         // The GUID is right-trimmed before the emptiness test, so a GUID of only spaces, such as
         // "   ", trims to "" and counts as missing.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV17User.gxTpr_Guid)) )
         {
            AV11Error = new SdtErrorSDT(context);
            // Error code 5 is the code used for a missing user GUID. Its text comes from the
            // error-message domain rather than being written here.
            AV11Error.gxTpr_Code = 5;
            AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context, AV11Error.gxTpr_Code);
            AV12Errors.Add(AV11Error, 0);
         }
         // Reached only when no error has been recorded, so every statement below runs with a
         // non-blank GUID.
         if ( AV12Errors.Count == 0 )
         {
            // The subscribers get the user as JSON under the event name "user-delete" before any
            // statement runs.
            AV14ExecuteEventSubscriptions_IN = new SdtExecuteEventSubscriptions_IN(context);
            AV14ExecuteEventSubscriptions_IN.gxTpr_Event = "user-delete";
            AV14ExecuteEventSubscriptions_IN.gxTpr_Input_json = AV17User.ToJSonString(false, true);
            // The event result flag and its output are stored in fields, but the flow below goes
            // on regardless of them.
            new executeeventsubscriptions(context ).execute(  AV10CacheRepository,  AV14ExecuteEventSubscriptions_IN, out  AV13EventOutput, out  AV15isEventOK) ;
            // The GUID is copied once, and the same value is bound into every top-level cursor
            // below.
            AV8UserGUID = AV17User.gxTpr_Guid;
            // Cursor 0 selects rows for the GUID. For each row, statements 1 and 2 run with that
            // row's GUID, repository id and application id, and the dependent UserAppProp is
            // handled before UserApp.
            pr_default.execute(0, new Object[] {AV8UserGUID});
            // Each loop runs until getStatus for its cursor returns 101. readNext at the end of
            // the body fills the one-element buffers with the next row.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1182UserAppAppId = P00NR2_A1182UserAppAppId[0];
               A1RepId = P00NR2_A1RepId[0];
               A286UserGUID = P00NR2_A286UserGUID[0];
               n286UserGUID = P00NR2_n286UserGUID[0];
               // The null flag for the GUID is passed in front of the GUID value, as in the other
               // statements that bind A286UserGUID.
               pr_default.execute(1, new Object[] {n286UserGUID, A286UserGUID, A1RepId, A1182UserAppAppId});
               pr_default.close(1);
               // Each statement is followed by a cache notice for the table it touched, so cached
               // reads of that table are refreshed.
               pr_default.SmartCacheProvider.SetUpdated("UserAppProp");
               pr_default.execute(2, new Object[] {n286UserGUID, A286UserGUID, A1RepId, A1182UserAppAppId});
               pr_default.close(2);
               pr_default.SmartCacheProvider.SetUpdated("UserApp");
               pr_default.readNext(0);
            }
            // The cursor is closed only after its loop ends, so the same statement index can be
            // opened again on a later call.
            pr_default.close(0);
            // Cursor 3 handles per-application parameter rows. Statements 4 and 5 are bound with
            // the repository id, the GUID, the application id, the parameter GUID and the token,
            // in that order.
            pr_default.execute(3, new Object[] {AV8UserGUID});
            while ( (pr_default.getStatus(3) != 101) )
            {
               A1005UserAppPrmToken = P00NR5_A1005UserAppPrmToken[0];
               A596AppPrmGUID = P00NR5_A596AppPrmGUID[0];
               A131AppId = P00NR5_A131AppId[0];
               A286UserGUID = P00NR5_A286UserGUID[0];
               n286UserGUID = P00NR5_n286UserGUID[0];
               A1RepId = P00NR5_A1RepId[0];
               pr_default.execute(4, new Object[] {A1RepId, n286UserGUID, A286UserGUID, A131AppId, A596AppPrmGUID, A1005UserAppPrmToken});
               pr_default.close(4);
               pr_default.SmartCacheProvider.SetUpdated("UserAppPrmProp");
               pr_default.execute(5, new Object[] {A1RepId, n286UserGUID, A286UserGUID, A131AppId, A596AppPrmGUID, A1005UserAppPrmToken});
               pr_default.close(5);
               pr_default.SmartCacheProvider.SetUpdated("UserAppPrm");
               pr_default.readNext(3);
            }
            pr_default.close(3);
            // Cursor 6 walks the user's role memberships. For each role id, statement 7
            // (UserMemRoleProp) runs before statement 8 (UserMemRole).
            pr_default.execute(6, new Object[] {AV8UserGUID});
            while ( (pr_default.getStatus(6) != 101) )
            {
               A78UserMemRoleRoleId = P00NR8_A78UserMemRoleRoleId[0];
               A1RepId = P00NR8_A1RepId[0];
               A286UserGUID = P00NR8_A286UserGUID[0];
               n286UserGUID = P00NR8_n286UserGUID[0];
               pr_default.execute(7, new Object[] {n286UserGUID, A286UserGUID, A1RepId, A78UserMemRoleRoleId});
               pr_default.close(7);
               pr_default.SmartCacheProvider.SetUpdated("UserMemRoleProp");
               pr_default.execute(8, new Object[] {n286UserGUID, A286UserGUID, A1RepId, A78UserMemRoleRoleId});
               pr_default.close(8);
               pr_default.SmartCacheProvider.SetUpdated("UserMemRole");
               pr_default.readNext(6);
            }
            pr_default.close(6);
            // Statements 9 to 12 take only the GUID and run once each, without a driving cursor.
            pr_default.execute(9, new Object[] {AV8UserGUID});
            pr_default.close(9);
            pr_default.SmartCacheProvider.SetUpdated("UserMemAppRoleProp");
            pr_default.execute(10, new Object[] {AV8UserGUID});
            pr_default.close(10);
            pr_default.SmartCacheProvider.SetUpdated("UserMemAppRoleRest");
            pr_default.execute(11, new Object[] {AV8UserGUID});
            pr_default.close(11);
            pr_default.SmartCacheProvider.SetUpdated("UserMemAppRole");
            pr_default.execute(12, new Object[] {AV8UserGUID});
            pr_default.close(12);
            pr_default.SmartCacheProvider.SetUpdated("OauthGrantUserApp");
            // Cursor 13 finds the user's sessions. Statements 14 to 16 are keyed by repository id
            // and session token, not by GUID, and they go from log attributes to log to the
            // Session table.
            pr_default.execute(13, new Object[] {AV8UserGUID});
            while ( (pr_default.getStatus(13) != 101) )
            {
               A276SesToken = P00NR15_A276SesToken[0];
               A1RepId = P00NR15_A1RepId[0];
               A286UserGUID = P00NR15_A286UserGUID[0];
               n286UserGUID = P00NR15_n286UserGUID[0];
               // These session statements bind only the repository id and the token, so the GUID
               // that was read is not used here.
               pr_default.execute(14, new Object[] {A1RepId, A276SesToken});
               pr_default.close(14);
               pr_default.SmartCacheProvider.SetUpdated("SessionLogAtt");
               pr_default.execute(15, new Object[] {A1RepId, A276SesToken});
               pr_default.close(15);
               pr_default.SmartCacheProvider.SetUpdated("SessionLog");
               pr_default.execute(16, new Object[] {A1RepId, A276SesToken});
               pr_default.close(16);
               pr_default.SmartCacheProvider.SetUpdated("Session");
               pr_default.readNext(13);
            }
            pr_default.close(13);
            // Cursor 17 does the same for session history: statements 18 to 20 take the repository
            // id and the history token.
            pr_default.execute(17, new Object[] {AV8UserGUID});
            while ( (pr_default.getStatus(17) != 101) )
            {
               A553SesHisToken = P00NR19_A553SesHisToken[0];
               A1RepId = P00NR19_A1RepId[0];
               A286UserGUID = P00NR19_A286UserGUID[0];
               n286UserGUID = P00NR19_n286UserGUID[0];
               pr_default.execute(18, new Object[] {A1RepId, A553SesHisToken});
               pr_default.close(18);
               pr_default.SmartCacheProvider.SetUpdated("SessionHistoryLogAtt");
               pr_default.execute(19, new Object[] {A1RepId, A553SesHisToken});
               pr_default.close(19);
               pr_default.SmartCacheProvider.SetUpdated("SessionHistoryLog");
               pr_default.execute(20, new Object[] {A1RepId, A553SesHisToken});
               pr_default.close(20);
               pr_default.SmartCacheProvider.SetUpdated("SessionHistory");
               pr_default.readNext(17);
            }
            pr_default.close(17);
            // Cursor 21 returns question-user ids. Statements 22 and 23 are keyed by repository id
            // and that id, and the language rows come before the main rows.
            pr_default.execute(21, new Object[] {AV8UserGUID});
            while ( (pr_default.getStatus(21) != 101) )
            {
               A754QstUserId = P00NR23_A754QstUserId[0];
               A1RepId = P00NR23_A1RepId[0];
               A764QstUserGUID = P00NR23_A764QstUserGUID[0];
               pr_default.execute(22, new Object[] {A1RepId, A754QstUserId});
               pr_default.close(22);
               pr_default.SmartCacheProvider.SetUpdated("RepQuestionUserLng");
               pr_default.execute(23, new Object[] {A1RepId, A754QstUserId});
               pr_default.close(23);
               pr_default.SmartCacheProvider.SetUpdated("RepQuestionUser");
               pr_default.readNext(21);
            }
            pr_default.close(21);
            // Cursor 24 covers the user's repository links. Statements 25 and 26 handle
            // UserRepositoryProp and then UserRepository.
            pr_default.execute(24, new Object[] {AV8UserGUID});
            while ( (pr_default.getStatus(24) != 101) )
            {
               A1RepId = P00NR26_A1RepId[0];
               A286UserGUID = P00NR26_A286UserGUID[0];
               n286UserGUID = P00NR26_n286UserGUID[0];
               pr_default.execute(25, new Object[] {n286UserGUID, A286UserGUID, A1RepId});
               pr_default.close(25);
               pr_default.SmartCacheProvider.SetUpdated("UserRepositoryProp");
               pr_default.execute(26, new Object[] {n286UserGUID, A286UserGUID, A1RepId});
               pr_default.close(26);
               pr_default.SmartCacheProvider.SetUpdated("UserRepository");
               pr_default.readNext(24);
            }
            pr_default.close(24);
            // Cursor 27 looks up the user row itself, after every dependent table above has been
            // handled.
            pr_default.execute(27, new Object[] {AV8UserGUID});
            while ( (pr_default.getStatus(27) != 101) )
            {
               A286UserGUID = P00NR29_A286UserGUID[0];
               n286UserGUID = P00NR29_n286UserGUID[0];
               // Success depends only on finding the user row. An unknown but non-blank GUID still
               // runs every earlier statement and returns isOK false with no error added.
               AV16isOK = true;
               // Nested cursor 28 lists the user's attribute ids. For each id, statement 29
               // (multi-values) runs before statement 30 (UserAtt).
               pr_default.execute(28, new Object[] {n286UserGUID, A286UserGUID});
               while ( (pr_default.getStatus(28) != 101) )
               {
                  A68UserAttId = P00NR30_A68UserAttId[0];
                  pr_default.execute(29, new Object[] {n286UserGUID, A286UserGUID, A68UserAttId});
                  pr_default.close(29);
                  pr_default.SmartCacheProvider.SetUpdated("UserAttMultiValue");
                  pr_default.execute(30, new Object[] {n286UserGUID, A286UserGUID, A68UserAttId});
                  pr_default.close(30);
                  pr_default.SmartCacheProvider.SetUpdated("UserAtt");
                  pr_default.readNext(28);
               }
               pr_default.close(28);
               // Statements 31 to 33 run once for the found user, in the order password history,
               // properties, then User.
               pr_default.execute(31, new Object[] {n286UserGUID, A286UserGUID});
               pr_default.close(31);
               pr_default.SmartCacheProvider.SetUpdated("UserHisPwd");
               pr_default.execute(32, new Object[] {n286UserGUID, A286UserGUID});
               pr_default.close(32);
               pr_default.SmartCacheProvider.SetUpdated("UserProp");
               pr_default.execute(33, new Object[] {n286UserGUID, A286UserGUID});
               pr_default.close(33);
               pr_default.SmartCacheProvider.SetUpdated("User");
               // Only the first row of cursor 27 is processed, and the cursor is then closed
               // below.
               break;
            }
            pr_default.close(27);
         }
         // The closing trace records the final error list and the isOK flag, including on the
         // blank-GUID path.
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&Errors:"+AV12Errors.ToJSonString(false) );
            context.StatusMessage( "GAMTrace-&isOK:"+StringUtil.BoolToStr( AV16isOK) );
            context.StatusMessage( "GAMTrace-==++-UserPhysicallyDelete ====== END !!!" );
         }
         // This is the only cleanup on the normal path. The early return after a connection
         // failure calls it separately.
         this.cleanup();
      }

      /// <summary>
      /// Closes the cursors on every call. It closes the connections only when this instance
      /// created its own context.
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
      /// Allocates all working objects and the one-element cursor buffers. pr_default binds those
      /// buffers to statement indexes 0 to 33.
      /// </summary>
      public override void initialize( )
      {
         // This replaces any collection set by the caller, so the errors come from the steps
         // inside ExecutePrivate.
         AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV10CacheRepository = new SdtCacheRepository(context);
         AV9CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV11Error = new SdtErrorSDT(context);
         AV14ExecuteEventSubscriptions_IN = new SdtExecuteEventSubscriptions_IN(context);
         AV13EventOutput = "";
         AV8UserGUID = "";
         // Each buffer holds one column of the current row. The loops copy index 0 into the A
         // fields before running the dependent statements.
         P00NR2_A1182UserAppAppId = new long[1] ;
         P00NR2_A1RepId = new int[1] ;
         P00NR2_A286UserGUID = new string[] {""} ;
         P00NR2_n286UserGUID = new bool[] {false} ;
         A286UserGUID = "" ;
         P00NR5_A1005UserAppPrmToken = new string[] {""} ;
         P00NR5_A596AppPrmGUID = new string[] {""} ;
         P00NR5_A131AppId = new long[1] ;
         P00NR5_A286UserGUID = new string[] {""} ;
         P00NR5_n286UserGUID = new bool[] {false} ;
         P00NR5_A1RepId = new int[1] ;
         A1005UserAppPrmToken = "" ;
         A596AppPrmGUID = "" ;
         P00NR8_A78UserMemRoleRoleId = new long[1] ;
         P00NR8_A1RepId = new int[1] ;
         P00NR8_A286UserGUID = new string[] {""} ;
         P00NR8_n286UserGUID = new bool[] {false} ;
         P00NR15_A276SesToken = new string[] {""} ;
         P00NR15_A1RepId = new int[1] ;
         P00NR15_A286UserGUID = new string[] {""} ;
         P00NR15_n286UserGUID = new bool[] {false} ;
         A276SesToken = "" ;
         P00NR19_A553SesHisToken = new string[] {""} ;
         P00NR19_A1RepId = new int[1] ;
         P00NR19_A286UserGUID = new string[] {""} ;
         P00NR19_n286UserGUID = new bool[] {false} ;
         A553SesHisToken = "" ;
         P00NR23_A754QstUserId = new int[1] ;
         P00NR23_A1RepId = new int[1] ;
         P00NR23_A764QstUserGUID = new string[] {""} ;
         A764QstUserGUID = "" ;
         P00NR26_A1RepId = new int[1] ;
         P00NR26_A286UserGUID = new string[] {""} ;
         P00NR26_n286UserGUID = new bool[] {false} ;
         P00NR29_A286UserGUID = new string[] {""} ;
         P00NR29_n286UserGUID = new bool[] {false} ;
         P00NR30_A286UserGUID = new string[] {""} ;
         P00NR30_n286UserGUID = new bool[] {false} ;
         P00NR30_A68UserAttId = new string[] {""} ;
         A68UserAttId = "" ;
         // There is one inner array per statement index. Only indexes 0, 3, 6, 13, 17, 21, 24, 27
         // and 28 list buffers, because those are the cursors whose columns are read. The empty
         // arrays are the statements that only take parameters.
         pr_default = new DataStoreProvider(context, new userphysicaldelete__default(),
            new Object[][] {
                new Object[] {
               P00NR2_A1182UserAppAppId, P00NR2_A1RepId, P00NR2_A286UserGUID
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00NR5_A1005UserAppPrmToken, P00NR5_A596AppPrmGUID, P00NR5_A131AppId, P00NR5_A286UserGUID, P00NR5_A1RepId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00NR8_A78UserMemRoleRoleId, P00NR8_A1RepId, P00NR8_A286UserGUID
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00NR15_A276SesToken, P00NR15_A1RepId, P00NR15_A286UserGUID, P00NR15_n286UserGUID
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00NR19_A553SesHisToken, P00NR19_A1RepId, P00NR19_A286UserGUID
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00NR23_A754QstUserId, P00NR23_A1RepId, P00NR23_A764QstUserGUID
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00NR26_A1RepId, P00NR26_A286UserGUID
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00NR29_A286UserGUID
               }
               , new Object[] {
               P00NR30_A286UserGUID, P00NR30_A68UserAttId
               }
               , new Object[] {
               }
               , new Object[] {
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

      /// <summary>
      /// Input user. Only its GUID and its JSON form are used.
      /// </summary>
      private SdtUserSDT AV17User ;
      private GXBaseCollection<SdtErrorSDT> AV12Errors ;
      private SdtCacheRepository AV10CacheRepository ;
      private SdtCacheConnectionCli AV9CacheConnectionCli ;
      private SdtErrorSDT AV11Error ;
      private SdtExecuteEventSubscriptions_IN AV14ExecuteEventSubscriptions_IN ;
      private string AV13EventOutput ;
      /// <summary>
      /// The GUID copied from the input and bound into each top-level cursor.
      /// </summary>
      private string AV8UserGUID ;
      private int A1RepId ;
      private int A754QstUserId ;
      private long A1182UserAppAppId ;
      private long A131AppId ;
      private long A78UserMemRoleRoleId ;
      /// <summary>
      /// Holds the GUID from whichever cursor row is current, and is reused by all loops.
      /// </summary>
      private string A286UserGUID ;
      private string A1005UserAppPrmToken ;
      private string A596AppPrmGUID ;
      private string A276SesToken ;
      private string A553SesHisToken ;
      private string A764QstUserGUID ;
      private string A68UserAttId ;
      /// <summary>
      /// Returned as isOK. It becomes true only inside the User cursor loop.
      /// </summary>
      private bool AV16isOK ;
      private bool AV15isEventOK ;
      /// <summary>
      /// Null flag that goes with A286UserGUID and is passed to the statements just before the
      /// GUID.
      /// </summary>
      private bool n286UserGUID ;
      /// <summary>
      /// Runs the numbered statements. Its cursor indexes must match the order of the buffer arrays
      /// given in initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private long[] P00NR2_A1182UserAppAppId ;
      private int[] P00NR2_A1RepId ;
      private string[] P00NR2_A286UserGUID ;
      private bool[] P00NR2_n286UserGUID ;
      private string[] P00NR5_A1005UserAppPrmToken ;
      private string[] P00NR5_A596AppPrmGUID ;
      private long[] P00NR5_A131AppId ;
      private string[] P00NR5_A286UserGUID ;
      private bool[] P00NR5_n286UserGUID ;
      private int[] P00NR5_A1RepId ;
      private long[] P00NR8_A78UserMemRoleRoleId ;
      private int[] P00NR8_A1RepId ;
      private string[] P00NR8_A286UserGUID ;
      private bool[] P00NR8_n286UserGUID ;
      private string[] P00NR15_A276SesToken ;
      private int[] P00NR15_A1RepId ;
      private string[] P00NR15_A286UserGUID ;
      private bool[] P00NR15_n286UserGUID ;
      private string[] P00NR19_A553SesHisToken ;
      private int[] P00NR19_A1RepId ;
      private string[] P00NR19_A286UserGUID ;
      private bool[] P00NR19_n286UserGUID ;
      private int[] P00NR23_A754QstUserId ;
      private int[] P00NR23_A1RepId ;
      private string[] P00NR23_A764QstUserGUID ;
      private int[] P00NR26_A1RepId ;
      private string[] P00NR26_A286UserGUID ;
      private bool[] P00NR26_n286UserGUID ;
      private string[] P00NR29_A286UserGUID ;
      private bool[] P00NR29_n286UserGUID ;
      private string[] P00NR30_A286UserGUID ;
      private bool[] P00NR30_n286UserGUID ;
      private string[] P00NR30_A68UserAttId ;
      /// <summary>
      /// Field that receives the errors out parameter when executeUdp calls execute.
      /// </summary>
      private bool aP1_isOK ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
   }

}
