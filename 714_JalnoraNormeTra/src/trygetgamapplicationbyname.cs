/*
 * Finds a security application whose name matches the given one without regard to case, returns it
 * fully loaded, and reports whether it was found. execute copies the name into a field and runs
 * initialize, then executePrivate, which asks the repository for applications filtered by that
 * name and walks the result until one name matches after lowercasing both sides. The matching
 * entry is reloaded by its Id before the flag is set and the loop ends. The out parameters are
 * read from fields after executePrivate returns, and cleanup closes connections only for an
 * instance built with its own context.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.NormeTra
{
   public class trygetgamapplicationbyname : GXProcedure
   {
      /// <summary>
      /// The loop index over the application collection; it starts at 1 because the collection's
      /// Item is indexed from 1.
      /// </summary>
      private int AV16GXV1 ;
      private string AV15Name ;
      private bool AV9Found ;
      private GeneXus.Programs.genexussecurity.SdtGAMApplication aP1_GAMApplication ;
      private bool aP2_Found ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMApplication> AV11GAMApplications ;
      /// <summary>
      /// Filled by getapplications; no other code here reads it.
      /// </summary>
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV12GAMError ;
      private GeneXus.Programs.genexussecurity.SdtGAMApplicationFilter AV8GAMApplicationFilter ;
      private GeneXus.Programs.genexussecurity.SdtGAMApplication AV10GAMApplication ;
      private GeneXus.Programs.genexussecurity.SdtGAMRepository AV13GAMRepository ;

      /// <summary>
      /// Standalone use: the instance builds its own context, and IsMain set to true makes cleanup
      /// close the connections afterwards.
      /// </summary>
      public trygetgamapplicationbyname( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      /// <summary>
      /// Nested use: the caller's context is shared, and IsMain set to false leaves the connections
      /// open.
      /// </summary>
      public trygetgamapplicationbyname( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
      }

      public void execute( string aP0_Name ,
                           out GeneXus.Programs.genexussecurity.SdtGAMApplication aP1_GAMApplication ,
                           out bool aP2_Found )
      {
         this.AV15Name = aP0_Name;
         this.AV10GAMApplication = new GeneXus.Programs.genexussecurity.SdtGAMApplication(context) ;
         this.AV9Found = false ;
         initialize();
         executePrivate();
         aP1_GAMApplication=this.AV10GAMApplication;
         aP2_Found=this.AV9Found;
      }

      /// <summary>
      /// Returns the found flag and hands the application back through the out parameter; the flag
      /// also ends up in the aP2_Found field.
      /// </summary>
      public bool executeUdp( string aP0_Name ,
                              out GeneXus.Programs.genexussecurity.SdtGAMApplication aP1_GAMApplication )
      {
         execute(aP0_Name, out aP1_GAMApplication, out aP2_Found);
         return AV9Found ;
      }

      /// <summary>
      /// Runs the lookup through Submit on a separate instance whose context takes its initial
      /// configuration from this one.
      /// </summary>
      public void executeSubmit( string aP0_Name ,
                                 out GeneXus.Programs.genexussecurity.SdtGAMApplication aP1_GAMApplication ,
                                 out bool aP2_Found )
      {
         trygetgamapplicationbyname objtrygetgamapplicationbyname;
         objtrygetgamapplicationbyname = new trygetgamapplicationbyname();
         objtrygetgamapplicationbyname.AV15Name = aP0_Name;
         objtrygetgamapplicationbyname.AV10GAMApplication = new GeneXus.Programs.genexussecurity.SdtGAMApplication(context) ;
         objtrygetgamapplicationbyname.AV9Found = false ;
         objtrygetgamapplicationbyname.context.SetSubmitInitialConfig(context);
         objtrygetgamapplicationbyname.initialize();
         Submit( executePrivateCatch,objtrygetgamapplicationbyname);
         aP1_GAMApplication=this.AV10GAMApplication;
         aP2_Found=this.AV9Found;
      }

      /// <summary>
      /// Any exception from the submitted run is logged to the event log and then rethrown
      /// unchanged.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((trygetgamapplicationbyname)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // A fresh repository object's get() provides the repository that is queried for
         // applications.
         AV13GAMRepository = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context).get();
         AV8GAMApplicationFilter = new GeneXus.Programs.genexussecurity.SdtGAMApplicationFilter(context);
         AV8GAMApplicationFilter.gxTpr_Name = AV15Name;
         // The filter narrows the list by name, and the loop below then keeps only an exact,
         // case-insensitive match.
         AV11GAMApplications = AV13GAMRepository.getapplications(AV8GAMApplicationFilter, out  AV12GAMError);
         AV9Found = false;
         // An empty result skips the loop, which leaves the new, empty application from execute
         // and the flag false.
         if ( AV11GAMApplications.Count > 0 )
         {
            AV16GXV1 = 1;
            // Every pass copies the current item into the output variable, so when no name
            // matches, the output holds the last application examined while the flag stays false.
            while ( AV16GXV1 <= AV11GAMApplications.Count )
            {
               AV10GAMApplication = ((GeneXus.Programs.genexussecurity.SdtGAMApplication)AV11GAMApplications.Item(AV16GXV1));
               // Both names are lowercased before comparing, so "Sales" and "sales" match but
               // "Sales " with a trailing space does not.
               if ( StringUtil.StrCmp(StringUtil.Lower( AV10GAMApplication.gxTpr_Name), StringUtil.Lower( AV15Name)) == 0 )
               {
                  // Reloads the matched application by its Id, so the returned object comes from
                  // load rather than from the list entry.
                  AV10GAMApplication.load( AV10GAMApplication.gxTpr_Id);
                  AV9Found = true;
                  if (true) break;
               }
               AV16GXV1 = (int)(AV16GXV1+1);
            }
         }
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

      /// <summary>
      /// The application, repository, filter and both collections start as new objects bound to the
      /// context, before executePrivate replaces them.
      /// </summary>
      public override void initialize( )
      {
         AV10GAMApplication = new GeneXus.Programs.genexussecurity.SdtGAMApplication(context);
         AV13GAMRepository = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context);
         AV8GAMApplicationFilter = new GeneXus.Programs.genexussecurity.SdtGAMApplicationFilter(context);
         AV11GAMApplications = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMApplication>( context, "GeneXus.Programs.genexussecurity.SdtGAMApplication", "Jalnora.NormeTra");
         AV12GAMError = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
      }

   }

}
