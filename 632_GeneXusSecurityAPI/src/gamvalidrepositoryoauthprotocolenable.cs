/*
 * Checks whether the repository permits the requested session type and returns an error list that
 * is empty when it does. Only session type 3 is checked: it is refused with error 100 when the
 * cached repository does not allow OAuth access, and every other type passes.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Programs;
using GeneXus.Programs.genexussecuritycommon;
namespace GeneXus.Security.API {
   public class gamvalidrepositoryoauthprotocolenable : GXProcedure
   {
      /// <summary>
      /// Standalone entry that owns its context, so cleanup closes its connections.
      /// </summary>
      public gamvalidrepositoryoauthprotocolenable( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Shares the caller's context; cleanup leaves those connections open.
      /// </summary>
      public gamvalidrepositoryoauthprotocolenable( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Stores the inputs, starts an empty error list, runs the check and hands the list back
      /// through the out parameter.
      /// </summary>
      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           short aP1_SessionType ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV8CacheRepository = aP0_CacheRepository;
         this.AV14SessionType = aP1_SessionType;
         this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecuteImpl();
         aP2_Errors=this.AV10Errors;
      }

      /// <summary>
      /// Same as execute, with the errors returned as the function value.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                       short aP1_SessionType )
      {
         execute(aP0_CacheRepository, aP1_SessionType, out aP2_Errors);
         return AV10Errors ;
      }

      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 short aP1_SessionType ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV8CacheRepository = aP0_CacheRepository;
         this.AV14SessionType = aP1_SessionType;
         this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP2_Errors=this.AV10Errors;
      }

      protected override void ExecutePrivate( )
      {
         // Both conditions are needed for the error; its message text is looked up for code 100 in
         // the GAM error message domain.
         if ( ( AV14SessionType == 3 ) && ! AV8CacheRepository.gxTpr_Allowoauthaccess )
         {
            AV9Error = new SdtErrorSDT(context);
            AV9Error.gxTpr_Code = 100;
            AV9Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(short)(AV9Error.gxTpr_Code));
            AV10Errors.Add(AV9Error, 0);
         }
         cleanup();
      }

      /// <summary>
      /// Closes connections only for a standalone instance.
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
         AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV9Error = new SdtErrorSDT(context);
      }

      private short AV14SessionType ;
      private SdtCacheRepository AV8CacheRepository ;
      private GXBaseCollection<SdtErrorSDT> AV10Errors ;
      private SdtErrorSDT AV9Error ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
   }

}
