/*
 * Resolves which security repository to use and switches the database connection to it, returning
 * the repository, its resolved GUID and any errors. The repository is chosen in this order: the
 * GUID passed in, then a default repository GUID from a stored property, then whatever the
 * repository-connection lookup returns. The first two paths share S111, which loads the cached
 * repository, finds its connection name and sets the connection, stopping at the first step that
 * reports errors. Trace messages go to the context status when general or repository tracing is
 * on, and a general log entry names the path tried when logging is requested and errors remain.
 */
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Data.NTier;
using GeneXus.Core.genexus.common;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
   public class gamgetrepositoryandsetconnection : GXProcedure
   {
      public gamgetrepositoryandsetconnection( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public gamgetrepositoryandsetconnection( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// aP2_GUIDRepServer is both input and output: on return it holds the GUID actually used,
      /// which differs from the input when the default property or the connection lookup chose the
      /// repository.
      /// </summary>
      public void execute( bool aP0_ValidCurrentSession ,
                           bool aP1_GenerateLog ,
                           ref string aP2_GUIDRepServer ,
                           out SdtCacheRepository aP3_CacheRepository ,
                           out GXBaseCollection<SdtErrorSDT> aP4_Errors )
      {
         this.AV18ValidCurrentSession = aP0_ValidCurrentSession;
         this.AV19GenerateLog = aP1_GenerateLog;
         this.AV8GUIDRepServer = aP2_GUIDRepServer;
         this.AV9CacheRepository = new SdtCacheRepository(context) ;
         this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP2_GUIDRepServer=this.AV8GUIDRepServer;
         aP3_CacheRepository=this.AV9CacheRepository;
         aP4_Errors=this.AV13Errors;
      }

      /// <summary>
      /// Same as execute, but the error collection is returned instead of being passed out.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( bool aP0_ValidCurrentSession ,
                                                       bool aP1_GenerateLog ,
                                                       ref string aP2_GUIDRepServer ,
                                                       out SdtCacheRepository aP3_CacheRepository )
      {
         execute(aP0_ValidCurrentSession, aP1_GenerateLog, ref aP2_GUIDRepServer, out aP3_CacheRepository, out aP4_Errors);
         return AV13Errors ;
      }

      public void executeSubmit( bool aP0_ValidCurrentSession ,
                                 bool aP1_GenerateLog ,
                                 ref string aP2_GUIDRepServer ,
                                 out SdtCacheRepository aP3_CacheRepository ,
                                 out GXBaseCollection<SdtErrorSDT> aP4_Errors )
      {
         this.AV18ValidCurrentSession = aP0_ValidCurrentSession;
         this.AV19GenerateLog = aP1_GenerateLog;
         this.AV8GUIDRepServer = aP2_GUIDRepServer;
         this.AV9CacheRepository = new SdtCacheRepository(context) ;
         this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP2_GUIDRepServer=this.AV8GUIDRepServer;
         aP3_CacheRepository=this.AV9CacheRepository;
         aP4_Errors=this.AV13Errors;
      }

      protected override void ExecutePrivate( )
      {
         /* GeneXus formulas. */
         new gamgetgamgeneralsetting(context ).execute( out  AV16GAMGeneralSettingSDT) ;
         // General tracing is read first so the START header and the input GUID are printed before
         // any lookup runs.
         if ( AV16GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++GAMGetRepositoryAndSetConnection ====== START ---");
            context.StatusMessage( "GAMTrace-Parm1:"+AV8GUIDRepServer);
         }
         // RTrim makes a GUID made only of spaces count as blank, which sends control to the
         // default-repository path.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV8GUIDRepServer), "") != 0 )
         {
            /* Execute user subroutine: 'LOADREPOSITORYCONNECTION' */
            S111 ();
            if (returnInSub) 
            {
               cleanup();
               if (true) return;
            }
            // A log entry is written only when the caller asked for logs and the load left errors;
            // the message names the path that was tried.
            if ( AV19GenerateLog && ( AV13Errors.Count > 0 ) )
            {
               new gamgenerategenerallog(context ).execute(  AV20Pgmname,  "trying to set connection by RepositoryGUID.") ;
            }
         }
         else
         {
            // executeUdp returns whether a default repository property exists and writes its GUID
            // straight into AV8GUIDRepServer, which S111 then reads.
            if ( new gamgetpropertytodefaultrepository(context).executeUdp( out  AV8GUIDRepServer) )
            {
               if ( AV16GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
               {
                  context.StatusMessage( "GAMTrace-Load Default Repository:"+AV8GUIDRepServer);
               }
               /* Execute user subroutine: 'LOADREPOSITORYCONNECTION' */
               S111 ();
               if (returnInSub) 
               {
                  cleanup();
                  if (true) return;
               }
               if ( AV19GenerateLog && ( AV13Errors.Count > 0 ) )
               {
                  new gamgenerategenerallog(context ).execute(  AV20Pgmname,  "trying to set connection by DefaultRepository.") ;
               }
            }
            else
            {
               // Fallback path: this call fills both the repository and its connection and
               // replaces AV13Errors; setconnectioninternal is not called here, and the name and
               // GUID are copied out for tracing and for the caller.
               new gamgetrepositoryconnection(context ).execute(ref  AV9CacheRepository, out  AV12CacheConnectionCli, out  AV13Errors) ;
               AV10GAMConnectionName = AV12CacheConnectionCli.gxTpr_Name;
               AV8GUIDRepServer = AV9CacheRepository.gxTpr_Guid;
               if ( AV19GenerateLog && ( AV13Errors.Count > 0 ) )
               {
                  new gamgenerategenerallog(context ).execute(  AV20Pgmname,  "trying to set connection by connection.gam.") ;
               }
            }
         }
         // Either tracing flag turns on the summary; when only the repository's tracing is on, a
         // header is printed here because the START header above was skipped.
         if ( ( AV9CacheRepository.gxTpr_Enabletracing > 0 ) || ( AV16GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 ) )
         {
            if ( AV16GAMGeneralSettingSDT.gxTpr_Enabletracing == 0 )
            {
               context.StatusMessage( "GAMTrace-==+++GAMGetRepositoryAndSetConnection ======");
            }
            context.StatusMessage( "GAMTrace-&GAMConnectionName:"+AV10GAMConnectionName);
            context.StatusMessage( "GAMTrace-&CacheRepository:"+AV9CacheRepository.gxTpr_Guid);
            context.StatusMessage( "GAMTrace-&Errors:"+AV13Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-==++-GAMGetRepositoryAndSetConnection ====== END !!!");
         }
         cleanup();
      }

      /// <summary>
      /// Each of the three calls replaces AV13Errors with its own output, so a later step runs only
      /// when the earlier one returned no errors, and the caller sees the errors of the last step
      /// that ran. AV9CacheRepository is replaced by the loaded repository, and the connection-name
      /// lookup uses that object.
      /// </summary>
      protected void S111( )
      {
         /* 'LOADREPOSITORYCONNECTION' Routine */
         returnInSub = false;
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==LoadRepositoryConnection ++++++");
         }
         new gamgetcacherepository(context ).execute(  AV8GUIDRepServer, out  AV9CacheRepository, out  AV13Errors) ;
         if ( AV13Errors.Count == 0 )
         {
            new gamgetconnectionnamebyrepositoryguid(context ).execute(  AV9CacheRepository, out  AV10GAMConnectionName, out  AV13Errors) ;
            if ( AV13Errors.Count == 0 )
            {
               // The caller's ValidCurrentSession flag is forwarded only to this call.
               new setconnectioninternal(context ).execute(  AV18ValidCurrentSession,  AV10GAMConnectionName, out  AV11isOK, out  AV13Errors) ;
            }
         }
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV9CacheRepository = new SdtCacheRepository(context);
         AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV16GAMGeneralSettingSDT = new SdtGAMGeneralSettingSDT(context);
         AV20Pgmname = "";
         AV12CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV10GAMConnectionName = "";
         // AV20Pgmname is the source name passed to each general log entry written by
         // ExecutePrivate.
         AV20Pgmname = "GAMGetRepositoryAndSetConnection";
         /* GeneXus formulas. */
         AV20Pgmname = "GAMGetRepositoryAndSetConnection";
      }

      private bool AV18ValidCurrentSession ;
      private bool AV19GenerateLog ;
      private string AV8GUIDRepServer ;
      private string AV20Pgmname ;
      private string AV10GAMConnectionName ;
      private bool returnInSub ;
      private bool AV11isOK ;
      private string aP2_GUIDRepServer ;
      private SdtCacheRepository AV9CacheRepository ;
      private GXBaseCollection<SdtErrorSDT> AV13Errors ;
      private SdtGAMGeneralSettingSDT AV16GAMGeneralSettingSDT ;
      private SdtCacheConnectionCli AV12CacheConnectionCli ;
      private SdtCacheRepository aP3_CacheRepository ;
      private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
   }

}
