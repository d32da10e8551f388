/*
 * Decides whether the current user holds a given permission on a knowledge-base object, and
 * returns a flag together with any errors. The object's type, name and permission kind are first
 * turned into a permission name, and that name is checked through the GAM application. If that
 * check reports no errors and denies access, the code looks the object up in the design model and
 * repeats the check on its parent through a cached checker. Each entry point copies its inputs
 * into fields, runs initialize and then executePrivate, and reads its outputs back from those same
 * fields.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   public class checkpermission_queriestree : GXProcedure
   {
      /// <summary>
      /// Standalone construction: this instance creates and owns its context and data stores.
      /// IsMain is therefore true, and cleanup will close the connections.
      /// </summary>
      public checkpermission_queriestree( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Nested construction: the caller's context is reused. IsMain is false, so cleanup leaves
      /// the shared connections open for the caller.
      /// </summary>
      public checkpermission_queriestree( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_MetaId ,
                           SdtGxKBModel aP1_DesignModel ,
                           string aP2_KBObjectType ,
                           string aP3_KBObjectName ,
                           string aP4_KBObjectPermission ,
                           out IGxCollection aP5_GXqueryErrors ,
                           out bool aP6_HasPermission )
      {
         this.AV13MetaId = aP0_MetaId;
         this.AV19DesignModel = aP1_DesignModel;
         this.AV21KBObjectType = aP2_KBObjectType;
         this.AV20KBObjectName = aP3_KBObjectName;
         this.AV11KBObjectPermission = aP4_KBObjectPermission;
         // Each call gets a fresh error collection, so errors from an earlier run on this instance
         // do not carry over. The flag starts false and changes only when a check grants access.
         this.AV18GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         this.AV10HasPermission = false ;
         // initialize must run before executePrivate, because it resets the temporaries and clears
         // context.Gx_err.
         initialize();
         executePrivate();
         aP5_GXqueryErrors=this.AV18GXqueryErrors;
         aP6_HasPermission=this.AV10HasPermission;
      }

      /// <summary>
      /// Runs the same flow as execute but returns the permission flag directly. Errors still come
      /// back through the out parameter.
      /// </summary>
      public bool executeUdp( string aP0_MetaId ,
                              SdtGxKBModel aP1_DesignModel ,
                              string aP2_KBObjectType ,
                              string aP3_KBObjectName ,
                              string aP4_KBObjectPermission ,
                              out IGxCollection aP5_GXqueryErrors )
      {
         this.AV13MetaId = aP0_MetaId;
         this.AV19DesignModel = aP1_DesignModel;
         this.AV21KBObjectType = aP2_KBObjectType;
         this.AV20KBObjectName = aP3_KBObjectName;
         this.AV11KBObjectPermission = aP4_KBObjectPermission;
         this.AV18GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         this.AV10HasPermission = false ;
         initialize();
         executePrivate();
         aP5_GXqueryErrors=this.AV18GXqueryErrors;
         aP6_HasPermission=this.AV10HasPermission;
         return AV10HasPermission ;
      }

      public void executeSubmit( string aP0_MetaId ,
                                 SdtGxKBModel aP1_DesignModel ,
                                 string aP2_KBObjectType ,
                                 string aP3_KBObjectName ,
                                 string aP4_KBObjectPermission ,
                                 out IGxCollection aP5_GXqueryErrors ,
                                 out bool aP6_HasPermission )
      {
         checkpermission_queriestree objcheckpermission_queriestree;
         // The worker is built with the parameterless constructor, so it owns a new context.
         // SetSubmitInitialConfig then seeds that context from the caller's context.
         objcheckpermission_queriestree = new checkpermission_queriestree();
         objcheckpermission_queriestree.AV13MetaId = aP0_MetaId;
         objcheckpermission_queriestree.AV19DesignModel = aP1_DesignModel;
         objcheckpermission_queriestree.AV21KBObjectType = aP2_KBObjectType;
         objcheckpermission_queriestree.AV20KBObjectName = aP3_KBObjectName;
         objcheckpermission_queriestree.AV11KBObjectPermission = aP4_KBObjectPermission;
         objcheckpermission_queriestree.AV18GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         objcheckpermission_queriestree.AV10HasPermission = false ;
         objcheckpermission_queriestree.context.SetSubmitInitialConfig(context);
         objcheckpermission_queriestree.initialize();
         // Queues the worker and returns at once. The out values below are read from this
         // instance's fields, not from the worker, so they do not carry the worker's result.
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), (object)(objcheckpermission_queriestree));
         aP5_GXqueryErrors=this.AV18GXqueryErrors;
         aP6_HasPermission=this.AV10HasPermission;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((checkpermission_queriestree)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the exception under a fixed event-log source key, then rethrows it on the pool
            // thread.
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // Out arguments pass through GXt_ temporaries and are copied back into the AV fields
         // after each call.
         GXt_char1 = AV14PermissionName;
         // Combines the object type, name and permission kind into one permission name for the GAM
         // check.
         new getkbobjectpermissionname(context ).execute( AV21KBObjectType, AV20KBObjectName, AV11KBObjectPermission, out  GXt_char1) ;
         AV14PermissionName = GXt_char1;
         GXt_boolean2 = AV10HasPermission;
         // First check, on the object itself. The two false flags are passed as they are, and the
         // key/value output goes to AV17Dummy. This call replaces AV18GXqueryErrors with the
         // checker's own error collection.
         new gamapplication_checkpermission(context ).execute( AV13MetaId,  AV14PermissionName,  false,  false, out  AV17Dummy, out  AV18GXqueryErrors, out  GXt_boolean2) ;
         AV10HasPermission = GXt_boolean2;
         // The parent fallback runs only when the direct check produced no errors and denied
         // access. If the first check reported errors, the method ends with the flag exactly as
         // the GAM call left it.
         if ( ( AV18GXqueryErrors.Count == 0 ) && ! AV10HasPermission )
         {
            /* 'CHECKKBOBJECTPERMISSION' */
            GxKBObject = AV19DesignModel.getbytypename(AV21KBObjectType, AV20KBObjectName);
            // The parent is taken from the caller's design model, so the fallback depends on that
            // model containing the object.
            AV16ParentKBObject = GxKBObject.gxTpr_Parent;
            // If the parent is null, the denial from the first check stands.
            if ( ! ( AV16ParentKBObject.gxTpr_Isnull ) )
            {
               GXt_boolean2 = AV10HasPermission;
               // Checks the same permission kind on the parent through the cached checker. Its
               // errors replace the collection from the first check.
               new checkkbobjectpermission_cache(context ).execute( AV13MetaId, AV19DesignModel, AV16ParentKBObject.gxTpr_Type, AV16ParentKBObject.gxTpr_Name, AV11KBObjectPermission,  false, out  AV17Dummy, out  AV18GXqueryErrors, out  GXt_boolean2) ;
               AV10HasPermission = GXt_boolean2;
               if ( AV18GXqueryErrors.Count > 0 )
               {
                  // Any error in the parent check forces a denial, whatever flag the checker
                  // returned.
                  AV10HasPermission = false;
               }
            }
         }
         // cleanup runs at the end of every execution path, including the queued worker's.
         cleanup();
      }

      public void cleanup( )
      {
         CloseOpenCursors();
         // Only a standalone instance closes connections. A nested instance shares its connections
         // with its caller.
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
      /// Resets the permission name and temporaries to empty values and creates placeholder objects
      /// before each run.
      /// </summary>
      public override void initialize( )
      {
         AV14PermissionName = "";
         GXt_char1 = "";
         AV17Dummy = new GxObjectCollection( context, "KeyValuePair", "GXquery", "SdtKeyValuePair", "GeneXus.Programs");
         GxKBObject = new SdtGxKBObject(context);
         AV16ParentKBObject = new SdtGxKBObject(context);
         context.Gx_err = 0;
      }

      private string AV13MetaId ;
      private string AV21KBObjectType ;
      private string AV20KBObjectName ;
      private string AV11KBObjectPermission ;
      private string AV14PermissionName ;
      private string GXt_char1 ;
      /// <summary>
      /// Result flag. It stays false unless one of the checks grants access.
      /// </summary>
      private bool AV10HasPermission ;
      private bool GXt_boolean2 ;
      private IGxCollection aP5_GXqueryErrors ;
      private bool aP6_HasPermission ;
      [ObjectCollection(ItemType=typeof( SdtKeyValuePair ))]
      private IGxCollection AV17Dummy ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV18GXqueryErrors ;
      private SdtGxKBObject GxKBObject ;
      private SdtGxKBObject AV16ParentKBObject ;
      /// <summary>
      /// Design model supplied by the caller. It is read only to find the object's parent for the
      /// fallback check.
      /// </summary>
      private SdtGxKBModel AV19DesignModel ;
   }

}
