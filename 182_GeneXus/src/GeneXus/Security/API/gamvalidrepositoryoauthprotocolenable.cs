/*
 * Checks whether a cached repository permits OAuth access for a given session type and returns the
 * outcome as an error list. ExecutePrivate adds one error only when the session type is 3 and the
 * repository's Allowoauthaccess flag is false; in every other case the returned collection is
 * empty. execute runs the check directly, while executeSubmit hands off to SubmitImpl and returns
 * whatever collection the field holds afterwards.
 */
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
   public class gamvalidrepositoryoauthprotocolenable : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: builds its own context and loads data stores, and sets IsMain so
      /// cleanup also closes that context's connections.
      /// </summary>
      public gamvalidrepositoryoauthprotocolenable( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested constructor: reuses the caller's context, and IsMain stays false so cleanup leaves
      /// the caller's connections open.
      /// </summary>
      public gamvalidrepositoryoauthprotocolenable( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           short aP1_SessionType ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV8CacheRepository = aP0_CacheRepository;
         this.AV14SessionType = aP1_SessionType;
         this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         // initialize replaces the collection created just above with a new empty one, so
         // ExecutePrivate always starts from no errors.
         initialize();
         ExecutePrivate();
         aP2_Errors=this.AV10Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                       short aP1_SessionType )
      {
         // The out value lands in the aP2_Errors field, which refers to the same collection as
         // AV10Errors, so returning AV10Errors gives the same result.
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
         // Only session type 3 is checked: for type 3 with OAuth access off, one error with code
         // 100 is added, while type 3 with access on, or any other type, returns an empty list.
         if ( ( AV14SessionType == 3 ) )
         {
            if ( ! ( AV8CacheRepository.gxTpr_Allowoauthaccess ) )
            {
               AV9Error = new SdtErrorSDT(context);
               AV9Error.gxTpr_Code = 100;
               // The message text is looked up from the error code, so changing the code also
               // changes the message.
               AV9Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription( context,AV9Error.gxTpr_Code);
               AV10Errors.Add(AV9Error, 0);
            }
         }
         cleanup();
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
         AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV9Error = new SdtErrorSDT(context) ;
      }

      private short AV14SessionType ;
      private SdtCacheRepository AV8CacheRepository ;
      private GXBaseCollection<SdtErrorSDT> AV10Errors ;
      private SdtErrorSDT AV9Error ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
   }

}
