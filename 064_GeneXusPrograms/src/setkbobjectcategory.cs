/*
 * Sets the category of a single knowledge-base object in a metadata design model by wrapping the
 * given type and name into a one-element KBObject collection and handing it to
 * setkbobjectscategory. Errors from that call are returned as a GXqueryError collection. execute
 * and executeUdp run synchronously on this instance, returning the errors as an out value or as
 * the return value. executeSubmit runs a separate copy on the thread pool. Each entry point sets
 * the inputs, creates a fresh error collection and calls initialize before executePrivate.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Data.NTier;
using System;
using System.Threading;
namespace GeneXus.Programs {
   public class setkbobjectcategory : GXProcedure
   {
      /// <summary>
      /// Standalone instance with its own context and data stores; IsMain makes cleanup close its
      /// connections.
      /// </summary>
      public setkbobjectcategory( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("GXquery") ;
      }

      /// <summary>
      /// Nested instance that shares the caller's context and leaves the caller's connections open.
      /// </summary>
      public setkbobjectcategory( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The error collection is created before initialize, which does not reset it, so it survives
      /// into executePrivate.
      /// </summary>
      public void execute( string aP0_MetaId ,
                           SdtGxKBModel aP1_DesignModel ,
                           string aP2_KBObjectType ,
                           string aP3_KBObjectName ,
                           string aP4_CategoryName ,
                           out IGxCollection aP5_GXqueryErrors )
      {
         this.AV24MetaId = aP0_MetaId;
         this.AV12DesignModel = aP1_DesignModel;
         this.AV21KBObjectType = aP2_KBObjectType;
         this.AV20KBObjectName = aP3_KBObjectName;
         this.AV11CategoryName = aP4_CategoryName;
         this.AV16GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP5_GXqueryErrors=this.AV16GXqueryErrors;
      }

      public IGxCollection executeUdp( string aP0_MetaId ,
                                       SdtGxKBModel aP1_DesignModel ,
                                       string aP2_KBObjectType ,
                                       string aP3_KBObjectName ,
                                       string aP4_CategoryName )
      {
         this.AV24MetaId = aP0_MetaId;
         this.AV12DesignModel = aP1_DesignModel;
         this.AV21KBObjectType = aP2_KBObjectType;
         this.AV20KBObjectName = aP3_KBObjectName;
         this.AV11CategoryName = aP4_CategoryName;
         this.AV16GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP5_GXqueryErrors=this.AV16GXqueryErrors;
         return AV16GXqueryErrors ;
      }

      /// <summary>
      /// Fills a new instance with its own context, queues it on the thread pool and returns
      /// without waiting for the category to be set.
      /// </summary>
      public void executeSubmit( string aP0_MetaId ,
                                 SdtGxKBModel aP1_DesignModel ,
                                 string aP2_KBObjectType ,
                                 string aP3_KBObjectName ,
                                 string aP4_CategoryName ,
                                 out IGxCollection aP5_GXqueryErrors )
      {
         setkbobjectcategory objsetkbobjectcategory;
         objsetkbobjectcategory = new setkbobjectcategory();
         objsetkbobjectcategory.AV24MetaId = aP0_MetaId;
         objsetkbobjectcategory.AV12DesignModel = aP1_DesignModel;
         objsetkbobjectcategory.AV21KBObjectType = aP2_KBObjectType;
         objsetkbobjectcategory.AV20KBObjectName = aP3_KBObjectName;
         objsetkbobjectcategory.AV11CategoryName = aP4_CategoryName;
         objsetkbobjectcategory.AV16GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         objsetkbobjectcategory.context.SetSubmitInitialConfig(context);
         objsetkbobjectcategory.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ),objsetkbobjectcategory);
         aP5_GXqueryErrors=this.AV16GXqueryErrors;
      }

      /// <summary>
      /// Background failures are logged under the GXquery40U2HF event source and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((setkbobjectcategory) stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // Clearing first keeps the collection at exactly one object, even if executePrivate runs
         // again on the same instance.
         AV23KBObjects.Clear();
         AV22KBObject.gxTpr_Type = AV21KBObjectType;
         AV22KBObject.gxTpr_Name = AV20KBObjectName;
         AV23KBObjects.Add(AV22KBObject, 0);
         GXt_objcol_SdtGXqueryError1 = AV16GXqueryErrors;
         // The batch procedure does the actual work; its error collection replaces the one created
         // by the entry point.
         new setkbobjectscategory(context ).execute(  AV24MetaId,  AV12DesignModel,  AV23KBObjects,  AV11CategoryName, out  GXt_objcol_SdtGXqueryError1) ;
         AV16GXqueryErrors = GXt_objcol_SdtGXqueryError1;
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance owns its context.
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
      /// Creates the working collection and the single KBObject that executePrivate fills; the
      /// inputs and AV16GXqueryErrors are left as the entry points set them.
      /// </summary>
      public override void initialize( )
      {
         AV23KBObjects = new GxObjectCollection( context, "KBObject", "GXquery", "SdtKBObject", "GeneXus.Programs");
         AV22KBObject = new SdtKBObject(context);
         GXt_objcol_SdtGXqueryError1 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         context.Gx_err = 0;
      }

      private string AV24MetaId ;
      private string AV21KBObjectType ;
      private string AV20KBObjectName ;
      private string AV11CategoryName ;
      private IGxCollection aP5_GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV16GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection GXt_objcol_SdtGXqueryError1 ;
      [ObjectCollection(ItemType=typeof( SdtKBObject ))]
      private IGxCollection AV23KBObjects ;
      private SdtGxKBModel AV12DesignModel ;
      private SdtKBObject AV22KBObject ;
   }

}
