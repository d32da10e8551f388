/*
 * Ends a session and the sessions linked to it within one repository, using the end timestamp and
 * status supplied by the caller. Statement 0 is run for the given session. When a parent token is
 * supplied, the first row of cursor 1 gives the parent's repository id, statement 2 ends the
 * parent, and the work is committed. Statement 3 then ends the sessions hanging off the resolved
 * parent token. Each write signals the Session table as updated to the Default store's smart
 * cache, and cleanup commits again before exiting.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace Jalnora.Security.API {
   /// <summary>
   /// Inputs and cursor buffers live in fields, so initialize must run before executePrivate,
   /// because it builds pr_default.
   /// </summary>
   public class gamendsessionsrelated : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it creates and owns its context, so IsMain makes cleanup close the
      /// connections.
      /// </summary>
      public gamendsessionsrelated( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Runs inside the caller's context; IsMain is false so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public gamendsessionsrelated( IGxContext context )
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
      /// Runs synchronously on this instance; nothing is returned to the caller.
      /// </summary>
      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           int aP1_SessionRepId ,
                           string aP2_Token ,
                           string aP3_ParentTokenPar ,
                           string aP4_UserGUID ,
                           string aP5_SesSts ,
                           DateTime aP6_Now )
      {
         this.AV8CacheRepository = aP0_CacheRepository;
         this.AV12SessionRepId = aP1_SessionRepId;
         this.AV14Token = aP2_Token;
         this.AV16ParentTokenPar = aP3_ParentTokenPar;
         this.AV15UserGUID = aP4_UserGUID;
         this.AV13SesSts = aP5_SesSts;
         this.AV9Now = aP6_Now;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Copies the inputs to a fresh instance that has its own context, seeded from this context's
      /// submit configuration, and queues that instance on the thread pool, so the call returns
      /// before any statement runs.
      /// </summary>
      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 int aP1_SessionRepId ,
                                 string aP2_Token ,
                                 string aP3_ParentTokenPar ,
                                 string aP4_UserGUID ,
                                 string aP5_SesSts ,
                                 DateTime aP6_Now )
      {
         gamendsessionsrelated objgamendsessionsrelated;
         objgamendsessionsrelated = new gamendsessionsrelated();
         objgamendsessionsrelated.AV8CacheRepository = aP0_CacheRepository;
         objgamendsessionsrelated.AV12SessionRepId = aP1_SessionRepId;
         objgamendsessionsrelated.AV14Token = aP2_Token;
         objgamendsessionsrelated.AV16ParentTokenPar = aP3_ParentTokenPar;
         objgamendsessionsrelated.AV15UserGUID = aP4_UserGUID;
         objgamendsessionsrelated.AV13SesSts = aP5_SesSts;
         objgamendsessionsrelated.AV9Now = aP6_Now;
         objgamendsessionsrelated.context.SetSubmitInitialConfig(context);
         objgamendsessionsrelated.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objgamendsessionsrelated);
      }

      /// <summary>
      /// Thread-pool callback: logs any exception to the event log and rethrows it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((gamendsessionsrelated)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Tracing is on for any positive Enabletracing value.
         if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++GAMEndSessionsRelated ====== START ---" );
            context.StatusMessage( "GAMTrace-Parm1:"+AV8CacheRepository.ToJSonString(false) );
            context.StatusMessage( "GAMTrace-Parm2:"+AV12SessionRepId );
            // Tokens are never written to the trace: a non-empty token shows as asterisks, and an
            // empty one as an empty string.
            context.StatusMessage( "GAMTrace-Parm3:"+(String.IsNullOrEmpty(AV14Token) ? "" : "********") );
            context.StatusMessage( "GAMTrace-Parm4:"+(String.IsNullOrEmpty(AV16ParentTokenPar) ? "" : "********") );
            context.StatusMessage( "GAMTrace-Parm5:"+AV15UserGUID );
            context.StatusMessage( "GAMTrace-Parm6:"+AV13SesSts );
            // Formats Now as a 10-character date and 5-character time, using 12-hour form only
            // when the language's time_fmt is "12".
            context.StatusMessage( "GAMTrace-Parm7:"+context.localUtil.TToC( AV9Now, 10, 5, (short)(((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0)), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " ") );
         }
         // Statement 0 receives Now, the status, the session repository id and the token, in the
         // order its parameters expect.
         pr_default.execute(0, new Object[] {AV9Now, AV13SesSts, AV12SessionRepId, AV14Token});
         pr_default.close(0);
         dsDefault.SmartCacheProvider.SetUpdated("Session") ;
         // A parent token that is blank after trimming takes the else branch, where the session's
         // own token is used as the parent.
         AV11ParentToken = StringUtil.Trim( AV16ParentTokenPar);
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11ParentToken)) )
         {
            if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-End parent session" );
            }
            /* Using cursor P00J13 */
            pr_default.execute(1, new Object[] {AV15UserGUID, AV11ParentToken});
            // The unconditional break keeps only the first row read. If no row matches,
            // AV10ParentRepId keeps its previous value, which is 0 on a fresh instance.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A286UserGUID = P00J13_A286UserGUID[0];
               n286UserGUID = P00J13_n286UserGUID[0];
               A276SesToken = P00J13_A276SesToken[0];
               A1RepId = P00J13_A1RepId[0];
               AV10ParentRepId = A1RepId;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(1);
            // Ends the parent session in the parent's own repository, matched by token and user
            // GUID.
            pr_default.execute(2, new Object[] {AV9Now, AV13SesSts, AV10ParentRepId, AV11ParentToken, AV15UserGUID});
            pr_default.close(2);
            dsDefault.SmartCacheProvider.SetUpdated("Session") ;
            // The parent-session writes are committed here, before the daughter sessions are
            // processed.
            context.CommitDataStores("gamendsessionsrelated",pr_default);
         }
         else
         {
            // With no parent, the daughters of this session itself are ended, keyed by its own
            // token.
            AV11ParentToken = StringUtil.Trim( AV14Token);
         }
         if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-End daughter sessions" );
         }
         // Statement 3 is matched on the user GUID and the resolved parent token, so it covers
         // both branches.
         pr_default.execute(3, new Object[] {AV9Now, AV13SesSts, AV15UserGUID, AV11ParentToken});
         pr_default.close(3);
         dsDefault.SmartCacheProvider.SetUpdated("Session") ;
         if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==++-GAMEndSessionsRelated ====== END !!!" );
         }
         this.cleanup();
      }

      /// <summary>
      /// Commits any writes still pending after statement 3. Connections are closed only when this
      /// instance owns its context.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("gamendsessionsrelated",pr_default);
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
      /// Resets fields and builds the providers. Slot 1 of pr_default receives the four result
      /// buffers that cursor 1 fills, and the other slots are empty because those statements return
      /// no rows.
      /// </summary>
      public override void initialize( )
      {
         A94SesEndDate = (DateTime)(DateTime.MinValue);
         A82SesSts = "";
         AV11ParentToken = "";
         scmdbuf = "";
         P00J13_A286UserGUID = new string[] {""} ;
         P00J13_n286UserGUID = new bool[] {false} ;
         P00J13_A276SesToken = new string[] {""} ;
         P00J13_A1RepId = new int[1] ;
         A286UserGUID = "";
         A276SesToken = "";
         // The GAM provider is built with no statements.
         pr_gam = new DataStoreProvider(context, new gamendsessionsrelated__gam(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new gamendsessionsrelated__default(),
            new Object[][] {
                new Object[] {
               },
                new Object[] {
               P00J13_A286UserGUID, P00J13_n286UserGUID, P00J13_A276SesToken, P00J13_A1RepId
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

      private int AV12SessionRepId ;
      private int A1RepId ;
      private int AV10ParentRepId ;
      private string AV14Token ;
      private string AV16ParentTokenPar ;
      private string AV15UserGUID ;
      private string AV13SesSts ;
      private string A82SesSts ;
      private string AV11ParentToken ;
      private string scmdbuf ;
      private string A286UserGUID ;
      private string A276SesToken ;
      private DateTime AV9Now ;
      private DateTime A94SesEndDate ;
      private bool n286UserGUID ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00J13_A286UserGUID ;
      private bool[] P00J13_n286UserGUID ;
      private string[] P00J13_A276SesToken ;
      private int[] P00J13_A1RepId ;
      private IDataStoreProvider pr_gam ;
      private SdtCacheRepository AV8CacheRepository ;
   }

   /// <summary>
   /// Defines no cursors for the GAM store; getResults and setParameters have no cases to handle.
   /// </summary>
   public class gamendsessionsrelated__gam : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         };
      }

      /// <summary>
      /// Shared by all instances and built on first use.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def= new CursorDef[] {
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

      public string getDataStoreName( )
      {
         return "GAM";
      }

   }

}
