/*
 * Sets up a web session after a user is identified by a session handle and user code. When
 * pwfgetuser reports no error, it stores the user's id, name and access level, then derives role
 * flags from the user's role list. Those flags choose a start menu, and the document-manager
 * setting, base URL and ready marker are stored as well. In every case, it then aligns the
 * application language with the GXflow language and stores that language in a cookie.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GXflow.Programs
{
	public class pwfsetsessions : GXProcedure
	{
		public pwfsetsessions( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		public pwfsetsessions( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_UsrSH ,
							 string aP1_UsrCod )
		{
			this.AV35UsrSH = aP0_UsrSH;
			this.AV32UsrCod = aP1_UsrCod;
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( string aP0_UsrSH ,
								   string aP1_UsrCod )
		{
			this.AV35UsrSH = aP0_UsrSH;
			this.AV32UsrCod = aP1_UsrCod;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			GXt_int1 = AV11error;
			new GXflow.Programs.pwfgetuser(context ).execute(  AV35UsrSH,  AV32UsrCod, out  AV29user, out  GXt_int1) ;
			AV11error = GXt_int1;
			// Everything below up to the language step depends on a zero error code; otherwise no
			// user or role keys are written to the session.
			if ( AV11error == 0 )
			{
				AV28Session.Set("GXflowUsrSH", StringUtil.Trim( AV35UsrSH));
				AV28Session.Set("GXFlowUsrCod", StringUtil.Trim( AV29user.gxTpr_Id));
				// The user id goes both into the session and into a cookie on path "/".
				AV24OK = context.SetCookie( "GXFlowUsrCod", StringUtil.Trim( AV29user.gxTpr_Id), "/", ((DateTime)(DateTime.MinValue)), "", 0);
				AV28Session.Set("GXFlowUsrName", StringUtil.Trim( AV29user.gxTpr_Name));
				AV28Session.Set("GXFlowUsrAccLevel", StringUtil.Trim( StringUtil.Str( (decimal)(AV29user.gxTpr_Accesslevel), 10, 0)));
				AV40filter.gxTpr_Userid = AV32UsrCod;
				GXt_int1 = AV11error;
				GXt_int2 = (long)(AV11error);
				// The filter restricts the role list to the given user code, requested in
				// ascending id order.
				new GXflow.Programs.pwflistroles(context ).execute(  AV35UsrSH,  AV40filter,  "ID_ASC", out  AV30userRoles, out  GXt_int2, out  GXt_int1) ;
				AV11error = Convert.ToInt16(GXt_int2);
				AV11error = GXt_int1;
				// All role keys are reset to "0" first, so a session reused by another user keeps
				// no stale flags.
				AV28Session.Set("GXFlowIsManagerReadOnly", "0");
				AV28Session.Set("GXFlowIsManager", "0");
				AV28Session.Set("GXFlowIsAdministrator", "0");
				AV28Session.Set("GXFlowIsSecurityAdministrator", "0");
				AV28Session.Set("GXFlowHasFunctionalRoles", "0");
				AV28Session.Set("GXFlowIsBackendAdministrator", "0");
				AV28Session.Set("GXflowIsFormDesigner", "0");
				// Sorting by id makes the overrides below deterministic. 9998 comes after 9997 and
				// resets the read-only manager key to "0". 9999 comes after 9996 and resets the
				// security administrator key to "0".
				AV30userRoles.Sort("Id");
				AV41GXV1 = 1;
				while ( AV41GXV1 <= AV30userRoles.Count )
				{
					AV26role = ((SdtWFSDTRoles_WFSDTRole)AV30userRoles.Item(AV41GXV1));
					if ( AV26role.gxTpr_Id == 9997 )
					{
						AV20isManagerReadOnly = 1;
						AV28Session.Set("GXFlowIsManagerReadOnly", "1");
					}
					else if ( AV26role.gxTpr_Id == 9996 )
					{
						AV21isSecurityAdministrator = 1;
						AV28Session.Set("GXFlowIsSecurityAdministrator", "1");
					}
					else if ( AV26role.gxTpr_Id == 9998 )
					{
						AV19isManager = 1;
						AV28Session.Set("GXFlowIsManagerReadOnly", "0");
						AV28Session.Set("GXFlowIsManager", "1");
					}
					else if ( AV26role.gxTpr_Id == 9999 )
					{
						AV17isAdministrator = 1;
						AV28Session.Set("GXFlowIsSecurityAdministrator", "0");
						AV28Session.Set("GXFlowIsAdministrator", "1");
					}
					else if ( AV26role.gxTpr_Id == 9994 )
					{
						AV18isBackendAdministrator = 1;
						AV28Session.Set("GXFlowIsBackendAdministrator", "1");
					}
					else if ( AV26role.gxTpr_Id == 9993 )
					{
						AV37isFormDesigner = 1;
						AV28Session.Set("GXflowIsFormDesigner", "1");
					}
					else
					{
						// Any role id outside the listed special ids counts as a functional role.
						AV14hasFunctionalRoles = 1;
						AV28Session.Set("GXFlowHasFunctionalRoles", "1");
					}
					AV41GXV1 = (int)(AV41GXV1+1);
				}
				// Menu priority runs from functional roles, to manager or read-only manager, to
				// administrator or security administrator, to backend administrator. A form
				// designer alone matches none, and GXFlowMenu is not set here.
				if ( AV14hasFunctionalRoles == 1 )
				{
					AV28Session.Set("GXFlowMenu", "DESKTOP");
				}
				else
				{
					if ( ( AV19isManager == 1 || AV20isManagerReadOnly == 1 ) && ( AV14hasFunctionalRoles == 0 ) )
					{
						AV28Session.Set("GXFlowMenu", "PROCESS_MANAGER");
					}
					else
					{
						if ( ( AV17isAdministrator == 1 ) || ( AV21isSecurityAdministrator == 1 ) )
						{
							AV28Session.Set("GXFlowMenu", "MANAGEMENT_CONSOLE");
						}
						else
						{
							if ( ( AV18isBackendAdministrator == 1 ) )
							{
								AV28Session.Set("GXFlowMenu", "COMPONENTS");
							}
						}
					}
				}
				new GXflow.Programs.pwfloadusersettingscache(context ).execute(  AV32UsrCod) ;
				// Setting 1340 is read after the user's settings cache is loaded and is stored
				// under GXFlowDocManager.
				new GXflow.Programs.pwfgetsetting(context ).execute(  1340, out  AV25prefValue) ;
				AV28Session.Set("GXFlowDocManager", AV25prefValue);
				GXt_char3 = AV8baseUrl;
				new GXflow.Programs.pwfgetgxflowbaseurl(context ).execute(  1, out  GXt_char3) ;
				AV8baseUrl = GXt_char3;
				AV28Session.Set("GXFlowBaseURL", StringUtil.Trim( AV8baseUrl));
				// Written last so the session is marked ready only after every other key is
				// stored.
				AV28Session.Set("GXFlowReady", "1");
			}
			GXt_char3 = AV38language;
			new GXflow.Programs.pwfgetlanguage(context ).execute( out  GXt_char3) ;
			AV38language = GXt_char3;
			AV39languageGX = context.GetLanguage();
			// Keeps the first three lowercase characters of the context language, so "English"
			// becomes "eng" before being compared with the GXflow language.
			AV39languageGX = StringUtil.Substring( StringUtil.Lower( AV39languageGX), 1, 3);
			if ( StringUtil.StrCmp(AV39languageGX, AV38language) != 0 )
			{
				// The application language is switched only when the two differ.
				new GXflow.Programs.pwfsetgxlanguage(context ).execute(  AV38language ) ;
			}
			// Runs even when the user lookup failed, so the Language cookie is always written.
			AV24OK = context.SetCookie( "Language", AV38language, "/", context.localUtil.CToD( "01/01/2020", DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt"))), "", 0);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// Creates the user, filter, role collection and role objects, and binds the session
			// that ExecutePrivate fills.
			AV29user = new SdtWFSDTUsers_WFSDTUser(context);
			AV28Session = context.GetSession();
			AV40filter = new SdtWFSDTFilter(context);
			AV30userRoles = new GXBaseCollection<SdtWFSDTRoles_WFSDTRole>( context, "WFSDTRole", "GXflow_Stable");
			AV26role = new SdtWFSDTRoles_WFSDTRole(context);
			AV25prefValue = "";
			AV8baseUrl = "";
			AV38language = "";
			GXt_char3 = "";
			AV39languageGX = "";
		}

		private static string _GXflowDataStore=null ;
		private static string _GXflowDBSchema=null ;
		private static string _GXFlowDeclareRI=null ;
		private string GXflowDataStore => _GXflowDataStore != null ? _GXflowDataStore : (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ? _GXflowDataStore = "Default" : _GXflowDataStore);
		private string GXflowDBSchema => _GXflowDBSchema != null ? _GXflowDBSchema : (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ? _GXflowDBSchema = "" : _GXflowDBSchema);
		private string GXFlowDeclareRI => _GXFlowDeclareRI != null ? _GXFlowDeclareRI : (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ? _GXFlowDeclareRI = "" : _GXFlowDeclareRI);
		private string GXflowDBSchemaPrefix => GXflowDBSchema != string.Empty ? GXflowDBSchema + ".": string.Empty;
		/// <summary>
		/// The role flags start at 0 as instance fields and are only ever raised to 1 in
		/// ExecutePrivate.
		/// </summary>
		private short AV11error ;
		private short AV24OK ;
		private short GXt_int1 ;
		private short AV20isManagerReadOnly ;
		private short AV21isSecurityAdministrator ;
		private short AV19isManager ;
		private short AV17isAdministrator ;
		private short AV18isBackendAdministrator ;
		private short AV37isFormDesigner ;
		private short AV14hasFunctionalRoles ;
		private int AV41GXV1 ;
		private long GXt_int2 ;
		private string AV38language ;
		private string GXt_char3 ;
		private string AV39languageGX ;
		private string AV35UsrSH ;
		private string AV32UsrCod ;
		private string AV25prefValue ;
		private string AV8baseUrl ;
		private GeneXus.Http.IGxSession AV28Session ;
		private SdtWFSDTUsers_WFSDTUser AV29user ;
		private SdtWFSDTFilter AV40filter ;
		private GXBaseCollection<SdtWFSDTRoles_WFSDTRole> AV30userRoles ;
		private SdtWFSDTRoles_WFSDTRole AV26role ;
	}

}
