/*
 * Looks up knowledge-base objects by a text filter for one metadata id and returns them as a
 * KBObject collection, optionally sorted by name, along with any GXquery errors. The entry points
 * store their arguments in fields, call initialize to allocate the working collections, then run
 * executePrivate. That routine loads the design model and builds a candidate set. With an empty
 * JSON name list the candidates are every permitted object; otherwise they are the named
 * attributes plus related ones. The FILTER subroutine S1149 keeps viewable candidates whose name
 * or description contains the filter, and an optional key sort reorders the kept objects.
 */
using GeneXus.Procedure;
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Utils;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs {
   public class getattributesbyfilter : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates its own context and loads data stores. IsMain is set so cleanup
      /// later closes the connections this instance opened.
      /// </summary>
      public getattributesbyfilter( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Nested use: shares the caller's context, so cleanup leaves its connections open.
      /// </summary>
      public getattributesbyfilter( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Blocking call. Input fields and fresh result collections must be set before initialize and
      /// executePrivate run, because executePrivate reads and fills them.
      /// </summary>
      public void execute( string aP0_MetaId ,
                           string aP1_UserType ,
                           string aP2_Filter ,
                           bool aP3_Sorted ,
                           string aP4_AttNamesJSON ,
                           out IGxCollection aP5_GXqueryErrors ,
                           out IGxCollection aP6_KBObjects )
      {
         this.AV33MetaId = aP0_MetaId;
         this.AV36UserType = aP1_UserType;
         this.AV31Filter = aP2_Filter;
         this.AV8Sorted = aP3_Sorted;
         this.AV11AttNamesJSON = aP4_AttNamesJSON;
         this.AV39GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         this.AV27KBObjects = new GxObjectCollection( context, "KBObject", "GXquery", "SdtKBObject", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP5_GXqueryErrors=this.AV39GXqueryErrors;
         aP6_KBObjects=this.AV27KBObjects;
      }

      /// <summary>
      /// Same sequence as execute, but the KBObject collection is the return value and only the
      /// errors come back through an out parameter.
      /// </summary>
      public IGxCollection executeUdp( string aP0_MetaId ,
                                       string aP1_UserType ,
                                       string aP2_Filter ,
                                       bool aP3_Sorted ,
                                       string aP4_AttNamesJSON ,
                                       out IGxCollection aP5_GXqueryErrors )
      {
         this.AV33MetaId = aP0_MetaId;
         this.AV36UserType = aP1_UserType;
         this.AV31Filter = aP2_Filter;
         this.AV8Sorted = aP3_Sorted;
         this.AV11AttNamesJSON = aP4_AttNamesJSON;
         this.AV39GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         this.AV27KBObjects = new GxObjectCollection( context, "KBObject", "GXquery", "SdtKBObject", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP5_GXqueryErrors=this.AV39GXqueryErrors;
         aP6_KBObjects=this.AV27KBObjects;
         return AV27KBObjects ;
      }

      /// <summary>
      /// Asynchronous call. It configures a separate instance with the parameterless constructor
      /// and copies the submit settings from this context. That instance is queued on the thread
      /// pool, and this method returns without waiting for the queued work.
      /// </summary>
      public void executeSubmit( string aP0_MetaId ,
                                 string aP1_UserType ,
                                 string aP2_Filter ,
                                 bool aP3_Sorted ,
                                 string aP4_AttNamesJSON ,
                                 out IGxCollection aP5_GXqueryErrors ,
                                 out IGxCollection aP6_KBObjects )
      {
         getattributesbyfilter objgetattributesbyfilter;
         objgetattributesbyfilter = new getattributesbyfilter();
         objgetattributesbyfilter.AV33MetaId = aP0_MetaId;
         objgetattributesbyfilter.AV36UserType = aP1_UserType;
         objgetattributesbyfilter.AV31Filter = aP2_Filter;
         objgetattributesbyfilter.AV8Sorted = aP3_Sorted;
         objgetattributesbyfilter.AV11AttNamesJSON = aP4_AttNamesJSON;
         objgetattributesbyfilter.AV39GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         objgetattributesbyfilter.AV27KBObjects = new GxObjectCollection( context, "KBObject", "GXquery", "SdtKBObject", "GeneXus.Programs") ;
         objgetattributesbyfilter.context.SetSubmitInitialConfig(context);
         objgetattributesbyfilter.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ),objgetattributesbyfilter);
         aP5_GXqueryErrors=this.AV39GXqueryErrors;
         aP6_KBObjects=this.AV27KBObjects;
      }

      /// <summary>
      /// Thread-pool callback: runs the queued instance, writes any exception to the event log
      /// under a fixed source label, then rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((getattributesbyfilter)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GXquery40U2HF", e);
            throw e;
         }
      }

      /// <summary>
      /// Each GXt_ temporary is loaded from its field, passed as an out argument and copied back,
      /// so the called procedure fills the field.
      /// </summary>
      void executePrivate( )
      {
         GXt_SdtGxContext1 = GxContext;
         new getgxcontext(context ).execute( out  GXt_SdtGxContext1) ;
         GxContext = GXt_SdtGxContext1;
         GXt_SdtGxKBModel2 = AV28DesignModel;
         new getdesignmodel(context ).execute(  AV33MetaId,  GxContext, out  GXt_SdtGxKBModel2) ;
         AV28DesignModel = GXt_SdtGxKBModel2;
         // Cleared so repeated runs on one instance do not accumulate matches.
         AV10KBObjectsUnsorted.Clear();
         // Only the exact text "[]" selects the all-objects path; any other JSON is parsed as a
         // list of names.
         if ( StringUtil.StrCmp(AV11AttNamesJSON, "[]") == 0 )
         {
            // Users passing this fixed permission check get every object the design model returns
            // for the fixed type identifier. Other users get the list from
            // getallowedattributesforuserexpanded, which may also report errors.
            if ( new ismetadataadminorhaspermission(context).executeUdp(  AV33MetaId,  AV28DesignModel,  "00000000-0000-0000-0000-000000000006",  "1AllAttributes",  "View") )
            {
               AV6GxKBObjectCollection = AV28DesignModel.getbytype("adbb33c9-0906-4971-833c-998de27e0676");
            }
            else
            {
               GXt_objcol_SdtGxKBObject5 = AV6GxKBObjectCollection;
               new getallowedattributesforuserexpanded(context ).execute(  AV33MetaId, out  AV39GXqueryErrors, out  GXt_objcol_SdtGxKBObject5) ;
               AV6GxKBObjectCollection = GXt_objcol_SdtGxKBObject5;
            }
         }
         else
         {
            AV22AttNames.FromJSonString(AV11AttNamesJSON);
            AV6GxKBObjectCollection.Clear();
            AV42GXV1 = 1;
            // The collection is 1-based. Each name is resolved in order, and the first name that
            // yields errors stops the loop, keeping only the objects resolved before it.
            while ( AV42GXV1 <= AV22AttNames.Count )
            {
               AV29AttName = AV22AttNames.GetString(AV42GXV1);
               GXt_SdtGxKBObject4 = AV4GxKBObject;
               // getattribute replaces AV39GXqueryErrors on every call, so the count checked below
               // reflects only this name.
               new getattribute(context ).execute(  AV28DesignModel,  AV29AttName, out  AV39GXqueryErrors, out  GXt_SdtGxKBObject4) ;
               AV4GxKBObject = GXt_SdtGxKBObject4;
               if ( AV39GXqueryErrors.Count == 0 )
               {
                  AV6GxKBObjectCollection.Add(AV4GxKBObject, 0);
               }
               else
               {
                  if (true) break;
               }
               AV42GXV1 = (int)(AV42GXV1+1);
            }
            // The resolved names are replaced by the result of calculaterelatedattributes for the
            // design model.
            AV6GxKBObjectCollection = AV24GXQueryStructurePart.calculaterelatedattributes(  AV28DesignModel,  AV6GxKBObjectCollection);
         }
         // If any step reported errors, filtering and sorting are skipped and the KBObject
         // collection stays empty apart from those errors.
         if ( AV39GXqueryErrors.Count == 0 )
         {
            GXt_char6 = AV38TranslationType;
            new gettranslationtype(context ).execute(  AV33MetaId,  GxContext, out  GXt_char6) ;
            AV38TranslationType = GXt_char6;
            /* Execute user subroutine: 'FILTER' */
            S1149 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // Sorting builds one key/value pair per match: the upper-cased name as key and the
            // object's 1-based position as text. For example, matches "beta","Alpha" give pairs
            // (BETA,1) and (ALPHA,2). Sorting by key puts ALPHA first, and its value 2 is parsed
            // back to fetch "Alpha" from the unsorted list.
            if ( AV8Sorted )
            {
               AV26KeyValuePairCol = new GxObjectCollection( context, "KeyValuePair", "GXquery", "SdtKeyValuePair", "GeneXus.Programs");
               AV25i = 0;
               AV43GXV2 = 1;
               while ( AV43GXV2 <= AV10KBObjectsUnsorted.Count )
               {
                  AV7KBObject = ((SdtKBObject)AV10KBObjectsUnsorted.Item(AV43GXV2));
                  AV25i = (int)(AV25i+1);
                  AV20KeyValuePair = new SdtKeyValuePair(context);
                  AV20KeyValuePair.gxTpr_Key = StringUtil.Upper( AV7KBObject.gxTpr_Name);
                  AV20KeyValuePair.gxTpr_Value = StringUtil.PadL( StringUtil.Str( (decimal)(AV25i), 8, 0), 8, "0");
                  AV26KeyValuePairCol.Add(AV20KeyValuePair, 0);
                  AV43GXV2 = (int)(AV43GXV2+1);
               }
               AV26KeyValuePairCol.Sort("Key");
               AV27KBObjects.Clear();
               AV44GXV3 = 1;
               while ( AV44GXV3 <= AV26KeyValuePairCol.Count )
               {
                  AV20KeyValuePair = ((SdtKeyValuePair)AV26KeyValuePairCol.Item(AV44GXV3));
                  // NumberUtil.Val turns the stored position text back into the index into
                  // AV10KBObjectsUnsorted.
                  AV7KBObject = ((SdtKBObject)AV10KBObjectsUnsorted.Item((int)(NumberUtil.Val( AV20KeyValuePair.gxTpr_Value, "."))));
                  AV27KBObjects.Add(AV7KBObject, 0);
                  AV44GXV3 = (int)(AV44GXV3+1);
               }
            }
            else
            {
               // Assigns the same collection reference rather than copying, so the result keeps
               // source order.
               AV27KBObjects = AV10KBObjectsUnsorted;
            }
         }
         cleanup();
      }

      /// <summary>
      /// For each candidate the View permission is checked on its own type and name, and denied
      /// objects are dropped silently. The description is fetched only for permitted objects.
      /// </summary>
      protected void S1149( )
      {
         /* 'FILTER' Routine */
         AV45GXV4 = 1;
         while ( AV45GXV4 <= AV6GxKBObjectCollection.Count )
         {
            AV4GxKBObject = ((SdtGxKBObject)AV6GxKBObjectCollection.Item(AV45GXV4));
            if ( new ismetadataadminorhaspermission(context).executeUdp(  AV33MetaId,  AV28DesignModel,  AV4GxKBObject.gxTpr_Type,  AV4GxKBObject.gxTpr_Name,  "View") )
            {
               GXt_char6 = GxKbObjectDsc;
               new getgxkbobjectdescription(context ).execute(  AV4GxKBObject,  AV38TranslationType, out  GXt_char6) ;
               GxKbObjectDsc = GXt_char6;
               // Upper-casing both sides makes the match case-insensitive. A candidate passes when
               // the filter occurs anywhere in its name or in its translated description.
               if ( ( StringUtil.StringSearch( StringUtil.Upper( AV4GxKBObject.gxTpr_Name), StringUtil.Upper( AV31Filter), 1) > 0 ) || ( StringUtil.StringSearch( StringUtil.Upper( GxKbObjectDsc), StringUtil.Upper( AV31Filter), 1) > 0 ) )
               {
                  AV7KBObject = new SdtKBObject(context);
                  // The kept object is converted with the translation type read in executePrivate,
                  // which must run before this routine.
                  new gxkbobjecttokbobject(context).execute(  AV4GxKBObject,  AV38TranslationType, out  AV7KBObject) ;
                  AV10KBObjectsUnsorted.Add(AV7KBObject, 0);
               }
            }
            AV45GXV4 = (int)(AV45GXV4+1);
         }
      }

      /// <summary>
      /// Connections are closed only for a standalone instance, because a nested one shares its
      /// caller's context.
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

      /// <summary>
      /// Allocates every working object and collection and resets Gx_err to 0. Each entry point
      /// calls it after setting inputs and before executePrivate, whose Clear and Add calls need
      /// these instances.
      /// </summary>
      public override void initialize( )
      {
         GxContext = new SdtGxContext(context);
         GXt_SdtGxContext1 = new SdtGxContext(context);
         AV28DesignModel = new SdtGxKBModel(context);
         GXt_SdtGxKBModel2 = new SdtGxKBModel(context);
         // Filtered matches in the order the candidates were visited; sorting reads from it by
         // position.
         AV10KBObjectsUnsorted = new GxObjectCollection( context, "KBObject", "GXquery", "SdtKBObject", "GeneXus.Programs");
         // Candidate objects before filtering, from either the all-objects path or the
         // named-attribute path.
         AV6GxKBObjectCollection = new GxExternalCollection( context, "SdtGxKBObject", "GeneXus.Programs");
         GXt_objcol_SdtGxKBObject5 = new GxExternalCollection( context, "SdtGxKBObject", "GeneXus.Programs");
         AV22AttNames = new GxSimpleCollection();
         AV29AttName = "";
         AV4GxKBObject = new SdtGxKBObject(context);
         GXt_SdtGxKBObject4 = new SdtGxKBObject(context);
         AV24GXQueryStructurePart = new SdtGxQueryStructurePart(context);
         AV38TranslationType = "";
         AV26KeyValuePairCol = new GxObjectCollection( context, "KeyValuePair", "GXquery", "SdtKeyValuePair", "GeneXus.Programs");
         AV7KBObject = new SdtKBObject(context);
         AV20KeyValuePair = new SdtKeyValuePair(context);
         GxKbObjectDsc = "";
         GXt_char6 = "";
         context.Gx_err = 0;
      }

      protected void CloseOpenCursors( )
      {
      }

      string GxKbObjectDsc ;

      string GXt_char6 ;

      bool returnInSub ;

      [ObjectCollection(ItemType=typeof( SdtGxKBObject ))]
      private IGxCollection GXt_objcol_SdtGxKBObject5 ;

      /// <summary>
      /// AV42GXV1, AV43GXV2, AV44GXV3 and AV45GXV4 are 1-based loop indexes over the collections;
      /// AV25i counts positions for the sort.
      /// </summary>
      private int AV42GXV1 ;

      private int AV25i ;

      private int AV43GXV2 ;

      private int AV44GXV3 ;

      private int AV45GXV4 ;

      private string AV33MetaId ;

      private string AV36UserType ;

      private string AV31Filter ;

      private string AV11AttNamesJSON ;

      private string AV29AttName ;

      private string AV38TranslationType ;

      private bool AV8Sorted ;

      private SdtGxQueryStructurePart AV24GXQueryStructurePart ;

      private GeneXus.Utils.IGxCollection aP5_GXqueryErrors ;

      private GeneXus.Utils.IGxCollection aP6_KBObjects ;

      [ObjectCollection(ItemType=typeof( string ))]
      private IGxCollection AV22AttNames ;

      [ObjectCollection(ItemType=typeof( SdtGxKBObject ))]
      private IGxCollection AV6GxKBObjectCollection ;

      /// <summary>
      /// Errors collection that the called procedures replace through their out parameters; a
      /// non-zero count halts further processing.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV39GXqueryErrors ;

      [ObjectCollection(ItemType=typeof( SdtKBObject ))]
      private IGxCollection AV27KBObjects ;

      [ObjectCollection(ItemType=typeof( SdtKBObject ))]
      private IGxCollection AV10KBObjectsUnsorted ;

      /// <summary>
      /// Sort helper pairing upper-cased names with positions in AV10KBObjectsUnsorted.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtKeyValuePair ))]
      private IGxCollection AV26KeyValuePairCol ;

      private SdtGxKBModel AV28DesignModel ;

      private SdtGxKBModel GXt_SdtGxKBModel2 ;

      private SdtGxKBObject AV4GxKBObject ;

      private SdtGxKBObject GXt_SdtGxKBObject4 ;

      private SdtGxContext GxContext ;

      private SdtGxContext GXt_SdtGxContext1 ;

      private SdtKBObject AV7KBObject ;

      private SdtKeyValuePair AV20KeyValuePair ;
   }

}
