/*
 * Decrypts a caller-supplied string with a key kept in the workflow preference table.
 * executePrivate opens the cursor defined in pwfdecstr__default, which selects the WFPref row with
 * id 1210. It passes the trimmed preference value as the key to Decrypt64 and returns the result
 * through execute, executeUdp or a queued executeSubmit. initialize must run before
 * executePrivate, because it builds the data store provider and the one-element buffers the cursor
 * fills. executePrivate ends with cleanup, so each instance serves one call.
 */
using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
  public class pwfdecstr : GeneXus.Procedure.GXProcedure {

    public pwfdecstr( )
    {
      // The parameterless constructor owns a fresh context, so IsMain is true and cleanup will
      // close this context's connections.
      context = new GxContext(  );
      DataStoreUtil.LoadDataStores( context);
      dsGAM = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore(GXflowDataStore);
      IsMain = true;
      context.SetDefaultTheme("gxflow_default");
    }

    public pwfdecstr (  IGxContext context )
    {
      // Shares the caller's context; IsMain is false so cleanup leaves the caller's connections
      // open.
      this.context = context;
      IsMain = false;
      dsGAM = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore(GXflowDataStore);
    }

    public void release( )
    {
    }

    public void execute( string aP0_encStr ,
                         out string aP1_str )
    {
       this.AV10encStr = aP0_encStr;
       this.AV9str = "" ;
       initialize();
       executePrivate();
       // AV9str keeps its initial "" when the cursor returns no row, so a missing preference
       // yields an empty result rather than an error.
       aP1_str=this.AV9str;
    }

    public string executeUdp( string aP0_encStr )
    {
       this.AV10encStr = aP0_encStr;
       this.AV9str = "" ;
       initialize();
       executePrivate();
       aP1_str=this.AV9str;
       return AV9str ;
    }

    public void executeSubmit( string aP0_encStr ,
                               out string aP1_str )
    {
       pwfdecstr objpwfdecstr;
       // The queued run works on a separate instance whose context copies this one's submit
       // configuration, so it shares no fields with this instance.
       objpwfdecstr = new pwfdecstr();
       objpwfdecstr.AV10encStr = aP0_encStr;
       objpwfdecstr.AV9str = "" ;
       objpwfdecstr.context.SetSubmitInitialConfig(context);
       objpwfdecstr.initialize();
       ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfdecstr);
       // The out value is read from this instance's AV9str, which the queued run never writes, so
       // the background decryption result does not come back through it.
       aP1_str=this.AV9str;
    }

    void executePrivateCatch( object stateInfo )
    {
       try
       {
          ((pwfdecstr)stateInfo).executePrivate();
       }
       catch ( Exception e )
       {
          // The failure is written to the event log and then rethrown on the pool thread.
          GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
          throw e ;
       }
    }

    private void executePrivate( )
    {
      /* Using cursor P00012 */
      pr_default.execute(0);
      // Status 101 marks the end of the cursor's rows; the break below makes the body run at most
      // once, so only the first row fetched is used.
      while ( (pr_default.getStatus(0) != 101) )
      {
         A85WFPrefId = P00012_A85WFPrefId[0];
         A83WFPrefValue = P00012_A83WFPrefValue[0];
         // The fetched value is trimmed before serving as the key, so blanks around the stored
         // column do not change the key.
         AV9str = Decrypt64( AV10encStr, StringUtil.Trim( A83WFPrefValue));
         break;
      }
      // Closing cursor 0 releases the reader before cleanup closes connections.
      pr_default.close(0);
      cleanup();
    }

    public override void cleanup( )
    {
       CloseOpenCursors();
       // Only a procedure that created its own context closes connections; a callee sharing a
       // context would otherwise cut off its caller.
       if ( IsMain )
       {
          context.CloseConnections() ;
       }
       exitApplication();
    }

    protected void CloseOpenCursors( )
    {
    }

    public override void initialize( )
    {
       scmdbuf = "";
       // Each array holds exactly one row; getResults writes into them by position, so their order
       // in the provider's buffer list below must match buf[0] and buf[1] there.
       P00012_A85WFPrefId = new short[1] ;
       P00012_A83WFPrefValue = new string[] {""} ;
       A83WFPrefValue = "";
       // Binds cursor 0 of the helper to the two buffers; every pr_default.execute(0) refills them
       // through getResults.
       pr_default = new DataStoreProvider(context, new pwfdecstr__default(),
          new Object[][] {
              new Object[] {
              P00012_A85WFPrefId, P00012_A83WFPrefValue
              }
          }
       );
       /* GeneXus formulas. */
       context.Gx_err = 0;
    }

    private short A85WFPrefId ;
    private string AV10encStr ;
    private string AV9str ;
    private string scmdbuf ;
    private string A83WFPrefValue ;
    private IGxDataStore dsGAM ;
    private IGxDataStore dsDefault ;
    private IDataStoreProvider pr_default ;
    private short[] P00012_A85WFPrefId ;
    private string[] P00012_A83WFPrefValue ;
    private string aP1_str ;
    /// <summary>
    /// Read once from configuration key GXflowDataStore and cached in a static field, so every
    /// instance of this class in the process uses the first value; "Default" is used when the key
    /// is absent.
    /// </summary>
    private string GXflowDataStore
    {
       get
       {
          if (_GXflowDataStore == null)
          {
             if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                _GXflowDataStore = "Default";
          }
          return _GXflowDataStore ;
       }
    }

    private string GXflowDBSchema
    {
       get
       {
          if (_GXflowDBSchema == null)
          {
             if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                _GXflowDBSchema = "";
          }
          return _GXflowDBSchema ;
       }
    }

    private string GXFlowDeclareRI
    {
       get
       {
          if (_GXFlowDeclareRI == null)
          {
             if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                _GXFlowDeclareRI = "";
          }
          return _GXFlowDeclareRI ;
       }
    }

    /// <summary>
    /// With schema "wf" this gives "wf.", so a table reads wf.[WFPref]; with no schema configured
    /// the table name stays bare.
    /// </summary>
    private string GXflowDBSchemaPrefix
    {
       get
       {
          if (GXflowDBSchema != string.Empty) 
             return GXflowDBSchema + "." ;
          else
             return string.Empty;
       }
    }

    private static string _GXflowDataStore ;
    private static string _GXflowDBSchema ;
    private static string _GXFlowDeclareRI ;
  }

  /// <summary>
  /// Supplies the cursor definition and the row and parameter mapping that the provider in
  /// pwfdecstr uses.
  /// </summary>
  public class pwfdecstr__default : DataStoreHelperBase, IDataStoreHelper
  {
    public override string getDataStoreName( )
    {
       return GXflowDataStore;
    }

    public ICursor[] getCursors( )
    {
       // The cursor array is rebuilt on each call, but the definitions it wraps come from the
       // shared static def.
       cursorDefinitions();
       return new Cursor[] {
        new ForEachCursor(def[0])
       };
    }

    private static CursorDef[] def;
    private string GXflowDataStore
    {
       get
       {
          if (_GXflowDataStore == null)
          {
             if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                _GXflowDataStore = "Default";
          }
          return _GXflowDataStore ;
       }
    }

    private string GXflowDBSchema
    {
       get
       {
          if (_GXflowDBSchema == null)
          {
             if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                _GXflowDBSchema = "";
          }
          return _GXflowDBSchema ;
       }
    }

    private string GXFlowDeclareRI
    {
       get
       {
          if (_GXFlowDeclareRI == null)
          {
             if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                _GXFlowDeclareRI = "";
          }
          return _GXFlowDeclareRI ;
       }
    }

    private string GXflowDBSchemaPrefix
    {
       get
       {
          if (GXflowDBSchema != string.Empty) 
             return GXflowDBSchema + "." ;
          else
             return string.Empty;
       }
    }

    private void cursorDefinitions( )
    {
       // def is static, so the SQL text, including the schema prefix as read at that moment, is
       // built once per process and reused by every later instance.
       if ( def == null )
       {
          Object[] prmP00012;
          prmP00012 = new Object[] {
          };
          def= new CursorDef[] {
              new CursorDef("P00012", "SELECT [WFPrefId], [WFPrefValue] FROM " + GXflowDBSchemaPrefix + "[WFPref] WITH (NOLOCK) WHERE [WFPrefId] = 1210 ORDER BY [WFPrefId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00012, 1,0,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Column 1 goes into the short buffer and column 2 is read as a string of at most 100
             // characters into the string buffer, matching the buffer order set up in initialize.
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 100);
                return;
       }
    }

    /// <summary>
    /// The query has a fixed WHERE value and no parameters, so there is nothing to bind here.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
    }
    private static string _GXflowDataStore ;
    private static string _GXflowDBSchema ;
    private static string _GXFlowDeclareRI ;
  }

}
