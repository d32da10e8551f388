/*
 * Builds the column layout of a notifications grid as a SdtgxuiGridColumnModel. executePrivate
 * creates four columns in turn: trigger id, trigger name, template id and template name. Each
 * column gets a header text wrapped in an HTML span and a data index naming the row field it
 * shows, and both id columns are marked hidden. The model is created in execute, or by
 * executeSubmit on a separate instance run on the thread pool. It is handed back through the out
 * parameter after executePrivate has filled it.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.WebControls;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs
{
   public class wfnotificationscolumnmodel : GXProcedure
   {
      /// <summary>
      /// Owns a new context, so cleanup closes that context's connections.
      /// </summary>
      public wfnotificationscolumnmodel( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Shares the caller's context and leaves its connections open at cleanup.
      /// </summary>
      public wfnotificationscolumnmodel( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out SdtgxuiGridColumnModel aP0_Gxm2gxuigridcolumnmodel )
      {
         // Created before initialize, which does not replace it, so executePrivate adds its
         // columns to this instance.
         this.Gxm2gxuigridcolumnmodel = new SdtgxuiGridColumnModel(context) ;
         initialize();
         executePrivate();
         aP0_Gxm2gxuigridcolumnmodel=this.Gxm2gxuigridcolumnmodel;
      }

      public SdtgxuiGridColumnModel executeUdp( )
      {
         // The out target is a field. The caller gets Gxm2gxuigridcolumnmodel as the return value.
         execute(out aP0_Gxm2gxuigridcolumnmodel);
         return Gxm2gxuigridcolumnmodel ;
      }

      public void executeSubmit( out SdtgxuiGridColumnModel aP0_Gxm2gxuigridcolumnmodel )
      {
         wfnotificationscolumnmodel objwfnotificationscolumnmodel;
         // The queued instance builds its own model in the background. This method returns at
         // once, and its out value is this instance's model.
         objwfnotificationscolumnmodel = new wfnotificationscolumnmodel();
         objwfnotificationscolumnmodel.Gxm2gxuigridcolumnmodel = new SdtgxuiGridColumnModel(context) ;
         objwfnotificationscolumnmodel.context.SetSubmitInitialConfig(context);
         objwfnotificationscolumnmodel.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objwfnotificationscolumnmodel);
         aP0_Gxm2gxuigridcolumnmodel=this.Gxm2gxuigridcolumnmodel;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((wfnotificationscolumnmodel)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the exception under the event source name and rethrows it, so a failure on the
            // worker thread is not lost.
            GXUtil.SaveToEventLog( "SaltoStable", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         /* GeneXus formulas */
         Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
         Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
         // StringUtil.Format puts the message for key TRIGGER_ID in place of %1. The eight empty
         // strings fill the remaining argument slots.
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "TRIGGER_ID", ""), "", "", "", "", "", "", "", "");
         // The data index must match the field name in the grid's row data, here triggerId.
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "triggerId";
         // Hidden is given as the string "True", not as a bool.
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Hidden = "True";
         Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
         Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
         // This column sets no Hidden value.
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_TRIGGER", ""), "", "", "", "", "", "", "", "");
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "triggerName";
         Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
         Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "TEMPLATE_ID", ""), "", "", "", "", "", "", "", "");
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "templateId";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Hidden = "True";
         // Only the template id column gets a width, 50, and that column is also hidden.
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 50;
         Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
         Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
         // The last of the four columns. It shows the templateName field under the GXWF_TEMPLATE
         // message.
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_TEMPLATE", ""), "", "", "", "", "", "", "", "");
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "templateName";
         // Runs after the last column is configured, so the model is complete before execute reads
         // it.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only when this instance created its own context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // Gives the column variable a starting object, which executePrivate replaces before
         // setting any column properties.
         Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Shared across instances and read once from key GXflowDataStore, with "Default" when the
      /// key is absent.
      /// </summary>
      private static string _GXflowDataStore = null;

      private string GXflowDataStore
      {
         get {
                if ( _GXflowDataStore == null )
                {
                   if(!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                      _GXflowDataStore = "Default";
                }
                return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema = null;

      private string GXflowDBSchema
      {
         get {
                if ( _GXflowDBSchema == null )
                {
                   if(!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                      _GXflowDBSchema = "";
                }
                return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI = null;

      private string GXFlowDeclareRI
      {
         get {
                if ( _GXFlowDeclareRI == null )
                {
                   if(!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                      _GXFlowDeclareRI = "";
                }
                return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Empty when no schema is configured; otherwise the schema name followed by a dot.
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

      private SdtgxuiGridColumnModel aP0_Gxm2gxuigridcolumnmodel ;
      private SdtgxuiGridColumnModel Gxm2gxuigridcolumnmodel ;
      private SdtgxuiGridColumn Gxm1gxuigridcolumnmodel_columns ;
   }

}
