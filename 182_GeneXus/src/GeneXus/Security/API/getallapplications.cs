/*
 * Reads the applications of the repository returned by gamgetrepositoryconnection, filters and
 * pages them by an SdtApplicationFilterSDT, and returns them as SdtApplicationSDT items together
 * with any errors. execute (or executeUdp, which wraps it) stores the filter and runs initialize,
 * which builds the row buffers and the DataStoreProvider. It then runs ExecutePrivate, which walks
 * the main application cursor one row at a time. For each row it fills one application, can add
 * environment data through S121 and language descriptions, turns the property rows into typed
 * fields, and calls S111 when the filter asks for specific properties. The subroutines share the
 * current application, the inclusion flag AV20addApp and the A-prefixed column fields with the
 * loop, so they only make sense inside it for the row being built. Every path out of
 * ExecutePrivate goes through cleanup.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	/// <summary>
	/// All working values live in instance fields rather than locals, so ExecutePrivate, S111 and
	/// S121 pass data to each other through those fields. Calling execute again on the same
	/// instance starts over, because initialize re-creates the buffers, the collections and the
	/// data store provider.
	/// </summary>
	public class getallapplications : GXProcedure
	{
		/// <summary>
		/// Used when another procedure already owns a context. IsMain is false, so cleanup closes
		/// this object's cursors but leaves the caller's connections open for it to keep using.
		/// </summary>
		public getallapplications( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}
		/// <summary>
		/// Used when this procedure runs on its own. It creates a new GxContext, loads the data
		/// stores into it and sets IsMain to true, so cleanup also closes the connections this
		/// instance opened.
		/// </summary>
		public getallapplications( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}
		/// <summary>
		/// The call order matters here. The filter and the output collections are set first, and
		/// initialize must run before ExecutePrivate because it creates pr_default and the
		/// one-element arrays that the cursors fill. initialize also re-creates AV9Applications and
		/// AV10Errors, replacing the two collections built just before it.
		/// </summary>
		public void execute( SdtApplicationFilterSDT aP0_ApplicationFilter ,
							out GXBaseCollection<SdtApplicationSDT> aP1_Applications ,
							out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV8ApplicationFilter = aP0_ApplicationFilter;
			this.AV9Applications = new GXBaseCollection<SdtApplicationSDT>( context, "ApplicationSDT", "genexus.security")  ;
			this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security")  ;
			initialize();
			ExecutePrivate();
			// The outputs are read only after ExecutePrivate finishes. If the repository lookup
			// reported errors, ExecutePrivate returns before any query runs, so the caller gets an
			// empty applications collection and the errors from that lookup.
			aP1_Applications=this.AV9Applications;
			aP2_Errors=this.AV10Errors;
		}
		/// <summary>
		/// Same work as execute, but the errors come back as the return value. The out errors
		/// argument of execute is written into the aP2_Errors field and is not otherwise used here.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtApplicationFilterSDT aP0_ApplicationFilter ,
										out GXBaseCollection<SdtApplicationSDT> aP1_Applications )
		{
			execute(aP0_ApplicationFilter, out aP1_Applications, out aP2_Errors);
			return AV10Errors ;
		}
		/// <summary>
		/// Sets the filter and fresh output collections, then hands control to SubmitImpl from the
		/// base class instead of calling initialize and ExecutePrivate directly. The out parameters
		/// take whatever AV9Applications and AV10Errors hold when SubmitImpl returns.
		/// </summary>
		public void executeSubmit( SdtApplicationFilterSDT aP0_ApplicationFilter ,
								 out GXBaseCollection<SdtApplicationSDT> aP1_Applications ,
								 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV8ApplicationFilter = aP0_ApplicationFilter;
			this.AV9Applications = new GXBaseCollection<SdtApplicationSDT>( context, "ApplicationSDT", "genexus.security")  ;
			this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security")  ;
			SubmitImpl();
			aP1_Applications=this.AV9Applications;
			aP2_Errors=this.AV10Errors;
		}
		/// <summary>
		/// Main flow: connect to the repository, normalise the filter, optionally put the current
		/// application first, then read application rows. Each row becomes an SdtApplicationSDT
		/// enriched with descriptions, environment and properties, then is either kept or dropped
		/// by the filter checks, and finally counted against Start and Limit.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			// Fills AV11CacheRepository and AV12CacheConnectionCli and assigns AV10Errors through
			// its out parameter, so any collection held before this call is replaced by the one it
			// returns.
			new gamgetrepositoryconnection(context ).execute( ref  AV11CacheRepository, out  AV12CacheConnectionCli, out  AV10Errors) ;
			// Any reported error stops the run before a single cursor is opened. cleanup still
			// runs, so the connections are released on this path too.
			if ( AV10Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			// With tracing on, the procedure name and the whole filter as JSON go to the status
			// messages before anything is changed, so the trace shows the filter as the caller
			// sent it.
			if ( ( AV11CacheRepository.gxTpr_Enabletracing > 0 ) )
			{
				context.StatusMessage( StringUtil.Format( "GAMTrace-==+++%1 "+"====== START ---", "GetAllApplications", "", "", "", "", "", "", "", "")) ;
				context.StatusMessage( "GAMTrace-Parm1:"+AV8ApplicationFilter.ToJSonString(false, true)) ;
			}
			// Start arrives counting from 1 and is turned into the number of matching applications
			// to skip. Start 3 becomes 2, so the first two matches are skipped and the third is
			// the first one returned. Start 0 stays 0 and means no skipping.
			if ( AV8ApplicationFilter.gxTpr_Start > 0 )
			{
				AV8ApplicationFilter.gxTpr_Start = AV8ApplicationFilter.gxTpr_Start-1;
			}
			// AV18index counts every application that passes the filters, and AV21count counts
			// only those actually added to the result. The environment id is fixed at 1 here,
			// which is what S121 later checks before it queries environments.
			AV18index = 0 ;
			AV21count = 0 ;
			AV19ApplicationFilterEnvironmentId = 1 ;
			if ( ( AV8ApplicationFilter.gxTpr_Groupby == 0 ) || ( AV8ApplicationFilter.gxTpr_Groupby == 0 ) )
			{
				AV8ApplicationFilter.gxTpr_Groupby = 0;
			}
			// Each of the four feature filters is a three-way switch. An empty value becomes "A",
			// which the checks after the property loop never reject. "T" keeps only applications
			// with the feature on, and "F" keeps only those with it off.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV8ApplicationFilter.gxTpr_Ssorestenable)) || String.IsNullOrEmpty(StringUtil.RTrim( AV8ApplicationFilter.gxTpr_Ssorestenable))) )
			{
				AV8ApplicationFilter.gxTpr_Ssorestenable = "A";
			}
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV8ApplicationFilter.gxTpr_Stsprotocolenable)) || String.IsNullOrEmpty(StringUtil.RTrim( AV8ApplicationFilter.gxTpr_Stsprotocolenable))) )
			{
				AV8ApplicationFilter.gxTpr_Stsprotocolenable = "A";
			}
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV8ApplicationFilter.gxTpr_Miniappenable)) || String.IsNullOrEmpty(StringUtil.RTrim( AV8ApplicationFilter.gxTpr_Miniappenable))) )
			{
				AV8ApplicationFilter.gxTpr_Miniappenable = "A";
			}
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV8ApplicationFilter.gxTpr_Apikeyenable)) || String.IsNullOrEmpty(StringUtil.RTrim( AV8ApplicationFilter.gxTpr_Apikeyenable))) )
			{
				AV8ApplicationFilter.gxTpr_Apikeyenable = "A";
			}
			// When grouping by 1, the base-application filter is forced to 0 before it is handed
			// to the cursor, so any base id the caller set has no effect in that mode.
			if ( AV8ApplicationFilter.gxTpr_Groupby == 1 )
			{
				AV8ApplicationFilter.gxTpr_Applicationbase = 0;
			}
			// The current application is always fetched, even when it will not be listed, because
			// its id goes to the main cursor as a parameter.
			new getcurrentapplication(context ).execute(  AV11CacheRepository, out  AV14Application) ;
			AV26AppCurrentID = AV14Application.gxTpr_Id;
			// The current application goes first only on the first page, which means Start was 0
			// or 1 before the decrement. It counts as one match and one result, so with Start 1
			// and Limit 5 the list begins with the current application and the later checks count
			// it among the five.
			if ( ( ( AV8ApplicationFilter.gxTpr_Start == 0 ) || ( AV8ApplicationFilter.gxTpr_Start == 0 ) ) && AV8ApplicationFilter.gxTpr_Loadcurrentapplicationfirst )
			{
				AV18index = (int)(AV18index+1);
				AV9Applications.Add(AV14Application, 0);
				AV21count = (int)(AV21count+1);
			}
			// Registers for cursor 0 the filter values and the column fields its query condition
			// is built from. This has to happen before pr_default.execute(0), and the values
			// listed must stay consistent with the parameters passed to execute.
			pr_default.dynParam(0, new Object[]{ new Object[]{
				AV8ApplicationFilter.gxTpr_Loadcurrentapplicationfirst, AV8ApplicationFilter.gxTpr_Id, AV8ApplicationFilter.gxTpr_Guid, AV8ApplicationFilter.gxTpr_Clientid, AV8ApplicationFilter.gxTpr_Name, AV8ApplicationFilter.gxTpr_Description, AV8ApplicationFilter.gxTpr_Companyname, AV8ApplicationFilter.gxTpr_Groupby, AV8ApplicationFilter.gxTpr_Applicationbase, AV8ApplicationFilter.gxTpr_Applicationparent, A131AppId, AV26AppCurrentID, A311AppGUID, A867AppCliId, A310AppName, A445AppDsc, A326AppComName, A748AppIsBaseApplication, A644AppBaseAppId, A436AppParAppId, AV11CacheRepository.gxTpr_Id, A1RepId
				} ,
				new int[]{
				10, 4, 2, 4, 4, 4, 4, 10, 10, 10, 10, 10, 4, 10, 4, 10, 3, 3
				}
			});
			// Name, description and company name lose trailing blanks and are then padded to 254
			// characters with '%', the SQL LIKE wildcard. For example, "Sales" becomes "Sales"
			// followed by 249 '%' characters, and an empty filter becomes 254 '%' characters.
			AV8ApplicationFilter_gxTpr_Name = StringUtil.PadR( StringUtil.RTrim( AV8ApplicationFilter.gxTpr_Name), 254, "%");
			AV8ApplicationFilter_gxTpr_Description = StringUtil.PadR( StringUtil.RTrim( AV8ApplicationFilter.gxTpr_Description), 254, "%");
			AV8ApplicationFilter_gxTpr_Companyname = StringUtil.PadR( StringUtil.RTrim( AV8ApplicationFilter.gxTpr_Companyname), 254, "%");
			/* Using cursor P00872 */
			pr_default.execute(0, new Object[] {AV11CacheRepository.gxTpr_Id, AV26AppCurrentID, AV8ApplicationFilter.gxTpr_Id, AV8ApplicationFilter.gxTpr_Guid, AV8ApplicationFilter.gxTpr_Clientid, AV8ApplicationFilter_gxTpr_Name, AV8ApplicationFilter_gxTpr_Description, AV8ApplicationFilter_gxTpr_Companyname, AV8ApplicationFilter.gxTpr_Applicationbase, AV8ApplicationFilter.gxTpr_Applicationparent});
			// Loops over cursor 0 until its status is 101. Every iteration either adds one
			// application, drops it, or breaks out early when the limit is reached. readNext at
			// the end of the body moves to the next row.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// The provider writes each column of the current row into element 0 of the
				// matching P00872 array. The values are copied into the A-prefixed fields and
				// their n-prefixed companion flags so the rest of the body and the subroutines can
				// read them.
				A131AppId = P00872_A131AppId[0];
				A1RepId = P00872_A1RepId[0];
				A436AppParAppId = P00872_A436AppParAppId[0];
				n436AppParAppId = P00872_n436AppParAppId[0];
				A644AppBaseAppId = P00872_A644AppBaseAppId[0];
				n644AppBaseAppId = P00872_n644AppBaseAppId[0];
				A748AppIsBaseApplication = P00872_A748AppIsBaseApplication[0];
				A326AppComName = P00872_A326AppComName[0];
				n326AppComName = P00872_n326AppComName[0];
				A445AppDsc = P00872_A445AppDsc[0];
				n445AppDsc = P00872_n445AppDsc[0];
				A310AppName = P00872_A310AppName[0];
				n310AppName = P00872_n310AppName[0];
				A867AppCliId = P00872_A867AppCliId[0];
				n867AppCliId = P00872_n867AppCliId[0];
				A311AppGUID = P00872_A311AppGUID[0];
				A325AppVer = P00872_A325AppVer[0];
				A572AppCopyright = P00872_A572AppCopyright[0];
				n572AppCopyright = P00872_n572AppCopyright[0];
				A640AppRetMnuOptWithoutPrm = P00872_A640AppRetMnuOptWithoutPrm[0];
				A1025AppAccessReqPrm = P00872_A1025AppAccessReqPrm[0];
				A573AppOrder = P00872_A573AppOrder[0];
				A897AppType = P00872_A897AppType[0];
				A400AppCreDate = P00872_A400AppCreDate[0];
				n400AppCreDate = P00872_n400AppCreDate[0];
				A402AppUpdDate = P00872_A402AppUpdDate[0];
				n402AppUpdDate = P00872_n402AppUpdDate[0];
				A1035AppCliAutoRegAnomymousUser = P00872_A1035AppCliAutoRegAnomymousUser[0];
				A868AppCliSecret = P00872_A868AppCliSecret[0];
				n868AppCliSecret = P00872_n868AppCliSecret[0];
				A1029AppCliAccessUniqueByUser = P00872_A1029AppCliAccessUniqueByUser[0];
				A873AppCliRevoked = P00872_A873AppCliRevoked[0];
				n873AppCliRevoked = P00872_n873AppCliRevoked[0];
				A1075AppCliAllowRemoteAuth = P00872_A1075AppCliAllowRemoteAuth[0];
				n1075AppCliAllowRemoteAuth = P00872_n1075AppCliAllowRemoteAuth[0];
				A1077AppCliAllowGetUserRoles = P00872_A1077AppCliAllowGetUserRoles[0];
				n1077AppCliAllowGetUserRoles = P00872_n1077AppCliAllowGetUserRoles[0];
				A1078AppCliAllowGetUserAdditionalDa = P00872_A1078AppCliAllowGetUserAdditionalDa[0];
				n1078AppCliAllowGetUserAdditionalDa = P00872_n1078AppCliAllowGetUserAdditionalDa[0];
				A1076AppCliLocalLoginURL = P00872_A1076AppCliLocalLoginURL[0];
				n1076AppCliLocalLoginURL = P00872_n1076AppCliLocalLoginURL[0];
				A871AppCliSiteURL = P00872_A871AppCliSiteURL[0];
				n871AppCliSiteURL = P00872_n871AppCliSiteURL[0];
				A870AppCliImageURL = P00872_A870AppCliImageURL[0];
				n870AppCliImageURL = P00872_n870AppCliImageURL[0];
				A913AppCliEncKey = P00872_A913AppCliEncKey[0];
				A401AppCreUser = P00872_A401AppCreUser[0];
				n401AppCreUser = P00872_n401AppCreUser[0];
				A403AppUpdUser = P00872_A403AppUpdUser[0];
				n403AppUpdUser = P00872_n403AppUpdUser[0];
				// A new object is created for every row. Applications already added to
				// AV9Applications keep their values while this one is filled, and S111 and S121
				// write into this object through AV14Application.
				AV14Application = new SdtApplicationSDT(context);
				AV14Application.gxTpr_Id = A131AppId;
				// Text columns are trimmed on both sides before being stored, so padded column
				// values do not leak blanks into the result.
				AV14Application.gxTpr_Guid = StringUtil.Trim( A311AppGUID);
				AV14Application.gxTpr_Version = StringUtil.Trim( A325AppVer);
				AV14Application.gxTpr_Name = StringUtil.Trim( A310AppName);
				AV14Application.gxTpr_Description = StringUtil.Trim( A445AppDsc);
				AV14Application.gxTpr_Companyname = StringUtil.Trim( A326AppComName);
				AV14Application.gxTpr_Copyright = StringUtil.Trim( A572AppCopyright);
				AV14Application.gxTpr_Applicationparent = A436AppParAppId;
				AV14Application.gxTpr_Applicationbase = A644AppBaseAppId;
				AV14Application.gxTpr_Returnmenuoptionswithoutpermission = A640AppRetMnuOptWithoutPrm;
				AV14Application.gxTpr_Accessrequirespermission = A1025AppAccessReqPrm;
				AV14Application.gxTpr_Order = A573AppOrder;
				AV14Application.gxTpr_Isbaseapplication = A748AppIsBaseApplication;
				AV14Application.gxTpr_Type = A897AppType;
				AV14Application.gxTpr_Datecreated = A400AppCreDate;
				AV14Application.gxTpr_Dateupdated = A402AppUpdDate;
				AV14Application.gxTpr_Clientautoregisteranomymoususer = A1035AppCliAutoRegAnomymousUser;
				AV14Application.gxTpr_Clientid = StringUtil.Trim( A867AppCliId);
				// The stored client secret is trimmed and passed through gammaskclientsecret, and
				// only its output is placed in the application. GXt_char1 is reset first so a
				// value from the previous row cannot carry over.
				GXt_char1 = "";
				new gammaskclientsecret(context ).execute( StringUtil.Trim( A868AppCliSecret), out  GXt_char1) ;
				AV14Application.gxTpr_Clientsecret = GXt_char1;
				AV14Application.gxTpr_Clientaccessuniquebyuser = A1029AppCliAccessUniqueByUser;
				AV14Application.gxTpr_Clientrevoked = A873AppCliRevoked;
				AV14Application.gxTpr_Clientallowremoteauthentication = A1075AppCliAllowRemoteAuth;
				AV14Application.gxTpr_Clientallowgetuserroles = A1077AppCliAllowGetUserRoles;
				AV14Application.gxTpr_Clientallowgetuseradditionaldata = A1078AppCliAllowGetUserAdditionalDa;
				AV14Application.gxTpr_Clientlocalloginurl = StringUtil.Trim( A1076AppCliLocalLoginURL);
				// The site URL becomes the first callback URL. ClientCallbackURL property rows
				// read later in the loop append more entries to it.
				AV14Application.gxTpr_Clientcallbackurl = StringUtil.Trim( A871AppCliSiteURL);
				AV14Application.gxTpr_Clientimageurl = StringUtil.Trim( A870AppCliImageURL);
				AV14Application.gxTpr_Clientencryptionkey = StringUtil.Trim( A913AppCliEncKey);
				// Default state parameter name. It stays "state" unless a non-empty
				// ClientCallbackURLStateName property replaces it in the property loop.
				AV14Application.gxTpr_Clientcallbackurlstatename = "state";
				AV14Application.gxTpr_Usercreated = A401AppCreUser;
				AV14Application.gxTpr_Datecreated = A400AppCreDate;
				AV14Application.gxTpr_Dateupdated = A402AppUpdDate;
				AV14Application.gxTpr_Userupdated = A403AppUpdUser;
				// Environment loading happens before descriptions and properties. S121 overwrites
				// A131AppId and A1RepId from its own cursor, and the description and property
				// cursors that follow read those two fields.
				if ( AV8ApplicationFilter.gxTpr_Loadenvironments )
				{
					/* Execute user subroutine: 'LOADENVIRONMENTS' */
					S121 ();
					// Cursor 0 is still open at this point, so it is closed explicitly before
					// cleanup and return. The same pattern follows S111.
					if ( returnInSub )
					{
						pr_default.close(0);
						cleanup();
						return  ;
					}
				}
				// An application starts as included. The description check, S111 and the feature
				// checks can only clear this flag, never set it back, so any single failed check
				// drops the application.
				AV20addApp = true;
				if ( AV8ApplicationFilter.gxTpr_Loaddescriptions )
				{
					// Records whether the description cursor returned any row, so that an empty
					// result can be told apart from a successful one after the loop.
					AV28GXLvl110 = 0;
					// Registers the description filter values for cursor 1 before it runs for the
					// current application's repository and id.
					pr_default.dynParam(1, new Object[]{ new Object[]{
						AV8ApplicationFilter.gxTpr_Descriptions.gxTpr_Language, AV8ApplicationFilter.gxTpr_Descriptions.gxTpr_Name, AV8ApplicationFilter.gxTpr_Descriptions.gxTpr_Text, A658AppLngId, A659AppNameLng, A660AppDscLng, A1RepId, A131AppId
						} ,
						new int[]{
						10, 3, 4
						}
					});
					/* Using cursor P00873 */
					pr_default.execute(1, new Object[] {A1RepId, A131AppId, AV8ApplicationFilter.gxTpr_Descriptions.gxTpr_Language, AV8ApplicationFilter.gxTpr_Descriptions.gxTpr_Name, AV8ApplicationFilter.gxTpr_Descriptions.gxTpr_Text});
					// Each description row becomes one SdtDescriptionSDT with its language, name
					// and text, added to the application's Descriptions in cursor order.
					while ( (pr_default.getStatus(1) != 101) )
					{
						A660AppDscLng = P00873_A660AppDscLng[0];
						n660AppDscLng = P00873_n660AppDscLng[0];
						A659AppNameLng = P00873_A659AppNameLng[0];
						A658AppLngId = P00873_A658AppLngId[0];
						AV28GXLvl110 = 1;
						AV13Description = new SdtDescriptionSDT(context);
						AV13Description.gxTpr_Language = A658AppLngId;
						AV13Description.gxTpr_Name = A659AppNameLng;
						AV13Description.gxTpr_Text = A660AppDscLng;
						AV14Application.gxTpr_Descriptions.Add(AV13Description, 0);
						pr_default.readNext(1);
					}
					pr_default.close(1);
					// No matching description drops the application only when the caller set a
					// language, name or text in the description filter. With all three empty, an
					// application without descriptions is still kept.
					if ( AV28GXLvl110 == 0 )
					{
						if ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV8ApplicationFilter.gxTpr_Descriptions.gxTpr_Language)) && String.IsNullOrEmpty(StringUtil.RTrim( AV8ApplicationFilter.gxTpr_Descriptions.gxTpr_Name)) && String.IsNullOrEmpty(StringUtil.RTrim( AV8ApplicationFilter.gxTpr_Descriptions.gxTpr_Text))) ) )
						{
							AV20addApp = false;
						}
					}
				}
				// Delegated authorization is false unless a DelegateAuthorization.Enabled row with
				// token "*" sets it during the loop below.
				AV14Application.gxTpr_Isauthorizationdelegated = false;
				/* Using cursor P00874 */
				pr_default.execute(2, new Object[] {A1RepId, A131AppId});
				// Reads every property row of the current application. Almost all properties are
				// taken only when their token is "*". Boolean properties become true when the
				// trimmed value is "1" or, ignoring case, "true", and any other value leaves the
				// default unchanged.
				while ( (pr_default.getStatus(2) != 101) )
				{
					A699AppPropToken = P00874_A699AppPropToken[0];
					A345AppPropId = P00874_A345AppPropId[0];
					A347AppPropValue = P00874_A347AppPropValue[0];
					n347AppPropValue = P00874_n347AppPropValue[0];
					if ( ( StringUtil.StrCmp(A345AppPropId, "MainMenuId") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
					{
						// Parsed with NumberUtil.Val using "." as the decimal separator and then
						// cast to long, so "12" gives 12.
						AV14Application.gxTpr_Mainmenuid = (long)(NumberUtil.Val( A347AppPropValue, "."));
					}
					else if ( ( StringUtil.StrCmp(A345AppPropId, "UseAbsoluteUrlByEnvironment") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
					{
						if ( ( StringUtil.StrCmp(StringUtil.Trim( A347AppPropValue), "1") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( A347AppPropValue)), "true") == 0 ) )
						{
							AV14Application.gxTpr_Useabsoluteurlbyenvironment = true;
						}
					}
					else if ( ( StringUtil.StrCmp(A345AppPropId, "HomeObject") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
					{
						AV14Application.gxTpr_Homeobject = StringUtil.Trim( A347AppPropValue);
					}
					else if ( ( StringUtil.StrCmp(A345AppPropId, "AccountActivationObject") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
					{
						AV14Application.gxTpr_Accountactivationobject = StringUtil.Trim( A347AppPropValue);
					}
					else if ( ( StringUtil.StrCmp(A345AppPropId, "LogoutObject") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
					{
						AV14Application.gxTpr_Logoutobject = StringUtil.Trim( A347AppPropValue);
					}
					else if ( ( StringUtil.StrCmp(A345AppPropId, "ClientAuthenticationRequestMustIncludeUserScopes") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
					{
						if ( ( StringUtil.StrCmp(StringUtil.Trim( A347AppPropValue), "1") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( A347AppPropValue)), "true") == 0 ) )
						{
							AV14Application.gxTpr_Clientauthenticationrequestmustincludeuserscopes = true;
						}
					}
					else if ( ( StringUtil.StrCmp(A345AppPropId, "ClientDoNotShareUserIDs") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
					{
						if ( ( StringUtil.StrCmp(StringUtil.Trim( A347AppPropValue), "1") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( A347AppPropValue)), "true") == 0 ) )
						{
							AV14Application.gxTpr_Clientdonotshareuserids = true;
						}
					}
					else if ( ( StringUtil.StrCmp(A345AppPropId, "ClientAllowGetUserData") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
					{
						if ( ( StringUtil.StrCmp(StringUtil.Trim( A347AppPropValue), "1") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( A347AppPropValue)), "true") == 0 ) )
						{
							AV14Application.gxTpr_Clientallowgetuserdata = true;
						}
					}
					else if ( ( StringUtil.StrCmp(A345AppPropId, "ClientAllowGetSessionInitialProperties") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
					{
						if ( ( StringUtil.StrCmp(StringUtil.Trim( A347AppPropValue), "1") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( A347AppPropValue)), "true") == 0 ) )
						{
							AV14Application.gxTpr_Clientallowgetsessioninitialproperties = true;
						}
					}
					else if ( ( StringUtil.StrCmp(A345AppPropId, "ClientAllowGetSessionApplicationData") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
					{
						if ( ( StringUtil.StrCmp(StringUtil.Trim( A347AppPropValue), "1") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( A347AppPropValue)), "true") == 0 ) )
						{
							AV14Application.gxTpr_Clientallowgetsessionapplicationdata = true;
						}
					}
					else if ( ( StringUtil.StrCmp(A345AppPropId, "ClientAllowAdditionalScope") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
					{
						AV14Application.gxTpr_Clientallowadditionalscope = StringUtil.Trim( A347AppPropValue);
					}
					else if ( StringUtil.StrCmp(A345AppPropId, "ClientCallbackURL") == 0 )
					{
						// This is the only branch that accepts any token. Each row appends ";" and
						// the trimmed value, so a site URL X followed by rows Y and Z produces
						// "X;Y;Z".
						AV14Application.gxTpr_Clientcallbackurl = AV14Application.gxTpr_Clientcallbackurl + ";" + StringUtil.Trim( A347AppPropValue);
					}
					else if ( ( StringUtil.StrCmp(A345AppPropId, "ClientCallbackURLisCustom") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
					{
						if ( ( StringUtil.StrCmp(StringUtil.Trim( A347AppPropValue), "1") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( A347AppPropValue)), "true") == 0 ) )
						{
							AV14Application.gxTpr_Clientcallbackurliscustom = true;
						}
					}
					else if ( ( StringUtil.StrCmp(A345AppPropId, "ClientCallbackURLStateName") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
					{
						// An empty or blank value keeps the default "state". Otherwise the name is
						// stored trimmed and in lower case.
						if ( !String.IsNullOrEmpty(StringUtil.RTrim( A347AppPropValue)) )
						{
							AV14Application.gxTpr_Clientcallbackurlstatename = StringUtil.Trim( StringUtil.Lower( A347AppPropValue));
						}
					}
					else if ( ( StringUtil.StrCmp(A345AppPropId, "ClientAllowRemoteRestAuthentication") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
					{
						if ( ( StringUtil.StrCmp(StringUtil.Trim( A347AppPropValue), "1") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( A347AppPropValue)), "true") == 0 ) )
						{
							AV14Application.gxTpr_Clientallowremoterestauthentication = true;
						}
					}
					else if ( ( StringUtil.StrCmp(A345AppPropId, "ClientAllowGetUserDataRest") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
					{
						// This branch writes the same Clientallowgetuserdata field as the
						// ClientAllowGetUserData property, so a true value in either row sets it.
						if ( ( StringUtil.StrCmp(StringUtil.Trim( A347AppPropValue), "1") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( A347AppPropValue)), "true") == 0 ) )
						{
							AV14Application.gxTpr_Clientallowgetuserdata = true;
						}
					}
					else if ( ( StringUtil.StrCmp(A345AppPropId, "ClientAllowGetUserAdditionalDataRest") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
					{
						if ( ( StringUtil.StrCmp(StringUtil.Trim( A347AppPropValue), "1") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( A347AppPropValue)), "true") == 0 ) )
						{
							AV14Application.gxTpr_Clientallowgetuseradditionaldatarest = true;
						}
					}
					else if ( ( StringUtil.StrCmp(A345AppPropId, "ClientAllowGetUserRolesRest") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
					{
						if ( ( StringUtil.StrCmp(StringUtil.Trim( A347AppPropValue), "1") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( A347AppPropValue)), "true") == 0 ) )
						{
							AV14Application.gxTpr_Clientallowgetuserrolesrest = true;
						}
					}
					else if ( ( StringUtil.StrCmp(A345AppPropId, "ClientAllowGetSessionInitialPropertiesRest") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
					{
						if ( ( StringUtil.StrCmp(StringUtil.Trim( A347AppPropValue), "1") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( A347AppPropValue)), "true") == 0 ) )
						{
							AV14Application.gxTpr_Clientallowgetsessioninitialpropertiesrest = true;
						}
					}
					else if ( ( StringUtil.StrCmp(A345AppPropId, "ClientAllowGetSessionApplicationDataRest") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
					{
						if ( ( StringUtil.StrCmp(StringUtil.Trim( A347AppPropValue), "1") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( A347AppPropValue)), "true") == 0 ) )
						{
							AV14Application.gxTpr_Clientallowgetsessionapplicationdatarest = true;
						}
					}
					else if ( ( StringUtil.StrCmp(A345AppPropId, "ClientAllowAdditionalScopeRest") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
					{
						AV14Application.gxTpr_Clientallowadditionalscoperest = StringUtil.Trim( A347AppPropValue);
					}
					else if ( ( StringUtil.StrCmp(A345AppPropId, "ClientRepositoryGUID") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
					{
						AV14Application.gxTpr_Clientrepositoryguid = StringUtil.Trim( A347AppPropValue);
					}
					else if ( ( StringUtil.StrCmp(A345AppPropId, "SSORestEnable") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
					{
						if ( ( StringUtil.StrCmp(StringUtil.Trim( A347AppPropValue), "1") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( A347AppPropValue)), "true") == 0 ) )
						{
							AV14Application.gxTpr_Ssorestenable = true;
						}
					}
					else if ( ( StringUtil.StrCmp(A345AppPropId, "SSORestMode") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
					{
						AV14Application.gxTpr_Ssorestmode = StringUtil.Trim( A347AppPropValue);
					}
					else if ( ( StringUtil.StrCmp(A345AppPropId, "SSORestUserAuthenticationTypeName") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
					{
						// Authentication type names are stored lower-cased and trimmed, here and
						// in the MiniApp and APIKey variants, so later comparisons see one
						// spelling.
						AV14Application.gxTpr_Ssorestuserauthenticationtypename = StringUtil.Trim( StringUtil.Lower( A347AppPropValue));
					}
					else if ( ( StringUtil.StrCmp(A345AppPropId, "SSORestServerURL") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
					{
						AV14Application.gxTpr_Ssorestserverurl = StringUtil.Trim( A347AppPropValue);
					}
					else if ( ( StringUtil.StrCmp(A345AppPropId, "SSORestServerURL_isCustom") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
					{
						if ( ( StringUtil.StrCmp(StringUtil.Trim( A347AppPropValue), "1") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( A347AppPropValue)), "true") == 0 ) )
						{
							AV14Application.gxTpr_Ssorestserverurl_iscustom = true;
						}
					}
					else if ( ( StringUtil.StrCmp(A345AppPropId, "SSORestServerURL_SLO") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
					{
						AV14Application.gxTpr_Ssorestserverurl_slo = StringUtil.Trim( A347AppPropValue);
					}
					else if ( ( StringUtil.StrCmp(A345AppPropId, "SSORestServerRepositoryGUID") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
					{
						AV14Application.gxTpr_Ssorestserverrepositoryguid = StringUtil.Trim( A347AppPropValue);
					}
					else if ( ( StringUtil.StrCmp(A345AppPropId, "SSORestServerKey") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
					{
						AV14Application.gxTpr_Ssorestserverkey = StringUtil.Trim( A347AppPropValue);
					}
					else if ( ( StringUtil.StrCmp(A345AppPropId, "DelegateAuthorization.Enabled") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
					{
						if ( ( StringUtil.StrCmp(StringUtil.Trim( A347AppPropValue), "1") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( A347AppPropValue)), "true") == 0 ) )
						{
							AV14Application.gxTpr_Isauthorizationdelegated = true;
						}
					}
					else if ( ( StringUtil.StrCmp(A345AppPropId, "DelegateAuthorization.Version") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
					{
						AV14Application.gxTpr_Delegateauthorization.gxTpr_Version = StringUtil.Trim( A347AppPropValue);
					}
					else if ( ( StringUtil.StrCmp(A345AppPropId, "DelegateAuthorization.FileName") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
					{
						AV14Application.gxTpr_Delegateauthorization.gxTpr_Filename = StringUtil.Trim( A347AppPropValue);
					}
					else if ( ( StringUtil.StrCmp(A345AppPropId, "DelegateAuthorization.Package") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
					{
						AV14Application.gxTpr_Delegateauthorization.gxTpr_Package = StringUtil.Trim( A347AppPropValue);
					}
					else if ( ( StringUtil.StrCmp(A345AppPropId, "DelegateAuthorization.ClassName") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
					{
						AV14Application.gxTpr_Delegateauthorization.gxTpr_Classname = StringUtil.Trim( A347AppPropValue);
					}
					else if ( ( StringUtil.StrCmp(A345AppPropId, "DelegateAuthorization.Method") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
					{
						AV14Application.gxTpr_Delegateauthorization.gxTpr_Method = StringUtil.Trim( A347AppPropValue);
					}
					else if ( ( StringUtil.StrCmp(A345AppPropId, "STSProtocolEnable") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
					{
						if ( ( StringUtil.StrCmp(StringUtil.Trim( A347AppPropValue), "1") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( A347AppPropValue)), "true") == 0 ) )
						{
							AV14Application.gxTpr_Stsprotocolenable = true;
						}
					}
					else if ( ( StringUtil.StrCmp(A345AppPropId, "STSMode") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
					{
						AV14Application.gxTpr_Stsmode = StringUtil.Trim( A347AppPropValue);
					}
					else if ( ( StringUtil.StrCmp(A345AppPropId, "STSServerClientPassword") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
					{
						// Decryption depends on row order: it happens only if an STSProtocolEnable
						// row with a true value was read earlier in this same loop. If the
						// password row comes first, the password is left unset.
						if ( AV14Application.gxTpr_Stsprotocolenable )
						{
							// The key is the application GUID without dashes, padded and cut to 32
							// characters. A 36-character GUID loses its 4 dashes, giving 32
							// characters, plus the 9-character padding makes 41, and the first 32
							// are kept.
							AV22KeyToDecrypt = StringUtil.StringReplace( AV14Application.gxTpr_Guid, "-", "") + "ABCDEFGHI";
							AV22KeyToDecrypt = StringUtil.Substring( AV22KeyToDecrypt, 1, 32);
							// A GUID shorter than 23 characters after dash removal gives a key
							// under 32 characters, and then Decrypt64 is not called.
							if ( StringUtil.Len( AV22KeyToDecrypt) == 32 )
							{
								AV14Application.gxTpr_Stsserverclientpassword = Decrypt64( StringUtil.Trim( A347AppPropValue), AV22KeyToDecrypt);
							}
						}
					}
					else if ( ( StringUtil.StrCmp(A345AppPropId, "STSServerRepositoryGUID") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
					{
						AV14Application.gxTpr_Stsserverrepositoryguid = StringUtil.Trim( A347AppPropValue);
					}
					else if ( ( StringUtil.StrCmp(A345AppPropId, "STSAuthorizationUserGUID") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
					{
						AV14Application.gxTpr_Stsauthorizationuserguid = StringUtil.Trim( A347AppPropValue);
					}
					else if ( ( StringUtil.StrCmp(A345AppPropId, "STSServerURL") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
					{
						AV14Application.gxTpr_Stsserverurl = StringUtil.Trim( A347AppPropValue);
					}
					else if ( ( StringUtil.StrCmp(A345AppPropId, "MiniAppEnable") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
					{
						if ( ( StringUtil.StrCmp(StringUtil.Trim( A347AppPropValue), "1") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( A347AppPropValue)), "true") == 0 ) )
						{
							AV14Application.gxTpr_Miniappenable = true;
						}
					}
					else if ( ( StringUtil.StrCmp(A345AppPropId, "MiniAppMode") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
					{
						AV14Application.gxTpr_Miniappmode = StringUtil.Trim( A347AppPropValue);
					}
					else if ( ( StringUtil.StrCmp(A345AppPropId, "MiniAppClientURL") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
					{
						AV14Application.gxTpr_Miniappclienturl = StringUtil.Trim( A347AppPropValue);
					}
					else if ( ( StringUtil.StrCmp(A345AppPropId, "MiniAppClientURL_isCustom") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
					{
						if ( ( StringUtil.StrCmp(StringUtil.Trim( A347AppPropValue), "1") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( A347AppPropValue)), "true") == 0 ) )
						{
							AV14Application.gxTpr_Miniappclienturl_iscustom = true;
						}
					}
					else if ( ( StringUtil.StrCmp(A345AppPropId, "MiniAppClientRepositoryGUID") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
					{
						AV14Application.gxTpr_Miniappclientrepositoryguid = StringUtil.Trim( A347AppPropValue);
					}
					else if ( ( StringUtil.StrCmp(A345AppPropId, "MiniAppUserAuthenticationTypeName") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
					{
						AV14Application.gxTpr_Miniappuserauthenticationtypename = StringUtil.Trim( StringUtil.Lower( A347AppPropValue));
					}
					else if ( ( StringUtil.StrCmp(A345AppPropId, "MiniAppServerURL") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
					{
						AV14Application.gxTpr_Miniappserverurl = StringUtil.Trim( A347AppPropValue);
					}
					else if ( ( StringUtil.StrCmp(A345AppPropId, "MiniAppServerURL_isCustom") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
					{
						if ( ( StringUtil.StrCmp(StringUtil.Trim( A347AppPropValue), "1") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( A347AppPropValue)), "true") == 0 ) )
						{
							AV14Application.gxTpr_Miniappserverurl_iscustom = true;
						}
					}
					else if ( ( StringUtil.StrCmp(A345AppPropId, "MiniAppServerRepositoryGUID") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
					{
						AV14Application.gxTpr_Miniappserverrepositoryguid = StringUtil.Trim( A347AppPropValue);
					}
					else if ( ( StringUtil.StrCmp(A345AppPropId, "APIKeyEnable") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
					{
						if ( ( StringUtil.StrCmp(StringUtil.Trim( A347AppPropValue), "1") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( A347AppPropValue)), "true") == 0 ) )
						{
							AV14Application.gxTpr_Apikeyenable = true;
						}
					}
					else if ( ( StringUtil.StrCmp(A345AppPropId, "APIKeyTimeout") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
					{
						// Parsed like MainMenuId but cast to int, so "300" becomes 300.
						AV14Application.gxTpr_Apikeytimeout = (int)(NumberUtil.Val( A347AppPropValue, "."));
					}
					else if ( ( StringUtil.StrCmp(A345AppPropId, "APIKeyAllowOnlyAuthenticationTypeName") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") == 0 ) )
					{
						AV14Application.gxTpr_Apikeyallowonlyauthenticationtypename = StringUtil.Trim( StringUtil.Lower( A347AppPropValue));
					}
					else if ( ( StringUtil.StrCmp(A345AppPropId, "ApplicationLanguage") == 0 ) && ( StringUtil.StrCmp(A699AppPropToken, "*") != 0 ) )
					{
						AV23PropertyLanguage = new SdtPropertySDT(context);
						AV23PropertyLanguage.gxTpr_Id = StringUtil.Trim( A345AppPropId);
						AV23PropertyLanguage.gxTpr_Token = StringUtil.Trim( A699AppPropToken);
						AV23PropertyLanguage.gxTpr_Value = StringUtil.Trim( A347AppPropValue);
						AV24PropertyLanguages.Add(AV23PropertyLanguage, 0);
					}
					else
					{
						// Any property not handled above is copied into Properties only when the
						// caller set no property filter. With a filter set, S111 fills Properties
						// from its own query instead.
						if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV8ApplicationFilter.gxTpr_Properties.gxTpr_Id)) && String.IsNullOrEmpty(StringUtil.RTrim( AV8ApplicationFilter.gxTpr_Properties.gxTpr_Token)) && String.IsNullOrEmpty(StringUtil.RTrim( AV8ApplicationFilter.gxTpr_Properties.gxTpr_Value))) )
						{
							AV15Property = new SdtPropertySDT(context);
							AV15Property.gxTpr_Id = StringUtil.Trim( A345AppPropId);
							AV15Property.gxTpr_Token = StringUtil.Trim( A699AppPropToken);
							AV15Property.gxTpr_Value = StringUtil.Trim( A347AppPropValue);
							AV14Application.gxTpr_Properties.Add(AV15Property, 0);
						}
					}
					// Moves cursor 2 to the next property row. The loop body reads only the
					// current row, so the order of rows matters only for the STS password branch.
					pr_default.readNext(2);
				}
				pr_default.close(2);
				GXt_objcol_SdtApplicationLanguageSDT2 = new GXBaseCollection<SdtApplicationLanguageSDT>();
				// A fresh collection is created for every row and filled from
				// AV24PropertyLanguages by gamlanguage_convertpropertytolanguage, then assigned as
				// this application's Languages.
				new gamlanguage_convertpropertytolanguage(context ).execute( AV24PropertyLanguages, out  GXt_objcol_SdtApplicationLanguageSDT2) ;
				AV14Application.gxTpr_Languages = GXt_objcol_SdtApplicationLanguageSDT2;
				/* Execute user subroutine: 'LOADPROPERTIES' */
				S111 ();
				if ( returnInSub )
				{
					pr_default.close(0);
					cleanup();
					return  ;
				}
				if ( AV20addApp )
				{
					// With filter "T" an application with SSO REST off is dropped, and with "F"
					// one with it on is dropped. "A" or any other value passes. The STS and
					// MiniApp checks below follow the same rule.
					if ( ( StringUtil.StrCmp(AV8ApplicationFilter.gxTpr_Ssorestenable, "T") == 0 && !AV14Application.gxTpr_Ssorestenable ) || ( StringUtil.StrCmp(AV8ApplicationFilter.gxTpr_Ssorestenable, "F") == 0 && AV14Application.gxTpr_Ssorestenable ) )
					{
						AV20addApp = false;
					}
					if ( ( StringUtil.StrCmp(AV8ApplicationFilter.gxTpr_Stsprotocolenable, "T") == 0 && !AV14Application.gxTpr_Stsprotocolenable ) || ( StringUtil.StrCmp(AV8ApplicationFilter.gxTpr_Stsprotocolenable, "F") == 0 && AV14Application.gxTpr_Stsprotocolenable ) )
					{
						AV20addApp = false;
					}
					if ( ( StringUtil.StrCmp(AV8ApplicationFilter.gxTpr_Miniappenable, "T") == 0 && !AV14Application.gxTpr_Miniappenable ) || ( StringUtil.StrCmp(AV8ApplicationFilter.gxTpr_Miniappenable, "F") == 0 && AV14Application.gxTpr_Miniappenable ) )
					{
						AV20addApp = false;
					}
					// For API keys, "T" asks for more than the flag: the application must also
					// have Clientallowremoterestauthentication on. "F" looks only at Apikeyenable.
					if ( ( StringUtil.StrCmp(AV8ApplicationFilter.gxTpr_Apikeyenable, "T") == 0 && ( !AV14Application.gxTpr_Apikeyenable || !AV14Application.gxTpr_Clientallowremoterestauthentication ) ) || ( StringUtil.StrCmp(AV8ApplicationFilter.gxTpr_Apikeyenable, "F") == 0 && AV14Application.gxTpr_Apikeyenable ) )
					{
						AV20addApp = false;
					}
				}
				// Paging counts only applications that passed every check, yet every row, skipped
				// or not, has already gone through the full description, property and environment
				// work above.
				if ( AV20addApp )
				{
					AV18index = (int)(AV18index+1);
					// With Start 2 after the decrement, matches with index 1 and 2 are skipped and
					// index 3 is the first one added. With Start 0 every match is added.
					if ( ( AV18index > AV8ApplicationFilter.gxTpr_Start ) || ( AV8ApplicationFilter.gxTpr_Start == 0 ) )
					{
						AV9Applications.Add(AV14Application, 0);
						AV21count = (int)(AV21count+1);
					}
					// Limit 0 means no limit. With Limit 5, the loop stops right after the fifth
					// application is added, including one added before the loop as the current
					// application.
					if ( ( AV21count >= AV8ApplicationFilter.gxTpr_Limit ) && ( AV8ApplicationFilter.gxTpr_Limit != 0 ) )
					{
						// Leaving the loop here skips readNext. The cursor is then closed just
						// below, exactly as on the normal end of rows.
						break;
					}
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// Tracing ends with the final result and errors as JSON, written before cleanup runs.
			if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&Applications:"+AV9Applications.ToJSonString(false)) ;
				context.StatusMessage( "GAMTrace-&Errors:"+AV10Errors.ToJSonString(false)) ;
				context.StatusMessage( StringUtil.Format( "GAMTrace-==++-"+"%1 "+"====== END !!!", "GetAllApplications", "", "", "", "", "", "", "", "")) ;
			}
			// Runs on the normal path as well, so cursors are closed and, for a standalone
			// instance, the connections too.
			cleanup();
		}

		/// <summary>
		/// Adds to the current application only the properties that match the caller's property
		/// filter, and drops the application when the filter is set but nothing matches. It reads
		/// and writes AV14Application and AV20addApp, so it must be called while the main loop is
		/// on that application's row.
		/// </summary>
		protected void S111( )
		{
			/* 'LOADPROPERTIES' Routine */
			returnInSub = false;
			// With id, token and value all empty the routine does nothing and no extra query runs.
			// In that case the property loop has already copied the unhandled properties.
			if ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV8ApplicationFilter.gxTpr_Properties.gxTpr_Id)) && String.IsNullOrEmpty(StringUtil.RTrim( AV8ApplicationFilter.gxTpr_Properties.gxTpr_Token)) && String.IsNullOrEmpty(StringUtil.RTrim( AV8ApplicationFilter.gxTpr_Properties.gxTpr_Value))) ) )
			{
				// Records whether cursor 3 returned any row, which decides below whether the
				// application is kept.
				AV30GXLvl383 = 0;
				// Registers the property filter values for cursor 3 before it runs with the same
				// three values as parameters.
				pr_default.dynParam(3, new Object[]{ new Object[]{
					AV8ApplicationFilter.gxTpr_Properties.gxTpr_Id, AV8ApplicationFilter.gxTpr_Properties.gxTpr_Token, AV8ApplicationFilter.gxTpr_Properties.gxTpr_Value, A345AppPropId, A699AppPropToken, A347AppPropValue
					} ,
					new int[]{
					10
					}
				});
				/* Using cursor P00875 */
				pr_default.execute(3, new Object[] {AV8ApplicationFilter.gxTpr_Properties.gxTpr_Id, AV8ApplicationFilter.gxTpr_Properties.gxTpr_Token, AV8ApplicationFilter.gxTpr_Properties.gxTpr_Value});
				while ( (pr_default.getStatus(3) != 101) )
				{
					// Unlike the main property loop, these values are stored without trimming.
					// A131AppId and A1RepId are also overwritten with this cursor's columns.
					A347AppPropValue = P00875_A347AppPropValue[0];
					n347AppPropValue = P00875_n347AppPropValue[0];
					A699AppPropToken = P00875_A699AppPropToken[0];
					A345AppPropId = P00875_A345AppPropId[0];
					A1RepId = P00875_A1RepId[0];
					A131AppId = P00875_A131AppId[0];
					AV30GXLvl383 = 1;
					AV15Property = new SdtPropertySDT(context);
					AV15Property.gxTpr_Id = A345AppPropId;
					AV15Property.gxTpr_Token = A699AppPropToken;
					AV15Property.gxTpr_Value = A347AppPropValue;
					AV14Application.gxTpr_Properties.Add(AV15Property, 0);
					pr_default.readNext(3);
				}
				pr_default.close(3);
				// No matching property drops the application. Since this block runs only when the
				// filter has a value, a non-empty filter with zero matches always clears
				// AV20addApp.
				if ( AV30GXLvl383 == 0 )
				{
					if ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV8ApplicationFilter.gxTpr_Properties.gxTpr_Id)) && String.IsNullOrEmpty(StringUtil.RTrim( AV8ApplicationFilter.gxTpr_Properties.gxTpr_Token)) && String.IsNullOrEmpty(StringUtil.RTrim( AV8ApplicationFilter.gxTpr_Properties.gxTpr_Value))) ) )
					{
						AV20addApp = false;
					}
				}
			}
		}

		/// <summary>
		/// Loads environment data into the current application. It reads the repository id, the
		/// application id and AV19ApplicationFilterEnvironmentId, which ExecutePrivate fixes at 1
		/// before the loop, so the query runs whenever environments are requested.
		/// </summary>
		protected void S121( )
		{
			/* 'LOADENVIRONMENTS' Routine */
			returnInSub = false;
			if ( ! (0==AV19ApplicationFilterEnvironmentId) )
			{
				/* Using cursor P00876 */
				pr_default.execute(4, new Object[] {AV11CacheRepository.gxTpr_Id, AV14Application.gxTpr_Id, AV19ApplicationFilterEnvironmentId});
				// Only the first environment row is used: the break at the end of the body leaves
				// the loop after one pass. With no row, the environment keeps the values it had
				// when the application was created.
				while ( (pr_default.getStatus(4) != 101) )
				{
					A576AppEnvId = P00876_A576AppEnvId[0];
					A131AppId = P00876_A131AppId[0];
					A1RepId = P00876_A1RepId[0];
					A577AppEnvGUID = P00876_A577AppEnvGUID[0];
					A578AppEnvSrvHost = P00876_A578AppEnvSrvHost[0];
					A715AppEnvName = P00876_A715AppEnvName[0];
					n715AppEnvName = P00876_n715AppEnvName[0];
					A584AppEnvOrder = P00876_A584AppEnvOrder[0];
					A579AppEnvSrvPort = P00876_A579AppEnvSrvPort[0];
					n579AppEnvSrvPort = P00876_n579AppEnvSrvPort[0];
					A583AppEnvSrvPgmExt = P00876_A583AppEnvSrvPgmExt[0];
					n583AppEnvSrvPgmExt = P00876_n583AppEnvSrvPgmExt[0];
					A582AppEnvSrvPgmPac = P00876_A582AppEnvSrvPgmPac[0];
					n582AppEnvSrvPgmPac = P00876_n582AppEnvSrvPgmPac[0];
					A581AppEnvSrvHttps = P00876_A581AppEnvSrvHttps[0];
					A580AppEnvSrvVirDir = P00876_A580AppEnvSrvVirDir[0];
					n580AppEnvSrvVirDir = P00876_n580AppEnvSrvVirDir[0];
					A623AppEnvCreUser = P00876_A623AppEnvCreUser[0];
					n623AppEnvCreUser = P00876_n623AppEnvCreUser[0];
					A625AppEnvUpdUser = P00876_A625AppEnvUpdUser[0];
					n625AppEnvUpdUser = P00876_n625AppEnvUpdUser[0];
					A622AppEnvCreDate = P00876_A622AppEnvCreDate[0];
					n622AppEnvCreDate = P00876_n622AppEnvCreDate[0];
					A624AppEnvUpdDate = P00876_A624AppEnvUpdDate[0];
					n624AppEnvUpdDate = P00876_n624AppEnvUpdDate[0];
					// Copies the environment row field by field into the application's existing
					// Environment object rather than creating a new one.
					AV14Application.gxTpr_Environment.gxTpr_Id = A576AppEnvId;
					AV14Application.gxTpr_Environment.gxTpr_Guid = A577AppEnvGUID;
					AV14Application.gxTpr_Environment.gxTpr_Host = A578AppEnvSrvHost;
					AV14Application.gxTpr_Environment.gxTpr_Applicationid = A131AppId;
					AV14Application.gxTpr_Environment.gxTpr_Name = A715AppEnvName;
					AV14Application.gxTpr_Environment.gxTpr_Order = A584AppEnvOrder;
					AV14Application.gxTpr_Environment.gxTpr_Port = A579AppEnvSrvPort;
					AV14Application.gxTpr_Environment.gxTpr_Programextension = A583AppEnvSrvPgmExt;
					AV14Application.gxTpr_Environment.gxTpr_Programpackage = A582AppEnvSrvPgmPac;
					AV14Application.gxTpr_Environment.gxTpr_Secureprotocol = A581AppEnvSrvHttps;
					AV14Application.gxTpr_Environment.gxTpr_Virtualdirectory = A580AppEnvSrvVirDir;
					AV14Application.gxTpr_Environment.gxTpr_Usercreated = A623AppEnvCreUser;
					AV14Application.gxTpr_Environment.gxTpr_Userupdated = A625AppEnvUpdUser;
					AV14Application.gxTpr_Environment.gxTpr_Datecreated = A622AppEnvCreDate;
					AV14Application.gxTpr_Environment.gxTpr_Dateupdated = A624AppEnvUpdDate;
					/* Using cursor P00877 */
					pr_default.execute(5, new Object[] {A1RepId, A131AppId, A576AppEnvId});
					// Environment language descriptions for this environment are added to the
					// application's Descriptions, not to the environment. They sit alongside any
					// application descriptions loaded later in the main loop.
					while ( (pr_default.getStatus(5) != 101) )
					{
						A716AppEnvLngId = P00877_A716AppEnvLngId[0];
						A717AppEnvNameLng = P00877_A717AppEnvNameLng[0];
						n717AppEnvNameLng = P00877_n717AppEnvNameLng[0];
						A743AppEnvDscLng = P00877_A743AppEnvDscLng[0];
						n743AppEnvDscLng = P00877_n743AppEnvDscLng[0];
						AV13Description = new SdtDescriptionSDT(context);
						AV13Description.gxTpr_Language = A716AppEnvLngId;
						AV13Description.gxTpr_Name = A717AppEnvNameLng;
						AV13Description.gxTpr_Text = A743AppEnvDscLng;
						AV14Application.gxTpr_Descriptions.Add(AV13Description, 0);
						pr_default.readNext(5);
					}
					pr_default.close(5);
					/* Exiting from a For First loop. */
					if (true) break;
				}
				// Cursor 4 is closed whether the loop ended by the break or by running out of
				// rows. The environment URL builder is then called for every application that
				// reaches here, even when no environment row was found.
				pr_default.close(4);
				// Takes the application by ref, so whatever object it leaves in AV14Application is
				// the one the main loop goes on to fill and possibly add.
				new gambuildapplicationenvironmenturl(context ).execute( ref  AV14Application) ;
			}
		}

		/// <summary>
		/// Shared exit for every path out of ExecutePrivate. Connections are closed only when
		/// IsMain is true, meaning this instance created its own context in the parameterless
		/// constructor.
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
		/// Builds everything the cursors need before ExecutePrivate runs: empty output collections,
		/// default objects, the one-element row buffers and pr_default. Calling ExecutePrivate
		/// without it would hit unset buffers and provider.
		/// </summary>
		public override void initialize( )
		{
			AV9Applications = new GXBaseCollection<SdtApplicationSDT>( context, "ApplicationSDT", "genexus.security");
			AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV11CacheRepository = new SdtCacheRepository(context);
			AV12CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV14Application = new SdtApplicationSDT(context);
			A311AppGUID = "";
			A867AppCliId = "";
			A310AppName = "";
			A445AppDsc = "";
			A326AppComName = "";
			// Each cursor column gets a one-element array. The provider writes the current row
			// into element 0, and the loops copy it out before the next readNext overwrites it.
			P00872_A131AppId = new long[1] ;
			P00872_A1RepId = new int[1] ;
			P00872_A436AppParAppId = new long[1] ;
			P00872_n436AppParAppId = new bool[] {false} ;
			P00872_A644AppBaseAppId = new long[1] ;
			P00872_n644AppBaseAppId = new bool[] {false} ;
			P00872_A748AppIsBaseApplication = new bool[] {false} ;
			P00872_A326AppComName = new string[] {""} ;
			P00872_n326AppComName = new bool[] {false} ;
			P00872_A445AppDsc = new string[] {""} ;
			P00872_n445AppDsc = new bool[] {false} ;
			P00872_A310AppName = new string[] {""} ;
			P00872_n310AppName = new bool[] {false} ;
			P00872_A867AppCliId = new string[] {""} ;
			P00872_n867AppCliId = new bool[] {false} ;
			P00872_A311AppGUID = new string[] {""} ;
			P00872_A325AppVer = new string[] {""} ;
			P00872_A572AppCopyright = new string[] {""} ;
			P00872_n572AppCopyright = new bool[] {false} ;
			P00872_A640AppRetMnuOptWithoutPrm = new bool[] {false} ;
			P00872_A1025AppAccessReqPrm = new bool[] {false} ;
			P00872_A573AppOrder = new int[1] ;
			P00872_A897AppType = new short[1] ;
			P00872_A400AppCreDate = new DateTime[] {DateTime.MinValue} ;
			P00872_n400AppCreDate = new bool[] {false} ;
			P00872_A402AppUpdDate = new DateTime[] {DateTime.MinValue} ;
			P00872_n402AppUpdDate = new bool[] {false} ;
			P00872_A1035AppCliAutoRegAnomymousUser = new bool[] {false} ;
			P00872_A868AppCliSecret = new string[] {""} ;
			P00872_n868AppCliSecret = new bool[] {false} ;
			P00872_A1029AppCliAccessUniqueByUser = new bool[] {false} ;
			P00872_A873AppCliRevoked = new DateTime[] {DateTime.MinValue} ;
			P00872_n873AppCliRevoked = new bool[] {false} ;
			P00872_A1075AppCliAllowRemoteAuth = new bool[] {false} ;
			P00872_n1075AppCliAllowRemoteAuth = new bool[] {false} ;
			P00872_A1077AppCliAllowGetUserRoles = new bool[] {false} ;
			P00872_n1077AppCliAllowGetUserRoles = new bool[] {false} ;
			P00872_A1078AppCliAllowGetUserAdditionalDa = new bool[] {false} ;
			P00872_n1078AppCliAllowGetUserAdditionalDa = new bool[] {false} ;
			P00872_A1076AppCliLocalLoginURL = new string[] {""} ;
			P00872_n1076AppCliLocalLoginURL = new bool[] {false} ;
			P00872_A871AppCliSiteURL = new string[] {""} ;
			P00872_n871AppCliSiteURL = new bool[] {false} ;
			P00872_A870AppCliImageURL = new string[] {""} ;
			P00872_n870AppCliImageURL = new bool[] {false} ;
			P00872_A913AppCliEncKey = new string[] {""} ;
			P00872_A401AppCreUser = new string[] {""} ;
			P00872_n401AppCreUser = new bool[] {false} ;
			P00872_A403AppUpdUser = new string[] {""} ;
			P00872_n403AppUpdUser = new bool[] {false} ;
			A325AppVer = "";
			A572AppCopyright = "";
			A400AppCreDate = (DateTime)(DateTime.MinValue);
			A402AppUpdDate = (DateTime)(DateTime.MinValue);
			A868AppCliSecret = "";
			A873AppCliRevoked = (DateTime)(DateTime.MinValue);
			A1076AppCliLocalLoginURL = "";
			A871AppCliSiteURL = "";
			A870AppCliImageURL = "";
			A913AppCliEncKey = "";
			A401AppCreUser = "";
			A403AppUpdUser = "";
			GXt_char1 = "";
			A658AppLngId = "";
			A659AppNameLng = "";
			A660AppDscLng = "";
			P00873_A1RepId = new int[1] ;
			P00873_A131AppId = new long[1] ;
			P00873_A660AppDscLng = new string[] {""} ;
			P00873_n660AppDscLng = new bool[] {false} ;
			P00873_A659AppNameLng = new string[] {""} ;
			P00873_A658AppLngId = new string[] {""} ;
			AV13Description = new SdtDescriptionSDT(context);
			P00874_A1RepId = new int[1] ;
			P00874_A131AppId = new long[1] ;
			P00874_A699AppPropToken = new string[] {""} ;
			P00874_A345AppPropId = new string[] {""} ;
			P00874_A347AppPropValue = new string[] {""} ;
			P00874_n347AppPropValue = new bool[] {false} ;
			A699AppPropToken = "";
			A345AppPropId = "";
			A347AppPropValue = "";
			AV22KeyToDecrypt = "";
			AV23PropertyLanguage = new SdtPropertySDT(context);
			// Created once here and never cleared in the main loop. The main loop adds
			// ApplicationLanguage rows to it and converts it for each application.
			AV24PropertyLanguages = new GXBaseCollection<SdtPropertySDT>( context, "PropertySDT", "genexus.security");
			AV15Property = new SdtPropertySDT(context);
			GXt_objcol_SdtApplicationLanguageSDT2 = new GXBaseCollection<SdtApplicationLanguageSDT>( context, "ApplicationLanguageSDT", "genexus.security");
			P00875_A347AppPropValue = new string[] {""} ;
			P00875_n347AppPropValue = new bool[] {false} ;
			P00875_A699AppPropToken = new string[] {""} ;
			P00875_A345AppPropId = new string[] {""} ;
			P00875_A1RepId = new int[1] ;
			P00875_A131AppId = new long[1] ;
			P00876_A576AppEnvId = new long[1] ;
			P00876_A131AppId = new long[1] ;
			P00876_A1RepId = new int[1] ;
			P00876_A577AppEnvGUID = new string[] {""} ;
			P00876_A578AppEnvSrvHost = new string[] {""} ;
			P00876_A715AppEnvName = new string[] {""} ;
			P00876_n715AppEnvName = new bool[] {false} ;
			P00876_A584AppEnvOrder = new int[1] ;
			P00876_A579AppEnvSrvPort = new int[1] ;
			P00876_n579AppEnvSrvPort = new bool[] {false} ;
			P00876_A583AppEnvSrvPgmExt = new string[] {""} ;
			P00876_n583AppEnvSrvPgmExt = new bool[] {false} ;
			P00876_A582AppEnvSrvPgmPac = new string[] {""} ;
			P00876_n582AppEnvSrvPgmPac = new bool[] {false} ;
			P00876_A581AppEnvSrvHttps = new bool[] {false} ;
			P00876_A580AppEnvSrvVirDir = new string[] {""} ;
			P00876_n580AppEnvSrvVirDir = new bool[] {false} ;
			P00876_A623AppEnvCreUser = new string[] {""} ;
			P00876_n623AppEnvCreUser = new bool[] {false} ;
			P00876_A625AppEnvUpdUser = new string[] {""} ;
			P00876_n625AppEnvUpdUser = new bool[] {false} ;
			P00876_A622AppEnvCreDate = new DateTime[] {DateTime.MinValue} ;
			P00876_n622AppEnvCreDate = new bool[] {false} ;
			P00876_A624AppEnvUpdDate = new DateTime[] {DateTime.MinValue} ;
			P00876_n624AppEnvUpdDate = new bool[] {false} ;
			A577AppEnvGUID = "";
			A578AppEnvSrvHost = "";
			A715AppEnvName = "";
			A583AppEnvSrvPgmExt = "";
			A582AppEnvSrvPgmPac = "";
			A580AppEnvSrvVirDir = "";
			A623AppEnvCreUser = "";
			A625AppEnvUpdUser = "";
			A622AppEnvCreDate = (DateTime)(DateTime.MinValue);
			A624AppEnvUpdDate = (DateTime)(DateTime.MinValue);
			P00877_A1RepId = new int[1] ;
			P00877_A131AppId = new long[1] ;
			P00877_A576AppEnvId = new long[1] ;
			P00877_A716AppEnvLngId = new string[] {""} ;
			P00877_A717AppEnvNameLng = new string[] {""} ;
			P00877_n717AppEnvNameLng = new bool[] {false} ;
			P00877_A743AppEnvDscLng = new string[] {""} ;
			P00877_n743AppEnvDscLng = new bool[] {false} ;
			A716AppEnvLngId = "";
			A717AppEnvNameLng = "";
			A743AppEnvDscLng = "";
			// Each inner array list belongs to the cursor with the same index: 0 applications, 1
			// application descriptions, 2 properties, 3 filtered properties, 4 environments, 5
			// environment descriptions. Reordering a list or adding a column must be matched in
			// getallapplications__default.
			pr_default = new DataStoreProvider(context, new getallapplications__default(),
				new Object[][] {
					new Object[] {
					P00872_A131AppId, P00872_A1RepId, P00872_A436AppParAppId, P00872_n436AppParAppId, P00872_A644AppBaseAppId, P00872_n644AppBaseAppId, P00872_A748AppIsBaseApplication, P00872_A326AppComName, P00872_n326AppComName, P00872_A445AppDsc,
					P00872_n445AppDsc, P00872_A310AppName, P00872_n310AppName, P00872_A867AppCliId, P00872_n867AppCliId, P00872_A311AppGUID, P00872_A325AppVer, P00872_A572AppCopyright, P00872_n572AppCopyright, P00872_A640AppRetMnuOptWithoutPrm,
					P00872_A1025AppAccessReqPrm, P00872_A573AppOrder, P00872_A897AppType, P00872_A400AppCreDate, P00872_n400AppCreDate, P00872_A402AppUpdDate, P00872_n402AppUpdDate, P00872_A1035AppCliAutoRegAnomymousUser, P00872_A868AppCliSecret, P00872_n868AppCliSecret,
					P00872_A1029AppCliAccessUniqueByUser, P00872_A873AppCliRevoked, P00872_n873AppCliRevoked, P00872_A1075AppCliAllowRemoteAuth, P00872_n1075AppCliAllowRemoteAuth, P00872_A1077AppCliAllowGetUserRoles, P00872_n1077AppCliAllowGetUserRoles, P00872_A1078AppCliAllowGetUserAdditionalDa, P00872_n1078AppCliAllowGetUserAdditionalDa, P00872_A1076AppCliLocalLoginURL,
					P00872_n1076AppCliLocalLoginURL, P00872_A871AppCliSiteURL, P00872_n871AppCliSiteURL, P00872_A870AppCliImageURL, P00872_n870AppCliImageURL, P00872_A913AppCliEncKey, P00872_A401AppCreUser, P00872_n401AppCreUser, P00872_A403AppUpdUser, P00872_n403AppUpdUser
					}
					, new Object[] {
					P00873_A1RepId, P00873_A131AppId, P00873_A660AppDscLng, P00873_n660AppDscLng, P00873_A659AppNameLng, P00873_A658AppLngId
					}
					, new Object[] {
					P00874_A1RepId, P00874_A131AppId, P00874_A699AppPropToken, P00874_A345AppPropId, P00874_A347AppPropValue, P00874_n347AppPropValue
					}
					, new Object[] {
					P00875_A347AppPropValue, P00875_n347AppPropValue, P00875_A699AppPropToken, P00875_A345AppPropId, P00875_A1RepId, P00875_A131AppId
					}
					, new Object[] {
					P00876_A576AppEnvId, P00876_A131AppId, P00876_A1RepId, P00876_A577AppEnvGUID, P00876_A578AppEnvSrvHost, P00876_A715AppEnvName, P00876_n715AppEnvName, P00876_A584AppEnvOrder, P00876_A579AppEnvSrvPort, P00876_n579AppEnvSrvPort,
					P00876_A583AppEnvSrvPgmExt, P00876_n583AppEnvSrvPgmExt, P00876_A582AppEnvSrvPgmPac, P00876_n582AppEnvSrvPgmPac, P00876_A581AppEnvSrvHttps, P00876_A580AppEnvSrvVirDir, P00876_n580AppEnvSrvVirDir, P00876_A623AppEnvCreUser, P00876_n623AppEnvCreUser, P00876_A625AppEnvUpdUser,
					P00876_n625AppEnvUpdUser, P00876_A622AppEnvCreDate, P00876_n622AppEnvCreDate, P00876_A624AppEnvUpdDate, P00876_n624AppEnvUpdDate
					}
					, new Object[] {
					P00877_A1RepId, P00877_A131AppId, P00877_A576AppEnvId, P00877_A716AppEnvLngId, P00877_A717AppEnvNameLng, P00877_n717AppEnvNameLng, P00877_A743AppEnvDscLng, P00877_n743AppEnvDscLng
					}
				}
			);
		}
		private short AV8ApplicationFilter_gxTpr_Groupby ;
		private short A897AppType ;
		/// <summary>
		/// Set to 1 as soon as the description cursor yields a row. It stays 0 when nothing
		/// matched, and the application is then dropped if a description filter was given.
		/// </summary>
		private short AV28GXLvl110 ;
		/// <summary>
		/// Same role as AV28GXLvl110, but for the filtered property cursor in S111.
		/// </summary>
		private short AV30GXLvl383 ;
		/// <summary>
		/// Position of the current match among all applications that passed the filters. It is
		/// compared with Start to decide whether to skip or add.
		/// </summary>
		private int AV18index ;
		/// <summary>
		/// Number of applications placed in the result so far, including the current application
		/// when it is put first. It is compared with Limit.
		/// </summary>
		private int AV21count ;
		private int AV11CacheRepository_gxTpr_Id ;
		private int A1RepId ;
		private int A573AppOrder ;
		private int A584AppEnvOrder ;
		private int A579AppEnvSrvPort ;
		/// <summary>
		/// Environment id passed to the environment cursor. ExecutePrivate sets it to 1 before the
		/// loop.
		/// </summary>
		private long AV19ApplicationFilterEnvironmentId ;
		/// <summary>
		/// Id of the current application. It is passed to the main cursor and kept across all rows.
		/// </summary>
		private long AV26AppCurrentID ;
		private long AV8ApplicationFilter_gxTpr_Id ;
		private long AV8ApplicationFilter_gxTpr_Applicationbase ;
		private long AV8ApplicationFilter_gxTpr_Applicationparent ;
		private long A131AppId ;
		private long A644AppBaseAppId ;
		private long A436AppParAppId ;
		private long A576AppEnvId ;
		private string AV8ApplicationFilter_gxTpr_Guid ;
		private string AV8ApplicationFilter_gxTpr_Clientid ;
		private string AV8ApplicationFilter_gxTpr_Name ;
		private string AV8ApplicationFilter_gxTpr_Description ;
		private string AV8ApplicationFilter_gxTpr_Companyname ;
		private string A311AppGUID ;
		private string A867AppCliId ;
		private string A310AppName ;
		private string A445AppDsc ;
		private string A326AppComName ;
		private string A325AppVer ;
		private string A572AppCopyright ;
		private string A868AppCliSecret ;
		private string A913AppCliEncKey ;
		private string GXt_char1 ;
		private string AV8ApplicationFilter_gxTpr_Descriptions_gxTpr_Language ;
		private string AV8ApplicationFilter_gxTpr_Descriptions_gxTpr_Name ;
		private string AV8ApplicationFilter_gxTpr_Descriptions_gxTpr_Text ;
		private string A658AppLngId ;
		private string A659AppNameLng ;
		private string A660AppDscLng ;
		private string A699AppPropToken ;
		private string A345AppPropId ;
		/// <summary>
		/// Holds the 32-character key built from the application GUID. It is recomputed for each
		/// STSServerClientPassword row.
		/// </summary>
		private string AV22KeyToDecrypt ;
		private string AV8ApplicationFilter_gxTpr_Properties_gxTpr_Id ;
		private string AV8ApplicationFilter_gxTpr_Properties_gxTpr_Token ;
		private string A577AppEnvGUID ;
		private string A578AppEnvSrvHost ;
		private string A715AppEnvName ;
		private string A583AppEnvSrvPgmExt ;
		private string A582AppEnvSrvPgmPac ;
		private string A580AppEnvSrvVirDir ;
		private string A716AppEnvLngId ;
		private string A717AppEnvNameLng ;
		private string A743AppEnvDscLng ;
		private DateTime A400AppCreDate ;
		private DateTime A402AppUpdDate ;
		private DateTime A873AppCliRevoked ;
		private DateTime A622AppEnvCreDate ;
		private DateTime A624AppEnvUpdDate ;
		private bool AV8ApplicationFilter_gxTpr_Loadcurrentapplicationfirst ;
		private bool A748AppIsBaseApplication ;
		private bool n436AppParAppId ;
		private bool n644AppBaseAppId ;
		private bool n326AppComName ;
		private bool n445AppDsc ;
		private bool n310AppName ;
		private bool n867AppCliId ;
		private bool n572AppCopyright ;
		private bool A640AppRetMnuOptWithoutPrm ;
		private bool A1025AppAccessReqPrm ;
		private bool n400AppCreDate ;
		private bool n402AppUpdDate ;
		private bool A1035AppCliAutoRegAnomymousUser ;
		private bool n868AppCliSecret ;
		private bool A1029AppCliAccessUniqueByUser ;
		private bool n873AppCliRevoked ;
		private bool A1075AppCliAllowRemoteAuth ;
		private bool n1075AppCliAllowRemoteAuth ;
		private bool A1077AppCliAllowGetUserRoles ;
		private bool n1077AppCliAllowGetUserRoles ;
		private bool A1078AppCliAllowGetUserAdditionalDa ;
		private bool n1078AppCliAllowGetUserAdditionalDa ;
		private bool n1076AppCliLocalLoginURL ;
		private bool n871AppCliSiteURL ;
		private bool n870AppCliImageURL ;
		private bool n401AppCreUser ;
		private bool n403AppUpdUser ;
		/// <summary>
		/// Checked after S111 and S121 return. Both reset it to false at their start.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// Inclusion flag for the application being built. It starts true for each row, and the
		/// description check, S111 and the feature checks can clear it.
		/// </summary>
		private bool AV20addApp ;
		private bool n660AppDscLng ;
		private bool n347AppPropValue ;
		private bool n715AppEnvName ;
		private bool n579AppEnvSrvPort ;
		private bool n583AppEnvSrvPgmExt ;
		private bool n582AppEnvSrvPgmPac ;
		private bool A581AppEnvSrvHttps ;
		private bool n580AppEnvSrvVirDir ;
		private bool n623AppEnvCreUser ;
		private bool n625AppEnvUpdUser ;
		private bool n622AppEnvCreDate ;
		private bool n624AppEnvUpdDate ;
		private bool n717AppEnvNameLng ;
		private bool n743AppEnvDscLng ;
		private string A1076AppCliLocalLoginURL ;
		private string A871AppCliSiteURL ;
		private string A870AppCliImageURL ;
		private string A401AppCreUser ;
		private string A403AppUpdUser ;
		private string A347AppPropValue ;
		private string AV8ApplicationFilter_gxTpr_Properties_gxTpr_Value ;
		private string A623AppEnvCreUser ;
		private string A625AppEnvUpdUser ;
		/// <summary>
		/// Looked up by name in both constructors. The cursors themselves run through pr_default,
		/// which initialize builds from the context.
		/// </summary>
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Runs the six cursors by index. Each execute must be paired with close, which the loops
		/// do after their last readNext.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private long[] P00872_A131AppId ;
		private int[] P00872_A1RepId ;
		private long[] P00872_A436AppParAppId ;
		private bool[] P00872_n436AppParAppId ;
		private long[] P00872_A644AppBaseAppId ;
		private bool[] P00872_n644AppBaseAppId ;
		private bool[] P00872_A748AppIsBaseApplication ;
		private string[] P00872_A326AppComName ;
		private bool[] P00872_n326AppComName ;
		private string[] P00872_A445AppDsc ;
		private bool[] P00872_n445AppDsc ;
		private string[] P00872_A310AppName ;
		private bool[] P00872_n310AppName ;
		private string[] P00872_A867AppCliId ;
		private bool[] P00872_n867AppCliId ;
		private string[] P00872_A311AppGUID ;
		private string[] P00872_A325AppVer ;
		private string[] P00872_A572AppCopyright ;
		private bool[] P00872_n572AppCopyright ;
		private bool[] P00872_A640AppRetMnuOptWithoutPrm ;
		private bool[] P00872_A1025AppAccessReqPrm ;
		private int[] P00872_A573AppOrder ;
		private short[] P00872_A897AppType ;
		private DateTime[] P00872_A400AppCreDate ;
		private bool[] P00872_n400AppCreDate ;
		private DateTime[] P00872_A402AppUpdDate ;
		private bool[] P00872_n402AppUpdDate ;
		private bool[] P00872_A1035AppCliAutoRegAnomymousUser ;
		private string[] P00872_A868AppCliSecret ;
		private bool[] P00872_n868AppCliSecret ;
		private bool[] P00872_A1029AppCliAccessUniqueByUser ;
		private DateTime[] P00872_A873AppCliRevoked ;
		private bool[] P00872_n873AppCliRevoked ;
		private bool[] P00872_A1075AppCliAllowRemoteAuth ;
		private bool[] P00872_n1075AppCliAllowRemoteAuth ;
		private bool[] P00872_A1077AppCliAllowGetUserRoles ;
		private bool[] P00872_n1077AppCliAllowGetUserRoles ;
		private bool[] P00872_A1078AppCliAllowGetUserAdditionalDa ;
		private bool[] P00872_n1078AppCliAllowGetUserAdditionalDa ;
		private string[] P00872_A1076AppCliLocalLoginURL ;
		private bool[] P00872_n1076AppCliLocalLoginURL ;
		private string[] P00872_A871AppCliSiteURL ;
		private bool[] P00872_n871AppCliSiteURL ;
		private string[] P00872_A870AppCliImageURL ;
		private bool[] P00872_n870AppCliImageURL ;
		private string[] P00872_A913AppCliEncKey ;
		private string[] P00872_A401AppCreUser ;
		private bool[] P00872_n401AppCreUser ;
		private string[] P00872_A403AppUpdUser ;
		private bool[] P00872_n403AppUpdUser ;
		private int[] P00873_A1RepId ;
		private long[] P00873_A131AppId ;
		private string[] P00873_A660AppDscLng ;
		private bool[] P00873_n660AppDscLng ;
		private string[] P00873_A659AppNameLng ;
		private string[] P00873_A658AppLngId ;
		private SdtDescriptionSDT AV13Description ;
		private int[] P00874_A1RepId ;
		private long[] P00874_A131AppId ;
		private string[] P00874_A699AppPropToken ;
		private string[] P00874_A345AppPropId ;
		private string[] P00874_A347AppPropValue ;
		private bool[] P00874_n347AppPropValue ;
		private SdtPropertySDT AV23PropertyLanguage ;
		/// <summary>
		/// Collects ApplicationLanguage rows whose token is not "*", the input for
		/// gamlanguage_convertpropertytolanguage.
		/// </summary>
		private GXBaseCollection<SdtPropertySDT> AV24PropertyLanguages ;
		private SdtPropertySDT AV15Property ;
		private GXBaseCollection<SdtApplicationLanguageSDT> GXt_objcol_SdtApplicationLanguageSDT2 ;
		private string[] P00875_A347AppPropValue ;
		private bool[] P00875_n347AppPropValue ;
		private string[] P00875_A699AppPropToken ;
		private string[] P00875_A345AppPropId ;
		private int[] P00875_A1RepId ;
		private long[] P00875_A131AppId ;
		private long[] P00876_A576AppEnvId ;
		private long[] P00876_A131AppId ;
		private int[] P00876_A1RepId ;
		private string[] P00876_A577AppEnvGUID ;
		private string[] P00876_A578AppEnvSrvHost ;
		private string[] P00876_A715AppEnvName ;
		private bool[] P00876_n715AppEnvName ;
		private int[] P00876_A584AppEnvOrder ;
		private int[] P00876_A579AppEnvSrvPort ;
		private bool[] P00876_n579AppEnvSrvPort ;
		private string[] P00876_A583AppEnvSrvPgmExt ;
		private bool[] P00876_n583AppEnvSrvPgmExt ;
		private string[] P00876_A582AppEnvSrvPgmPac ;
		private bool[] P00876_n582AppEnvSrvPgmPac ;
		private bool[] P00876_A581AppEnvSrvHttps ;
		private string[] P00876_A580AppEnvSrvVirDir ;
		private bool[] P00876_n580AppEnvSrvVirDir ;
		private string[] P00876_A623AppEnvCreUser ;
		private bool[] P00876_n623AppEnvCreUser ;
		private string[] P00876_A625AppEnvUpdUser ;
		private bool[] P00876_n625AppEnvUpdUser ;
		private DateTime[] P00876_A622AppEnvCreDate ;
		private bool[] P00876_n622AppEnvCreDate ;
		private DateTime[] P00876_A624AppEnvUpdDate ;
		private bool[] P00876_n624AppEnvUpdDate ;
		private int[] P00877_A1RepId ;
		private long[] P00877_A131AppId ;
		private long[] P00877_A576AppEnvId ;
		private string[] P00877_A716AppEnvLngId ;
		private string[] P00877_A717AppEnvNameLng ;
		private bool[] P00877_n717AppEnvNameLng ;
		private string[] P00877_A743AppEnvDscLng ;
		private bool[] P00877_n743AppEnvDscLng ;
		/// <summary>
		/// Result list returned through the out parameters. initialize re-creates it, so only
		/// applications added during the current run appear.
		/// </summary>
		private GXBaseCollection<SdtApplicationSDT> AV9Applications ;
		private GXBaseCollection<SdtErrorSDT> AV10Errors ;
		private SdtApplicationFilterSDT AV8ApplicationFilter ;
		private SdtCacheRepository AV11CacheRepository ;
		private SdtCacheConnectionCli AV12CacheConnectionCli ;
		/// <summary>
		/// Holds the current application before the loop and then each row's application in turn.
		/// S111 and S121 write into whichever object it holds at the time.
		/// </summary>
		private SdtApplicationSDT AV14Application ;
		private GXBaseCollection<SdtApplicationSDT> aP1_Applications ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
	}

}
