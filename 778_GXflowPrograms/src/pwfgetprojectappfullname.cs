/*
 * Builds a lowercase application name qualified by its project's namespace. The project name is
 * the only parameter of cursor 0, whose first row supplies the namespace; the application name is
 * trimmed and lowercased and, when the namespace is not blank, joined to it with a dot. The result
 * comes back through the out argument or the executeUdp return value.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class pwfgetprojectappfullname : GXProcedure
   {
      /// <summary>
      /// Standalone constructor with its own context; IsMain makes cleanup close its connections.
      /// </summary>
      public pwfgetprojectappfullname( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore((string) GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested constructor reusing the caller's context, whose connections cleanup leaves open.
      /// </summary>
      public pwfgetprojectappfullname( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore((string) GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// The output starts empty; initialize builds pr_default and must run before executePrivate.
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
      /// Same as execute but returns the full name directly.
      /// </summary>
      public string executeUdp( string aP0_WFPrjName ,
                                string aP1_app )
      {
         this.AV17WFPrjName = aP0_WFPrjName;
         this.AV8app = aP1_app;
         this.AV9fullAppName = "" ;
         initialize();
         executePrivate();
         aP2_fullAppName=this.AV9fullAppName;
         return AV9fullAppName ;
      }

      /// <summary>
      /// Queues the work on a new instance in the thread pool and returns at once, so the out
      /// argument gets this instance's AV9fullAppName, not the name computed in the background.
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
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(objpwfgetprojectappfullname.executePrivateCatch)),(Object)(objpwfgetprojectappfullname));
         aP2_fullAppName=this.AV9fullAppName;
      }

      /// <summary>
      /// Logs exceptions from the pool thread to the event log and rethrows them.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfgetprojectappfullname)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         /* Using cursor P00D02 */
         pr_default.execute(0, new Object[] {AV17WFPrjName});
         // Only the first row is used: the loop copies its namespace, trimmed, and breaks. With no
         // matching row AV12namespace keeps the empty value set by initialize.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A248WFPrjName = P00D02_A248WFPrjName[0];
            A321WFPrjAppNmspc = P00D02_A321WFPrjAppNmspc[0];
            AV12namespace = StringUtil.Trim( A321WFPrjAppNmspc);
            if (true) break;
         }
         // Closed in both cases, whether a row was read or not.
         pr_default.close(0);
         // Example: namespace "ns1" and app " Orders " give "ns1.orders"; a blank namespace gives
         // just "orders".
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12namespace)) )
         {
            AV19namespaceSeparator = ".";
            // Only the app part is lowercased; the namespace keeps its stored case.
            AV9fullAppName = AV12namespace+StringUtil.Trim( AV19namespaceSeparator)+StringUtil.Trim( StringUtil.Lower( AV8app));
         }
         else
         {
            AV9fullAppName = StringUtil.Trim( StringUtil.Lower( AV8app));
         }
         cleanup();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Closes connections only for a standalone instance.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if (IsMain)
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      /// <summary>
      /// Clears variables and allocates the one-slot buffers bound to cursor 0; the empty
      /// AV12namespace is what makes a missing project fall back to the bare app name.
      /// </summary>
      public override void initialize( )
      {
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

      private String AV17WFPrjName ;
      private String AV8app ;
      private String AV9fullAppName ;
      private String scmdbuf ;
      private String A248WFPrjName ;
      private String A321WFPrjAppNmspc ;
      private String AV12namespace ;
      private String AV19namespaceSeparator ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private String[] P00D02_A248WFPrjName ;
      private String[] P00D02_A321WFPrjAppNmspc ;
      private String aP2_fullAppName ;
      /// <summary>
      /// Static configuration caches read once per process; the data store name defaults to
      /// "Default" and the schema to empty.
      /// </summary>
      private static String _GXflowDataStore ;
      private String GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private static String _GXflowDBSchema ;
      private String GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private static String _GXFlowDeclareRI ;
      private String GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Table name prefix: configured schema plus a dot, or empty when no schema is set.
      /// </summary>
      private String GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema+".";
            return string.Empty;
         }
      }

   }

}
