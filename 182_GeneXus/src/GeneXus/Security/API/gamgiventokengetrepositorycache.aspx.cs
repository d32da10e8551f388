/*
 * Finds the cached repository that belongs to a token in two steps: first it resolves the token to
 * a repository GUID, then it loads the cache repository for that GUID. The execute method copies
 * the inputs into fields, resets its working state, runs both lookups and hands the loaded object
 * back through the ref parameter. The errors list filled by the second lookup stays in this
 * instance. When the instance created its own context, cleanup closes that context's connections.
 */
namespace GeneXus.Security.API {
   using System;
   using System.Web;
   using System.Web.UI;
   using System.Web.UI.WebControls;
   using System.Web.UI.HtmlControls;
   using System.Xml.Serialization;
   using GeneXus.Data;
   using GeneXus.Application;
   using GeneXus.Data.NTier;
   using GeneXus.Search;
   using GeneXus.Storage;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using Jalnora.Security.API;

   public class gamgiventokengetrepositorycache : GXProcedure
   {
      string AV11Token ;
      string AV12RepGUID ;
      String GXt_char1 ;
      SdtCacheRepository AV8CacheRepository ;
      SdtCacheRepository aP1_CacheRepository ;
      GXBaseCollection<SdtErrorSDT> AV10Errors ;

      public gamgiventokengetrepositorycache( )
      {
         // When the procedure runs on its own, it creates and owns a fresh context. IsMain is
         // true, so cleanup closes the connections at the end.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public gamgiventokengetrepositorycache( IGxContext context )
      {
         // When the caller supplies a context, the procedure shares it. IsMain is false, so the
         // caller's connections stay open after cleanup.
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_Token ,
                           ref SdtCacheRepository aP1_CacheRepository )
      {
         this.AV11Token = aP0_Token;
         this.AV8CacheRepository = aP1_CacheRepository;
         // initialize runs after the inputs are copied. It resets only the GUID, the temporary and
         // the error list, so the token and the incoming repository survive.
         initialize();
         ExecutePrivate();
         aP1_CacheRepository=this.AV8CacheRepository;
      }

      public SdtCacheRepository executeUdp( string aP0_Token )
      {
         // The ref argument here is the instance's own aP1_CacheRepository field, not a caller
         // value. The result is read back from AV8CacheRepository.
         execute(aP0_Token, ref aP1_CacheRepository);
         return AV8CacheRepository ;
      }

      public void executeSubmit( string aP0_Token ,
                                 ref SdtCacheRepository aP1_CacheRepository )
      {
         this.AV11Token = aP0_Token;
         this.AV8CacheRepository = aP1_CacheRepository;
         SubmitImpl();
         aP1_CacheRepository=this.AV8CacheRepository;
      }

      protected override void ExecutePrivate( )
      {
         // The GUID goes through the GXt_char1 temporary. The callee writes its out parameter
         // there before the value is copied into AV12RepGUID.
         GXt_char1 = AV12RepGUID;
         new gamgetrepositoryguidgiventoken(context ).execute( AV11Token, out  GXt_char1) ;
         AV12RepGUID = GXt_char1;
         // Both out parameters are overwritten, so the repository passed into execute is replaced
         // by the loaded one.
         new gamgetcacherepository(context ).execute( AV12RepGUID, out  AV8CacheRepository, out  AV10Errors) ;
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
         AV12RepGUID = "";
         GXt_char1 = "";
         AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
      }

   }

}
