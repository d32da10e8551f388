/*
 * Builds a one-column grid layout for license users. The column shows the "id" field under a
 * localized user header, is 180 wide and has a string-type filter. execute stores the menu
 * argument, creates an empty model, fills it in executePrivate and returns it through the out
 * parameter. executeUdp returns that model as a value, and executeSubmit runs the fill on a new
 * instance queued to the thread pool. cleanup closes connections only when the instance created
 * its own context, and it always calls ExitApp.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
using static GeneXus.Metadata.ClassLoader;
namespace GXflow.Programs
{
   public class wflicenseuserscolumnmodel : GXProcedure
   {
      public wflicenseuserscolumnmodel( )
      {
         /* Execute user interface main program */
         this.context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         // Only the stand-alone constructor loads the data stores and sets the default theme. The
         // constructor that takes a context relies on the caller's context for both.
         context.SetDefaultTheme("gxflow_default");
      }

      public wflicenseuserscolumnmodel( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_menu ,
                           out SdtgxuiGridColumnModel aP1_Gxm2gxuigridcolumnmodel )
      {
         this.AV5menu = aP0_menu;
         // Each call starts from a new empty model, so the id column is not added a second time to
         // an earlier result.
         this.Gxm2gxuigridcolumnmodel = new SdtgxuiGridColumnModel(context) ;
         initialize();
         executePrivate();
         aP1_Gxm2gxuigridcolumnmodel=this.Gxm2gxuigridcolumnmodel;
      }

      public SdtgxuiGridColumnModel executeUdp( string aP0_menu )
      {
         // The private field serves only as the out target. The value returned is the model that
         // execute left in Gxm2gxuigridcolumnmodel.
         execute(aP0_menu, out aP1_Gxm2gxuigridcolumnmodel);
         return Gxm2gxuigridcolumnmodel ;
      }

      public void executeSubmit( string aP0_menu ,
                                 out SdtgxuiGridColumnModel aP1_Gxm2gxuigridcolumnmodel )
      {
         wflicenseuserscolumnmodel objwflicenseuserscolumnmodel;
         objwflicenseuserscolumnmodel = new wflicenseuserscolumnmodel();
         objwflicenseuserscolumnmodel.AV5menu = aP0_menu;
         // The queued instance gets the menu value, its own empty model and its own context,
         // seeded from the caller's context.
         objwflicenseuserscolumnmodel.Gxm2gxuigridcolumnmodel = new SdtgxuiGridColumnModel(context) ;
         objwflicenseuserscolumnmodel.context.SetSubmitInitialConfig(context);
         objwflicenseuserscolumnmodel.initialize();
         // executeSubmit returns without waiting for the fill, which runs executePrivate on the
         // new instance on a pool thread.
         ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objwflicenseuserscolumnmodel);
         aP1_Gxm2gxuigridcolumnmodel=this.Gxm2gxuigridcolumnmodel;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((wflicenseuserscolumnmodel)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // A failure in the background fill is written to the event log and then rethrown.
            GXUtil.SaveToEventLog("SaltoStable", e);
            throw;
         }
      }

      void executePrivate( )
      {
         this.Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
         this.Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(this.Gxm1gxuigridcolumnmodel_columns, 0);
         // The localized user text replaces %1 inside a span with class gx-grid-text, and the
         // eight empty strings fill the unused format slots.
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_USER", ""), "", "", "", "", "", "", "", "");
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "id";
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 180;
         // Unlike the license grid's columns, this column turns filtering on and uses the "string"
         // filter type rather than a fixed list of options.
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "True";
         this.Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Type = "string";
         // cleanup runs after the model is filled, on both the synchronous path and the background
         // path.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         // ExitApp runs on every cleanup, whether or not this instance owns its context.
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
         // initialize resets Gx_err to 0 before each run.
         context.Gx_err = 0;
      }

      private static string _GXflowDataStore = null;
      private string GXflowDataStore
      {
         get
         {
            if (_GXflowDataStore == null)
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get
         {
            if (_GXflowDBSchema == null)
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get
         {
            if (_GXFlowDeclareRI == null)
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema+ ".";
            }
            else
            {
               return String.Empty;
            }
         }

      }

      /// <summary>
      /// This field holds the menu argument passed to execute or executeSubmit.
      /// </summary>
      private string AV5menu ;
      private SdtgxuiGridColumnModel aP1_Gxm2gxuigridcolumnmodel ;
      /// <summary>
      /// This is the model being built, replaced by each execute and filled by executePrivate.
      /// </summary>
      private SdtgxuiGridColumnModel Gxm2gxuigridcolumnmodel ;
      private SdtgxuiGridColumn Gxm1gxuigridcolumnmodel_columns ;
   }

}
