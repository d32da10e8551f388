/*
 * Builds the column model for a grid that lists workflow processes. The model is an ordered list
 * of column definitions, each with header markup, a data key, width, visibility, sorting and
 * filter settings. The caller passes a menu name, and when it is exactly "MY_PROCESSES" the
 * version and owner columns are hidden. A documents icon column is added only when
 * pwfisdocumentsenabled reports true, and the created column starts with an active filter set to
 * today's date. execute and executeUdp build the model synchronously on the caller's context,
 * while executeSubmit prepares a separate instance and queues its build on the thread pool.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace GXflow.Programs {
   public class wfprocessescolumnmodel : GXProcedure
   {
      /// <summary>
      /// Same lazy, statically cached configuration lookups as in the data-access helpers, with
      /// "Default" as the fallback data store name.
      /// </summary>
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

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
               return GXflowDBSchema + "." ;
            else
               return String.Empty ;
         }
      }

      /// <summary>
      /// Used when this procedure runs on its own. It creates a fresh context and loads the data
      /// stores into it, and IsMain = true makes cleanup close that context's connections. The
      /// theme is set here so that later GetImagePath calls resolve icons against it.
      /// </summary>
      public wfprocessescolumnmodel( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Used when called from another program. It shares the caller's context, and IsMain = false
      /// keeps cleanup from closing connections the caller still needs.
      /// </summary>
      public wfprocessescolumnmodel( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The order matters: the model must exist before executePrivate appends columns to it, and
      /// initialize must run first to reset the working fields and the error code.
      /// </summary>
      public void execute( string aP0_menu ,
                           out SdtgxuiGridColumnModel aP1_Gxm2gxuigridcolumnmodel )
      {
         this.AV5menu = aP0_menu;
         this.Gxm2gxuigridcolumnmodel = new SdtgxuiGridColumnModel(context) ;
         initialize();
         executePrivate();
         aP1_Gxm2gxuigridcolumnmodel=this.Gxm2gxuigridcolumnmodel;
      }

      /// <summary>
      /// Runs the same synchronous path as execute but returns the built model instead of using an
      /// out parameter.
      /// </summary>
      public SdtgxuiGridColumnModel executeUdp( string aP0_menu )
      {
         this.AV5menu = aP0_menu;
         this.Gxm2gxuigridcolumnmodel = new SdtgxuiGridColumnModel(context) ;
         initialize();
         executePrivate();
         aP1_Gxm2gxuigridcolumnmodel=this.Gxm2gxuigridcolumnmodel;
         return Gxm2gxuigridcolumnmodel ;
      }

      /// <summary>
      /// The worker instance comes from the parameterless constructor, so it gets its own context,
      /// and SetSubmitInitialConfig then carries initial settings over from the caller's context.
      /// initialize runs on the calling thread; only executePrivate runs on the pool thread, with
      /// the current culture propagated to it.
      /// </summary>
      public void executeSubmit( string aP0_menu ,
                                 out SdtgxuiGridColumnModel aP1_Gxm2gxuigridcolumnmodel )
      {
         wfprocessescolumnmodel objwfprocessescolumnmodel;
         objwfprocessescolumnmodel = new wfprocessescolumnmodel();
         objwfprocessescolumnmodel.AV5menu = aP0_menu;
         objwfprocessescolumnmodel.Gxm2gxuigridcolumnmodel = new SdtgxuiGridColumnModel(context) ;
         objwfprocessescolumnmodel.context.SetSubmitInitialConfig(context);
         objwfprocessescolumnmodel.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objwfprocessescolumnmodel);
         aP1_Gxm2gxuigridcolumnmodel=this.Gxm2gxuigridcolumnmodel;
      }

      /// <summary>
      /// Runs on a thread-pool thread. Any exception from the build is written to the event log and
      /// then thrown again.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((wfprocessescolumnmodel)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e ;
         }
      }

      /// <summary>
      /// Appends the columns in a fixed order: priority, warning, documents (optional), comments,
      /// id, subject, process, version, state, owner, created, ended and duration. That makes 13
      /// columns, or 12 without documents. One field is reused for every column, so each block's
      /// settings must stay between its own new/Add pair and the next one.
      /// </summary>
      private void executePrivate( )
      {
         Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
         Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
         // The icon path is resolved for the current theme and then converted to a URL.
         // StringUtil.Format puts it in place of %1, and the trailing empty arguments fill unused
         // placeholders.
         AV7url = (string)(context.convertURL( (string)(context.GetImagePath( "c685eb6a-946c-48d6-9424-b4fa5a6cd579", "GXflow", context.GetTheme( ))))) ;
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<img class=\"gx-grid-icon\" src=\"%1\" width=\"24px\" height=\"24px\" border=\"0\">", AV7url, "", "", "", "", "", "", "", "");
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "imgPriority";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 34;
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Resizable = "False";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "True";
         // A list filter with three localized options. Setting Single to "True" on the filter data
         // marks it as a single-choice filter.
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Type = "list";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add((String)(context.GetMessage( "GXWF_LOW", "")), 0);
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add((String)(context.GetMessage( "GXWF_HIGH", "")), 0);
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add((String)(context.GetMessage( "GXWF_NORMAL", "")), 0);
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Single = "True";
         Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
         Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
         AV7url = (string)(context.convertURL( (string)(context.GetImagePath( "fbbcb07d-255c-41a1-8923-464871f41c54", "GXflow", context.GetTheme( ))))) ;
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<img class=\"gx-grid-icon\" src=\"%1\" width=\"24px\" height=\"24px\" border=\"0\">", AV7url, "", "", "", "", "", "", "", "");
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "imgWarning";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 34;
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Resizable = "False";
         // GXt_boolean1 is a temporary that receives the out value from pwfisdocumentsenabled
         // before it is copied into AV8enabled.
         GXt_boolean1 = AV8enabled;
         new GXflow.Programs.pwfisdocumentsenabled(context ).execute( out  GXt_boolean1) ;
         AV8enabled = GXt_boolean1;
         // When documents are disabled, this column is skipped and every later column sits one
         // position earlier in the list.
         if ( AV8enabled )
         {
            Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
            Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
            AV7url = (string)(context.convertURL( (string)(context.GetImagePath( "f3fb3b78-da12-4f12-8353-f56a1e6e618f", "GXflow", context.GetTheme( ))))) ;
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<img class=\"gx-grid-icon\" src=\"%1\" width=\"24px\" height=\"24px\" border=\"0\">", AV7url, "", "", "", "", "", "", "", "");
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "imgDocuments";
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 34;
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Resizable = "False";
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Sortable = "False";
         }
         // The comments icon column is fixed at width 34, and both resizing and sorting are turned
         // off.
         Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
         Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
         AV7url = (string)(context.convertURL( (string)(context.GetImagePath( "46ab4a63-d783-46b5-9212-80b956987ea4", "GXflow", context.GetTheme( ))))) ;
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<img class=\"gx-grid-icon\" src=\"%1\" width=\"24px\" height=\"24px\" border=\"0\">", AV7url, "", "", "", "", "", "", "", "");
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "imgComments";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 34;
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Resizable = "False";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Sortable = "False";
         // The id column is created with a localized header but stays hidden, with a width of 50.
         Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
         Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_ID", ""), "", "", "", "", "", "", "", "");
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "id";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Hidden = "True";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 50;
         // The subject column gets a free-text string filter.
         Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
         Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_SUBJECT", ""), "", "", "", "", "", "", "", "");
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "subject";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "True";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "True";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Type = "string";
         Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
         Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_PROCESS", ""), "", "", "", "", "", "", "", "");
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "process";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "True";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Type = "string";
         Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
         Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_VERSION", ""), "", "", "", "", "", "", "", "");
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "version";
         // StrCmp is an exact comparison: only "MY_PROCESSES" hides the version column, and any
         // other menu value, including an empty one, shows it.
         if ( StringUtil.StrCmp(AV5menu, "MY_PROCESSES") == 0 )
         {
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Hidden = "True";
         }
         else
         {
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Hidden = "False";
         }
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 60;
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "True";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Type = "string";
         // The state filter offers six localized process states, open and closed, and allows only
         // one choice at a time.
         Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
         Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_STATE", ""), "", "", "", "", "", "", "", "");
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "state";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 120;
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "True";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Type = "list";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add((String)(context.GetMessage( "open.notRunning.notStarted", "")), 0);
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add((String)(context.GetMessage( "open.notRunning.suspended", "")), 0);
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add((String)(context.GetMessage( "open.running", "")), 0);
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add((String)(context.GetMessage( "closed.aborted", "")), 0);
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add((String)(context.GetMessage( "closed.completed", "")), 0);
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add((String)(context.GetMessage( "closed.terminated", "")), 0);
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Single = "True";
         Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
         Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_OWNER", ""), "", "", "", "", "", "", "", "");
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "owner";
         // The same menu test as for the version column, so both columns are shown or hidden
         // together.
         if ( StringUtil.StrCmp(AV5menu, "MY_PROCESSES") == 0 )
         {
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Hidden = "True";
         }
         else
         {
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Hidden = "False";
         }
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 180;
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "True";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Type = "string";
         // The created column is the only one whose filter starts active, so the grid opens
         // limited to processes created today.
         Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
         Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_CREATED", ""), "", "", "", "", "", "", "", "");
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "created";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 180;
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "True";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Type = "date";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Active = "True";
         // A new filter value object is appended to the created column's value list and then
         // filled with an "on" comparison.
         Gxm3gxuigridcolumnmodel_columns_filterdata_values = new SdtgxuiFilter(context);
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Values.Add(Gxm3gxuigridcolumnmodel_columns_filterdata_values, 0);
         Gxm3gxuigridcolumnmodel_columns_filterdata_values.gxTpr_Comparison = "on";
         // Today's date is formatted with the date order taken from the current language's
         // date_fmt property, using "/" as the separator, so the default filter follows the user's
         // locale.
         Gxm3gxuigridcolumnmodel_columns_filterdata_values.gxTpr_Value = context.localUtil.DToC( DateTimeUtil.Today( context), (int)(DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt"))), "/");
         // The ended column has a date filter like created but no preset value, so it starts
         // inactive.
         Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
         Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_ENDED", ""), "", "", "", "", "", "", "", "");
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "ended";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 180;
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "True";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Type = "date";
         // The duration column is hidden and not sortable.
         Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
         Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_DURATION", ""), "", "", "", "", "", "", "", "");
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "duration";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Hidden = "True";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 180;
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Sortable = "False";
         // Cleanup runs at the end of every build, for both the synchronous and the queued path.
         cleanup();
      }

      /// <summary>
      /// CloseOpenCursors does nothing here because this procedure opens no cursors. Only a
      /// standalone run (IsMain) closes the context's connections before exitApplication.
      /// </summary>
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

      /// <summary>
      /// Resets the working column, the filter value, the icon URL and the context error code. Each
      /// execute path calls this before executePrivate.
      /// </summary>
      public override void initialize( )
      {
         Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
         AV7url = "";
         Gxm3gxuigridcolumnmodel_columns_filterdata_values = new SdtgxuiFilter(context);
         context.Gx_err = 0;
      }

      /// <summary>
      /// Temporary out target for the documents-enabled check.
      /// </summary>
      private bool GXt_boolean1 ;
      /// <summary>
      /// Menu name given by the caller; it decides whether the version and owner columns are
      /// hidden.
      /// </summary>
      private String AV5menu ;
      private bool AV8enabled ;
      /// <summary>
      /// Holds the most recently resolved icon URL, reused for each icon column.
      /// </summary>
      private String AV7url ;
      private SdtgxuiGridColumnModel aP1_Gxm2gxuigridcolumnmodel ;
      /// <summary>
      /// The model being built and handed back to the caller.
      /// </summary>
      private SdtgxuiGridColumnModel Gxm2gxuigridcolumnmodel ;
      /// <summary>
      /// The column currently being configured; it is replaced for each new column.
      /// </summary>
      private SdtgxuiGridColumn Gxm1gxuigridcolumnmodel_columns ;
      /// <summary>
      /// The single preset filter value used for the created column.
      /// </summary>
      private SdtgxuiFilter Gxm3gxuigridcolumnmodel_columns_filterdata_values ;
      /// <summary>
      /// Static configuration caches shared by all instances; null means the value has not been
      /// read yet.
      /// </summary>
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

}
