/*
 * Builds a grid column model for a rule parameter grid with five columns: three hidden identifier
 * columns, then visible element name and parameter value columns, each 220 wide. Headers come from
 * localized messages wrapped in a span. Callers get the model through execute, executeUdp or
 * executeSubmit. Each of these creates a fresh model and runs initialize, then executePrivate,
 * which fills the columns and ends with cleanup. Configuration-backed properties read GXflow
 * settings once and cache them in static fields shared by all instances.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GXflow.Programs {
   public class wfdynformelementruleparametercolumnmodel : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it creates its own context, loads the data stores and sets IsMain,
      /// so cleanup later closes the connections.
      /// </summary>
      public wfdynformelementruleparametercolumnmodel( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Constructor used when called from another program: it shares the caller's context, and
      /// IsMain stays false so cleanup leaves the caller's connections open.
      /// </summary>
      public wfdynformelementruleparametercolumnmodel( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry: it allocates a new model, resets state, builds the columns and passes
      /// the model back through the out parameter.
      /// </summary>
      public void execute( out SdtgxuiGridColumnModel aP0_Gxm2gxuigridcolumnmodel )
      {
         this.Gxm2gxuigridcolumnmodel = new SdtgxuiGridColumnModel(context) ;
         initialize();
         executePrivate();
         aP0_Gxm2gxuigridcolumnmodel=this.Gxm2gxuigridcolumnmodel;
      }

      /// <summary>
      /// Runs the same sequence as execute but returns the built model directly.
      /// </summary>
      public SdtgxuiGridColumnModel executeUdp( )
      {
         this.Gxm2gxuigridcolumnmodel = new SdtgxuiGridColumnModel(context) ;
         initialize();
         executePrivate();
         aP0_Gxm2gxuigridcolumnmodel=this.Gxm2gxuigridcolumnmodel;
         return Gxm2gxuigridcolumnmodel ;
      }

      /// <summary>
      /// Builds on a separate instance whose context takes the caller's submit configuration, then
      /// queues that instance's executePrivate on the thread pool with the current culture
      /// propagated. It returns without waiting for the work to finish.
      /// </summary>
      public void executeSubmit( out SdtgxuiGridColumnModel aP0_Gxm2gxuigridcolumnmodel )
      {
         wfdynformelementruleparametercolumnmodel objwfdynformelementruleparametercolumnmodel;
         objwfdynformelementruleparametercolumnmodel = new wfdynformelementruleparametercolumnmodel();
         objwfdynformelementruleparametercolumnmodel.Gxm2gxuigridcolumnmodel = new SdtgxuiGridColumnModel(context) ;
         objwfdynformelementruleparametercolumnmodel.context.SetSubmitInitialConfig(context);
         objwfdynformelementruleparametercolumnmodel.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objwfdynformelementruleparametercolumnmodel);
         aP0_Gxm2gxuigridcolumnmodel=this.Gxm2gxuigridcolumnmodel;
      }

      /// <summary>
      /// Runs on a pool thread. Any exception is written to the event log and then rethrown.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((wfdynformelementruleparametercolumnmodel)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      /// <summary>
      /// Each block creates a new column, adds it to the model, then sets its header, data index
      /// and display flags. The first three columns carry identifiers and are hidden.
      /// </summary>
      void executePrivate( )
      {
         /* Object Property */
         Gxm1gxuigridcolumnmodel_columns = new GXflow.Programs.SdtgxuiGridColumn(context);
         Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
         // The message for the key fills the %1 placeholder, and the empty strings fill the unused
         // placeholder slots.
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_PARAMETER_ID", ""), "", "", "", "", "", "", "", "");
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "parameterId";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Hidden = "True";
         /* Object Property */
         Gxm1gxuigridcolumnmodel_columns = new GXflow.Programs.SdtgxuiGridColumn(context);
         Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_ELEMENT_ID", ""), "", "", "", "", "", "", "", "");
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "elementId";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Hidden = "True";
         /* Object Property */
         Gxm1gxuigridcolumnmodel_columns = new GXflow.Programs.SdtgxuiGridColumn(context);
         Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_ELEMENT_VERSION", ""), "", "", "", "", "", "", "", "");
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "elementVersion";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Hidden = "True";
         /* Object Property */
         Gxm1gxuigridcolumnmodel_columns = new GXflow.Programs.SdtgxuiGridColumn(context);
         Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
         // The visible columns get a fixed width of 220 and have their column menu disabled.
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_ELEMENT", ""), "", "", "", "", "", "", "", "");
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "elementName";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 220;
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Menudisabled = "True";
         /* Object Property */
         Gxm1gxuigridcolumnmodel_columns = new GXflow.Programs.SdtgxuiGridColumn(context);
         Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_VALUE", ""), "", "", "", "", "", "", "", "");
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "parameterValue";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 220;
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Menudisabled = "True";
         // cleanup ends with exitApplication, so no steps should be added after this call.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance that owns its context closes the connections. A context shared with a
         // caller stays open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Runs before every build. It replaces the working column and resets the error code to 0.
      /// </summary>
      public override void initialize( )
      {
         Gxm1gxuigridcolumnmodel_columns = new GXflow.Programs.SdtgxuiGridColumn(context);
         context.Gx_err = 0;
      }

      /// <summary>
      /// null means the setting has not been read yet. After the first read the value stays cached
      /// for the life of the process.
      /// </summary>
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               // If the configuration has no such key, the data store name falls back to
               // "Default".
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }
      }
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               // A missing schema setting becomes the empty string, which the prefix property
               // below treats as having no schema.
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;
         }
      }
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Builds a qualifier for table names. For example, schema "WF" gives "WF.", and an empty
      /// schema gives an empty prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix {
         get {
            if ( GXflowDBSchema != string.Empty ) return GXflowDBSchema + "." ; else return string.Empty ;
         }
      }

      private SdtgxuiGridColumnModel aP0_Gxm2gxuigridcolumnmodel ;
      /// <summary>
      /// The model being built. Each entry point replaces it with a new instance before building.
      /// </summary>
      private SdtgxuiGridColumnModel Gxm2gxuigridcolumnmodel ;
      private GXflow.Programs.SdtgxuiGridColumn Gxm1gxuigridcolumnmodel_columns ;
   }

}
