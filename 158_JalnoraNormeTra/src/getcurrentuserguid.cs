/*
 * Looks up the GUID of the signed-in user. initialize creates a security user object, and
 * executePrivate trims the Guid string from its get() result and parses it. The value is then
 * returned through execute or executeUdp. The parameterless constructor builds its own context and
 * marks the instance as main, while the context-taking constructor shares a caller's context.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.NormeTra {
   public class getcurrentuserguid : GXProcedure {
      public getcurrentuserguid( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      public getcurrentuserguid( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out Guid aP0_UserGUID )
      {
         this.AV8UserGUID = Guid.Empty ;
         initialize();
         executePrivate();
         aP0_UserGUID=this.AV8UserGUID;
      }

      public Guid executeUdp( )
      {
         execute(out aP0_UserGUID);
         return AV8UserGUID ;
      }

      public void executeSubmit( out Guid aP0_UserGUID )
      {
         getcurrentuserguid objgetcurrentuserguid;
         objgetcurrentuserguid = new getcurrentuserguid();
         objgetcurrentuserguid.AV8UserGUID = Guid.Empty ;
         objgetcurrentuserguid.context.SetSubmitInitialConfig(context);
         objgetcurrentuserguid.initialize();
         // Submit runs executePrivateCatch with the new instance as its state, so the lookup
         // happens on that instance, whose context was configured from this one.
         Submit( executePrivateCatch,objgetcurrentuserguid);
         aP0_UserGUID=this.AV8UserGUID;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((getcurrentuserguid)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is logged and then rethrown, so the caller of the submitted work still
            // sees the failure.
            GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Trim removes surrounding whitespace so it does not reach StrToGuid.
         AV9guidString = StringUtil.Trim( AV10GAMUser.get().gxTpr_Guid);
         AV8UserGUID = StringUtil.StrToGuid( AV9guidString);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only when this instance created its own context; a caller that
         // passed its context keeps its connections open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV8UserGUID = Guid.Empty ;
         AV9guidString = "";
         AV10GAMUser = new GeneXus.Programs.genexussecurity.SdtGAMUser(context);
      }

      private string AV9guidString ;
      private Guid AV8UserGUID ;
      private Guid aP0_UserGUID ;
      private GeneXus.Programs.genexussecurity.SdtGAMUser AV10GAMUser ;
   }

}
