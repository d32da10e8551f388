/*
 * Builds a qualified application name for a workflow project. It looks up the project row by name
 * and reads the row's application namespace. It then joins that namespace to the lower-cased
 * application name with a dot. When the namespace is empty or no row matches, it returns the
 * lower-cased name alone. Each entry point (execute, executeUdp, executeSubmit) stores the inputs,
 * calls initialize to build the result buffers and data store provider, then runs executePrivate.
 * The helper class supplies the single SQL cursor and copies each fetched column into the buffers
 * the procedure reads.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Configuration;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Threading;
namespace GXflow.Programs
{
   public class pwfgetprojectappfullname : GXProcedure
   {
      /// <summary>
      /// Stand-alone constructor that creates and owns a new context, so IsMain is true and cleanup
      /// closes that context's connections.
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
      /// Shares the caller's context, and IsMain stays false so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public pwfgetprojectappfullname( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Synchronous entry point. initialize resets the result and work fields but not the two
      /// inputs, so storing the inputs before calling it keeps them intact.
      /// </summary>
      public void execute( string aP0_WFPrjName ,
                           string aP1_app ,
                           out string aP2_fullAppName )
      {
         this.AV17WFPrjName = aP0_WFPrjName;
         this.AV8app = aP1_app;
         this.AV9fullAppName = "" ;
         initialize();
         executePrivate();
         aP2_fullAppName=this.AV9fullAppName;
      }

      /// <summary>
      /// Returns the full name directly; the out value required by execute is written into a field.
      /// </summary>
      public string executeUdp( string aP0_WFPrjName ,
                                string aP1_app )
      {
         execute(aP0_WFPrjName, aP1_app, out aP2_fullAppName);
         return AV9fullAppName ;
      }

      /// <summary>
      /// Copies the inputs and the caller's submit configuration into a new instance, then queues
      /// that instance's run on a thread pool thread and returns without waiting for it.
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
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback( executePrivateCatch )),(object)(objpwfgetprojectappfullname));
         aP2_fullAppName=this.AV9fullAppName;
      }

      /// <summary>
      /// Runs on the pool thread. Any exception is written to the event log and then rethrown
      /// there.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfgetprojectappfullname)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("SaltoStable",e);
            throw;
         }
      }

      /// <summary>
      /// The break ends the loop after its first pass, so at most one project row is used. Trace:
      /// namespace " ns1 " and app " Billing " give "ns1" + "." + "billing" = "ns1.billing". With
      /// no matching row, AV12namespace keeps the empty value set in initialize, so the result is
      /// "billing".
      /// </summary>
      private void executePrivate( )
      {
         /* Using cursor P00D02 */
         pr_default.execute(0, new Object[] {AV17WFPrjName});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A248WFPrjName = P00D02_A248WFPrjName[0] ;
            A321WFPrjAppNmspc = P00D02_A321WFPrjAppNmspc[0] ;
            AV12namespace = StringUtil.Trim( A321WFPrjAppNmspc);
            /* Exiting from a For First loop. */
            break;
         }
         pr_default.close(0);
         // A namespace made only of blanks counts as empty, so the result never starts with a lone
         // dot.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV12namespace)) ) )
         {
            AV19namespaceSeparator = ".";
            AV9fullAppName = AV12namespace + StringUtil.Trim( AV19namespaceSeparator) + StringUtil.Trim( StringUtil.Lower( AV8app));
         }
         else
         {
            AV9fullAppName = StringUtil.Trim( StringUtil.Lower( AV8app));
         }
         // Called on every path, so connections opened by a stand-alone instance are closed before
         // returning.
         cleanup();
      }

      /// <summary>
      /// Only an instance that created its own context closes its connections. A shared context is
      /// left for its owner.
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
      /// The buffers are one-element arrays that the provider fills with the current row. They must
      /// exist before DataStoreProvider is built, because the inner Object[] hands them over, in
      /// column order, as cursor 0's output slots.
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
         context.Gx_err = 0;
      }

      private static string _GXflowDataStore ;
      /// <summary>
      /// Read from configuration on first use and cached in a static field shared by all instances.
      /// Falls back to "Default" when the key is absent.
      /// </summary>
      private static string GXflowDataStore
      {
         get {
            if ((object)_GXflowDataStore == null) {
               if (!Config.GetValueOf("GXflowDataStore",out _GXflowDataStore)) {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema ;
      private static string GXflowDBSchema
      {
         get {
            if ((object)_GXflowDBSchema == null) {
               if (!Config.GetValueOf("GXflowDBSchema",out _GXflowDBSchema)) {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI ;
      private static string GXFlowDeclareRI
      {
         get {
            if ((object)_GXFlowDeclareRI == null) {
               if (!Config.GetValueOf("GXflowDeclareRI",out _GXFlowDeclareRI)) {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Yields the schema plus a dot, so "wf" gives "wf.". Yields empty when no schema is
      /// configured.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty)
               return GXflowDBSchema + "." ;
            else
               return string.Empty ;
         }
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
      private string[] P00D02_A248WFPrjName ;
      private string[] P00D02_A321WFPrjAppNmspc ;
      private string aP2_fullAppName ;
   }

   /// <summary>
   /// Describes the procedure's cursor and copies fetched columns into its buffers.
   /// getDataStoreName picks the data store named by configuration.
   /// </summary>
   public class pwfgetprojectappfullname__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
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
      private String GXflowDataStore
      {
         get {
            if ((String) (Object) _GXflowDataStore == null) {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      private static String _GXflowDataStore ;
      private String GXflowDBSchema
      {
         get {
            if ((String) (Object) _GXflowDBSchema == null) {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private static String _GXflowDBSchema ;
      private String GXFlowDeclareRI
      {
         get {
            if ((String) (Object) _GXFlowDeclareRI == null) {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      private static String _GXFlowDeclareRI ;
      private String GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty)
               return GXflowDBSchema + "." ;
            else
               return string.Empty ;
         }
      }

      /// <summary>
      /// def is static, so the definition is built on first use and shared by every instance. The
      /// query matches the project name, bound as a VarChar of up to 100, and is read-only. It is
      /// marked HARDLY_EVER for result caching.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00D02;
            prmP00D02 = new Object[] {
            new ParDef("AV17WFPrjName",GXType.VarChar,100,0)
            };
            def= new CursorDef[] {
                new CursorDef("P00D02", "SELECT WFPrjName, WFPrjAppNmspc FROM WFProject WHERE WFPrjName = ? ORDER BY WFPrjName  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00D02,1, GxCacheFrequency.HARDLY_EVER ,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 fills buf[0] and column 2 fills buf[1], matching the order of arrays
               // registered in initialize. The namespace is read as a fixed-length 254 string, so
               // the procedure trims it before use.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 254);
                  break;
         }
      }

   }

}
