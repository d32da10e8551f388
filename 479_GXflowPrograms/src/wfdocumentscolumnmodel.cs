/*
 * Builds a grid column model for a documents grid and returns it to the caller. The menu argument
 * decides which columns are hidden and whether the created-date filter starts out active. execute
 * stores the menu and creates an empty model, initialize resets the working fields, executePrivate
 * creates every column, and cleanup ends the run. executeSubmit does the same work on a new
 * instance on a thread-pool thread. Columns are created in a fixed sequence: four icon columns
 * first, then text columns, ending with updated.
 */
namespace GXflow.Programs {
   using System;
   using GeneXus.Application;
   using GeneXus.Configuration;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.Reorg;
   using GeneXus.Utils;

   public class wfdocumentscolumnmodel : GXProcedure
   {
      /// <summary>
      /// Each settings property reads its configuration key once and caches the result in a static
      /// field, so all instances share the first value read.
      /// </summary>
      private string GXflowDBSchema
      {
         get
         {
            if ( wfdocumentscolumnmodel._GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out wfdocumentscolumnmodel._GXflowDBSchema) )
                  wfdocumentscolumnmodel._GXflowDBSchema = "";
            }
            return wfdocumentscolumnmodel._GXflowDBSchema;
         }
      }
      private string GXflowDataStore
      {
         get
         {
            if ( wfdocumentscolumnmodel._GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out wfdocumentscolumnmodel._GXflowDataStore) )
                  wfdocumentscolumnmodel._GXflowDataStore = "Default";
            }
            return wfdocumentscolumnmodel._GXflowDataStore;
         }
      }
      private string GXFlowDeclareRI
      {
         get
         {
            if ( wfdocumentscolumnmodel._GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out wfdocumentscolumnmodel._GXFlowDeclareRI) )
                  wfdocumentscolumnmodel._GXFlowDeclareRI = "";
            }
            return wfdocumentscolumnmodel._GXFlowDeclareRI;
         }
      }
      /// <summary>
      /// Gives "schema." when a schema is configured, for example "wf" becomes "wf.", and an empty
      /// string otherwise.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema+".";
            }
            else
            {
               return string.Empty;
            }
         }
      }

      /// <summary>
      /// A standalone run creates its own context and loads the data stores. IsMain is set so that
      /// cleanup closes the connections, and gxflow_default becomes the default theme.
      /// </summary>
      public wfdocumentscolumnmodel( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         IsMain = true ;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// When the context comes from the caller, IsMain is false, so cleanup leaves that context's
      /// connections open.
      /// </summary>
      public wfdocumentscolumnmodel( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Order matters: the model must exist before executePrivate adds columns to it, and
      /// initialize must reset the working fields and Gx_err first. The finished model is handed
      /// back through the out parameter.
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
      /// Runs execute with a private field as the out target and returns the same model instance
      /// that execute built.
      /// </summary>
      public SdtgxuiGridColumnModel executeUdp( string aP0_menu )
      {
         execute(aP0_menu, out aP1_Gxm2gxuigridcolumnmodel);
         return Gxm2gxuigridcolumnmodel ;
      }

      /// <summary>
      /// The work runs on a fresh instance whose context takes its submit configuration from this
      /// one. The method queues executePrivate on the thread pool and returns without waiting for
      /// it to finish.
      /// </summary>
      public void executeSubmit( string aP0_menu ,
                                 out SdtgxuiGridColumnModel aP1_Gxm2gxuigridcolumnmodel )
      {
         wfdocumentscolumnmodel objwfdocumentscolumnmodel;
         objwfdocumentscolumnmodel = new wfdocumentscolumnmodel();
         objwfdocumentscolumnmodel.AV5menu = aP0_menu;
         objwfdocumentscolumnmodel.Gxm2gxuigridcolumnmodel = new SdtgxuiGridColumnModel(context) ;
         objwfdocumentscolumnmodel.context.SetSubmitInitialConfig(context);
         objwfdocumentscolumnmodel.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objwfdocumentscolumnmodel);
         aP1_Gxm2gxuigridcolumnmodel=this.Gxm2gxuigridcolumnmodel;
      }

      /// <summary>
      /// An exception on the background thread is written to the event log under a fixed source
      /// name and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((wfdocumentscolumnmodel)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("SaltoStable", e);
            throw;
         }
      }

      /// <summary>
      /// Gxm1gxuigridcolumnmodel_columns is reused for every column. Each new SdtgxuiGridColumn
      /// starts the next column, so every property set below applies to the column created most
      /// recently above it.
      /// </summary>
      private void executePrivate( )
      {
         Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
         Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
         // An icon column's header is an img tag. Its src is the themed image path for the given
         // identifier, turned into a URL, and it replaces %1 in the format string; the trailing
         // empty arguments fill no placeholders.
         AV7url = context.convertURL( context.GetImagePath( "3f0eb421-de7d-485a-9df5-74aface50c1b", "GXflow", context.GetTheme( ))) ;
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<img class=\"gx-grid-icon\" src=\"%1\" width=\"24px\" height=\"24px\" border=\"0\">", AV7url, "", "", "", "", "", "", "", "");
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "imgDocumentType";
         // Icon columns are 34 wide and not resizable. Flag properties take the strings "True" and
         // "False", not booleans.
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 34;
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Resizable = "False";
         Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
         Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
         AV7url = context.convertURL( context.GetImagePath( "46ab4a63-d783-46b5-9212-80b956987ea4", "GXflow", context.GetTheme( ))) ;
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<img class=\"gx-grid-icon\" src=\"%1\" width=\"24px\" height=\"24px\" border=\"0\">", AV7url, "", "", "", "", "", "", "", "");
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "imgComments";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 34;
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Resizable = "False";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "True";
         // The comments, signed and checked-out icon columns get boolean filters; the
         // document-type icon column has no filter.
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Type = "boolean";
         Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
         Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
         AV7url = context.convertURL( context.GetImagePath( "21751940-0f2c-49e5-8658-620ae2c979d7", "GXflow", context.GetTheme( ))) ;
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<img class=\"gx-grid-icon\" src=\"%1\" width=\"24px\" height=\"24px\" border=\"0\">", AV7url, "", "", "", "", "", "", "", "");
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "imgSigned";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 34;
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Resizable = "False";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "True";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Type = "boolean";
         Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
         Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
         AV7url = context.convertURL( context.GetImagePath( "95cae2e3-4dd4-42ac-94b8-cb38e26ff6dc", "GXflow", context.GetTheme( ))) ;
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<img class=\"gx-grid-icon\" src=\"%1\" width=\"24px\" height=\"24px\" border=\"0\">", AV7url, "", "", "", "", "", "", "", "");
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "imgCheckedOut";
         // The checked-out icon is hidden only for DOCUMENT_VERSIONS; any other menu value,
         // including an empty one, shows it.
         if ( StringUtil.StrCmp(AV5menu, "DOCUMENT_VERSIONS") == 0 )
         {
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Hidden = "True";
         }
         else
         {
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Hidden = "False";
         }
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 34;
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Resizable = "False";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "True";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Type = "boolean";
         Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
         Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
         // A text column's header is the localized message for its key, wrapped in a span with the
         // gx-grid-text class.
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "UID", ""), "", "", "", "", "", "", "", "");
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "uid";
         // The uid and id columns are always hidden and 50 wide.
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Hidden = "True";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 50;
         Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
         Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_ID", ""), "", "", "", "", "", "", "", "");
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "id";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Hidden = "True";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 50;
         Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
         Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_NAME", ""), "", "", "", "", "", "", "", "");
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "name";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "True";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Type = "string";
         Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
         Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_VERSION", ""), "", "", "", "", "", "", "", "");
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "version";
         // This condition has no else branch, so for menus other than MY_DOCUMENTS and
         // WORK_WITH_DOCUMENTS the version column keeps the new column's default Hidden value.
         if ( ( StringUtil.StrCmp(AV5menu, "MY_DOCUMENTS") == 0 ) || ( StringUtil.StrCmp(AV5menu, "WORK_WITH_DOCUMENTS") == 0 ) )
         {
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Hidden = "True";
         }
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 60;
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Fixed = "True";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "True";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Type = "string";
         Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
         Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_TYPE", ""), "", "", "", "", "", "", "", "");
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "documentType";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Hidden = "True";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "True";
         // The document-type column has a list filter with the single option "xx", and Single set
         // to "True". The column itself is always hidden.
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Type = "list";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add("xx", 0);
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Single = "True";
         Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
         Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_AUTHOR", ""), "", "", "", "", "", "", "", "");
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "author";
         // The author column is hidden only for MY_DOCUMENTS and shown for every other menu.
         if ( StringUtil.StrCmp(AV5menu, "MY_DOCUMENTS") == 0 )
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
         Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
         Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_CHECKOUTRESPONSIBLE", ""), "", "", "", "", "", "", "", "");
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "checkoutResponsible";
         // The checkoutResponsible and checkoutTime columns are always hidden but keep their
         // filters (string and date).
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Hidden = "True";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 180;
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "True";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Type = "string";
         Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
         Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_CHECKOUTTIME", ""), "", "", "", "", "", "", "", "");
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "checkoutTime";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Hidden = "True";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 180;
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Fixed = "True";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "True";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Type = "date";
         Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
         Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_CREATED", ""), "", "", "", "", "", "", "", "");
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "created";
         // The created column is hidden for DOCUMENT_VERSIONS and shown otherwise, the same rule
         // as the checked-out icon.
         if ( StringUtil.StrCmp(AV5menu, "DOCUMENT_VERSIONS") == 0 )
         {
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Hidden = "True";
         }
         else
         {
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Hidden = "False";
         }
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 180;
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Fixed = "True";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "True";
         // The created filter starts inactive for WORK_WITH_DOCUMENTS and active for any other
         // menu. Either way it gets the preset value below, so it can be switched on with a ready
         // value.
         if ( StringUtil.StrCmp(AV5menu, "WORK_WITH_DOCUMENTS") == 0 )
         {
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Active = "False";
         }
         else
         {
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Active = "True";
         }
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Type = "date";
         // This is the only column that gets a preset filter value: one entry with the comparison
         // "on" and today's date.
         Gxm3gxuigridcolumnmodel_columns_filterdata_values = new SdtgxuiFilter(context);
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Values.Add(Gxm3gxuigridcolumnmodel_columns_filterdata_values, 0);
         Gxm3gxuigridcolumnmodel_columns_filterdata_values.gxTpr_Comparison = "on";
         // Today's date is formatted with the current language's date_fmt setting, mapped to a
         // format code, with "/" as the separator.
         Gxm3gxuigridcolumnmodel_columns_filterdata_values.gxTpr_Value = context.localUtil.DToC( DateTimeUtil.Today( context), DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt")), "/");
         Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
         Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_UPDATED", ""), "", "", "", "", "", "", "", "");
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "updated";
         // updated is the last column: width 180, fixed, with a date filter and no preset value.
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 180;
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Fixed = "True";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "True";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Type = "date";
         // cleanup runs at the end of executePrivate, so a direct execute call ends here before
         // the out parameter is assigned.
         cleanup();
      }

      public override void cleanup( )
      {
         // No cursors are opened, so CloseOpenCursors has nothing to close. Connections close only
         // when this instance owns its context.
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
      /// Resets the column, URL and filter working fields and clears Gx_err, so each run starts
      /// from zero errors.
      /// </summary>
      public override void initialize( )
      {
         Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
         AV7url = "";
         Gxm3gxuigridcolumnmodel_columns_filterdata_values = new SdtgxuiFilter(context);
         context.Gx_err = 0;
      }

      /// <summary>
      /// These are static caches for the settings properties, shared by every instance.
      /// </summary>
      private static string _GXflowDataStore ;
      private static string _GXflowDBSchema ;
      private static string _GXFlowDeclareRI ;
      /// <summary>
      /// The menu key set by execute or executeSubmit; executePrivate compares it with
      /// DOCUMENT_VERSIONS, MY_DOCUMENTS and WORK_WITH_DOCUMENTS.
      /// </summary>
      private string AV5menu ;
      /// <summary>
      /// Holds the most recent icon URL and is overwritten for each icon column.
      /// </summary>
      private string AV7url ;
      private SdtgxuiGridColumnModel aP1_Gxm2gxuigridcolumnmodel ;
      private SdtgxuiGridColumnModel Gxm2gxuigridcolumnmodel ;
      private SdtgxuiGridColumn Gxm1gxuigridcolumnmodel_columns ;
      /// <summary>
      /// Holds the preset filter entry for the created column.
      /// </summary>
      private SdtgxuiFilter Gxm3gxuigridcolumnmodel_columns_filterdata_values ;
   }

}
