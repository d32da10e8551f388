/*
 * Produces one page of pivot-table data as XML for a posted request, in two steps. First,
 * gxpl_getqueryordataproviderinfomain resolves the object named in the post info into an object
 * type, query info and data provider info. Then, only if that step reports error id 0,
 * gxpl_getlinesetpagedata builds the page from those results and the request's paging, axis,
 * filter, total and expand/collapse settings. Errors come back as an id and description pair, and
 * the XML stays empty when the first step fails.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using System;
using System.Xml.Serialization;
namespace QueryViewer.Services
{
   public class gxpl_getpagedataforpivottable_logic : GXProcedure
   {
      /// <summary>
      /// Standalone entry with its own context; IsMain makes cleanup close its connections.
      /// </summary>
      public gxpl_getpagedataforpivottable_logic( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX", false);
      }

      /// <summary>
      /// Nested entry sharing the caller's context; cleanup leaves its connections open.
      /// </summary>
      public gxpl_getpagedataforpivottable_logic( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Outputs are cleared before the run, so a failed first step returns empty XML together with
      /// that step's error.
      /// </summary>
      public void execute( Sdtgxpl_PivotTablePageDataPostInfo aP0_PostInfo ,
                           String aP1_StaticFolder ,
                           String aP2_PrivateFolder ,
                           bool aP3_ReadFromDisk ,
                           bool aP4_SaveToDisk ,
                           out String aP5_XML ,
                           out int aP6_ErrId ,
                           out String aP7_ErrDsc )
      {
         this.AV14PostInfo = aP0_PostInfo;
         this.AV17StaticFolder = aP1_StaticFolder;
         this.AV18PrivateFolder = aP2_PrivateFolder;
         this.AV19ReadFromDisk = aP3_ReadFromDisk;
         this.AV20SaveToDisk = aP4_SaveToDisk;
         this.AV16XML = "" ;
         this.AV11ErrId = 0 ;
         this.AV10ErrDsc = "" ;
         initialize();
         executePrivate();
         aP5_XML=this.AV16XML;
         aP6_ErrId=this.AV11ErrId;
         aP7_ErrDsc=this.AV10ErrDsc;
      }

      /// <summary>
      /// Returns the error description, while the XML and error id come back through out
      /// parameters.
      /// </summary>
      public String executeUdp( Sdtgxpl_PivotTablePageDataPostInfo aP0_PostInfo ,
                                String aP1_StaticFolder ,
                                String aP2_PrivateFolder ,
                                bool aP3_ReadFromDisk ,
                                bool aP4_SaveToDisk ,
                                out String aP5_XML ,
                                out int aP6_ErrId )
      {
         execute(aP0_PostInfo, aP1_StaticFolder, aP2_PrivateFolder, aP3_ReadFromDisk, aP4_SaveToDisk, out aP5_XML, out aP6_ErrId, out aP7_ErrDsc);
         return AV10ErrDsc ;
      }

      /// <summary>
      /// Runs the work on a fresh instance through Submit, copying the inputs into it first.
      /// </summary>
      public void executeSubmit( Sdtgxpl_PivotTablePageDataPostInfo aP0_PostInfo ,
                                 String aP1_StaticFolder ,
                                 String aP2_PrivateFolder ,
                                 bool aP3_ReadFromDisk ,
                                 bool aP4_SaveToDisk ,
                                 out String aP5_XML ,
                                 out int aP6_ErrId ,
                                 out String aP7_ErrDsc )
      {
         gxpl_getpagedataforpivottable_logic objgxpl_getpagedataforpivottable_logic;
         objgxpl_getpagedataforpivottable_logic = new gxpl_getpagedataforpivottable_logic();
         objgxpl_getpagedataforpivottable_logic.AV14PostInfo = aP0_PostInfo;
         objgxpl_getpagedataforpivottable_logic.AV17StaticFolder = aP1_StaticFolder;
         objgxpl_getpagedataforpivottable_logic.AV18PrivateFolder = aP2_PrivateFolder;
         objgxpl_getpagedataforpivottable_logic.AV19ReadFromDisk = aP3_ReadFromDisk;
         objgxpl_getpagedataforpivottable_logic.AV20SaveToDisk = aP4_SaveToDisk;
         objgxpl_getpagedataforpivottable_logic.AV16XML = "" ;
         objgxpl_getpagedataforpivottable_logic.AV11ErrId = 0 ;
         objgxpl_getpagedataforpivottable_logic.AV10ErrDsc = "" ;
         objgxpl_getpagedataforpivottable_logic.context.SetSubmitInitialConfig(context);
         objgxpl_getpagedataforpivottable_logic.initialize();
         Submit( executePrivateCatch,objgxpl_getpagedataforpivottable_logic);
         aP5_XML=this.AV16XML;
         aP6_ErrId=this.AV11ErrId;
         aP7_ErrDsc=this.AV10ErrDsc;
      }

      /// <summary>
      /// Logs any failure of a submitted run to the event log and rethrows it.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_getpagedataforpivottable_logic)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The lookup receives the fixed text "PivotTable" along with the object's identifiers and
         // both folders. Its error id and description become this procedure's outputs unless the
         // page step runs.
         new gxpl_getqueryordataproviderinfomain(context ).execute(  AV14PostInfo.gxTpr_Applicationnamespace,  AV14PostInfo.gxTpr_Parentpanel,  AV14PostInfo.gxTpr_Objectname,  AV14PostInfo.gxTpr_Alt_objecttype,  AV14PostInfo.gxTpr_Alt_objectid,  AV14PostInfo.gxTpr_Queryinfo, "PivotTable",  AV17StaticFolder,  AV18PrivateFolder, out  AV13ObjectType, out  AV15QueryInfo, out  AV9DataproviderInfo, out  AV11ErrId, out  AV10ErrDsc) ;
         if ( AV11ErrId == 0 )
         {
            // The page step takes the resolved object type, query info and data provider info plus
            // the request's settings, and ReadFromDisk and SaveToDisk pass through unchanged. It
            // reports failure only through a description, so the id has to be set here.
            new gxpl_getlinesetpagedata(context ).execute(  AV17StaticFolder,  AV14PostInfo.gxTpr_Recordsetcacheinfo,  AV14PostInfo.gxTpr_Layoutchanged,  AV13ObjectType,  AV15QueryInfo,  AV9DataproviderInfo,  AV14PostInfo.gxTpr_Translationtype,  AV14PostInfo.gxTpr_Runtimefields,  AV14PostInfo.gxTpr_Runtimeparameters,  AV14PostInfo.gxTpr_Allowelementsorderchange,  AV14PostInfo.gxTpr_Showdatalabelsin,  AV14PostInfo.gxTpr_Totalforrows,  AV14PostInfo.gxTpr_Totalforcolumns,  AV14PostInfo.gxTpr_Appsettings,  AV14PostInfo.gxTpr_Returnsampledata,  AV14PostInfo.gxTpr_Pagenumber,  AV14PostInfo.gxTpr_Pagesize,  AV14PostInfo.gxTpr_Returntotpages,  AV14PostInfo.gxTpr_Axesinfo,  AV14PostInfo.gxTpr_Datainfo,  AV14PostInfo.gxTpr_Filters,  AV14PostInfo.gxTpr_Expandcollapse,  AV19ReadFromDisk,  AV20SaveToDisk, out  AV16XML, out  AV10ErrDsc) ;
            if ( StringUtil.StrCmp(AV10ErrDsc, "") != 0 )
            {
               // Any non-empty description from the page step turns the id into -1, so callers can
               // test the id alone.
               AV11ErrId = -1;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Called at the end of executePrivate; closes connections only for an instance that owns its
      /// context.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Fresh query and data provider objects bound to the context give the lookup's out targets a
      /// defined starting value before each run.
      /// </summary>
      public override void initialize( )
      {
         AV16XML = "";
         AV10ErrDsc = "";
         AV13ObjectType = "";
         AV15QueryInfo = new Sdtgxpl_QueryInfo(context);
         AV9DataproviderInfo = new Sdtgxpl_DataproviderInfo(context);
      }

      private int AV11ErrId ;
      private bool AV19ReadFromDisk ;
      private bool AV20SaveToDisk ;
      private String AV17StaticFolder ;
      private String AV18PrivateFolder ;
      private String AV16XML ;
      private String AV10ErrDsc ;
      private String AV13ObjectType ;
      private String aP5_XML ;
      private int aP6_ErrId ;
      private String aP7_ErrDsc ;
      private Sdtgxpl_DataproviderInfo AV9DataproviderInfo ;
      private Sdtgxpl_PivotTablePageDataPostInfo AV14PostInfo ;
      private Sdtgxpl_QueryInfo AV15QueryInfo ;
   }

}
