/*
 * Stores a server preference value. First, the WFPref row with the given id has its WFPrefDef flag
 * set to 'N' by an UPDATE cursor. Next, the smart cache is told that WFPref changed. Then
 * pwfinternalupdateserverpreference is called with the id and value, and pwfclearsettingscache is
 * run. Finally, the data stores are committed. Two helpers supply the SQL. The GAM helper defines
 * no cursors, and the default helper holds the single update. The order matters: the commit comes
 * after the delegated write and the cache clear that run on the same context.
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
  public class pwfsaveserpref : GXProcedure
  {
    /// <summary>
    /// Owns a new context, so cleanup closes connections at the end.
    /// </summary>
    public pwfsaveserpref( )
    {
      context = new GxContext( ) ;
      DataStoreUtil.LoadDataStores( context);
      dsGAM = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore(GXflowDataStore);
      IsMain = true;
      context.SetDefaultTheme("GXflowDS", true);
    }

    /// <summary>
    /// Joins the caller's context. Connections stay open for the caller.
    /// </summary>
    public pwfsaveserpref( IGxContext context )
    {
      this.context = context;
      IsMain = false;
      dsGAM = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore(GXflowDataStore);
    }

    /// <summary>
    /// Takes no outputs. initialize builds both providers before ExecutePrivate runs the update.
    /// </summary>
    public void execute( string aP0_WFUsrSH ,
                         short aP1_WFPrefId ,
                         string aP2_WFPrefValue )
    {
      this.AV11WFUsrSH = aP0_WFUsrSH;
      this.AV15WFPrefId = aP1_WFPrefId;
      this.AV13WFPrefValue = aP2_WFPrefValue;
      initialize();
      ExecutePrivate();
    }

    /// <summary>
    /// Same three inputs, run through SubmitImpl instead of initialize and ExecutePrivate.
    /// </summary>
    public void executeSubmit( string aP0_WFUsrSH ,
                               short aP1_WFPrefId ,
                               string aP2_WFPrefValue )
    {
      this.AV11WFUsrSH = aP0_WFUsrSH;
      this.AV15WFPrefId = aP1_WFPrefId;
      this.AV13WFPrefValue = aP2_WFPrefValue;
      SubmitImpl();
    }

    protected override void ExecutePrivate( )
    {
      /* Using cursor P00822 */
      pr_default.execute(0, new Object[] {AV15WFPrefId});
      pr_default.close(0);
      // Marks the WFPref table as updated in the smart cache, right after the UPDATE that changed
      // it.
      pr_default.SmartCacheProvider.SetUpdated("WFPref") ;
      // The new value is written by this procedure on the same context, after the default flag has
      // been cleared.
      new GXflow.Programs.pwfinternalupdateserverpreference(context ).execute( AV15WFPrefId, AV13WFPrefValue) ;
      new GXflow.Programs.pwfclearsettingscache(context ).execute( ) ;
      // Commits the data stores under this procedure's name, after all of the steps above have
      // run.
      context.CommitDataStores("pwfsaveserpref",pr_default);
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
      // The GAM provider is built with no cursors at all. The default provider gets one empty
      // buffer list, because its update cursor returns no columns.
      pr_gam = new DataStoreProvider(context, new GXflow.Programs.pwfsaveserpref__gam(),
         new Object[][] {
         }
      );
      pr_default = new DataStoreProvider(context, new GXflow.Programs.pwfsaveserpref__default(),
         new Object[][] {
             new Object[] {
            }
         }
      );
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

   private short AV15WFPrefId ;
   private string AV11WFUsrSH ;
   private string AV13WFPrefValue ;
   private IGxDataStore dsGAM ;
   private IGxDataStore dsDefault ;
   private IDataStoreProvider pr_default ;
   private IDataStoreProvider pr_gam ;
  }

  /// <summary>
  /// Helper for the GAM data store. It defines no cursors, so getCursors returns an empty array.
  /// </summary>
  public class pwfsaveserpref__gam : DataStoreHelperBase, IDataStoreHelper
  {
    public ICursor[] getCursors( )
    {
      cursorDefinitions();
      return new Cursor[] {
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
      if ( def == null )
      {
         def= new CursorDef[] {
         };
      }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
    }

    /// <summary>
    /// Binds this helper to the data store named "GAM", independent of the GXflow configuration.
    /// </summary>
    public override string getDataStoreName( )
    {
       return "GAM";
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

    void IDataStoreHelper.setParameters( int cursor ,
                                         IFieldSetter stmt ,
                                         Object[] parms )
    {
      setParameters(cursor, stmt, parms);
    }

  }

  /// <summary>
  /// Helper for the configured GXflow data store. It holds the one update cursor used by
  /// ExecutePrivate.
  /// </summary>
  public class pwfsaveserpref__default : DataStoreHelperBase, IDataStoreHelper
  {
    public override string getDataStoreName( )
    {
       return GXflowDataStore;
    }

    public ICursor[] getCursors( )
    {
      cursorDefinitions();
      // Index 0 here is the cursor run by pr_default.execute(0) in ExecutePrivate.
      return new Cursor[] {
       new UpdateCursor(def[0])
      };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
      if ( def == null )
      {
         Object[] prmP00822;
         prmP00822 = new Object[] {
         new ParDef("@AV15WFPrefId",GXType.Int16,4,0)
         };
         // Sets WFPrefDef to 'N' on rows whose WFPrefId matches the Int16 parameter. The table is
         // qualified with the configured schema prefix when one is set.
         def= new CursorDef[] {
             new CursorDef("P00822", "UPDATE " + GXflowDBSchemaPrefix + "[WFPref] SET [WFPrefDef]='N'  WHERE [WFPrefId] = @AV15WFPrefId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00822)
         };
      }
    }

    /// <summary>
    /// Left empty because the update cursor returns no result rows.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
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

    /// <summary>
    /// With a schema of "wf", the UPDATE targets wf.[WFPref]. With none, it targets [WFPref].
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

    void IDataStoreHelper.setParameters( int cursor ,
                                         IFieldSetter stmt ,
                                         Object[] parms )
    {
      setParameters(cursor, stmt, parms);
    }

  }

}
