/*
 * Checks whether the user of the current session belongs to the repository that
 * gamisgamadminrepository accepts, and returns an ok flag and a list of errors. execute stores the
 * given cache repository and runs initialize, which builds the session objects and a
 * DataStoreProvider bound to the one cursor defined in gamisgamadminuser__default. executePrivate
 * then loads a connection when the repository has no GUID, asks gamisgamadminrepository whether
 * this is the admin repository, and reads the session. For a named, non-anonymous user it queries
 * UserRepository for that user's GUID with RepId 1. isOK becomes true only when a row comes back,
 * and each failing branch adds one error whose text comes from gxdomaingamerrormessages. When
 * tracing is enabled on the repository, the input, intermediate and final values are written as
 * status messages.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using System.Threading;
namespace Jalnora.Security.API {
   public class gamisgamadminuser : GXProcedure
   {
      /// <summary>
      /// Builds its own context and opens the GAM and Default data stores; IsMain true makes
      /// cleanup close connections afterwards.
      /// </summary>
      public gamisgamadminuser( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Uses the caller's context, so connections stay open for the caller after cleanup.
      /// </summary>
      public gamisgamadminuser( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           out bool aP1_isOK ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV8CacheRepository = aP0_CacheRepository;
         this.AV10isOK = false ;
         this.AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         try
         {
            executePrivate();
         }
         finally
         {
         }
         aP1_isOK=this.AV10isOK;
         aP2_Errors=this.AV9Errors;
      }

      /// <summary>
      /// Returns the errors directly and the flag through the out parameter; aP2_Errors only
      /// absorbs the third out argument.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                       out bool aP1_isOK )
      {
         execute(aP0_CacheRepository, out aP1_isOK, out aP2_Errors);
         return AV9Errors ;
      }

      /// <summary>
      /// Runs a new instance on the thread pool with its own context, carrying over the submit
      /// configuration. It returns at once, copying the out values from this instance rather than
      /// the queued one.
      /// </summary>
      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 out bool aP1_isOK ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         gamisgamadminuser objgamisgamadminuser;
         objgamisgamadminuser = new gamisgamadminuser();
         objgamisgamadminuser.AV8CacheRepository = aP0_CacheRepository;
         objgamisgamadminuser.AV10isOK = false ;
         objgamisgamadminuser.AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         objgamisgamadminuser.context.SetSubmitInitialConfig(context);
         objgamisgamadminuser.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgamisgamadminuser);
         aP1_isOK=this.AV10isOK;
         aP2_Errors=this.AV9Errors;
      }

      /// <summary>
      /// Logs any exception from the background run to the event log and rethrows it on that worker
      /// thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamisgamadminuser)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         AV10isOK = false;
         AV11AdminRepGUID = StringUtil.Trim( "92b783a2-2a50-4261-8ba7-684fb780967d");
         // Any value above zero turns tracing on. The blocks guarded by this test emit status
         // messages and a stack trace without changing the result.
         if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++GAMIsGAMAdminUser ====== START ---");
            context.StatusMessage( "GAMTrace-Parm1:"+AV8CacheRepository.ToJSonString(false));
            context.StatusMessage( "GAMTrace-Parm2:"+StringUtil.BoolToStr( AV12CheckUserInAdminRep));
            new gamgetstacktrace(context ).execute( ) ;
         }
         // A repository without a GUID (null, empty or blanks only, after RTrim) is filled through
         // gamgetrepositoryconnection before it is used.
         if ( string.IsNullOrEmpty(StringUtil.RTrim( AV8CacheRepository.gxTpr_Guid)) )
         {
            new Jalnora.Security.API.gamgetrepositoryconnection(context).execute( ref  AV8CacheRepository, out  AV17CacheConnectionCli, out  AV9Errors) ;
            if ( AV9Errors.Count > 0 )
            {
               // AV22Pgmname was set in initialize, so the log entry names this procedure.
               new gamgenerategenerallog(context).execute(  AV22Pgmname,  context.GetMessage( "Return because cannot load Connection - Errors:", "")+AV9Errors.ToJSonString(false)) ;
               cleanup();
               if (true) return;
            }
            if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-&CacheRepository:"+AV8CacheRepository.ToJSonString(false));
            }
         }
         // The error collection is replaced here, so errors from the connection step do not carry
         // over past this call.
         new gamisgamadminrepository(context ).execute( AV8CacheRepository, out  AV18IsGAMAdminRepository, out  AV9Errors) ;
         if ( AV18IsGAMAdminRepository )
         {
            // Reads the session in READ mode with type 1. The resulting errors replace the
            // collection again, and they are only traced, not checked.
            AV16SessionPar.gxTpr_Mode = "READ";
            AV16SessionPar.gxTpr_Type = 1;
            new Jalnora.Security.API.gamsessionapiread(context).execute( AV8CacheRepository,  AV16SessionPar, out  AV15Session, out  AV9Errors) ;
            if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-&Session:"+AV15Session.ToJSonString(false));
               context.StatusMessage( "GAMTrace-&Errors:"+AV9Errors.ToJSonString(false));
            }
            // The user must be neither flagged anonymous nor carrying the repository's anonymous
            // user GUID; otherwise code 104 is added.
            if ( ! AV15Session.gxTpr_Isanonymous && ( StringUtil.StrCmp(AV15Session.gxTpr_User.gxTpr_Guid, StringUtil.Trim( AV8CacheRepository.gxTpr_Anonymoususerguid)) != 0 ) )
            {
               AV23GXLvl35 = 0;
               /* Using cursor P00622 */
               pr_default.execute(0, new Object[] {AV15Session.gxTpr_User.gxTpr_Guid});
               // The loop runs while the cursor status is not 101. The first row sets the found
               // flag and isOK and then breaks, so at most one row is read.
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A1RepId = P00622_A1RepId[0];
                  A286UserGUID = P00622_A286UserGUID[0];
                  AV23GXLvl35 = 1;
                  AV10isOK = true;
                  if (true) break;
               }
               // The cursor is closed whether or not a row was found, before the found flag is
               // checked.
               pr_default.close(0);
               // AV23GXLvl35 stays 0 when no row was read. In that case code 18 is added and isOK
               // stays false.
               if ( AV23GXLvl35 == 0 )
               {
                  AV13Error = new SdtErrorSDT(context);
                  AV13Error.gxTpr_Code = 18;
                  AV13Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV13Error.gxTpr_Code);
                  AV9Errors.Add(AV13Error, 0);
               }
            }
            else
            {
               AV13Error = new SdtErrorSDT(context);
               AV13Error.gxTpr_Code = 104;
               AV13Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV13Error.gxTpr_Code);
               AV9Errors.Add(AV13Error, 0);
            }
         }
         else
         {
            // gamisgamadminrepository reported false, so code 17 is added and the user is not
            // checked at all.
            AV13Error = new SdtErrorSDT(context);
            AV13Error.gxTpr_Code = 17;
            AV13Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV13Error.gxTpr_Code);
            AV9Errors.Add(AV13Error, 0);
         }
         if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&isOK..:"+StringUtil.BoolToStr( AV10isOK));
            context.StatusMessage( "GAMTrace-&Errors:"+AV9Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-==++-GAMIsGAMAdminUser ====== END !!!");
         }
         cleanup();
      }

      /// <summary>
      /// Every exit from executePrivate passes through here, so a main instance always closes its
      /// connections.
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

      public override void initialize( )
      {
         AV11AdminRepGUID = "";
         AV17CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV22Pgmname = "";
         AV16SessionPar = new SdtAPISessionParSDT(context);
         AV15Session = new SdtSessionSDT(context);
         scmdbuf = "";
         // One-element buffers that receive the fetched row's values. They are handed to the
         // DataStoreProvider in the same order getResults writes them.
         P00622_A1RepId = new int[1] ;
         P00622_A286UserGUID = new string[] {""} ;
         A286UserGUID = "";
         AV13Error = new SdtErrorSDT(context);
         // The helper's cursor 0 is bound to these buffers. pr_default.execute(0, ...) in
         // executePrivate relies on that index.
         pr_default = new DataStoreProvider(context, new gamisgamadminuser__default(),
            new Object[][] {
                new Object[] {
               P00622_A1RepId, P00622_A286UserGUID
               }
            }
         );
         /* GeneXus formulas. */
         AV22Pgmname = "GAMIsGAMAdminUser";
         context.Gx_err = 0;
         AV22Pgmname = "GAMIsGAMAdminUser";
      }

      private short AV23GXLvl35 ;
      private int A1RepId ;
      private string AV11AdminRepGUID ;
      private string AV22Pgmname ;
      private string scmdbuf ;
      private string A286UserGUID ;
      private bool AV10isOK ;
      private bool AV12CheckUserInAdminRep ;
      private bool AV18IsGAMAdminRepository ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P00622_A1RepId ;
      private string[] P00622_A286UserGUID ;
      private bool aP1_isOK ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV9Errors ;
      private SdtCacheRepository AV8CacheRepository ;
      private SdtErrorSDT AV13Error ;
      private SdtSessionSDT AV15Session ;
      private SdtAPISessionParSDT AV16SessionPar ;
      private SdtCacheConnectionCli AV17CacheConnectionCli ;
   }

   /// <summary>
   /// Supplies the SQL, parameter binding and result mapping for the single cursor used by
   /// gamisgamadminuser, and names GAM as its data store.
   /// </summary>
   public class gamisgamadminuser__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definitions are built on the first getCursors call and shared by all later
      /// instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00622;
            prmP00622 = new Object[] {
            new Object[] {"AV15Session__User__Guid",GXType.Char,40,0}
            };
            // The parameter declared above is a Char of length 40 and fills the single question
            // mark in the statement.
            def= new CursorDef[] {
                new CursorDef("P00622", "SELECT RepId, UserGUID FROM gam.UserRepository WHERE (RepId = 1) AND (UserGUID = ?) ORDER BY RepId FETCH FIRST 1 ROWS ONLY  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00622,1,0,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
            // Column 1 is read as an int into buf[0] and column 2 as a string of length 40 into
            // buf[1], matching the buffer order given in initialize.
            case 0 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 40);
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
               // The session user's GUID is bound as the only parameter; any other cursor number
               // binds nothing.
               stmt.SetParameter(1, (string)parms[0]);
               return;
         }
      }

      public string getDataStoreName( )
      {
         return "GAM";
      }

   }

}
