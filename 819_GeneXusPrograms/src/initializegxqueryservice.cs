using System;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs {
   /// <summary>
   /// The check every query service makes before its work: the query tool is initialized as at the
   /// start of a session (catalog, licence), without counting the concurrent users again, then the
   /// caller's security session is read. The errors of the first step that fails are returned; with
   /// none, the context the caller sent becomes the session's query context, where the programs the
   /// service runs read it.
   /// </summary>
   public class initializegxqueryservice : GXProcedure
   {
      public initializegxqueryservice( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      public initializegxqueryservice( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( SdtGXqueryContext aP0_GXqueryContext ,
                           out IGxCollection aP1_GXqueryErrors )
      {
         this.AV9GXqueryContext = aP0_GXqueryContext;
         this.AV8GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         initialize();
         executePrivate();
         aP1_GXqueryErrors=this.AV8GXqueryErrors;
      }

      private void executePrivate( )
      {
         new initializegxquery(context ).execute(  false,  false, out  AV8GXqueryErrors) ;
         if ( AV8GXqueryErrors.Count == 0 )
         {
            AV10GAMSession = new SdtGAMSession(context).get(out  AV11GAMErrors) ;
            GXt_objcol_SdtGXqueryError1 = AV8GXqueryErrors;
            new gamerrorstogxqueryerrors(context ).execute(  AV11GAMErrors, out  GXt_objcol_SdtGXqueryError1) ;
            AV8GXqueryErrors = GXt_objcol_SdtGXqueryError1;
            if ( AV8GXqueryErrors.Count == 0 )
            {
               new setgxquerycontext(context ).execute(  AV9GXqueryContext) ;
            }
         }
         this.cleanup();
      }

      public void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      public override void initialize( )
      {
         AV10GAMSession = new SdtGAMSession(context);
         AV11GAMErrors = new GxExternalCollection( context, "SdtGAMError", "GeneXus.Programs");
         GXt_objcol_SdtGXqueryError1 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         context.Gx_err = 0;
      }

      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV8GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection GXt_objcol_SdtGXqueryError1 ;
      [ObjectCollection(ItemType=typeof( SdtGAMError ))]
      private IGxCollection AV11GAMErrors ;
      private SdtGAMSession AV10GAMSession ;
      private SdtGXqueryContext AV9GXqueryContext ;
   }

}
