/*
 * Turns a grid's UI state (sort column and direction, per-column filters, page number and search
 * text) into a workflow filter object plus an order key string for a named client list such as
 * INBOX, PROCESSES or USERS. The public entry points copy their arguments into fields, then
 * initialize resets the working fields and ExecutePrivate does the work. ExecutePrivate reads the
 * user code from the session, loads that user's page size, fills paging and search on the filter,
 * maps the sort column to an order key and walks the columns to copy filter values into the
 * filter's fields. The order is in/out, so the caller's value comes back unchanged when no sort
 * column matches.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Cryptography;
using GeneXus.Http;
using GeneXus.Mime;
using GeneXus.Utils;
using System;
using System.Xml.Serialization;
namespace GXflow.Programs
{
	public class pwfprocessgridstate : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Reads the GXflowDataStore setting once and caches it in a static field; when the setting
		/// is absent it falls back to "Default".
		/// </summary>
		private static string _GXflowDataStore
		{
			get
			{
				if (_gxflowdatastore == null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out _gxflowdatastore)) _gxflowdatastore = "Default";
				}
				return _gxflowdatastore;
			}
		}
		/// <summary>
		/// Reads the GXflowDBSchema setting on first use and caches it; an absent setting becomes
		/// an empty string, so later reads skip the config lookup.
		/// </summary>
		private static string _GXflowDBSchema
		{
			get
			{
				if (_gxflowdbschema == null)
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _gxflowdbschema)) _gxflowdbschema = "";
				}
				return _gxflowdbschema;
			}
		}
		/// <summary>
		/// Same lazy, cached config read as the other settings, for GXflowDeclareRI, defaulting to
		/// an empty string when not configured.
		/// </summary>
		private static string _GXFlowDeclareRI
		{
			get
			{
				if (_gxflowdeclareri == null)
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _gxflowdeclareri)) _gxflowdeclareri = "";
				}
				return _gxflowdeclareri;
			}
		}
		/// <summary>
		/// Builds a schema qualifier from the cached schema: a schema of "wf" yields "wf.", while
		/// an empty schema yields an empty prefix so names stay unqualified.
		/// </summary>
		private static string _GXflowDBSchemaPrefix
		{
			get
			{
				if (_GXflowDBSchema != String.Empty) return _GXflowDBSchema + ".";
				else return String.Empty;
			}
		}

		/// <summary>
		/// Static caches shared by every instance in the process; null means the setting has not
		/// been read yet.
		/// </summary>
		static string _gxflowdatastore=null;
		static string _gxflowdbschema = null;
		static string _gxflowdeclareri = null;
		/// <summary>
		/// Standalone constructor: creates its own context, loads the data stores and sets IsMain,
		/// so cleanup later closes this context's connections.
		/// </summary>
		public pwfprocessgridstate()
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);

		}

		/// <summary>
		/// Constructor for calls from another program: reuses the caller's context, and IsMain is
		/// false so cleanup leaves the caller's connections open.
		/// </summary>
		public pwfprocessgridstate(IGxContext context)
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The filter is output only and the order is both input and output; every other argument
		/// is read only.
		/// </summary>
		public void execute(  string aP0_cliApp ,  SdtChameleonState aP1_gridState ,  long aP2_currentPage ,  string aP3_search ,  out SdtWFSDTFilter aP4_filter ,  ref string aP5_order )
		{
			this.AV8cliApp = aP0_cliApp;
			this.AV10gridState = aP1_gridState;
			this.AV17currentPage = aP2_currentPage;
			this.AV14search = aP3_search;
			this.AV9filter = new SdtWFSDTFilter(context) ;
			this.AV12order = aP5_order;
			// initialize must run after the arguments are copied: it replaces the filter, grid
			// column and session fields, but it does not touch the order, which is why the
			// caller's order survives when no sort column matches.
			initialize();
			ExecutePrivate();
			aP4_filter=this.AV9filter;
			aP5_order=this.AV12order;
		}

		/// <summary>
		/// Passes the private aP5_order field as the in/out order, so each call starts from
		/// whatever the previous call wrote back into that field, and returns the resulting order
		/// string instead of exposing it as a ref argument.
		/// </summary>
		public string executeUdp(  string aP0_cliApp ,  SdtChameleonState aP1_gridState ,  long aP2_currentPage ,  string aP3_search ,  out SdtWFSDTFilter aP4_filter )
		{
			execute(aP0_cliApp, aP1_gridState, aP2_currentPage, aP3_search, out aP4_filter, ref aP5_order);
			return AV12order ;
		}

		/// <summary>
		/// Copies the arguments the same way as execute, but hands control to SubmitImpl instead of
		/// calling initialize and ExecutePrivate directly, then writes the filter and order back to
		/// the caller.
		/// </summary>
		public void executeSubmit( string aP0_cliApp ,  SdtChameleonState aP1_gridState ,  long aP2_currentPage ,  string aP3_search ,  out SdtWFSDTFilter aP4_filter ,  ref string aP5_order )
		{
			this.AV8cliApp = aP0_cliApp;
			this.AV10gridState = aP1_gridState;
			this.AV17currentPage = aP2_currentPage;
			this.AV14search = aP3_search;
			this.AV9filter = new SdtWFSDTFilter(context) ;
			this.AV12order = aP5_order;
			SubmitImpl();
			aP4_filter=this.AV9filter;
			aP5_order=this.AV12order;
		}

		/// <summary>
		/// Assumes the fields set by execute and initialize; the session must already hold the user
		/// code, since the page size is looked up per user.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			AV16UsrCod = AV15session.Get("GXFlowUsrCod");
			// The current page size is put in the short temporary because the settings procedure
			// returns its value through an out parameter of that type; the result is then widened
			// back into the long page size.
			GXt_int1 = (short)(AV13pageSize);
			new GXflow.Programs.pwfgetusersettingnumeric(context ).execute(  AV16UsrCod,  130, out  GXt_int1) ;
			AV13pageSize = GXt_int1;
			// Converts the 1-based page number to a row offset: page 3 with a page size of 20
			// gives (3-1)*20 = 40, and page 0 or 1 gives 0.
			AV9filter.gxTpr_Start = (long)(AV17currentPage<=1 ? 0 : (AV17currentPage-1)*AV13pageSize);
			AV9filter.gxTpr_Limit = AV13pageSize;
			AV9filter.gxTpr_Query = AV14search;
			// Column names must match exactly. A direction of exactly "asc" gives the _ASC key,
			// and any other value, including an empty one, gives _DESC. Some columns map to keys
			// with a different name: PROCESS_INSTANCE_ID shares the ID keys, PROCESS_DEFINITION
			// uses PROCESS_, ACTIVITY uses TASK_, CHECKED_OUT uses CHECKEDOUT_ and OUT_OF_OFFICE
			// uses OUTOFOFFICE_. A column not listed here leaves the order as it came in.
			if ( StringUtil.StrCmp(AV10gridState.gxTpr_Sortcolumnname, "ID") == 0 )
			{
				AV12order = (StringUtil.StrCmp(AV10gridState.gxTpr_Sortdirection, "asc")==0 ? "ID_ASC" : "ID_DESC");
			}
			else if ( StringUtil.StrCmp(AV10gridState.gxTpr_Sortcolumnname, "NAME") == 0 )
			{
				AV12order = (StringUtil.StrCmp(AV10gridState.gxTpr_Sortdirection, "asc")==0 ? "NAME_ASC" : "NAME_DESC");
			}
			else if ( StringUtil.StrCmp(AV10gridState.gxTpr_Sortcolumnname, "EMAIL") == 0 )
			{
				AV12order = (StringUtil.StrCmp(AV10gridState.gxTpr_Sortdirection, "asc")==0 ? "EMAIL_ASC" : "EMAIL_DESC");
			}
			else if ( StringUtil.StrCmp(AV10gridState.gxTpr_Sortcolumnname, "SUBJECT") == 0 )
			{
				AV12order = (StringUtil.StrCmp(AV10gridState.gxTpr_Sortdirection, "asc")==0 ? "SUBJECT_ASC" : "SUBJECT_DESC");
			}
			else if ( StringUtil.StrCmp(AV10gridState.gxTpr_Sortcolumnname, "STATE") == 0 )
			{
				AV12order = (StringUtil.StrCmp(AV10gridState.gxTpr_Sortdirection, "asc")==0 ? "STATE_ASC" : "STATE_DESC");
			}
			else if ( StringUtil.StrCmp(AV10gridState.gxTpr_Sortcolumnname, "PRIORITY") == 0 )
			{
				AV12order = (StringUtil.StrCmp(AV10gridState.gxTpr_Sortdirection, "asc")==0 ? "PRIORITY_ASC" : "PRIORITY_DESC");
			}
			else if ( StringUtil.StrCmp(AV10gridState.gxTpr_Sortcolumnname, "WARNING") == 0 )
			{
				AV12order = (StringUtil.StrCmp(AV10gridState.gxTpr_Sortdirection, "asc")==0 ? "WARNING_ASC" : "WARNING_DESC");
			}
			else if ( StringUtil.StrCmp(AV10gridState.gxTpr_Sortcolumnname, "DEADLINE") == 0 )
			{
				AV12order = (StringUtil.StrCmp(AV10gridState.gxTpr_Sortdirection, "asc")==0 ? "DEADLINE_ASC" : "DEADLINE_DESC");
			}
			else if ( StringUtil.StrCmp(AV10gridState.gxTpr_Sortcolumnname, "PROCESS_DEFINITION") == 0 )
			{
				AV12order = (StringUtil.StrCmp(AV10gridState.gxTpr_Sortdirection, "asc")==0 ? "PROCESS_ASC" : "PROCESS_DESC");
			}
			else if ( StringUtil.StrCmp(AV10gridState.gxTpr_Sortcolumnname, "PROCESS_INSTANCE_ID") == 0 )
			{
				AV12order = (StringUtil.StrCmp(AV10gridState.gxTpr_Sortdirection, "asc")==0 ? "ID_ASC" : "ID_DESC");
			}
			else if ( StringUtil.StrCmp(AV10gridState.gxTpr_Sortcolumnname, "ACTIVITY") == 0 )
			{
				AV12order = (StringUtil.StrCmp(AV10gridState.gxTpr_Sortdirection, "asc")==0 ? "TASK_ASC" : "TASK_DESC");
			}
			else if ( StringUtil.StrCmp(AV10gridState.gxTpr_Sortcolumnname, "CREATED") == 0 )
			{
				AV12order = (StringUtil.StrCmp(AV10gridState.gxTpr_Sortdirection, "asc")==0 ? "CREATED_ASC" : "CREATED_DESC");
			}
			else if ( StringUtil.StrCmp(AV10gridState.gxTpr_Sortcolumnname, "UPDATED") == 0 )
			{
				AV12order = (StringUtil.StrCmp(AV10gridState.gxTpr_Sortdirection, "asc")==0 ? "UPDATED_ASC" : "UPDATED_DESC");
			}
			else if ( StringUtil.StrCmp(AV10gridState.gxTpr_Sortcolumnname, "CHECKED_OUT") == 0 )
			{
				AV12order = (StringUtil.StrCmp(AV10gridState.gxTpr_Sortdirection, "asc")==0 ? "CHECKEDOUT_ASC" : "CHECKEDOUT_DESC");
			}
			else if ( StringUtil.StrCmp(AV10gridState.gxTpr_Sortcolumnname, "ENDED") == 0 )
			{
				AV12order = (StringUtil.StrCmp(AV10gridState.gxTpr_Sortdirection, "asc")==0 ? "ENDED_ASC" : "ENDED_DESC");
			}
			else if ( StringUtil.StrCmp(AV10gridState.gxTpr_Sortcolumnname, "USER") == 0 )
			{
				AV12order = (StringUtil.StrCmp(AV10gridState.gxTpr_Sortdirection, "asc")==0 ? "USER_ASC" : "USER_DESC");
			}
			else if ( StringUtil.StrCmp(AV10gridState.gxTpr_Sortcolumnname, "AUTHOR") == 0 )
			{
				AV12order = (StringUtil.StrCmp(AV10gridState.gxTpr_Sortdirection, "asc")==0 ? "AUTHOR_ASC" : "AUTHOR_DESC");
			}
			else if ( StringUtil.StrCmp(AV10gridState.gxTpr_Sortcolumnname, "VERSION") == 0 )
			{
				AV12order = (StringUtil.StrCmp(AV10gridState.gxTpr_Sortdirection, "asc")==0 ? "VERSION_ASC" : "VERSION_DESC");
			}
			else if ( StringUtil.StrCmp(AV10gridState.gxTpr_Sortcolumnname, "DESCRIPTION") == 0 )
			{
				AV12order = (StringUtil.StrCmp(AV10gridState.gxTpr_Sortdirection, "asc")==0 ? "DESCRIPTION_ASC" : "DESCRIPTION_DESC");
			}
			else if ( StringUtil.StrCmp(AV10gridState.gxTpr_Sortcolumnname, "DEFINITION") == 0 )
			{
				AV12order = (StringUtil.StrCmp(AV10gridState.gxTpr_Sortdirection, "asc")==0 ? "DEFINITION_ASC" : "DEFINITION_DESC");
			}
			else if ( StringUtil.StrCmp(AV10gridState.gxTpr_Sortcolumnname, "OWNER") == 0 )
			{
				AV12order = (StringUtil.StrCmp(AV10gridState.gxTpr_Sortdirection, "asc")==0 ? "OWNER_ASC" : "OWNER_DESC");
			}
			else if ( StringUtil.StrCmp(AV10gridState.gxTpr_Sortcolumnname, "BLOCKED") == 0 )
			{
				AV12order = (StringUtil.StrCmp(AV10gridState.gxTpr_Sortdirection, "asc")==0 ? "BLOCKED_ASC" : "BLOCKED_DESC");
			}
			else if ( StringUtil.StrCmp(AV10gridState.gxTpr_Sortcolumnname, "OUT_OF_OFFICE") == 0 )
			{
				AV12order = (StringUtil.StrCmp(AV10gridState.gxTpr_Sortdirection, "asc")==0 ? "OUTOFOFFICE_ASC" : "OUTOFOFFICE_DESC");
			}
			else if ( StringUtil.StrCmp(AV10gridState.gxTpr_Sortcolumnname, "ORDER") == 0 )
			{
				AV12order = (StringUtil.StrCmp(AV10gridState.gxTpr_Sortdirection, "asc")==0 ? "ORDER_ASC" : "ORDER_DESC");
			}
			else if ( StringUtil.StrCmp(AV10gridState.gxTpr_Sortcolumnname, "TIMESTAMP") == 0 )
			{
				AV12order = (StringUtil.StrCmp(AV10gridState.gxTpr_Sortdirection, "asc")==0 ? "TIMESTAMP_ASC" : "TIMESTAMP_DESC");
			}
			else if ( StringUtil.StrCmp(AV10gridState.gxTpr_Sortcolumnname, "TYPE") == 0 )
			{
				AV12order = (StringUtil.StrCmp(AV10gridState.gxTpr_Sortdirection, "asc")==0 ? "TYPE_ASC" : "TYPE_DESC");
			}
			else if ( StringUtil.StrCmp(AV10gridState.gxTpr_Sortcolumnname, "TARGET") == 0 )
			{
				AV12order = (StringUtil.StrCmp(AV10gridState.gxTpr_Sortdirection, "asc")==0 ? "TARGET_ASC" : "TARGET_DESC");
			}
			// The column collection is 1-based, so the index runs from 1 through Count inclusive;
			// an empty collection sets no filter fields.
			AV19GXV1 = 1;
			while ( AV19GXV1 <= AV10gridState.gxTpr_Columns.Count )
			{
				AV11gridColumn = ((SdtChameleonState_Column)AV10gridState.gxTpr_Columns.Item(AV19GXV1));
				// A column is only used when at least one of its Equal, Greater or Less values is
				// non-blank after trimming trailing spaces. The Equal text is taken even when only
				// a range bound is set, so fields that read it may then get a blank value.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11gridColumn.gxTpr_Filter.gxTpr_Equal)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV11gridColumn.gxTpr_Filter.gxTpr_Greater)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV11gridColumn.gxTpr_Filter.gxTpr_Less)) )
				{
					AV18filterEqual = AV11gridColumn.gxTpr_Filter.gxTpr_Equal;
					// The ID filter lands in a different field depending on the client list: USERS
					// keeps it as text, the work item lists and the process lists parse it as a
					// long, definitions parse it as an int, and any other list uses the generic
					// Id. Val parses with "." as the decimal separator and the cast drops the
					// fraction, so "12.7" becomes 12.
					if ( StringUtil.StrCmp(AV11gridColumn.gxTpr_Name, "ID") == 0 )
					{
						if ( StringUtil.StrCmp(AV8cliApp, "USERS") == 0 )
						{
							AV9filter.gxTpr_Userid = AV18filterEqual;
						}
						else if ( ( StringUtil.StrCmp(AV8cliApp, "INBOX") == 0 ) || ( StringUtil.StrCmp(AV8cliApp, "OUTBOX") == 0 ) || ( StringUtil.StrCmp(AV8cliApp, "TASKS") == 0 ) || ( StringUtil.StrCmp(AV8cliApp, "BUSINESS_EVENTS") == 0 ) )
						{
							AV9filter.gxTpr_Workitemid = (long)(NumberUtil.Val( AV18filterEqual, "."));
						}
						else if ( StringUtil.StrCmp(AV8cliApp, "PROCESSES") == 0 || StringUtil.StrCmp(AV8cliApp, "MY_PROCESSES") == 0 )
						{
							AV9filter.gxTpr_Processinstanceid = (long)(NumberUtil.Val( AV18filterEqual, "."));
						}
						else if ( StringUtil.StrCmp(AV8cliApp, "PROCESS_DEFINITIONS") == 0 )
						{
							AV9filter.gxTpr_Processdefinitionid = (int)(NumberUtil.Val( AV18filterEqual, "."));
						}
						else
						{
							AV9filter.gxTpr_Id = (long)(NumberUtil.Val( AV18filterEqual, "."));
						}
					}
					else if ( StringUtil.StrCmp(AV11gridColumn.gxTpr_Name, "PRIORITY") == 0 )
					{
						// The parsed value is cast to short, so it must fit that range.
						AV9filter.gxTpr_Priority = (short)(NumberUtil.Val( AV18filterEqual, "."));
					}
					else if ( StringUtil.StrCmp(AV11gridColumn.gxTpr_Name, "PROCESS_INSTANCE_ID") == 0 )
					{
						AV9filter.gxTpr_Processinstanceid = (long)(NumberUtil.Val( AV18filterEqual, "."));
					}
					else if ( StringUtil.StrCmp(AV11gridColumn.gxTpr_Name, "SUBJECT") == 0 )
					{
						AV9filter.gxTpr_Subject = AV18filterEqual;
					}
					else if ( StringUtil.StrCmp(AV11gridColumn.gxTpr_Name, "PROCESS_DEFINITION") == 0 )
					{
						AV9filter.gxTpr_Processdefinitionname = AV18filterEqual;
					}
					else if ( ( StringUtil.StrCmp(AV11gridColumn.gxTpr_Name, "ACTIVITY") == 0 ) || ( StringUtil.StrCmp(AV11gridColumn.gxTpr_Name, "BUSINESS_EVENT") == 0 ) )
					{
						AV9filter.gxTpr_Activityname = AV18filterEqual;
					}
					else if ( StringUtil.StrCmp(AV11gridColumn.gxTpr_Name, "STATE") == 0 )
					{
						// Each listed client list copies the Equal text into State unchanged; for
						// a list not named here, such as USERS, a STATE filter is ignored.
						if ( ( StringUtil.StrCmp(AV8cliApp, "INBOX") == 0 ) || ( StringUtil.StrCmp(AV8cliApp, "OUTBOX") == 0 ) || ( StringUtil.StrCmp(AV8cliApp, "TASKS") == 0 ) || ( StringUtil.StrCmp(AV8cliApp, "BUSINESS_EVENTS") == 0 ) )
						{
							AV9filter.gxTpr_State = AV18filterEqual;
						}
						else if ( StringUtil.StrCmp(AV8cliApp, "PROCESSES") == 0 || StringUtil.StrCmp(AV8cliApp, "MY_PROCESSES") == 0 )
						{
							AV9filter.gxTpr_State = AV18filterEqual;
						}
						else if ( StringUtil.StrCmp(AV8cliApp, "PROCESS_DEFINITIONS") == 0 )
						{
							AV9filter.gxTpr_State = AV18filterEqual;
						}
						else if ( ( StringUtil.StrCmp(AV8cliApp, "DOCUMENTS") == 0 ) || ( StringUtil.StrCmp(AV8cliApp, "WORK_WITH_DOCUMENTS") == 0 ) )
						{
							AV9filter.gxTpr_State = AV18filterEqual;
						}
					}
					else if ( StringUtil.StrCmp(AV11gridColumn.gxTpr_Name, "CREATED") == 0 )
					{
						// Greater becomes the lower date bound and Less the upper one. Each is
						// parsed with the current language's date_fmt and is set only when
						// non-blank, so a one-sided range is allowed.
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11gridColumn.gxTpr_Filter.gxTpr_Greater)) )
						{
							AV9filter.gxTpr_Createdfrom = context.localUtil.CToD( AV11gridColumn.gxTpr_Filter.gxTpr_Greater, DateTimeUtil.MapDateFormat(context.GetLanguageProperty( "date_fmt")));
						}
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11gridColumn.gxTpr_Filter.gxTpr_Less)) )
						{
							AV9filter.gxTpr_Createdto = context.localUtil.CToD( AV11gridColumn.gxTpr_Filter.gxTpr_Less, DateTimeUtil.MapDateFormat(context.GetLanguageProperty( "date_fmt")));
						}
					}
					else if ( StringUtil.StrCmp(AV11gridColumn.gxTpr_Name, "ENDED") == 0 )
					{
						// Same one-sided date range handling as CREATED, applied to the ended
						// bounds.
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11gridColumn.gxTpr_Filter.gxTpr_Greater)) )
						{
							AV9filter.gxTpr_Endedfrom = context.localUtil.CToD( AV11gridColumn.gxTpr_Filter.gxTpr_Greater, DateTimeUtil.MapDateFormat(context.GetLanguageProperty( "date_fmt")));
						}
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11gridColumn.gxTpr_Filter.gxTpr_Less)) )
						{
							AV9filter.gxTpr_Endedto = context.localUtil.CToD( AV11gridColumn.gxTpr_Filter.gxTpr_Less, DateTimeUtil.MapDateFormat(context.GetLanguageProperty( "date_fmt")));
						}
					}
					else if ( StringUtil.StrCmp(AV11gridColumn.gxTpr_Name, "UPDATED") == 0 )
					{
						// Same one-sided date range handling as CREATED, applied to the updated
						// bounds.
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11gridColumn.gxTpr_Filter.gxTpr_Greater)) )
						{
							AV9filter.gxTpr_Updatedfrom = context.localUtil.CToD( AV11gridColumn.gxTpr_Filter.gxTpr_Greater, DateTimeUtil.MapDateFormat(context.GetLanguageProperty( "date_fmt")));
						}
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11gridColumn.gxTpr_Filter.gxTpr_Less)) )
						{
							AV9filter.gxTpr_Updatedto = context.localUtil.CToD( AV11gridColumn.gxTpr_Filter.gxTpr_Less, DateTimeUtil.MapDateFormat(context.GetLanguageProperty( "date_fmt")));
						}
					}
					else if ( StringUtil.StrCmp(AV11gridColumn.gxTpr_Name, "VERSION") == 0 )
					{
						// One VERSION value fills two filter fields, a short for the process
						// definition version and an int for the generic version, both parsed from
						// the same text.
						AV9filter.gxTpr_Processdefinitionversion = (short)(NumberUtil.Val( AV18filterEqual, "."));
						AV9filter.gxTpr_Version = (int)(NumberUtil.Val( AV18filterEqual, "."));
					}
					else if ( ( StringUtil.StrCmp(AV11gridColumn.gxTpr_Name, "USER") == 0 ) || ( StringUtil.StrCmp(AV11gridColumn.gxTpr_Name, "USER_NAME") == 0 ) || ( StringUtil.StrCmp(AV11gridColumn.gxTpr_Name, "OWNER") == 0 ) )
					{
						AV9filter.gxTpr_Username = AV18filterEqual;
					}
					else if ( StringUtil.StrCmp(AV11gridColumn.gxTpr_Name, "AUTHOR") == 0 )
					{
						AV9filter.gxTpr_Author = AV18filterEqual;
					}
					else if ( StringUtil.StrCmp(AV11gridColumn.gxTpr_Name, "USER") == 0 )
					{
						AV9filter.gxTpr_Userid = AV18filterEqual;
					}
					else if ( StringUtil.StrCmp(AV11gridColumn.gxTpr_Name, "NAME") == 0 )
					{
						AV9filter.gxTpr_Name = AV18filterEqual;
					}
					else if ( StringUtil.StrCmp(AV11gridColumn.gxTpr_Name, "DESCRIPTION") == 0 )
					{
						AV9filter.gxTpr_Description = AV18filterEqual;
					}
					else if ( StringUtil.StrCmp(AV11gridColumn.gxTpr_Name, "TIMESTAMP") == 0 )
					{
						// TIMESTAMP fills the generic From and To date bounds with the same
						// optional-bound rules as CREATED.
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11gridColumn.gxTpr_Filter.gxTpr_Greater)) )
						{
							AV9filter.gxTpr_From = context.localUtil.CToD( AV11gridColumn.gxTpr_Filter.gxTpr_Greater, DateTimeUtil.MapDateFormat(context.GetLanguageProperty( "date_fmt")));
						}
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11gridColumn.gxTpr_Filter.gxTpr_Less)) )
						{
							AV9filter.gxTpr_To = context.localUtil.CToD( AV11gridColumn.gxTpr_Filter.gxTpr_Less, DateTimeUtil.MapDateFormat(context.GetLanguageProperty( "date_fmt")));
						}
					}
					else if ( StringUtil.StrCmp(AV11gridColumn.gxTpr_Name, "DEFINITION") == 0 )
					{
						// DEFINITION filters by organizational unit definition name.
						AV9filter.gxTpr_Organizationalunitdefinitionname = AV18filterEqual;
					}
					else if ( StringUtil.StrCmp(AV11gridColumn.gxTpr_Name, "BLOCKED") == 0 )
					{
						// BLOCKED, WARNING and OUT_OF_OFFICE below pass the Equal text through as
						// is, with no parsing.
						AV9filter.gxTpr_Blocked = AV18filterEqual;
					}
					else if ( StringUtil.StrCmp(AV11gridColumn.gxTpr_Name, "WARNING") == 0 )
					{
						AV9filter.gxTpr_Warning = AV18filterEqual;
					}
					else if ( StringUtil.StrCmp(AV11gridColumn.gxTpr_Name, "OUT_OF_OFFICE") == 0 )
					{
						AV9filter.gxTpr_Outofoffice = AV18filterEqual;
					}
					else if ( StringUtil.StrCmp(AV11gridColumn.gxTpr_Name, "TYPE") == 0 )
					{
						// A TYPE filter only sets the event type, parsed as a short, for the
						// EVENTS list; other lists leave it unset.
						if ( StringUtil.StrCmp(AV8cliApp, "EVENTS") == 0 )
						{
							AV9filter.gxTpr_Eventtype = (short)(NumberUtil.Val( AV18filterEqual, "."));
						}
						else if ( StringUtil.StrCmp(AV8cliApp, "DOCUMENTS") == 0 )
						{
						}
					}
					else if ( StringUtil.StrCmp(AV11gridColumn.gxTpr_Name, "TARGET") == 0 )
					{
						// TARGET is parsed as a short for every client list. Column names that
						// match no branch are skipped without error.
						AV9filter.gxTpr_Eventtarget = (short)(NumberUtil.Val( AV18filterEqual, "."));
					}
				}
				AV19GXV1 = (int)(AV19GXV1+1);
			}
			// cleanup runs at the end of every ExecutePrivate call, so one instance finishes its
			// connection and cursor handling after each execution.
			cleanup();
		}

		/// <summary>
		/// Closes cursors, closes connections only when this instance owns its context, then calls
		/// ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Resets the working state before each run and takes the session from the current context,
		/// so values from an earlier call do not carry into the next one.
		/// </summary>
		public override void initialize( )
		{
			AV9filter = new SdtWFSDTFilter(context);
			AV16UsrCod = "";
			AV15session = context.GetSession();
			AV11gridColumn = new SdtChameleonState_Column(context);
			AV18filterEqual = "";
		}

		/// <summary>
		/// Temporary used only to receive the page size from the settings procedure's out
		/// parameter.
		/// </summary>
		private short GXt_int1 ;
		/// <summary>
		/// 1-based index of the grid column being examined.
		/// </summary>
		private int AV19GXV1 ;
		/// <summary>
		/// Page number as received; values of 1 or less all mean the first page.
		/// </summary>
		private long AV17currentPage ;
		private long AV13pageSize ;
		private string AV8cliApp ;
		private string AV14search ;
		private string AV12order ;
		private string AV18filterEqual ;
		private string AV16UsrCod ;
		private IGxSession AV15session ;
		private SdtChameleonState AV10gridState ;
		private SdtWFSDTFilter AV9filter ;
		/// <summary>
		/// Holds the order between executeUdp calls, since that overload has no order argument of
		/// its own.
		/// </summary>
		private string aP5_order ;
		private SdtChameleonState_Column AV11gridColumn ;
		private SdtWFSDTFilter aP4_filter ;
	}

}
