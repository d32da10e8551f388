/*
 * Answers whether any WFURR row has a role code in the given collection of role codes. It runs one
 * COUNT(*) query and sets the answer to true when the count is above zero. The procedure class
 * passes the collection to the data store provider through dynParam. The helper class builds the
 * SQL with an IN list of those codes, defines the single cursor and copies the count into the
 * one-element buffer that initialize registered. The call order is execute or executeUdp, then
 * initialize, then executePrivate, then cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Mail;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Resources;

namespace GXflow.Programs {
  public class pwfexistsroleassignedtoou : GXProcedure
  {
    private int A474WFURRolCod ;
    private long AV9count ;
    /// <summary>
    /// Holds the count read from the cursor before it is added to AV9count.
    /// </summary>
    private long cV9count;
    private string scmdbuf;
    private bool AV8answer;
    private GxSimpleCollection<short> AV11roles;
    private IGxDataStore dsGAM;
    private IGxDataStore dsDefault;
    private IDataStoreProvider pr_default;
    /// <summary>
    /// Result buffer for cursor 0; getResults writes the count into its only slot.
    /// </summary>
    private long[] P00E92_AV9count;
    private bool aP1_answer;

    private string GXflowDataStore
    {
      get
      {
        if (_GXflowDataStore == null)
        {
          if(!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
            _GXflowDataStore = "Default";
        }
        return _GXflowDataStore;
      }
    }

    private string GXflowDBSchema
    {
      get
      {
        if (_GXflowDBSchema == null)
        {
          if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
            _GXflowDBSchema = "";
        }
        return _GXflowDBSchema;
      }
    }

    private string GXFlowDeclareRI
    {
      get
      {
        if (_GXFlowDeclareRI == null)
        {
          if(!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
            _GXFlowDeclareRI = "";
        }
        return _GXFlowDeclareRI;
      }
    }

    private string GXflowDBSchemaPrefix
    {
      get
      {
        if (GXflowDBSchema != String.Empty)
          return GXflowDBSchema + ".";
        else
          return string.Empty;
      }
    }

    public pwfexistsroleassignedtoou( )
    {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores(context);
      this.dsGAM = context.GetDataStore("GAM");
      // Looks up the data store by the configured name, which is the same name the helper class
      // reports from getDataStoreName.
      this.dsDefault = context.GetDataStore(GXflowDataStore);
      IsMain = true;
      context.SetDefaultTheme("gxflow_default");
    }

    public pwfexistsroleassignedtoou( IGxContext context )
    {
      this.context = context;
      IsMain = false;
      this.dsGAM = context.GetDataStore("GAM");
      this.dsDefault = context.GetDataStore(GXflowDataStore);
    }

    public void release( )
    {

    }

    public void execute( GxSimpleCollection<short> aP0_roles ,
                         out bool aP1_answer )
    {
      this.AV11roles = aP0_roles;
      this.AV8answer = false ;
      initialize();
      executePrivate();
      aP1_answer=this.AV8answer;
    }

    public bool executeUdp( GxSimpleCollection<short> aP0_roles )
    {
      this.AV11roles = aP0_roles;
      this.AV8answer = false ;
      initialize();
      executePrivate();
      aP1_answer=this.AV8answer;
      return AV8answer ;
    }

    public void executeSubmit( GxSimpleCollection<short> aP0_roles ,
                               out bool aP1_answer )
    {
      pwfexistsroleassignedtoou objpwfexistsroleassignedtoou;
      objpwfexistsroleassignedtoou = new pwfexistsroleassignedtoou();
      objpwfexistsroleassignedtoou.AV11roles = aP0_roles;
      objpwfexistsroleassignedtoou.AV8answer = false ;
      objpwfexistsroleassignedtoou.context.SetSubmitInitialConfig(context);
      objpwfexistsroleassignedtoou.initialize();
      System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpwfexistsroleassignedtoou);
      aP1_answer=this.AV8answer;
    }

    private void executePrivateCatch( Object stateInfo )
    {
      try
      {
        ((pwfexistsroleassignedtoou)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
        GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
        throw;
      }
    }

    void executePrivate( )
    {
      AV9count = 0;
      // These values reach conditional_P00E92 as dynConstraints through getDynamicStatement for
      // cursor 0. That is how the role collection ends up in the SQL text.
      pr_default.dynParam(0, new Object[]{ new Object[]{
                                           A474WFURRolCod ,
                                           AV11roles } ,
                                           new int[]{
                                           3
                                           }
      });
      /* Using cursor P00E92 */
      pr_default.execute(0);
      // COUNT(*) yields exactly one row, so slot 0 holds the count right after execute.
      cV9count = P00E92_AV9count[0];
      pr_default.close(0);
      // AV9count was zeroed just above, so after the addition it equals this query's count alone.
      AV9count += cV9count;
      // Any matching row, even one, makes the answer true.
      if ( AV9count > 0 )
      {
        AV8answer = true;
      }
      else
      {
        AV8answer = false;
      }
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
      P00E92_AV9count = new long[1] ;
      // Ties this procedure to its helper class. The buffer array is the result slot for cursor 0,
      // in the same position that getResults fills as buf[0].
      pr_default = new DataStoreProvider(context, new pwfexistsroleassignedtoou__default(),
        new Object[][]
        {
          new Object[] {P00E92_AV9count}
        }
      );
      context.Gx_err = 0 ;
    }

    private static string _GXflowDataStore;
    private static string _GXflowDBSchema;
    private static string _GXFlowDeclareRI;
  }

  /// <summary>
  /// Describes the SQL and cursor layout that the DataStoreProvider built in initialize uses for
  /// this procedure.
  /// </summary>
  public class pwfexistsroleassignedtoou__default : DataStoreHelperBase, IDataStoreHelper
  {
    public override string getDataStoreName( )
    {
      return GXflowDataStore;
    }

    private string GXflowDataStore
    {
      get
      {
        if (_GXflowDataStore == null)
        {
          if(!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
            _GXflowDataStore = "Default";
        }
        return _GXflowDataStore;
      }
    }

    private string GXflowDBSchema
    {
      get
      {
        if (_GXflowDBSchema == null)
        {
          if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
            _GXflowDBSchema = "";
        }
        return _GXflowDBSchema;
      }
    }

    private string GXFlowDeclareRI
    {
      get
      {
        if (_GXFlowDeclareRI == null)
        {
          if(!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
            _GXFlowDeclareRI = "";
        }
        return _GXFlowDeclareRI;
      }
    }

    private string GXflowDBSchemaPrefix
    {
      get
      {
        if (GXflowDBSchema != String.Empty)
          return GXflowDBSchema + ".";
        else
          return string.Empty;
      }
    }

    /// <summary>
    /// Builds the statement text at run time because the number of role codes varies. With schema
    /// "wf" and roles 1 and 3, the query counts the rows of wf.[WFURR] whose WFURRolCod is in that
    /// list. WITH (NOLOCK) is a SQL Server hint that reads without taking shared locks.
    /// </summary>
    protected Object[] conditional_P00E92( IGxContext context ,
                                           int A474WFURRolCod ,
                                           GxSimpleCollection<short> AV11roles )
    {
      String scmdbuf;
      String sOrderString;
      scmdbuf = "SELECT COUNT(*) FROM " + GXflowDBSchemaPrefix + "[WFURR] WITH (NOLOCK)";
      scmdbuf = scmdbuf + " WHERE (" + new GxDbmsUtils(new GxSqlServer()).ValueList((System.Collections.IList)AV11roles, "[WFURRolCod] IN (", ")") + ")";
      sOrderString = "";
      scmdbuf += sOrderString;
      scmdbuf = scmdbuf ?? "";
      return new Object[] {scmdbuf};
    }

    /// <summary>
    /// Cursor 0 is the only dynamic cursor here; any other index goes to the base implementation.
    /// </summary>
    public override Object[] getDynamicStatement(int cursor, IGxContext context, Object[] dynConstraints )
    {
      switch ( cursor )
      {
            case 0 :
                  return conditional_P00E92(context, (int)dynConstraints[0] , (GxSimpleCollection<short>)dynConstraints[1] );
      }
      return base.getDynamicStatement(cursor, context, dynConstraints);
    }

    public ICursor[] getCursors( )
    {
      cursorDefinitions();
      return new Cursor[] {
       new ForEachCursor(def[0])
      };
    }

    /// <summary>
    /// The definitions live in a static field and are built once for all instances. The parameter
    /// array is empty because the role codes are written into the SQL text instead of being bound.
    /// </summary>
    private void cursorDefinitions( )
    {
      if ( def == null )
      {
         Object[] prmP00E92;
         prmP00E92 = new Object[] {
         };
         def= new CursorDef[] {
             new CursorDef("P00E92", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00E92, 1,1,true,false )
         };
      }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
      switch ( cursor )
      {
            case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
      }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
      // There are no cases because the only cursor has no bound parameters.
      switch ( cursor )
      {
      }
    }

    private static string _GXflowDataStore;
    private static string _GXflowDBSchema;
    private static string _GXFlowDeclareRI;
    private static CursorDef[] def;
  }

}
