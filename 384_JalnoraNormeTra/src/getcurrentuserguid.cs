/*
 * Looks up the signed-in GAM user's GUID and returns it as a Guid. Callers either build it with
 * their own context and call execute or executeUdp, which reset the output, run initialize to
 * create the GAM user object, and then run executePrivate to read and convert the GUID.
 * Alternatively they call executeSubmit, which prepares a fresh instance and hands its work to
 * Submit.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.NormeTra {
   public class getcurrentuserguid : GXProcedure
   {
      public getcurrentuserguid( )
      {
         // This form owns its context, so IsMain is true and cleanup closes that context's
         // connections when the work is done.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB");
      }

      public getcurrentuserguid( IGxContext context )
      {
         this.context = context;
         // The caller's context is shared here, so IsMain is false and cleanup leaves the caller's
         // connections open.
         IsMain = false;
      }

      public void execute( out Guid aP0_UserGUID )
      {
         this.AV8UserGUID = Guid.Empty ;
         // initialize must run before executePrivate, because it creates the AV10GAMUser object
         // that executePrivate reads.
         initialize();
         executePrivate();
         aP0_UserGUID=this.AV8UserGUID;
      }

      public Guid executeUdp( )
      {
         // The out argument lands in a field. The value returned is the one executePrivate stored
         // in AV8UserGUID.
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
         Submit( executePrivateCatch,objgetcurrentuserguid);
         aP0_UserGUID=this.AV8UserGUID;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((getcurrentuserguid)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // The GUID text is trimmed before parsing, so padding around it does not reach StrToGuid.
         AV9guidString = StringUtil.Trim( AV10GAMUser.get().gxTpr_Guid);
         AV8UserGUID = StringUtil.StrToGuid( AV9guidString);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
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
         AV8UserGUID = Guid.Empty;
         AV9guidString = "";
         AV10GAMUser = new GeneXus.Programs.genexussecurity.SdtGAMUser(context);
      }

      private string AV9guidString ;
      private Guid AV8UserGUID ;
      private Guid aP0_UserGUID ;
      private GeneXus.Programs.genexussecurity.SdtGAMUser AV10GAMUser ;
   }

}
