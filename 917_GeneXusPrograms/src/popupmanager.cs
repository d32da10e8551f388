/*
 * Hosts a web component, built on GXWebComponent, that keeps display state for thirty-four dialog
 * panels, the web component containers paired with them and one checkbox per dialog. Either
 * constructor binds a context and fetches ten named data stores from it. The parameterless
 * constructor creates and loads its own context and sets IsMain, while the other reuses a caller's
 * context. A run goes execute, then executePrivate, then the inherited webExecute. When no prefix
 * is set and no parameters have been read yet, INITWEB reads the first request parameter and
 * dispatches on it: a dynamic call, a dynamically created component drawn inside an Ajax component
 * response, an Ajax event whose marker is replaced by the next parameter, or an ordinary request.
 * The security overrides turn integrated security on at a low level.
 */
using System;
using System.Web.UI;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GxClasses.Web;
using GeneXus.Programs;

namespace GeneXus.Programs {
	public partial class popupmanager : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Standalone construction: builds a fresh GxContext, loads its data stores and caches the
		/// ten stores by name. It also sets IsMain, which the context-taking constructor sets to
		/// false.
		/// </summary>
		public popupmanager( )
		{
			// The context is created here, so nothing else shares it unless this object hands it
			// on.
			context = new GxContext( ) ;
			// Runs before the GetDataStore lookups below, so they read from a context whose stores
			// have been loaded.
			DataStoreUtil.LoadDataStores( context);
			dsDB2400 = context.GetDataStore("DB2400");
			dsDB2Common = context.GetDataStore("DB2Common");
			dsAS400 = context.GetDataStore("AS400");
			dsInformix = context.GetDataStore("Informix");
			dsMySQL = context.GetDataStore("MySQL");
			dsPostgreSQL = context.GetDataStore("PostgreSQL");
			dsOracle = context.GetDataStore("Oracle");
			dsSQLServer = context.GetDataStore("SQLServer");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			// This is the only place the shown code sets IsMain to true.
			IsMain = true;
			// Only an unprefixed instance gets GXquery as its default theme here. INITWEB repeats
			// the same check on every request.
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				context.SetDefaultTheme("GXquery");
			}
		}

		/// <summary>
		/// Embedded construction: reuses the caller's context instead of creating one. No
		/// LoadDataStores call is made, so the ten lookups read whatever stores that context
		/// already holds.
		/// </summary>
		public popupmanager( IGxContext context )
		{
			this.context = context;
			// Unlike the parameterless constructor, this one marks the object as not main.
			IsMain = false;
			// Same ten store names and order as the parameterless constructor, so both paths fill
			// the same fields.
			dsDB2400 = context.GetDataStore("DB2400");
			dsDB2Common = context.GetDataStore("DB2Common");
			dsAS400 = context.GetDataStore("AS400");
			dsInformix = context.GetDataStore("Informix");
			dsMySQL = context.GetDataStore("MySQL");
			dsPostgreSQL = context.GetDataStore("PostgreSQL");
			dsOracle = context.GetDataStore("Oracle");
			dsSQLServer = context.GetDataStore("SQLServer");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Public entry point that hands off to executePrivate.
		/// </summary>
		public void execute( )
		{
			executePrivate();
		}

		void executePrivate( )
		{
			// isStatic is cleared before the inherited webExecute runs, so every run through
			// execute goes in non-static.
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// The stored prefix steers INITWEB and the parameterless constructor. With a non-empty
		/// prefix, neither sets the theme and INITWEB does not parse request parameters.
		/// </summary>
		public override void SetPrefix( string sPPrefix )
		{
			sPrefix = sPPrefix;
		}

		/// <summary>
		/// Creates the thirty-four GXCheckbox controls, one per dialog, each sharing its dialog
		/// name with an AV...DialogCreated flag and a chkav..._Internalname field. Until this runs,
		/// the checkbox fields hold null.
		/// </summary>
		protected override void createObjects( )
		{
			// Creation order matches the declaration order of the checkbox fields and of their
			// _Internalname fields.
			chkavNewquerydialogcreated=new GXCheckbox();
			chkavDrilldowndialogcreated=new GXCheckbox();
			chkavNeworeditqueryelementdialogcreated=new GXCheckbox();
			chkavParametersgriddialogcreated=new GXCheckbox();
			chkavSelectkbobjectdialogcreated=new GXCheckbox();
			chkavFiltereditordialogcreated=new GXCheckbox();
			chkavMessagedialogcreated=new GXCheckbox();
			chkavChangepassworddialogcreated=new GXCheckbox();
			chkavNewuserdialogcreated=new GXCheckbox();
			chkavUpdatemetadatadialogcreated=new GXCheckbox();
			chkavValuesstyleseditordialogcreated=new GXCheckbox();
			chkavJsoncollectioneditordialogcreated=new GXCheckbox();
			chkavStyleeditordialogcreated=new GXCheckbox();
			chkavConditionalstyleseditordialogcreated=new GXCheckbox();
			chkavNewrepositorydialogcreated=new GXCheckbox();
			chkavNewroledialogcreated=new GXCheckbox();
			chkavManageuserrolesdialogcreated=new GXCheckbox();
			chkavManagegamobjectpermissionsdialogcreated=new GXCheckbox();
			chkavSelectgamobjectdialogcreated=new GXCheckbox();
			chkavSelectvaluesdialogcreated=new GXCheckbox();
			chkavEventdetailsdialogcreated=new GXCheckbox();
			chkavDatastorepropertiesdialogcreated=new GXCheckbox();
			chkavEditudadialogcreated=new GXCheckbox();
			chkavEditrangedialogcreated=new GXCheckbox();
			chkavPictureeditordialogcreated=new GXCheckbox();
			chkavSelectattributedialogcreated=new GXCheckbox();
			chkavSelectparameterdialogcreated=new GXCheckbox();
			chkavMetadatarestrictionsdialogcreated=new GXCheckbox();
			chkavMetadatarestrictionpropertiesdialogcreated=new GXCheckbox();
			chkavUploadfiledialogcreated=new GXCheckbox();
			chkavExternalgamdialogcreated=new GXCheckbox();
			chkavAuthenticationwebservicedialogcreated=new GXCheckbox();
			chkavTestauthenticationdialogcreated=new GXCheckbox();
			chkavViewuserrolesdialogcreated=new GXCheckbox();
		}

		/// <summary>
		/// Per-request setup: applies the theme, initialises properties, then reads and dispatches
		/// on the first request parameter. An early return with GxWebError set to 1 means the call
		/// failed IsValidAjaxCall. The dyncall and dyncomponent branches also return early, once
		/// their own work is done.
		/// </summary>
		protected void INITWEB( )
		{
			// Same prefix test as the parameterless constructor, applied again on each call to
			// INITWEB.
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				context.SetDefaultTheme("GXquery");
			}
			// Runs on every call, prefixed or not, before any parameter is read in this method.
			initialize_properties( ) ;
			// A prefixed instance skips all parameter handling below.
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				// A non-zero nGotPars skips the whole dispatch, so parameters are consumed at most
				// once through this path.
				if ( nGotPars == 0 )
				{
					entryPointCalled = false;
					// entryPointCalled is cleared before the first parameter is read.
					gxfirstwebparm = GetNextPar( );
					// The raw first parameter is kept because gxfirstwebparm is decrypted in place
					// for the comparisons below, and the raw form is restored for an ordinary
					// request.
					gxfirstwebparm_bkp = gxfirstwebparm;
					gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
					// Example: if the first parameter decrypts to dyncall, the following parameter
					// is handed to dyncall and the method returns, so no later branch runs.
					if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
					{
						setAjaxCallMode();
						// Validation comes after the mode is set and before any further parameter
						// is read. On failure only GxWebError changes.
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1;
							return  ;
						}
						// The argument to dyncall is the second request parameter, read here.
						dyncall( GetNextPar( ));
						return  ;
					}
					else if ( StringUtil.StrCmp(gxfirstwebparm, "dyncomponent") == 0 )
					{
						// This branch and gxajaxEvt use setAjaxEventMode, while dyncall uses
						// setAjaxCallMode.
						setAjaxEventMode();
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1;
							return  ;
						}
						// Dynamic component path: flags nDynComponent, then reads the component
						// prefix and the SF prefix from the next two parameters, in that order.
						nDynComponent = 1;
						sCompPrefix = GetNextPar( );
						sSFPrefix = GetNextPar( );
						// The steps run in a fixed order: mark as just created, prepare with both
						// prefixes, start, then draw.
						setjustcreated();
						componentprepare(new Object[] {(string)sCompPrefix,(string)sSFPrefix});
						componentstart();
						// componentdraw is bracketed by ajax_rspStartCmp and ajax_rspEndCmp, so
						// its output sits between the start and end markers for sPrefix in the
						// Ajax response.
						context.httpAjaxContext.ajax_rspStartCmp(sPrefix);
						componentdraw();
						context.httpAjaxContext.ajax_rspEndCmp();
						return  ;
					}
					else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
					{
						// Validation here uses the same true argument as the two branches above.
						setAjaxEventMode();
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1;
							return  ;
						}
						// The gxajaxEvt marker is dropped and replaced by the following parameter,
						// so later code sees that parameter in gxfirstwebparm. For example,
						// parameters gxajaxEvt then X leave gxfirstwebparm as X.
						gxfirstwebparm = GetNextPar( );
					}
					else if ( ! IsValidAjaxCall( false) )
					{
						// Any other first parameter must still pass IsValidAjaxCall, this time
						// called with false instead of true.
						GxWebError = 1;
						return  ;
					}
					else
					{
						// For a valid ordinary request, the decrypted value is discarded and the
						// raw first parameter is put back.
						gxfirstwebparm = gxfirstwebparm_bkp;
					}
				}
			}
		}

		/// <summary>
		/// Integrated security is switched on for this component.
		/// </summary>
		protected override bool IntegratedSecurityEnabled
		{
			get {
				return true ;
			}
		}

		/// <summary>
		/// The level paired with the enabled flag above is GAMSecurityLevel.SecurityLow.
		/// </summary>
		protected override GAMSecurityLevel IntegratedSecurityLevel
		{
			get {
				return GAMSecurityLevel.SecurityLow ;
			}
		}

		/// <summary>
		/// No permission name is supplied; the getter returns an empty string.
		/// </summary>
		protected override string IntegratedSecurityPermissionName
		{
			get {
				return "" ;
			}
		}
		/// <summary>
		/// Zero until parameters are read. INITWEB parses them only while it is zero.
		/// </summary>
		private short nGotPars ;
		/// <summary>
		/// Set to 1 in INITWEB whenever a call fails IsValidAjaxCall.
		/// </summary>
		private short GxWebError ;
		/// <summary>
		/// Set to 1 only when INITWEB takes the dyncomponent path.
		/// </summary>
		private short nDynComponent ;
		private short initialized ;
		private short wbEnd ;
		private short wbStart ;
		private short nDraw ;
		private short nDoneStart ;
		private short nDonePA ;
		private short gxcookieaux ;
		private short nGXWrapped ;
		/// <summary>
		/// Visibility of the edit control for AV60PopupCommandInfoJSON, kept alongside its internal
		/// name and click text below.
		/// </summary>
		private int edtavPopupcommandinfojson_Visible ;
		private int idxLst ;
		/// <summary>
		/// Holds the decrypted first parameter during dispatch. Afterwards it holds either the
		/// following parameter (gxajaxEvt) or the raw value (an ordinary request).
		/// gxfirstwebparm_bkp keeps the raw form.
		/// </summary>
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		/// <summary>
		/// Prefix set through SetPrefix. An empty value marks an unprefixed instance, the only kind
		/// for which the theme is set and parameters are parsed in INITWEB.
		/// </summary>
		private string sPrefix ;
		/// <summary>
		/// Read from the request on the dyncomponent path and passed to componentprepare in the
		/// order sCompPrefix, then sSFPrefix.
		/// </summary>
		private string sCompPrefix ;
		private string sSFPrefix ;
		private string AV83Pgmname ;
		private string sDynURL ;
		private string FormProcess ;
		private string AV65DBMSName ;
		private string AV57DynamicComponent ;
		private string AV34WCContainerId ;
		private string AV15ClientSide ;
		private string AV8Language ;
		/// <summary>
		/// Three string settings per panel, Title, Frame and Autoheight, repeated for each of the
		/// thirty-four panels. With the matching _Visible, _Modal and _Showaswindow flags and the
		/// _Internalname, each panel has six settings and a name.
		/// </summary>
		private string Panelnewquery_Title ;
		private string Panelnewquery_Frame ;
		private string Panelnewquery_Autoheight ;
		private string Paneldrilldown_Title ;
		private string Paneldrilldown_Frame ;
		private string Paneldrilldown_Autoheight ;
		private string Panelneworeditqueryelement_Title ;
		private string Panelneworeditqueryelement_Frame ;
		private string Panelneworeditqueryelement_Autoheight ;
		private string Panelparameters_Title ;
		private string Panelparameters_Frame ;
		private string Panelparameters_Autoheight ;
		private string Panelselectkbobject_Title ;
		private string Panelselectkbobject_Frame ;
		private string Panelselectkbobject_Autoheight ;
		private string Panelfilter_Title ;
		private string Panelfilter_Frame ;
		private string Panelfilter_Autoheight ;
		private string Panelmessage_Title ;
		private string Panelmessage_Frame ;
		private string Panelmessage_Autoheight ;
		private string Panelchangepassword_Title ;
		private string Panelchangepassword_Frame ;
		private string Panelchangepassword_Autoheight ;
		private string Panelnewuser_Title ;
		private string Panelnewuser_Frame ;
		private string Panelnewuser_Autoheight ;
		private string Panelupdatemetadata_Title ;
		private string Panelupdatemetadata_Frame ;
		private string Panelupdatemetadata_Autoheight ;
		private string Panelvaluesstyleseditor_Title ;
		private string Panelvaluesstyleseditor_Frame ;
		private string Panelvaluesstyleseditor_Autoheight ;
		private string Panelgenericjsoncollectioneditor_Title ;
		private string Panelgenericjsoncollectioneditor_Frame ;
		private string Panelgenericjsoncollectioneditor_Autoheight ;
		private string Panelstyleeditor_Title ;
		private string Panelstyleeditor_Frame ;
		private string Panelstyleeditor_Autoheight ;
		private string Panelconditionalstyleseditor_Title ;
		private string Panelconditionalstyleseditor_Frame ;
		private string Panelconditionalstyleseditor_Autoheight ;
		private string Panelnewrepository_Title ;
		private string Panelnewrepository_Frame ;
		private string Panelnewrepository_Autoheight ;
		private string Panelnewrole_Title ;
		private string Panelnewrole_Frame ;
		private string Panelnewrole_Autoheight ;
		private string Panelmanageuserroles_Title ;
		private string Panelmanageuserroles_Frame ;
		private string Panelmanageuserroles_Autoheight ;
		private string Panelmanagegamobjectpermissions_Title ;
		private string Panelmanagegamobjectpermissions_Frame ;
		private string Panelmanagegamobjectpermissions_Autoheight ;
		private string Panelselectgamobject_Title ;
		private string Panelselectgamobject_Frame ;
		private string Panelselectgamobject_Autoheight ;
		private string Panelselectvalues_Title ;
		private string Panelselectvalues_Frame ;
		private string Panelselectvalues_Autoheight ;
		private string Paneleventdetails_Title ;
		private string Paneleventdetails_Frame ;
		private string Paneleventdetails_Autoheight ;
		private string Paneldatastoreproperties_Title ;
		private string Paneldatastoreproperties_Frame ;
		private string Paneldatastoreproperties_Autoheight ;
		private string Paneledituda_Title ;
		private string Paneledituda_Frame ;
		private string Paneledituda_Autoheight ;
		private string Paneleditrange_Title ;
		private string Paneleditrange_Frame ;
		private string Paneleditrange_Autoheight ;
		private string Panelpictureeditor_Title ;
		private string Panelpictureeditor_Frame ;
		private string Panelpictureeditor_Autoheight ;
		private string Panelselectattribute_Title ;
		private string Panelselectattribute_Frame ;
		private string Panelselectattribute_Autoheight ;
		private string Panelselectparameter_Title ;
		private string Panelselectparameter_Frame ;
		private string Panelselectparameter_Autoheight ;
		private string Panelmetadatarestrictions_Title ;
		private string Panelmetadatarestrictions_Frame ;
		private string Panelmetadatarestrictions_Autoheight ;
		private string Panelmetadatarestrictionproperties_Title ;
		private string Panelmetadatarestrictionproperties_Frame ;
		private string Panelmetadatarestrictionproperties_Autoheight ;
		private string Paneluploadfile_Title ;
		private string Paneluploadfile_Frame ;
		private string Paneluploadfile_Autoheight ;
		private string Panelexternalgam_Title ;
		private string Panelexternalgam_Frame ;
		private string Panelexternalgam_Autoheight ;
		private string Panelauthenticationwebservice_Title ;
		private string Panelauthenticationwebservice_Frame ;
		private string Panelauthenticationwebservice_Autoheight ;
		private string Paneltestauthentication_Title ;
		private string Paneltestauthentication_Frame ;
		private string Paneltestauthentication_Autoheight ;
		private string Panelviewuserroles_Title ;
		private string Panelviewuserroles_Frame ;
		private string Panelviewuserroles_Autoheight ;
		private string GX_FocusControl ;
		private string TempTags ;
		private string ClassString ;
		private string StyleString ;
		/// <summary>
		/// Internal control names for the thirty-four checkboxes, in the same order as the
		/// checkboxes created in createObjects.
		/// </summary>
		private string chkavNewquerydialogcreated_Internalname ;
		private string chkavDrilldowndialogcreated_Internalname ;
		private string chkavNeworeditqueryelementdialogcreated_Internalname ;
		private string chkavParametersgriddialogcreated_Internalname ;
		private string chkavSelectkbobjectdialogcreated_Internalname ;
		private string chkavFiltereditordialogcreated_Internalname ;
		private string chkavMessagedialogcreated_Internalname ;
		private string chkavChangepassworddialogcreated_Internalname ;
		private string chkavNewuserdialogcreated_Internalname ;
		private string chkavUpdatemetadatadialogcreated_Internalname ;
		private string chkavValuesstyleseditordialogcreated_Internalname ;
		private string chkavJsoncollectioneditordialogcreated_Internalname ;
		private string chkavStyleeditordialogcreated_Internalname ;
		private string chkavConditionalstyleseditordialogcreated_Internalname ;
		private string chkavNewrepositorydialogcreated_Internalname ;
		private string chkavNewroledialogcreated_Internalname ;
		private string chkavManageuserrolesdialogcreated_Internalname ;
		private string chkavManagegamobjectpermissionsdialogcreated_Internalname ;
		private string chkavSelectgamobjectdialogcreated_Internalname ;
		private string chkavSelectvaluesdialogcreated_Internalname ;
		private string chkavEventdetailsdialogcreated_Internalname ;
		private string chkavDatastorepropertiesdialogcreated_Internalname ;
		private string chkavEditudadialogcreated_Internalname ;
		private string chkavEditrangedialogcreated_Internalname ;
		private string chkavPictureeditordialogcreated_Internalname ;
		private string chkavSelectattributedialogcreated_Internalname ;
		private string chkavSelectparameterdialogcreated_Internalname ;
		private string chkavMetadatarestrictionsdialogcreated_Internalname ;
		private string chkavMetadatarestrictionpropertiesdialogcreated_Internalname ;
		private string chkavUploadfiledialogcreated_Internalname ;
		private string chkavExternalgamdialogcreated_Internalname ;
		private string chkavAuthenticationwebservicedialogcreated_Internalname ;
		private string chkavTestauthenticationdialogcreated_Internalname ;
		private string chkavViewuserrolesdialogcreated_Internalname ;
		/// <summary>
		/// The edit control fields share the edtavPopupcommandinfojson stem with the
		/// AV60PopupCommandInfoJSON value declared next to them.
		/// </summary>
		private string edtavPopupcommandinfojson_Internalname ;
		private string AV60PopupCommandInfoJSON ;
		private string edtavPopupcommandinfojson_Jsonclick ;
		private string sXEvt ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string GXKey ;
		/// <summary>
		/// Panel internal names follow a different order from the panel settings above; for
		/// example, Panelfilter comes before Panelselectkbobject here but after it there. Match
		/// them by name, not by position.
		/// </summary>
		private string Panelnewquery_Internalname ;
		private string Paneldrilldown_Internalname ;
		private string Panelneworeditqueryelement_Internalname ;
		private string Panelparameters_Internalname ;
		private string Panelfilter_Internalname ;
		private string Panelselectkbobject_Internalname ;
		private string Panelselectgamobject_Internalname ;
		private string Panelselectvalues_Internalname ;
		private string Paneleventdetails_Internalname ;
		private string Panelmessage_Internalname ;
		private string Panelchangepassword_Internalname ;
		private string Panelnewuser_Internalname ;
		private string Panelupdatemetadata_Internalname ;
		private string Paneluploadfile_Internalname ;
		private string Panelexternalgam_Internalname ;
		private string Panelauthenticationwebservice_Internalname ;
		private string Paneltestauthentication_Internalname ;
		private string Panelstyleeditor_Internalname ;
		private string Panelconditionalstyleseditor_Internalname ;
		private string Panelvaluesstyleseditor_Internalname ;
		private string Panelgenericjsoncollectioneditor_Internalname ;
		private string Panelnewrepository_Internalname ;
		private string Panelnewrole_Internalname ;
		private string Panelmanageuserroles_Internalname ;
		private string Panelviewuserroles_Internalname ;
		private string Panelmanagegamobjectpermissions_Internalname ;
		private string Paneldatastoreproperties_Internalname ;
		private string Paneledituda_Internalname ;
		private string Paneleditrange_Internalname ;
		private string Panelpictureeditor_Internalname ;
		private string Panelselectattribute_Internalname ;
		private string Panelselectparameter_Internalname ;
		private string Panelmetadatarestrictions_Internalname ;
		private string Panelmetadatarestrictionproperties_Internalname ;
		/// <summary>
		/// Internal names of thirty-four web component containers, one per dialog. Wccfiltereditor,
		/// Wccvaluesstyles and Wccconditionalstyles differ in wording from their panels
		/// Panelfilter, Panelvaluesstyleseditor and Panelconditionalstyleseditor.
		/// </summary>
		private string Wccnewquery_Internalname ;
		private string Wccdrilldown_Internalname ;
		private string Wccneworeditqueryelement_Internalname ;
		private string Wccparameters_Internalname ;
		private string Wccselectkbobject_Internalname ;
		private string Wccfiltereditor_Internalname ;
		private string Wccmessage_Internalname ;
		private string Wccchangepassword_Internalname ;
		private string Wccnewuser_Internalname ;
		private string Wccupdatemetadata_Internalname ;
		private string Wccvaluesstyles_Internalname ;
		private string Wccjsoncollectioneditor_Internalname ;
		private string Wccstyleeditor_Internalname ;
		private string Wccconditionalstyles_Internalname ;
		private string Wccnewrepository_Internalname ;
		private string Wccnewrole_Internalname ;
		private string Wccmanageuserroles_Internalname ;
		private string Wccmanagegamobjectpermissions_Internalname ;
		private string Wccselectgamobject_Internalname ;
		private string Wccselectvalues_Internalname ;
		private string Wcceventdetails_Internalname ;
		private string Wccdatastoreproperties_Internalname ;
		private string Wccedituda_Internalname ;
		private string Wcceditrange_Internalname ;
		private string Wccpictureeditor_Internalname ;
		private string Wccselectattribute_Internalname ;
		private string Wccselectparameter_Internalname ;
		private string Wccmetadatarestrictions_Internalname ;
		private string Wccmetadatarestrictionproperties_Internalname ;
		private string Wccuploadfile_Internalname ;
		private string Wccexternalgam_Internalname ;
		private string Wccauthenticationwebservice_Internalname ;
		private string Wcctestauthentication_Internalname ;
		private string Wccviewuserroles_Internalname ;
		private string Dispatcher_Internalname ;
		private string Wcmanager_Internalname ;
		/// <summary>
		/// Cleared by INITWEB before the first parameter is read.
		/// </summary>
		private bool entryPointCalled ;
		private bool AV58CreatePopup ;
		/// <summary>
		/// Three flags per panel, Visible, Modal and Showaswindow, in the same panel order as the
		/// string settings above.
		/// </summary>
		private bool Panelnewquery_Visible ;
		private bool Panelnewquery_Modal ;
		private bool Panelnewquery_Showaswindow ;
		private bool Paneldrilldown_Visible ;
		private bool Paneldrilldown_Modal ;
		private bool Paneldrilldown_Showaswindow ;
		private bool Panelneworeditqueryelement_Visible ;
		private bool Panelneworeditqueryelement_Modal ;
		private bool Panelneworeditqueryelement_Showaswindow ;
		private bool Panelparameters_Visible ;
		private bool Panelparameters_Modal ;
		private bool Panelparameters_Showaswindow ;
		private bool Panelselectkbobject_Visible ;
		private bool Panelselectkbobject_Modal ;
		private bool Panelselectkbobject_Showaswindow ;
		private bool Panelfilter_Visible ;
		private bool Panelfilter_Modal ;
		private bool Panelfilter_Showaswindow ;
		private bool Panelmessage_Visible ;
		private bool Panelmessage_Modal ;
		private bool Panelmessage_Showaswindow ;
		private bool Panelchangepassword_Visible ;
		private bool Panelchangepassword_Modal ;
		private bool Panelchangepassword_Showaswindow ;
		private bool Panelnewuser_Visible ;
		private bool Panelnewuser_Modal ;
		private bool Panelnewuser_Showaswindow ;
		private bool Panelupdatemetadata_Visible ;
		private bool Panelupdatemetadata_Modal ;
		private bool Panelupdatemetadata_Showaswindow ;
		private bool Panelvaluesstyleseditor_Visible ;
		private bool Panelvaluesstyleseditor_Modal ;
		private bool Panelvaluesstyleseditor_Showaswindow ;
		private bool Panelgenericjsoncollectioneditor_Visible ;
		private bool Panelgenericjsoncollectioneditor_Modal ;
		private bool Panelgenericjsoncollectioneditor_Showaswindow ;
		private bool Panelstyleeditor_Visible ;
		private bool Panelstyleeditor_Modal ;
		private bool Panelstyleeditor_Showaswindow ;
		private bool Panelconditionalstyleseditor_Visible ;
		private bool Panelconditionalstyleseditor_Modal ;
		private bool Panelconditionalstyleseditor_Showaswindow ;
		private bool Panelnewrepository_Visible ;
		private bool Panelnewrepository_Modal ;
		private bool Panelnewrepository_Showaswindow ;
		private bool Panelnewrole_Visible ;
		private bool Panelnewrole_Modal ;
		private bool Panelnewrole_Showaswindow ;
		private bool Panelmanageuserroles_Visible ;
		private bool Panelmanageuserroles_Modal ;
		private bool Panelmanageuserroles_Showaswindow ;
		private bool Panelmanagegamobjectpermissions_Visible ;
		private bool Panelmanagegamobjectpermissions_Modal ;
		private bool Panelmanagegamobjectpermissions_Showaswindow ;
		private bool Panelselectgamobject_Visible ;
		private bool Panelselectgamobject_Modal ;
		private bool Panelselectgamobject_Showaswindow ;
		private bool Panelselectvalues_Visible ;
		private bool Panelselectvalues_Modal ;
		private bool Panelselectvalues_Showaswindow ;
		private bool Paneleventdetails_Visible ;
		private bool Paneleventdetails_Modal ;
		private bool Paneleventdetails_Showaswindow ;
		private bool Paneldatastoreproperties_Visible ;
		private bool Paneldatastoreproperties_Modal ;
		private bool Paneldatastoreproperties_Showaswindow ;
		private bool Paneledituda_Visible ;
		private bool Paneledituda_Modal ;
		private bool Paneledituda_Showaswindow ;
		private bool Paneleditrange_Visible ;
		private bool Paneleditrange_Modal ;
		private bool Paneleditrange_Showaswindow ;
		private bool Panelpictureeditor_Visible ;
		private bool Panelpictureeditor_Modal ;
		private bool Panelpictureeditor_Showaswindow ;
		private bool Panelselectattribute_Visible ;
		private bool Panelselectattribute_Modal ;
		private bool Panelselectattribute_Showaswindow ;
		private bool Panelselectparameter_Visible ;
		private bool Panelselectparameter_Modal ;
		private bool Panelselectparameter_Showaswindow ;
		private bool Panelmetadatarestrictions_Visible ;
		private bool Panelmetadatarestrictions_Modal ;
		private bool Panelmetadatarestrictions_Showaswindow ;
		private bool Panelmetadatarestrictionproperties_Visible ;
		private bool Panelmetadatarestrictionproperties_Modal ;
		private bool Panelmetadatarestrictionproperties_Showaswindow ;
		private bool Paneluploadfile_Visible ;
		private bool Paneluploadfile_Modal ;
		private bool Paneluploadfile_Showaswindow ;
		private bool Panelexternalgam_Visible ;
		private bool Panelexternalgam_Modal ;
		private bool Panelexternalgam_Showaswindow ;
		private bool Panelauthenticationwebservice_Visible ;
		private bool Panelauthenticationwebservice_Modal ;
		private bool Panelauthenticationwebservice_Showaswindow ;
		private bool Paneltestauthentication_Visible ;
		private bool Paneltestauthentication_Modal ;
		private bool Paneltestauthentication_Showaswindow ;
		private bool Panelviewuserroles_Visible ;
		private bool Panelviewuserroles_Modal ;
		private bool Panelviewuserroles_Showaswindow ;
		private bool wbLoad ;
		/// <summary>
		/// One flag per dialog, thirty-four in all. Each shares its dialog name with a
		/// chkav...dialogcreated checkbox, though the AV numbers do not follow the declaration
		/// order.
		/// </summary>
		private bool AV27NewQueryDialogCreated ;
		private bool AV35DrillDownDialogCreated ;
		private bool AV55NewOrEditQueryElementDialogCreated ;
		private bool AV37ParametersGridDialogCreated ;
		private bool AV38SelectKBObjectDialogCreated ;
		private bool AV56FilterEditorDialogCreated ;
		private bool AV32MessageDialogCreated ;
		private bool AV31ChangePasswordDialogCreated ;
		private bool AV41NewUserDialogCreated ;
		private bool AV33UpdateMetadataDialogCreated ;
		private bool AV49ValuesStylesEditorDialogCreated ;
		private bool AV44JSONCollectionEditorDialogCreated ;
		private bool AV45StyleEditorDialogCreated ;
		private bool AV48ConditionalStylesEditorDialogCreated ;
		private bool AV43NewRepositoryDialogCreated ;
		private bool AV42NewRoleDialogCreated ;
		private bool AV46ManageUserRolesDialogCreated ;
		private bool AV47ManageGAMObjectPermissionsDialogCreated ;
		private bool AV39SelectGAMObjectDialogCreated ;
		private bool AV40SelectValuesDialogCreated ;
		private bool AV36EventDetailsDialogCreated ;
		private bool AV62DataStorePropertiesDialogCreated ;
		private bool AV66EditUDADialogCreated ;
		private bool AV68EditRangeDialogCreated ;
		private bool AV70PictureEditorDialogCreated ;
		private bool AV71SelectAttributeDialogCreated ;
		private bool AV72SelectParameterDialogCreated ;
		private bool AV74MetadataRestrictionsDialogCreated ;
		private bool AV75MetadataRestrictionPropertiesDialogCreated ;
		private bool AV76UploadFileDialogCreated ;
		private bool AV77ExternalGAMDialogCreated ;
		private bool AV78AuthenticationWebServiceDialogCreated ;
		private bool AV79TestAuthenticationDialogCreated ;
		private bool AV80ViewUserRolesDialogCreated ;
		private bool Rfr0gs ;
		private bool wbErr ;
		private bool returnInSub ;
		private GXWebForm Form ;
		/// <summary>
		/// Filled by both constructors from the context, one field per store name looked up there.
		/// </summary>
		private IGxDataStore dsDB2400 ;
		private IGxDataStore dsDB2Common ;
		private IGxDataStore dsAS400 ;
		private IGxDataStore dsInformix ;
		private IGxDataStore dsMySQL ;
		private IGxDataStore dsPostgreSQL ;
		private IGxDataStore dsOracle ;
		private IGxDataStore dsSQLServer ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Declared without an initialiser and instantiated in createObjects.
		/// </summary>
		private GXCheckbox chkavNewquerydialogcreated ;
		private GXCheckbox chkavDrilldowndialogcreated ;
		private GXCheckbox chkavNeworeditqueryelementdialogcreated ;
		private GXCheckbox chkavParametersgriddialogcreated ;
		private GXCheckbox chkavSelectkbobjectdialogcreated ;
		private GXCheckbox chkavFiltereditordialogcreated ;
		private GXCheckbox chkavMessagedialogcreated ;
		private GXCheckbox chkavChangepassworddialogcreated ;
		private GXCheckbox chkavNewuserdialogcreated ;
		private GXCheckbox chkavUpdatemetadatadialogcreated ;
		private GXCheckbox chkavValuesstyleseditordialogcreated ;
		private GXCheckbox chkavJsoncollectioneditordialogcreated ;
		private GXCheckbox chkavStyleeditordialogcreated ;
		private GXCheckbox chkavConditionalstyleseditordialogcreated ;
		private GXCheckbox chkavNewrepositorydialogcreated ;
		private GXCheckbox chkavNewroledialogcreated ;
		private GXCheckbox chkavManageuserrolesdialogcreated ;
		private GXCheckbox chkavManagegamobjectpermissionsdialogcreated ;
		private GXCheckbox chkavSelectgamobjectdialogcreated ;
		private GXCheckbox chkavSelectvaluesdialogcreated ;
		private GXCheckbox chkavEventdetailsdialogcreated ;
		private GXCheckbox chkavDatastorepropertiesdialogcreated ;
		private GXCheckbox chkavEditudadialogcreated ;
		private GXCheckbox chkavEditrangedialogcreated ;
		private GXCheckbox chkavPictureeditordialogcreated ;
		private GXCheckbox chkavSelectattributedialogcreated ;
		private GXCheckbox chkavSelectparameterdialogcreated ;
		private GXCheckbox chkavMetadatarestrictionsdialogcreated ;
		private GXCheckbox chkavMetadatarestrictionpropertiesdialogcreated ;
		private GXCheckbox chkavUploadfiledialogcreated ;
		private GXCheckbox chkavExternalgamdialogcreated ;
		private GXCheckbox chkavAuthenticationwebservicedialogcreated ;
		private GXCheckbox chkavTestauthenticationdialogcreated ;
		private GXCheckbox chkavViewuserrolesdialogcreated ;
		/// <summary>
		/// Two message lists of the same type, kept as separate fields.
		/// </summary>
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		/// <summary>
		/// Typed parameter and state objects. AV16OldUserPreferences, AV17UserPreferences and
		/// GXt_SdtUserPreferencesSDT1 share one type, SdtUserPreferencesSDT.
		/// </summary>
		private SdtChangePasswordPopupParameters AV73ChangePasswordPopupParameters ;
		private SdtDataStore AV64DataStore ;
		private SdtDataStorePropertiesPopupParameters AV63DataStorePropertiesPopupParameters ;
		private SdtEditRangePopupParameters AV69EditRangePopupParameters ;
		private SdtEditUDAPopupParameters AV67EditUDAPopupParameters ;
		private SdtJSONCollectionPopupParameters AV23JSONCollectionPopupParameters ;
		private SdtMessageInfo AV10MessageInfo ;
		private SdtMessagePopupParameters AV9MessagePopupParameters ;
		private SdtNewOrEditQueryElementPopupParameters AV22NewOrEditQueryElementPopupParameters ;
		private SdtNewQueryPopupParameters AV61NewQueryPopupParameters ;
		private SdtUserPreferencesSDT AV16OldUserPreferences ;
		private SdtUserPreferencesSDT AV17UserPreferences ;
		private SdtUserPreferencesSDT GXt_SdtUserPreferencesSDT1 ;
		private SdtPopupCommandEventInfo AV6PopupCommandInfo ;
		private SdtSelectGAMObjectPopupParameters AV26SelectGAMObjectPopupParameters ;
		private SdtSelectKBObjectPopupParameters AV25SelectKBObjectPopupParameters ;
		private SdtUpdateMetadataPopupParameters AV7UpdateMetadataPopupParameters ;
		private SdtUserPreferencesChangedEventInfo AV18UserPreferencesChangedEventInfo ;
	}

}
