/*
 * Turns a query definition into a collect-query-info event payload. It copies the query's name,
 * its translated description, the parent folder name, max rows and the remove-duplicates flag. It
 * then walks five lists in the query structure (elements, items of the top-level filter group,
 * order-by elements, parameters and output formats) and appends one new event-info item per source
 * item. The execute, executeUdp and executeSubmit entry points all set the inputs, create an empty
 * result, call initialize and then run executePrivate, which ends by calling cleanup.
 */
using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Mail.Model;
using GeneXus.Cryptography;
using System.Threading;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Web;
using System.Web.UI;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs {
   /// <summary>
   /// Work fields live on the instance, so an instance must not run two conversions at once;
   /// executeSubmit avoids this by building a separate instance for its worker thread.
   /// </summary>
   public class gxqueryobjecttocollectqueryinfoeventinfo : GXProcedure
   {
      /// <summary>
      /// A standalone instance creates and owns its own context and loads its data stores; IsMain
      /// true makes cleanup close that context's connections.
      /// </summary>
      public gxqueryobjecttocollectqueryinfoeventinfo( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// An instance built by another program shares the caller's context; IsMain false leaves the
      /// caller's connections open in cleanup.
      /// </summary>
      public gxqueryobjecttocollectqueryinfoeventinfo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_MetaId ,
                           SdtGxContext aP1_GxContext ,
                           SdtGxQueryObject aP2_GxQueryObject ,
                           out SdtCollectQueryInfoEventInfo aP3_CollectQueryInfoEventInfo )
      {
         this.AV21MetaId = aP0_MetaId;
         this.GxContext = aP1_GxContext;
         this.GxQueryObject = aP2_GxQueryObject;
         // A fresh result object is created on every call, so nothing carries over from an earlier
         // run on the same instance.
         this.AV9CollectQueryInfoEventInfo = new SdtCollectQueryInfoEventInfo(context) ;
         initialize();
         executePrivate();
         aP3_CollectQueryInfoEventInfo=this.AV9CollectQueryInfoEventInfo;
      }

      public SdtCollectQueryInfoEventInfo executeUdp( string aP0_MetaId ,
                                                      SdtGxContext aP1_GxContext ,
                                                      SdtGxQueryObject aP2_GxQueryObject )
      {
         this.AV21MetaId = aP0_MetaId;
         this.GxContext = aP1_GxContext;
         this.GxQueryObject = aP2_GxQueryObject;
         this.AV9CollectQueryInfoEventInfo = new SdtCollectQueryInfoEventInfo(context) ;
         initialize();
         executePrivate();
         aP3_CollectQueryInfoEventInfo=this.AV9CollectQueryInfoEventInfo;
         return AV9CollectQueryInfoEventInfo ;
      }

      public void executeSubmit( string aP0_MetaId ,
                                 SdtGxContext aP1_GxContext ,
                                 SdtGxQueryObject aP2_GxQueryObject ,
                                 out SdtCollectQueryInfoEventInfo aP3_CollectQueryInfoEventInfo )
      {
         gxqueryobjecttocollectqueryinfoeventinfo objgxqueryobjecttocollectqueryinfoeventinfo;
         objgxqueryobjecttocollectqueryinfoeventinfo = new gxqueryobjecttocollectqueryinfoeventinfo();
         objgxqueryobjecttocollectqueryinfoeventinfo.AV21MetaId = aP0_MetaId;
         objgxqueryobjecttocollectqueryinfoeventinfo.GxContext = aP1_GxContext;
         objgxqueryobjecttocollectqueryinfoeventinfo.GxQueryObject = aP2_GxQueryObject;
         objgxqueryobjecttocollectqueryinfoeventinfo.AV9CollectQueryInfoEventInfo = new SdtCollectQueryInfoEventInfo(context) ;
         // The worker instance has its own context from the parameterless constructor, so the
         // caller's submit settings are copied into it before it runs.
         objgxqueryobjecttocollectqueryinfoeventinfo.context.SetSubmitInitialConfig(context);
         objgxqueryobjecttocollectqueryinfoeventinfo.initialize();
         // The conversion runs on a thread-pool thread and this method returns without waiting for
         // it, so the out value is set before the worker has filled anything in.
         ThreadPool.QueueUserWorkItem( executePrivateCatch,objgxqueryobjecttocollectqueryinfoeventinfo);
         aP3_CollectQueryInfoEventInfo=this.AV9CollectQueryInfoEventInfo;
      }

      /// <summary>
      /// Thread-pool entry point: logs any failure to the event log with the fixed source tag and
      /// then rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxqueryobjecttocollectqueryinfoeventinfo)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      /// <summary>
      /// Header fields are filled first, then each list is converted in turn; the list loops are
      /// 1-based and run while the counter is at most Count, so an empty list adds nothing.
      /// </summary>
      void executePrivate( )
      {
         GxKBObject = GxQueryObject.asgxkbobject() ;
         AV9CollectQueryInfoEventInfo.gxTpr_Queryname = GxKBObject.gxTpr_Name;
         // The query name is also used as the variable query name, and it is repeated on every
         // element, filter, order-by and format item below.
         AV9CollectQueryInfoEventInfo.gxTpr_Variablequeryname = GxKBObject.gxTpr_Name;
         // GXt_char1 is a shared temporary that receives out strings from the called procedures;
         // its value is copied out right after each call.
         GXt_char1 = AV20TranslationType;
         // The translation type is looked up from the meta id and the caller's context, and it
         // must be known before the description and the parameters are converted.
         new GeneXus.Programs.gettranslationtype(context ).execute(  AV21MetaId,  GxContext, out  GXt_char1) ;
         AV20TranslationType = GXt_char1;
         // The temporary is cleared so that the description call does not start from the
         // translation type string.
         GXt_char1 = "";
         new GeneXus.Programs.getgxkbobjectdescription(context ).execute(  GxKBObject,  AV20TranslationType, out  GXt_char1) ;
         AV9CollectQueryInfoEventInfo.gxTpr_Querydsc = GXt_char1;
         AV9CollectQueryInfoEventInfo.gxTpr_Parentfoldername = GxKBObject.gxTpr_Parent.gxTpr_Name;
         // Max rows is stored as text, parsed with "." as the decimal separator and cast to int,
         // which drops any fraction: "100" gives 100 and "12.7" gives 12.
         AV9CollectQueryInfoEventInfo.gxTpr_Maxrows = (int)(NumberUtil.Val( GxQueryObject.gxTpr_Structure.gxTpr_Maxrows, "."));
         AV9CollectQueryInfoEventInfo.gxTpr_Removeduplicates = GxQueryObject.gxTpr_Structure.gxTpr_Removeduplicates;
         // No drop-sector node is set when a payload is built from a saved query, so this is
         // always 0 here, and the per-item node ids below are always empty strings.
         AV9CollectQueryInfoEventInfo.gxTpr_Lastdropsectornodeid = 0;
         AV26GXV1 = 1;
         while ( AV26GXV1 <= GxQueryObject.gxTpr_Structure.gxTpr_Elements.Count )
         {
            // The items are cast to SdtGxQueryElement; Item takes a 1-based index, which matches
            // the loop counter.
            GxQueryElement = ((SdtGxQueryElement)GxQueryObject.gxTpr_Structure.gxTpr_Elements.Item(AV26GXV1));
            AV12NewQueryElementEventInfo = new SdtNewQueryElementEventInfo(context);
            AV12NewQueryElementEventInfo.gxTpr_Axis = GxQueryElement.gxTpr_Format.gxTpr_Axis;
            // Boolean flags are sent as the strings "True" or "False", not as bool values; the
            // same conversion is used for every flag in this loop and in the output-format loop.
            AV12NewQueryElementEventInfo.gxTpr_Candragtopages = (bool)(GxQueryElement.gxTpr_Format.gxTpr_Candragtopages)?"True":"False";
            AV12NewQueryElementEventInfo.gxTpr_Conditionalstyles = GxQueryElement.gxTpr_Format.gxTpr_Conditionalstyles;
            AV12NewQueryElementEventInfo.gxTpr_Customorder = GxQueryElement.gxTpr_Format.gxTpr_Customorder;
            AV12NewQueryElementEventInfo.gxTpr_Description = GxQueryElement.gxTpr_Description;
            AV12NewQueryElementEventInfo.gxTpr_Dropsectornodeid = "";
            AV12NewQueryElementEventInfo.gxTpr_Expandcollapse = GxQueryElement.gxTpr_Format.gxTpr_Expandcollapse;
            AV12NewQueryElementEventInfo.gxTpr_Expandedvalues = GxQueryElement.gxTpr_Format.gxTpr_Expandedvalues;
            AV12NewQueryElementEventInfo.gxTpr_Filtertype = GxQueryElement.gxTpr_Format.gxTpr_Filtertype;
            AV12NewQueryElementEventInfo.gxTpr_Name = GxQueryElement.gxTpr_Name;
            AV12NewQueryElementEventInfo.gxTpr_Ordertype = GxQueryElement.gxTpr_Format.gxTpr_Order;
            AV12NewQueryElementEventInfo.gxTpr_Outputformatid = "";
            AV12NewQueryElementEventInfo.gxTpr_Percentage = (bool)(GxQueryElement.gxTpr_Percentage)?"True":"False";
            AV12NewQueryElementEventInfo.gxTpr_Picture = GxQueryElement.gxTpr_Format.gxTpr_Picture;
            AV12NewQueryElementEventInfo.gxTpr_Queryname = GxKBObject.gxTpr_Name;
            AV12NewQueryElementEventInfo.gxTpr_Showallvalues = (bool)(GxQueryElement.gxTpr_Showallvalues)?"True":"False";
            AV12NewQueryElementEventInfo.gxTpr_Showedvalues = GxQueryElement.gxTpr_Format.gxTpr_Showedvalues;
            AV12NewQueryElementEventInfo.gxTpr_Structure = GxQueryElement.gxTpr_Structure;
            AV12NewQueryElementEventInfo.gxTpr_Style = GxQueryElement.gxTpr_Format.gxTpr_Style;
            AV12NewQueryElementEventInfo.gxTpr_Subtotals = GxQueryElement.gxTpr_Format.gxTpr_Subtotals;
            AV12NewQueryElementEventInfo.gxTpr_Type = GxQueryElement.gxTpr_Datatype;
            // The update-related-attributes and validate-name-and-description flags are always
            // false for items rebuilt from a saved query.
            AV12NewQueryElementEventInfo.gxTpr_Updaterelatedattributes = false;
            AV12NewQueryElementEventInfo.gxTpr_Validatenameanddescription = false;
            AV12NewQueryElementEventInfo.gxTpr_Valuesstyles = GxQueryElement.gxTpr_Format.gxTpr_Valuesstyles;
            // Each date grouping level (year, semester, quarter, month, day of week) sends its
            // on/off flag as "True"/"False" together with its own title string.
            AV12NewQueryElementEventInfo.gxTpr_Groupbyyear = (bool)(GxQueryElement.gxTpr_Grouping.gxTpr_Groupbyyear)?"True":"False";
            AV12NewQueryElementEventInfo.gxTpr_Yeartitle = GxQueryElement.gxTpr_Grouping.gxTpr_Groupbyyeartitle;
            AV12NewQueryElementEventInfo.gxTpr_Groupbysemester = (bool)(GxQueryElement.gxTpr_Grouping.gxTpr_Groupbysemester)?"True":"False";
            AV12NewQueryElementEventInfo.gxTpr_Semestertitle = GxQueryElement.gxTpr_Grouping.gxTpr_Groupbysemestertitle;
            AV12NewQueryElementEventInfo.gxTpr_Groupbyquarter = (bool)(GxQueryElement.gxTpr_Grouping.gxTpr_Groupbyquarter)?"True":"False";
            AV12NewQueryElementEventInfo.gxTpr_Quartertitle = GxQueryElement.gxTpr_Grouping.gxTpr_Groupbyquartertitle;
            AV12NewQueryElementEventInfo.gxTpr_Groupbymonth = (bool)(GxQueryElement.gxTpr_Grouping.gxTpr_Groupbymonth)?"True":"False";
            AV12NewQueryElementEventInfo.gxTpr_Monthtitle = GxQueryElement.gxTpr_Grouping.gxTpr_Groupbymonthtitle;
            AV12NewQueryElementEventInfo.gxTpr_Groupbydayofweek = (bool)(GxQueryElement.gxTpr_Grouping.gxTpr_Groupbydayofweek)?"True":"False";
            AV12NewQueryElementEventInfo.gxTpr_Dayofweektitle = GxQueryElement.gxTpr_Grouping.gxTpr_Groupbydayofweektitle;
            AV12NewQueryElementEventInfo.gxTpr_Hidevalue = (bool)(GxQueryElement.gxTpr_Grouping.gxTpr_Hidevalue)?"True":"False";
            // Index 0 appends to the end of the collection, so the payload lists keep the source
            // order.
            AV9CollectQueryInfoEventInfo.gxTpr_Queryelements.Add(AV12NewQueryElementEventInfo, 0);
            AV26GXV1 = (int)(AV26GXV1+1);
         }
         AV27GXV2 = 1;
         // Only the items directly in the top-level filter group are visited, and each one adds
         // only the structure string of its filter; the fixed node and format ids are empty.
         while ( AV27GXV2 <= GxQueryObject.gxTpr_Structure.gxTpr_Filter.gxTpr_Filtergroup.gxTpr_Items.Count )
         {
            GxQueryFilterStructureItem = ((SdtGxQueryFilterStructureItem)GxQueryObject.gxTpr_Structure.gxTpr_Filter.gxTpr_Filtergroup.gxTpr_Items.Item(AV27GXV2));
            AV13NewFilterEventInfo = new SdtNewFilterEventInfo(context);
            AV13NewFilterEventInfo.gxTpr_Dropsectornodeid = "";
            AV13NewFilterEventInfo.gxTpr_Originaldropsectornodeid = "";
            AV13NewFilterEventInfo.gxTpr_Outputformatid = "";
            AV13NewFilterEventInfo.gxTpr_Queryname = GxKBObject.gxTpr_Name;
            AV13NewFilterEventInfo.gxTpr_Structure = GxQueryFilterStructureItem.gxTpr_Filter.gxTpr_Structure;
            AV13NewFilterEventInfo.gxTpr_Updaterelatedattributes = false;
            AV9CollectQueryInfoEventInfo.gxTpr_Filters.Add(AV13NewFilterEventInfo, 0);
            AV27GXV2 = (int)(AV27GXV2+1);
         }
         AV28GXV3 = 1;
         while ( AV28GXV3 <= GxQueryObject.gxTpr_Structure.gxTpr_Orderbyelements.Count )
         {
            // The same GxQueryElement field is reused for order-by elements, and from these only
            // the order and structure values are copied.
            GxQueryElement = ((SdtGxQueryElement)GxQueryObject.gxTpr_Structure.gxTpr_Orderbyelements.Item(AV28GXV3));
            AV23NewOrderByElementEventInfo = new SdtNewOrderByElementEventInfo(context);
            AV23NewOrderByElementEventInfo.gxTpr_Dropsectornodeid = "";
            AV23NewOrderByElementEventInfo.gxTpr_Order = GxQueryElement.gxTpr_Order;
            AV23NewOrderByElementEventInfo.gxTpr_Outputformatid = "";
            AV23NewOrderByElementEventInfo.gxTpr_Queryname = GxKBObject.gxTpr_Name;
            AV23NewOrderByElementEventInfo.gxTpr_Structure = GxQueryElement.gxTpr_Structure;
            AV23NewOrderByElementEventInfo.gxTpr_Updaterelatedattributes = false;
            AV9CollectQueryInfoEventInfo.gxTpr_Orderbyelements.Add(AV23NewOrderByElementEventInfo, 0);
            AV28GXV3 = (int)(AV28GXV3+1);
         }
         AV29GXV4 = 1;
         while ( AV29GXV4 <= GxQueryObject.gxTpr_Structure.gxTpr_Parameters.Count )
         {
            GxQueryParameter = ((SdtGxQuery_Parameter)GxQueryObject.gxTpr_Structure.gxTpr_Parameters.Item(AV29GXV4));
            AV18QueryParameter = new SdtGXqueryParameter(context);
            GXt_SdtGXqueryParameter2 = AV18QueryParameter;
            // Each parameter is converted by a separate procedure that gets the query as a
            // knowledge-base object and the translation type found earlier; the result comes back
            // through GXt_SdtGXqueryParameter2.
            new GeneXus.Programs.queryparametertoparameter(context ).execute(  GxQueryObject.asgxkbobject(),  GxQueryParameter,  AV20TranslationType, out  GXt_SdtGXqueryParameter2) ;
            AV18QueryParameter = GXt_SdtGXqueryParameter2;
            AV9CollectQueryInfoEventInfo.gxTpr_Parameters.Add(AV18QueryParameter, 0);
            AV29GXV4 = (int)(AV29GXV4+1);
         }
         AV30GXV5 = 1;
         while ( AV30GXV5 <= GxQueryObject.gxTpr_Structure.gxTpr_Outputformats.Count )
         {
            GxQueryOutputFormat = ((SdtGxQuery_OutputFormat)GxQueryObject.gxTpr_Structure.gxTpr_Outputformats.Item(AV30GXV5));
            AV14NewOutputFormatEventInfo = new SdtNewOutputFormatEventInfo(context);
            AV14NewOutputFormatEventInfo.gxTpr_Charttype = GxQueryOutputFormat.gxTpr_Charttype;
            // A format rebuilt from the saved query is never marked as created at runtime or as
            // the default format.
            AV14NewOutputFormatEventInfo.gxTpr_Createdinruntime = false;
            AV14NewOutputFormatEventInfo.gxTpr_Id = GxQueryOutputFormat.gxTpr_Id;
            AV14NewOutputFormatEventInfo.gxTpr_Isdefault = false;
            AV14NewOutputFormatEventInfo.gxTpr_Outputtype = GxQueryOutputFormat.gxTpr_Outputtype;
            // Page size is turned into text as a number 9 wide with no decimals and then trimmed,
            // so 25 becomes "25".
            AV14NewOutputFormatEventInfo.gxTpr_Pagesize = StringUtil.Trim( StringUtil.Str( (decimal)(GxQueryOutputFormat.gxTpr_Pagesize), 9, 0));
            AV14NewOutputFormatEventInfo.gxTpr_Paging = (bool)(GxQueryOutputFormat.gxTpr_Paging)?"True":"False";
            AV14NewOutputFormatEventInfo.gxTpr_Queryname = GxKBObject.gxTpr_Name;
            AV14NewOutputFormatEventInfo.gxTpr_Showvalues = (bool)(GxQueryOutputFormat.gxTpr_Showvalues)?"True":"False";
            AV14NewOutputFormatEventInfo.gxTpr_Title = GxQueryOutputFormat.gxTpr_Title;
            AV14NewOutputFormatEventInfo.gxTpr_Xaxislabels = GxQueryOutputFormat.gxTpr_Xaxislabels;
            AV9CollectQueryInfoEventInfo.gxTpr_Formats.Add(AV14NewOutputFormatEventInfo, 0);
            AV30GXV5 = (int)(AV30GXV5+1);
         }
         // Cleanup runs as the last step of every conversion, including the one on a worker
         // thread.
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance owns its context (IsMain); exitApplication
      /// is called in every case.
      /// </summary>
      public void cleanup( )
      {
         this.CloseOpenCursors();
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
      /// Resets every work field to a new empty object and clears the context error code; each
      /// entry point calls it before executePrivate.
      /// </summary>
      public override void initialize( )
      {
         GxKBObject = new SdtGxKBObject(context);
         AV20TranslationType = "";
         GXt_char1 = "";
         GxQueryElement = new SdtGxQueryElement(context);
         AV12NewQueryElementEventInfo = new SdtNewQueryElementEventInfo(context);
         GxQueryFilterStructureItem = new SdtGxQueryFilterStructureItem(context);
         AV13NewFilterEventInfo = new SdtNewFilterEventInfo(context);
         AV23NewOrderByElementEventInfo = new SdtNewOrderByElementEventInfo(context);
         GxQueryParameter = new SdtGxQuery_Parameter(context);
         AV18QueryParameter = new SdtGXqueryParameter(context);
         GXt_SdtGXqueryParameter2 = new SdtGXqueryParameter(context);
         GxQueryOutputFormat = new SdtGxQuery_OutputFormat(context);
         AV14NewOutputFormatEventInfo = new SdtNewOutputFormatEventInfo(context);
         context.Gx_err = 0;
      }

      /// <summary>
      /// 1-based counters for the five list loops, one per list.
      /// </summary>
      private int AV26GXV1 ;
      private int AV27GXV2 ;
      private int AV28GXV3 ;
      private int AV29GXV4 ;
      private int AV30GXV5 ;
      private string AV21MetaId ;
      private string AV20TranslationType ;
      /// <summary>
      /// Shared temporary for string out parameters of called procedures.
      /// </summary>
      private string GXt_char1 ;
      /// <summary>
      /// Receives the result in executeUdp, which also returns the same object.
      /// </summary>
      private SdtCollectQueryInfoEventInfo aP3_CollectQueryInfoEventInfo ;
      private SdtCollectQueryInfoEventInfo AV9CollectQueryInfoEventInfo ;
      private SdtNewQueryElementEventInfo AV12NewQueryElementEventInfo ;
      private SdtNewFilterEventInfo AV13NewFilterEventInfo ;
      private SdtNewOrderByElementEventInfo AV23NewOrderByElementEventInfo ;
      private SdtNewOutputFormatEventInfo AV14NewOutputFormatEventInfo ;
      private SdtGXqueryParameter AV18QueryParameter ;
      private SdtGXqueryParameter GXt_SdtGXqueryParameter2 ;
      private SdtGxContext GxContext ;
      private SdtGxKBObject GxKBObject ;
      private SdtGxQueryElement GxQueryElement ;
      private SdtGxQueryFilterStructureItem GxQueryFilterStructureItem ;
      private SdtGxQueryObject GxQueryObject ;
      private SdtGxQuery_Parameter GxQueryParameter ;
      private SdtGxQuery_OutputFormat GxQueryOutputFormat ;
   }

}
