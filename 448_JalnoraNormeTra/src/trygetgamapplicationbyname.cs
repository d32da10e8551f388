/*
 * Looks up a GAM application by name and reports whether one was found. executePrivate gets the
 * repository, asks it for applications through a name filter, and then compares each returned name
 * without regard to case. The first match is reloaded by its Id, Found is set and the loop stops.
 * execute returns both the application and the flag, while executeUdp returns the flag and gives
 * back the application through an out parameter.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
namespace Jalnora.NormeTra{
   public class trygetgamapplicationbyname : GXProcedure
   {
      public trygetgamapplicationbyname( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      public trygetgamapplicationbyname (IGxContext context )
      {
         this.context = context;	
         IsMain = false;
      }

      public void execute( string aP0_Name ,
                           out GeneXus.Programs.genexussecurity.SdtGAMApplication aP1_GAMApplication ,
                           out bool aP2_Found )
      {
         // Each run starts with a new empty application object and Found set to false, before
         // initialize and executePrivate run.
         this.AV15Name = aP0_Name;
         this.AV10GAMApplication = new GeneXus.Programs.genexussecurity.SdtGAMApplication(context) ;
         this.AV9Found = false ;
         initialize();
         executePrivate();
         aP1_GAMApplication=this.AV10GAMApplication;
         aP2_Found=this.AV9Found;
      }

      /// <summary>
      /// Returns Found so callers can test the lookup inside an if and still receive the
      /// application object.
      /// </summary>
      public bool executeUdp( string aP0_Name ,
                              out GeneXus.Programs.genexussecurity.SdtGAMApplication aP1_GAMApplication )
      {
         execute(aP0_Name, out aP1_GAMApplication, out aP2_Found);
         return AV9Found ;
      }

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
         // A separate instance carries copies of the inputs and the submit configuration into
         // Submit.
         Submit( executePrivateCatch,objtrygetgamapplicationbyname);
         aP1_GAMApplication=this.AV10GAMApplication;
         aP2_Found=this.AV9Found;
      }

      /// <summary>
      /// Logs any exception and rethrows it, so a failed lookup still reaches the caller.
      /// </summary>
      void executePrivateCatch(object stateInfo)
      {
         try
         {
            ((trygetgamapplicationbyname)stateInfo).executePrivate();
         }
         catch (Exception exception)
         {
            GXUtil.SaveToEventLog( "GeneXus 18 U6 - Trunk", exception);
            throw ;
         }
      }

      void executePrivate( )
      {
         // The repository is fetched with get() rather than used as the empty object made in
         // initialize.
         AV13GAMRepository = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context).get();
         AV8GAMApplicationFilter = new GeneXus.Programs.genexussecurity.SdtGAMApplicationFilter(context);
         // The filter narrows the query, but each returned application is still compared by name
         // below, so only a name that matches apart from case counts.
         AV8GAMApplicationFilter.gxTpr_Name = AV15Name;
         AV11GAMApplications = AV13GAMRepository.getapplications(AV8GAMApplicationFilter, out  AV12GAMError);
         AV9Found = false;
         // An empty result skips the loop, leaving Found false.
         if ( AV11GAMApplications.Count > 0 )
         {
            AV16GXV1 = 1;
            while ( AV16GXV1 <= AV11GAMApplications.Count )
            {
               AV10GAMApplication = ((GeneXus.Programs.genexussecurity.SdtGAMApplication)AV11GAMApplications.Item(AV16GXV1));
               // Both names are lowercased before StrCmp, so "MyApp" matches a stored "myapp",
               // while "MyApp2" does not.
               if ( StringUtil.StrCmp(StringUtil.Lower(AV10GAMApplication.gxTpr_Name), StringUtil.Lower( AV15Name)) == 0 )
               {
                  // The matched application is reloaded by its Id before it is returned.
                  AV10GAMApplication.load( AV10GAMApplication.gxTpr_Id);
                  AV9Found = true;
                  // The loop stops at the first match, so any later application with the same name
                  // is ignored.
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
         // ExitApp is reached on every path, after connections are closed for a standalone
         // instance.
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV10GAMApplication = new GeneXus.Programs.genexussecurity.SdtGAMApplication(context);
         AV13GAMRepository = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context);
         AV8GAMApplicationFilter = new GeneXus.Programs.genexussecurity.SdtGAMApplicationFilter(context);
         AV11GAMApplications = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMApplication>( context, "GeneXus.Programs.genexussecurity.SdtGAMApplication", "Jalnora.NormeTra");
         AV12GAMError = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
      }

      private int AV16GXV1 ;
      private string AV15Name ;
      private bool AV9Found ;
      private GeneXus.Programs.genexussecurity.SdtGAMApplication aP1_GAMApplication ;
      private bool aP2_Found ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMApplication> AV11GAMApplications ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV12GAMError ;
      private GeneXus.Programs.genexussecurity.SdtGAMApplicationFilter AV8GAMApplicationFilter ;
      private GeneXus.Programs.genexussecurity.SdtGAMApplication AV10GAMApplication ;
      private GeneXus.Programs.genexussecurity.SdtGAMRepository AV13GAMRepository ;
   }

}
