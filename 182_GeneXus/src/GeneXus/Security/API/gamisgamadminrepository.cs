/*
 * Decides whether a cached repository is the administration repository. A repository with a blank
 * GUID is first filled in by gamgetrepositoryconnection, and any error from that load ends the run
 * with isOK false. After that, isOK is true when the GUID matches the fixed GUID held in
 * AV8AdminRepGUID. For any other GUID, the answer comes from
 * gamvalidconnectionusernamebyrepositoryguid, but only when the repository is flagged to work as a
 * manager repository. When the repository's Enabletracing is above zero, start, parameter and
 * result lines go to the context status.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Programs;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
   public class gamisgamadminrepository : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and data stores and sets IsMain, so cleanup also
      /// closes the connections opened here.
      /// </summary>
      public gamisgamadminrepository( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested entry: shares the caller's context and leaves IsMain false, so cleanup keeps the
      /// caller's connections open.
      /// </summary>
      public gamisgamadminrepository( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           out bool aP1_isOK ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV10CacheRepository = aP0_CacheRepository;
         this.AV13isOK = false ;
         this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         // initialize re-creates AV12Errors, so the collection built just above is replaced before
         // ExecutePrivate runs.
         initialize();
         ExecutePrivate();
         aP1_isOK=this.AV13isOK;
         aP2_Errors=this.AV12Errors;
      }

      /// <summary>
      /// Same run as execute, but the errors collection is returned as the function value and only
      /// isOK comes back through an out parameter.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                       out bool aP1_isOK )
      {
         execute(aP0_CacheRepository, out aP1_isOK, out aP2_Errors);
         return AV12Errors ;
      }

      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 out bool aP1_isOK ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV10CacheRepository = aP0_CacheRepository;
         this.AV13isOK = false ;
         this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         // Runs through the base class SubmitImpl and does not call initialize here.
         SubmitImpl();
         aP1_isOK=this.AV13isOK;
         aP2_Errors=this.AV12Errors;
      }

      protected override void ExecutePrivate( )
      {
         AV13isOK = false;
         AV8AdminRepGUID = StringUtil.Trim( "92b783a2-2a50-4261-8ba7-684fb780967d");
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++GAMIsGAMAdminRepository ====== START ---") ;
            context.StatusMessage( "GAMTrace-Parm1:"+AV10CacheRepository.ToJSonString(false, true)) ;
            new gamgetstacktrace(context ).execute( ) ;
         }
         // RTrim makes an all-space GUID count as blank, so that GUID is loaded too.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10CacheRepository.gxTpr_Guid)) )
         {
            // The repository is passed by ref, so the loaded copy and its GUID replace the input
            // before the comparison below.
            new gamgetrepositoryconnection(context ).execute( ref  AV10CacheRepository, out  AV9CacheConnectionCli, out  AV12Errors) ;
            if ( AV12Errors.Count > 0 )
            {
               // The log entry carries the program name set in initialize, and the early return
               // leaves isOK false.
               new gamgenerategenerallog(context ).execute(  AV15Pgmname,  "Return because cannot load Connection - Errors:"+AV12Errors.ToJSonString(false)) ;
               cleanup();
               return  ;
            }
            if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-&CacheRepository:"+AV10CacheRepository.ToJSonString(false, true)) ;
            }
         }
         if ( StringUtil.StrCmp(AV10CacheRepository.gxTpr_Guid, AV8AdminRepGUID) == 0 )
         {
            AV13isOK = true;
         }
         else
         {
            // Without this flag, any GUID other than the admin GUID leaves isOK false and the
            // errors collection unchanged.
            if ( AV10CacheRepository.gxTpr_Enableworkingasgammanagerrepository )
            {
               GXt_boolean1 = AV13isOK;
               // The callee's error collection replaces AV12Errors, and its verdict reaches
               // AV13isOK through the GXt_boolean1 temporary.
               new gamvalidconnectionusernamebyrepositoryguid(context ).execute(  AV10CacheRepository, out  AV12Errors, out  GXt_boolean1) ;
               AV13isOK = GXt_boolean1;
            }
         }
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&isOK:"+StringUtil.BoolToStr( AV13isOK)) ;
            context.StatusMessage( "GAMTrace-&Errors:"+AV12Errors.ToJSonString(false)) ;
            context.StatusMessage( "GAMTrace-==++-GAMIsGAMAdminRepository ====== END !!!") ;
         }
         cleanup();
      }

      /// <summary>
      /// Closes this procedure's cursors and closes connections only when this instance created the
      /// context.
      /// </summary>
      public override void cleanup( )
      {
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV8AdminRepGUID = "";
         AV9CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV15Pgmname = "";
         /* GeneXus formulas. */
         AV15Pgmname = "GAMIsGAMAdminRepository";
         AV15Pgmname = "GAMIsGAMAdminRepository";
      }

      private bool AV13isOK ;
      private bool GXt_boolean1 ;
      private string AV8AdminRepGUID ;
      private string AV15Pgmname ;
      private bool aP1_isOK ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
      private SdtCacheRepository AV10CacheRepository ;
      private GXBaseCollection<SdtErrorSDT> AV12Errors ;
      private SdtCacheConnectionCli AV9CacheConnectionCli ;
   }

}
