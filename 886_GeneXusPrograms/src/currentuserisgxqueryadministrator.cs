using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Whether the signed-in user administers the query server: it reads the session's query
   /// context and asks userisgxqueryadministrator with its repository mode and user type. Written
   /// from its callers and the copy in metadataspage.5.cs, which is left out with that page.
   /// </summary>
   public class currentuserisgxqueryadministrator : GXProcedure
   {
      public currentuserisgxqueryadministrator( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public bool executeUdp( )
      {
         this.AV9IsGXqueryAdministrator = false;
         initialize();
         executePrivate();
         return AV9IsGXqueryAdministrator ;
      }

      void executePrivate( )
      {
         GXt_SdtGXqueryContext1 = AV8GXqueryContext;
         new getgxquerycontext(context ).execute( out  GXt_SdtGXqueryContext1) ;
         AV8GXqueryContext = GXt_SdtGXqueryContext1;
         GXt_boolean2 = AV9IsGXqueryAdministrator;
         new userisgxqueryadministrator(context ).execute(  AV8GXqueryContext.gxTpr_Multiplerepositories,  AV8GXqueryContext.gxTpr_Usertype, out  GXt_boolean2) ;
         AV9IsGXqueryAdministrator = GXt_boolean2;
         exitApplication();
      }

      public override void initialize( )
      {
         AV8GXqueryContext = new SdtGXqueryContext(context);
         GXt_SdtGXqueryContext1 = new SdtGXqueryContext(context);
         context.Gx_err = 0;
      }

      private bool AV9IsGXqueryAdministrator ;
      private bool GXt_boolean2 ;
      private SdtGXqueryContext AV8GXqueryContext ;
      private SdtGXqueryContext GXt_SdtGXqueryContext1 ;
   }

}
