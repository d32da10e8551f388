/*
 * Turns the paging, sorting and filtering parameters of a grid request into a workflow filter
 * object and an order string. Execution runs through execute (or executeUdp or executeSubmit),
 * then initialize, then executePrivate. executePrivate gets the raw grid parameters from
 * gxuigridgetparams, builds the order key from the sort column and direction, and copies query and
 * paging values. It then walks each filter entry, parsing its value by declared type and routing
 * it by field name to one filter property. The subroutines S111, S121 and S131 translate localized
 * captions from list filters into internal state names or numeric codes.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using System.Threading;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GXflow.Programs
{
	[XmlSerializerFormat]
	public class wfgetgridparams : GXProcedure
	{
		/// <summary>
		/// Read from configuration the first time the cached static is null, then reused by every
		/// instance; falls back to "Default" when the key is absent.
		/// </summary>
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore ;
			}
		}

		/// <summary>
		/// Cached like GXflowDataStore, but an absent key yields an empty string, so the prefix
		/// below becomes empty.
		/// </summary>
		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema ;
			}
		}

		/// <summary>
		/// Lazily cached in a static field; an empty string when the configuration key is absent.
		/// </summary>
		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI ;
			}
		}

		/// <summary>
		/// Gives the schema name followed by a dot for qualifying names, e.g. schema "wf" gives
		/// "wf.", and nothing when no schema is configured.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != String.Empty )
				{
					return GXflowDBSchema + "." ;
				}
				else
				{
					return String.Empty ;
				}
			}
		}

		/// <summary>
		/// Standalone entry: builds its own context and loads data stores, and marks itself IsMain
		/// so cleanup closes the connections it opened.
		/// </summary>
		public wfgetgridparams( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Nested call: shares the caller's context and leaves IsMain false, so cleanup does not
		/// close the caller's connections.
		/// </summary>
		public wfgetgridparams( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
		}

		/// <summary>
		/// Fills the fields from the request before initialize, then runs the work synchronously
		/// and copies the filter and order out.
		/// </summary>
		public void execute( GxHttpRequest aP0_request ,
		                     out SdtWFSDTFilter aP1_filter ,
		                     out string aP2_order )
		{
			this.AV21request = aP0_request;
			this.AV13filter = new SdtWFSDTFilter(context) ;
			this.AV20order = "" ;
			initialize();
			executePrivate();
			aP1_filter=this.AV13filter;
			aP2_order=this.AV20order;
		}

		/// <summary>
		/// Same work as execute, but the order string is the return value and only the filter comes
		/// back through an out parameter.
		/// </summary>
		public string executeUdp( GxHttpRequest aP0_request ,
		                          out SdtWFSDTFilter aP1_filter )
		{
			execute(aP0_request, out aP1_filter, out aP2_order);
			return AV20order ;
		}

		/// <summary>
		/// Prepares a separate instance with a new context copied from this one's submit settings,
		/// and queues its executePrivate on the thread pool with the culture carried over. It
		/// returns at once, so the out values are this instance's fields, not the queued worker's
		/// results.
		/// </summary>
		public void executeSubmit( GxHttpRequest aP0_request ,
		                           out SdtWFSDTFilter aP1_filter ,
		                           out string aP2_order )
		{
			wfgetgridparams objwfgetgridparams;
			objwfgetgridparams = new wfgetgridparams();
			objwfgetgridparams.AV21request = aP0_request;
			objwfgetgridparams.AV13filter = new SdtWFSDTFilter(context) ;
			objwfgetgridparams.AV20order = "" ;
			objwfgetgridparams.context.SetSubmitInitialConfig(context);
			objwfgetgridparams.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objwfgetgridparams);
			aP1_filter=this.AV13filter;
			aP2_order=this.AV20order;
		}

		/// <summary>
		/// Thread-pool wrapper: writes any exception to the event log and rethrows it.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((wfgetgridparams)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("SaltoStable", e);
				throw ;
			}
		}

		/// <summary>
		/// Main logic; needs initialize to have run first, since it relies on the session, the new
		/// filter objects and today's date set there.
		/// </summary>
		void executePrivate( )
		{
			GXt_SdtgxuiGridParams1 = AV14gridParams;
			new gxuigridgetparams(context ).execute(  AV21request, out  GXt_SdtgxuiGridParams1) ;
			AV14gridParams = GXt_SdtgxuiGridParams1;
			// Order key example: Sort "createdimg" with Dir "asc" becomes "CREATED" + "_" + "ASC"
			// = "CREATED_ASC". A blank or space-only sort gives an empty order.
			if ( StringUtil.Len( StringUtil.RTrim( AV14gridParams.gxTpr_Sort)) > 0 )
			{
				AV25strOrder = StringUtil.Upper( StringUtil.StringReplace( AV14gridParams.gxTpr_Sort, "img", "")) + "_" + StringUtil.Upper( AV14gridParams.gxTpr_Dir);
				AV20order = AV25strOrder;
			}
			else
			{
				AV20order = "";
			}
			AV13filter.gxTpr_Query = AV14gridParams.gxTpr_Query;
			// The raw search query is also kept in the HTTP session under this key, alongside
			// being placed on the filter.
			AV23session.Set("GXflowGridSearchFilter", AV13filter.gxTpr_Query);
			AV13filter.gxTpr_Start = AV14gridParams.gxTpr_Start;
			AV13filter.gxTpr_Limit = AV14gridParams.gxTpr_Limit;
			// The tree node id arrives as text and is parsed with "." as decimal separator, then
			// truncated to long for the parent id.
			AV13filter.gxTpr_Parent = (long)(NumberUtil.Val( AV14gridParams.gxTpr_Node, "."));
			// GeneXus collections are 1-based, so the counter runs from 1 up to and including
			// Count.
			AV42GXV1 = 1;
			while ( AV42GXV1 <= AV14gridParams.gxTpr_Filters.Count )
			{
				AV33gxuiFilter = ((SdtgxuiFilter)AV14gridParams.gxTpr_Filters.Item(AV42GXV1));
				// Typed holders are reset for each filter so that a value from an earlier entry
				// does not leak into this one. The boolean holder is not reset here.
				AV34date = DateTime.MinValue;
				AV35numeric = 0;
				AV38list = "";
				AV37value = "";
				// The declared type decides which holder gets the value: dates are parsed with the
				// context language's date format, numerics with "." as separator and truncated to
				// long, and "list" values are kept raw for the caption subroutines. Any unknown
				// type goes to the plain text holder.
				if ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Type, "date") == 0 )
				{
					AV34date = context.localUtil.CToD( AV33gxuiFilter.gxTpr_Value, DateTimeUtil.MapDateFormat(context.GetLanguageProperty( "date_fmt")));
				}
				else if ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Type, "numeric") == 0 )
				{
					AV35numeric = (long)(NumberUtil.Val( AV33gxuiFilter.gxTpr_Value, "."));
				}
				else if ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Type, "boolean") == 0 )
				{
					// Only the exact text "true" counts as true; any other text, including "TRUE"
					// or "1", gives false.
					if ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Value, "true") == 0 )
					{
						AV36boolean = true;
					}
					else
					{
						AV36boolean = false;
					}
				}
				else if ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Type, "list") == 0 )
				{
					AV38list = AV33gxuiFilter.gxTpr_Value;
				}
				else
				{
					AV37value = AV33gxuiFilter.gxTpr_Value;
				}
				// The field name is normalized the same way as the sort column, with "img"
				// removed, but lowercased here, e.g. "CreatedImg" becomes "created".
				AV33gxuiFilter.gxTpr_Field = StringUtil.Lower( StringUtil.StringReplace( AV33gxuiFilter.gxTpr_Field, "img", ""));
				// For the date fields, gt sets the lower bound, lt sets the upper bound, and eq
				// sets the lower bound plus an upper bound of the same date.
				if ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Field, "created") == 0 )
				{
					if ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Comparison, "gt") == 0 )
					{
						AV13filter.gxTpr_Createdfrom = AV34date;
					}
					else if ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Comparison, "lt") == 0 )
					{
						AV13filter.gxTpr_Createdto = AV34date;
					}
					else if ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Comparison, "eq") == 0 )
					{
						AV13filter.gxTpr_Createdfrom = AV34date;
						// For eq on today's date only the lower bound is set. For eq on any other
						// day both bounds are set to that date; today leaves the upper bound as it
						// was.
						if ( DateTimeUtil.ResetTime(AV34date) != DateTimeUtil.ResetTime(Gx_date) )
						{
							AV13filter.gxTpr_Createdto = AV34date;
						}
					}
				}
				else if ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Field, "ended") == 0 )
				{
					if ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Comparison, "gt") == 0 )
					{
						AV13filter.gxTpr_Endedfrom = AV34date;
					}
					else if ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Comparison, "lt") == 0 )
					{
						AV13filter.gxTpr_Endedto = AV34date;
					}
					else if ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Comparison, "eq") == 0 )
					{
						AV13filter.gxTpr_Endedfrom = AV34date;
						if ( DateTimeUtil.ResetTime(AV34date) != DateTimeUtil.ResetTime(Gx_date) )
						{
							AV13filter.gxTpr_Endedto = AV34date;
						}
					}
				}
				else if ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Field, "updated") == 0 )
				{
					if ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Comparison, "gt") == 0 )
					{
						AV13filter.gxTpr_Updatedfrom = AV34date;
					}
					else if ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Comparison, "lt") == 0 )
					{
						AV13filter.gxTpr_Updatedto = AV34date;
					}
					else if ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Comparison, "eq") == 0 )
					{
						AV13filter.gxTpr_Updatedfrom = AV34date;
						if ( DateTimeUtil.ResetTime(AV34date) != DateTimeUtil.ResetTime(Gx_date) )
						{
							AV13filter.gxTpr_Updatedto = AV34date;
						}
					}
				}
				else if ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Field, "subject") == 0 )
				{
					// Text fields take the value from the plain-text holder, so they only get a
					// value when the filter type is not date, numeric, boolean or list.
					AV13filter.gxTpr_Subject = AV37value;
				}
				else if ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Field, "name") == 0 )
				{
					AV13filter.gxTpr_Name = AV37value;
				}
				else if ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Field, "description") == 0 )
				{
					AV13filter.gxTpr_Description = AV37value;
				}
				else if ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Field, "task") == 0 )
				{
					AV13filter.gxTpr_Activityname = AV37value;
				}
				else if ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Field, "process") == 0 )
				{
					AV13filter.gxTpr_Processdefinitionname = AV37value;
				}
				else if ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Field, "version") == 0 )
				{
					// The version arrives as text and is parsed and truncated to int; text that
					// does not parse yields whatever NumberUtil.Val gives.
					AV13filter.gxTpr_Version = (int)(NumberUtil.Val( AV37value, "."));
				}
				else if ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Field, "warning") == 0 )
				{
					// Its presence alone sets the warning flag to "Y"; the filter's value is
					// ignored.
					AV13filter.gxTpr_Warning = "Y";
				}
				else if ( ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Field, "id") == 0 ) && ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Type, "numeric") == 0 ) )
				{
					AV13filter.gxTpr_Id = AV35numeric;
				}
				else if ( ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Field, "userid") == 0 ) || ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Field, "ownerid") == 0 ) || ( ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Field, "id") == 0 ) && ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Type, "string") == 0 ) ) )
				{
					AV13filter.gxTpr_Userid = AV37value;
				}
				else if ( ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Field, "user") == 0 ) || ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Field, "owner") == 0 ) )
				{
					AV13filter.gxTpr_Username = AV37value;
				}
				else if ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Field, "state") == 0 )
				{
					// Multi-valued state list: S111 sets either a single State or adds to the
					// States collection.
					S111( ) ;
					if ( returnInSub )
					{
						returnInSub = true;
						cleanup();
						if (true) return;
					}
				}
				else if ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Field, "priority") == 0 )
				{
					// List filters carry localized captions: low maps to 3, high to 1, and any
					// other non-blank caption to 2. Without a list the numeric value is cast to
					// short, e.g. numeric 2 gives priority 2.
					if ( StringUtil.Len( StringUtil.RTrim( AV38list)) > 0 )
					{
						if ( StringUtil.StrCmp(AV38list, context.GetMessage( "GXWF_LOW", "")) == 0 )
						{
							AV13filter.gxTpr_Priority = 3;
						}
						else if ( StringUtil.StrCmp(AV38list, context.GetMessage( "GXWF_HIGH", "")) == 0 )
						{
							AV13filter.gxTpr_Priority = 1;
						}
						else
						{
							AV13filter.gxTpr_Priority = 2;
						}
					}
					else
					{
						AV13filter.gxTpr_Priority = (short)(AV35numeric);
					}
				}
				else if ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Field, "outofoffice") == 0 )
				{
					// Relies on the boolean holder, which is set only when the filter type is
					// "boolean".
					if ( AV36boolean )
					{
						AV13filter.gxTpr_Outofoffice = "Y";
					}
					else
					{
						AV13filter.gxTpr_Outofoffice = "N";
					}
				}
				else if ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Field, "blocked") == 0 )
				{
					if ( AV36boolean )
					{
						AV13filter.gxTpr_Blocked = "Y";
					}
					else
					{
						AV13filter.gxTpr_Blocked = "N";
					}
				}
				else if ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Field, "type") == 0 )
				{
					// Event type caption translated to a numeric code in S121.
					S121( ) ;
					if ( returnInSub )
					{
						returnInSub = true;
						cleanup();
						if (true) return;
					}
				}
				else if ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Field, "target") == 0 )
				{
					// Event target caption translated to a numeric code in S131.
					S131( ) ;
					if ( returnInSub )
					{
						returnInSub = true;
						cleanup();
						if (true) return;
					}
				}
				// Field names not matched by any branch are skipped without changing the filter.
				AV42GXV1 = (int)(AV42GXV1+1);
			}
			cleanup();
		}

		/// <summary>
		/// Splits the comma-separated list and maps each localized caption to its internal state
		/// name. Captions with no match are passed through unchanged.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false;
			AV39states = GxRegex.Split(AV38list,",");
			AV44GXV2 = 1;
			while ( AV44GXV2 <= AV39states.Count )
			{
				AV24state = AV39states.GetString(AV44GXV2);
				// The open.active caption is special: it sets the active-state flag to "Y" and
				// becomes an empty state string instead of a state name.
				if ( StringUtil.StrCmp(AV24state, context.GetMessage( "GXWF_open.active", "")) == 0 )
				{
					AV24state = "";
					AV13filter.gxTpr_Activestate = "Y";
				}
				else if ( StringUtil.StrCmp(AV24state, context.GetMessage( "GXWF_open.active.ready", "")) == 0 )
				{
					AV24state = "open.active.ready";
				}
				else if ( StringUtil.StrCmp(AV24state, context.GetMessage( "GXWF_open.active.assigned", "")) == 0 )
				{
					AV24state = "open.active.assigned";
				}
				else if ( StringUtil.StrCmp(AV24state, context.GetMessage( "GXWF_open.active.in_process", "")) == 0 )
				{
					AV24state = "open.active.in_process";
				}
				else if ( StringUtil.StrCmp(AV24state, context.GetMessage( "GXWF_open.suspended", "")) == 0 )
				{
					AV24state = "open.suspended";
				}
				else if ( StringUtil.StrCmp(AV24state, context.GetMessage( "GXWF_closed.abnormal.aborted", "")) == 0 )
				{
					AV24state = "closed.abnormal.aborted";
				}
				else if ( StringUtil.StrCmp(AV24state, context.GetMessage( "GXWF_closed.abnormal.delegated", "")) == 0 )
				{
					AV24state = "closed.abnormal.delegated";
				}
				else if ( StringUtil.StrCmp(AV24state, context.GetMessage( "GXWF_closed.abnormal.expired", "")) == 0 )
				{
					AV24state = "closed.abnormal.expired";
				}
				else if ( StringUtil.StrCmp(AV24state, context.GetMessage( "GXWF_closed.abnormal.skipped", "")) == 0 )
				{
					AV24state = "closed.abnormal.skipped";
				}
				else if ( StringUtil.StrCmp(AV24state, context.GetMessage( "GXWF_closed.abnormal.terminated", "")) == 0 )
				{
					AV24state = "closed.abnormal.terminated";
				}
				else if ( StringUtil.StrCmp(AV24state, context.GetMessage( "GXWF_closed.abnormal.undone", "")) == 0 )
				{
					AV24state = "closed.abnormal.undone";
				}
				else if ( StringUtil.StrCmp(AV24state, context.GetMessage( "GXWF_closed.completed", "")) == 0 )
				{
					AV24state = "closed.completed";
				}
				else if ( StringUtil.StrCmp(AV24state, context.GetMessage( "GXWF_open.running", "")) == 0 )
				{
					AV24state = "open.running";
				}
				else if ( StringUtil.StrCmp(AV24state, context.GetMessage( "GXWF_open.notRunning.notStarted", "")) == 0 )
				{
					AV24state = "open.notRunning.notStarted";
				}
				else if ( StringUtil.StrCmp(AV24state, context.GetMessage( "GXWF_open.notRunning.suspended", "")) == 0 )
				{
					AV24state = "open.notRunning.suspended";
				}
				else if ( StringUtil.StrCmp(AV24state, context.GetMessage( "GXWF_closed.aborted", "")) == 0 )
				{
					AV24state = "closed.aborted";
				}
				else if ( StringUtil.StrCmp(AV24state, context.GetMessage( "GXWF_closed.completed", "")) == 0 )
				{
					AV24state = "closed.completed";
				}
				else if ( StringUtil.StrCmp(AV24state, context.GetMessage( "GXWF_closed.terminated", "")) == 0 )
				{
					AV24state = "closed.terminated";
				}
				else if ( StringUtil.StrCmp(AV24state, context.GetMessage( "GXWF_enabled", "")) == 0 )
				{
					AV24state = "enabled";
				}
				else if ( StringUtil.StrCmp(AV24state, context.GetMessage( "GXWF_disabled", "")) == 0 )
				{
					AV24state = "disabled";
				}
				// One item sets the single State property. Several items are all added to States,
				// e.g. captions for ready and suspended add "open.active.ready" and
				// "open.suspended".
				if ( AV39states.Count == 1 )
				{
					AV13filter.gxTpr_State = AV24state;
				}
				else
				{
					AV13filter.gxTpr_States.Add(AV24state, 0);
				}
				AV44GXV2 = (int)(AV44GXV2+1);
			}
		}

		/// <summary>
		/// Compares the whole list value with a caption obtained by looking up the message key and
		/// then passing that result through GetMessage again. The first match sets the event type
		/// code, and no match leaves it unchanged.
		/// </summary>
		protected void S121( )
		{
			returnInSub = false;
			if ( StringUtil.StrCmp(AV38list, context.GetMessage( (String)(context.GetMessage( "GXWF_ACTION_PERFORMED", "")), "")) == 0 )
			{
				AV13filter.gxTpr_Eventtype = 40;
			}
			else if ( StringUtil.StrCmp(AV38list, context.GetMessage( (String)(context.GetMessage( "GXWF_ASSIGNMENT_CHANGE", "")), "")) == 0 )
			{
				AV13filter.gxTpr_Eventtype = 4;
			}
			else if ( StringUtil.StrCmp(AV38list, context.GetMessage( (String)(context.GetMessage( "GXWF_CONDITION_NOT_SATISFIED", "")), "")) == 0 )
			{
				AV13filter.gxTpr_Eventtype = 20;
			}
			else if ( StringUtil.StrCmp(AV38list, context.GetMessage( (String)(context.GetMessage( "GXWF_DATA_CHANGE", "")), "")) == 0 )
			{
				AV13filter.gxTpr_Eventtype = 5;
			}
			else if ( StringUtil.StrCmp(AV38list, context.GetMessage( (String)(context.GetMessage( "GXWF_DEADLINE", "")), "")) == 0 )
			{
				AV13filter.gxTpr_Eventtype = 7;
			}
			else if ( StringUtil.StrCmp(AV38list, context.GetMessage( (String)(context.GetMessage( "GXWF_ERROR", "")), "")) == 0 )
			{
				AV13filter.gxTpr_Eventtype = 10;
			}
			else if ( StringUtil.StrCmp(AV38list, context.GetMessage( (String)(context.GetMessage( "GXWF_NEW_INSTANCE", "")), "")) == 0 )
			{
				AV13filter.gxTpr_Eventtype = 1;
			}
			else if ( StringUtil.StrCmp(AV38list, context.GetMessage( (String)(context.GetMessage( "GXWF_PRIORITY_CHANGE", "")), "")) == 0 )
			{
				AV13filter.gxTpr_Eventtype = 3;
			}
			else if ( StringUtil.StrCmp(AV38list, context.GetMessage( (String)(context.GetMessage( "GXWF_RESOURCE_NOT_AVAILABLE", "")), "")) == 0 )
			{
				AV13filter.gxTpr_Eventtype = 21;
			}
			else if ( StringUtil.StrCmp(AV38list, context.GetMessage( (String)(context.GetMessage( "GXWF_STATE_CHANGE", "")), "")) == 0 )
			{
				AV13filter.gxTpr_Eventtype = 2;
			}
			else if ( StringUtil.StrCmp(AV38list, context.GetMessage( (String)(context.GetMessage( "GXWF_WARNING", "")), "")) == 0 )
			{
				AV13filter.gxTpr_Eventtype = 6;
			}
		}

		/// <summary>
		/// Works like S121 but sets the event target code. A value matching no caption leaves the
		/// target unchanged.
		/// </summary>
		protected void S131( )
		{
			returnInSub = false;
			if ( StringUtil.StrCmp(AV38list, context.GetMessage( (String)(context.GetMessage( "GXWF_APPLICATION_DATA", "")), "")) == 0 )
			{
				AV13filter.gxTpr_Eventtarget = 4;
			}
			else if ( StringUtil.StrCmp(AV38list, context.GetMessage( (String)(context.GetMessage( "GXWF_DOCUMENT", "")), "")) == 0 )
			{
				AV13filter.gxTpr_Eventtarget = 7;
			}
			else if ( StringUtil.StrCmp(AV38list, context.GetMessage( (String)(context.GetMessage( "DOCUMENT_INSTANCE", "")), "")) == 0 )
			{
				AV13filter.gxTpr_Eventtarget = 6;
			}
			else if ( StringUtil.StrCmp(AV38list, context.GetMessage( (String)(context.GetMessage( "GXWF_PROCESS_DEFINITION", "")), "")) == 0 )
			{
				AV13filter.gxTpr_Eventtarget = 2;
			}
			else if ( StringUtil.StrCmp(AV38list, context.GetMessage( (String)(context.GetMessage( "GXWF_PROCESS_INSTANCE", "")), "")) == 0 )
			{
				AV13filter.gxTpr_Eventtarget = 3;
			}
			else if ( StringUtil.StrCmp(AV38list, context.GetMessage( (String)(context.GetMessage( "GXWF_SERVER", "")), "")) == 0 )
			{
				AV13filter.gxTpr_Eventtarget = 5;
			}
			else if ( StringUtil.StrCmp(AV38list, context.GetMessage( (String)(context.GetMessage( "GXWF_WORKITEM", "")), "")) == 0 )
			{
				AV13filter.gxTpr_Eventtarget = 1;
			}
		}

		/// <summary>
		/// Closes connections only when this instance owns its context (IsMain), then ends
		/// execution through ExitApp.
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
		/// Creates fresh working objects and the session handle, and sets Gx_date to today from the
		/// context. The eq date branches compare against that date.
		/// </summary>
		public override void initialize( )
		{
			AV13filter = new SdtWFSDTFilter(context);
			AV20order = "";
			AV14gridParams = new SdtgxuiGridParams(context);
			GXt_SdtgxuiGridParams1 = new SdtgxuiGridParams(context);
			AV25strOrder = "";
			AV23session = context.GetSession();
			AV33gxuiFilter = new SdtgxuiFilter(context);
			AV34date = DateTime.MinValue;
			AV38list = "";
			AV37value = "";
			Gx_date = DateTime.MinValue;
			AV39states = new GxSimpleCollection<string>();
			AV24state = "";
			/* GeneXus formulas. */
			Gx_date = DateTimeUtil.Today( context);
			Gx_date = DateTimeUtil.Today( context);
			context.Gx_err = 0;
		}

		private int AV42GXV1 ;
		private int AV44GXV2 ;
		private long AV35numeric ;
		private string AV20order ;
		private string AV25strOrder ;
		private string AV38list ;
		private string AV37value ;
		private string AV24state ;
		private DateTime AV34date ;
		private DateTime Gx_date ;
		private bool AV36boolean ;
		private bool returnInSub ;
		private string aP2_order ;
		private SdtWFSDTFilter aP1_filter ;
		private IGxSession AV23session ;
		private GxHttpRequest AV21request ;
		private GxSimpleCollection<string> AV39states ;
		private SdtWFSDTFilter AV13filter ;
		private SdtgxuiGridParams AV14gridParams ;
		private SdtgxuiGridParams GXt_SdtgxuiGridParams1 ;
		private SdtgxuiFilter AV33gxuiFilter ;
		private static string _GXflowDataStore = null ;
		private static string _GXflowDBSchema = null ;
		private static string _GXFlowDeclareRI = null ;
	}
}
