/*
 * Builds a grid column model for a workflow task list. The model is a list of column descriptors,
 * each with header HTML, data index, width, visibility and filter settings, and its layout depends
 * on a menu string such as INBOX, OUTBOX, HISTORY, TASKS or BUSINESS_EVENTS. execute stores the
 * menu, creates an empty model, resets working fields through initialize, then runs
 * executePrivate, which appends columns in a fixed sequence and ends with cleanup. Each column is
 * created into one shared field and then configured, so every property set lands on the column
 * created last. executeSubmit runs the same work on a thread-pool thread.
 */
using System;
using System.Threading;
using System.Security;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Net.Sockets;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Mime;
using GeneXus.XML;
using GeneXus.Windows.Types;
using GeneXus.Programs;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Data.NTier;
namespace GXflow.Programs
{
	/// <summary>
	/// A procedure with one input, the menu string, and one output, the filled column model; it
	/// reads no database rows and only builds descriptors from messages, images and the documents
	/// setting.
	/// </summary>
	public class wftaskscolumnmodel : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Reads the GXflowDataStore setting on first access and caches it in a static field,
		/// falling back to "Default" when the setting is absent. Once the field is non-null it is
		/// never read again, so later configuration changes are not picked up by the process.
		/// </summary>
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore",  out _GXflowDataStore) )
						_GXflowDataStore = "Default" ;
				}
				return _GXflowDataStore ;
			}

		}

		/// <summary>
		/// Same lazy static caching for the GXflowDBSchema setting, defaulting to an empty string
		/// when it is not configured.
		/// </summary>
		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema",  out _GXflowDBSchema) )
						_GXflowDBSchema = "" ;
				}
				return _GXflowDBSchema ;
			}

		}

		/// <summary>
		/// Same lazy static caching for the GXflowDeclareRI setting, defaulting to an empty string.
		/// </summary>
		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI",  out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "" ;
				}
				return _GXFlowDeclareRI ;
			}

		}

		/// <summary>
		/// Derives a qualifier from the cached schema. A schema of "WF" yields "WF.", while an
		/// unset or empty schema yields an empty string, so names stay unqualified. It is
		/// recomputed on each access from the cached value.
		/// </summary>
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
		/// Standalone entry. It creates its own context, loads data stores into it and marks the
		/// instance as main, so cleanup closes that context's connections. It also applies the
		/// gxflow_default theme, which the icon lookups below read back through GetTheme.
		/// </summary>
		public wftaskscolumnmodel( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Nested entry that reuses the caller's context, so theme, language and messages come from
		/// the caller. IsMain false stops cleanup from closing connections the caller still owns.
		/// </summary>
		public wftaskscolumnmodel( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous call. The model must exist before initialize and executePrivate run, because
		/// executePrivate appends columns to it. The filled model is then handed back through the
		/// out parameter.
		/// </summary>
		public void execute( string aP0_menu ,
							 out SdtgxuiGridColumnModel aP1_Gxm2gxuigridcolumnmodel )
		{
			this.AV5menu = aP0_menu;
			this.Gxm2gxuigridcolumnmodel = new SdtgxuiGridColumnModel(context) ;
			// Resets the shared column, URL and filter fields and clears context.Gx_err, so each
			// run starts from the same working state.
			initialize();
			executePrivate();
			aP1_Gxm2gxuigridcolumnmodel=this.Gxm2gxuigridcolumnmodel;
		}

		/// <summary>
		/// Returns the model directly instead of through an out parameter. The out slot it passes
		/// is a private field that is written only here.
		/// </summary>
		public SdtgxuiGridColumnModel executeUdp( string aP0_menu )
		{
			execute(aP0_menu, out aP1_Gxm2gxuigridcolumnmodel);
			return Gxm2gxuigridcolumnmodel ;
		}

		/// <summary>
		/// Asynchronous call. It builds a separate instance with its own new context, copies the
		/// submit settings from this context into it, prepares it, and queues it on a thread-pool
		/// thread. The method returns before the columns are built.
		/// </summary>
		public void executeSubmit( string aP0_menu ,
								   out SdtgxuiGridColumnModel aP1_Gxm2gxuigridcolumnmodel )
		{
			wftaskscolumnmodel objwftaskscolumnmodel;
			objwftaskscolumnmodel = new wftaskscolumnmodel();
			objwftaskscolumnmodel.AV5menu = aP0_menu;
			objwftaskscolumnmodel.Gxm2gxuigridcolumnmodel = new SdtgxuiGridColumnModel(context) ;
			// Must run before initialize, so the new context already carries the caller's submit
			// settings when the worker starts.
			objwftaskscolumnmodel.context.SetSubmitInitialConfig(context);
			objwftaskscolumnmodel.initialize();
			// PropagateCulture wraps the callback so the worker thread keeps the caller's culture,
			// which affects the message texts and date formatting. The prepared instance travels
			// as the callback state.
			ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )), objwftaskscolumnmodel);
			aP1_Gxm2gxuigridcolumnmodel=this.Gxm2gxuigridcolumnmodel;
		}

		/// <summary>
		/// Thread-pool entry point. It casts the state back to the instance built by executeSubmit
		/// and runs it; any exception is written to the event log with a fixed label and then
		/// thrown again.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((wftaskscolumnmodel)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
				throw e ;
			}
		}

		/// <summary>
		/// Appends columns in a fixed sequence: icon columns first, each gated by the menu, then
		/// id, process instance, subject, process, version and task for every menu, then
		/// menu-dependent state, user, created, ended, deadline and duration. Menu tests use exact
		/// StrCmp, so any other value, including an empty string, takes every "not equal" branch
		/// and gets the same columns as TASKS without the active created filter. Traced for INBOX:
		/// priority, state icon, warning, documents if enabled, collaboration, id, processInstance,
		/// subject, process, version, task, state, created, deadline.
		/// </summary>
		void executePrivate( )
		{
			// Priority icon column for every menu except BUSINESS_EVENTS. It is hidden for OUTBOX
			// and HISTORY, and its list filter offers three localized priority labels and is
			// marked Single.
			if ( StringUtil.StrCmp(AV5menu, "BUSINESS_EVENTS") != 0 )
			{
				// Each block first replaces the shared field with a new column and adds it to the
				// model, then sets its properties. If the properties were set before this
				// reassignment, they would change the previous column instead.
				Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
				Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
				// The icon URL comes from a themed image lookup converted by convertURL. Format
				// then substitutes it for %1 in a fixed 24-pixel img tag; the unused empty
				// arguments fill no placeholder.
				AV6url = context.convertURL( context.GetImagePath( "c685eb6a-946c-48d6-9424-b4fa5a6cd579", "GXflow", context.GetTheme( ))) ;
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<img class=\"gx-grid-icon\" src=\"%1\" width=\"24px\" height=\"24px\" border=\"0\">", AV6url, "", "", "", "", "", "", "", "");
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "imgPriority";
				if ( ( StringUtil.StrCmp(AV5menu, "OUTBOX") == 0 ) || ( StringUtil.StrCmp(AV5menu, "HISTORY") == 0 ) )
				{
					// Hidden, Resizable, Filter, Sortable, Active and Single are all set as the
					// strings "True" or "False", not as booleans.
					Gxm1gxuigridcolumnmodel_columns.gxTpr_Hidden = "True";
				}
				else
				{
					Gxm1gxuigridcolumnmodel_columns.gxTpr_Hidden = "False";
				}
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 34;
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Resizable = "False";
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "True";
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Type = "list";
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "GXWF_LOW", ""), 0);
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "GXWF_HIGH", ""), 0);
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "GXWF_NORMAL", ""), 0);
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Single = "True";
			}
			// INBOX only: a state icon column whose list filter offers the three open.active
			// states as message texts. Unlike the priority filter, this one is not marked Single.
			if ( StringUtil.StrCmp(AV5menu, "INBOX") == 0 )
			{
				Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
				Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
				AV6url = context.convertURL( context.GetImagePath( "4e2ab294-6e66-4a16-a949-f2e0006800bf", "GXflow", context.GetTheme( ))) ;
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<img class=\"gx-grid-icon\" src=\"%1\" width=\"24px\" height=\"24px\" border=\"0\">", AV6url, "", "", "", "", "", "", "", "");
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "imgState";
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 34;
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Resizable = "False";
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "True";
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Type = "list";
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "open.active.ready", ""), 0);
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "open.active.assigned", ""), 0);
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "open.active.in_process", ""), 0);
			}
			// Warning icon column for every menu but BUSINESS_EVENTS, hidden for OUTBOX and
			// HISTORY like the priority column. It has no filter.
			if ( StringUtil.StrCmp(AV5menu, "BUSINESS_EVENTS") != 0 )
			{
				Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
				Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
				AV6url = context.convertURL( context.GetImagePath( "fbbcb07d-255c-41a1-8923-464871f41c54", "GXflow", context.GetTheme( ))) ;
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
			// The temporary receives the procedure's out value. AV7enabled is copied in first and
			// then overwritten with the result.
			GXt_boolean1 = AV7enabled;
			// Asks pwfisdocumentsenabled, on the same context, whether documents are enabled. That
			// answer and the menu together decide whether the documents icon column appears.
			new pwfisdocumentsenabled(context ).execute( out  GXt_boolean1) ;
			AV7enabled = GXt_boolean1;
			// Documents icon column, added only when the flag is true and the menu is not
			// BUSINESS_EVENTS. Sorting is turned off for it.
			if ( AV7enabled && ( StringUtil.StrCmp(AV5menu, "BUSINESS_EVENTS") != 0 ) )
			{
				Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
				Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
				AV6url = context.convertURL( context.GetImagePath( "f3fb3b78-da12-4f12-8353-f56a1e6e618f", "GXflow", context.GetTheme( ))) ;
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<img class=\"gx-grid-icon\" src=\"%1\" width=\"24px\" height=\"24px\" border=\"0\">", AV6url, "", "", "", "", "", "", "", "");
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "imgDocuments";
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 34;
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Resizable = "False";
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Sortable = "False";
			}
			// INBOX only: collaboration icon column, not sortable.
			if ( StringUtil.StrCmp(AV5menu, "INBOX") == 0 )
			{
				Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
				Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
				AV6url = context.convertURL( context.GetImagePath( "0921c9d8-5893-434b-a2bd-5b71112a3324", "GXflow", context.GetTheme( ))) ;
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<img class=\"gx-grid-icon\" src=\"%1\" width=\"24px\" height=\"24px\" border=\"0\">", AV6url, "", "", "", "", "", "", "", "");
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "imgCollaboration";
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 34;
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Resizable = "False";
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Sortable = "False";
			}
			// Comments icon column for every menu except INBOX and BUSINESS_EVENTS. So INBOX gets
			// collaboration in this position, while OUTBOX, HISTORY and TASKS get comments.
			if ( ( StringUtil.StrCmp(AV5menu, "INBOX") != 0 ) && ( StringUtil.StrCmp(AV5menu, "BUSINESS_EVENTS") != 0 ) )
			{
				Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
				Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
				AV6url = context.convertURL( context.GetImagePath( "46ab4a63-d783-46b5-9212-80b956987ea4", "GXflow", context.GetTheme( ))) ;
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<img class=\"gx-grid-icon\" src=\"%1\" width=\"24px\" height=\"24px\" border=\"0\">", AV6url, "", "", "", "", "", "", "", "");
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "imgComments";
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 34;
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Resizable = "False";
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Sortable = "False";
			}
			// HISTORY only: a visible activity icon column.
			if ( StringUtil.StrCmp(AV5menu, "HISTORY") == 0 )
			{
				Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
				Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
				AV6url = context.convertURL( context.GetImagePath( "8263bd31-e0ea-41ef-8694-c4655bf2e284", "GXflow", context.GetTheme( ))) ;
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<img class=\"gx-grid-icon\" src=\"%1\" width=\"24px\" height=\"24px\" border=\"0\">", AV6url, "", "", "", "", "", "", "", "");
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "imgActivity";
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 34;
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Resizable = "False";
			}
			// BUSINESS_EVENTS only: event type icon. For this menu it is the single icon column,
			// because every other icon block either excludes BUSINESS_EVENTS or requires another
			// menu.
			if ( StringUtil.StrCmp(AV5menu, "BUSINESS_EVENTS") == 0 )
			{
				Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
				Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
				AV6url = context.convertURL( context.GetImagePath( "febd89d8-9ef1-40f2-9df6-d47c2a4f3a92", "GXflow", context.GetTheme( ))) ;
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<img class=\"gx-grid-icon\" src=\"%1\" width=\"24px\" height=\"24px\" border=\"0\">", AV6url, "", "", "", "", "", "", "", "");
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "imgEventType";
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 34;
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Resizable = "False";
			}
			// HISTORY gets three more icon columns after activity. Interrupted and conditionals
			// start hidden, optionals stays visible, and none of the three is sortable.
			if ( StringUtil.StrCmp(AV5menu, "HISTORY") == 0 )
			{
				Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
				Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
				AV6url = context.convertURL( context.GetImagePath( "77da1fb7-2175-407b-bb83-21303c67f0e9", "GXflow", context.GetTheme( ))) ;
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<img class=\"gx-grid-icon\" src=\"%1\" width=\"24px\" height=\"24px\" border=\"0\">", AV6url, "", "", "", "", "", "", "", "");
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "imgInterrupted";
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Hidden = "True";
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 34;
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Resizable = "False";
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Sortable = "False";
			}
			if ( StringUtil.StrCmp(AV5menu, "HISTORY") == 0 )
			{
				Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
				Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
				AV6url = context.convertURL( context.GetImagePath( "dd5493d8-6a75-47a4-9e51-3412d2ff38be", "GXflow", context.GetTheme( ))) ;
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<img class=\"gx-grid-icon\" src=\"%1\" width=\"24px\" height=\"24px\" border=\"0\">", AV6url, "", "", "", "", "", "", "", "");
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "imgConditionals";
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 34;
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Resizable = "False";
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Sortable = "False";
				// Hidden is set last here. Property order within a block does not matter, as long
				// as every assignment follows the creation of the new column.
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Hidden = "True";
			}
			if ( StringUtil.StrCmp(AV5menu, "HISTORY") == 0 )
			{
				Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
				Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
				AV6url = context.convertURL( context.GetImagePath( "ca672937-3bc2-4a89-a8c8-e2737d790892", "GXflow", context.GetTheme( ))) ;
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<img class=\"gx-grid-icon\" src=\"%1\" width=\"24px\" height=\"24px\" border=\"0\">", AV6url, "", "", "", "", "", "", "", "");
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "imgOptionals";
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 34;
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Resizable = "False";
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Sortable = "False";
			}
			// From here on, headers are a span holding a localized message text instead of an
			// image. The id column is added for every menu, hidden, with width 50 and no filter.
			Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
			Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_ID", ""), "", "", "", "", "", "", "", "");
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "id";
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Hidden = "True";
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 50;
			Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
			Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
			// Process instance column for every menu: hidden, width 100, with a numeric filter.
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_PROCESS_INSTANCE_ID", ""), "", "", "", "", "", "", "", "");
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "processInstance";
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Hidden = "True";
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 100;
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "True";
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Type = "numeric";
			Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
			Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
			// Subject is the widest column at 300 and is hidden only for HISTORY; it has a string
			// filter.
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_SUBJECT", ""), "", "", "", "", "", "", "", "");
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "subject";
			if ( StringUtil.StrCmp(AV5menu, "HISTORY") == 0 )
			{
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Hidden = "True";
			}
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 300;
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "True";
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Type = "string";
			Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
			Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
			// Process column: hidden with a string filter. No width is set, so it keeps whatever
			// width a new column object starts with.
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_PROCESS", ""), "", "", "", "", "", "", "", "");
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "process";
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Hidden = "True";
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "True";
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Type = "string";
			Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
			Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_VERSION", ""), "", "", "", "", "", "", "", "");
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "version";
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Hidden = "True";
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 60;
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "True";
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Type = "string";
			// Task column for every menu, width 220, with a string filter. Only its header varies:
			// GXWF_BUSINESS_EVENT for BUSINESS_EVENTS, GXWF_STEP for HISTORY, GXWF_TASK otherwise.
			Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
			Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
			if ( StringUtil.StrCmp(AV5menu, "BUSINESS_EVENTS") == 0 )
			{
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_BUSINESS_EVENT", ""), "", "", "", "", "", "", "", "");
			}
			else if ( StringUtil.StrCmp(AV5menu, "HISTORY") == 0 )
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
			// State column for every menu except BUSINESS_EVENTS, hidden for INBOX and visible
			// otherwise. Its list filter is marked Single, and its options are assembled from
			// three groups below.
			if ( StringUtil.StrCmp(AV5menu, "BUSINESS_EVENTS") != 0 )
			{
				Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
				Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_STATE", ""), "", "", "", "", "", "", "", "");
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "state";
				if ( StringUtil.StrCmp(AV5menu, "INBOX") == 0 )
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
				// Options by menu: the three open.active states for all but OUTBOX, open.suspended
				// for all but INBOX and OUTBOX, and the nine closed states for all but INBOX.
				// Counts: INBOX 3, OUTBOX 9, HISTORY and TASKS 3 + 1 + 9 = 13.
				if ( StringUtil.StrCmp(AV5menu, "OUTBOX") != 0 )
				{
					Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "open.active.ready", ""), 0);
					Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "open.active.assigned", ""), 0);
					Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "open.active.in_process", ""), 0);
				}
				if ( ( StringUtil.StrCmp(AV5menu, "INBOX") != 0 ) && ( StringUtil.StrCmp(AV5menu, "OUTBOX") != 0 ) )
				{
					Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "open.suspended", ""), 0);
				}
				if ( StringUtil.StrCmp(AV5menu, "INBOX") != 0 )
				{
					Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "closed.abnormal.aborted", ""), 0);
					Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "closed.abnormal.canceled", ""), 0);
					Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "closed.abnormal.delegated", ""), 0);
					Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "closed.abnormal.expired", ""), 0);
					Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "closed.abnormal.interrupted", ""), 0);
					Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "closed.abnormal.skipped", ""), 0);
					Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "closed.abnormal.terminated", ""), 0);
					Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "closed.abnormal.undone", ""), 0);
					Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Options.Add(context.GetMessage( "closed.completed", ""), 0);
				}
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Single = "True";
			}
			// User column for every menu except INBOX and BUSINESS_EVENTS. It is hidden for OUTBOX
			// and visible for HISTORY and TASKS, with width 220 and a string filter.
			if ( ( StringUtil.StrCmp(AV5menu, "INBOX") != 0 ) && ( StringUtil.StrCmp(AV5menu, "BUSINESS_EVENTS") != 0 ) )
			{
				Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
				Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_USER", ""), "", "", "", "", "", "", "", "");
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "user";
				if ( StringUtil.StrCmp(AV5menu, "OUTBOX") == 0 )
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
			// Created column for every menu, with a date filter that is active only for TASKS.
			Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
			Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_CREATED", ""), "", "", "", "", "", "", "", "");
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "created";
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 180;
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "True";
			Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Type = "date";
			if ( StringUtil.StrCmp(AV5menu, "TASKS") == 0 )
			{
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Active = "True";
			}
			else
			{
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Active = "False";
			}
			// TASKS only: adds an "after" filter value to the created column. Other menus get no
			// value here, so their created filter starts inactive and empty.
			if ( StringUtil.StrCmp(AV5menu, "TASKS") == 0 )
			{
				if ( StringUtil.StrCmp(AV5menu, "TASKS") == 0 )
				{
					Gxm3gxuigridcolumnmodel_columns_filterdata_values = new SdtgxuiFilter(context);
					Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Values.Add(Gxm3gxuigridcolumnmodel_columns_filterdata_values, 0);
					Gxm3gxuigridcolumnmodel_columns_filterdata_values.gxTpr_Comparison = "after";
					// The value is today's date from the context, rendered by DToC in the order
					// mapped from the language's date_fmt property with "/" as separator. The
					// stored value is text, so it follows the user's language.
					Gxm3gxuigridcolumnmodel_columns_filterdata_values.gxTpr_Value = context.localUtil.DToC( DateTimeUtil.Today( context), DateTimeUtil.MapDateFormat(context.GetLanguageProperty( "date_fmt")), "/");
				}
			}
			// Ended column for every menu except INBOX. Its date filter is active only for OUTBOX,
			// yet every menu that gets the column also receives an "after today" value. For
			// HISTORY, TASKS and BUSINESS_EVENTS that value is therefore present but inactive.
			if ( StringUtil.StrCmp(AV5menu, "INBOX") != 0 )
			{
				Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
				Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_ENDED", ""), "", "", "", "", "", "", "", "");
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "ended";
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 180;
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Filter = "True";
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Filterdata.gxTpr_Type = "date";
				if ( StringUtil.StrCmp(AV5menu, "OUTBOX") == 0 )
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
				Gxm3gxuigridcolumnmodel_columns_filterdata_values.gxTpr_Value = context.localUtil.DToC( DateTimeUtil.Today( context), DateTimeUtil.MapDateFormat(context.GetLanguageProperty( "date_fmt")), "/");
			}
			// Deadline column for every menu but BUSINESS_EVENTS: hidden, width 180, with no
			// filter.
			if ( StringUtil.StrCmp(AV5menu, "BUSINESS_EVENTS") != 0 )
			{
				Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
				Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_DEADLINE", ""), "", "", "", "", "", "", "", "");
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "deadline";
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Hidden = "True";
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 180;
			}
			// HISTORY only: a hidden, non-sortable duration column, the last one in the sequence.
			if ( StringUtil.StrCmp(AV5menu, "HISTORY") == 0 )
			{
				Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
				Gxm2gxuigridcolumnmodel.gxTpr_Columns.Add(Gxm1gxuigridcolumnmodel_columns, 0);
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Header = StringUtil.Format( "<span class=\"gx-grid-text\">%1</span>", context.GetMessage( "GXWF_DURATION", ""), "", "", "", "", "", "", "", "");
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Dataindex = "duration";
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Hidden = "True";
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Width = 180;
				Gxm1gxuigridcolumnmodel_columns.gxTpr_Sortable = "False";
			}
			// Runs inside executePrivate, so both the synchronous and the thread-pool paths
			// release resources without any action from the caller.
			cleanup();
		}

		/// <summary>
		/// Closes cursors, then closes the context's connections only when this instance created
		/// that context, and finally calls exitApplication.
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
		/// Resets the per-run working fields. It does not create the result model, which execute
		/// and executeSubmit create before calling it. Setting Gx_err on a shared context also
		/// clears the caller's error code.
		/// </summary>
		public override void initialize( )
		{
			Gxm1gxuigridcolumnmodel_columns = new SdtgxuiGridColumn(context);
			AV6url = "";
			Gxm3gxuigridcolumnmodel_columns_filterdata_values = new SdtgxuiFilter(context);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Menu selector, matched exactly against INBOX, OUTBOX, HISTORY, TASKS and
		/// BUSINESS_EVENTS.
		/// </summary>
		private string AV5menu ;
		/// <summary>
		/// Result of pwfisdocumentsenabled for this run; it gates the documents icon column.
		/// </summary>
		private bool AV7enabled ;
		private bool GXt_boolean1 ;
		/// <summary>
		/// Holds the icon URL of the column being built. It is overwritten for each icon column and
		/// read only right after it is set.
		/// </summary>
		private string AV6url ;
		private SdtgxuiGridColumnModel aP1_Gxm2gxuigridcolumnmodel ;
		/// <summary>
		/// Result model; every column that is built gets appended here.
		/// </summary>
		private SdtgxuiGridColumnModel Gxm2gxuigridcolumnmodel ;
		/// <summary>
		/// Shared working column, reassigned before each column is configured.
		/// </summary>
		private SdtgxuiGridColumn Gxm1gxuigridcolumnmodel_columns ;
		/// <summary>
		/// Working filter value for the created and ended date filters, replaced each time one is
		/// added.
		/// </summary>
		private SdtgxuiFilter Gxm3gxuigridcolumnmodel_columns_filterdata_values ;
		/// <summary>
		/// Static caches of the configuration settings, shared by all instances and threads; null
		/// means not yet read.
		/// </summary>
		private static string _GXflowDataStore=null ;
		private static string _GXflowDBSchema=null ;
		private static string _GXFlowDeclareRI=null ;
	}

}
