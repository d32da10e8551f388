/*
 * Assigns each exported KB object to its categories by calling setkbobjectcategory, and reports
 * each category assignment to the logger and the web session through logandnotifyui. An object
 * with no categories is given the category "gxplWithoutCategory". Processing stops at the first
 * failure. Each setkbobjectcategory call replaces AV11GXqueryErrors with its own output
 * collection, so a non-empty result ends the category loop and then the object loop. execute runs
 * the work synchronously and returns the error collection, executeUdp wraps it as a return value,
 * and executeSubmit queues a separate instance on the thread pool.
 */
using System;
using System.Data;
using System.Threading;
using System.Web;
using System.Web.Caching;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class assigncategoriestoattributes : GXProcedure
   {
      public assigncategoriestoattributes( )
      {
         // Owns its context. IsMain is true, so cleanup closes this context's connections when the
         // run ends.
         context = new GxContext() ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Shares the caller's context. IsMain is false, so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public assigncategoriestoattributes( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_MetaId ,
                           SdtLogger aP1_Log ,
                           SdtGxKBModel aP2_DesignModel ,
                           string aP3_WebSessionId ,
                           GeneXus.Utils.IGxCollection aP4_KBObjects_EXPORT ,
                           out GeneXus.Utils.IGxCollection aP5_GXqueryErrors )
      {
         this.AV15MetaId = aP0_MetaId;
         this.AV14Log = aP1_Log;
         this.AV10DesignModel = aP2_DesignModel;
         this.AV16WebSessionId = aP3_WebSessionId;
         this.AV13KBObjects_EXPORT = aP4_KBObjects_EXPORT;
         // The error collection starts empty before the run. If AV13KBObjects_EXPORT is empty, the
         // loop never runs and the caller gets this empty collection back.
         this.AV11GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP5_GXqueryErrors=this.AV11GXqueryErrors;
      }

      public GeneXus.Utils.IGxCollection executeUdp( string aP0_MetaId ,
                                                     SdtLogger aP1_Log ,
                                                     SdtGxKBModel aP2_DesignModel ,
                                                     string aP3_WebSessionId ,
                                                     GeneXus.Utils.IGxCollection aP4_KBObjects_EXPORT )
      {
         // The field aP5_GXqueryErrors only serves as the out target here. The value returned is
         // AV11GXqueryErrors after the synchronous run.
         execute(aP0_MetaId, aP1_Log, aP2_DesignModel, aP3_WebSessionId, aP4_KBObjects_EXPORT, out aP5_GXqueryErrors);
         return AV11GXqueryErrors ;
      }

      public void executeSubmit( string aP0_MetaId ,
                                 SdtLogger aP1_Log ,
                                 SdtGxKBModel aP2_DesignModel ,
                                 string aP3_WebSessionId ,
                                 GeneXus.Utils.IGxCollection aP4_KBObjects_EXPORT ,
                                 out GeneXus.Utils.IGxCollection aP5_GXqueryErrors )
      {
         assigncategoriestoattributes objassigncategoriestoattributes;
         // The worker instance is built with the parameterless constructor, so it has its own
         // context (IsMain true). Its submit configuration is copied from this context before it
         // is initialized and queued.
         objassigncategoriestoattributes = new assigncategoriestoattributes();
         objassigncategoriestoattributes.AV15MetaId = aP0_MetaId;
         objassigncategoriestoattributes.AV14Log = aP1_Log;
         objassigncategoriestoattributes.AV10DesignModel = aP2_DesignModel;
         objassigncategoriestoattributes.AV16WebSessionId = aP3_WebSessionId;
         objassigncategoriestoattributes.AV13KBObjects_EXPORT = aP4_KBObjects_EXPORT;
         objassigncategoriestoattributes.AV11GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         objassigncategoriestoattributes.context.SetSubmitInitialConfig(context);
         objassigncategoriestoattributes.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ), objassigncategoriestoattributes);
         aP5_GXqueryErrors=this.AV11GXqueryErrors;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((assigncategoriestoattributes)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log under a fixed source name and then
            // rethrown on the worker thread.
            GeneXus.Utils.GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         /* GeneXus formulas. */
         AV8AsigninFolderMsg = "Asigning Folder '{0}' to '{1}'...";
         // GeneXus collections are indexed from 1, so both loops run from 1 up to and including
         // Count. For example, three objects are visited at indices 1, 2 and 3.
         AV19GXV1 = 1;
         while ( AV19GXV1 <= AV13KBObjects_EXPORT.Count )
         {
            AV12KBObject_EXPORT = ((SdtKBObject_EXPORT)AV13KBObjects_EXPORT.Item(AV19GXV1));
            if ( AV12KBObject_EXPORT.gxTpr_Categories.Count == 0 )
            {
               // No UI message is sent for this placeholder assignment. A failure here is only
               // acted on by the check after the else branch.
               new setkbobjectcategory(context ).execute(  AV15MetaId,  AV10DesignModel,  AV12KBObject_EXPORT.gxTpr_Type,  AV12KBObject_EXPORT.gxTpr_Name,  "gxplWithoutCategory", out  AV11GXqueryErrors) ;
            }
            else
            {
               AV20GXV2 = 1;
               while ( AV20GXV2 <= AV12KBObject_EXPORT.gxTpr_Categories.Count )
               {
                  AV9CategoryName = AV12KBObject_EXPORT.gxTpr_Categories.GetString(AV20GXV2);
                  new setkbobjectcategory(context ).execute(  AV15MetaId,  AV10DesignModel,  AV12KBObject_EXPORT.gxTpr_Type,  AV12KBObject_EXPORT.gxTpr_Name,  AV9CategoryName, out  AV11GXqueryErrors) ;
                  // An empty collection after the call counts as success. The final true or false
                  // argument tells getimportingmsg2 which outcome message to build from
                  // AV8AsigninFolderMsg.
                  if ( AV11GXqueryErrors.Count == 0 )
                  {
                     new logandnotifyui(context ).execute(  AV14Log,  new getimportingmsg2(context).executeUdp(  AV8AsigninFolderMsg,  AV9CategoryName,  AV12KBObject_EXPORT.gxTpr_Description,  true),  AV16WebSessionId) ;
                  }
                  else
                  {
                     new logandnotifyui(context ).execute(  AV14Log,  new getimportingmsg2(context).executeUdp(  AV8AsigninFolderMsg,  AV9CategoryName,  AV12KBObject_EXPORT.gxTpr_Description,  false),  AV16WebSessionId) ;
                     // Skips the remaining categories of this object. The Count check below then
                     // also stops the outer loop.
                     break;
                  }
                  AV20GXV2 = (int)(AV20GXV2+1);
               }
            }
            // Catches failures from both branches, including the no-category assignment that was
            // not logged.
            if ( AV11GXqueryErrors.Count > 0 )
            {
               break;
            }
            AV19GXV1 = (int)(AV19GXV1+1);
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
      /// Resets the working fields and Gx_err. AV11GXqueryErrors is not created here; execute and
      /// executeSubmit create it before calling initialize.
      /// </summary>
      public override void initialize( )
      {
         AV8AsigninFolderMsg = "";
         AV12KBObject_EXPORT = new SdtKBObject_EXPORT(context);
         AV9CategoryName = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private int AV19GXV1 ;
      private int AV20GXV2 ;
      private string AV15MetaId ;
      private string AV16WebSessionId ;
      private string AV8AsigninFolderMsg ;
      private string AV9CategoryName ;
      private GeneXus.Utils.IGxCollection aP5_GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV11GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtKBObject_EXPORT ))]
      private IGxCollection AV13KBObjects_EXPORT ;
      private SdtGxKBModel AV10DesignModel ;
      private SdtKBObject_EXPORT AV12KBObject_EXPORT ;
      private SdtLogger AV14Log ;
   }

}
