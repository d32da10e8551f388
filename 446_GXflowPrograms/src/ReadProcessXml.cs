/*
 * Returns the stored XML text of a process, given its id. It first takes the single WFPrcXML
 * column from the WFProcess row. If that value is missing or blank after right-trimming, it
 * instead joins the WFPrcXMLData chunks stored in WFPrcXML rows for the same id, ordered by
 * WFPrcXMLSeq. Database access goes through the DataStoreProvider that initialize builds from
 * pwfreadprocessxml__default. That helper defines the two SQL cursors, binds the id, and copies
 * each fetched row into the one-element arrays that executePrivate reads. For this reason,
 * initialize must run before executePrivate on the same instance.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
  public class ReadProcessXml : GXProcedure
  {
    /// <summary>
    /// Sequence number of the current chunk row. It is filled from the cursor but does not change
    /// the result, because the query already orders the chunks.
    /// </summary>
    private short A847WFPrcXMLSeq ;
    private int A243WFPrcId ;
    private String scmdbuf ;
    private String AV10WFPrcXML ;
    private String A829WFPrcXML ;
    private String A848WFPrcXMLData ;
    private IGxDataStore dsGAM ;
    private IGxDataStore dsDefault ;
    private IDataStoreProvider pr_default ;
    /// <summary>
    /// One-element row buffers filled by getResults. Their order must match the per-cursor arrays
    /// passed to DataStoreProvider in initialize and the buf indices used in getResults.
    /// </summary>
    private int[] P00K92_A243WFPrcId ;
    private String[] P00K92_A829WFPrcXML ;
    private int[] P00K93_A243WFPrcId ;
    private String[] P00K93_A848WFPrcXMLData ;
    private short[] P00K93_A847WFPrcXMLSeq ;
    private String aP1_WFPrcXML ;

    /// <summary>
    /// Reads the configuration key once and caches it in a static field that all instances share.
    /// If the key is absent, it falls back to "Default". The resolved name chooses the data store
    /// used for GXflow tables.
    /// </summary>
    private String GXflowDataStore
    {      
      get {
        if (_GXflowDataStore == null)
        {
          if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
            _GXflowDataStore = "Default";
        }
        return _GXflowDataStore;
      }
    }

    private static string _GXflowDataStore = null;
    private String GXflowDBSchema
    {      
      get {
        if (_GXflowDBSchema == null)
        {
          if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
            _GXflowDBSchema = "";
        }
        return _GXflowDBSchema;
      }
    }

    private static string _GXflowDBSchema = null;
    private String GXFlowDeclareRI
    {      
      get {
        if (_GXFlowDeclareRI == null)
        {
          if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
            _GXFlowDeclareRI = "";
        }
        return _GXFlowDeclareRI;
      }
    }

    private static string _GXFlowDeclareRI = null;
    /// <summary>
    /// Prefix placed in front of table names in the SQL. A schema of "wf" gives "wf.[WFProcess]",
    /// and an empty schema leaves bare table names.
    /// </summary>
    private String GXflowDBSchemaPrefix
    {
      get {
        if ( GXflowDBSchema != String.Empty)
          return GXflowDBSchema+".";
        else
          return String.Empty;
      }
    }


    /// <summary>
    /// Standalone use. It owns a new context, loads its data stores, and, via IsMain, closes the
    /// connections in cleanup.
    /// </summary>
    public ReadProcessXml( )
    {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      dsGAM = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore(GXflowDataStore);
      IsMain = true;
      context.SetDefaultTheme("gxflow_default");
    }

    /// <summary>
    /// Nested use. It shares the caller's context and resolves the same data stores from it, but
    /// leaves connections open for the caller.
    /// </summary>
    public ReadProcessXml( IGxContext context )
    {
      this.context = context;
      IsMain = false;
      dsGAM = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore(GXflowDataStore);
    }

    public void release( )
    {
    }

    public void execute( int aP0_WFPrcId ,
                         out String aP1_WFPrcXML )
    {
      this.A243WFPrcId = aP0_WFPrcId;
      this.AV10WFPrcXML = "" ;
      initialize();
      executePrivate();
      aP1_WFPrcXML=this.AV10WFPrcXML;
    }

    public String executeUdp( int aP0_WFPrcId )
    {
      this.A243WFPrcId = aP0_WFPrcId;
      this.AV10WFPrcXML = "" ;
      initialize();
      executePrivate();
      aP1_WFPrcXML=this.AV10WFPrcXML;
      return AV10WFPrcXML ;
    }

    public void executeSubmit( int aP0_WFPrcId ,
                               out String aP1_WFPrcXML )
    {
      ReadProcessXml objReadProcessXml;
      objReadProcessXml = new ReadProcessXml();
      objReadProcessXml.A243WFPrcId = aP0_WFPrcId;
      objReadProcessXml.AV10WFPrcXML = "" ;
      objReadProcessXml.context.SetSubmitInitialConfig(context);
      objReadProcessXml.initialize();
      // The worker instance has its own context, which takes submit settings from the caller's
      // context. The call returns right after queuing, without waiting.
      System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objReadProcessXml);
      aP1_WFPrcXML=this.AV10WFPrcXML;
    }

    private void executePrivateCatch( Object stateInfo )
    {
      try
      {
         ((ReadProcessXml)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus 15 U2 - Trunk", e);
         throw e;
      }
    }

    private void executePrivate( )
    {
      /* Using cursor P00K92 */
      pr_default.execute(0, new Object[] {A243WFPrcId});
      // Treats status 101 as the end of the rows. If no WFProcess row matches, the loop body never
      // runs and the result stays empty.
      while ( (pr_default.getStatus(0) != 101) )
      {
         A829WFPrcXML = P00K92_A829WFPrcXML[0];
         // Reads only the first row, then leaves the loop at once.
         AV10WFPrcXML = A829WFPrcXML;
         /* Exiting from a For First loop. */
         if (true) break;
      }
      pr_default.close(0);
      // Falls back to chunked storage when the single-column XML is null, empty or only trailing
      // blanks. If neither source has data, the result is an empty string.
      if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10WFPrcXML)) )
      {
         /* Using cursor P00K93 */
         pr_default.execute(1, new Object[] {A243WFPrcId});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A848WFPrcXMLData = P00K93_A848WFPrcXMLData[0];
            A847WFPrcXMLSeq = P00K93_A847WFPrcXMLSeq[0];
            // Each chunk is trimmed before appending, so spaces at a chunk's ends are lost. For
            // example, chunks "<a> " (seq 1) and " </a>" (seq 2) give "<a></a>".
            AV10WFPrcXML = AV10WFPrcXML + StringUtil.Trim( A848WFPrcXMLData);
            // Advances to the next row. Without it, the loop would read the same chunk forever.
            pr_default.readNext(1);
         }
         pr_default.close(1);
      }
      // Cleanup ends the run here. Cursor 0 and, when used, cursor 1 have already been closed.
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

    public override void initialize( )
    {
      scmdbuf = "";
      P00K92_A243WFPrcId = new int[1] ;
      P00K92_A829WFPrcXML = new String[] {""} ;
      A829WFPrcXML = "";
      P00K93_A243WFPrcId = new int[1] ;
      P00K93_A848WFPrcXMLData = new String[] {""} ;
      P00K93_A847WFPrcXMLSeq = new short[1] ;
      A848WFPrcXMLData = "";
      // Cursor 0 binds to the first inner array and cursor 1 to the second, in the same order as
      // getCursors. Each inner array lists the buffers by position for getResults.
      pr_default = new DataStoreProvider(context, new pwfreadprocessxml__default(),
         new Object[][] {
             new Object[] {
            P00K92_A243WFPrcId, P00K92_A829WFPrcXML
            }
            , new Object[] {
            P00K93_A243WFPrcId, P00K93_A848WFPrcXMLData, P00K93_A847WFPrcXMLSeq
            }
         }
      );
      /* GeneXus formulas. */
      context.Gx_err = 0;
    }

  }

  /// <summary>
  /// Data-store helper for ReadProcessXml. It supplies the SQL text, the parameter binding and the
  /// result copying for cursors 0 and 1.
  /// </summary>
  public class pwfreadprocessxml__default : DataStoreHelperBase, IDataStoreHelper
  {
    /// <summary>
    /// Shared by every instance and built only once, on the first getCursors call. The schema
    /// prefix in force at that moment is fixed into the SQL for the rest of the process's life.
    /// </summary>
    private static CursorDef[] def;

    private String GXflowDataStore
    {      
      get {
        if (_GXflowDataStore == null)
        {
          if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
            _GXflowDataStore = "Default";
        }
        return _GXflowDataStore;
      }
    }

    private static string _GXflowDataStore = null;
    private String GXflowDBSchema
    {      
      get {
        if (_GXflowDBSchema == null)
        {
          if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
            _GXflowDBSchema = "";
        }
        return _GXflowDBSchema;
      }
    }

    private static string _GXflowDBSchema = null;
    private String GXFlowDeclareRI
    {      
      get {
        if (_GXFlowDeclareRI == null)
        {
          if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
            _GXFlowDeclareRI = "";
        }
        return _GXFlowDeclareRI;
      }
    }

    private static string _GXFlowDeclareRI = null;
    private String GXflowDBSchemaPrefix
    {
      get {
        if ( GXflowDBSchema != String.Empty)
          return GXflowDBSchema+".";
        else
          return String.Empty;
      }
    }


    /// <summary>
    /// Makes these cursors run against the configured GXflow data store, not a fixed store name.
    /// </summary>
    public override String getDataStoreName( )
    {
      return GXflowDataStore;
    }

    public ICursor[] getCursors( )
    {
      cursorDefinitions();
      return new Cursor[] {
       new ForEachCursor(def[0])
      ,new ForEachCursor(def[1])
      };
    }

    private void cursorDefinitions( )
    {
      if ( def == null )
      {
       Object[] prmP00K92;
       prmP00K92 = new Object[] {
       new Object[] {"@WFPrcId",SqlDbType.Int,6,0}
       };
       Object[] prmP00K93;
       prmP00K93 = new Object[] {
       new Object[] {"@WFPrcId",SqlDbType.Int,6,0}
       };
       CursorDef[] cursors = new CursorDef[2];
       cursors[0] = new CursorDef("P00K92", "SELECT [WFPrcId], [WFPrcXML] FROM " + GXflowDBSchemaPrefix + "[WFProcess] WITH (NOLOCK) WHERE [WFPrcId] = @WFPrcId ORDER BY [WFPrcId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00K92, 1, 2 ,false, true );
       cursors[1] = new CursorDef("P00K93", "SELECT [WFPrcId], [WFPrcXMLData], [WFPrcXMLSeq] FROM " + GXflowDBSchemaPrefix + "[WFPrcXML] WITH (NOLOCK) WHERE [WFPrcId] = @WFPrcId ORDER BY [WFPrcId], [WFPrcXMLSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00K93, 100, 2 ,false, false );
       def = cursors;
      }
    }

    /// <summary>
    /// Column ordinals start at 1 and follow the SELECT lists. The XML columns are read as long
    /// text.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
      switch ( cursor )
      {
            case 0 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((string[]) buf[1])[0] = rslt.getLongVarchar(2);
               break;
            case 1 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((string[]) buf[1])[0] = rslt.getLongVarchar(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               break;
      }
    }

    /// <summary>
    /// parms[0] is the boxed int id that executePrivate passes as new Object[]{A243WFPrcId}. It
    /// must stay an int for this cast to work.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
      switch ( cursor )
      {
            case 0 :
               stmt.SetParameter(1, (int)parms[0]);
               break;
            case 1 :
               stmt.SetParameter(1, (int)parms[0]);
               break;
      }
    }
  }

}
