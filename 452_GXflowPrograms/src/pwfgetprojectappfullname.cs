/*
 * Builds the full application name for a workflow project. The namespace column of the first
 * WFProject row whose name equals the given project name is read with cursor 0. If that namespace
 * is non-blank, the result is the trimmed namespace, a dot, and the trimmed, lower-cased app name.
 * Otherwise the result is just the trimmed, lower-cased app name. For example, namespace "sales "
 * and app " Orders" give "sales.orders". If no project matches, the namespace stays "" and the
 * second form is used.
 */
using System;
using System.Security.Principal;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Security.Web;
using GeneXus.Security;
using GeneXus.Procedure;
namespace GXflow.Programs {
  public class pwfgetprojectappfullname : GXProcedure
  {
    /// <summary>
    /// Standalone use: creates and owns its context, so cleanup also closes connections.
    /// </summary>
    public pwfgetprojectappfullname( )
    {
      context = new GxContext( ) ;
      DataStoreUtil.LoadDataStores( context);
      dsGAM = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore(GXflowDataStore);
      IsMain = true;
      context.SetDefaultTheme("GXflowDS", true);
    }

    /// <summary>
    /// Nested use: reuses the caller's context and leaves its connections open.
    /// </summary>
    public pwfgetprojectappfullname( IGxContext context )
    {
      this.context = context;
      IsMain = false;
      dsGAM = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore(GXflowDataStore);
    }

    /// <summary>
    /// The output starts as "". initialize must run before ExecutePrivate, since it creates
    /// pr_default and the buffers the query fills.
    /// </summary>
    public void execute( string aP0_WFPrjName ,
                         string aP1_app ,
                         out string aP2_fullAppName )
    {
      this.AV17WFPrjName = aP0_WFPrjName;
      this.AV8app = aP1_app;
      this.AV9fullAppName = "" ;
      initialize();
      ExecutePrivate();
      aP2_fullAppName=this.AV9fullAppName;
    }

    /// <summary>
    /// Returns the computed name. aP2_fullAppName is only the out target here.
    /// </summary>
    public string executeUdp( string aP0_WFPrjName ,
                              string aP1_app )
    {
      execute(aP0_WFPrjName, aP1_app, out aP2_fullAppName);
      return AV9fullAppName ;
    }

    /// <summary>
    /// Same inputs as execute, run through SubmitImpl. The result is copied out of AV9fullAppName
    /// afterwards.
    /// </summary>
    public void executeSubmit( string aP0_WFPrjName ,
                               string aP1_app ,
                               out string aP2_fullAppName )
    {
      this.AV17WFPrjName = aP0_WFPrjName;
      this.AV8app = aP1_app;
      this.AV9fullAppName = "" ;
      SubmitImpl();
      aP2_fullAppName=this.AV9fullAppName;
    }

    protected override void ExecutePrivate( )
    {
      /* Using cursor P00D02 */
      pr_default.execute(0, new Object[] {AV17WFPrjName});
      while ( (pr_default.getStatus(0) != 101) )
      {
         A248WFPrjName = P00D02_A248WFPrjName[0] ;
         A321WFPrjAppNmspc = P00D02_A321WFPrjAppNmspc[0] ;
         // Trims the stored namespace, which arrives as a fixed-length 254 value.
         AV12namespace = StringUtil.Trim( A321WFPrjAppNmspc);
         // Only the first matching project row is used.
         if (true) break;
      }
      pr_default.close(0);
      // RTrim plus the empty check treats an all-blank namespace the same as a missing project.
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12namespace)) )
      {
         AV19namespaceSeparator = ".";
         // The separator is trimmed, but "." has no spaces, so it joins the two parts unchanged.
         AV9fullAppName = AV12namespace + StringUtil.Trim( AV19namespaceSeparator) + StringUtil.Trim( StringUtil.Lower( AV8app));
      }
      else
      {
         AV9fullAppName = StringUtil.Trim( StringUtil.Lower( AV8app));
      }
      // Closes cursors and, for a standalone instance, connections before returning.
      cleanup();
    }

    public override void cleanup( )
    {
      CloseCursors();
      if ( IsMain )
      {
         context.CloseConnections();
      }
      ExitApp();
    }

    public override void initialize( )
    {
      // Resets every variable, so a second call on the same instance does not see the previous
      // namespace.
      AV9fullAppName = "";
      P00D02_A248WFPrjName = new string[] {""} ;
      P00D02_A321WFPrjAppNmspc = new string[] {""} ;
      A248WFPrjName = "";
      A321WFPrjAppNmspc = "";
      AV12namespace = "";
      AV19namespaceSeparator = "";
      // The single inner array lists the buffers for cursor 0, in the same order getResults writes
      // them.
      pr_default = new DataStoreProvider(context, new GXflow.Programs.pwfgetprojectappfullname__default(),
         new Object[][] {
             new Object[] {
            P00D02_A248WFPrjName, P00D02_A321WFPrjAppNmspc
            }
         }
      );
   }

   private static string _GXflowDataStore = null ;
   private static string _GXflowDBSchema = null ;
   private static string _GXFlowDeclareRI = null ;
   /// <summary>
   /// Read once per process from the GXflowDataStore setting, with "Default" when absent. It
   /// selects dsDefault.
   /// </summary>
   private string GXflowDataStore
   {
      get {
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
      get {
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
      get {
         if (_GXFlowDeclareRI == null)
         {
            if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               _GXFlowDeclareRI = "";
         }
         return _GXFlowDeclareRI ;
      }
   }

   /// <summary>
   /// Yields "schema." when GXflowDBSchema is set. Otherwise it yields "", leaving the WFProject
   /// table unqualified.
   /// </summary>
   private string GXflowDBSchemaPrefix
   {
      get {
         if ( GXflowDBSchema != "")
            return GXflowDBSchema + "." ;
         else
            return "" ;
      }
   }

   private IGxDataStore dsGAM ;
   private IGxDataStore dsDefault ;
   private IDataStoreProvider pr_default ;
   private string[] P00D02_A248WFPrjName ;
   private string[] P00D02_A321WFPrjAppNmspc ;
   private string AV8app ;
   private string AV9fullAppName ;
   private string A321WFPrjAppNmspc ;
   private string AV12namespace ;
   private string AV19namespaceSeparator ;
   private string AV17WFPrjName ;
   private string A248WFPrjName ;
   private string aP2_fullAppName ;
  }

  public class pwfgetprojectappfullname__default : DataStoreHelperBase, IDataStoreHelper
  {
    public override string getDataStoreName( )
    {
       return GXflowDataStore;
    }

    public ICursor[] getCursors( )
    {
      cursorDefinitions();
      return new Cursor[] {
       new ForEachCursor(def[0])
      };
    }

    /// <summary>
    /// Static, so the cursor definitions are built once and shared by all helper instances.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
      if ( def == null )
      {
         Object[] prmP00D02;
         prmP00D02 = new Object[] {
         new ParDef("@AV17WFPrjName",GXType.NVarChar,254,0)
         };
         // Read without locking (NOLOCK). The project name is bound as NVarChar of up to 254
         // characters, and the prefix qualifies the table with the configured schema.
         def= new CursorDef[] {
             new CursorDef("P00D02", "SELECT [WFPrjName], [WFPrjAppNmspc] FROM " + GXflowDBSchemaPrefix + "[WFProject] WITH (NOLOCK) WHERE [WFPrjName] = @AV17WFPrjName ORDER BY [WFPrjName] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00D02,1, GxCacheFrequency.HARDLY_EVER,false,true)
         };
      }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
      // Column 1 fills the name buffer. Column 2 is read as a 254-character string into the
      // namespace buffer.
      switch ( cursor )
      {
            case 0 :
               ((string[]) buf[0])[0] = rslt.getVarchar(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 254);
               return;
      }
    }

    private static string _GXflowDataStore = null ;
    private static string _GXflowDBSchema = null ;
    private static string _GXFlowDeclareRI = null ;
    private string GXflowDataStore
    {
       get {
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
       get {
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
       get {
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
       get {
          if ( GXflowDBSchema != "")
             return GXflowDBSchema + "." ;
          else
             return "" ;
       }
    }

    /// <summary>
    /// Forwards the interface call to the base class implementation.
    /// </summary>
    void IDataStoreHelper.setParameters( int cursor ,
                                         IFieldSetter stmt ,
                                         Object[] parms )
    {
      setParameters(cursor, stmt, parms);
    }

  }

}
