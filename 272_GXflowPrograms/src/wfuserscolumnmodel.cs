/*
 * Builds the column layout for a grid of workflow users and hands it back to the caller as an
 * SdtgxuiGridColumnModel. Every entry point creates a fresh model, calls initialize, then runs
 * executePrivate. executePrivate adds nine columns, sets each column's header, data key, width and
 * filter or hidden flags, and finally calls cleanup. The data-store, schema and RI settings are
 * read lazily from configuration into static caches that all instances share.
 */
using System ;
using System.Threading ;
using System.Xml.Serialization ;
using GeneXus.Application ;
using GeneXus.Data ;
using GeneXus.Data.NTier ;
using GeneXus.Procedure ;
using GeneXus.Utils ;
namespace GXflow.Programs
{
   public class wfuserscolumnmodel : GXProcedure
   {
      /// <summary>
      /// A null value means the setting has not been read yet. Once it is loaded, the cached value
      /// serves every instance for the life of the process.
      /// </summary>
      private static string _GXflowDataStore = null;
      private string GXflowDataStore {
         get {
            if ( _GXflowDataStore == null )
            {
               // When the configuration has no GXflowDataStore entry, the value falls back to
               // "Default", so later reads never see null and never query the configuration again.
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private string AV7url ;
      private SdtgxuiGridColumnModel aP0_Gxm2gxuigridcolumnmodel ;
      private SdtgxuiGridColumnModel Gxm2gxuigridcolumnmodel ;
      private SdtgxuiGridColumn Gxm1gxuigridcolumnmodel_columns ;
      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema {
         get {
            if ( _GXflowDBSchema == null )
            {
               // A missing setting becomes an empty string. That keeps the cache non-null and
               // tells GXflowDBSchemaPrefix that no schema is configured.
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               // The same lazy pattern as the schema setting: a missing GXflowDeclareRI entry is
               // cached as an empty string.
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix {
         get {
            // A schema such as "wf" yields the prefix "wf.", while an empty schema yields no
            // prefix at all.
            if ( GXflowDBSchema != string.Empty ) return GXflowDBSchema + "." ; else return string.Empty ;
         }
      }

      /// <summary>
      /// Standalone use creates its own context and loads the data stores. It also sets IsMain,
      /// which later makes cleanup close the connections this instance opened.
      /// </summary>
      public wfuserscolumnmodel( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context) ;
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// When called from another program, the caller's context is reused and IsMain stays false,
      /// so cleanup leaves the caller's connections open.
      /// </summary>
      public wfuserscolumnmodel( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The model must exist before executePrivate runs, because every column is added to it. A
      /// new model on each call means repeated calls never pile up columns.
      /// </summary>
      public void execute( out SdtgxuiGridColumnModel aP0_Gxm2gxuigridcolumnmodel )
      {
         this.Gxm2gxuigridcolumnmodel = new SdtgxuiGridColumnModel(context) ;
         initialize();
         executePrivate();
         aP0_Gxm2gxuigridcolumnmodel=this.Gxm2gxuigridcolumnmodel;
      }

      /// <summary>
      /// Does the same work as execute but returns the model instead of writing it to an out
      /// parameter.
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
      /// The columns are built on a separate instance queued to the thread pool. That instance
      /// copies the submit settings from this context, and this method returns without waiting for
      /// it to finish.
      /// </summary>
      public void executeSubmit( out SdtgxuiGridColumnModel aP0_Gxm2gxuigridcolumnmodel )
      {
         wfuserscolumnmodel objwfuserscolumnmodel;
         objwfuserscolumnmodel = new wfuserscolumnmodel();
         objwfuserscolumnmodel.Gxm2gxuigridcolumnmodel = new SdtgxuiGridColumnModel(context) ;
         objwfuserscolumnmodel.context.SetSubmitInitialConfig(context);
         objwfuserscolumnmodel.initialize();
         ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture( new WaitCallback( executePrivateCatch )), objwfuserscolumnmodel);
         aP0_Gxm2gxuigridcolumnmodel=this.Gxm2gxuigridcolumnmodel;
      }

      /// <summary>
      /// Any failure on the background thread is written to the event log and then rethrown with
      /// throw;, which keeps the original stack trace.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((wfuserscolumnmodel)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U11 - Trunk", e);
            throw  ;
         }
      }

      void executePrivate( )
      {
         Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
         // Each new column is added to the model's collection before its properties are filled in.
         Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
         // The icon is looked up by its image id, the GXflow image set and the current theme. The
         // path is then turned into a URL for the header markup.
         AV7url = context.convertURL( context.GetImagePath( "7b8e61bf-adf2-47eb-8eb4-48ade190c5fb", "GXflow", context.GetTheme( ))) ;
         // StringUtil.Format replaces %1 with the first argument; the eight empty strings fill the
         // unused placeholders. For example, a URL of /img/a.png gives an img tag whose src is
         // /img/a.png.
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<img class=\"gx-grid-icon\" src=\"%1\" width=\"24px\" height=\"24px\" border=\"0\">", AV7url, "", "", "", "", "", "", "", "");
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "imgOutOfOffice";
         // Icon columns are fixed at 34 pixels and cannot be resized, leaving room for the
         // 24-pixel image.
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 34;
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Resizable = "False";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "True";
         // A boolean filter lets the grid filter users by this flag.
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Type = "boolean";
         Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
         Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
         AV7url = context.convertURL( context.GetImagePath( "a9aa9bf3-a477-416d-8c9b-f3d1c2071d37", "GXflow", context.GetTheme( ))) ;
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<img class=\"gx-grid-icon\" src=\"%1\" width=\"24px\" height=\"24px\" border=\"0\">", AV7url, "", "", "", "", "", "", "", "");
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "imgBlocked";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 34;
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Resizable = "False";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "True";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Type = "boolean";
         Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
         Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
         // Text headers come from localized messages looked up by key, so the label follows the
         // current language.
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_ID", ""), "", "", "", "", "", "", "", "");
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "id";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 180;
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "True";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Type = "string";
         Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
         Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_NAME", ""), "", "", "", "", "", "", "", "");
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "name";
         // No width is set for this column, so its width is left to the grid model's default.
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "True";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Type = "string";
         Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
         Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_EMAIL", ""), "", "", "", "", "", "", "", "");
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "email";
         // The email column is the only column marked as not sortable.
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Sortable = "False";
         Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
         Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_OUT_OF_OFFICE_START", ""), "", "", "", "", "", "", "", "");
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "outOfOfficeStart";
         // The out-of-office and substitute columns start hidden; their Hidden flag is the string
         // "True", not a bool.
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Hidden = "True";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 150;
         Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
         Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_OUT_OF_OFFICE_END", ""), "", "", "", "", "", "", "", "");
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "outOfOfficeEnd";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Hidden = "True";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 150;
         Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
         Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_OUT_OF_OFFICE_MSG", ""), "", "", "", "", "", "", "", "");
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "outOfOfficeMsg";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Hidden = "True";
         Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
         Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_SUBSTITUTE", ""), "", "", "", "", "", "", "", "");
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "substitute";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Hidden = "True";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 180;
         // cleanup runs at the end of every execution path, so connections are closed here when
         // IsMain is set, followed by exitApplication.
         cleanup();
      }

      public override void cleanup( )
      {
         // CloseOpenCursors has an empty body, so only the connection close and exitApplication do
         // work in this method.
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
         // Resets the scratch column, the URL and the error code so that each run starts from a
         // clean state, with Gx_err set to 0.
         Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
         AV7url = "";
         context.Gx_err = 0;
      }

   }

}
