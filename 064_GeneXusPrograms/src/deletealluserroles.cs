/*
 * Removes every role assigned to one user. It loads the user's roles through getuserroles and, if
 * that reported no errors, calls deleteuserrole for each role GUID in order. It stops at the first
 * call that returns errors. The one error collection is passed from call to call through the
 * temporary GXt_objcol_SdtGXqueryError1, so the caller receives the errors of the last procedure
 * that ran. execute and executeUdp run inline, while executeSubmit queues a new instance on the
 * thread pool.
 */
using System;
using System.Threading;
using GeneXus.Builtin;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class deletealluserroles : GXProcedure
   {

      public deletealluserroles( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      public deletealluserroles( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public  void release( )
      {
      }

      public void execute( string aP0_UserGUID ,
                           out IGxCollection aP1_GXqueryErrors )
      {
         this.AV9UserGUID = aP0_UserGUID;
         this.AV12GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP1_GXqueryErrors=this.AV12GXqueryErrors;
      }

      public IGxCollection executeUdp( string aP0_UserGUID )
      {
         execute(aP0_UserGUID, out aP1_GXqueryErrors);
         return AV12GXqueryErrors;
      }

      public void executeSubmit( string aP0_UserGUID ,
                                 out IGxCollection aP1_GXqueryErrors )
      {
         deletealluserroles objdeletealluserroles;
         objdeletealluserroles = new deletealluserroles();
         objdeletealluserroles.AV9UserGUID = aP0_UserGUID;
         objdeletealluserroles.AV12GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         objdeletealluserroles.context.SetSubmitInitialConfig(context);
         objdeletealluserroles.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch), objdeletealluserroles);
         aP1_GXqueryErrors=this.AV12GXqueryErrors;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((deletealluserroles)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         GXt_objcol_SdtGXqueryError1 = AV12GXqueryErrors;
         // Fills AV8Roles with SdtGAMObject items; if the lookup reports any error, no deletion is
         // attempted and those errors are returned.
         new getuserroles(context ).execute( AV9UserGUID, out  AV8Roles, out  GXt_objcol_SdtGXqueryError1) ;
         AV12GXqueryErrors = GXt_objcol_SdtGXqueryError1;
         if ( ! ( AV12GXqueryErrors.Count > 0 ) )
         {
            // Collection items are 1-based, so the index runs from 1 to Count; with no roles the
            // loop body never runs and the caller gets an empty error list.
            AV15GXV1 = 1;
            while ( AV15GXV1 <= AV8Roles.Count )
            {
               AV11Role = ((SdtGAMObject)AV8Roles.Item(AV15GXV1));
               GXt_objcol_SdtGXqueryError1 = AV12GXqueryErrors;
               // Each role is identified to deleteuserrole by the user GUID plus that role's Guid
               // property.
               new deleteuserrole(context ).execute( AV9UserGUID, AV11Role.gxTpr_Guid, out  GXt_objcol_SdtGXqueryError1) ;
               AV12GXqueryErrors = GXt_objcol_SdtGXqueryError1;
               // Stops at the first failing deletion. Example: with three roles where the second
               // deletion returns an error, the first role is already deleted, the third is never
               // tried, and the second call's errors are returned; this procedure does not undo
               // the first deletion.
               if ( ! ( AV12GXqueryErrors.Count == 0 ) )
               {
                  if (true) break;
               }
               AV15GXV1 = (int)(AV15GXV1+1);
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
      /// Prepares empty role and error holders so executePrivate never reads null references, and
      /// clears the context error code.
      /// </summary>
      public override void initialize( )
      {
         AV8Roles = new GxObjectCollection( context, "GAMObject", "GXquery", "SdtGAMObject", "GeneXus.Programs");
         AV11Role = new SdtGAMObject(context);
         GXt_objcol_SdtGXqueryError1 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         context.Gx_err = 0;
      }

      /// <summary>
      /// Loop index into AV8Roles, starting at 1 and advanced by one after each successful
      /// deletion.
      /// </summary>
      private int AV15GXV1 ;
      private string AV9UserGUID ;
      private IGxCollection aP1_GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV12GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection GXt_objcol_SdtGXqueryError1 ;
      [ObjectCollection(ItemType=typeof( SdtGAMObject ))]
      private IGxCollection AV8Roles ;
      private SdtGAMObject AV11Role ;
   }

}
