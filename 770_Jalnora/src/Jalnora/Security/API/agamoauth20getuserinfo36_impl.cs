using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;

namespace Jalnora.Security.API
{
#if AGAMOAUTH20_GETUSERINFO36_REPEATS // gamsessionvalidtimeout is built from 182_GeneXus/src/Jalnora/Security/API/gamsessionvalidtimeout.cs; gamgetrepositoryandconnection waits for setconnection (770_Jalnora/src/Jalnora/Security/API/setconnection.cs and 182_GeneXus/src/Jalnora/Security/API/setconnection.cs, left out: they wait for gamgetgamgeneralsetting of this namespace, gamsessionapi, gamgetsessionfromdbbytokenanduser, gamgetrepositoryguidgiventoken, gamgetwebapplicationid)
   public class gamsessionvalidtimeout : GXProcedure
   {
      public gamsessionvalidtimeout( )
      {
         // A parameterless construction owns its own context, so IsMain is true and cleanup closes
         // that context's connections; the constructor taking a context shares the caller's and
         // leaves them open.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      public gamsessionvalidtimeout( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( int aP0_Timeout ,
                           DateTime aP1_LastAccessTime ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV9Timeout = aP0_Timeout;
         this.AV10LastAccessTime = aP1_LastAccessTime;
         this.AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP2_Errors=this.AV8Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( int aP0_Timeout ,
                                                       DateTime aP1_LastAccessTime )
      {
         this.AV9Timeout = aP0_Timeout;
         this.AV10LastAccessTime = aP1_LastAccessTime;
         this.AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         // Mirrors the out parameter of execute into a field; the value that matters is the
         // returned collection.
         aP2_Errors=this.AV8Errors;
         return AV8Errors ;
      }

      public void executeSubmit( int aP0_Timeout ,
                                 DateTime aP1_LastAccessTime ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         gamsessionvalidtimeout objgamsessionvalidtimeout;
         objgamsessionvalidtimeout = new gamsessionvalidtimeout();
         objgamsessionvalidtimeout.AV9Timeout = aP0_Timeout;
         objgamsessionvalidtimeout.AV10LastAccessTime = aP1_LastAccessTime;
         objgamsessionvalidtimeout.AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         objgamsessionvalidtimeout.context.SetSubmitInitialConfig(context);
         objgamsessionvalidtimeout.initialize();
         // The work runs on a thread-pool thread with its own instance, so the outputs assigned
         // below are this object's fields, not the results of the queued run; callers of
         // executeSubmit get no errors back from it.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgamsessionvalidtimeout);
         aP2_Errors=this.AV8Errors;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamsessionvalidtimeout)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            // Rethrowing with "throw e" resets the stack trace, so the event log entry written
            // just above is where the original trace survives.
            throw e;
         }
      }

      void executePrivate( )
      {
         // A timeout of zero or below means the session never times out, so no clock read is done
         // and the error list stays empty.
         if ( AV9Timeout > 0 )
         {
            AV11Now = DateTimeUtil.Now( context);
            // AV9Timeout is in minutes and TAdd takes seconds, so the factor 60 converts it; for
            // example a timeout of 20 with a last access at 10:00:00 gives an expiry of 10:20:00.
            // A large timeout makes 60*AV9Timeout an int product, which can overflow past about
            // 35.7 million minutes.
            AV13ExpiredTime = DateTimeUtil.TAdd(AV10LastAccessTime, 60*AV9Timeout);
            // The boundary is inclusive: an access exactly at the expiry instant still counts as
            // valid, and only a strictly later "now" adds the error.
            if ( AV11Now <= AV13ExpiredTime )
            {
            }
            else
            {
               AV12Error = new SdtErrorSDT(context);
               // Code 13 is the timeout error; its text comes from the error-message domain, so
               // callers should test the code rather than the message.
               AV12Error.gxTpr_Code = 13;
               AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
               AV8Errors.Add(AV12Error, 0);
            }
         }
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
         // Fields are reset to neutral values on each run, so state from a previous call on the
         // same instance does not carry over.
         AV11Now = (DateTime)(DateTime.MinValue);
         AV13ExpiredTime = (DateTime)(DateTime.MinValue);
         AV12Error = new SdtErrorSDT(context);
         context.Gx_err = 0;
      }

      private int AV9Timeout ;
      private DateTime AV10LastAccessTime ;
      private DateTime AV11Now ;
      private DateTime AV13ExpiredTime ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV8Errors ;
      private SdtErrorSDT AV12Error ;
   }

   public class gamgetrepositoryandconnection : GXProcedure
   {
      public gamgetrepositoryandconnection( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      public gamgetrepositoryandconnection( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( ref string aP0_GUIDRepServer ,
                           out SdtCacheRepository aP1_CacheRepository ,
                           out string aP2_GAMConnectionName ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV8GUIDRepServer = aP0_GUIDRepServer;
         this.AV9CacheRepository = new SdtCacheRepository(context) ;
         this.AV10GAMConnectionName = "" ;
         this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP0_GUIDRepServer=this.AV8GUIDRepServer;
         aP1_CacheRepository=this.AV9CacheRepository;
         aP2_GAMConnectionName=this.AV10GAMConnectionName;
         aP3_Errors=this.AV13Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( ref string aP0_GUIDRepServer ,
                                                       out SdtCacheRepository aP1_CacheRepository ,
                                                       out string aP2_GAMConnectionName )
      {
         this.AV8GUIDRepServer = aP0_GUIDRepServer;
         this.AV9CacheRepository = new SdtCacheRepository(context) ;
         this.AV10GAMConnectionName = "" ;
         this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP0_GUIDRepServer=this.AV8GUIDRepServer;
         aP1_CacheRepository=this.AV9CacheRepository;
         aP2_GAMConnectionName=this.AV10GAMConnectionName;
         aP3_Errors=this.AV13Errors;
         return AV13Errors ;
      }

      public void executeSubmit( ref string aP0_GUIDRepServer ,
                                 out SdtCacheRepository aP1_CacheRepository ,
                                 out string aP2_GAMConnectionName ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         gamgetrepositoryandconnection objgamgetrepositoryandconnection;
         objgamgetrepositoryandconnection = new gamgetrepositoryandconnection();
         objgamgetrepositoryandconnection.AV8GUIDRepServer = aP0_GUIDRepServer;
         objgamgetrepositoryandconnection.AV9CacheRepository = new SdtCacheRepository(context) ;
         objgamgetrepositoryandconnection.AV10GAMConnectionName = "" ;
         objgamgetrepositoryandconnection.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         objgamgetrepositoryandconnection.context.SetSubmitInitialConfig(context);
         objgamgetrepositoryandconnection.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgamgetrepositoryandconnection);
         aP0_GUIDRepServer=this.AV8GUIDRepServer;
         aP1_CacheRepository=this.AV9CacheRepository;
         aP2_GAMConnectionName=this.AV10GAMConnectionName;
         aP3_Errors=this.AV13Errors;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamgetrepositoryandconnection)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // The raw input GUID is kept separately because AV8GUIDRepServer may be replaced below,
         // and the trace output must show what the caller passed.
         AV15GUIDRepServerPar = AV8GUIDRepServer;
         // A blank or whitespace-only GUID selects the current repository from the context instead
         // of loading one by GUID.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8GUIDRepServer)) )
         {
            new gamloadrepositorycache(context ).execute(  AV8GUIDRepServer, out  AV9CacheRepository, out  AV13Errors) ;
            // Each step runs only while the error list is still empty, because each call replaces
            // AV13Errors with its own output; a later call would otherwise hide an earlier
            // failure.
            if ( AV13Errors.Count == 0 )
            {
               new gamgetconnectionnamebyrepositoryguid(context ).execute(  AV9CacheRepository, out  AV10GAMConnectionName, out  AV13Errors) ;
               if ( AV13Errors.Count == 0 )
               {
                  // Switching the data store connection is the last step, so it happens only after
                  // the repository loaded and its connection name resolved without error.
                  new setconnection(context ).execute(  AV10GAMConnectionName, out  AV11isOK, out  AV13Errors) ;
               }
            }
         }
         else
         {
            // On this branch the repository is filled in by reference, and the caller's GUID is
            // overwritten with the repository's own, so the ref parameter returns the GUID
            // actually used.
            new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV12CacheConnectionCli, out  AV13Errors) ;
            // The connection name is read even when errors were returned, so it may be empty in
            // that case.
            AV10GAMConnectionName = AV12CacheConnectionCli.gxTpr_Name;
            AV8GUIDRepServer = AV9CacheRepository.gxTpr_Guid;
         }
         // Tracing writes the whole repository and error list as JSON to the status output, so it
         // only happens when the repository has tracing enabled.
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++GAMGetRepositoryAndConnection ======");
            context.StatusMessage( "GAMTrace-Parm1:"+AV15GUIDRepServerPar);
            context.StatusMessage( "GAMTrace-&GAMConnectionName:"+AV10GAMConnectionName);
            context.StatusMessage( "GAMTrace-&CacheRepository...:"+AV9CacheRepository.ToJSonString(false));
            context.StatusMessage( "GAMTrace-&Errors............:"+AV13Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-==++-GAMGetRepositoryAndConnection ====== END !!!");
         }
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
         AV15GUIDRepServerPar = "";
         // A fresh client connection object is created so the trace and the connection name never
         // read a previous run's value when the repository call does not fill it.
         AV12CacheConnectionCli = new SdtCacheConnectionCli(context);
         context.Gx_err = 0;
      }

      private string AV8GUIDRepServer ;
      private string AV15GUIDRepServerPar ;
      private string AV10GAMConnectionName ;
      private bool AV11isOK ;
      private string aP0_GUIDRepServer ;
      private SdtCacheRepository aP1_CacheRepository ;
      private string aP2_GAMConnectionName ;
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV13Errors ;
      private SdtCacheRepository AV9CacheRepository ;
      private SdtCacheConnectionCli AV12CacheConnectionCli ;
   }
#endif

   public class gamrepconnnewluw : GXProcedure
   {
      public gamrepconnnewluw( )
      {
         // DisconnectAtCleanup ensures the cloned context's connection is released when this
         // procedure finishes, even though IsMain is false here.
         DisconnectAtCleanup = true;
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      public gamrepconnnewluw( IGxContext context )
      {
         DisconnectAtCleanup = true;
         // The context is cloned so the repository connection runs in its own unit of work;
         // commits or rollbacks there do not affect the caller's transaction.
         context = context.UtlClone();
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           SdtCacheConnectionSrv aP1_CacheConnectionSrv ,
                           ref SdtCacheConnectionCli aP2_CacheConnectionCli ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV10CacheRepository = aP0_CacheRepository;
         this.AV9CacheConnectionSrv = aP1_CacheConnectionSrv;
         this.AV8CacheConnectionCli = aP2_CacheConnectionCli;
         this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP2_CacheConnectionCli=this.AV8CacheConnectionCli;
         aP3_Errors=this.AV11Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                       SdtCacheConnectionSrv aP1_CacheConnectionSrv ,
                                                       ref SdtCacheConnectionCli aP2_CacheConnectionCli )
      {
         this.AV10CacheRepository = aP0_CacheRepository;
         this.AV9CacheConnectionSrv = aP1_CacheConnectionSrv;
         this.AV8CacheConnectionCli = aP2_CacheConnectionCli;
         this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP2_CacheConnectionCli=this.AV8CacheConnectionCli;
         aP3_Errors=this.AV11Errors;
         return AV11Errors ;
      }

      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 SdtCacheConnectionSrv aP1_CacheConnectionSrv ,
                                 ref SdtCacheConnectionCli aP2_CacheConnectionCli ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         gamrepconnnewluw objgamrepconnnewluw;
         objgamrepconnnewluw = new gamrepconnnewluw();
         objgamrepconnnewluw.AV10CacheRepository = aP0_CacheRepository;
         objgamrepconnnewluw.AV9CacheConnectionSrv = aP1_CacheConnectionSrv;
         objgamrepconnnewluw.AV8CacheConnectionCli = aP2_CacheConnectionCli;
         objgamrepconnnewluw.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         objgamrepconnnewluw.context.SetSubmitInitialConfig(context);
         objgamrepconnnewluw.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgamrepconnnewluw);
         aP2_CacheConnectionCli=this.AV8CacheConnectionCli;
         aP3_Errors=this.AV11Errors;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamrepconnnewluw)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // All the work is delegated; the client connection is passed by reference and comes back
         // updated, and its errors replace the fresh list made in execute.
         new gamrepconn(context ).execute(  AV10CacheRepository,  AV9CacheConnectionSrv, ref  AV8CacheConnectionCli, out  AV11Errors) ;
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
         context.Gx_err = 0;
      }

      private SdtCacheConnectionCli aP2_CacheConnectionCli ;
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV11Errors ;
      private SdtCacheConnectionCli AV8CacheConnectionCli ;
      private SdtCacheConnectionSrv AV9CacheConnectionSrv ;
      private SdtCacheRepository AV10CacheRepository ;
   }

#if AGAMOAUTH20_GETUSERINFO36_REPEATS // gamvalidrepositoryauthenticationtype is built from 182_GeneXus/src/Jalnora/Security/API/gamvalidrepositoryauthenticationtype.cs
   public class gamvalidrepositoryauthenticationtype : GXProcedure
   {
      public gamvalidrepositoryauthenticationtype( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      public gamvalidrepositoryauthenticationtype( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           string aP1_UserAutTypeName ,
                           out SdtCacheRepository_Authentication aP2_AuthenticationType ,
                           out bool aP3_isValidAuthType )
      {
         this.AV10CacheRepository = aP0_CacheRepository;
         this.AV11UserAutTypeName = aP1_UserAutTypeName;
         this.AV9AuthenticationType = new SdtCacheRepository_Authentication(context) ;
         this.AV8isValidAuthType = false ;
         initialize();
         executePrivate();
         aP2_AuthenticationType=this.AV9AuthenticationType;
         aP3_isValidAuthType=this.AV8isValidAuthType;
      }

      public bool executeUdp( SdtCacheRepository aP0_CacheRepository ,
                              string aP1_UserAutTypeName ,
                              out SdtCacheRepository_Authentication aP2_AuthenticationType )
      {
         this.AV10CacheRepository = aP0_CacheRepository;
         this.AV11UserAutTypeName = aP1_UserAutTypeName;
         this.AV9AuthenticationType = new SdtCacheRepository_Authentication(context) ;
         this.AV8isValidAuthType = false ;
         initialize();
         executePrivate();
         aP2_AuthenticationType=this.AV9AuthenticationType;
         aP3_isValidAuthType=this.AV8isValidAuthType;
         return AV8isValidAuthType ;
      }

      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 string aP1_UserAutTypeName ,
                                 out SdtCacheRepository_Authentication aP2_AuthenticationType ,
                                 out bool aP3_isValidAuthType )
      {
         gamvalidrepositoryauthenticationtype objgamvalidrepositoryauthenticationtype;
         objgamvalidrepositoryauthenticationtype = new gamvalidrepositoryauthenticationtype();
         objgamvalidrepositoryauthenticationtype.AV10CacheRepository = aP0_CacheRepository;
         objgamvalidrepositoryauthenticationtype.AV11UserAutTypeName = aP1_UserAutTypeName;
         objgamvalidrepositoryauthenticationtype.AV9AuthenticationType = new SdtCacheRepository_Authentication(context) ;
         objgamvalidrepositoryauthenticationtype.AV8isValidAuthType = false ;
         objgamvalidrepositoryauthenticationtype.context.SetSubmitInitialConfig(context);
         objgamvalidrepositoryauthenticationtype.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgamvalidrepositoryauthenticationtype);
         aP2_AuthenticationType=this.AV9AuthenticationType;
         aP3_isValidAuthType=this.AV8isValidAuthType;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamvalidrepositoryauthenticationtype)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // The flag is reset here as well as in execute, so a reused instance does not keep a
         // previous true.
         AV8isValidAuthType = false;
         AV14GXV1 = 1;
         // The collection is 1-based, so the index runs from 1 through Count inclusive; an empty
         // list leaves the result false.
         while ( AV14GXV1 <= AV10CacheRepository.gxTpr_Authentications.Count )
         {
            // When nothing matches, the output still holds the last entry examined rather than an
            // empty item, so callers must check the flag before using it.
            AV9AuthenticationType = ((SdtCacheRepository_Authentication)AV10CacheRepository.gxTpr_Authentications.Item(AV14GXV1));
            // Matching ignores case and surrounding spaces on both names, so " Local " matches
            // "local".
            if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV9AuthenticationType.gxTpr_Name)), StringUtil.Trim( StringUtil.Lower( AV11UserAutTypeName))) == 0 )
            {
               AV8isValidAuthType = true;
               // The first match wins and ends the loop, leaving AV9AuthenticationType holding
               // that entry.
               if (true) break;
            }
            AV14GXV1 = (int)(AV14GXV1+1);
         }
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
         context.Gx_err = 0;
      }

      private int AV14GXV1 ;
      private string AV11UserAutTypeName ;
      private bool AV8isValidAuthType ;
      private SdtCacheRepository_Authentication aP2_AuthenticationType ;
      private bool aP3_isValidAuthType ;
      private SdtCacheRepository AV10CacheRepository ;
      private SdtCacheRepository_Authentication AV9AuthenticationType ;
   }
#endif

}
