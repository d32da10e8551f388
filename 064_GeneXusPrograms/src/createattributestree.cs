/*
 * Imports a tree of attribute folders from an export directory into the design model identified by
 * a meta id. Each entry point copies its arguments into fields, starts a fresh error collection,
 * runs initialize and then executePrivate. executePrivate reads AttributesTree.json and creates a
 * category under a fixed parent node for each folder-type entry. It then hands the whole parsed
 * list to assigncategoriestoattributes. The error collection is shared state: each step replaces
 * it with the one its callee returns, and a non-empty collection skips every later step.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public class createattributestree : GXProcedure
   {
      /// <summary>
      /// Top-level constructor: builds its own context and loads the data stores, and sets IsMain
      /// so cleanup closes this context's connections.
      /// </summary>
      public createattributestree( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( (GxContext)context);
         IsMain = true ;
         context.SetDefaultTheme("GXquery") ;
      }

      /// <summary>
      /// Constructor for calls from another procedure: it reuses the caller's context and leaves
      /// IsMain false, so cleanup leaves the caller's connections open.
      /// </summary>
      public createattributestree( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous run: aP4 receives the error collection as executePrivate last left it, which
      /// is empty when the file is absent or every step succeeded.
      /// </summary>
      public void execute( string aP0_MetaId ,
                           string aP1_ExportDir ,
                           SdtLogger aP2_Log ,
                           string aP3_WebSessionId ,
                           out IGxCollection aP4_GXqueryErrors )
      {
         this.AV18MetaId = aP0_MetaId;
         this.AV13ExportDir = aP1_ExportDir;
         this.AV19Log = aP2_Log;
         this.AV20WebSessionId = aP3_WebSessionId;
         this.AV17GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP4_GXqueryErrors=this.AV17GXqueryErrors;
      }

      /// <summary>
      /// Same run as execute, but the error collection is the return value.
      /// </summary>
      public IGxCollection executeUdp( string aP0_MetaId ,
                                       string aP1_ExportDir ,
                                       SdtLogger aP2_Log ,
                                       string aP3_WebSessionId )
      {
         this.AV18MetaId = aP0_MetaId;
         this.AV13ExportDir = aP1_ExportDir;
         this.AV19Log = aP2_Log;
         this.AV20WebSessionId = aP3_WebSessionId;
         this.AV17GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP4_GXqueryErrors=this.AV17GXqueryErrors;
         return AV17GXqueryErrors ;
      }

      /// <summary>
      /// Queues the run on a thread-pool thread using a new top-level instance that copies this
      /// context's configuration. The method returns before the import finishes.
      /// </summary>
      public void executeSubmit( string aP0_MetaId ,
                                 string aP1_ExportDir ,
                                 SdtLogger aP2_Log ,
                                 string aP3_WebSessionId ,
                                 out IGxCollection aP4_GXqueryErrors )
      {
         createattributestree objcreateattributestree;
         objcreateattributestree = new createattributestree();
         objcreateattributestree.AV18MetaId = aP0_MetaId;
         objcreateattributestree.AV13ExportDir = aP1_ExportDir;
         objcreateattributestree.AV19Log = aP2_Log;
         objcreateattributestree.AV20WebSessionId = aP3_WebSessionId;
         objcreateattributestree.AV17GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         objcreateattributestree.context.SetSubmitInitialConfig(context);
         objcreateattributestree.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objcreateattributestree);
         aP4_GXqueryErrors=this.AV17GXqueryErrors;
      }

      /// <summary>
      /// Thread-pool callback: any exception is saved to the event log under a fixed source name
      /// before being rethrown.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((createattributestree)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GXquery40U2HF", e) ;
            throw e ;
         }
      }

      void executePrivate( )
      {
         // This section is closed at the end of the method on every path, with success meaning the
         // error collection is empty.
         AV19Log.startsection("Import attributes tree") ;
         // The {0} placeholder is filled with each folder's description by getimportingmsg1.
         AV21CreatingFolderMsg = "Importing Folder '{0}'...";
         // Joined with a backslash, so ExportDir "exp" gives "exp\AttributesTree.json".
         AV15FileName = AV13ExportDir+"\\AttributesTree.json";
         AV14File.Source = AV15FileName;
         // A missing file is not an error: nothing is imported and the section ends as successful.
         if ( AV14File.Exists() )
         {
            GXt_char1 = AV10AttributesTreeJSON;
            // The read replaces the error collection. GXt_char1 only carries the file text out of
            // the call.
            new readjsonfromtextfile(context ).execute(  AV15FileName, out  AV17GXqueryErrors, out  GXt_char1) ;
            AV10AttributesTreeJSON = GXt_char1;
            if ( AV17GXqueryErrors.Count == 0 )
            {
               // Fetches the context, then uses it with MetaId to load the design model that
               // receives the new categories.
               GXt_SdtGxContext2 = GxContext;
               new getgxcontext(context ).execute( out  GXt_SdtGxContext2) ;
               GxContext = GXt_SdtGxContext2;
               GXt_SdtGxKBModel3 = AV12DesignModel;
               new getdesignmodel(context ).execute(  AV18MetaId,  GxContext, out  GXt_SdtGxKBModel3) ;
               AV12DesignModel = GXt_SdtGxKBModel3;
               AV9KBObjects_EXPORT.FromJSonString(AV10AttributesTreeJSON);
               // The collection is 1-based, so the index runs from 1 to Count inclusive.
               AV26GXV1 = 1;
               while ( AV26GXV1 <= AV9KBObjects_EXPORT.Count )
               {
                  AV8KBObject_EXPORT = ((SdtKBObject_EXPORT)AV9KBObjects_EXPORT.Item(AV26GXV1));
                  // Only entries with this type identifier become categories. Other entries are
                  // skipped here but still reach the assignment step below.
                  if ( StringUtil.StrCmp(AV8KBObject_EXPORT.gxTpr_Type, "00000000-0000-0000-0000-000000000006") == 0 )
                  {
                     // Each folder becomes a category named after the entry under
                     // "gxplAllAttributesNode". The call replaces the error collection, so only
                     // the latest result is kept.
                     new createcategory(context ).execute(  AV18MetaId,  AV12DesignModel,  "gxplAllAttributesNode",  AV8KBObject_EXPORT.gxTpr_Name,  AV8KBObject_EXPORT.gxTpr_Description, out  GxCategory, out  AV17GXqueryErrors) ;
                     if ( AV17GXqueryErrors.Count == 0 )
                     {
                        new logandnotifyui(context ).execute(  AV19Log,  new getimportingmsg1(context).executeUdp(  AV21CreatingFolderMsg,  AV8KBObject_EXPORT.gxTpr_Description,  true),  AV20WebSessionId) ;
                     }
                     else
                     {
                        // On failure the message is logged with the false flag, and the loop stops
                        // with the remaining folders not created.
                        new logandnotifyui(context ).execute(  AV19Log,  new getimportingmsg1(context).executeUdp(  AV21CreatingFolderMsg,  AV8KBObject_EXPORT.gxTpr_Description,  false),  AV20WebSessionId) ;
                        if (true) break;
                     }
                  }
                  AV26GXV1 = (int)(AV26GXV1+1);
               }
               // Reached only when every folder-type entry was created; the full parsed list is
               // passed so attributes can be linked to their categories.
               if ( AV17GXqueryErrors.Count == 0 )
               {
                  GXt_objcol_SdtGXqueryError4 = AV17GXqueryErrors;
                  new assigncategoriestoattributes(context ).execute(  AV18MetaId,  AV19Log,  AV12DesignModel,  AV20WebSessionId,  AV9KBObjects_EXPORT, out  GXt_objcol_SdtGXqueryError4) ;
                  AV17GXqueryErrors = GXt_objcol_SdtGXqueryError4;
               }
            }
         }
         AV19Log.endsection("Import attributes tree", AV17GXqueryErrors.Count==0);
         cleanup();
      }

      /// <summary>
      /// Closes connections only for a top-level run, then ends through exitApplication.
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
      /// Resets every field so an instance starts from empty strings, new objects and a cleared
      /// error code.
      /// </summary>
      public override void initialize( )
      {
         AV21CreatingFolderMsg = "";
         AV15FileName = "";
         AV14File = new GxFile( context.GetPhysicalPath());
         AV10AttributesTreeJSON = "";
         GXt_char1 = "";
         GxContext = new SdtGxContext(context);
         GXt_SdtGxContext2 = new SdtGxContext(context);
         AV12DesignModel = new SdtGxKBModel(context);
         GXt_SdtGxKBModel3 = new SdtGxKBModel(context);
         AV9KBObjects_EXPORT = new GxObjectCollection( context, "KBObject_EXPORT", "GXquery", "SdtKBObject_EXPORT", "GeneXus.Programs");
         AV8KBObject_EXPORT = new SdtKBObject_EXPORT(context);
         GxCategory = new SdtGxCategory(context);
         GXt_objcol_SdtGXqueryError4 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         context.Gx_err = 0;
      }

      private int AV26GXV1 ;
      private string AV18MetaId ;
      private string AV13ExportDir ;
      private string AV20WebSessionId ;
      private string AV21CreatingFolderMsg ;
      private string AV15FileName ;
      private string AV10AttributesTreeJSON ;
      private string GXt_char1 ;
      private IGxCollection aP4_GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV17GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection GXt_objcol_SdtGXqueryError4 ;
      [ObjectCollection(ItemType=typeof( SdtKBObject_EXPORT ))]
      private IGxCollection AV9KBObjects_EXPORT ;
      private GxFile AV14File ;
      private SdtGxKBModel AV12DesignModel ;
      private SdtGxKBModel GXt_SdtGxKBModel3 ;
      private SdtGxCategory GxCategory ;
      private SdtGxContext GxContext ;
      private SdtGxContext GXt_SdtGxContext2 ;
      private SdtKBObject_EXPORT AV8KBObject_EXPORT ;
      private SdtLogger AV19Log ;
   }

}
