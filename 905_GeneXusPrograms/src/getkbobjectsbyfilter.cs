/*
 * Searches the selected knowledge base's design model for objects whose name or description
 * contains a filter text, and returns them as a KBObject collection, optionally sorted. The
 * caller's flags choose which object type ids are loaded, and each type is loaded in a fixed
 * order. Each object in a loaded set goes through the shared FILTER.BYTYPE routine (S1182), which
 * applies type, ownership or permission checks and then the text filter before appending a match
 * to one unsorted collection. If sorting is requested, that collection is reordered by a type
 * group and an uppercase name. If the context has no knowledge base selected, no search runs and
 * the only result is an error collection.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using System.Threading;
namespace GeneXus.Programs {
   public class getkbobjectsbyfilter : GXProcedure
   {
      /// <summary>
      /// Stand-alone entry: builds its own context and loads data stores; IsMain true makes cleanup
      /// close the connections.
      /// </summary>
      public getkbobjectsbyfilter( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Nested entry: reuses the caller's context, and IsMain false leaves that context's
      /// connections open for the caller.
      /// </summary>
      public getkbobjectsbyfilter( IGxContext context )
      {
         this.context = context ;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Copies every argument into fields before running, because executePrivate and S1182 read
      /// only fields. initialize must run before executePrivate so the working collections and
      /// model objects start empty.
      /// </summary>
      public void execute( SdtGXqueryContext aP0_GXqueryContext ,
                           string aP1_MetaId ,
                           string aP2_Filter ,
                           bool aP3_IncludeQueries ,
                           bool aP4_IncludeFolders ,
                           bool aP5_IncludeAttributes ,
                           bool aP6_IncludeCategories ,
                           bool aP7_IncludeTables ,
                           bool aP8_IncludeTransactions ,
                           bool aP9_IncludeRootFolder ,
                           bool aP10_IncludeSharedQueries ,
                           bool aP11_Sorted ,
                           out IGxCollection aP12_GXqueryErrors ,
                           out IGxCollection aP13_KBObjects )
      {
         this.AV38GXqueryContext = aP0_GXqueryContext;
         this.AV18MetaId = aP1_MetaId;
         this.AV10Filter = aP2_Filter;
         this.AV14IncludeQueries = aP3_IncludeQueries;
         this.AV15IncludeFolders = aP4_IncludeFolders;
         this.AV44IncludeAttributes = aP5_IncludeAttributes;
         this.AV45IncludeCategories = aP6_IncludeCategories;
         this.AV41IncludeTables = aP7_IncludeTables;
         this.AV42IncludeTransactions = aP8_IncludeTransactions;
         this.AV31IncludeRootFolder = aP9_IncludeRootFolder;
         this.AV39IncludeSharedQueries = aP10_IncludeSharedQueries;
         this.AV23Sorted = aP11_Sorted;
         // These collections are replaced by fresh ones at the start of executePrivate, so the
         // outputs handed back are the ones built there.
         this.AV40GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         this.AV12KBObjects = new GxObjectCollection( context, "KBObject", "GXquery", "SdtKBObject", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP12_GXqueryErrors=this.AV40GXqueryErrors;
         aP13_KBObjects=this.AV12KBObjects;
      }

      /// <summary>
      /// Same flow as execute, but the object list is also the return value; errors still come back
      /// through the out parameter.
      /// </summary>
      public IGxCollection executeUdp( SdtGXqueryContext aP0_GXqueryContext ,
                                       string aP1_MetaId ,
                                       string aP2_Filter ,
                                       bool aP3_IncludeQueries ,
                                       bool aP4_IncludeFolders ,
                                       bool aP5_IncludeAttributes ,
                                       bool aP6_IncludeCategories ,
                                       bool aP7_IncludeTables ,
                                       bool aP8_IncludeTransactions ,
                                       bool aP9_IncludeRootFolder ,
                                       bool aP10_IncludeSharedQueries ,
                                       bool aP11_Sorted ,
                                       out IGxCollection aP12_GXqueryErrors )
      {
         this.AV38GXqueryContext = aP0_GXqueryContext;
         this.AV18MetaId = aP1_MetaId;
         this.AV10Filter = aP2_Filter;
         this.AV14IncludeQueries = aP3_IncludeQueries;
         this.AV15IncludeFolders = aP4_IncludeFolders;
         this.AV44IncludeAttributes = aP5_IncludeAttributes;
         this.AV45IncludeCategories = aP6_IncludeCategories;
         this.AV41IncludeTables = aP7_IncludeTables;
         this.AV42IncludeTransactions = aP8_IncludeTransactions;
         this.AV31IncludeRootFolder = aP9_IncludeRootFolder;
         this.AV39IncludeSharedQueries = aP10_IncludeSharedQueries;
         this.AV23Sorted = aP11_Sorted;
         this.AV40GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         this.AV12KBObjects = new GxObjectCollection( context, "KBObject", "GXquery", "SdtKBObject", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP12_GXqueryErrors=this.AV40GXqueryErrors;
         aP13_KBObjects=this.AV12KBObjects;
         return AV12KBObjects ;
      }

      /// <summary>
      /// Runs a separate new instance on a thread-pool thread, so this call returns before the
      /// search finishes; the new instance gets its fields and initialize before it is queued.
      /// </summary>
      public void executeSubmit( SdtGXqueryContext aP0_GXqueryContext ,
                                 string aP1_MetaId ,
                                 string aP2_Filter ,
                                 bool aP3_IncludeQueries ,
                                 bool aP4_IncludeFolders ,
                                 bool aP5_IncludeAttributes ,
                                 bool aP6_IncludeCategories ,
                                 bool aP7_IncludeTables ,
                                 bool aP8_IncludeTransactions ,
                                 bool aP9_IncludeRootFolder ,
                                 bool aP10_IncludeSharedQueries ,
                                 bool aP11_Sorted ,
                                 out IGxCollection aP12_GXqueryErrors ,
                                 out IGxCollection aP13_KBObjects )
      {
         getkbobjectsbyfilter objgetkbobjectsbyfilter;
         objgetkbobjectsbyfilter = new getkbobjectsbyfilter();
         objgetkbobjectsbyfilter.AV38GXqueryContext = aP0_GXqueryContext;
         objgetkbobjectsbyfilter.AV18MetaId = aP1_MetaId;
         objgetkbobjectsbyfilter.AV10Filter = aP2_Filter;
         objgetkbobjectsbyfilter.AV14IncludeQueries = aP3_IncludeQueries;
         objgetkbobjectsbyfilter.AV15IncludeFolders = aP4_IncludeFolders;
         objgetkbobjectsbyfilter.AV44IncludeAttributes = aP5_IncludeAttributes;
         objgetkbobjectsbyfilter.AV45IncludeCategories = aP6_IncludeCategories;
         objgetkbobjectsbyfilter.AV41IncludeTables = aP7_IncludeTables;
         objgetkbobjectsbyfilter.AV42IncludeTransactions = aP8_IncludeTransactions;
         objgetkbobjectsbyfilter.AV31IncludeRootFolder = aP9_IncludeRootFolder;
         objgetkbobjectsbyfilter.AV39IncludeSharedQueries = aP10_IncludeSharedQueries;
         objgetkbobjectsbyfilter.AV23Sorted = aP11_Sorted;
         objgetkbobjectsbyfilter.AV40GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         objgetkbobjectsbyfilter.AV12KBObjects = new GxObjectCollection( context, "KBObject", "GXquery", "SdtKBObject", "GeneXus.Programs") ;
         objgetkbobjectsbyfilter.context.SetSubmitInitialConfig(context);
         objgetkbobjectsbyfilter.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new WaitCallback(executePrivateCatch),objgetkbobjectsbyfilter);
         aP12_GXqueryErrors=this.AV40GXqueryErrors;
         aP13_KBObjects=this.AV12KBObjects;
      }

      /// <summary>
      /// Thread-pool callback: logs any exception from the background run to the event log and then
      /// rethrows it on the worker thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((getkbobjectsbyfilter)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // Resolves the passed query context into GxContext; its Kbselected flag decides between
         // the search path and the error path below.
         new getgxcontextwithgxquerycontext(context ).execute(  AV38GXqueryContext, out  GxContext) ;
         AV12KBObjects = new GxObjectCollection( context, "KBObject", "GXquery", "SdtKBObject", "GeneXus.Programs");
         AV40GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         if ( GxContext.gxTpr_Kbselected )
         {
            GXt_SdtGxKBModel1 = AV9DesignModel;
            new getdesignmodel(context ).execute(  AV18MetaId,  GxContext, out  GXt_SdtGxKBModel1) ;
            AV9DesignModel = GXt_SdtGxKBModel1;
            // Root folder name is kept so S1182 can recognise the root folder by name.
            AV21KBRootFolderName = AV9DesignModel.getroot().gxTpr_Name;
            // Cleared once here because every S1182 pass below appends to this same collection.
            AV22KBObjectsUnsorted.Clear();
            GXt_char2 = AV36TranslationType;
            // The translation type is later passed to the description lookup and to the KBObject
            // conversion.
            new gettranslationtype(context ).execute(  AV18MetaId,  GxContext, out  GXt_char2) ;
            AV36TranslationType = GXt_char2;
            if ( AV14IncludeQueries )
            {
               // Each enabled flag loads every object of one type id into AV16AllKBObjectsType,
               // then S1182 filters that set. Types run in this order: queries, folders,
               // attributes, categories, tables, transactions. The unsorted result follows the
               // same order.
               AV16AllKBObjectsType = AV9DesignModel.getbytype("926a06b9-3417-4ab4-9f8c-09c2f626bb1c");
               /* Execute user subroutine: 'FILTER.BYTYPE' */
               S1182 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            if ( AV15IncludeFolders )
            {
               AV16AllKBObjectsType = AV9DesignModel.getbytype("00000000-0000-0000-0000-000000000008");
               /* Execute user subroutine: 'FILTER.BYTYPE' */
               S1182 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            if ( AV44IncludeAttributes )
            {
               AV16AllKBObjectsType = AV9DesignModel.getbytype("adbb33c9-0906-4971-833c-998de27e0676");
               /* Execute user subroutine: 'FILTER.BYTYPE' */
               S1182 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            if ( AV45IncludeCategories )
            {
               AV16AllKBObjectsType = AV9DesignModel.getbytype("00000000-0000-0000-0000-000000000006");
               /* Execute user subroutine: 'FILTER.BYTYPE' */
               S1182 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            if ( AV41IncludeTables )
            {
               AV16AllKBObjectsType = AV9DesignModel.getbytype("857ca50e-7905-0000-0007-c5d9ff2975ec");
               /* Execute user subroutine: 'FILTER.BYTYPE' */
               S1182 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            if ( AV42IncludeTransactions )
            {
               AV16AllKBObjectsType = AV9DesignModel.getbytype("1db606f2-af09-4cf9-a3b5-b481519d28f6");
               /* Execute user subroutine: 'FILTER.BYTYPE' */
               S1182 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            // Sorting builds one key/value pair per object and sorts the pairs by key. The key is
            // a type prefix plus the uppercase name. The value is the object's 1-based position in
            // the unsorted list, which is used afterwards to fetch the object back.
            if ( AV23Sorted )
            {
               AV29KeyValuePairCol = new GxObjectCollection( context, "KeyValuePair", "GXquery", "SdtKeyValuePair", "GeneXus.Programs") ;
               AV26i = 0;
               AV49GXV1 = 1;
               while ( AV49GXV1 <= AV22KBObjectsUnsorted.Count )
               {
                  AV30KBObject = ((SdtKBObject)AV22KBObjectsUnsorted.Item(AV49GXV1));
                  // AV26i runs in step with AV49GXV1, so it is the item's 1-based index in
                  // AV22KBObjectsUnsorted.
                  AV26i = (int)(AV26i+1);
                  if ( StringUtil.StrCmp(AV30KBObject.gxTpr_Type, "926a06b9-3417-4ab4-9f8c-09c2f626bb1c") == 0 )
                  {
                     // Prefixes 0 to 5 follow the same type order used for loading, so groups sort
                     // in that order.
                     AV43Prefix = "0";
                  }
                  else if ( StringUtil.StrCmp(AV30KBObject.gxTpr_Type, "00000000-0000-0000-0000-000000000008") == 0 )
                  {
                     AV43Prefix = "1";
                  }
                  else if ( StringUtil.StrCmp(AV30KBObject.gxTpr_Type, "adbb33c9-0906-4971-833c-998de27e0676") == 0 )
                  {
                     AV43Prefix = "2";
                  }
                  else if ( StringUtil.StrCmp(AV30KBObject.gxTpr_Type, "00000000-0000-0000-0000-000000000006") == 0 )
                  {
                     AV43Prefix = "3";
                  }
                  else if ( StringUtil.StrCmp(AV30KBObject.gxTpr_Type, "857ca50e-7905-0000-0007-c5d9ff2975ec") == 0 )
                  {
                     AV43Prefix = "4";
                  }
                  else if ( StringUtil.StrCmp(AV30KBObject.gxTpr_Type, "1db606f2-af09-4cf9-a3b5-b481519d28f6") == 0 )
                  {
                     AV43Prefix = "5";
                  }
                  else
                  {
                     // Any other type id gets 6 and sorts after all listed groups.
                     AV43Prefix = "6";
                  }
                  AV28KeyValuePair = new SdtKeyValuePair(context);
                  AV28KeyValuePair.gxTpr_Key = AV43Prefix + StringUtil.Upper( AV30KBObject.gxTpr_Name);
                  // Position is zero-padded to 8 digits, for example position 12 becomes
                  // "00000012"; it is parsed back with Val below.
                  AV28KeyValuePair.gxTpr_Value = StringUtil.PadL( StringUtil.Str( (decimal)(AV26i), 8, 0), 8, "0");
                  AV29KeyValuePairCol.Add(AV28KeyValuePair, 0);
                  AV49GXV1 = (int)(AV49GXV1+1);
               }
               // Sort by key string. Example: unsorted [folder "beta", query "Alpha"] gives keys
               // "1BETA"→"00000001" and "0ALPHA"→"00000002". The sorted keys are "0ALPHA",
               // "1BETA", so the output is item 2, then item 1. Uppercasing makes names compare
               // case-insensitively within a group.
               AV29KeyValuePairCol.Sort("Key");
               AV12KBObjects.Clear();
               AV50GXV2 = 1;
               while ( AV50GXV2 <= AV29KeyValuePairCol.Count )
               {
                  AV28KeyValuePair = ((SdtKeyValuePair)AV29KeyValuePairCol.Item(AV50GXV2));
                  // Converts the padded position back to an integer index into the unsorted list.
                  AV30KBObject = ((SdtKBObject)AV22KBObjectsUnsorted.Item((int)(NumberUtil.Val( AV28KeyValuePair.gxTpr_Value, "."))));
                  AV12KBObjects.Add(AV30KBObject, 0);
                  AV50GXV2 = (int)(AV50GXV2+1);
               }
            }
            else
            {
               // Unsorted mode hands back the same collection object that S1182 filled.
               AV12KBObjects = AV22KBObjectsUnsorted;
            }
         }
         else
         {
            GXt_objcol_SdtGXqueryError3 = AV40GXqueryErrors;
            // No knowledge base selected: the error collection gets entry 9002, and the object
            // list stays empty.
            new makegxqueryerrors0(context ).execute(  9002, out  GXt_objcol_SdtGXqueryError3) ;
            AV40GXqueryErrors = GXt_objcol_SdtGXqueryError3;
         }
         // Reached on both the search path and the error path.
         cleanup();
      }

      /// <summary>
      /// FILTER.BYTYPE: for each object in AV16AllKBObjectsType, it first decides
      /// AV46IncludeInCollection from the type and ownership. Only included objects get the text
      /// filter; matches are converted and appended to AV22KBObjectsUnsorted.
      /// </summary>
      protected void S1182( )
      {
         /* 'FILTER.BYTYPE' Routine */
         AV51GXV3 = 1;
         // GX collections are 1-based, so the counter runs from 1 to Count inclusive.
         while ( AV51GXV3 <= AV16AllKBObjectsType.Count )
         {
            GxKBObject = ((SdtGxKBObject)AV16AllKBObjectsType.Item(AV51GXV3));
            // These three type ids skip any ownership check and are always eligible.
            if ( StringUtil.StrCmp(GxKBObject.gxTpr_Type, "857ca50e-7905-0000-0007-c5d9ff2975ec") == 0 )
            {
               AV46IncludeInCollection = true;
            }
            else if ( StringUtil.StrCmp(GxKBObject.gxTpr_Type, "1db606f2-af09-4cf9-a3b5-b481519d28f6") == 0 )
            {
               AV46IncludeInCollection = true;
            }
            else if ( StringUtil.StrCmp(GxKBObject.gxTpr_Type, "adbb33c9-0906-4971-833c-998de27e0676") == 0 )
            {
               AV46IncludeInCollection = true;
            }
            else if ( StringUtil.StrCmp(GxKBObject.gxTpr_Type, "00000000-0000-0000-0000-000000000006") == 0 )
            {
               // A category is eligible unless its name is "gxplWithoutCategory" or its lowercased
               // Guid equals this fixed value.
               AV46IncludeInCollection = (bool)((StringUtil.StrCmp(GxKBObject.gxTpr_Name, "gxplWithoutCategory")!=0)&&(StringUtil.StrCmp(StringUtil.Lower( GxKBObject.gxTpr_Guid), "ff8995f9-8b6e-43c0-a00a-77c0d26091e8")!=0));
            }
            else if ( (StringUtil.StrCmp(GxKBObject.gxTpr_Type, "00000000-0000-0000-0000-000000000008") == 0) && (StringUtil.StrCmp(GxKBObject.gxTpr_Name, AV21KBRootFolderName) == 0) && AV31IncludeRootFolder )
            {
               // Taken only for an object with the folder type id whose name equals the root
               // folder name, when IncludeRootFolder is set. With the flag off, such a folder
               // falls through to the ownership checks below.
               AV46IncludeInCollection = true;
            }
            else if ( AV39IncludeSharedQueries )
            {
               GXt_boolean4 = AV46IncludeInCollection;
               // With shared queries on, the object passes if the user owns it, it has no owner,
               // or the user holds "View" permission on it.
               new isownerorhasnoownerorhaspermission(context ).execute(  AV18MetaId,  AV9DesignModel,  GxKBObject.gxTpr_Type,  GxKBObject.gxTpr_Name,  "View", out  GXt_boolean4) ;
               AV46IncludeInCollection = GXt_boolean4;
            }
            else
            {
               GXt_boolean4 = AV46IncludeInCollection;
               // Without shared queries, only objects the user owns or that have no owner pass.
               new isownerorhasnoowner(context ).execute(  AV18MetaId,  GxKBObject.gxTpr_Type,  GxKBObject.gxTpr_Name, out  GXt_boolean4) ;
               AV46IncludeInCollection = GXt_boolean4;
            }
            if ( AV46IncludeInCollection )
            {
               GXt_char2 = GxKBObjectDsc;
               // The description is fetched only for objects that passed the checks above, since
               // only they are text-filtered.
               new getgxkbobjectdescription(context ).execute(  GxKBObject,  AV36TranslationType, out  GXt_char2) ;
               GxKBObjectDsc = GXt_char2;
               // Case-insensitive substring match: both sides are uppercased, and a StringSearch
               // position above 0 means the filter text was found in the name or the description.
               if ( ( StringUtil.StringSearch( StringUtil.Upper( GxKBObject.gxTpr_Name), StringUtil.Upper( AV10Filter), (int)(1)) > 0 ) || ( StringUtil.StringSearch( StringUtil.Upper( GxKBObjectDsc), StringUtil.Upper( AV10Filter), (int)(1)) > 0 ) )
               {
                  AV30KBObject = new SdtKBObject(context);
                  // The design-model object is converted into the output KBObject shape using the
                  // translation type before it is appended.
                  new gxkbobjecttokbobject(context ).execute(  GxKBObject,  AV36TranslationType, out  AV30KBObject) ;
                  AV22KBObjectsUnsorted.Add(AV30KBObject, 0);
               }
            }
            AV51GXV3 = (int)(AV51GXV3+1);
         }
      }

      /// <summary>
      /// Connections are closed only for a stand-alone run; a nested run leaves its shared context
      /// open.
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
      /// Resets every working field before each run, so a reused instance does not carry over
      /// results, counters or the root name from an earlier call.
      /// </summary>
      public override void initialize( )
      {
         GxContext = new SdtGxContext( context);
         AV9DesignModel = new SdtGxKBModel( context);
         GXt_SdtGxKBModel1 = new SdtGxKBModel( context);
         AV21KBRootFolderName = "";
         AV22KBObjectsUnsorted = new GxObjectCollection( context, "KBObject", "GXquery", "SdtKBObject", "GeneXus.Programs");
         AV36TranslationType = "";
         AV16AllKBObjectsType = new GxExternalCollection( context, "SdtGxKBObject", "GeneXus.Programs");
         AV29KeyValuePairCol = new GxObjectCollection( context, "KeyValuePair", "GXquery", "SdtKeyValuePair", "GeneXus.Programs");
         AV30KBObject = new SdtKBObject(context);
         AV43Prefix = "";
         AV28KeyValuePair = new SdtKeyValuePair(context);
         GXt_objcol_SdtGXqueryError3 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         GxKBObject = new SdtGxKBObject(context);
         GxKBObjectDsc = "";
         GXt_char2 = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Loop counters: AV26i is the position used as the sort value, and GXV1–GXV3 index the
      /// collections being walked.
      /// </summary>
      private int AV26i ;
      private int AV49GXV1 ;
      private int AV50GXV2 ;
      private int AV51GXV3 ;
      private string AV18MetaId ;
      private string AV10Filter ;
      private string AV21KBRootFolderName ;
      private string AV36TranslationType ;
      private string AV43Prefix ;
      private string GxKBObjectDsc ;
      private string GXt_char2 ;
      private bool AV14IncludeQueries ;
      private bool AV15IncludeFolders ;
      private bool AV44IncludeAttributes ;
      private bool AV45IncludeCategories ;
      private bool AV41IncludeTables ;
      private bool AV42IncludeTransactions ;
      private bool AV31IncludeRootFolder ;
      private bool AV39IncludeSharedQueries ;
      private bool AV23Sorted ;
      private bool returnInSub ;
      private bool AV46IncludeInCollection ;
      private bool GXt_boolean4 ;
      private IGxCollection aP12_GXqueryErrors ;
      private IGxCollection aP13_KBObjects ;
      [ObjectCollection(ItemType=typeof( SdtGxKBObject ))]
      private IGxCollection AV16AllKBObjectsType ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV40GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection GXt_objcol_SdtGXqueryError3 ;
      [ObjectCollection(ItemType=typeof( SdtKBObject ))]
      private IGxCollection AV12KBObjects ;
      [ObjectCollection(ItemType=typeof( SdtKBObject ))]
      private IGxCollection AV22KBObjectsUnsorted ;
      [ObjectCollection(ItemType=typeof( SdtKeyValuePair ))]
      private IGxCollection AV29KeyValuePairCol ;
      private SdtGxKBObject GxKBObject ;
      private SdtGxKBModel AV9DesignModel ;
      private SdtGxKBModel GXt_SdtGxKBModel1 ;
      private SdtGxContext GxContext ;
      private SdtGXqueryContext AV38GXqueryContext ;
      private SdtKBObject AV30KBObject ;
      private SdtKeyValuePair AV28KeyValuePair ;
   }

}
