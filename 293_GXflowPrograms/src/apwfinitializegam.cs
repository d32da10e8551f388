/*
 * Sets up the GAM security objects that the workflow screens rely on, then commits the data
 * stores. It runs a fixed chain of steps: create the roles and an administrator user, load or
 * create the GXFLOW application, and turn each menu, submenu and action row read through
 * pr_default into application permissions linked as parent and child. It then grants those
 * permissions to roles chosen by role code, adds the settings and license manager menus, and sets
 * a dynamic forms parameter. The routines pass data to each other only through instance fields, so
 * the permission or role one routine builds is what the next one reads.
 */
using System;
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.Security;
using System.Threading;
namespace GXflow.Programs 
{
	/// <summary>
	/// Each instance carries the state of one run; executeSubmit builds a separate instance so that
	/// a background run does not share fields with its caller.
	/// </summary>
	public class apwfinitializegam : GXProcedure
	{
		/// <summary>
		/// Configuration values cached in static fields for the whole process. Null means the key
		/// has not been looked up yet; after the first getter call the field holds either the
		/// configured value or the fallback.
		/// </summary>
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					// A missing key falls back to the name Default, which both constructors pass
					// to GetDataStore.
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		/// <summary>
		/// Example: schema WF gives the prefix "WF.", while an empty schema gives no prefix.
		/// </summary>
		private string GXflowDBSchemaPrefix => GXflowDBSchema != string.Empty? GXflowDBSchema + ".": string.Empty;

		public static int Main( string[] args )
		{
			try
			{
				List<string> variableArgsList = new List<string>();
				foreach (string param in args)
				{
					// An argument such as \config:app.config sets the configuration file name to
					// the text after the 8-character prefix. This happens before the constructor
					// reads any configuration value; the other arguments are kept but not passed
					// on.
					if (param.StartsWith("\\config:"))
						GeneXus.Configuration.Config.ConfigFileName = param.Substring(8);
					else
						variableArgsList.Add(param);
				}
				args = variableArgsList.ToArray();
				new apwfinitializegam().execute();
				return 0;
			}
			catch (Exception ex) {
				GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus 15 U11 - Trunk", ex);
				Console.WriteLine(ex);
				return 1;
			}
		}
		/// <summary>
		/// Ignores args and runs the same path as execute.
		/// </summary>
		public void executeCmdLine(string[] args)
		{
			execute();
		}

		/// <summary>
		/// Standalone constructor: it creates its own context and loads the data stores, so IsMain
		/// is true and cleanup closes the connections.
		/// </summary>
		public apwfinitializegam( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Constructor used by other programs: it reuses the caller's context and leaves IsMain
		/// false, so cleanup leaves the caller's connections open.
		/// </summary>
		public apwfinitializegam( IGxContext context )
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
		/// initialize must come first, because executePrivate and every routine it calls use the
		/// fields and cursor buffers that initialize creates.
		/// </summary>
		public void execute( )
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// A fresh instance takes the caller's initial configuration and is initialized on this
		/// thread. executePrivate then runs on a thread pool thread through the callback wrapped by
		/// PropagateCulture.
		/// </summary>
		public void executeSubmit( )
		{
			apwfinitializegam objapwfinitializegam = new apwfinitializegam();
			objapwfinitializegam.context.SetSubmitInitialConfig(context);
			objapwfinitializegam.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objapwfinitializegam);
		}

		/// <summary>
		/// stateInfo is the instance queued by executeSubmit. Exceptions are logged and printed,
		/// not rethrown, so the caller of executeSubmit never sees them.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((apwfinitializegam)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus 15 U11 - Trunk", e);
				Console.WriteLine(e);
			}
		}

		/// <summary>
		/// Order matters: S161 and S171 add permissions to the application object that S131 loads.
		/// Whenever returnInSub is true the chain stops and cleans up without committing.
		/// Subscription to GAM events and the commit happen only after every step has run.
		/// </summary>
		void executePrivate( )
		{
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			S121 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			S131 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			S161 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			S171 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			S191 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			new pwfsubscribetogamevents(context ).execute( ) ;
			// The commit comes before cleanup, because cleanup may close the connections.
			pr_default.commitDataStores("PWFInitializeGAM");
			cleanup();
		}

		protected void S111( )
		{
			new pwfcreaterolesgam(context ).execute( ) ;
		}

		protected void S121( )
		{
			new pwfcreateadministratorusergam(context ).execute( ) ;
		}

		protected void S131( )
		{
			// Any error returned by the lookup by the fixed GUID is treated as not found. In that
			// case a new application with this name and GUID, requiring permission for access, is
			// saved.
			AV10GAMApplication = AV19GAMRepository.getapplicationbyguid("b8f26989-b88b-43e7-8219-d4d3c30504d2", ref  AV15GAMErrors);
			if ( AV15GAMErrors.Count > 0 )
			{
				AV10GAMApplication.gxTpr_Name = "GXFLOW";
				AV10GAMApplication.gxTpr_Guid = "b8f26989-b88b-43e7-8219-d4d3c30504d2";
				AV10GAMApplication.gxTpr_Accessrequirespermission = true;
				AV10GAMApplication.save();
			}
			/* Using cursor P00A32 */
			pr_default.execute(0);
			// Outer loop over menu rows from cursor 0. It runs until the cursor status becomes
			// 101, reading the next row at the bottom of each pass.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A794WFMenuId = P00A32_A794WFMenuId[0];
				A801WFMenuAccLvl = P00A32_A801WFMenuAccLvl[0];
				AV12GAMAppPermissionMenu = new SdtGAMApplicationPermission(context);
				AV12GAMAppPermissionMenu.gxTpr_Name = StringUtil.Trim( A794WFMenuId);
				AV12GAMAppPermissionMenu.gxTpr_Accesstype = "R";
				AV10GAMApplication.addpermission(AV12GAMAppPermissionMenu, ref  AV15GAMErrors);
				// The menu's access level is kept here because the action cursor below takes it as
				// a parameter.
				AV26WFMenuAccLvl = (short)(A801WFMenuAccLvl);
				/* Using cursor P00A33 */
				pr_default.execute(1, new Object[] {A794WFMenuId});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A791WFSubMenuId = P00A33_A791WFSubMenuId[0];
					AV13GAMAppPermissionSubMenu = new SdtGAMApplicationPermission(context);
					// Only HISTORY and DOCUMENT_VERSIONS get the menu name as a prefix: under menu
					// M they become M_HISTORY. Other submenus keep their trimmed id, and action
					// names below build on whichever name results.
					if ( StringUtil.StrCmp(A791WFSubMenuId, "HISTORY") == 0 || StringUtil.StrCmp(A791WFSubMenuId, "DOCUMENT_VERSIONS") == 0 )
					{
						AV13GAMAppPermissionSubMenu.gxTpr_Name = AV12GAMAppPermissionMenu.gxTpr_Name + "_" + StringUtil.Trim( A791WFSubMenuId);
					}
					else
					{
						AV13GAMAppPermissionSubMenu.gxTpr_Name = StringUtil.Trim( A791WFSubMenuId);
					}
					AV13GAMAppPermissionSubMenu.gxTpr_Accesstype = "R";
					AV10GAMApplication.addpermission(AV13GAMAppPermissionSubMenu, ref  AV15GAMErrors);
					// Records the submenu as a child of the current menu, matched by their GUIDs.
					AV10GAMApplication.addpermissionchild(AV12GAMAppPermissionMenu.gxTpr_Guid, AV13GAMAppPermissionSubMenu.gxTpr_Guid, ref  AV15GAMErrors);
					/* Using cursor P00A34 */
					pr_default.execute(2, new Object[] {A791WFSubMenuId, AV26WFMenuAccLvl});
					while ( (pr_default.getStatus(2) != 101) )
					{
						A759WFCAppId = P00A34_A759WFCAppId[0];
						A799WFCAppActAccLvl = P00A34_A799WFCAppActAccLvl[0];
						n799WFCAppActAccLvl = P00A34_n799WFCAppActAccLvl[0];
						A765WFActId = P00A34_A765WFActId[0];
						AV14GAMAppPermissionAction = new SdtGAMApplicationPermission(context);
						// Action names chain onto the submenu name: submenu M_HISTORY with action
						// UNDO gives M_HISTORY_UNDO.
						AV14GAMAppPermissionAction.gxTpr_Name = AV13GAMAppPermissionSubMenu.gxTpr_Name + "_" + StringUtil.Trim( A765WFActId);
						AV14GAMAppPermissionAction.gxTpr_Accesstype = "R";
						AV10GAMApplication.addpermission(AV14GAMAppPermissionAction, ref  AV15GAMErrors);
						AV10GAMApplication.addpermissionchild(AV13GAMAppPermissionSubMenu.gxTpr_Guid, AV14GAMAppPermissionAction.gxTpr_Guid, ref  AV15GAMErrors);
						// S144 reads the application id and action id through these two fields and
						// uses AV14GAMAppPermissionAction, so all three must be set before the
						// call.
						AV24application = A759WFCAppId;
						AV25action = A765WFActId;
						S144 ();
						if ( returnInSub )
						{
							// When a routine asks to stop, the inner cursor is closed and
							// returnInSub stays true, so executePrivate stops as well.
							pr_default.close(2);
							returnInSub = true;
							return;
						}
						pr_default.readNext(2);
					}
					// The inner cursor is closed before the outer one advances, so it is reopened
					// with the next row's parameters.
					pr_default.close(2);
					pr_default.readNext(1);
				}
				pr_default.close(1);
				// Menu-level grants run after all of the menu's submenus and actions have been
				// added. They use AV12GAMAppPermissionMenu, which still holds this menu.
				S152 ();
				if ( returnInSub )
				{
					pr_default.close(0);
					returnInSub = true;
					return;
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
		}

		/// <summary>
		/// Builds a permission of type D for the current action and grants it to role code 9997,
		/// but only for the listed application and action pairs. For any other pair the permission
		/// is built and never assigned. Example: application TASKS with action SKIP is granted;
		/// TASKS with NEW is not.
		/// </summary>
		protected void S144( )
		{
			AV16GAMPermission = new SdtGAMPermission(context);
			AV16GAMPermission.gxTpr_Applicationid = AV10GAMApplication.gxTpr_Id;
			AV16GAMPermission.gxTpr_Guid = AV14GAMAppPermissionAction.gxTpr_Guid;
			AV16GAMPermission.gxTpr_Type = "D";
			if ( StringUtil.StrCmp(AV24application, "HISTORY") == 0 )
			{
				if ( StringUtil.StrCmp(AV25action, "CHANGE_DEADLINE") == 0 || StringUtil.StrCmp(AV25action, "HIGH_PRIORITY") == 0 || StringUtil.StrCmp(AV25action, "LOW_PRIORITY") == 0 || StringUtil.StrCmp(AV25action, "REASSIGN") == 0 || StringUtil.StrCmp(AV25action, "SKIP") == 0 || StringUtil.StrCmp(AV25action, "UNDO") == 0 )
				{
					AV23role = 9997;
					S181 ();
					if (returnInSub) return;
				}
			}
			else if ( StringUtil.StrCmp(AV24application, "TASKS") == 0 )
			{
				if ( StringUtil.StrCmp(AV25action, "SKIP") == 0 || StringUtil.StrCmp(AV25action, "UNDO") == 0 || StringUtil.StrCmp(AV25action, "CHANGE_DEADLINE") == 0 || StringUtil.StrCmp(AV25action, "HIGH_PRIORITY") == 0 || StringUtil.StrCmp(AV25action, "LOW_PRIORITY") == 0 || StringUtil.StrCmp(AV25action, "REASSIGN") == 0 )
				{
					AV23role = 9997;
					S181 ();
					if (returnInSub) return;
				}
			}
			else if ( StringUtil.StrCmp(AV24application, "PROCESSES") == 0 )
			{
				if ( StringUtil.StrCmp(AV25action, "ABORT") == 0 || StringUtil.StrCmp(AV25action, "SUSPEND") == 0 || StringUtil.StrCmp(AV25action, "REACTIVATE") == 0 || StringUtil.StrCmp(AV25action, "RESUME") == 0 || StringUtil.StrCmp(AV25action, "CHANGE_APPLICATION_DATA") == 0 || StringUtil.StrCmp(AV25action, "CHANGE_DEADLINE") == 0 || StringUtil.StrCmp(AV25action, "HIGH_PRIORITY") == 0 || StringUtil.StrCmp(AV25action, "LOW_PRIORITY") == 0 || StringUtil.StrCmp(AV25action, "MIGRATE_TO_ACTIVE_VERSION") == 0 )
				{
					AV23role = 9997;
					S181 ();
					if (returnInSub) return;
				}
			}
			else if ( StringUtil.StrCmp(AV24application, "NOTIFICATION_TEMPLATES") == 0 || StringUtil.StrCmp(AV24application, "NOTIFICATIONS") == 0 || StringUtil.StrCmp(AV24application, "CALENDARS") == 0 )
			{
				// For these three applications only the NEW, EDIT, REMOVE and COPY actions are
				// granted.
				if ( StringUtil.StrCmp(AV25action, "NEW") == 0 || StringUtil.StrCmp(AV25action, "EDIT") == 0 || StringUtil.StrCmp(AV25action, "REMOVE") == 0 || StringUtil.StrCmp(AV25action, "COPY") == 0 )
				{
					AV23role = 9997;
					S181 ();
					if (returnInSub) return;
				}
			}
		}

		/// <summary>
		/// Reads role rows for the code in AV23role, resolves the UID of the first row to a GAM
		/// role and adds AV16GAMPermission to it. If no row matches, nothing is granted. Callers
		/// must set AV16GAMPermission and AV23role beforehand.
		/// </summary>
		protected void S181( )
		{
			/* 'ASSIGN_PERMISION_TO_ROLE' Routine */
			/* Using cursor P00A35 */
			pr_default.execute(3, new Object[] {AV23role});
			while ( (pr_default.getStatus(3) != 101) )
			{
				A86WFRolCod = P00A35_A86WFRolCod[0];
				A693WFRolUID = P00A35_A693WFRolUID[0];
				AV20GAMRole = AV19GAMRepository.getrolebyguid(A693WFRolUID, ref  AV15GAMErrors);
				AV20GAMRole.addpermission(AV16GAMPermission, ref  AV15GAMErrors);
				// Only the first matching row is used.
				if (true) break;
			}
			pr_default.close(3);
		}

		/// <summary>
		/// Builds a permission of type A for the menu in AV12GAMAppPermissionMenu and grants it to
		/// roles chosen by menu name. DESKTOP and the account and general settings go to code 0.
		/// The manager, event viewer and statistics menus go to 9998, 9997 and 9999. Console,
		/// server settings and license manager go to 9999 and 9996, BACKEND to 9994 and
		/// DYNAMIC_FORMS to 9993. Any other name gets no role.
		/// </summary>
		protected void S152( )
		{
			/* 'ASSIGN_PERMISION_TO_ROLES' Routine */
			AV16GAMPermission = new SdtGAMPermission(context);
			AV16GAMPermission.gxTpr_Applicationid = AV10GAMApplication.gxTpr_Id;
			AV16GAMPermission.gxTpr_Guid = AV12GAMAppPermissionMenu.gxTpr_Guid;
			AV16GAMPermission.gxTpr_Type = "A";
			if ( StringUtil.StrCmp(AV12GAMAppPermissionMenu.gxTpr_Name, "DESKTOP") == 0 || StringUtil.StrCmp(AV12GAMAppPermissionMenu.gxTpr_Name, "SETTINGS_ACCOUNT") == 0 || StringUtil.StrCmp(AV12GAMAppPermissionMenu.gxTpr_Name, "SETTINGS_GENERAL") == 0 )
			{
				AV23role = 0;
				S181 ();
				if (returnInSub) return;
			}
			else if ( StringUtil.StrCmp(AV12GAMAppPermissionMenu.gxTpr_Name, "PROCESS_MANAGER") == 0 || StringUtil.StrCmp(AV12GAMAppPermissionMenu.gxTpr_Name, "DOCUMENT_MANAGER") == 0 || StringUtil.StrCmp(AV12GAMAppPermissionMenu.gxTpr_Name, "EVENT_VIEWER") == 0 || StringUtil.StrCmp(AV12GAMAppPermissionMenu.gxTpr_Name, "STATISTICS") == 0 )
			{
				// Every S181 call here reuses the same AV16GAMPermission; only the role code
				// changes between calls.
				AV23role = 9998;
				S181 ();
				if (returnInSub) return;
				AV23role = 9997;
				S181 ();
				if (returnInSub) return;
				AV23role = 9999;
				S181 ();
				if (returnInSub) return;
			}
			else if ( StringUtil.StrCmp(AV12GAMAppPermissionMenu.gxTpr_Name, "MANAGEMENT_CONSOLE") == 0 || StringUtil.StrCmp(AV12GAMAppPermissionMenu.gxTpr_Name, "SETTINGS_SERVER") == 0 || StringUtil.StrCmp(AV12GAMAppPermissionMenu.gxTpr_Name, "LICENSE_MANAGER") == 0 )
			{
				AV23role = 9999;
				S181 ();
				if (returnInSub) return;
				AV23role = 9996;
				S181 ();
				if (returnInSub) return;
			}
			else if ( StringUtil.StrCmp(AV12GAMAppPermissionMenu.gxTpr_Name, "BACKEND") == 0 )
			{
				AV23role = 9994;
				S181 ();
				if (returnInSub) return;
			}
			else if ( StringUtil.StrCmp(AV12GAMAppPermissionMenu.gxTpr_Name, "DYNAMIC_FORMS") == 0 )
			{
				AV23role = 9993;
				S181 ();
				if (returnInSub) return;
			}
		}

		protected void S191( )
		{
			// Stores the application name GXFLOW under GAM_APP_NAME; the false argument is passed
			// as given.
			new dynformsetparameter(context ).execute(  "GAM_APP_NAME",  "GXFLOW",  false) ;
		}

		/// <summary>
		/// Adds three settings menus that do not come from the menu rows, granting each through
		/// S152 right after it is added. By the rules in S152, SETTINGS_ACCOUNT and
		/// SETTINGS_GENERAL go to role code 0, and SETTINGS_SERVER goes to 9999 and 9996.
		/// </summary>
		protected void S161( )
		{
			/* 'ADD_SETTINGS_PERMISSIONS' Routine */
			AV12GAMAppPermissionMenu = new SdtGAMApplicationPermission(context);
			AV12GAMAppPermissionMenu.gxTpr_Name = "SETTINGS_ACCOUNT";
			AV12GAMAppPermissionMenu.gxTpr_Accesstype = "R";
			AV10GAMApplication.addpermission(AV12GAMAppPermissionMenu, ref  AV15GAMErrors);
			S152 ();
			if (returnInSub) return;
			AV12GAMAppPermissionMenu = new SdtGAMApplicationPermission(context);
			AV12GAMAppPermissionMenu.gxTpr_Name = "SETTINGS_GENERAL";
			AV12GAMAppPermissionMenu.gxTpr_Accesstype = "R";
			AV10GAMApplication.addpermission(AV12GAMAppPermissionMenu, ref  AV15GAMErrors);
			S152 ();
			if (returnInSub) return;
			AV12GAMAppPermissionMenu = new SdtGAMApplicationPermission(context);
			AV12GAMAppPermissionMenu.gxTpr_Name = "SETTINGS_SERVER";
			AV12GAMAppPermissionMenu.gxTpr_Accesstype = "R";
			AV10GAMApplication.addpermission(AV12GAMAppPermissionMenu, ref  AV15GAMErrors);
			S152 ();
			if (returnInSub) return;
			// At this point AV12GAMAppPermissionMenu holds SETTINGS_SERVER, so that permission is
			// the one passed on together with the application.
			new pwfaddchildrensettingspermissions(context ).execute(  0,  AV10GAMApplication,  AV12GAMAppPermissionMenu) ;
		}

		/// <summary>
		/// Adds LICENSE_MANAGER with the children LICENSES, NOMINATED_USERS and LICENSE_SETTINGS.
		/// S152 reads AV12GAMAppPermissionMenu, not the submenu, so each S152 call here grants the
		/// LICENSE_MANAGER permission again to roles 9999 and 9996. The child permissions are only
		/// linked, never granted to a role.
		/// </summary>
		protected void S171( )
		{
			/* 'ADD_LICENSE_MANAGER' Routine */
			AV12GAMAppPermissionMenu = new SdtGAMApplicationPermission(context);
			AV12GAMAppPermissionMenu.gxTpr_Name = "LICENSE_MANAGER";
			AV12GAMAppPermissionMenu.gxTpr_Accesstype = "R";
			AV10GAMApplication.addpermission(AV12GAMAppPermissionMenu, ref  AV15GAMErrors);
			S152 ();
			if (returnInSub) return;
			AV13GAMAppPermissionSubMenu = new SdtGAMApplicationPermission(context);
			AV13GAMAppPermissionSubMenu.gxTpr_Name = "LICENSES";
			AV13GAMAppPermissionSubMenu.gxTpr_Accesstype = "R";
			AV10GAMApplication.addpermission(AV13GAMAppPermissionSubMenu, ref  AV15GAMErrors);
			AV10GAMApplication.addpermissionchild(AV12GAMAppPermissionMenu.gxTpr_Guid, AV13GAMAppPermissionSubMenu.gxTpr_Guid, ref  AV15GAMErrors);
			S152 ();
			if (returnInSub) return;
			AV13GAMAppPermissionSubMenu = new SdtGAMApplicationPermission(context);
			AV13GAMAppPermissionSubMenu.gxTpr_Name = "NOMINATED_USERS";
			AV13GAMAppPermissionSubMenu.gxTpr_Accesstype = "R";
			AV10GAMApplication.addpermission(AV13GAMAppPermissionSubMenu, ref  AV15GAMErrors);
			AV10GAMApplication.addpermissionchild(AV12GAMAppPermissionMenu.gxTpr_Guid, AV13GAMAppPermissionSubMenu.gxTpr_Guid, ref  AV15GAMErrors);
			S152 ();
			if (returnInSub) return;
			AV13GAMAppPermissionSubMenu = new SdtGAMApplicationPermission(context);
			AV13GAMAppPermissionSubMenu.gxTpr_Name = "LICENSE_SETTINGS";
			AV13GAMAppPermissionSubMenu.gxTpr_Accesstype = "R";
			AV10GAMApplication.addpermission(AV13GAMAppPermissionSubMenu, ref  AV15GAMErrors);
			AV10GAMApplication.addpermissionchild(AV12GAMAppPermissionMenu.gxTpr_Guid, AV13GAMAppPermissionSubMenu.gxTpr_Guid, ref  AV15GAMErrors);
			S152 ();
			if (returnInSub) return;
		}

		public override void cleanup( )
		{
			// Connections are closed only when this instance created its own context;
			// exitApplication runs in both cases.
			CloseOpenCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Creates fresh GAM objects and row buffers, so calling it again resets all working state
		/// of the instance.
		/// </summary>
		public override void initialize( )
		{
			AV10GAMApplication = new SdtGAMApplication(context);
			AV15GAMErrors = new GXExternalCollection<SdtGAMError>( context, "SdtGAMError", "GXflow.Programs");
			AV19GAMRepository = new SdtGAMRepository(context);
			scmdbuf = "";
			P00A32_A794WFMenuId = new string[] {""} ;
			P00A32_A801WFMenuAccLvl = new short[1] ;
			A794WFMenuId = "";
			AV12GAMAppPermissionMenu = new SdtGAMApplicationPermission(context);
			P00A33_A794WFMenuId = new string[] {""} ;
			P00A33_A791WFSubMenuId = new string[] {""} ;
			A791WFSubMenuId = "";
			AV13GAMAppPermissionSubMenu = new SdtGAMApplicationPermission(context);
			P00A34_A759WFCAppId = new string[] {""} ;
			P00A34_A799WFCAppActAccLvl = new short[1] ;
			P00A34_n799WFCAppActAccLvl = new bool[] {false} ;
			P00A34_A765WFActId = new string[] {""} ;
			A759WFCAppId = "";
			A765WFActId = "";
			AV14GAMAppPermissionAction = new SdtGAMApplicationPermission(context);
			AV24application = "";
			AV25action = "";
			AV16GAMPermission = new SdtGAMPermission(context);
			P00A35_A86WFRolCod = new int[1] ;
			P00A35_A693WFRolUID = new string[] {""} ;
			A693WFRolUID = "";
			AV20GAMRole = new SdtGAMRole(context);
			// The GAM provider is created with no cursors; every row read goes through pr_default.
			pr_gam = new DataStoreProvider(context, new apwfinitializegam__gam(),
				new Object[][] {
				}
			);
			// Each inner array lists the row buffers for the cursor with that index. Index 0 fills
			// the menu buffers, 1 the submenu buffers, 2 the action buffers and 3 the role
			// buffers; the loops copy these into the matching fields after each read.
			pr_default = new DataStoreProvider(context, new apwfinitializegam__default(),
				new Object[][] {
				new Object[] {P00A32_A794WFMenuId, P00A32_A801WFMenuAccLvl}
				, new Object[] {P00A33_A794WFMenuId, P00A33_A791WFSubMenuId}
				, new Object[] {P00A34_A759WFCAppId, P00A34_A799WFCAppActAccLvl, P00A34_n799WFCAppActAccLvl, P00A34_A765WFActId}
				, new Object[] {P00A35_A86WFRolCod, P00A35_A693WFRolUID}
				}
			);
			// Clears the context error code before the run starts.
			context.Gx_err = 0;
		}

		protected short A801WFMenuAccLvl ;
		protected short AV26WFMenuAccLvl ;
		protected short A799WFCAppActAccLvl ;
		/// <summary>
		/// Role code that S181 filters on, set by the caller right before each call.
		/// </summary>
		protected int AV23role ;
		protected int A86WFRolCod ;
		protected string scmdbuf ;
		protected string A794WFMenuId ;
		protected string A791WFSubMenuId ;
		protected string A759WFCAppId ;
		protected string A765WFActId ;
		protected string AV24application ;
		protected string AV25action ;
		protected string A693WFRolUID ;
		/// <summary>
		/// Stop flag checked after each routine call. When it is true, callers close their open
		/// cursor and return, and executePrivate cleans up without committing.
		/// </summary>
		protected bool returnInSub ;
		/// <summary>
		/// Filled from cursor 2 alongside A799WFCAppActAccLvl, through the buffer paired with it.
		/// </summary>
		protected bool n799WFCAppActAccLvl ;
		protected SdtGAMRepository AV19GAMRepository ;
		protected IDataStoreProvider pr_default ;
		protected IDataStoreProvider pr_gam ;
		protected IGxDataStore dsGAM ;
		protected IGxDataStore dsDefault ;
		protected string[] P00A32_A794WFMenuId ;
		protected short[] P00A32_A801WFMenuAccLvl ;
		protected string[] P00A33_A794WFMenuId ;
		protected string[] P00A33_A791WFSubMenuId ;
		protected string[] P00A34_A759WFCAppId ;
		protected short[] P00A34_A799WFCAppActAccLvl ;
		protected bool[] P00A34_n799WFCAppActAccLvl ;
		protected string[] P00A34_A765WFActId ;
		protected int[] P00A35_A86WFRolCod ;
		protected string[] P00A35_A693WFRolUID ;
		protected GXExternalCollection<SdtGAMError> AV15GAMErrors ;
		protected SdtGAMPermission AV16GAMPermission ;
		protected SdtGAMApplication AV10GAMApplication ;
		protected SdtGAMApplicationPermission AV12GAMAppPermissionMenu ;
		protected SdtGAMApplicationPermission AV13GAMAppPermissionSubMenu ;
		protected SdtGAMApplicationPermission AV14GAMAppPermissionAction ;
		protected SdtGAMRole AV20GAMRole ;
	}

	/// <summary>
	/// Helper for the GAM store that defines no cursors. getCursors returns an empty array and
	/// getResults and setParameters do nothing. Its store name matches the dsGAM lookup in the
	/// constructors.
	/// </summary>
	public class apwfinitializegam__gam : DataStoreHelperBase, IDataStoreHelper
	{
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		private string GXflowDBSchemaPrefix => GXflowDBSchema != string.Empty? GXflowDBSchema + ".": string.Empty;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		private void cursorDefinitions( )
		{
			// The empty definition array is built once and cached in the static def.
			if ( def == null )
				 def = new CursorDef[] {
				};
		}

		public void getResults( int cursor ,
                                 IFieldGetter rslt ,
                                 Object[] buf )
		{
		}

		public void setParameters( int cursor ,
                                    IFieldSetter stmt ,
                                    Object[] parms )
		{
		}

		private static CursorDef[] def ;

		public string getDataStoreName( )
		{
			return "GAM";
		}
	}

}
