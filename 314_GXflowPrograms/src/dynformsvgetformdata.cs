/*
 * Loads one dynamic-form element's stored value for a form instance and, when the element is a
 * grid, also its cells grouped into rows. execute, executeUdp or executeSubmit set the form
 * instance id, element id and element version. initialize allocates the one-slot buffers that each
 * cursor fills. executePrivate reads the element through cursor 0. If the element has a domain,
 * the domain's type and display decide whether it is a grid; otherwise the element's own type and
 * display decide. For grids, cursor 1 is read with a control break on the row number, which builds
 * one Row per group and one Cell per record.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using System.Web.Services;
using GeneXus.Programs;
using GeneXus.WebControls;
namespace GXflow.Programs
{
   public class dynformsvgetformdata : GXProcedure
   {
      /// <summary>
      /// Read from configuration on first use and cached in a static field that every instance
      /// shares. It defaults to "Default" and selects the data store taken as dsDefault.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      /// <summary>
      /// Cached like GXflowDataStore, with an empty schema when the key is absent.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// A schema of "wf" gives "wf.", and an empty schema gives an empty string.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + ".";
            }
            else
            {
               return string.Empty;
            }
         }
      }

      /// <summary>
      /// Standalone entry point: it owns a fresh context with loaded data stores, and IsMain makes
      /// cleanup close the connections.
      /// </summary>
      public dynformsvgetformdata( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested entry point: it shares the caller's context, and IsMain false leaves the
      /// connections open for the caller.
      /// </summary>
      public dynformsvgetformdata( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// Returns the result through the out parameter. The instance created here is replaced inside
      /// executePrivate, so the caller receives the instance built from the database read. When no
      /// element row matches, that instance is left empty.
      /// </summary>
      public void execute( long aP0_DFFormInstId ,
                           int aP1_DFElemId ,
                           int aP2_DFElemVer ,
                           out SdtDynFormElementFormInstance aP3_SDTIElemento )
      {
         this.A126DFFormInstId = aP0_DFFormInstId;
         this.A32DFElemId = aP1_DFElemId;
         this.A56DFElemVer = aP2_DFElemVer;
         this.AV9SDTIElemento = new SdtDynFormElementFormInstance(context) ;
         initialize();
         executePrivate();
         aP3_SDTIElemento=this.AV9SDTIElemento;
      }

      /// <summary>
      /// Does the same work as execute but returns the element as the method result.
      /// </summary>
      public SdtDynFormElementFormInstance executeUdp( long aP0_DFFormInstId ,
                                                       int aP1_DFElemId ,
                                                       int aP2_DFElemVer )
      {
         this.A126DFFormInstId = aP0_DFFormInstId;
         this.A32DFElemId = aP1_DFElemId;
         this.A56DFElemVer = aP2_DFElemVer;
         this.AV9SDTIElemento = new SdtDynFormElementFormInstance(context) ;
         initialize();
         executePrivate();
         aP3_SDTIElemento=this.AV9SDTIElemento;
         return AV9SDTIElemento ;
      }

      /// <summary>
      /// Queues the read on a thread-pool thread in a new standalone instance, so this method
      /// returns before the read has run.
      /// </summary>
      public void executeSubmit( long aP0_DFFormInstId ,
                                 int aP1_DFElemId ,
                                 int aP2_DFElemVer ,
                                 out SdtDynFormElementFormInstance aP3_SDTIElemento )
      {
         dynformsvgetformdata objdynformsvgetformdata;
         objdynformsvgetformdata = new dynformsvgetformdata();
         objdynformsvgetformdata.A126DFFormInstId = aP0_DFFormInstId;
         objdynformsvgetformdata.A32DFElemId = aP1_DFElemId;
         objdynformsvgetformdata.A56DFElemVer = aP2_DFElemVer;
         objdynformsvgetformdata.AV9SDTIElemento = new SdtDynFormElementFormInstance(context) ;
         objdynformsvgetformdata.context.SetSubmitInitialConfig(context);
         objdynformsvgetformdata.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objdynformsvgetformdata);
         aP3_SDTIElemento=this.AV9SDTIElemento;
      }

      /// <summary>
      /// Thread-pool callback whose stateInfo is the queued instance. Failures are logged to the
      /// event log and rethrown.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((dynformsvgetformdata)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus X Evolution 3 U15 - Tr", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // Starts from a fresh instance, so without a matching element row the result carries only
         // default values.
         AV9SDTIElemento = new SdtDynFormElementFormInstance(context);
         /* Using cursor P00JI2 */
         pr_default.execute(0, new Object[] {A126DFFormInstId, A32DFElemId, A56DFElemVer});
         // Cursor 0 is opened with the form instance, element id and version. The loop stops at
         // status 101, and because of the break at its end it handles at most the first record.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Copies the current record out of the cursor's one-element buffers into working
            // fields. Each n-prefixed flag is read from the same record alongside its nullable
            // column.
            A125DFElemFormInstVal = P00JI2_A125DFElemFormInstVal[0];
            n125DFElemFormInstVal = P00JI2_n125DFElemFormInstVal[0];
            A13DFDomDsp = P00JI2_A13DFDomDsp[0];
            n13DFDomDsp = P00JI2_n13DFDomDsp[0];
            A36DFDomType = P00JI2_A36DFDomType[0];
            A27DFElemDsp = P00JI2_A27DFElemDsp[0];
            n27DFElemDsp = P00JI2_n27DFElemDsp[0];
            A37DFElemType = P00JI2_A37DFElemType[0];
            A8DFDomId = P00JI2_A8DFDomId[0];
            n8DFDomId = P00JI2_n8DFDomId[0];
            A27DFElemDsp = P00JI2_A27DFElemDsp[0];
            n27DFElemDsp = P00JI2_n27DFElemDsp[0];
            A37DFElemType = P00JI2_A37DFElemType[0];
            A8DFDomId = P00JI2_A8DFDomId[0];
            n8DFDomId = P00JI2_n8DFDomId[0];
            A13DFDomDsp = P00JI2_A13DFDomDsp[0];
            n13DFDomDsp = P00JI2_n13DFDomDsp[0];
            A36DFDomType = P00JI2_A36DFDomType[0];
            // Grid test when the element has a domain (A8DFDomId non-zero): the domain decides.
            // For example, domain type "group" with display "grid" gives true whatever the
            // element's own type says, and any other domain combination gives false.
            if ( (A8DFDomId != 0) && ( StringUtil.StrCmp(A36DFDomType, "group") == 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "grid") == 0 ) )
            {
               A35DFElemIsGrid = true;
            }
            else
            {
               if ( (A8DFDomId != 0) && ( ( StringUtil.StrCmp(A36DFDomType, "group") != 0 ) || ( StringUtil.StrCmp(A13DFDomDsp, "grid") != 0 ) ) )
               {
                  A35DFElemIsGrid = false;
               }
               else
               {
                  // Without a domain, the element's own type and display decide: "group" with
                  // "grid" gives true, and anything else gives false.
                  if ( (A8DFDomId == 0) && ( StringUtil.StrCmp(A37DFElemType, "group") == 0 ) && ( StringUtil.StrCmp(A27DFElemDsp, "grid") == 0 ) )
                  {
                     A35DFElemIsGrid = true;
                  }
                  else
                  {
                     if ( (A8DFDomId == 0) && ( ( StringUtil.StrCmp(A37DFElemType, "group") != 0 ) || ( StringUtil.StrCmp(A27DFElemDsp, "grid") != 0 ) ) )
                     {
                        A35DFElemIsGrid = false;
                     }
                     else
                     {
                        A35DFElemIsGrid = false;
                     }
                  }
               }
            }
            // Element id and version are the input keys, not values read back. The element value
            // is stored untrimmed, while cell values below are trimmed.
            AV9SDTIElemento.gxTpr_Dynformelementid = A32DFElemId;
            AV9SDTIElemento.gxTpr_Dynformelementversion = A56DFElemVer;
            AV9SDTIElemento.gxTpr_Dynformelementvalue = A125DFElemFormInstVal;
            AV9SDTIElemento.gxTpr_Dynformelementisgrid = A35DFElemIsGrid;
            AV9SDTIElemento.gxTpr_Dynformelementtype = A37DFElemType;
            // Only grid elements read sub-element values; for other elements no rows are added.
            if ( AV9SDTIElemento.gxTpr_Dynformelementisgrid )
            {
               /* Using cursor P00JI3 */
               pr_default.execute(1, new Object[] {A126DFFormInstId, A32DFElemId, A56DFElemVer});
               // Outer loop of the control break: each pass starts a new Row for the current
               // record's row number, A123DFElemFormInstSubElemRow.
               while ( (pr_default.getStatus(1) != 101) )
               {
                  BRKJI3 = false;
                  A130DFSubElemId = P00JI3_A130DFSubElemId[0];
                  A127DFSubElemElemId = P00JI3_A127DFSubElemElemId[0];
                  A129DFSubElemElemVer = P00JI3_A129DFSubElemElemVer[0];
                  A128DFSubElemElemName = P00JI3_A128DFSubElemElemName[0];
                  n128DFSubElemElemName = P00JI3_n128DFSubElemElemName[0];
                  A124DFElemFormInstSubElemVal = P00JI3_A124DFElemFormInstSubElemVal[0];
                  n124DFElemFormInstSubElemVal = P00JI3_n124DFElemFormInstSubElemVal[0];
                  A122DFElemFormInstSubElemId = P00JI3_A122DFElemFormInstSubElemId[0];
                  A123DFElemFormInstSubElemRow = P00JI3_A123DFElemFormInstSubElemRow[0];
                  A127DFSubElemElemId = P00JI3_A127DFSubElemElemId[0];
                  A129DFSubElemElemVer = P00JI3_A129DFSubElemElemVer[0];
                  A128DFSubElemElemName = P00JI3_A128DFSubElemElemName[0];
                  n128DFSubElemElemName = P00JI3_n128DFSubElemElemName[0];
                  AV8Fila = new SdtDynFormElementFormInstance_Row(context);
                  AV8Fila.gxTpr_Dynformsubelementrow = A123DFElemFormInstSubElemRow;
                  // The inner loop keeps consuming records while the form instance, element,
                  // version and row number stay the same, turning each record into one Cell of the
                  // current Row. Cursor 1 must return the records of one row consecutively, or a
                  // row is split across several Row entries. Example: records with rows 1, 1, 2
                  // give two Rows, the first with two cells and the second with one.
                  while ( (pr_default.getStatus(1) != 101) && ( P00JI3_A126DFFormInstId[0] == A126DFFormInstId ) && ( P00JI3_A32DFElemId[0] == A32DFElemId ) && ( P00JI3_A56DFElemVer[0] == A56DFElemVer ) && ( P00JI3_A123DFElemFormInstSubElemRow[0] == A123DFElemFormInstSubElemRow ) )
                  {
                     BRKJI3 = false;
                     A130DFSubElemId = P00JI3_A130DFSubElemId[0];
                     A127DFSubElemElemId = P00JI3_A127DFSubElemElemId[0];
                     A129DFSubElemElemVer = P00JI3_A129DFSubElemElemVer[0];
                     A128DFSubElemElemName = P00JI3_A128DFSubElemElemName[0];
                     n128DFSubElemElemName = P00JI3_n128DFSubElemElemName[0];
                     A124DFElemFormInstSubElemVal = P00JI3_A124DFElemFormInstSubElemVal[0];
                     n124DFElemFormInstSubElemVal = P00JI3_n124DFElemFormInstSubElemVal[0];
                     A122DFElemFormInstSubElemId = P00JI3_A122DFElemFormInstSubElemId[0];
                     A127DFSubElemElemId = P00JI3_A127DFSubElemElemId[0];
                     A129DFSubElemElemVer = P00JI3_A129DFSubElemElemVer[0];
                     A128DFSubElemElemName = P00JI3_A128DFSubElemElemName[0];
                     n128DFSubElemElemName = P00JI3_n128DFSubElemElemName[0];
                     AV10Celda = new SdtDynFormElementFormInstance_Row_Cell(context);
                     AV10Celda.gxTpr_Dynformsubelementelementid = A127DFSubElemElemId;
                     AV10Celda.gxTpr_Dynformsubelementelementversion = A129DFSubElemElemVer;
                     AV10Celda.gxTpr_Dynformsubelementelementname = A128DFSubElemElemName;
                     // Cell values are trimmed before they are stored.
                     AV10Celda.gxTpr_Dynformsubelementvalue = StringUtil.Trim( A124DFElemFormInstSubElemVal);
                     AV8Fila.gxTpr_Columns.Add(AV10Celda, 0);
                     // BRKJI3 true records that the cursor has already advanced inside this row
                     // group.
                     BRKJI3 = true;
                     pr_default.readNext(1);
                  }
                  AV9SDTIElemento.gxTpr_Rows.Add(AV8Fila, 0);
                  // If the inner loop consumed nothing, the cursor is advanced here so the outer
                  // loop cannot repeat the same record.
                  if ( ! BRKJI3 )
                  {
                     BRKJI3 = true;
                     pr_default.readNext(1);
                  }
               }
               // Cursor 1 is closed before leaving the grid branch; cursor 0 is closed after its
               // own loop.
               pr_default.close(1);
            }
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // cleanup closes connections only for a standalone instance.
         cleanup();
      }

      public override void cleanup( )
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
      /// Allocates the one-element arrays the provider fills for each cursor. Each inner array of
      /// the Object[][] is handed to the cursor at that index: index 0 for the element read and
      /// index 1 for the grid cells.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00JI2_A126DFFormInstId = new long[1] ;
         P00JI2_A32DFElemId = new int[1] ;
         P00JI2_A56DFElemVer = new int[1] ;
         P00JI2_A125DFElemFormInstVal = new string[] {""} ;
         P00JI2_n125DFElemFormInstVal = new bool[] {false} ;
         P00JI2_A13DFDomDsp = new string[] {""} ;
         P00JI2_n13DFDomDsp = new bool[] {false} ;
         P00JI2_A36DFDomType = new string[] {""} ;
         P00JI2_A27DFElemDsp = new string[] {""} ;
         P00JI2_n27DFElemDsp = new bool[] {false} ;
         P00JI2_A37DFElemType = new string[] {""} ;
         P00JI2_A8DFDomId = new int[1] ;
         P00JI2_n8DFDomId = new bool[] {false} ;
         A125DFElemFormInstVal = "";
         A13DFDomDsp = "";
         A36DFDomType = "";
         A27DFElemDsp = "";
         A37DFElemType = "";
         P00JI3_A130DFSubElemId = new int[1] ;
         P00JI3_A126DFFormInstId = new long[1] ;
         P00JI3_A32DFElemId = new int[1] ;
         P00JI3_A56DFElemVer = new int[1] ;
         P00JI3_A127DFSubElemElemId = new int[1] ;
         P00JI3_A129DFSubElemElemVer = new int[1] ;
         P00JI3_A128DFSubElemElemName = new string[] {""} ;
         P00JI3_n128DFSubElemElemName = new bool[] {false} ;
         P00JI3_A124DFElemFormInstSubElemVal = new string[] {""} ;
         P00JI3_n124DFElemFormInstSubElemVal = new bool[] {false} ;
         P00JI3_A122DFElemFormInstSubElemId = new int[1] ;
         P00JI3_A123DFElemFormInstSubElemRow = new int[1] ;
         A128DFSubElemElemName = "";
         A124DFElemFormInstSubElemVal = "";
         // These are initial values only; executePrivate creates a new Row for each row group and
         // a new Cell for each record.
         AV8Fila = new SdtDynFormElementFormInstance_Row(context);
         AV10Celda = new SdtDynFormElementFormInstance_Row_Cell(context);
         pr_default = new DataStoreProvider(context, new dynformsvgetformdata__default(),
         	 new Object[][] {
             new Object[] {
            P00JI2_A126DFFormInstId, P00JI2_A32DFElemId, P00JI2_A56DFElemVer, P00JI2_A125DFElemFormInstVal, P00JI2_n125DFElemFormInstVal, P00JI2_A13DFDomDsp, P00JI2_n13DFDomDsp, P00JI2_A36DFDomType, P00JI2_A27DFElemDsp, P00JI2_n27DFElemDsp,
            P00JI2_A37DFElemType, P00JI2_A8DFDomId, P00JI2_n8DFDomId
            }
            , new Object[] {
            P00JI3_A130DFSubElemId, P00JI3_A126DFFormInstId, P00JI3_A32DFElemId, P00JI3_A56DFElemVer, P00JI3_A127DFSubElemElemId, P00JI3_A129DFSubElemElemVer, P00JI3_A128DFSubElemElemName, P00JI3_n128DFSubElemElemName, P00JI3_A124DFElemFormInstSubElemVal, P00JI3_n124DFElemFormInstSubElemVal,
            P00JI3_A122DFElemFormInstSubElemId, P00JI3_A123DFElemFormInstSubElemRow
            }
         }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// A-prefixed fields hold the current record's columns and the n-prefixed fields their null
      /// flags. The P00JI2_ and P00JI3_ arrays are the fetch buffers for cursors 0 and 1.
      /// </summary>
      private int A32DFElemId ;
      private int A56DFElemVer ;
      private int A8DFDomId ;
      private int A130DFSubElemId ;
      private int A127DFSubElemElemId ;
      private int A129DFSubElemElemVer ;
      private int A122DFElemFormInstSubElemId ;
      private int A123DFElemFormInstSubElemRow ;
      private long A126DFFormInstId ;
      private string scmdbuf ;
      private string A13DFDomDsp ;
      private string A36DFDomType ;
      private string A27DFElemDsp ;
      private string A37DFElemType ;
      private string A128DFSubElemElemName ;
      private bool n125DFElemFormInstVal ;
      private bool n13DFDomDsp ;
      private bool n27DFElemDsp ;
      private bool n8DFDomId ;
      private bool A35DFElemIsGrid ;
      private bool BRKJI3 ;
      private bool n128DFSubElemElemName ;
      private bool n124DFElemFormInstSubElemVal ;
      private string A125DFElemFormInstVal ;
      private string A124DFElemFormInstSubElemVal ;
      private IGxDataStore dsGAM;
      private IGxDataStore dsDefault;
      private IDataStoreProvider pr_default ;
      private long[] P00JI2_A126DFFormInstId ;
      private int[] P00JI2_A32DFElemId ;
      private int[] P00JI2_A56DFElemVer ;
      private string[] P00JI2_A125DFElemFormInstVal ;
      private bool[] P00JI2_n125DFElemFormInstVal ;
      private string[] P00JI2_A13DFDomDsp ;
      private bool[] P00JI2_n13DFDomDsp ;
      private string[] P00JI2_A36DFDomType ;
      private string[] P00JI2_A27DFElemDsp ;
      private bool[] P00JI2_n27DFElemDsp ;
      private string[] P00JI2_A37DFElemType ;
      private int[] P00JI2_A8DFDomId ;
      private bool[] P00JI2_n8DFDomId ;
      private int[] P00JI3_A130DFSubElemId ;
      private long[] P00JI3_A126DFFormInstId ;
      private int[] P00JI3_A32DFElemId ;
      private int[] P00JI3_A56DFElemVer ;
      private int[] P00JI3_A127DFSubElemElemId ;
      private int[] P00JI3_A129DFSubElemElemVer ;
      private string[] P00JI3_A128DFSubElemElemName ;
      private bool[] P00JI3_n128DFSubElemElemName ;
      private string[] P00JI3_A124DFElemFormInstSubElemVal ;
      private bool[] P00JI3_n124DFElemFormInstSubElemVal ;
      private int[] P00JI3_A122DFElemFormInstSubElemId ;
      private int[] P00JI3_A123DFElemFormInstSubElemRow ;
      private SdtDynFormElementFormInstance aP3_SDTIElemento ;
      private SdtDynFormElementFormInstance AV9SDTIElemento ;
      private SdtDynFormElementFormInstance_Row AV8Fila ;
      private SdtDynFormElementFormInstance_Row_Cell AV10Celda ;
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

}
