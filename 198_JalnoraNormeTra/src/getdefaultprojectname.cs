/*
 * Produces a new name made of "kb_" followed by a freshly generated GUID, so each call gives a
 * different value.
 */
namespace Jalnora.NormeTra {
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using System;
   public class getdefaultprojectname : GXProcedure
   {
      public getdefaultprojectname( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      public getdefaultprojectname( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out string aP0_name )
      {
         this.AV9name = "" ;
         initialize();
         executePrivate();
         aP0_name=this.AV9name;
      }

      public string executeUdp( )
      {
         execute(out aP0_name);
         return AV9name ;
      }

      /// <summary>
      /// Prepares a separate standalone instance with an empty name, applies the caller's submit
      /// settings and hands it to Submit with executePrivateCatch.
      /// </summary>
      public void executeSubmit( out string aP0_name )
      {
         getdefaultprojectname objgetdefaultprojectname;
         objgetdefaultprojectname = new getdefaultprojectname();
         objgetdefaultprojectname.AV9name = "" ;
         objgetdefaultprojectname.context.SetSubmitInitialConfig(context);
         objgetdefaultprojectname.initialize();
         Submit( executePrivateCatch,objgetdefaultprojectname);
         aP0_name=this.AV9name;
      }

      /// <summary>
      /// Logs any exception from the submitted run and rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((getdefaultprojectname)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Guid.ToString() uses the default hyphenated form of 32 hex digits in five groups
         // (8-4-4-4-12). The name is therefore always 39 characters: 3 for the prefix and 36 for
         // the GUID.
         AV9name = "kb_" + System.Guid.NewGuid().ToString();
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
         // Clears the name before each run; executePrivate then overwrites it.
         AV9name = "";
      }

      private string AV9name ;
      private string aP0_name ;
   }

}
