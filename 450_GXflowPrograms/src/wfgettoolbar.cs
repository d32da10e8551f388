/*
 * Builds the toolbar of buttons shown for one client application of the workflow UI. A caller
 * passes the app id to execute, executeUdp or executeSubmit, and each calls initialize to set up
 * session access and the database cursor before executePrivate runs. executePrivate reads user
 * flags from the session, may add a title button, and walks the actions configured for the app in
 * their stored order. For each action row it builds a button, derives a permission name and runs
 * S111, which sets the shared AV12authorized flag that decides whether the button is kept. Buttons
 * beyond the user's maximum are then folded into a trailing menu button, and the second class
 * supplies the SQL, parameter binding and column mapping for the single cursor.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Xml.Serialization;
using System.Threading;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Web.Security;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Mail;
namespace GXflow.Programs
{
	public class wfgettoolbar : GXProcedure
	{
		/// <summary>
		/// Standalone entry: creates its own context and marks itself IsMain, so cleanup will close
		/// the connections this instance opened.
		/// </summary>
		public wfgettoolbar( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Config lookups below are cached in static fields on first read, so a config change only
		/// takes effect after a process restart.
		/// </summary>
		private static string _GXflowDataStore = null;
		private static string GXflowDataStore
		{
			get
			{
				if( _GXflowDataStore == null)
				{
					if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore ) )
						_GXflowDataStore = @"Default";
				}
				return _GXflowDataStore;
			}
		}

		private static string _GXflowDBSchema = null;
		private static string GXflowDBSchema
		{
			get
			{
				if( _GXflowDBSchema == null)
				{
					if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema ) )
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private static string _GXFlowDeclareRI = null;
		private static string GXFlowDeclareRI
		{
			get
			{
				if( _GXFlowDeclareRI == null)
				{
					if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI ) )
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Yields the schema followed by a dot, e.g. "wf" gives "wf.", so it can be prepended
		/// directly to table names; an empty schema yields no prefix.
		/// </summary>
		private static string GXflowDBSchemaPrefix
		{
			get
			{
				if( GXflowDBSchema != String.Empty )
					return GXflowDBSchema+".";
				return String.Empty;
			}
		}

		/// <summary>
		/// Nested call: reuses the caller's context and leaves IsMain false, so cleanup does not
		/// close connections the caller still needs.
		/// </summary>
		public wfgettoolbar( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public void release( )
		{
		}

		/// <summary>
		/// initialize must run before executePrivate because it creates the cursor provider and its
		/// row buffers; the toolbar is created fresh so each call starts with no buttons.
		/// </summary>
		public void execute( string aP0_cliApp ,
							 out SdtgxuiToolbar aP1_toolbar )
		{
			this.AV15cliApp = aP0_cliApp;
			this.AV32toolbar = new SdtgxuiToolbar(context) ;
			initialize();
			executePrivate();
			aP1_toolbar=this.AV32toolbar;
		}

		public SdtgxuiToolbar executeUdp( string aP0_cliApp )
		{
			this.AV15cliApp = aP0_cliApp;
			this.AV32toolbar = new SdtgxuiToolbar(context) ;
			initialize();
			executePrivate();
			aP1_toolbar=this.AV32toolbar;
			return AV32toolbar ;
		}

		/// <summary>
		/// Runs the work on a thread pool thread using a separate instance whose context copies the
		/// submit configuration of this one.
		/// </summary>
		public void executeSubmit( string aP0_cliApp ,
								   out SdtgxuiToolbar aP1_toolbar )
		{
			wfgettoolbar objwfgettoolbar;
			objwfgettoolbar = new wfgettoolbar();
			objwfgettoolbar.AV15cliApp = aP0_cliApp;
			objwfgettoolbar.AV32toolbar = new SdtgxuiToolbar(context) ;
			objwfgettoolbar.context.SetSubmitInitialConfig(context);
			objwfgettoolbar.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objwfgettoolbar);aP1_toolbar=this.AV32toolbar;
		}

		/// <summary>
		/// Logs any failure from the background run to the event log and rethrows it.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((wfgettoolbar)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			/* GeneXus formulas. */
			AV35UsrSH = AV31session.Get("GXflowUsrSH");
			// Session values arrive as strings; the numeric flags are parsed with "." as the
			// decimal separator and narrowed to short.
			AV34UsrCod = AV31session.Get("GXFlowUsrCod");
			AV33UsrAccLev = (short)(NumberUtil.Val( AV31session.Get("GXFlowUsrAccLevel"), "."));
			GXt_boolean1 = AV16enableDocuments;
			new pwfisdocumentsenabled(context ).execute( out  GXt_boolean1) ;
			AV16enableDocuments = GXt_boolean1;
			AV22isManagerReadOnly = (short)(NumberUtil.Val( AV31session.Get("GXFlowIsManagerReadOnly"), "."));
			AV23isSecurityAdministrator = (short)(NumberUtil.Val( AV31session.Get("GXFlowIsSecurityAdministrator"), "."));
			GXt_char2 = AV30prefValue;
			new pwfgetusersetting(context ).execute(  AV34UsrCod,  132, out  GXt_char2) ;
			AV30prefValue = GXt_char2;
			// The maximum number of top-level buttons comes from the user's setting read just
			// above; the overflow step at the end compares against it.
			AV26maxButtons = (short)(NumberUtil.Val( AV30prefValue, "."));
			GXt_boolean1 = AV20isGAMAuthentication;
			new pwfisgamauthentication(context ).execute( out  GXt_boolean1) ;
			AV20isGAMAuthentication = GXt_boolean1;
			// HISTORY and WORK_WITH_DOCUMENTS get no title button; every other app starts with a
			// text button whose message key is built by appending the app id to the localized
			// "GXWF_" prefix.
			if ( StringUtil.StrCmp(AV15cliApp, "HISTORY") != 0 && StringUtil.StrCmp(AV15cliApp, "WORK_WITH_DOCUMENTS") != 0 )
			{
				AV14button = new SdtgxuiButton(context);
				AV14button.gxTpr_Id = "OTHER_ACTIONS";
				AV14button.gxTpr_Text = StringUtil.Upper( context.GetMessage( context.GetMessage( "GXWF_", "")+AV15cliApp, ""));
				AV14button.gxTpr_Type = "Text";
				AV32toolbar.gxTpr_Buttons.Add(AV14button, 0);
			}
			/* Using cursor P00K32 */
			pr_default.execute(0, new Object[] {AV15cliApp});
			// Status 101 marks the end of the cursor, so the loop handles each action row of the
			// app once, in WFCAppActOrder order.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A759WFCAppId = P00K32_A759WFCAppId[0];
				A765WFActId = P00K32_A765WFActId[0];
				A813WFActName = P00K32_A813WFActName[0];
				A808WFActIconId = P00K32_A808WFActIconId[0];
				n808WFActIconId = P00K32_n808WFActIconId[0];
				A799WFCAppActAccLvl = P00K32_A799WFCAppActAccLvl[0];
				n799WFCAppActAccLvl = P00K32_n799WFCAppActAccLvl[0];
				A796WFCAppActOrder = P00K32_A796WFCAppActOrder[0];
				A813WFActName = P00K32_A813WFActName[0];
				A808WFActIconId = P00K32_A808WFActIconId[0];
				n808WFActIconId = P00K32_n808WFActIconId[0];
				AV14button = new SdtgxuiButton(context);
				// The button id is the trimmed action id, and S111 compares against this id, so it
				// must be set before authorization runs.
				AV14button.gxTpr_Id = StringUtil.Trim( A765WFActId);
				AV14button.gxTpr_Text = context.GetMessage( A813WFActName, "");
				AV14button.gxTpr_Disabled = false;
				AV14button.gxTpr_Isdroptarget = true;
				GXt_char2 = "";
				new pwfgetactionicon(context ).execute(  A765WFActId,  A808WFActIconId, out  GXt_char2) ;
				AV14button.gxTpr_Icon = GXt_char2;
				// These action ids set Refreshdata on the button; any other action leaves it at
				// its default.
				if ( StringUtil.StrCmp(A765WFActId, "EXECUTE") == 0 )
				{
					AV14button.gxTpr_Refreshdata = true;
				}
				else if ( StringUtil.StrCmp(A765WFActId, "COMPLETE") == 0 )
				{
					AV14button.gxTpr_Refreshdata = true;
				}
				else if ( StringUtil.StrCmp(A765WFActId, "RELEASE") == 0 )
				{
					AV14button.gxTpr_Refreshdata = true;
				}
				else if ( StringUtil.StrCmp(A765WFActId, "TAKE") == 0 )
				{
					AV14button.gxTpr_Refreshdata = true;
				}
				else if ( StringUtil.StrCmp(A765WFActId, "EDIT") == 0 )
				{
					AV14button.gxTpr_Refreshdata = true;
				}
				else if ( StringUtil.StrCmp(A765WFActId, "REMOVE") == 0 )
				{
					AV14button.gxTpr_Refreshdata = true;
				}
				else if ( StringUtil.StrCmp(A765WFActId, "CHECKIN") == 0 )
				{
					AV14button.gxTpr_Refreshdata = true;
				}
				else if ( StringUtil.StrCmp(A765WFActId, "CHECKOUT") == 0 )
				{
					AV14button.gxTpr_Refreshdata = true;
				}
				else if ( StringUtil.StrCmp(A765WFActId, "UNDO_CHECKOUT") == 0 )
				{
					AV14button.gxTpr_Refreshdata = true;
				}
				else if ( StringUtil.StrCmp(A765WFActId, "ABORT") == 0 )
				{
					AV14button.gxTpr_Refreshdata = true;
				}
				else if ( StringUtil.StrCmp(A765WFActId, "SUSPEND") == 0 )
				{
					AV14button.gxTpr_Refreshdata = true;
				}
				else if ( StringUtil.StrCmp(A765WFActId, "RESUME") == 0 )
				{
					AV14button.gxTpr_Refreshdata = true;
				}
				else if ( StringUtil.StrCmp(A765WFActId, "UNDO") == 0 )
				{
					AV14button.gxTpr_Refreshdata = true;
				}
				else if ( StringUtil.StrCmp(A765WFActId, "SKIP") == 0 )
				{
					AV14button.gxTpr_Refreshdata = true;
				}
				else if ( StringUtil.StrCmp(A765WFActId, "TOGGLE_BLOCKED") == 0 )
				{
					AV14button.gxTpr_Refreshdata = true;
				}
				else if ( StringUtil.StrCmp(A765WFActId, "BLOCK") == 0 )
				{
					AV14button.gxTpr_Refreshdata = true;
				}
				else if ( StringUtil.StrCmp(A765WFActId, "UNBLOCK") == 0 )
				{
					AV14button.gxTpr_Refreshdata = true;
				}
				else if ( StringUtil.StrCmp(A765WFActId, "ENABLE") == 0 )
				{
					AV14button.gxTpr_Refreshdata = true;
				}
				else if ( StringUtil.StrCmp(A765WFActId, "DISABLE") == 0 )
				{
					AV14button.gxTpr_Refreshdata = true;
				}
				else if ( StringUtil.StrCmp(A765WFActId, "CHANGE_PRIORITY") == 0 )
				{
					AV14button.gxTpr_Refreshdata = true;
				}
				else if ( StringUtil.StrCmp(A765WFActId, "LOW_PRIORITY") == 0 )
				{
					AV14button.gxTpr_Refreshdata = true;
				}
				else if ( StringUtil.StrCmp(A765WFActId, "HIGH_PRIORITY") == 0 )
				{
					AV14button.gxTpr_Refreshdata = true;
				}
				else if ( StringUtil.StrCmp(A765WFActId, "MIGRATE_TO_ACTIVE_VERSION") == 0 )
				{
					AV14button.gxTpr_Refreshdata = true;
				}
				// S111 reads the row's required access level from this field, so it must be copied
				// before any authorization call.
				AV9ActAccLvl = A799WFCAppActAccLvl;
				// HISTORY and DOCUMENT_VERSIONS actions are tried under a manager permission first
				// and fall back to a desktop permission only when that is denied.
				if ( StringUtil.StrCmp(A759WFCAppId, "HISTORY") == 0 )
				{
					AV28permission = "PROCESS_MANAGER_HISTORY_"+StringUtil.Trim( A765WFActId);
					/* Execute user subroutine: 'AUTHORIZE' */
					S111 ();
					if ( returnInSub )
					{
						// When the subroutine asks for an early return, the cursor is closed and
						// cleanup runs before leaving, so no button is added for this or later
						// rows.
						pr_default.close(0);
						cleanup();
						if (true) return;
					}
					if ( ! AV12authorized )
					{
						AV28permission = "DESKTOP_HISTORY_"+StringUtil.Trim( A765WFActId);
						/* Execute user subroutine: 'AUTHORIZE' */
						S111 ();
						if ( returnInSub )
						{
							pr_default.close(0);
							cleanup();
							if (true) return;
						}
					}
				}
				else if ( StringUtil.StrCmp(A759WFCAppId, "DOCUMENT_VERSIONS") == 0 )
				{
					AV28permission = "DOCUMENT_MANAGER_DOCUMENT_VERSIONS_"+StringUtil.Trim( A765WFActId);
					/* Execute user subroutine: 'AUTHORIZE' */
					S111 ();
					if ( returnInSub )
					{
						pr_default.close(0);
						cleanup();
						if (true) return;
					}
					if ( ! AV12authorized )
					{
						AV28permission = "DESKTOP_DOCUMENT_VERSIONS_"+StringUtil.Trim( A765WFActId);
						/* Execute user subroutine: 'AUTHORIZE' */
						S111 ();
						if ( returnInSub )
						{
							pr_default.close(0);
							cleanup();
							if (true) return;
						}
					}
				}
				else
				{
					// For any other app the permission is app id and action id joined by an
					// underscore, e.g. "INBOX" and "EXECUTE" give "INBOX_EXECUTE".
					AV28permission = StringUtil.Trim( A759WFCAppId)+"_"+StringUtil.Trim( A765WFActId);
					/* Execute user subroutine: 'AUTHORIZE' */
					S111 ();
					if ( returnInSub )
					{
						pr_default.close(0);
						cleanup();
						if (true) return;
					}
				}
				if ( AV12authorized )
				{
					AV32toolbar.gxTpr_Buttons.Add(AV14button, 0);
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// The title button added earlier is counted too, so it uses up one of the allowed
			// slots.
			if ( AV32toolbar.gxTpr_Buttons.Count > AV26maxButtons )
			{
				AV14button = new SdtgxuiButton(context);
				AV14button.gxTpr_Id = "OTHER_ACTIONS";
				AV14button.gxTpr_Text = context.GetMessage( "GXWF_MORE_ACTIONS", "");
				AV14button.gxTpr_Type = "Menu";
				// Collection positions are 1-based here, so the count is also the position of the
				// last button.
				AV19i = (short)(AV32toolbar.gxTpr_Buttons.Count);
				// With a maximum of 3 and 5 buttons: buttons 5, 4 and 3 move into the menu, the
				// loop stops at count 2, and adding the menu restores 3 top-level buttons.
				while ( AV19i >= AV26maxButtons )
				{
					// Each moved button is inserted at position 1, so the menu items end up in
					// their original order.
					AV14button.gxTpr_Items.Add(AV32toolbar.gxTpr_Buttons.Item(AV19i), 1);
					AV32toolbar.gxTpr_Buttons.RemoveItem(AV19i);
					AV19i = (short)(AV32toolbar.gxTpr_Buttons.Count);
				}
				AV32toolbar.gxTpr_Buttons.Add(AV14button, 0);
			}
			cleanup();
		}

		/// <summary>
		/// Starts from allowed and narrows: under GAM the permission name decides on its own,
		/// otherwise the local rules for access level, read-only managers and security
		/// administrators apply, and the document and NEW checks at the end apply in both modes.
		/// </summary>
		protected void S111( )
		{
			/* 'AUTHORIZE' Routine */
			AV12authorized = true;
			if ( AV20isGAMAuthentication )
			{
				// Errors from the repository lookup are collected in AV37GAMErrors; the permission
				// is checked against the trimmed name built by the caller.
				AV8GAMApplication = new SdtGAMRepository(context).getapplicationbyguid("<GAM_APPLICATION_GUID>", ref  AV37GAMErrors);
				AV12authorized = AV8GAMApplication.checkpermission(StringUtil.Trim( AV28permission));
			}
			else
			{
				// These configuration apps skip the local access-level and role checks entirely.
				if ( ( StringUtil.StrCmp(AV15cliApp, "DYNAMIC_FORM_DEFINITIONS") == 0 ) || ( StringUtil.StrCmp(AV15cliApp, "DYNAMIC_FORM_DOMAINS") == 0 ) || ( StringUtil.StrCmp(AV15cliApp, "DYNAMIC_FORM_ELEMENTS") == 0 ) || ( StringUtil.StrCmp(AV15cliApp, "ACTIONS") == 0 ) || ( StringUtil.StrCmp(AV15cliApp, "COMPONENTS") == 0 ) || ( StringUtil.StrCmp(AV15cliApp, "ICONS") == 0 ) || ( StringUtil.StrCmp(AV15cliApp, "MENUS") == 0 ) )
				{
					AV12authorized = true;
				}
				else
				{
					// The row's level is compared with the user's session level, e.g. a user at
					// level 2 is denied an action that requires level 3.
					if ( AV33UsrAccLev < AV9ActAccLvl )
					{
						AV12authorized = false;
					}
					else
					{
						if ( AV22isManagerReadOnly == 1 )
						{
							// A read-only manager keeps a button only when its id is outside the
							// listed changing actions; TASKS also excludes SKIP and UNDO, and
							// CALENDARS also excludes NEW, REMOVE and EDIT, since && binds tighter
							// than || in each grouped clause.
							if ( ( StringUtil.StrCmp(AV14button.gxTpr_Id, "ABORT") != 0 ) && ( StringUtil.StrCmp(AV14button.gxTpr_Id, "REACTIVATE") != 0 ) && ( StringUtil.StrCmp(AV14button.gxTpr_Id, "SUSPEND") != 0 ) && ( StringUtil.StrCmp(AV14button.gxTpr_Id, "RESUME") != 0 ) && ( StringUtil.StrCmp(AV14button.gxTpr_Id, "CHANGE_APPLICATION_DATA") != 0 ) && ( StringUtil.StrCmp(AV14button.gxTpr_Id, "CHANGE_DEADLINE") != 0 ) && ( StringUtil.StrCmp(AV14button.gxTpr_Id, "HIGH_PRIORITY") != 0 ) && ( StringUtil.StrCmp(AV14button.gxTpr_Id, "LOW_PRIORITY") != 0 ) && ( StringUtil.StrCmp(AV14button.gxTpr_Id, "ENABLE") != 0 ) && ( StringUtil.StrCmp(AV14button.gxTpr_Id, "DISABLE") != 0 ) && ( StringUtil.StrCmp(AV14button.gxTpr_Id, "TOGGLE_BLOCKED") != 0 ) && ( StringUtil.StrCmp(AV14button.gxTpr_Id, "REASSIGN") != 0 ) && ( StringUtil.StrCmp(AV14button.gxTpr_Id, "UNDO_CHECKOUT") != 0 ) && ( StringUtil.StrCmp(AV14button.gxTpr_Id, "MIGRATE_TO_ACTIVE_VERSION") != 0 ) && ( ( StringUtil.StrCmp(AV15cliApp, "TASKS") != 0 ) || ( StringUtil.StrCmp(AV14button.gxTpr_Id, "SKIP") != 0 ) && ( StringUtil.StrCmp(AV14button.gxTpr_Id, "UNDO") != 0 ) ) && ( ( StringUtil.StrCmp(AV15cliApp, "CALENDARS") != 0 ) || ( StringUtil.StrCmp(AV14button.gxTpr_Id, "NEW") != 0 ) && ( StringUtil.StrCmp(AV14button.gxTpr_Id, "REMOVE") != 0 ) && ( StringUtil.StrCmp(AV14button.gxTpr_Id, "EDIT") != 0 ) ) && ! ( ( StringUtil.StrCmp(AV15cliApp, "PARTICIPANTS") == 0 ) && ( StringUtil.StrCmp(AV14button.gxTpr_Id, "TOGGLE_BLOCKED") == 0 ) ) )
							{
							}
							else
							{
								AV12authorized = false;
							}
						}
						if ( AV23isSecurityAdministrator == 1 )
						{
							// A security administrator cannot create, edit or remove users, roles
							// or organizational units through these toolbars.
							if ( ( ( StringUtil.StrCmp(AV15cliApp, "USERS") == 0 ) || ( StringUtil.StrCmp(AV15cliApp, "ROLES") == 0 ) || ( StringUtil.StrCmp(AV15cliApp, "ORGANIZATIONAL_UNIT_DEFINITIONS") == 0 ) || ( StringUtil.StrCmp(AV15cliApp, "ORGANIZATIONAL_UNITS") == 0 ) ) && ( ( StringUtil.StrCmp(AV14button.gxTpr_Id, "NEW") == 0 ) || ( StringUtil.StrCmp(AV14button.gxTpr_Id, "EDIT") == 0 ) || ( StringUtil.StrCmp(AV14button.gxTpr_Id, "REMOVE") == 0 ) ) )
							{
								AV12authorized = false;
							}
						}
					}
				}
			}
			if ( AV12authorized )
			{
				if ( StringUtil.StrCmp(AV14button.gxTpr_Id, "NEW") == 0 )
				{
					if ( StringUtil.StrCmp(AV15cliApp, "INBOX") == 0 )
					{
						// In INBOX the NEW button stays only when the activity list returned for
						// the user's session value has at least one entry.
						new pwfilufapdef(context ).execute( AV35UsrSH, out  AV10activities, out  AV18error) ;
						if ( AV10activities.Count == 0 )
						{
							AV12authorized = false;
						}
					}
					else if ( StringUtil.StrCmp(AV15cliApp, "WORK_WITH_DOCUMENTS") == 0 )
					{
						GXt_int3 = 0;
						new pwfsomautaction(context ).execute(  AV34UsrCod,  0,  0,  0,  1, out  GXt_int3) ;
						// For documents, a nonzero result from the call enables NEW and zero
						// disables it.
						AV12authorized =  Convert.ToBoolean( GXt_int3) ;
					}
				}
				else if ( StringUtil.StrCmp(AV14button.gxTpr_Id, "VIEW_DOCUMENTS") == 0 )
				{
					if ( ! AV16enableDocuments )
					{
						AV12authorized = false;
					}
				}
				else if ( StringUtil.StrCmp(AV14button.gxTpr_Id, "VIEW_DIGITAL_SIGNATURE") == 0 )
				{
					if ( ! AV16enableDocuments )
					{
						AV12authorized = false;
					}
					else
					{
						GXt_boolean1 = AV12authorized;
						// The digital signature button additionally depends on the boolean setting
						// read here, and only when documents are enabled.
						new pwfgetsettingboolean(context ).execute(  1353, out  GXt_boolean1) ;
						AV12authorized = GXt_boolean1;
					}
				}
			}
		}

		public override void cleanup( )
		{
			// Connections are closed only by the instance that owns its context; exitApplication
			// runs in both cases.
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
			AV35UsrSH = "";
			AV31session = context.GetSession();
			AV34UsrCod = "";
			AV30prefValue = "";
			AV14button = new SdtgxuiButton(context);
			scmdbuf = "";
			// Each buffer is a one-element array that the helper's getResults overwrites for every
			// fetched row.
			P00K32_A759WFCAppId = new string[] {""} ;
			P00K32_A765WFActId = new string[] {""} ;
			P00K32_A813WFActName = new string[] {""} ;
			P00K32_A808WFActIconId = new long[1] ;
			P00K32_n808WFActIconId = new bool[] {false} ;
			P00K32_A799WFCAppActAccLvl = new short[1] ;
			P00K32_n799WFCAppActAccLvl = new bool[] {false} ;
			P00K32_A796WFCAppActOrder = new short[1] ;
			A759WFCAppId = "";
			A765WFActId = "";
			A813WFActName = "";
			GXt_char2 = "";
			AV28permission = "";
			AV8GAMApplication = new SdtGAMApplication(context);
			AV37GAMErrors = new GXExternalCollection<SdtGAMError>(context, "SdtGAMError", "GXflow.Programs");
			AV10activities = new GXBaseCollection<SdtWFSDTTasks_WFSDTTask>( context, "WFSDTTask", "GXflow");
			// The buffer order here must match the buf indexes used in getResults, otherwise
			// columns land in the wrong fields.
			pr_default = new DataStoreProvider(context, new wfgettoolbar__default(),
				new Object[][ ] {
					new Object[] {
					P00K32_A759WFCAppId, P00K32_A765WFActId, P00K32_A813WFActName, P00K32_A808WFActIconId, P00K32_n808WFActIconId, P00K32_A799WFCAppActAccLvl, P00K32_n799WFCAppActAccLvl, P00K32_A796WFCAppActOrder
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private IDataStoreProvider pr_default;
		private IGxDataStore dsGAM, dsDefault;
		private short AV33UsrAccLev ;
		private short AV22isManagerReadOnly ;
		private short AV23isSecurityAdministrator ;
		private short AV26maxButtons ;
		private short A799WFCAppActAccLvl ;
		private short A796WFCAppActOrder ;
		private short AV9ActAccLvl ;
		private short AV19i ;
		private short AV18error ;
		private short GXt_int3 ;
		private long A808WFActIconId ;
		private string AV15cliApp ;
		private string AV35UsrSH ;
		private string AV34UsrCod ;
		private string AV30prefValue ;
		private string scmdbuf ;
		private string A759WFCAppId ;
		private string A765WFActId ;
		private string A813WFActName ;
		private string GXt_char2 ;
		private string AV28permission ;
		private bool AV16enableDocuments ;
		private bool AV20isGAMAuthentication ;
		private bool n808WFActIconId ;
		private bool n799WFCAppActAccLvl ;
		/// <summary>
		/// Checked after each S111 call to close the cursor and stop processing early.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// Shared between executePrivate and S111: set by S111 and read by the loop to decide
		/// whether to add the current button.
		/// </summary>
		private bool AV12authorized ;
		private bool GXt_boolean1 ;
		private IGxSession AV31session ;
		private string[] P00K32_A759WFCAppId ;
		private string[] P00K32_A765WFActId ;
		private string[] P00K32_A813WFActName ;
		private long[] P00K32_A808WFActIconId ;
		private bool[] P00K32_n808WFActIconId ;
		private short[] P00K32_A799WFCAppActAccLvl ;
		private bool[] P00K32_n799WFCAppActAccLvl ;
		private short[] P00K32_A796WFCAppActOrder ;
		private GXBaseCollection<SdtWFSDTTasks_WFSDTTask> AV10activities ;
		private GXExternalCollection<SdtGAMError> AV37GAMErrors ;
		private SdtGAMApplication AV8GAMApplication ;
		private SdtgxuiButton AV14button ;
		private SdtgxuiToolbar AV32toolbar ;
		private SdtgxuiToolbar aP1_toolbar ;
	}

	public class wfgettoolbar__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Shared by all instances and built once on the first getCursors call.
		/// </summary>
		private static CursorDef[] def;

		/// <summary>
		/// These lookups keep their own static cache, separate from the one in wfgettoolbar, though
		/// they read the same config keys and defaults.
		/// </summary>
		private string GXflowDataStore
		{
			get
			{
				if( _GXflowDataStore == null)
				{
					if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore ) )
						_GXflowDataStore = @"Default";
				}
				return _GXflowDataStore;
			}
		}

		private static string _GXflowDataStore = null;

		private string GXflowDBSchema
		{
			get
			{
				if( _GXflowDBSchema == null)
				{
					if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema ) )
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private static string _GXflowDBSchema = null;

		private string GXFlowDeclareRI
		{
			get
			{
				if( _GXFlowDeclareRI == null)
				{
					if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI ) )
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		private static string _GXFlowDeclareRI = null;

		private string GXflowDBSchemaPrefix
		{
			get
			{
				if( GXflowDBSchema != String.Empty )
					return GXflowDBSchema+".";
				return String.Empty;
			}
		}

		/// <summary>
		/// The cursor runs against the data store named in config, or "Default" when the key is
		/// absent.
		/// </summary>
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				Object[] prmP00K32;
				 prmP00K32 = new Object[] {
				new Object[] {"@AV15cliApp",SqlDbType.Char,100,0}
				};
				// Joins app actions to the action table for one app id, so an app action with no
				// matching action row gives no button; the ORDER BY sets the button order.
				def= new CursorDef[] {
					new CursorDef("P00K32", "SELECT T1.[WFCAppId], T1.[WFActId], T2.[WFActName], T2.[WFActIconId], T1.[WFCAppActAccLvl], T1.[WFCAppActOrder] FROM ("+GXflowDBSchemaPrefix+"[WFCAppAct] T1 WITH (NOLOCK) INNER JOIN "+GXflowDBSchemaPrefix+"[WFActions] T2 WITH (NOLOCK) ON T2.[WFActId] = T1.[WFActId]) WHERE T1.[WFCAppId] = @AV15cliApp ORDER BY T1.[WFCAppId], T1.[WFCAppActOrder] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00K32, 100,0,true,false )
				};
			 }
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Columns 4 and 5 also record null flags, so a missing icon or access level
					// can be told apart from a stored value.
					case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 100);
					((string[]) buf[1])[0] = rslt.getString(2, 100);
					((string[]) buf[2])[0] = rslt.getString(3, 100);
					((long[]) buf[3])[0] = rslt.getLong(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((short[]) buf[5])[0] = rslt.getShort(5);
					((bool[]) buf[6])[0] = rslt.wasNull(5);
					((short[]) buf[7])[0] = rslt.getShort(6);
					return;
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
					// Binds the client app id to the single @AV15cliApp parameter declared as a
					// 100-character char.
					stmt.SetParameter(1, (string)parms[0]);
					return;
			}
		}

	}

}
