/*
 * Returns the repository errors URL. It first reads the GAM general settings with
 * gamgetgamgeneralsetting, then asks getrepositoryerrorsurlinternal for the URL, passing the
 * settings' tracing flag together with a fixed true.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.ADO;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Programs;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
   public class getrepositoryerrorsurl : GXProcedure
   {
      public getrepositoryerrorsurl( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public getrepositoryerrorsurl( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out string aP0_URL )
      {
         // The URL starts empty and is filled by ExecutePrivate.
         this.AV8URL = "" ;
         initialize();
         ExecutePrivate();
         aP0_URL=this.AV8URL;
      }

      public String executeUdp( )
      {
         execute(out aP0_URL);
         return AV8URL ;
      }

      public void executeSubmit( out string aP0_URL )
      {
         this.AV8URL = "" ;
         SubmitImpl();
         aP0_URL=this.AV8URL;
      }

      protected override void ExecutePrivate( )
      {
         new gamgetgamgeneralsetting(context ).execute( out  AV10GAMGeneralSettingSDT) ;
         // Only the tracing setting is used from the loaded settings; the URL comes straight from
         // the internal call's out parameter.
         new getrepositoryerrorsurlinternal(context ).execute(  AV10GAMGeneralSettingSDT.gxTpr_Enabletracing,  true, out  AV8URL) ;
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Connections are closed only when this procedure created its own context.
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV8URL = "" ;
         AV10GAMGeneralSettingSDT = new SdtGAMGeneralSettingSDT(context);
      }

      private string AV8URL ;
      private SdtGAMGeneralSettingSDT AV10GAMGeneralSettingSDT ;
      private string aP0_URL ;
   }

}
