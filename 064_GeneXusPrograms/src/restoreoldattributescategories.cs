 /*
  * Restores attribute categories by wrapping a call to assigncategoriestoattributes in a logger
  * section named "Restore attributes tree". The meta id, logger, design model, web session id and
  * exported KB object collection are passed through unchanged. The errors that procedure returns
  * become this procedure's result, and the section is closed as successful only when that
  * collection is empty. execute and executeUdp run in the caller's thread, and executeSubmit
  * queues a new instance on the thread pool. Each path creates a fresh error collection and calls
  * initialize before executePrivate.
  */
 using System;
   using System.Web.UI;
   using System.Drawing.Printing;
   using System.Xml.Serialization;
   using GeneXus.Application;
   using GeneXus.Cryptography;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Graphics;
   using GeneXus.Http;
   using GeneXus.Http.Client;
   using GeneXus.Http.Server;
   using GeneXus.Mail;
   using GeneXus.Management;
   using GeneXus.Metadata;
   using GeneXus.Printer;
   using GeneXus.Procedure;
   using GeneXus.Resources;
   using GeneXus.Security;
   using GeneXus.Services;
   using GeneXus.Storage;
   using GeneXus.Utils;
   using GeneXus.Web;
   using GeneXus.Xml;
   using System.Threading;
namespace GeneXus.Programs {
/// <summary>
/// restoreoldattributescategories
/// </summary>
public class restoreoldattributescategories : GXProcedure
{
   /// <summary>
   /// Standalone use: creates its own context and loads the data stores; IsMain is set so that
   /// cleanup closes the connections.
   /// </summary>
   public restoreoldattributescategories( )
   {
      context = (IGxContext)new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("GXquery");
   }

   /// <summary>
   /// Nested use from another procedure: shares that context, so the connections stay open after
   /// cleanup.
   /// </summary>
   public restoreoldattributescategories( IGxContext context )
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
                        IGxCollection aP4_KBObjects_EXPORT ,
                        out IGxCollection aP5_GXqueryErrors )
   {
      this.AV12MetaId = aP0_MetaId;
      this.AV11Log = aP1_Log;
      this.AV8DesignModel = aP2_DesignModel;
      this.AV13WebSessionId = aP3_WebSessionId;
      this.AV10KBObjects_EXPORT = aP4_KBObjects_EXPORT;
      // Starts each run with a new empty SdtGXqueryError collection, so errors from an earlier run
      // on this instance are not carried over.
      this.AV9GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
      initialize();
      executePrivate();
      aP5_GXqueryErrors=this.AV9GXqueryErrors;
   }

   /// <summary>
   /// Same work as execute, with the error collection as the return value.
   /// </summary>
   public IGxCollection executeUdp( string aP0_MetaId ,
                                    SdtLogger aP1_Log ,
                                    SdtGxKBModel aP2_DesignModel ,
                                    string aP3_WebSessionId ,
                                    IGxCollection aP4_KBObjects_EXPORT )
   {
      this.AV12MetaId = aP0_MetaId;
      this.AV11Log = aP1_Log;
      this.AV8DesignModel = aP2_DesignModel;
      this.AV13WebSessionId = aP3_WebSessionId;
      this.AV10KBObjects_EXPORT = aP4_KBObjects_EXPORT;
      this.AV9GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
      initialize();
      executePrivate();
      aP5_GXqueryErrors=this.AV9GXqueryErrors;
      return AV9GXqueryErrors ;
   }

   /// <summary>
   /// Copies all inputs to a new instance with submit settings taken from this context, queues it
   /// on the thread pool and returns at once.
   /// </summary>
   public void executeSubmit( string aP0_MetaId ,
                              SdtLogger aP1_Log ,
                              SdtGxKBModel aP2_DesignModel ,
                              string aP3_WebSessionId ,
                              IGxCollection aP4_KBObjects_EXPORT ,
                              out IGxCollection aP5_GXqueryErrors )
   {
      restoreoldattributescategories objrestoreoldattributescategories;
      objrestoreoldattributescategories = new restoreoldattributescategories();
      objrestoreoldattributescategories.AV12MetaId = aP0_MetaId;
      objrestoreoldattributescategories.AV11Log = aP1_Log;
      objrestoreoldattributescategories.AV8DesignModel = aP2_DesignModel;
      objrestoreoldattributescategories.AV13WebSessionId = aP3_WebSessionId;
      objrestoreoldattributescategories.AV10KBObjects_EXPORT = aP4_KBObjects_EXPORT;
      objrestoreoldattributescategories.AV9GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
      objrestoreoldattributescategories.context.SetSubmitInitialConfig(context);
      objrestoreoldattributescategories.initialize();
      ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch ),objrestoreoldattributescategories);
      aP5_GXqueryErrors=this.AV9GXqueryErrors;
   }

   /// <summary>
   /// Thread pool entry: logs an exception from the queued run to the event log, then rethrows it.
   /// </summary>
   private void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((restoreoldattributescategories)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("GXquery40U2HF", e);
         throw e;
      }
   }

   private void executePrivate( )
   {
      // AV11Log must be set before this runs, since both section calls use it; the start and end
      // calls use the same section name.
      AV11Log.startsection("Restore attributes tree");
      GXt_objcol_SdtGXqueryError1 = AV9GXqueryErrors;
      // The callee's out parameter replaces the scratch collection, and that result then replaces
      // AV9GXqueryErrors.
      new assigncategoriestoattributes(context ).execute(  AV12MetaId,  AV11Log,  AV8DesignModel,  AV13WebSessionId,  AV10KBObjects_EXPORT, out  GXt_objcol_SdtGXqueryError1) ;
      AV9GXqueryErrors = GXt_objcol_SdtGXqueryError1;
      // Passes true as the success flag only when no errors came back; any returned error makes it
      // false.
      AV11Log.endsection("Restore attributes tree", AV9GXqueryErrors.Count==0);
      cleanup();
   }

   /// <summary>
   /// CloseOpenCursors has nothing to close here; connections are closed only when IsMain is set,
   /// and exitApplication is then called.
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
   /// Gives the scratch collection a typed empty value and clears the context error code before the
   /// run.
   /// </summary>
   public override void initialize( )
   {
      GXt_objcol_SdtGXqueryError1 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
      context.Gx_err = 0;
   }

   private string AV12MetaId ;
   private string AV13WebSessionId ;
   private IGxCollection aP5_GXqueryErrors ;
   /// <summary>
   /// The ObjectCollection attributes record the item type held by each IGxCollection field.
   /// </summary>
   [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
   private IGxCollection AV9GXqueryErrors ;
   [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
   private IGxCollection GXt_objcol_SdtGXqueryError1 ;
   [ObjectCollection(ItemType=typeof( SdtKBObject_EXPORT ))]
   private IGxCollection AV10KBObjects_EXPORT ;
   private SdtGxKBModel AV8DesignModel ;
   private SdtLogger AV11Log ;
}
}
