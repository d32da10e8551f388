/*
 * Maps a menu identifier to the page link its menu entry should open. ExecutePrivate compares the
 * right-trimmed id against a fixed set of ids, and each match builds a link with formatLink,
 * sometimes adding a "menu" or "prefGrpId" query value. An id that matches none of them goes to a
 * generic menu caller page. Each non-blank result is then passed through pwfformaturl, which keeps
 * only the text after the last slash. A blank id returns an empty string.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class pwfgetmenutargeturl : GXProcedure
	{
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		public pwfgetmenutargeturl( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Used when another procedure calls this one on its own context; IsMain stays false, so
		/// cleanup does not close the caller's connections.
		/// </summary>
		public pwfgetmenutargeturl( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Clears the result and runs initialize before ExecutePrivate, so a blank menu id comes
		/// back as an empty string.
		/// </summary>
		public void execute( string aP0_menu ,
		                     out string aP1_targetURL )
		{
			this.AV8menu = aP0_menu;
			this.AV9targetURL = "" ;
			initialize();
			ExecutePrivate();
			aP1_targetURL=this.AV9targetURL;
		}

		/// <summary>
		/// The out target is a private field, so the value that execute produced is read back from
		/// AV9targetURL.
		/// </summary>
		public string executeUdp( string aP0_menu )
		{
			execute(aP0_menu, out aP1_targetURL);
			return AV9targetURL ;
		}

		public void executeSubmit( string aP0_menu ,
		                           out string aP1_targetURL )
		{
			this.AV8menu = aP0_menu;
			this.AV9targetURL = "" ;
			SubmitImpl();
			aP1_targetURL=this.AV9targetURL;
		}

		protected override void ExecutePrivate( )
		{
			// An id that is empty or only spaces skips both the lookup and the final formatting.
			// The comparisons below use the id with its trailing spaces removed, so "INBOX  "
			// still matches INBOX.
			if ( ! ( StringUtil.RTrim( AV8menu) == "" ) )
			{
				// DESKTOP and INBOX lead to the same inbox page, and neither adds a query value.
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV8menu), "DESKTOP") == 0 || StringUtil.StrCmp(StringUtil.RTrim( AV8menu), "INBOX") == 0 )
				{
					AV9targetURL = formatLink("wfinbox.aspx")  ;
				}
				else if ( StringUtil.StrCmp(StringUtil.RTrim( AV8menu), "OUTBOX") == 0 )
				{
					// OUTBOX and TASKS both open wftasks.aspx and differ only in the menu query
					// value. Here that value is a fixed literal, not the input.
					AV9targetURL = formatLink("wftasks.aspx" , new object[] {GXUtil.UrlEncode(StringUtil.RTrim("OUTBOX"))}, new string[] {"menu"}) ;
				}
				else if ( StringUtil.StrCmp(StringUtil.RTrim( AV8menu), "MY_PROCESSES") == 0 )
				{
					AV9targetURL = formatLink("wfprocesses.aspx" , new object[] {GXUtil.UrlEncode(StringUtil.RTrim("MY_PROCESSES"))}, new string[] {"menu"}) ;
				}
				else if ( StringUtil.StrCmp(StringUtil.RTrim( AV8menu), "MY_DOCUMENTS") == 0 )
				{
					// MY_DOCUMENTS and DOCUMENTS both open wfdocuments.aspx, and each passes its
					// own id as the menu value.
					AV9targetURL = formatLink("wfdocuments.aspx" , new object[] {GXUtil.UrlEncode(StringUtil.RTrim(AV8menu))}, new string[] {"menu"}) ;
				}
				else if ( StringUtil.StrCmp(StringUtil.RTrim( AV8menu), "MY_PERFORMANCE") == 0 )
				{
					AV9targetURL = formatLink("wfmyperformance.aspx")  ;
				}
				else if ( StringUtil.StrCmp(StringUtil.RTrim( AV8menu), "PROCESSES") == 0 || StringUtil.StrCmp(StringUtil.RTrim( AV8menu), "PROCESS_MANAGER") == 0 )
				{
					// PROCESS_MANAGER is sent as PROCESSES, so both ids give the same link.
					// MY_PROCESSES reaches the same page with a different menu value.
					AV9targetURL = formatLink("wfprocesses.aspx" , new object[] {GXUtil.UrlEncode(StringUtil.RTrim("PROCESSES"))}, new string[] {"menu"}) ;
				}
				else if ( StringUtil.StrCmp(StringUtil.RTrim( AV8menu), "TASKS") == 0 )
				{
					AV9targetURL = formatLink("wftasks.aspx" , new object[] {GXUtil.UrlEncode(StringUtil.RTrim("TASKS"))}, new string[] {"menu"}) ;
				}
				else if ( StringUtil.StrCmp(StringUtil.RTrim( AV8menu), "BUSINESS_EVENTS") == 0 )
				{
					AV9targetURL = formatLink("wfbusinessevents.aspx")  ;
				}
				else if ( StringUtil.StrCmp(StringUtil.RTrim( AV8menu), "PROCESS_DEFINITIONS") == 0 )
				{
					AV9targetURL = formatLink("wfprocessdefinitions.aspx")  ;
				}
				else if ( StringUtil.StrCmp(StringUtil.RTrim( AV8menu), "CALENDARS") == 0 )
				{
					AV9targetURL = formatLink("wfcalendars.aspx")  ;
				}
				else if ( StringUtil.StrCmp(StringUtil.RTrim( AV8menu), "PARTICIPANTS") == 0 )
				{
					// PARTICIPANTS, USERS and MANAGEMENT_CONSOLE all open wfusers.aspx, and each
					// passes the id it came with.
					AV9targetURL = formatLink("wfusers.aspx" , new object[] {GXUtil.UrlEncode(StringUtil.RTrim(AV8menu))}, new string[] {"menu"}) ;
				}
				else if ( StringUtil.StrCmp(StringUtil.RTrim( AV8menu), "NOTIFICATION_TEMPLATES") == 0 )
				{
					AV9targetURL = formatLink("wfnotificationtemplates.aspx" , new object[] {GXUtil.UrlEncode(StringUtil.RTrim(AV8menu))}, new string[] {"menu"}) ;
				}
				else if ( StringUtil.StrCmp(StringUtil.RTrim( AV8menu), "DOCUMENTS") == 0 )
				{
					AV9targetURL = formatLink("wfdocuments.aspx" , new object[] {GXUtil.UrlEncode(StringUtil.RTrim(AV8menu))}, new string[] {"menu"}) ;
				}
				else if ( StringUtil.StrCmp(StringUtil.RTrim( AV8menu), "EVENTS") == 0 )
				{
					AV9targetURL = formatLink("wfevents.aspx")  ;
				}
				else if ( StringUtil.StrCmp(StringUtil.RTrim( AV8menu), "PROCESS_PERFORMANCE") == 0 )
				{
					AV9targetURL = formatLink("wfprocessperformance.aspx")  ;
				}
				else if ( StringUtil.StrCmp(StringUtil.RTrim( AV8menu), "PROCESS_ANALYSIS") == 0 )
				{
					AV9targetURL = formatLink("wfprocessanalysis.aspx")  ;
				}
				else if ( StringUtil.StrCmp(StringUtil.RTrim( AV8menu), "TASK_PERFORMANCE") == 0 )
				{
					AV9targetURL = formatLink("wftaskperformance.aspx")  ;
				}
				else if ( StringUtil.StrCmp(StringUtil.RTrim( AV8menu), "TASK_ANALYSIS") == 0 )
				{
					AV9targetURL = formatLink("wftaskanalysis.aspx")  ;
				}
				else if ( StringUtil.StrCmp(StringUtil.RTrim( AV8menu), "TEAM_PERFORMANCE") == 0 )
				{
					AV9targetURL = formatLink("wfteamperformance.aspx")  ;
				}
				else if ( StringUtil.StrCmp(StringUtil.RTrim( AV8menu), "USERS") == 0 || StringUtil.StrCmp(StringUtil.RTrim( AV8menu), "MANAGEMENT_CONSOLE") == 0 )
				{
					AV9targetURL = formatLink("wfusers.aspx" , new object[] {GXUtil.UrlEncode(StringUtil.RTrim(AV8menu))}, new string[] {"menu"}) ;
				}
				else if ( StringUtil.StrCmp(StringUtil.RTrim( AV8menu), "ROLES") == 0 )
				{
					AV9targetURL = formatLink("wfroles.aspx")  ;
				}
				else if ( StringUtil.StrCmp(StringUtil.RTrim( AV8menu), "ORGANIZATIONAL_UNITS") == 0 )
				{
					AV9targetURL = formatLink("wforganizationalunits.aspx")  ;
				}
				else if ( StringUtil.StrCmp(StringUtil.RTrim( AV8menu), "ORGANIZATIONAL_UNIT_DEFINITIONS") == 0 )
				{
					AV9targetURL = formatLink("wforganizationalunitdefinitions.aspx")  ;
				}
				else if ( StringUtil.StringSearch( AV8menu, "SETTINGS_GROUP", 1) > 0 )
				{
				}
				else if ( StringUtil.StringSearch( AV8menu, "SETTINGS_SUBGROUP", 1) > 0 )
				{
					// Removes the prefix and parses the rest as a number, which is cast to short.
					// For example, "SETTINGS_SUBGROUP12" becomes "12", then 12, and LTrimStr
					// writes it back as "12" for the prefGrpId parameter.
					AV10group = (short)(NumberUtil.Val( StringUtil.StringReplace( AV8menu, "SETTINGS_SUBGROUP", ""), "."));
					AV9targetURL = formatLink("wfserversettings.aspx" , new object[] {GXUtil.UrlEncode(StringUtil.LTrimStr(AV10group, 4, 0))}, new string[] {"prefGrpId"}) ;
				}
				else if ( StringUtil.StrCmp(StringUtil.RTrim( AV8menu), "MENUS") == 0 )
				{
					AV9targetURL = formatLink("wfmenus.aspx")  ;
				}
				else if ( StringUtil.StrCmp(StringUtil.RTrim( AV8menu), "COMPONENTS") == 0 )
				{
					AV9targetURL = formatLink("wfcomponents.aspx")  ;
				}
				else if ( StringUtil.StrCmp(StringUtil.RTrim( AV8menu), "ACTIONS") == 0 )
				{
					AV9targetURL = formatLink("wfactions.aspx")  ;
				}
				else if ( StringUtil.StrCmp(StringUtil.RTrim( AV8menu), "DYNAMIC_FORM_DEFINITIONS") == 0 )
				{
					AV9targetURL = formatLink("wfdynforms.aspx")  ;
				}
				else if ( StringUtil.StrCmp(StringUtil.RTrim( AV8menu), "DYNAMIC_FORM_DOMAINS") == 0 )
				{
					AV9targetURL = formatLink("wfdyndomains.aspx")  ;
				}
				else if ( StringUtil.StrCmp(StringUtil.RTrim( AV8menu), "DYNAMIC_FORM_ELEMENTS") == 0 )
				{
					AV9targetURL = formatLink("wfdynelements.aspx")  ;
				}
				else if ( StringUtil.StrCmp(StringUtil.RTrim( AV8menu), "LICENSES") == 0 )
				{
					AV9targetURL = formatLink("wflicenses.aspx")  ;
				}
				else if ( StringUtil.StrCmp(StringUtil.RTrim( AV8menu), "NOMINATED_USERS") == 0 )
				{
					AV9targetURL = formatLink("wfnominatedusers.aspx")  ;
				}
				else if ( StringUtil.StrCmp(StringUtil.RTrim( AV8menu), "LICENSE_SETTINGS") == 0 )
				{
					AV9targetURL = formatLink("wflicensesettings.aspx")  ;
				}
				else if ( StringUtil.StrCmp(StringUtil.RTrim( AV8menu), "HOME") == 0 )
				{
					AV9targetURL = formatLink("wfdashboard.aspx")  ;
				}
				else
				{
					// Any id not listed above goes to the generic menu caller page, with the id
					// URL-encoded as its menu value.
					AV9targetURL = formatLink("wfmenucaller.aspx" , new object[] {GXUtil.UrlEncode(StringUtil.RTrim(AV8menu))}, new string[] {"menu"}) ;
				}
				// Every non-blank id ends here. The link goes through pwfformaturl on the shared
				// context, which keeps only the part after the last slash. That instance is not
				// main, so it leaves this context's connections open.
				GXt_char1 = AV9targetURL;
				new pwfformaturl(context ).execute(  AV9targetURL, out  GXt_char1) ;
				AV9targetURL = GXt_char1;
			}
			cleanup();
		}

		/// <summary>
		/// Runs at the end of ExecutePrivate. Connections are closed only when this instance
		/// created its own context through the parameterless constructor.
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

		public override void initialize( )
		{
			AV9targetURL = "" ;
			GXt_char1 = "" ;
		}

		private short AV10group ;
		private string AV8menu ;
		private string GXt_char1 ;
		private string AV9targetURL ;
		private string aP1_targetURL ;
		/// <summary>
		/// Loaded lazily from configuration and cached in a static field of this class. The default
		/// is "Default" when the key is absent.
		/// </summary>
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if (! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if (! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if (! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get { if( GXflowDBSchema != String.Empty) return GXflowDBSchema + "."; else return String.Empty; }
		}
	}

}
