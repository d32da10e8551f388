/*
 * Resolves the full name of a workflow application, given its identifier. The trimmed identifier
 * is looked up in the WFApp table through cursor P00EY2, and the first matching row's trimmed full
 * name becomes the result. If no row matches, pwfgetprojectappfullname supplies the name instead.
 * Either way, the name then passes through pwfdropnamespace before it is returned. The helper
 * class holds the single select and maps its parameter and result columns.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using System.Threading;
using GeneXus.Data.NTier.ADO;
using GeneXus.Resources;
namespace GXflow.Programs {
   public class pwfgetappfullnameapi : GXProcedure
   {
      public pwfgetappfullnameapi( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      public pwfgetappfullnameapi( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      public void execute( string aP0_app ,
                           string aP1_WFPrjName ,
                           out string aP2_fullAppName )
      {
         this.AV8app = aP0_app;
         this.AV18WFPrjName = aP1_WFPrjName;
         // The result starts empty, so it stays empty if neither lookup fills it.
         this.AV9fullAppName = "" ;
         initialize();
         executePrivate();
         aP2_fullAppName=this.AV9fullAppName;
      }

      public string executeUdp( string aP0_app ,
                                string aP1_WFPrjName )
      {
         execute(aP0_app, aP1_WFPrjName, out aP2_fullAppName);
         return AV9fullAppName ;
      }

      public void executeSubmit( string aP0_app ,
                                 string aP1_WFPrjName ,
                                 out string aP2_fullAppName )
      {
         pwfgetappfullnameapi objpwfgetappfullnameapi;
         objpwfgetappfullnameapi = new pwfgetappfullnameapi();
         objpwfgetappfullnameapi.AV8app = aP0_app;
         objpwfgetappfullnameapi.AV18WFPrjName = aP1_WFPrjName;
         objpwfgetappfullnameapi.AV9fullAppName = "" ;
         objpwfgetappfullnameapi.context.SetSubmitInitialConfig(context);
         objpwfgetappfullnameapi.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfgetappfullnameapi);
         aP2_fullAppName=this.AV9fullAppName;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfgetappfullnameapi)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // Trimming keeps padding on the argument from spoiling the equality match against the
         // 40-character key parameter.
         AV22WFAppUID = StringUtil.Trim( AV8app);
         // This flag records whether the cursor produced a row: it stays 0 if none was read and
         // becomes 1 on the first row.
         AV25GXLvl4 = 0;
         /* Using cursor P00EY2 */
         pr_default.execute(0, new Object[] {AV22WFAppUID});
         // The break limits the body to one pass, so only the first row in WFAppUID order is used
         // even if several match.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // getResults fills element 0 of these one-element buffer arrays for each fetched row.
            A317WFAppUID = P00EY2_A317WFAppUID[0];
            A318WFAppFullName = P00EY2_A318WFAppFullName[0];
            AV25GXLvl4 = 1;
            AV9fullAppName = StringUtil.Trim( A318WFAppFullName);
            break;
         }
         // The cursor is closed before the fallback call so it is not left open while other
         // procedures use the same context.
         pr_default.close(0);
         // With no WFApp row, the project-level lookup is asked for the name, and it receives the
         // untrimmed app argument.
         if ( AV25GXLvl4 == 0 )
         {
            // GXt_char1 is a scratch buffer: it is loaded with the current value, passed as the
            // out argument and then copied back.
            GXt_char1 = AV9fullAppName;
            new GXflow.Programs.pwfgetprojectappfullname(context ).execute(  A316WFPrcPrjName,  AV8app, out  GXt_char1) ;
            AV9fullAppName = GXt_char1;
         }
         // The flag is set just before the test, so the namespace-dropping step runs on every
         // path, including the fallback.
         AV20csharp = true;
         if ( AV20csharp )
         {
            GXt_char1 = AV9fullAppName;
            new GXflow.Programs.pwfdropnamespace(context ).execute(  AV9fullAppName, out  GXt_char1) ;
            AV9fullAppName = GXt_char1;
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
         AV22WFAppUID = "" ;
         scmdbuf = "" ;
         // Single-element result buffers, indexed to match the provider's cursor 0 below.
         P00EY2_A317WFAppUID = new string[] {""} ;
         P00EY2_A318WFAppFullName = new string[] {""} ;
         A317WFAppUID = "" ;
         A318WFAppFullName = "" ;
         A316WFPrcPrjName = "" ;
         GXt_char1 = "" ;
         // The outer array lists the buffer arrays for each cursor in order; here there is only
         // cursor 0, with its two columns.
         pr_default = new DataStoreProvider(context, new pwfgetappfullnameapi__default(),
            new Object[][] {
                new Object[] {
               P00EY2_A317WFAppUID, P00EY2_A318WFAppFullName
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private static string _GXflowDataStore = null;

      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) { _GXflowDataStore = "Default"; }
            }
            return _GXflowDataStore;}
      }
      private static string _GXflowDBSchema = null;

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) { _GXflowDBSchema = ""; }
            }
            return _GXflowDBSchema;}
      }
      private static string _GXFlowDeclareRI = null;

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) { _GXFlowDeclareRI = ""; }
            }
            return _GXFlowDeclareRI;}
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema!=String.Empty)  return GXflowDBSchema+"." ; return String.Empty;}
      }

      private short AV25GXLvl4 ;
      private string AV8app ;
      private string AV18WFPrjName ;
      private string AV9fullAppName ;
      private string AV22WFAppUID ;
      private string scmdbuf ;
      private string A317WFAppUID ;
      private string A318WFAppFullName ;
      private string A316WFPrcPrjName ;
      private string GXt_char1 ;
      private bool AV20csharp ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00EY2_A317WFAppUID ;
      private string[] P00EY2_A318WFAppFullName ;
      private string aP2_fullAppName ;
   }

   public class pwfgetappfullnameapi__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// The definitions are built once and kept in a static field, so the schema prefix is fixed
      /// the first time any instance asks for the cursors.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00EY2 ;
            // The key is bound as a 40-character Char parameter, the same width getResults uses
            // for the first column.
            prmP00EY2 = new Object[] {
            new Object[] {"@AV22WFAppUID",SqlDbType.Char,40,0}
            } ;
            // WITH (NOLOCK) lets the SQL Server read take no shared locks, so it may see
            // uncommitted rows; with schema "wf" the table becomes wf.[WFApp].
            def = new CursorDef[] {
               new CursorDef("P00EY2", "SELECT [WFAppUID], [WFAppFullName] FROM " + GXflowDBSchemaPrefix + "[WFApp] WITH (NOLOCK) WHERE [WFAppUID] = @AV22WFAppUID ORDER BY [WFAppUID] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EY2,1, 2 ,false,true )
            };
         }
      }

      private static string _GXflowDataStore = null;

      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) { _GXflowDataStore = "Default"; }
            }
            return _GXflowDataStore;}
      }
      private static string _GXflowDBSchema = null;

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) { _GXflowDBSchema = ""; }
            }
            return _GXflowDBSchema;}
      }
      private static string _GXFlowDeclareRI = null;

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) { _GXFlowDeclareRI = ""; }
            }
            return _GXFlowDeclareRI;}
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema!=String.Empty)  return GXflowDBSchema+"." ; return String.Empty;}
      }

      /// <summary>
      /// The cursor runs against the store named by the GXflowDataStore setting, or "Default" when
      /// that key is absent.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The columns are read by position, with widths 40 and 254, so this mapping must
               // follow the SELECT list order.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((string[]) buf[1])[0] = rslt.getString(2, 254);
                  return;
      }
   }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // Binds the trimmed identifier AV22WFAppUID as the query's only parameter.
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
      }
}

}

}
