/*
 * Checks that a repository's email server settings are complete and returns a collection of
 * ErrorSDT entries. A missing host, sender address or sender name, or a zero port or timeout, adds
 * a single error with code 471. Its message is looked up from the GAM error-message domain. When
 * all fields are set, the sender address goes to gamvalidemailsyntax, which may write the address
 * back and supplies the error collection that is returned.
 */
using System.Data.Odbc;
using System.Data.SqlClient;
using System.Data.OleDb;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using Jalnora.Security.API;

namespace GeneXus.Security.API
{
   public class gamrepositoryvalidateemailserverconfiguration : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Standalone use with its own context; being main, cleanup also closes its connections.
      /// </summary>
      public gamrepositoryvalidateemailserverconfiguration( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public gamrepositoryvalidateemailserverconfiguration( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Errors start as a new empty collection before initialize and the check run.
      /// </summary>
      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           out GXBaseCollection<SdtErrorSDT> aP1_Errors )
      {
         this.AV8CacheRepository = aP0_CacheRepository;
         this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP1_Errors=this.AV10Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository )
      {
         execute(aP0_CacheRepository, out aP1_Errors);
         return AV10Errors ;
      }

      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 out GXBaseCollection<SdtErrorSDT> aP1_Errors )
      {
         this.AV8CacheRepository = aP0_CacheRepository;
         this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP1_Errors=this.AV10Errors;
      }

      protected override void ExecutePrivate( )
      {
         // RTrim makes blank-only host, address or name count as empty.
         if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV8CacheRepository.gxTpr_Email.gxTpr_Serverhost), "") == 0 ) || ( AV8CacheRepository.gxTpr_Email.gxTpr_Serverport == 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( AV8CacheRepository.gxTpr_Email.gxTpr_Serversenderaddress), "") == 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( AV8CacheRepository.gxTpr_Email.gxTpr_Serversendername), "") == 0 ) || ( 0 == AV8CacheRepository.gxTpr_Email.gxTpr_Servertimeout ) )
         {
            AV9Error = new SdtErrorSDT(context);
            // Only one error is added however many settings are missing, so the code does not say
            // which field failed.
            AV9Error.gxTpr_Code = 471;
            AV9Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription( context,AV9Error.gxTpr_Code);
            AV10Errors.Add(AV9Error, 0);
         }
         else
         {
            if ( ! ( StringUtil.StrCmp(StringUtil.RTrim( AV8CacheRepository.gxTpr_Email.gxTpr_Serversenderaddress), "") == 0 ) )
            {
               GXt_char1 = AV8CacheRepository.gxTpr_Email.gxTpr_Serversenderaddress;
               // The address goes by ref so the callee's version is stored back into the
               // repository email settings. The out argument replaces AV10Errors, so the returned
               // collection is the one gamvalidemailsyntax produced.
               new gamvalidemailsyntax(context ).execute( ref  GXt_char1, out  AV10Errors) ;
               AV8CacheRepository.gxTpr_Email.gxTpr_Serversenderaddress = GXt_char1;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Called from ExecutePrivate after the checks; connections close only when this procedure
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

      public override void initialize( )
      {
         AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         AV9Error = new SdtErrorSDT(context);
         GXt_char1 = "";
      }

      private string GXt_char1 ;
      private SdtCacheRepository AV8CacheRepository ;
      private GXBaseCollection<SdtErrorSDT> aP1_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV10Errors ;
      private SdtErrorSDT AV9Error ;
   }

}
