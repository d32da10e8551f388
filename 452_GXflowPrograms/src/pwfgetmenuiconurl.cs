/*
 * Resolves a menu code to an icon URL. A fixed set of codes map straight to theme images, which
 * are resolved for the current theme and turned into URLs. Any other code is looked up in the
 * GXflow data store. The icon id from the first row of cursor 0 is used if that cursor returns a
 * row. Otherwise every row of cursor 1 is read with the same code. Either icon id is passed to
 * pwfgeticonurl to build the URL, and a code that matches nothing yields an empty string.
 * initialize must run before ExecutePrivate because it builds pr_default and the one-row buffers
 * the cursors fill.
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
  public class pwfgetmenuiconurl : GXProcedure
  {
    /// <summary>
    /// The standalone constructor builds its own context and loads the data stores. It sets IsMain,
    /// so cleanup closes the connections this instance opened.
    /// </summary>
    public pwfgetmenuiconurl( )
    {
      context = new GxContext( ) ;
      DataStoreUtil.LoadDataStores( context);
      dsGAM = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore(GXflowDataStore);
      IsMain = true;
      context.SetDefaultTheme("GXflowDS", true);
    }

    /// <summary>
    /// Shares the caller's context. IsMain is false, so cleanup leaves the caller's connections
    /// open.
    /// </summary>
    public pwfgetmenuiconurl( IGxContext context )
    {
      this.context = context;
      IsMain = false;
      dsGAM = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore(GXflowDataStore);
    }

    /// <summary>
    /// Clears the output before initialize, so a code with no match returns "" rather than an
    /// earlier value.
    /// </summary>
    public void execute( string aP0_menu ,
                         out string aP1_url )
    {
      this.AV8menu = aP0_menu;
      this.AV9url = "" ;
      initialize();
      ExecutePrivate();
      aP1_url=this.AV9url;
    }

    /// <summary>
    /// Wraps execute for callers that want a return value. The aP1_url field only serves as the
    /// throwaway out target.
    /// </summary>
    public string executeUdp( string aP0_menu )
    {
      execute(aP0_menu, out aP1_url);
      return AV9url ;
    }

    /// <summary>
    /// Runs through SubmitImpl instead of initialize plus ExecutePrivate. The output is copied from
    /// AV9url right after SubmitImpl returns, so it reflects whatever that call left there.
    /// </summary>
    public void executeSubmit( string aP0_menu ,
                               out string aP1_url )
    {
      this.AV8menu = aP0_menu;
      this.AV9url = "" ;
      SubmitImpl();
      aP1_url=this.AV9url;
    }

    protected override void ExecutePrivate( )
    {
      // Each fixed code picks an image id in the GXflow image set for the active theme. These
      // branches never open a cursor.
      if ( StringUtil.StrCmp(AV8menu, "DESKTOP") == 0 )
      {
         AV9url = context.convertURL( context.GetImagePath( "8f03b41e-6baf-4554-bf58-c4e4540186a4", "GXflow", context.GetTheme( )));
      }
      else if ( StringUtil.StrCmp(AV8menu, "PROCESS_MANAGER") == 0 )
      {
         AV9url = context.convertURL( context.GetImagePath( "2566cb21-c683-453b-aea4-194e75a2c733", "GXflow", context.GetTheme( )));
      }
      else if ( StringUtil.StrCmp(AV8menu, "DOCUMENT_MANAGER") == 0 )
      {
         AV9url = context.convertURL( context.GetImagePath( "99c585cb-93e9-436f-a032-b1d4a4400d49", "GXflow", context.GetTheme( )));
      }
      else if ( StringUtil.StrCmp(AV8menu, "EVENT_VIEWER") == 0 )
      {
         AV9url = context.convertURL( context.GetImagePath( "13a8d65d-7582-484b-911d-dfea577c8f2c", "GXflow", context.GetTheme( )));
      }
      else if ( StringUtil.StrCmp(AV8menu, "STATISTICS") == 0 )
      {
         AV9url = context.convertURL( context.GetImagePath( "c0696516-232c-43be-90fa-c3639085cb4a", "GXflow", context.GetTheme( )));
      }
      else if ( StringUtil.StrCmp(AV8menu, "MANAGEMENT_CONSOLE") == 0 )
      {
         AV9url = context.convertURL( context.GetImagePath( "9a50aa56-56ae-4bac-989b-770754066d28", "GXflow", context.GetTheme( )));
      }
      else if ( StringUtil.StrCmp(AV8menu, "BACKEND") == 0 )
      {
         AV9url = context.convertURL( context.GetImagePath( "a74a8585-4989-405e-b670-e8080f69a1a1", "GXflow", context.GetTheme( )));
      }
      else if ( StringUtil.StrCmp(AV8menu, "DYNAMIC_FORMS") == 0 )
      {
         AV9url = context.convertURL( context.GetImagePath( "68c35442-1e38-41e3-8106-95c39de83380", "GXflow", context.GetTheme( )));
      }
      else if ( StringUtil.StrCmp(AV8menu, "LICENSE_MANAGER") == 0 )
      {
         AV9url = context.convertURL( context.GetImagePath( "7d903c57-f44c-42f2-bfd0-1908b303e9a5", "GXflow", context.GetTheme( )));
      }
      else if ( StringUtil.StrCmp(AV8menu, "SETTINGS_SERVER") == 0 )
      {
         AV9url = context.convertURL( context.GetImagePath( "7d903c57-f44c-42f2-bfd0-1908b303e9a5", "GXflow", context.GetTheme( )));
      }
      else
      {
         // Flag set to 1 once cursor 0 yields a row. Only when it stays 0 does the cursor 1 query
         // run.
         AV10GXLvl25 = 0;
         /* Using cursor P00MU2 */
         pr_default.execute(0, new Object[] {AV8menu});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A794WFMenuId = P00MU2_A794WFMenuId[0] ;
            A803WFMenuIconId = P00MU2_A803WFMenuIconId[0] ;
            n803WFMenuIconId = P00MU2_n803WFMenuIconId[0] ;
            AV10GXLvl25 = 1;
            GXt_char1 = AV9url;
            // The icon id is handed to pwfgeticonurl on the same context, and its out value
            // replaces AV9url.
            new GXflow.Programs.pwfgeticonurl(context ).execute( A803WFMenuIconId, out  GXt_char1) ;
            AV9url = GXt_char1;
            // Leaves after the first row, so at most one menu row affects the result.
            if (true) break;
         }
         // Cursor 0 is closed before cursor 1 opens, whether or not it returned a row.
         pr_default.close(0);
         if ( AV10GXLvl25 == 0 )
         {
            /* Using cursor P00MU3 */
            pr_default.execute(1, new Object[] {AV8menu});
            // Unlike cursor 0, this loop reads every row. Each row overwrites AV9url, so the last
            // row read decides the URL. With no rows, AV9url keeps the "" set in initialize.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A791WFSubMenuId = P00MU3_A791WFSubMenuId[0] ;
               A805WFSubMenuIconId = P00MU3_A805WFSubMenuIconId[0] ;
               n805WFSubMenuIconId = P00MU3_n805WFSubMenuIconId[0] ;
               A794WFMenuId = P00MU3_A794WFMenuId[0] ;
               GXt_char1 = AV9url;
               new GXflow.Programs.pwfgeticonurl(context ).execute( A805WFSubMenuIconId, out  GXt_char1) ;
               AV9url = GXt_char1;
               pr_default.readNext(1);
            }
            pr_default.close(1);
         }
      }
      // Cleanup runs as the last step of ExecutePrivate, so no cursor stays open after a call.
      cleanup();
    }

    public override void cleanup( )
    {
      CloseCursors();
      // Connections are closed only by an instance that created its own context.
      if ( IsMain )
      {
         context.CloseConnections();
      }
      ExitApp();
    }

    /// <summary>
    /// Each buffer is a one-element array that the provider fills per row through getResults. The
    /// order of the arrays in each inner list matches the buf indexes used there, and the outer
    /// list is indexed by cursor number.
    /// </summary>
    public override void initialize( )
    {
      AV9url = "";
      P00MU2_A794WFMenuId = new string[] {""} ;
      P00MU2_A803WFMenuIconId = new long[1] ;
      P00MU2_n803WFMenuIconId = new bool[] {false} ;
      A794WFMenuId = "";
      P00MU3_A791WFSubMenuId = new string[] {""} ;
      P00MU3_A805WFSubMenuIconId = new long[1] ;
      P00MU3_n805WFSubMenuIconId = new bool[] {false} ;
      P00MU3_A794WFMenuId = new string[] {""} ;
      A791WFSubMenuId = "";
      GXt_char1 = "";
      pr_default = new DataStoreProvider(context, new GXflow.Programs.pwfgetmenuiconurl__default(),
         new Object[][] {
             new Object[] {
            P00MU2_A794WFMenuId, P00MU2_A803WFMenuIconId, P00MU2_n803WFMenuIconId
            }
            ,new Object[] {
            P00MU3_A791WFSubMenuId, P00MU3_A805WFSubMenuIconId, P00MU3_n805WFSubMenuIconId, P00MU3_A794WFMenuId
            }
         }
      );
   }

   /// <summary>
   /// Static caches shared by every instance. Each is read from configuration on first access and
   /// then reused for the life of the process.
   /// </summary>
   private static string _GXflowDataStore = null ;
   private static string _GXflowDBSchema = null ;
   private static string _GXFlowDeclareRI = null ;
   private string GXflowDataStore
   {
      get {
         if (_GXflowDataStore == null)
         {
            // A missing GXflowDataStore setting falls back to "Default".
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
   /// A schema of "wf" gives the prefix "wf.". An empty schema gives "", so table names stay
   /// unqualified.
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

   private short AV10GXLvl25 ;
   private long A803WFMenuIconId ;
   private long A805WFSubMenuIconId ;
   private string AV8menu ;
   private string A794WFMenuId ;
   private string A791WFSubMenuId ;
   private string GXt_char1 ;
   private bool n803WFMenuIconId ;
   private bool n805WFSubMenuIconId ;
   private IGxDataStore dsGAM ;
   private IGxDataStore dsDefault ;
   private IDataStoreProvider pr_default ;
   private string[] P00MU2_A794WFMenuId ;
   private long[] P00MU2_A803WFMenuIconId ;
   private bool[] P00MU2_n803WFMenuIconId ;
   private string[] P00MU3_A791WFSubMenuId ;
   private long[] P00MU3_A805WFSubMenuIconId ;
   private bool[] P00MU3_n805WFSubMenuIconId ;
   private string[] P00MU3_A794WFMenuId ;
   private string AV9url ;
   private string aP1_url ;
  }

  public partial class pwfgetmenuiconurl__default : DataStoreHelperBase, IDataStoreHelper
  {
    public override string getDataStoreName( )
    {
       return GXflowDataStore;
    }

    /// <summary>
    /// Cursor indexes here must match the numbers passed to pr_default in ExecutePrivate: 0 for the
    /// first lookup, 1 for the fallback.
    /// </summary>
    public ICursor[] getCursors( )
    {
      cursorDefinitions();
      return new Cursor[] {
       new ForEachCursor(def[0])
       ,new ForEachCursor(def[1])
      };
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
      // Column positions are 1-based. buf slots follow the buffer order given in initialize for
      // the same cursor.
      switch ( cursor )
      {
            case 0 :
               ((string[]) buf[0])[0] = rslt.getVarchar(1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((bool[]) buf[2])[0] = rslt.wasNull(2);
               return;
            case 1 :
               ((string[]) buf[0])[0] = rslt.getVarchar(1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((bool[]) buf[2])[0] = rslt.wasNull(2);
               ((string[]) buf[3])[0] = rslt.getVarchar(3);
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
    /// Explicit interface member that forwards to the base class setParameters.
    /// </summary>
    void IDataStoreHelper.setParameters( int cursor ,
                                         IFieldSetter stmt ,
                                         Object[] parms )
    {
      setParameters(cursor, stmt, parms);
    }

  }

}
