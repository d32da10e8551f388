/*
 * Builds the full application name for a workflow project by reading the project's namespace from
 * WFProject and joining it with the lowercased application name. The pwfgetprojectappfullname
 * procedure copies its inputs into fields, and initialize binds the result buffers to a
 * DataStoreProvider. executePrivate then runs the one cursor that
 * pwfgetprojectappfullname__default defines and builds the result. That helper class supplies the
 * SQL, takes the data store name from configuration and copies each fetched row into the arrays
 * that executePrivate reads. executePrivate ends by calling cleanup, which closes connections only
 * when the instance created its own context.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
   public class pwfgetprojectappfullname : GXProcedure
   {
      /// <summary>
      /// Standalone use: this constructor creates and loads its own context, so IsMain is true and
      /// cleanup will close that context's connections.
      /// </summary>
      public pwfgetprojectappfullname( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Uses the caller's context, and IsMain is false, so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public pwfgetprojectappfullname( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void execute( string aP0_WFPrjName ,
                           string aP1_app ,
                           out string aP2_fullAppName )
      {
         this.AV17WFPrjName = aP0_WFPrjName;
         this.AV8app = aP1_app;
         this.AV9fullAppName = "" ;
         // initialize must run before executePrivate because it creates pr_default and the buffers
         // the cursor fills; it also resets AV9fullAppName and AV12namespace, so a repeated call
         // starts from empty values.
         initialize();
         executePrivate();
         aP2_fullAppName=this.AV9fullAppName;
      }

      /// <summary>
      /// Returns the result directly; the out value goes into the aP2_fullAppName field, and
      /// AV9fullAppName holds the same string.
      /// </summary>
      public string executeUdp( string aP0_WFPrjName ,
                                string aP1_app )
      {
         execute(aP0_WFPrjName, aP1_app, out aP2_fullAppName);
         return AV9fullAppName ;
      }

      /// <summary>
      /// Runs the lookup on a fresh instance that has its own context, configured from this one by
      /// SetSubmitInitialConfig, and passes it to Submit with executePrivateCatch as the callback.
      /// </summary>
      public void executeSubmit( string aP0_WFPrjName ,
                                 string aP1_app ,
                                 out string aP2_fullAppName )
      {
         pwfgetprojectappfullname objpwfgetprojectappfullname;
         objpwfgetprojectappfullname = new pwfgetprojectappfullname();
         objpwfgetprojectappfullname.AV17WFPrjName = aP0_WFPrjName;
         objpwfgetprojectappfullname.AV8app = aP1_app;
         objpwfgetprojectappfullname.AV9fullAppName = "" ;
         objpwfgetprojectappfullname.context.SetSubmitInitialConfig(context);
         objpwfgetprojectappfullname.initialize();
         Submit( executePrivateCatch,objpwfgetprojectappfullname);
         aP2_fullAppName=this.AV9fullAppName;
      }

      /// <summary>
      /// Submit callback: any exception is written to the event log and then rethrown with a bare
      /// throw, which keeps the original stack trace.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfgetprojectappfullname)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 17 U10 - Trunk", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         /* Using cursor P00D02 */
         pr_default.execute(0, new Object[] {AV17WFPrjName});
         // The body runs only while cursor 0's status is not 101 and breaks after the first row,
         // so at most one project row is read even if several match. If no row is read,
         // AV12namespace keeps the empty value that initialize set.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A248WFPrjName = P00D02_A248WFPrjName[0];
            A321WFPrjAppNmspc = P00D02_A321WFPrjAppNmspc[0];
            // Trim is needed because getResults reads this column as a fixed-length string of 254
            // characters, which can carry trailing padding.
            AV12namespace = StringUtil.Trim( A321WFPrjAppNmspc);
            if (true) break;
         }
         pr_default.close(0);
         // Example: namespace "Sales" and app " Orders " give "Sales.orders"; an empty namespace
         // gives just "orders".
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12namespace)) )
         {
            AV19namespaceSeparator = ".";
            AV9fullAppName = AV12namespace + StringUtil.Trim( AV19namespaceSeparator) + StringUtil.Trim( StringUtil.Lower( AV8app));
         }
         else
         {
            AV9fullAppName = StringUtil.Trim( StringUtil.Lower( AV8app));
         }
         cleanup();
      }

      /// <summary>
      /// Connections are closed only for an instance that built its own context (IsMain), so a
      /// shared caller context stays open; ExitApp is called in both cases.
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
      /// These settings are cached in static fields, so the first read fixes the value for all
      /// instances of this class. A missing GXflowDataStore key falls back to "Default", and
      /// missing schema or RI keys fall back to an empty string.
      /// </summary>
      private static string _GXflowDataStore = null;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// pr_default gets one buffer row for cursor 0, and getResults writes column 1 into buf[0]
      /// and column 2 into buf[1]. The order of P00D02_A248WFPrjName and P00D02_A321WFPrjAppNmspc
      /// here must therefore match those buf indexes.
      /// </summary>
      public override void initialize( )
      {
         AV9fullAppName = "";
         scmdbuf = "";
         P00D02_A248WFPrjName = new string[] {""} ;
         P00D02_A321WFPrjAppNmspc = new string[] {""} ;
         A248WFPrjName = "";
         A321WFPrjAppNmspc = "";
         AV12namespace = "";
         AV19namespaceSeparator = "";
         pr_default = new DataStoreProvider(context, new pwfgetprojectappfullname__default(),
            new Object[][] {
                new Object[] {
               P00D02_A248WFPrjName, P00D02_A321WFPrjAppNmspc
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string AV8app ;
      private string AV9fullAppName ;
      private string scmdbuf ;
      private string A321WFPrjAppNmspc ;
      private string AV12namespace ;
      private string AV19namespaceSeparator ;
      private string AV17WFPrjName ;
      private string A248WFPrjName ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// These single-element arrays are out-buffers that the cursor overwrites on each fetch, and
      /// executePrivate reads index 0.
      /// </summary>
      private string[] P00D02_A248WFPrjName ;
      private string[] P00D02_A321WFPrjAppNmspc ;
      private string aP2_fullAppName ;
   }

   /// <summary>
   /// Describes the single query the procedure runs: cursor 0 selects name and namespace from
   /// WFProject for one project name, ordered by name.
   /// </summary>
   public class pwfgetprojectappfullname__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // cursorDefinitions fills the static def on first use, so index 0 here maps to def[0] and
         // to case 0 in getResults.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // def is static, so the SQL, including the schema prefix, is built once and shared by all
         // instances.
         if ( def == null )
         {
            Object[] prmP00D02;
            // The project name is bound as a VarChar of up to 100 characters to the :AV17WFPrjName
            // placeholder.
            prmP00D02 = new Object[] {
            new ParDef("AV17WFPrjName",GXType.VarChar,100,0){ChkEmpty=true}
            };
            def= new CursorDef[] {
                new CursorDef("P00D02", "SELECT WFPrjName, WFPrjAppNmspc FROM " + GXflowDBSchemaPrefix + "WFProject WHERE WFPrjName = :AV17WFPrjName ORDER BY WFPrjName ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND, false, this,prmP00D02,1, GxCacheFrequency.HARDLY_EVER,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Column 1 is read as a VarChar, and column 2 as a padded string of 254 characters, which
         // is why executePrivate trims the namespace.
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 254);
                  break;
         }
      }

      private static string _GXflowDataStore = null;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Example: schema "WF" turns the table into "WF.WFProject", and an empty schema leaves the
      /// bare table name.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }
   }

}
