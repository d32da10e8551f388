/*
 * Runs the GAM setup sequence for GXquery. It updates the web connection file, and for an internal
 * GAM the SD connection file too, then connects as "GAM-Manager" and prepares the repository.
 * After that it creates the administrator role and user, reconnects with the default connection
 * name, registers the GXquery applications and records "GAMInitialized" in the catalog. Each step
 * runs only if the error list is still empty after the step before it, and each callee's output
 * replaces that list, so the caller gets the errors of the first step that failed. The
 * AV9IsExternalGAM flag picks between alternative steps all the way through.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Procedure;
using System.Web.Security;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs {
   public class maininitializegam : GXProcedure
   {
      public maininitializegam( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      public maininitializegam( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Blocking entry: stores the flag, starts an empty error list, initializes and runs the
      /// sequence; the result is whatever list the last executed step left behind.
      /// </summary>
      public void execute( bool aP0_IsExternalGAM ,
                           out IGxCollection aP1_GXqueryErrors )
      {
         this.AV9IsExternalGAM = aP0_IsExternalGAM;
         this.AV8GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         initialize();
         executePrivate();
         aP1_GXqueryErrors=this.AV8GXqueryErrors;
      }

      public IGxCollection executeUdp( bool aP0_IsExternalGAM )
      {
         this.AV9IsExternalGAM = aP0_IsExternalGAM;
         this.AV8GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         initialize();
         executePrivate();
         aP1_GXqueryErrors=this.AV8GXqueryErrors;
         return AV8GXqueryErrors ;
      }

      /// <summary>
      /// Queues a separate instance with the same flag on a thread-pool thread and returns before
      /// the sequence has finished.
      /// </summary>
      public void executeSubmit( bool aP0_IsExternalGAM ,
                                 out IGxCollection aP1_GXqueryErrors )
      {
         maininitializegam objmaininitializegam;
         objmaininitializegam = new maininitializegam();
         objmaininitializegam.AV9IsExternalGAM = aP0_IsExternalGAM;
         objmaininitializegam.AV8GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         objmaininitializegam.context.SetSubmitInitialConfig(context);
         objmaininitializegam.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( executePrivateCatch ),objmaininitializegam);
         aP1_GXqueryErrors=this.AV8GXqueryErrors;
      }

      /// <summary>
      /// Worker entry for executeSubmit: logs any exception under a fixed event-log source and then
      /// rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((maininitializegam)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GXquery40U2HF", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         GXt_objcol_SdtGXqueryError1 = AV8GXqueryErrors;
         // Updates the web connection file; it also reports the default repository GUID it found,
         // which is then passed on to the SD connection file update.
         new updateconnectionfileweb(context ).execute(  AV9IsExternalGAM, out  AV10DefaultRepositoryGUIDFound, out  GXt_objcol_SdtGXqueryError1) ;
         AV8GXqueryErrors = GXt_objcol_SdtGXqueryError1;
         if ( AV8GXqueryErrors.Count == 0 )
         {
            // Only an internal GAM (flag false) gets the SD connection file update.
            if ( ! ( AV9IsExternalGAM ) )
            {
               GXt_objcol_SdtGXqueryError1 = AV8GXqueryErrors;
               new updateconnectionfilesd(context ).execute(  AV10DefaultRepositoryGUIDFound, out  GXt_objcol_SdtGXqueryError1) ;
               AV8GXqueryErrors = GXt_objcol_SdtGXqueryError1;
            }
            if ( AV8GXqueryErrors.Count == 0 )
            {
               GXt_objcol_SdtGXqueryError1 = AV8GXqueryErrors;
               // Connects under the "GAM-Manager" connection name, so the repository changes that
               // follow use that connection.
               new connecttogamrepository(context ).execute(  "GAM-Manager", out  GXt_objcol_SdtGXqueryError1) ;
               AV8GXqueryErrors = GXt_objcol_SdtGXqueryError1;
               if ( AV8GXqueryErrors.Count == 0 )
               {
                  // The flag picks the repository preparation. With the flag true,
                  // savedefaultrepositoryid runs here, and later creategxqueryapplication and the
                  // administrator check run. With the flag false, deleteallusersfromrepository
                  // runs here, and later setsecuritypolicy runs.
                  if ( AV9IsExternalGAM )
                  {
                     GXt_objcol_SdtGXqueryError1 = AV8GXqueryErrors;
                     new savedefaultrepositoryid(context ).execute(  out  GXt_objcol_SdtGXqueryError1) ;
                     AV8GXqueryErrors = GXt_objcol_SdtGXqueryError1;
                  }
                  else
                  {
                     GXt_objcol_SdtGXqueryError1 = AV8GXqueryErrors;
                     new deleteallusersfromrepository(context ).execute(  out  GXt_objcol_SdtGXqueryError1) ;
                     AV8GXqueryErrors = GXt_objcol_SdtGXqueryError1;
                  }
                  if ( AV8GXqueryErrors.Count == 0 )
                  {
                     GXt_objcol_SdtGXqueryError1 = AV8GXqueryErrors;
                     // This call shares the current context, so the called procedure's cleanup
                     // does not close these connections.
                     new creategxqueryadminuserandrole(context ).execute( out  GXt_objcol_SdtGXqueryError1) ;
                     AV8GXqueryErrors = GXt_objcol_SdtGXqueryError1;
                     // Runs even when the role step reported errors; setsecuritypolicy returns no
                     // error list, so its outcome does not affect the checks below.
                     if ( ! ( AV9IsExternalGAM ) )
                     {
                        // Loads the repository whose id is the value 1, parsed from a string,
                        // before passing it to setsecuritypolicy.
                        AV13GAMRepository.load( (int)(NumberUtil.Val( "1", ".")));
                        new setsecuritypolicy(context ).execute(  AV13GAMRepository) ;
                     }
                     if ( AV8GXqueryErrors.Count == 0 )
                     {
                        GXt_objcol_SdtGXqueryError1 = AV8GXqueryErrors;
                        GXt_char2 = "";
                        // Gets the default connection name and reconnects with it before the
                        // application steps.
                        new defaultrepositoryconnectionname(context ).execute( out  GXt_char2) ;
                        new connecttogamrepository(context ).execute(  GXt_char2, out  GXt_objcol_SdtGXqueryError1) ;
                        AV8GXqueryErrors = GXt_objcol_SdtGXqueryError1;
                        if ( AV8GXqueryErrors.Count == 0 )
                        {
                           if ( AV9IsExternalGAM )
                           {
                              GXt_objcol_SdtGXqueryError1 = AV8GXqueryErrors;
                              new creategxqueryapplication(context ).execute( out  GXt_objcol_SdtGXqueryError1) ;
                              AV8GXqueryErrors = GXt_objcol_SdtGXqueryError1;
                           }
                           if ( AV8GXqueryErrors.Count == 0 )
                           {
                              GXt_objcol_SdtGXqueryError1 = AV8GXqueryErrors;
                              new creategxquerysdapplication(context ).execute( out  GXt_objcol_SdtGXqueryError1) ;
                              AV8GXqueryErrors = GXt_objcol_SdtGXqueryError1;
                              if ( AV8GXqueryErrors.Count == 0 )
                              {
                                 GXt_objcol_SdtGXqueryError1 = AV8GXqueryErrors;
                                 new creategxquerysdmenuapplication(context ).execute( out  GXt_objcol_SdtGXqueryError1) ;
                                 AV8GXqueryErrors = GXt_objcol_SdtGXqueryError1;
                                 if ( AV8GXqueryErrors.Count == 0 )
                                 {
                                    if ( AV9IsExternalGAM )
                                    {
                                       // Looks up a user named "administrator" and creates one
                                       // only if it is missing, with an empty role GUID, so
                                       // repeated runs do not add duplicates.
                                       new existsuserbyname(context ).execute(  false,  "administrator", out  AV11UserGUID, out  AV12AlreadyExist) ;
                                       if ( ! AV12AlreadyExist )
                                       {
                                          GXt_objcol_SdtGXqueryError1 = AV8GXqueryErrors;
                                          new newuser(context ).execute(  false,  false,  "",  "administrator",  "Administrator",  "User",  "administrator@mail.example",  "<ADMINISTRATOR_PASSWORD>",  "", out  AV11UserGUID, out  GXt_objcol_SdtGXqueryError1) ;
                                          AV8GXqueryErrors = GXt_objcol_SdtGXqueryError1;
                                       }
                                    }
                                    if ( AV8GXqueryErrors.Count == 0 )
                                    {
                                       // Reached only when every earlier step left the error list
                                       // empty, so this catalog property marks a completed
                                       // initialization.
                                       new setcatalogproperty(context ).execute(  "GAMInitialized",  "True") ;
                                    }
                                 }
                              }
                           }
                        }
                     }
                  }
               }
            }
         }
         cleanup();
      }

      public void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Clears the working strings, creates the repository object that is later loaded for
      /// setsecuritypolicy, and resets the error flag.
      /// </summary>
      public override void initialize( )
      {
         AV10DefaultRepositoryGUIDFound = "";
         AV13GAMRepository = new SdtGAMRepository(context);
         GXt_char2 = "";
         AV11UserGUID = "";
         GXt_objcol_SdtGXqueryError1 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         context.Gx_err = 0;
      }

      private string AV10DefaultRepositoryGUIDFound ;
      private string GXt_char2 ;
      private string AV11UserGUID ;
      private bool AV9IsExternalGAM ;
      private bool AV12AlreadyExist ;
      private IGxCollection aP1_GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV8GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection GXt_objcol_SdtGXqueryError1 ;
      private SdtGAMRepository AV13GAMRepository ;
   }

}
