/*
 * Two procedures share one lifecycle. An entry point copies its inputs into fields, `initialize`
 * prepares buffers, `executePrivate` does the work and ends in `cleanup`, and the result is copied
 * back out. The first procedure builds a grid column model for rule conditions: nine columns with
 * localized headers, where the id columns are hidden and the name, operator and value columns are
 * visible. The second decides whether one form element is nested under another. It first looks for
 * a direct sub-element row, then recurses through each sub-element of the parent until a match is
 * found. Each class caches its own configuration strings in static fields shared by all its
 * instances.
 */
using System;
using System.Data.Common;
using GeneXus;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
    /// <summary>
    /// Builds a fresh column model on every call. It reads no data store and uses no inputs; it
    /// only needs the context to look up localized header text.
    /// </summary>
    public class wfdynformelementruleconditioncolumnmodel : GXProcedure
  {
    static wfdynformelementruleconditioncolumnmodel( )
    {
    }

    /// <summary>
    /// Static caches for configuration values. Null means the value has not been read yet, so each
    /// value is read from `Config` at most once while it stays non-null.
    /// </summary>
    private static string _GXflowDataStore;
    private static string _GXflowDBSchema;
    private static string _GXFlowDeclareRI;
    private string GXflowDataStore
    {
      get {
        if (_GXflowDataStore == null)
        {
          // When the key is absent from the configuration, the fallback is the data store named
          // "Default". The fallback is cached too, so later reads skip `Config`.
          if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
          {
            _GXflowDataStore = "Default";
          }
        }
        return _GXflowDataStore;
      }

    }

    private string GXflowDBSchema
    {
      get {
        if (_GXflowDBSchema == null)
        {
          // A missing schema setting caches an empty string. `GXflowDBSchemaPrefix` treats that as
          // "no schema".
          if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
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
        if (_GXFlowDeclareRI == null)
        {
          if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
          {
            _GXFlowDeclareRI = "";
          }
        }
        return _GXFlowDeclareRI;
      }

    }

    /// <summary>
    /// For example, schema "WF" yields "WF.", and an empty schema yields "". Either way, a caller
    /// can put the result in front of a table name without checking it first.
    /// </summary>
    private string GXflowDBSchemaPrefix
    {
      get {
        if (GXflowDBSchema != string.Empty)
        {
          return GXflowDBSchema+".";
        }
        else
        {
          return string.Empty;
        }
      }

    }

    /// <summary>
    /// Standalone constructor. It creates and loads its own context and sets `IsMain`, so `cleanup`
    /// closes that context's connections when the run ends.
    /// </summary>
    public wfdynformelementruleconditioncolumnmodel( )
    {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("gxflow_default");
    }

    /// <summary>
    /// Nested constructor. It reuses the caller's context, and `IsMain` stays false so `cleanup`
    /// leaves the caller's connections open.
    /// </summary>
    public wfdynformelementruleconditioncolumnmodel( IGxContext context )
    {
      this.context = context;
      IsMain = false;
    }

    public void release( )
    {
    }

    /// <summary>
    /// The result object must exist before `executePrivate`, because the column blocks add into its
    /// `Columns` collection.
    /// </summary>
    public void execute( out SdtgxuiGridColumnModel aP0_Gxm2gxuigridcolumnmodel )
    {
      this.Gxm2gxuigridcolumnmodel = new SdtgxuiGridColumnModel(context) ;
      initialize();
      executePrivate();
      aP0_Gxm2gxuigridcolumnmodel=this.Gxm2gxuigridcolumnmodel;
    }

    public SdtgxuiGridColumnModel executeUdp( )
    {
      this.Gxm2gxuigridcolumnmodel = new SdtgxuiGridColumnModel(context) ;
      initialize();
      executePrivate();
      aP0_Gxm2gxuigridcolumnmodel=this.Gxm2gxuigridcolumnmodel;
      return Gxm2gxuigridcolumnmodel ;
    }

    /// <summary>
    /// Prepares a separate instance and queues its `executePrivate` on a thread pool thread, then
    /// returns at once. The out argument is read from this instance's field, not from the queued
    /// instance.
    /// </summary>
    public void executeSubmit( out SdtgxuiGridColumnModel aP0_Gxm2gxuigridcolumnmodel )
    {
      wfdynformelementruleconditioncolumnmodel objwfdynformelementruleconditioncolumnmodel;
      objwfdynformelementruleconditioncolumnmodel = new wfdynformelementruleconditioncolumnmodel();
      objwfdynformelementruleconditioncolumnmodel.Gxm2gxuigridcolumnmodel = new SdtgxuiGridColumnModel(context) ;
      // Seeds the new instance's own context from the caller's context before it runs on another
      // thread.
      objwfdynformelementruleconditioncolumnmodel.context.SetSubmitInitialConfig(context);
      objwfdynformelementruleconditioncolumnmodel.initialize();
      System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objwfdynformelementruleconditioncolumnmodel);
      aP0_Gxm2gxuigridcolumnmodel=this.Gxm2gxuigridcolumnmodel;
    }

    /// <summary>
    /// Runs on the pool thread. Any exception is written to the event log with a fixed label and
    /// then thrown again.
    /// </summary>
    private void executePrivateCatch( Object stateInfo )
    {
      try
      {
        ((wfdynformelementruleconditioncolumnmodel)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
        GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
        throw e;
      }
    }

    /// <summary>
    /// Each block creates a new column, adds it to the model and sets its header, data index and
    /// display flags. The field is then reused for the next column. Five id columns are hidden; the
    /// four name, operator, value and link columns have width 220 and menus disabled.
    /// </summary>
    void executePrivate( )
    {
      Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
      Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
      // The header is the localized message for the key, substituted for %1 inside a span with
      // class gx-grid-text. The trailing empty arguments fill the remaining format slots.
      Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_CONDITION_ID", ""), "", "", "", "", "", "", "", "");
      Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "conditionId";
      // Display flags are strings here: "True" hides the column rather than passing a boolean.
      Gxm1gxuigridcolumnmodel_columns.gxTpr_Hidden = "True";
      Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
      Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
      Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_ELEMENT_ID", ""), "", "", "", "", "", "", "", "");
      Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "elementId";
      Gxm1gxuigridcolumnmodel_columns.gxTpr_Hidden = "True";
      Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
      Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
      Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_ELEMENT_VERSION", ""), "", "", "", "", "", "", "", "");
      Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "elementVersion";
      Gxm1gxuigridcolumnmodel_columns.gxTpr_Hidden = "True";
      Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
      Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
      Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_ELEMENT", ""), "", "", "", "", "", "", "", "");
      Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "elementName";
      // Visible columns get a fixed width of 220 and have their column menu disabled.
      Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 220;
      Gxm1gxuigridcolumnmodel_columns.gxTpr_Menudisabled = "True";
      Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
      Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
      Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_OPERATOR_ID", ""), "", "", "", "", "", "", "", "");
      Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "conditionOperator";
      Gxm1gxuigridcolumnmodel_columns.gxTpr_Hidden = "True";
      Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
      Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
      Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_OPERATOR", ""), "", "", "", "", "", "", "", "");
      Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "conditionOperatorName";
      Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 220;
      Gxm1gxuigridcolumnmodel_columns.gxTpr_Menudisabled = "True";
      Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
      Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
      Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_VALUE", ""), "", "", "", "", "", "", "", "");
      Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "conditionOperand";
      Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 220;
      Gxm1gxuigridcolumnmodel_columns.gxTpr_Menudisabled = "True";
      Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
      Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
      Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_LINK_ID", ""), "", "", "", "", "", "", "", "");
      Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "previousOperator";
      Gxm1gxuigridcolumnmodel_columns.gxTpr_Hidden = "True";
      Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
      Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
      Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_LINK", ""), "", "", "", "", "", "", "", "");
      Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "previousOperatorName";
      Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 220;
      Gxm1gxuigridcolumnmodel_columns.gxTpr_Menudisabled = "True";
      // `cleanup` also calls `exitApplication`, so nothing should be added after this call.
      cleanup();
    }

    /// <summary>
    /// Connections are closed only when this instance owns its context, that is, when it was built
    /// by the parameterless constructor.
    /// </summary>
    public override void cleanup( )
    {
      CloseOpenCursors();
      if ( IsMain )
      {
         context.CloseConnections() ;
      }
      exitApplication();
    }

    protected void CloseOpenCursors( )
    {
    }

    /// <summary>
    /// Resets `Gx_err` to 0 before each run. The placeholder column is replaced by the first block
    /// in `executePrivate`.
    /// </summary>
    public override void initialize( )
    {
      /* GeneXus formulas. */
      Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
      context.Gx_err = 0;
    }

    private SdtgxuiGridColumnModel aP0_Gxm2gxuigridcolumnmodel ;
    /// <summary>
    /// The model being returned; `Gxm1gxuigridcolumnmodel_columns` holds the column currently being
    /// filled.
    /// </summary>
    private SdtgxuiGridColumnModel Gxm2gxuigridcolumnmodel ;
    private SdtgxuiGridColumn Gxm1gxuigridcolumnmodel_columns ;
  }

    /// <summary>
    /// Answers whether element `DFSubElemElemId`/`DFSubElemElemVer` occurs anywhere below element
    /// `DFElemId`/`DFElemVer`. The form id and version are not used in the queries here; they are
    /// only passed down each level of the recursion.
    /// </summary>
    public class dynformissubelementofelement : GXProcedure
  {
    static dynformissubelementofelement( )
    {
    }

    private static string _GXflowDataStore;
    private static string _GXflowDBSchema;
    private static string _GXFlowDeclareRI;
    private string GXflowDataStore
    {
      get {
        if (_GXflowDataStore == null)
        {
          if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
          {
            _GXflowDataStore = "Default";
          }
        }
        return _GXflowDataStore;
      }

    }

    private string GXflowDBSchema
    {
      get {
        if (_GXflowDBSchema == null)
        {
          if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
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
        if (_GXFlowDeclareRI == null)
        {
          if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
          {
            _GXFlowDeclareRI = "";
          }
        }
        return _GXFlowDeclareRI;
      }

    }

    private string GXflowDBSchemaPrefix
    {
      get {
        if (GXflowDBSchema != string.Empty)
        {
          return GXflowDBSchema+".";
        }
        else
        {
          return string.Empty;
        }
      }

    }

    /// <summary>
    /// Opens both the GAM store and the store named by the GXflowDataStore setting. The cursors run
    /// through `pr_default`, which `initialize` creates.
    /// </summary>
    public dynformissubelementofelement( )
    {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      dsGAM = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore(GXflowDataStore);
      IsMain = true;
      context.SetDefaultTheme("gxflow_default");
    }

    /// <summary>
    /// Used for the recursive calls, so every level shares the caller's context and connections.
    /// </summary>
    public dynformissubelementofelement( IGxContext context )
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
    /// The result starts false and becomes true only when a match is found at some depth.
    /// </summary>
    public void execute( int aP0_DFFormId ,
                         int aP1_DFFormVer ,
                         int aP2_DFElemId ,
                         int aP3_DFElemVer ,
                         int aP4_DFSubElemElemId ,
                         int aP5_DFSubElemElemVer ,
                         out bool aP6_resu )
    {
      this.AV10DFFormId = aP0_DFFormId;
      this.AV11DFFormVer = aP1_DFFormVer;
      this.AV8DFElemId = aP2_DFElemId;
      this.AV9DFElemVer = aP3_DFElemVer;
      this.AV12DFSubElemElemId = aP4_DFSubElemElemId;
      this.AV13DFSubElemElemVer = aP5_DFSubElemElemVer;
      this.AV18resu = false ;
      initialize();
      executePrivate();
      aP6_resu=this.AV18resu;
    }

    public bool executeUdp( int aP0_DFFormId ,
                            int aP1_DFFormVer ,
                            int aP2_DFElemId ,
                            int aP3_DFElemVer ,
                            int aP4_DFSubElemElemId ,
                            int aP5_DFSubElemElemVer )
    {
      this.AV10DFFormId = aP0_DFFormId;
      this.AV11DFFormVer = aP1_DFFormVer;
      this.AV8DFElemId = aP2_DFElemId;
      this.AV9DFElemVer = aP3_DFElemVer;
      this.AV12DFSubElemElemId = aP4_DFSubElemElemId;
      this.AV13DFSubElemElemVer = aP5_DFSubElemElemVer;
      this.AV18resu = false ;
      initialize();
      executePrivate();
      aP6_resu=this.AV18resu;
      return AV18resu ;
    }

    /// <summary>
    /// Queues the search on a thread pool thread and returns immediately. The out argument takes
    /// this instance's `AV18resu`, not the queued instance's result.
    /// </summary>
    public void executeSubmit( int aP0_DFFormId ,
                               int aP1_DFFormVer ,
                               int aP2_DFElemId ,
                               int aP3_DFElemVer ,
                               int aP4_DFSubElemElemId ,
                               int aP5_DFSubElemElemVer ,
                               out bool aP6_resu )
    {
      dynformissubelementofelement objdynformissubelementofelement;
      objdynformissubelementofelement = new dynformissubelementofelement();
      objdynformissubelementofelement.AV10DFFormId = aP0_DFFormId;
      objdynformissubelementofelement.AV11DFFormVer = aP1_DFFormVer;
      objdynformissubelementofelement.AV8DFElemId = aP2_DFElemId;
      objdynformissubelementofelement.AV9DFElemVer = aP3_DFElemVer;
      objdynformissubelementofelement.AV12DFSubElemElemId = aP4_DFSubElemElemId;
      objdynformissubelementofelement.AV13DFSubElemElemVer = aP5_DFSubElemElemVer;
      objdynformissubelementofelement.AV18resu = false ;
      objdynformissubelementofelement.context.SetSubmitInitialConfig(context);
      objdynformissubelementofelement.initialize();
      System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objdynformissubelementofelement);
      aP6_resu=this.AV18resu;
    }

    private void executePrivateCatch( Object stateInfo )
    {
      try
      {
        ((dynformissubelementofelement)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
        GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
        throw e;
      }
    }

    /// <summary>
    /// Cursor 0 looks for a row tying the parent element and version directly to the sought
    /// sub-element and version. `AV21GXLvl1` records whether any such row exists.
    /// </summary>
    void executePrivate( )
    {
      AV21GXLvl1 = 0;
      /* Using cursor P00J02 */
      pr_default.execute(0, new Object[] {AV8DFElemId, AV9DFElemVer, AV12DFSubElemElemId, AV13DFSubElemElemVer});
      // Status 101 from the provider marks the end of the rows. The loop reads every matching row,
      // but only the flag and the result matter.
      while ( (pr_default.getStatus(0) != 101) )
      {
         // Each row arrives in the one-element buffers at index 0. The values are copied into the
         // `A...` fields, which this procedure does not read afterwards.
         A129DFSubElemElemVer = P00J02_A129DFSubElemElemVer[0] ;
         A127DFSubElemElemId = P00J02_A127DFSubElemElemId[0] ;
         A56DFElemVer = P00J02_A56DFElemVer[0] ;
         A32DFElemId = P00J02_A32DFElemId[0] ;
         A203DFSubElemPos = P00J02_A203DFSubElemPos[0] ;
         A130DFSubElemId = P00J02_A130DFSubElemId[0] ;
         AV21GXLvl1 = 1;
         AV18resu = true;
         pr_default.readNext(0);
      }
      pr_default.close(0);
      // The recursive search runs only when there is no direct match. Cursor 1 lists every
      // sub-element of the parent, and each one is searched as a new parent. For example, if A
      // contains B and B contains C, a query for (A, C) finds no direct row, visits B, and the
      // nested query for (B, C) finds the direct row and returns true.
      if ( AV21GXLvl1 == 0 )
      {
         AV22GXLvl9 = 0;
         /* Using cursor P00J03 */
         pr_default.execute(1, new Object[] {AV8DFElemId, AV9DFElemVer});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A56DFElemVer = P00J03_A56DFElemVer[0] ;
            A32DFElemId = P00J03_A32DFElemId[0] ;
            A203DFSubElemPos = P00J03_A203DFSubElemPos[0] ;
            A127DFSubElemElemId = P00J03_A127DFSubElemElemId[0] ;
            A129DFSubElemElemVer = P00J03_A129DFSubElemElemVer[0] ;
            A130DFSubElemId = P00J03_A130DFSubElemId[0] ;
            AV22GXLvl9 = 1;
            // The nested result passes through a temporary and is copied back. A true result stops
            // the loop over siblings.
            GXt_boolean1 = AV18resu;
            // Nothing guards against cycles, so the sub-element rows must form a tree or this
            // recursion does not end. Recursion depth equals the nesting depth of the element.
            new dynformissubelementofelement(context ).execute(  AV10DFFormId,  AV11DFFormVer,  A127DFSubElemElemId,  A129DFSubElemElemVer,  AV12DFSubElemElemId,  AV13DFSubElemElemVer, out  GXt_boolean1) ;
            AV18resu = GXt_boolean1;
            if ( AV18resu )
            {
               // Exits before `readNext`; the cursor is still closed right after the loop.
               break;
            }
            pr_default.readNext(1);
         }
         pr_default.close(1);
         // A parent with no sub-elements at all is a leaf, so the answer is false.
         if ( AV22GXLvl9 == 0 )
         {
            AV18resu = false;
         }
      }
      // Every recursion level ends here. Only the outermost level, when built standalone, closes
      // connections.
      cleanup();
    }

    public override void cleanup( )
    {
      CloseOpenCursors();
      if ( IsMain )
      {
         context.CloseConnections() ;
      }
      exitApplication();
    }

    protected void CloseOpenCursors( )
    {
    }

    /// <summary>
    /// Allocates one-element arrays that the provider fills with each fetched row. Each inner array
    /// lists the buffers for one cursor, in the order that cursor returns its columns: cursor 0
    /// first, then cursor 1.
    /// </summary>
    public override void initialize( )
    {
      scmdbuf = "";
      P00J02_A129DFSubElemElemVer = new int[1] ;
      P00J02_A127DFSubElemElemId = new int[1] ;
      P00J02_A56DFElemVer = new int[1] ;
      P00J02_A32DFElemId = new int[1] ;
      P00J02_A203DFSubElemPos = new int[1] ;
      P00J02_A130DFSubElemId = new int[1] ;
      P00J03_A56DFElemVer = new int[1] ;
      P00J03_A32DFElemId = new int[1] ;
      P00J03_A203DFSubElemPos = new int[1] ;
      P00J03_A127DFSubElemElemId = new int[1] ;
      P00J03_A129DFSubElemElemVer = new int[1] ;
      P00J03_A130DFSubElemId = new int[1] ;
      pr_default = new DataStoreProvider(context, new dynformissubelementofelement__default(),
         new Object[][] {
             new Object[] {
            P00J02_A129DFSubElemElemVer, P00J02_A127DFSubElemElemId, P00J02_A56DFElemVer, P00J02_A32DFElemId, P00J02_A203DFSubElemPos, P00J02_A130DFSubElemId
            }
            , new Object[] {
            P00J03_A56DFElemVer, P00J03_A32DFElemId, P00J03_A203DFSubElemPos, P00J03_A127DFSubElemElemId, P00J03_A129DFSubElemElemVer, P00J03_A130DFSubElemId
            }
         }
      );
      /* GeneXus formulas. */
      context.Gx_err = 0;
    }

    /// <summary>
    /// Row-seen flags for the two cursors: 0 means no row was read, 1 means at least one was.
    /// </summary>
    private short AV21GXLvl1 ;
    private short AV22GXLvl9 ;
    /// <summary>
    /// Inputs copied from the entry point. The `DFElem` pair is the parent being searched and the
    /// `DFSubElemElem` pair is the element sought.
    /// </summary>
    private int AV10DFFormId ;
    private int AV11DFFormVer ;
    private int AV8DFElemId ;
    private int AV9DFElemVer ;
    private int AV12DFSubElemElemId ;
    private int AV13DFSubElemElemVer ;
    private int A129DFSubElemElemVer ;
    private int A127DFSubElemElemId ;
    private int A56DFElemVer ;
    private int A32DFElemId ;
    private int A203DFSubElemPos ;
    private int A130DFSubElemId ;
    private string scmdbuf ;
    /// <summary>
    /// Accumulated answer. It is set by a direct match or taken from a nested call.
    /// </summary>
    private bool AV18resu ;
    private bool GXt_boolean1 ;
    private IGxDataStore dsGAM ;
    private IGxDataStore dsDefault ;
    private IDataStoreProvider pr_default ;
    private int[] P00J02_A129DFSubElemElemVer ;
    private int[] P00J02_A127DFSubElemElemId ;
    private int[] P00J02_A56DFElemVer ;
    private int[] P00J02_A32DFElemId ;
    private int[] P00J02_A203DFSubElemPos ;
    private int[] P00J02_A130DFSubElemId ;
    private int[] P00J03_A56DFElemVer ;
    private int[] P00J03_A32DFElemId ;
    private int[] P00J03_A203DFSubElemPos ;
    private int[] P00J03_A127DFSubElemElemId ;
    private int[] P00J03_A129DFSubElemElemVer ;
    private int[] P00J03_A130DFSubElemId ;
    private bool aP6_resu ;
  }

}
