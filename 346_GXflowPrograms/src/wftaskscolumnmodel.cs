/*
 * Builds a grid column model for a workflow task list, choosing which columns exist and how they
 * behave from one menu string such as INBOX, OUTBOX, HISTORY, TASKS or BUSINESS_EVENTS. A caller
 * uses execute, executeUdp or executeSubmit, and each of these stores the menu, creates an empty
 * SdtgxuiGridColumnModel, calls initialize and then executePrivate. executePrivate appends the
 * columns one guarded block at a time and ends by calling cleanup. Icon columns are added first,
 * then text columns for ids, subject, process, version, task, state, user and dates. Column flags
 * are the strings "True" and "False", list filters use localized messages, and date filters can be
 * preset to today's date.
 */
namespace GXflow.Programs {
   using System;
   using System.Web;
   using System.Drawing.Drawing2D;
   using System.Drawing.Imaging;
   using System.Windows.Forms;
   using System.Web.SessionState;
   using System.Xml.Serialization;
   using GeneXus.Application;
   using GeneXus.Configuration;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.Utils;

   public class wftaskscolumnmodel : GXProcedure
   {
      /// <summary>
      /// Reads the GXflowDataStore setting once and keeps it in the static _GXflowDataStore, so
      /// every instance in the process shares the first value read. When Config.GetValueOf reports
      /// the key missing, the fallback is "Default". The cache test is a null check, not an empty
      /// check, so a configured empty string is cached too and is not read again.
      /// </summary>
      private string GXflowDataStore
      {
         get
         {
            string outValue;
            if ( (Object.Equals(_GXflowDataStore, null)) )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out outValue) )
               {
                  outValue = "Default";
               }
               _GXflowDataStore = outValue;
            }
            return _GXflowDataStore;
         }

      }

      /// <summary>
      /// Same lazy caching as the data store setting, but for GXflowDBSchema and with an
      /// empty-string fallback. The cached value feeds GXflowDBSchemaPrefix below.
      /// </summary>
      private string GXflowDBSchema
      {
         get
         {
            string outValue;
            if ( (Object.Equals(_GXflowDBSchema, null)) )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out outValue) )
               {
                  outValue = "";
               }
               _GXflowDBSchema = outValue;
            }
            return _GXflowDBSchema;
         }

      }

      /// <summary>
      /// Lazily reads the GXflowDeclareRI setting into the static _GXFlowDeclareRI, falling back to
      /// an empty string when the key is absent, and returns the cached value on later reads.
      /// </summary>
      private string GXFlowDeclareRI
      {
         get
         {
            string outValue;
            if ( (Object.Equals(_GXFlowDeclareRI, null)) )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out outValue) )
               {
                  outValue = "";
               }
               _GXFlowDeclareRI = outValue;
            }
            return _GXFlowDeclareRI;
         }

      }

      /// <summary>
      /// Derives a dotted prefix from the schema setting. For example, a schema of WF yields "WF.",
      /// while an empty schema yields "" so that nothing is prepended.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( ( GXflowDBSchema != "" ) )
            {
               return GXflowDBSchema + ".";
            }
            else
            {
               return "";
            }
         }

      }

      /// <summary>
      /// Standalone entry point: it creates its own context, loads the data stores, marks the
      /// instance as main and sets the gxflow_default theme, which GetTheme later returns when
      /// header image paths are resolved. Because IsMain is true, cleanup will close this context's
      /// connections.
      /// </summary>
      public wftaskscolumnmodel( )
      {
         context = new GxContext( );
         /* Execute DataStore connections from constructors so all procedures and workbenches are within this scope */
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default"
         );
      }

      /// <summary>
      /// Nested entry point: it reuses the caller's context, so image paths resolve against the
      /// caller's theme and messages use the caller's language. IsMain is false, so cleanup leaves
      /// the caller's connections open.
      /// </summary>
      public wftaskscolumnmodel( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Synchronous call. The menu picks the column set, and the freshly created model is filled
      /// by executePrivate and then handed back through the out parameter. initialize has to run
      /// before executePrivate because it resets the scratch column, the URL and the filter value,
      /// and clears context.Gx_err.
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
      /// Function-style wrapper around execute. The out value lands in the aP1 field, and the model
      /// field that execute filled is returned.
      /// </summary>
      public SdtgxuiGridColumnModel executeUdp( string aP0_menu )
      {
         execute(aP0_menu, out aP1_Gxm2gxuigridcolumnmodel);
         return Gxm2gxuigridcolumnmodel ;
      }

      /// <summary>
      /// Background variant. It builds a second instance through the parameterless constructor, so
      /// that instance gets its own context and loads the data stores. It gives that instance the
      /// menu and a new model, copies submit settings from the current context with
      /// SetSubmitInitialConfig, initializes it and queues executePrivateCatch for it through
      /// Submit.
      /// </summary>
      public void executeSubmit( string aP0_menu ,
                                 out SdtgxuiGridColumnModel aP1_Gxm2gxuigridcolumnmodel )
      {
         wftaskscolumnmodel objwftaskscolumnmodel;
         objwftaskscolumnmodel = new wftaskscolumnmodel();
         objwftaskscolumnmodel.AV5menu = aP0_menu;
         objwftaskscolumnmodel.Gxm2gxuigridcolumnmodel = new SdtgxuiGridColumnModel(context) ;
         objwftaskscolumnmodel.context.SetSubmitInitialConfig(context);
         objwftaskscolumnmodel.initialize();
         Submit( new Action<object>(executePrivateCatch), objwftaskscolumnmodel);
         aP1_Gxm2gxuigridcolumnmodel=this.Gxm2gxuigridcolumnmodel;
      }

      /// <summary>
      /// Runs executePrivate on the instance passed as state. On any exception, it records the
      /// exception with GXUtil.SaveToEventLog and then rethrows it with a bare throw, so the
      /// original stack trace is kept.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((wftaskscolumnmodel)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U10 - Trunk", e);
            throw;
         }
      }

      /// <summary>
      /// Appends columns to Gxm2gxuigridcolumnmodel in a fixed sequence, with each block guarded by
      /// tests on AV5menu. The field Gxm1gxuigridcolumnmodel_columns is reassigned for every
      /// column, so each block creates and adds its own column before setting properties on it. For
      /// example, BUSINESS_EVENTS yields nine columns: imgEventType, id, processInstance, subject,
      /// process, version, task, created and ended. INBOX yields thirteen columns, or fourteen when
      /// documents are enabled.
      /// </summary>
      private void executePrivate( )
      {
         // Priority icon column, omitted for business events. Its header is an img tag whose src
         // is the theme image resolved by GetImagePath and convertURL. The URL fills the %1
         // placeholder of the format, and the remaining empty arguments fill the other parameter
         // slots.
         if ( ( StringUtil.StrCmp(AV5menu, "BUSINESS_EVENTS") != 0 ) )
         {
            Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
            Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
            AV6url = context.convertURL( context.GetImagePath( "c685eb6a-946c-48d6-9424-b4fa5a6cd579", "GXflow", context.GetTheme( )));
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<img class=\"gx-grid-icon\" src=\"%1\" width=\"24px\" height=\"24px\" border=\"0\">", AV6url, "", "", "", "", "", "", "", "");
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "imgPriority";
            // The column is still added for OUTBOX and HISTORY but starts hidden there. INBOX,
            // TASKS and any other menu value show it.
            if ( ( StringUtil.StrCmp(AV5menu, "OUTBOX") == 0 ) || ( StringUtil.StrCmp(AV5menu, "HISTORY") == 0 ) )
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
            // Single-choice list filter over the localized low, high and normal priority labels,
            // added in that order.
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Type = "list";
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "GXWF_LOW", ""), 0);
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "GXWF_HIGH", ""), 0);
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "GXWF_NORMAL", ""), 0);
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Single = "True";
         }
         // State icon column, only for INBOX. Its list filter offers the three open-active states:
         // ready, assigned and in_process. Single is not set on this filter.
         if ( ( StringUtil.StrCmp(AV5menu, "INBOX") == 0 ) )
         {
            Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
            Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
            AV6url = context.convertURL( context.GetImagePath( "4e2ab294-6e66-4a16-a949-f2e0006800bf", "GXflow", context.GetTheme( )));
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<img class=\"gx-grid-icon\" src=\"%1\" width=\"24px\" height=\"24px\" border=\"0\">", AV6url, "", "", "", "", "", "", "", "");
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "imgState";
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 34;
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Resizable = "False";
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "True";
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Type = "list";
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "GXWF_open.active.ready", ""), 0);
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "GXWF_open.active.assigned", ""), 0);
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "GXWF_open.active.in_process", ""), 0);
         }
         // Warning icon column for every menu except BUSINESS_EVENTS. Like the priority column, it
         // is hidden for OUTBOX and HISTORY, and it has no filter.
         if ( ( StringUtil.StrCmp(AV5menu, "BUSINESS_EVENTS") != 0 ) )
         {
            Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
            Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
            AV6url = context.convertURL( context.GetImagePath( "fbbcb07d-255c-41a1-8923-464871f41c54", "GXflow", context.GetTheme( )));
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<img class=\"gx-grid-icon\" src=\"%1\" width=\"24px\" height=\"24px\" border=\"0\">", AV6url, "", "", "", "", "", "", "", "");
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "imgWarning";
            if ( ( StringUtil.StrCmp(AV5menu, "OUTBOX") == 0 ) || ( StringUtil.StrCmp(AV5menu, "HISTORY") == 0 ) )
            {
               Gxm1gxuigridcolumnmodel_columns.gxTpr_Hidden = "True";
            }
            else
            {
               Gxm1gxuigridcolumnmodel_columns.gxTpr_Hidden = "False";
            }
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 34;
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Resizable = "False";
         }
         // Asks pwfisdocumentsenabled whether documents are enabled, passing the temporary
         // GXt_boolean1 as its out argument and copying the result into AV7enabled. The documents
         // column appears only when that result is true and the menu is not BUSINESS_EVENTS.
         GXt_boolean1 = AV7enabled;
         new pwfisdocumentsenabled(context ).execute( out  GXt_boolean1) ;
         AV7enabled = GXt_boolean1;
         if ( ( AV7enabled ) && ( StringUtil.StrCmp(AV5menu, "BUSINESS_EVENTS") != 0 ) )
         {
            Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
            Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
            AV6url = context.convertURL( context.GetImagePath( "f3fb3b78-da12-4f12-8353-f56a1e6e618f", "GXflow", context.GetTheme( )));
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<img class=\"gx-grid-icon\" src=\"%1\" width=\"24px\" height=\"24px\" border=\"0\">", AV6url, "", "", "", "", "", "", "", "");
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "imgDocuments";
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 34;
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Resizable = "False";
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Sortable = "False";
         }
         // Collaboration icon column, only for INBOX. It is not sortable.
         if ( ( StringUtil.StrCmp(AV5menu, "INBOX") == 0 ) )
         {
            Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
            Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
            AV6url = context.convertURL( context.GetImagePath( "0921c9d8-5893-434b-a2bd-5b71112a3324", "GXflow", context.GetTheme( )));
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<img class=\"gx-grid-icon\" src=\"%1\" width=\"24px\" height=\"24px\" border=\"0\">", AV6url, "", "", "", "", "", "", "", "");
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "imgCollaboration";
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 34;
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Resizable = "False";
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Sortable = "False";
         }
         // Comments icon column for OUTBOX, HISTORY, TASKS and other menus, but not for INBOX or
         // BUSINESS_EVENTS. INBOX therefore shows collaboration where the other task menus show
         // comments.
         if ( ( StringUtil.StrCmp(AV5menu, "INBOX") != 0 ) && ( StringUtil.StrCmp(AV5menu, "BUSINESS_EVENTS") != 0 ) )
         {
            Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
            Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
            AV6url = context.convertURL( context.GetImagePath( "46ab4a63-d783-46b5-9212-80b956987ea4", "GXflow", context.GetTheme( )));
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<img class=\"gx-grid-icon\" src=\"%1\" width=\"24px\" height=\"24px\" border=\"0\">", AV6url, "", "", "", "", "", "", "", "");
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "imgComments";
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 34;
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Resizable = "False";
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Sortable = "False";
         }
         // HISTORY gets an activity icon here. After the event-type block, HISTORY also gets the
         // interrupted, conditionals and optionals icons, in that order.
         if ( ( StringUtil.StrCmp(AV5menu, "HISTORY") == 0 ) )
         {
            Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
            Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
            AV6url = context.convertURL( context.GetImagePath( "8263bd31-e0ea-41ef-8694-c4655bf2e284", "GXflow", context.GetTheme( )));
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<img class=\"gx-grid-icon\" src=\"%1\" width=\"24px\" height=\"24px\" border=\"0\">", AV6url, "", "", "", "", "", "", "", "");
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "imgActivity";
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 34;
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Resizable = "False";
         }
         // Event-type icon column, only for BUSINESS_EVENTS. It is the one image column that menu
         // receives.
         if ( ( StringUtil.StrCmp(AV5menu, "BUSINESS_EVENTS") == 0 ) )
         {
            Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
            Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
            AV6url = context.convertURL( context.GetImagePath( "febd89d8-9ef1-40f2-9df6-d47c2a4f3a92", "GXflow", context.GetTheme( )));
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<img class=\"gx-grid-icon\" src=\"%1\" width=\"24px\" height=\"24px\" border=\"0\">", AV6url, "", "", "", "", "", "", "", "");
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "imgEventType";
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 34;
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Resizable = "False";
         }
         // Interrupted icon column for HISTORY. It is added hidden and is not sortable.
         if ( ( StringUtil.StrCmp(AV5menu, "HISTORY") == 0 ) )
         {
            Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
            Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
            AV6url = context.convertURL( context.GetImagePath( "77da1fb7-2175-407b-bb83-21303c67f0e9", "GXflow", context.GetTheme( )));
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<img class=\"gx-grid-icon\" src=\"%1\" width=\"24px\" height=\"24px\" border=\"0\">", AV6url, "", "", "", "", "", "", "", "");
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "imgInterrupted";
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Hidden = "True";
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 34;
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Resizable = "False";
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Sortable = "False";
         }
         // Conditionals icon column for HISTORY. Hidden is assigned last in this block, and the
         // column starts hidden.
         if ( ( StringUtil.StrCmp(AV5menu, "HISTORY") == 0 ) )
         {
            Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
            Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
            AV6url = context.convertURL( context.GetImagePath( "dd5493d8-6a75-47a4-9e51-3412d2ff38be", "GXflow", context.GetTheme( )));
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<img class=\"gx-grid-icon\" src=\"%1\" width=\"24px\" height=\"24px\" border=\"0\">", AV6url, "", "", "", "", "", "", "", "");
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "imgConditionals";
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 34;
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Resizable = "False";
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Sortable = "False";
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Hidden = "True";
         }
         // Optionals icon column for HISTORY. It is not sortable, and since Hidden is never
         // assigned it stays visible unlike its two neighbours.
         if ( ( StringUtil.StrCmp(AV5menu, "HISTORY") == 0 ) )
         {
            Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
            Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
            AV6url = context.convertURL( context.GetImagePath( "ca672937-3bc2-4a89-a8c8-e2737d790892", "GXflow", context.GetTheme( )));
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<img class=\"gx-grid-icon\" src=\"%1\" width=\"24px\" height=\"24px\" border=\"0\">", AV6url, "", "", "", "", "", "", "", "");
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "imgOptionals";
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 34;
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Resizable = "False";
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Sortable = "False";
         }
         // Text columns start here and use a localized header wrapped in a gx-grid-text span. The
         // id column is added for every menu, is hidden and has a width of 50.
         Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
         Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_ID", ""), "", "", "", "", "", "", "", "");
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "id";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Hidden = "True";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 50;
         // Process instance id column, added for every menu. It is hidden and not sortable, and it
         // has a numeric filter type rather than a string one.
         Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
         Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_PROCESS_INSTANCE_ID", ""), "", "", "", "", "", "", "", "");
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "processInstance";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Hidden = "True";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 100;
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Sortable = "False";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "True";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Type = "numeric";
         // Subject column for every menu, width 300, with a string filter. It is hidden only for
         // HISTORY; for other menus Hidden is not assigned here.
         Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
         Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_SUBJECT", ""), "", "", "", "", "", "", "", "");
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "subject";
         if ( ( StringUtil.StrCmp(AV5menu, "HISTORY") == 0 ) )
         {
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Hidden = "True";
         }
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 300;
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "True";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Type = "string";
         // Process name column for every menu. It is hidden and has a string filter, and no width
         // is assigned to it.
         Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
         Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_PROCESS", ""), "", "", "", "", "", "", "", "");
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "process";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Hidden = "True";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "True";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Type = "string";
         // Version column for every menu. It is hidden, has a width of 60 and has a string filter.
         Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
         Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_VERSION", ""), "", "", "", "", "", "", "", "");
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "version";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Hidden = "True";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 60;
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "True";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Type = "string";
         // Task column added for every menu with data index task; only its header changes. The
         // header reads business event for BUSINESS_EVENTS, step for HISTORY and task for any
         // other menu. It has a width of 220 and a string filter.
         Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
         Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
         if ( ( StringUtil.StrCmp(AV5menu, "BUSINESS_EVENTS") == 0 ) )
         {
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_BUSINESS_EVENT", ""), "", "", "", "", "", "", "", "");
         }
         else if ( ( StringUtil.StrCmp(AV5menu, "HISTORY") == 0 ) )
         {
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_STEP", ""), "", "", "", "", "", "", "", "");
         }
         else
         {
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_TASK", ""), "", "", "", "", "", "", "", "");
         }
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "task";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 220;
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "True";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Type = "string";
         // State text column for every menu except BUSINESS_EVENTS. It is hidden for INBOX, which
         // already received the state icon column earlier, and visible otherwise.
         if ( ( StringUtil.StrCmp(AV5menu, "BUSINESS_EVENTS") != 0 ) )
         {
            Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
            Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_STATE", ""), "", "", "", "", "", "", "", "");
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "state";
            if ( ( StringUtil.StrCmp(AV5menu, "INBOX") == 0 ) )
            {
               Gxm1gxuigridcolumnmodel_columns.gxTpr_Hidden = "True";
            }
            else
            {
               Gxm1gxuigridcolumnmodel_columns.gxTpr_Hidden = "False";
            }
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 120;
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "True";
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Type = "list";
            // The option list is assembled from three tests, so each menu gets a different subset.
            // INBOX gets the four open states and OUTBOX gets the ten closed states. HISTORY,
            // TASKS and any other menu get all fifteen: four open, suspended and ten closed.
            if ( ( StringUtil.StrCmp(AV5menu, "OUTBOX") != 0 ) )
            {
               Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "GXWF_open.active", ""), 0);
               Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "GXWF_open.active.ready", ""), 0);
               Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "GXWF_open.active.assigned", ""), 0);
               Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "GXWF_open.active.in_process", ""), 0);
            }
            if ( ( StringUtil.StrCmp(AV5menu, "INBOX") != 0 ) && ( StringUtil.StrCmp(AV5menu, "OUTBOX") != 0 ) )
            {
               Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "GXWF_open.suspended", ""), 0);
            }
            if ( ( StringUtil.StrCmp(AV5menu, "INBOX") != 0 ) )
            {
               Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "GXWF_closed", ""), 0);
               Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "GXWF_closed.abnormal.aborted", ""), 0);
               Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "GXWF_closed.abnormal.canceled", ""), 0);
               Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "GXWF_closed.abnormal.delegated", ""), 0);
               Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "GXWF_closed.abnormal.expired", ""), 0);
               Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "GXWF_closed.abnormal.interrupted", ""), 0);
               Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "GXWF_closed.abnormal.skipped", ""), 0);
               Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "GXWF_closed.abnormal.terminated", ""), 0);
               Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "GXWF_closed.abnormal.undone", ""), 0);
               Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "GXWF_closed.completed", ""), 0);
            }
            // Single-choice list, as with the priority filter.
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Single = "True";
         }
         // User column for menus other than INBOX and BUSINESS_EVENTS. It is hidden for OUTBOX and
         // shown for HISTORY, TASKS and others, with a width of 220 and a string filter.
         if ( ( StringUtil.StrCmp(AV5menu, "INBOX") != 0 ) && ( StringUtil.StrCmp(AV5menu, "BUSINESS_EVENTS") != 0 ) )
         {
            Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
            Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_USER", ""), "", "", "", "", "", "", "", "");
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "user";
            if ( ( StringUtil.StrCmp(AV5menu, "OUTBOX") == 0 ) )
            {
               Gxm1gxuigridcolumnmodel_columns.gxTpr_Hidden = "True";
            }
            else
            {
               Gxm1gxuigridcolumnmodel_columns.gxTpr_Hidden = "False";
            }
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 220;
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "True";
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Type = "string";
         }
         // Created date column, added for every menu with a date filter and a width of 180. The
         // filter is marked active only for TASKS.
         Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
         Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_CREATED", ""), "", "", "", "", "", "", "", "");
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "created";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 180;
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "True";
         Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Type = "date";
         if ( ( StringUtil.StrCmp(AV5menu, "TASKS") == 0 ) )
         {
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Active = "True";
         }
         else
         {
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Active = "False";
         }
         // For TASKS only, a preset filter value is attached with comparison after. Its value is
         // today's date turned into text by DToC, using the date order mapped from the language's
         // date_fmt property and / as the separator. The text therefore follows the current
         // language's format.
         if ( ( StringUtil.StrCmp(AV5menu, "TASKS") == 0 ) )
         {
            if ( ( StringUtil.StrCmp(AV5menu, "TASKS") == 0 ) )
            {
               Gxm3gxuigridcolumnmodel_columns_filterdata_values = new SdtgxuiFilter(context);
               Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Values.Add(Gxm3gxuigridcolumnmodel_columns_filterdata_values, 0);
               Gxm3gxuigridcolumnmodel_columns_filterdata_values.gxTpr_Comparison = "after";
               Gxm3gxuigridcolumnmodel_columns_filterdata_values.gxTpr_Value = context.localUtil.DToC( DateTimeUtil.Today( context), (short)(DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt"))), "/");
            }
         }
         // Ended date column for every menu except INBOX. The after-today preset value is attached
         // for all of those menus, but Active is True only for OUTBOX. For HISTORY, TASKS and
         // BUSINESS_EVENTS, the value is present while the filter starts inactive.
         if ( ( StringUtil.StrCmp(AV5menu, "INBOX") != 0 ) )
         {
            Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
            Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_ENDED", ""), "", "", "", "", "", "", "", "");
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "ended";
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 180;
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "True";
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Type = "date";
            if ( ( StringUtil.StrCmp(AV5menu, "OUTBOX") == 0 ) )
            {
               Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Active = "True";
            }
            else
            {
               Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Active = "False";
            }
            Gxm3gxuigridcolumnmodel_columns_filterdata_values = new SdtgxuiFilter(context);
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Values.Add(Gxm3gxuigridcolumnmodel_columns_filterdata_values, 0);
            Gxm3gxuigridcolumnmodel_columns_filterdata_values.gxTpr_Comparison = "after";
            Gxm3gxuigridcolumnmodel_columns_filterdata_values.gxTpr_Value = context.localUtil.DToC( DateTimeUtil.Today( context), (short)(DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt"))), "/");
         }
         // Deadline column for every menu except BUSINESS_EVENTS. It is hidden, has a width of 180
         // and has no filter.
         if ( ( StringUtil.StrCmp(AV5menu, "BUSINESS_EVENTS") != 0 ) )
         {
            Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
            Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_DEADLINE", ""), "", "", "", "", "", "", "", "");
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "deadline";
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Hidden = "True";
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 180;
         }
         // Duration column for HISTORY only. It is hidden and not sortable, and it is the last
         // column appended.
         if ( ( StringUtil.StrCmp(AV5menu, "HISTORY") == 0 ) )
         {
            Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
            Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_DURATION", ""), "", "", "", "", "", "", "", "");
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "duration";
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Hidden = "True";
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 180;
            Gxm1gxuigridcolumnmodel_columns.gxTpr_Sortable = "False";
         }
         // Ends the run from inside executePrivate itself, so callers do not call cleanup
         // separately. For a standalone instance, this also closes the context's connections.
         cleanup();
      }

      /// <summary>
      /// Closes open cursors, then closes the context's connections only when this instance created
      /// the context (IsMain), and finally calls ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      /// <summary>
      /// Empty body: nothing is closed here.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Prepares the working fields before a run: a fresh scratch column and filter value, an
      /// empty URL, and context.Gx_err set to 0. Resetting Gx_err keeps an error code left on a
      /// shared context from carrying into this run.
      /// </summary>
      public override void initialize( )
      {
         Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
         AV6url = "";
         Gxm3gxuigridcolumnmodel_columns_filterdata_values = new SdtgxuiFilter(context);
         context.Gx_err = 0;
      }

      /// <summary>
      /// Static caches for the three configuration settings. Every instance shares them, and the
      /// properties above fill them on first read.
      /// </summary>
      private static string _GXflowDataStore ;
      private static string _GXflowDBSchema ;
      private static string _GXFlowDeclareRI ;
      /// <summary>
      /// Menu name given to execute or executeSubmit. Every branch of executePrivate compares
      /// against it with StringUtil.StrCmp.
      /// </summary>
      private string AV5menu ;
      /// <summary>
      /// Result of the documents-enabled check. GXt_boolean1 is the temporary passed as the out
      /// argument.
      /// </summary>
      private bool AV7enabled ;
      private bool GXt_boolean1 ;
      /// <summary>
      /// Resolved URL of the header image for the icon column currently being built.
      /// </summary>
      private string AV6url ;
      /// <summary>
      /// Receives the out argument when executeUdp calls execute.
      /// </summary>
      private SdtgxuiGridColumnModel aP1_Gxm2gxuigridcolumnmodel ;
      /// <summary>
      /// The column model being filled and returned to the caller.
      /// </summary>
      private SdtgxuiGridColumnModel Gxm2gxuigridcolumnmodel ;
      /// <summary>
      /// The column currently being configured. It is reassigned to a new SdtgxuiGridColumn for
      /// each column added.
      /// </summary>
      private SdtgxuiGridColumn Gxm1gxuigridcolumnmodel_columns ;
      /// <summary>
      /// The preset filter value attached to the created or ended date column.
      /// </summary>
      private SdtgxuiFilter Gxm3gxuigridcolumnmodel_columns_filterdata_values ;
   }

}
