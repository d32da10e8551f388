/*
 * Makes sure a GAM role with a fixed GUID exists and has at least one user, and returns any
 * problems as a GXquery error list. If the role is missing, it is created, and if the role has no
 * users, a default administrator account is created and assigned to it. The execute and executeUdp
 * methods each start a fresh error list, call initialize and then run executePrivate, while
 * executeSubmit runs the same work on a thread-pool thread. GAM errors are converted through
 * gamerrorstogxqueryerrors, so the caller sees only one error type.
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
   public class creategxqueryadminuserandrole : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it builds its own context and sets IsMain, so cleanup also closes
      /// the connections this run opened.
      /// </summary>
      public creategxqueryadminuserandrole( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Constructor for calls from another procedure: it shares the caller's context and leaves
      /// IsMain false, so the caller's connections stay open after cleanup.
      /// </summary>
      public creategxqueryadminuserandrole( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( out IGxCollection aP0_GXqueryErrors )
      {
         // The error list must exist before executePrivate runs, because its Count decides whether
         // the later steps run at all.
         this.AV14GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         initialize();
         executePrivate();
         aP0_GXqueryErrors=this.AV14GXqueryErrors;
      }

      public IGxCollection executeUdp( )
      {
         this.AV14GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         initialize();
         executePrivate();
         aP0_GXqueryErrors=this.AV14GXqueryErrors;
         return AV14GXqueryErrors ;
      }

      /// <summary>
      /// Runs a separate instance on a thread-pool thread, using a copy of the submit
      /// configuration; this method returns before that work has finished.
      /// </summary>
      public void executeSubmit( out IGxCollection aP0_GXqueryErrors )
      {
         creategxqueryadminuserandrole objcreategxqueryadminuserandrole;
         objcreategxqueryadminuserandrole = new creategxqueryadminuserandrole();
         objcreategxqueryadminuserandrole.AV14GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         objcreategxqueryadminuserandrole.context.SetSubmitInitialConfig(context);
         objcreategxqueryadminuserandrole.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( executePrivateCatch ),objcreategxqueryadminuserandrole);
         aP0_GXqueryErrors=this.AV14GXqueryErrors;
      }

      /// <summary>
      /// Worker entry used by executeSubmit: it logs any exception under a fixed event-log source
      /// and then rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((creategxqueryadminuserandrole)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GXquery40U2HF", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // Looks up the role by its fixed GUID; the same GUID is used again to create the role and
         // to assign the new user, so all three must match.
         AV13GAMRole = new SdtGAMRepository(context).getrolebyguid("15F78DBC-8ACF-4ccb-A4BA-ADB7B2A61383", out  AV9GAMErrors);
         // Goes on when the lookup reported no errors, or exactly one error whose code is 200; any
         // other error list is converted and returned by the last else branch.
         if ( ( AV9GAMErrors.Count == 0 ) || ( ( AV9GAMErrors.Count == 1 ) && ( ((SdtGAMError)AV9GAMErrors.Item(1)).gxTpr_Code == 200 ) ) )
         {
            // Arriving here with one error means the code-200 case, so the role is created under
            // the fixed GUID with the given name and description.
            if ( AV9GAMErrors.Count == 1 )
            {
               // The callee's parameter is out, so the collection it returns replaces the current
               // error list rather than adding to it.
               GXt_objcol_SdtGXqueryError1 = AV14GXqueryErrors;
               new newrole(context ).execute(  "15F78DBC-8ACF-4ccb-A4BA-ADB7B2A61383",  "GXqueryAdministrator",  "GXquery administrator",  "", out  GXt_objcol_SdtGXqueryError1) ;
               AV14GXqueryErrors = GXt_objcol_SdtGXqueryError1;
            }
            if ( AV14GXqueryErrors.Count == 0 )
            {
               // Users are read from the role object that the lookup returned.
               AV8AdmUsers = AV13GAMRole.getusers(out  AV9GAMErrors);
               if ( AV9GAMErrors.Count == 0 )
               {
                  // The default account is created only when the role has no users, so a repeated
                  // run leaves an existing administrator in place.
                  if ( AV8AdmUsers.Count == 0 )
                  {
                     GXt_objcol_SdtGXqueryError1 = AV14GXqueryErrors;
                     // The last input argument is the role GUID, which assigns the new account to
                     // the role; the new user's GUID is written to AV15UserGUID.
                     new newuser(context ).execute(  false,  false,  "",  "gxqueryadmin",  "Administrator",  "User",  "gxqueryadmin@mail.example",  "<ADMIN_PASSWORD>",  "15F78DBC-8ACF-4ccb-A4BA-ADB7B2A61383", out  AV15UserGUID, out  GXt_objcol_SdtGXqueryError1) ;
                     AV14GXqueryErrors = GXt_objcol_SdtGXqueryError1;
                  }
               }
               else
               {
                  GXt_objcol_SdtGXqueryError1 = AV14GXqueryErrors;
                  new gamerrorstogxqueryerrors(context ).execute(  AV9GAMErrors, out  GXt_objcol_SdtGXqueryError1) ;
                  AV14GXqueryErrors = GXt_objcol_SdtGXqueryError1;
               }
            }
            else
            {
               GXt_objcol_SdtGXqueryError1 = AV14GXqueryErrors;
               new gamerrorstogxqueryerrors(context ).execute(  AV9GAMErrors, out  GXt_objcol_SdtGXqueryError1) ;
               AV14GXqueryErrors = GXt_objcol_SdtGXqueryError1;
            }
         }
         else
         {
            GXt_objcol_SdtGXqueryError1 = AV14GXqueryErrors;
            new gamerrorstogxqueryerrors(context ).execute(  AV9GAMErrors, out  GXt_objcol_SdtGXqueryError1) ;
            AV14GXqueryErrors = GXt_objcol_SdtGXqueryError1;
         }
         cleanup();
      }

      /// <summary>
      /// Closes connections only for a standalone run, then ends the procedure through
      /// exitApplication.
      /// </summary>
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
      /// Resets every working variable, so each run starts with empty GAM error and user lists and
      /// a cleared error flag.
      /// </summary>
      public override void initialize( )
      {
         AV13GAMRole = new SdtGAMRole(context);
         AV9GAMErrors = new GxExternalCollection( context, "SdtGAMError", "GeneXus.Programs");
         AV8AdmUsers = new GxExternalCollection( context, "SdtGAMUser", "GeneXus.Programs");
         AV15UserGUID = "";
         GXt_objcol_SdtGXqueryError1 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         context.Gx_err = 0;
      }

      private string AV15UserGUID;
      private IGxCollection aP0_GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGAMUser ))]
      private IGxCollection AV8AdmUsers ;
      [ObjectCollection(ItemType=typeof( SdtGAMError ))]
      private IGxCollection AV9GAMErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV14GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection GXt_objcol_SdtGXqueryError1 ;
      private SdtGAMRole AV13GAMRole ;
   }

}
