/*
 * Turns the grid request parameters from an HTTP request into a workflow filter object and a
 * sort-order string. executePrivate gets the raw grid parameters from gxuigridgetparams. It builds
 * the order string from the sort column and direction, and copies query, paging and parent node
 * into the filter. It then walks the per-column filters, dispatching on field name and value type
 * to fill typed filter properties. Three helper routines (S111, S121, S131) turn localized list
 * text into state codes and numeric event types and targets. initialize must run before
 * executePrivate, because it creates the objects and the current date that the dispatch reads.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Web;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Storage;
using System.Xml.Serialization;
namespace GXflow.Programs
{
	/// <summary>
	/// Procedure object that fills AV13filter and AV20order for one request; execute and
	/// executeSubmit are the entry points, and cleanup ends every run.
	/// </summary>
	public class wfgetgridparams : GXProcedure
	{
		/// <summary>
		/// Runs at the end of executePrivate, including the early-return paths after a helper
		/// routine; it closes connections only when this instance owns its context.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			// IsMain is true only for the parameterless constructor, so an instance built on a
			// caller's context leaves that caller's connections open.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Standalone construction: creates its own context, loads the data stores and sets the
		/// default theme, so cleanup will close the connections it opened.
		/// </summary>
		public wfgetgridparams( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Shares the caller's context, and with it its session, localization and connections;
		/// IsMain false keeps cleanup from closing them.
		/// </summary>
		public wfgetgridparams( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point: stores the request, starts with an empty filter and order,
		/// initializes, runs the mapping, then copies both results to the out parameters.
		/// </summary>
		public void execute( GeneXus.Http.Server.GxHttpRequest aP0_request ,
							out SdtWFSDTFilter aP1_filter ,
							out string aP2_order )
		{
			this.AV21request = aP0_request;
			this.AV13filter = new SdtWFSDTFilter(context) ;
			this.AV20order = "" ;
			// initialize must come before executePrivate, since it creates AV14gridParams, the
			// session, the state collection and Gx_date.
			initialize();
			executePrivate();
			aP1_filter=this.AV13filter;
			aP2_order=this.AV20order;
		}

		/// <summary>
		/// Same as execute, but hands back the order string as the return value and only the filter
		/// as an out parameter.
		/// </summary>
		public string executeUdp( GeneXus.Http.Server.GxHttpRequest aP0_request ,
								 out SdtWFSDTFilter aP1_filter )
		{
			execute(aP0_request, out aP1_filter, out aP2_order);
			return AV20order ;
		}

		/// <summary>
		/// Runs the mapping on a thread-pool thread using a new instance that takes its initial
		/// configuration from this context, and returns without waiting.
		/// </summary>
		public void executeSubmit( GeneXus.Http.Server.GxHttpRequest aP0_request ,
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
			// PropagateCulture wraps the callback so the pool thread runs under the submitting
			// culture; the new instance is passed as the callback state.
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objwfgetgridparams);
			// The out values are read from this instance's own fields right after queuing; the
			// queued instance fills its own AV13filter and AV20order on the pool thread.
			aP1_filter=this.AV13filter;
			aP2_order=this.AV20order;
		}

		/// <summary>
		/// Thread-pool callback: casts the state back to the queued instance and runs its mapping.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((wfgetgridparams)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logs the exception under the given source string, then rethrows with the
				// original stack so the failure still reaches the thread pool.
				GXUtil.SaveToEventLog("SaltoStable", e);
				throw;
			}
		}

		/// <summary>
		/// Core mapping. Reads grid parameters, derives the order string, copies paging fields,
		/// then loops over each column filter and sets the matching filter property.
		/// </summary>
		private void executePrivate( )
		{
			// The result goes through a temporary because an out argument cannot be a field of
			// another object; the value is then copied back into AV14gridParams.
			GXt_SdtgxuiGridParams1 = AV14gridParams;
			new gxuigridgetparams(context ).execute(  AV21request, out  GXt_SdtgxuiGridParams1) ;
			AV14gridParams = GXt_SdtgxuiGridParams1;
			// Trailing blanks are trimmed before the empty check, so a sort of only spaces counts
			// as no sort and gives an empty order.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14gridParams.gxTpr_Sort)) )
			{
				// Strips "img" from the column name, then upper-cases column and direction joined
				// by an underscore: sort "createdimg" with dir "desc" gives "CREATED_DESC".
				AV25strOrder = StringUtil.Upper( StringUtil.StringReplace( AV14gridParams.gxTpr_Sort, "img", "")) + "_" + StringUtil.Upper( AV14gridParams.gxTpr_Dir);
				AV20order = AV25strOrder;
			}
			else
			{
				AV20order = "";
			}
			AV13filter.gxTpr_Query = AV14gridParams.gxTpr_Query;
			// The free-text query is also kept in the session under a fixed key so that later
			// requests in the same session can read it back.
			AV23session.Set("GXflowGridSearchFilter", AV13filter.gxTpr_Query);
			AV13filter.gxTpr_Start = AV14gridParams.gxTpr_Start;
			AV13filter.gxTpr_Limit = AV14gridParams.gxTpr_Limit;
			// The node text is parsed with "." as the decimal separator and cast to long, so a
			// node of "12" sets Parent to 12 and any fraction is truncated.
			AV13filter.gxTpr_Parent = (long)(NumberUtil.Val( AV14gridParams.gxTpr_Node, "."));
			// Collection items are 1-based here, so the loop runs from 1 to Count inclusive; an
			// empty collection skips the loop.
			AV42GXV1 = 1;
			while ( AV42GXV1 <= AV14gridParams.gxTpr_Filters.Count )
			{
				AV33gxuiFilter = ((SdtgxuiFilter)AV14gridParams.gxTpr_Filters.Item(AV42GXV1));
				// Date, numeric, list and value are reset for each filter so a value from an
				// earlier filter cannot leak in; AV36boolean is not reset here.
				AV34date = DateTime.MinValue;
				AV35numeric = 0;
				AV38list = "";
				AV37value = "";
				// The value is parsed into just one typed variable chosen by the filter type; any
				// type other than date, numeric, boolean or list is kept as plain text in
				// AV37value.
				if ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Type, "date") == 0 )
				{
					// The date is parsed with the date format of the current language, so the same
					// text can give different dates under different languages.
					AV34date = context.localUtil.CToD( AV33gxuiFilter.gxTpr_Value, DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt")));
				}
				else if ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Type, "numeric") == 0 )
				{
					AV35numeric = (long)(NumberUtil.Val( AV33gxuiFilter.gxTpr_Value, "."));
				}
				else if ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Type, "boolean") == 0 )
				{
					// Only the exact lower-case text "true" gives true; any other value gives
					// false.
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
				// The field name is normalized by removing "img" and lower-casing, so "Createdimg"
				// becomes "created" before the comparisons below.
				AV33gxuiFilter.gxTpr_Field = StringUtil.Lower( StringUtil.StringReplace( AV33gxuiFilter.gxTpr_Field, "img", ""));
				// For the created, ended and updated fields, gt sets the lower bound, lt sets the
				// upper bound, and eq sets both unless the date equals today, in which case only
				// the lower bound is set.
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
						// Gx_date holds today's date from initialize; an eq filter on today leaves
						// Createdto as it was.
						if ( AV34date != Gx_date )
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
						if ( AV34date != Gx_date )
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
						if ( AV34date != Gx_date )
						{
							AV13filter.gxTpr_Updatedto = AV34date;
						}
					}
				}
				else if ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Field, "subject") == 0 )
				{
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
					// Version comes from the plain text value, parsed with "." as decimal
					// separator and cast to int.
					AV13filter.gxTpr_Version = (int)(NumberUtil.Val( AV37value, "."));
				}
				else if ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Field, "warning") == 0 )
				{
					// Only the presence of a warning filter matters; its value is ignored and
					// Warning is always set to "Y".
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
					// State values arrive as a comma-separated list of localized labels and are
					// translated by S111.
					S111 ();
					// If the routine signals an early exit, cleanup runs and the remaining filters
					// are not processed.
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
				else if ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Field, "priority") == 0 )
				{
					// A non-empty list value is matched against localized labels: GXWF_LOW gives
					// 3, GXWF_HIGH gives 1, and any other non-empty label gives 2.
					if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV38list)) )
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
						// With no list value, the parsed numeric value is used, narrowed to short.
						AV13filter.gxTpr_Priority = (short)(AV35numeric);
					}
				}
				else if ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Field, "outofoffice") == 0 )
				{
					// AV36boolean is only assigned for boolean-typed filters; for other types it
					// keeps the value from an earlier iteration or its default of false.
					if (AV36boolean)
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
					if (AV36boolean)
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
					S121 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
				else if ( StringUtil.StrCmp(AV33gxuiFilter.gxTpr_Field, "target") == 0 )
				{
					S131 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
				AV42GXV1 = (int)(AV42GXV1+1);
			}
			// Normal end of the mapping; every exit from this method goes through cleanup.
			cleanup();
		}

		/// <summary>
		/// Splits AV38list on commas and turns each localized state label into its internal dotted
		/// state code; labels that match nothing pass through unchanged.
		/// </summary>
		protected void S111( )
		{
			/* 'PARSESTATES' Routine */
			returnInSub = false;
			AV39states = GxRegex.Split(AV38list,",");
			AV44GXV2 = 1;
			while ( AV44GXV2 <= AV39states.Count )
			{
				AV24state = AV39states.GetString(AV44GXV2);
				// The generic active label does not map to one state code; it sets Activestate to
				// "Y", and its own entry becomes an empty string.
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
				// A list with one state sets the single State property; with more, each code is
				// appended to States. For "Ready,Suspended", if both labels match, two codes are
				// added.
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
		/// Compares the whole list text with localized event-type labels and sets the numeric event
		/// type of the first match; if nothing matches, Eventtype is left unchanged.
		/// </summary>
		protected void S121( )
		{
			/* 'EVENTTYPE' Routine */
			returnInSub = false;
			// The label is taken from the message returned for the key, which is itself looked up
			// again as a message key.
			if ( StringUtil.StrCmp(AV38list, context.GetMessage( context.GetMessage( "GXWF_ACTION_PERFORMED", ""), "")) == 0 )
			{
				AV13filter.gxTpr_Eventtype = 40;
			}
			else if ( StringUtil.StrCmp(AV38list, context.GetMessage( context.GetMessage( "GXWF_ASSIGNMENT_CHANGE", ""), "")) == 0 )
			{
				AV13filter.gxTpr_Eventtype = 4;
			}
			else if ( StringUtil.StrCmp(AV38list, context.GetMessage( context.GetMessage( "GXWF_CONDITION_NOT_SATISFIED", ""), "")) == 0 )
			{
				AV13filter.gxTpr_Eventtype = 20;
			}
			else if ( StringUtil.StrCmp(AV38list, context.GetMessage( context.GetMessage( "GXWF_DATA_CHANGE", ""), "")) == 0 )
			{
				AV13filter.gxTpr_Eventtype = 5;
			}
			else if ( StringUtil.StrCmp(AV38list, context.GetMessage( context.GetMessage( "GXWF_DEADLINE", ""), "")) == 0 )
			{
				AV13filter.gxTpr_Eventtype = 7;
			}
			else if ( StringUtil.StrCmp(AV38list, context.GetMessage( context.GetMessage( "GXWF_ERROR", ""), "")) == 0 )
			{
				AV13filter.gxTpr_Eventtype = 10;
			}
			else if ( StringUtil.StrCmp(AV38list, context.GetMessage( context.GetMessage( "GXWF_NEW_INSTANCE", ""), "")) == 0 )
			{
				AV13filter.gxTpr_Eventtype = 1;
			}
			else if ( StringUtil.StrCmp(AV38list, context.GetMessage( context.GetMessage( "GXWF_PRIORITY_CHANGE", ""), "")) == 0 )
			{
				AV13filter.gxTpr_Eventtype = 3;
			}
			else if ( StringUtil.StrCmp(AV38list, context.GetMessage( context.GetMessage( "GXWF_RESOURCE_NOT_AVAILABLE", ""), "")) == 0 )
			{
				AV13filter.gxTpr_Eventtype = 21;
			}
			else if ( StringUtil.StrCmp(AV38list, context.GetMessage( context.GetMessage( "GXWF_STATE_CHANGE", ""), "")) == 0 )
			{
				AV13filter.gxTpr_Eventtype = 2;
			}
			else if ( StringUtil.StrCmp(AV38list, context.GetMessage( context.GetMessage( "GXWF_WARNING", ""), "")) == 0 )
			{
				AV13filter.gxTpr_Eventtype = 6;
			}
		}

		/// <summary>
		/// Compares the list text with localized event-target labels the same way and sets the
		/// numeric target of the first match; if nothing matches, Eventtarget is left unchanged.
		/// </summary>
		protected void S131( )
		{
			/* 'EVENTTARGET' Routine */
			returnInSub = false;
			if ( StringUtil.StrCmp(AV38list, context.GetMessage( context.GetMessage( "GXWF_APPLICATION_DATA", ""), "")) == 0 )
			{
				AV13filter.gxTpr_Eventtarget = 4;
			}
			else if ( StringUtil.StrCmp(AV38list, context.GetMessage( context.GetMessage( "GXWF_DOCUMENT", ""), "")) == 0 )
			{
				AV13filter.gxTpr_Eventtarget = 7;
			}
			else if ( StringUtil.StrCmp(AV38list, context.GetMessage( context.GetMessage( "DOCUMENT_INSTANCE", ""), "")) == 0 )
			{
				AV13filter.gxTpr_Eventtarget = 6;
			}
			else if ( StringUtil.StrCmp(AV38list, context.GetMessage( context.GetMessage( "GXWF_PROCESS_DEFINITION", ""), "")) == 0 )
			{
				AV13filter.gxTpr_Eventtarget = 2;
			}
			else if ( StringUtil.StrCmp(AV38list, context.GetMessage( context.GetMessage( "GXWF_PROCESS_INSTANCE", ""), "")) == 0 )
			{
				AV13filter.gxTpr_Eventtarget = 3;
			}
			else if ( StringUtil.StrCmp(AV38list, context.GetMessage( context.GetMessage( "GXWF_SERVER", ""), "")) == 0 )
			{
				AV13filter.gxTpr_Eventtarget = 5;
			}
			else if ( StringUtil.StrCmp(AV38list, context.GetMessage( context.GetMessage( "GXWF_WORKITEM", ""), "")) == 0 )
			{
				AV13filter.gxTpr_Eventtarget = 1;
			}
		}

		/// <summary>
		/// Creates every working object and sets Gx_date to today for this context; execute and
		/// executeSubmit call it before the mapping, which reads these fields without null checks.
		/// </summary>
		public override void initialize( )
		{
			AV14gridParams = new SdtgxuiGridParams(context);
			GXt_SdtgxuiGridParams1 = new SdtgxuiGridParams(context);
			AV25strOrder = "";
			AV23session = context.GetSession();
			AV33gxuiFilter = new SdtgxuiFilter(context);
			AV34date = (DateTime)(DateTime.MinValue);
			AV38list = "";
			AV37value = "";
			Gx_date = DateTime.MinValue;
			AV39states = new GxSimpleCollection<string>();
			AV24state = "";
			/* GeneXus formulas */
			Gx_date = DateTimeUtil.Today( context);
			Gx_date = DateTimeUtil.Today( context);
			// Clears the context error code so this run starts with no error from earlier work on
			// the shared context.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Static cache shared by all instances; the config key is read once, and a missing key
		/// falls back to "Default".
		/// </summary>
		private static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null)
				{
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}

		/// <summary>
		/// Static cache of the schema name from configuration; a missing key caches an empty
		/// string, so the lookup is not repeated.
		/// </summary>
		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null)
				{
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}

		/// <summary>
		/// Cached the same way as the schema name; a missing key gives an empty string.
		/// </summary>
		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null)
				{
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Gives the schema name with a trailing dot, for example "wf" becomes "wf.", or an empty
		/// string when no schema is configured.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if ( GXflowDBSchema != string.Empty)
				{
					return GXflowDBSchema + ".";
				}
				return string.Empty;
			}
		}

		/// <summary>
		/// Loop index over the grid filters, 1-based.
		/// </summary>
		private int AV42GXV1 ;
		/// <summary>
		/// Loop index over the split state labels, 1-based.
		/// </summary>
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
		/// <summary>
		/// Set to false at the start of each helper routine; executePrivate checks it after each
		/// call to decide whether to stop early.
		/// </summary>
		private bool returnInSub ;
		private SdtWFSDTFilter aP1_filter ;
		private string aP2_order ;
		private GeneXus.Http.Server.GxHttpRequest AV21request ;
		private IGxSession AV23session ;
		private GxSimpleCollection<string> AV39states ;
		/// <summary>
		/// The filter being built and returned through the out parameter.
		/// </summary>
		private SdtWFSDTFilter AV13filter ;
		private SdtgxuiGridParams AV14gridParams ;
		private SdtgxuiGridParams GXt_SdtgxuiGridParams1 ;
		private SdtgxuiFilter AV33gxuiFilter ;
	}

}
