/*
 * Handles the numerator child rows of an application record: it deletes one numerator row, scans
 * them by repository and application key, and resets the working fields for the application,
 * language, property and numerator levels. It also copies between those fields and the
 * SdtApplication business component. The A-prefixed fields hold the values being worked on, the
 * Z-prefixed fields travel in the component's _Z properties, and the n-prefixed fields are null
 * flags that travel as _N shorts. Gx_mode drives behaviour: the mode predicates and EndLevel0Q123
 * read it, and several methods save and restore it around their work. AnyError is shared state,
 * and each delete step runs only while it is still 0.
 */
using System;
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public partial class application_bc : GeneXus.Http.GXHttpHandler, IGxSilentTrn
	{
		#region Delete

		/// <summary>
		/// Deletes one numerator row, keyed by A1RepId, A131AppId and A677AppNumId, through
		/// statement 53. Each stage runs only if no earlier stage set AnyError, so an error in
		/// validation or the concurrency check stops the statement from running. After the delete,
		/// the "ApplicationNum" entry in the smart cache provider is marked as updated.
		/// EndLevel0Q123 runs whatever the outcome.
		/// </summary>
		protected void Delete0Q123( )
		{
			Gx_mode = "DLT";
			BeforeValidate0Q123( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0Q123( ) ;
				if ( AnyError == 0 )
				{
					OnDeleteControls0Q123( ) ;
					AfterConfirm0Q123( ) ;
					if ( AnyError == 0 )
					{
						BeforeDelete0Q123( ) ;
						if ( AnyError == 0 )
						{
							pr_default.execute(53, new Object[] {A1RepId, A131AppId, A677AppNumId});
							pr_default.close(53);
							pr_default.SmartCacheProvider.SetUpdated("ApplicationNum");
							if ( AnyError == 0 )
							{
							}
							else
							{
								// Reached only if AnyError became nonzero after the delete
								// statement. It queues the generic "GXM_unexp" message at level 1
								// and sets AnyError to 1.
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
			}
			// The mode is saved and forced to "DLT" so that EndLevel0Q123 does not treat this as
			// an insert and does close cursor 0. The saved mode is then put back, so the caller
			// sees Gx_mode as it was after the hooks ran.
			sMode123 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel0Q123( ) ;
			Gx_mode = sMode123;
		}

		/// <summary>
		/// Runs the standalone modal logic before the delete, so fields that logic derives are set
		/// before BeforeDelete0Q123 and the delete statement run.
		/// </summary>
		protected void OnDeleteControls0Q123( )
		{
			standaloneModal0Q123( ) ;
		}

		/// <summary>
		/// Closes cursor 0 in every mode except "INS". On any error it also clears context.wjLoc
		/// and resets context.nUserReturn to 0.
		/// </summary>
		protected void EndLevel0Q123( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(0);
			}

			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 54 for all numerator rows of A1RepId and A131AppId. A status of 101 means
		/// no row came back, so RcdFound123 stays 0 and the A677, A678 and A679 fields keep their
		/// earlier values. Callers loop with ScanKeyNext0Q123 while RcdFound123 is 1, then call
		/// ScanKeyEnd0Q123 to close the cursor.
		/// </summary>
		public void ScanKeyStart0Q123( )
		{
			/* Using cursor BC000Q56 */
			pr_default.execute(54, new Object[] {A1RepId, A131AppId});
			RcdFound123 = 0;
			if ( (pr_default.getStatus(54) != 101) )
			{
				RcdFound123 = 1;
				A677AppNumId = BC000Q56_A677AppNumId[0];
				A678AppNumLast = BC000Q56_A678AppNumLast[0];
				A679AppNumDate = BC000Q56_A679AppNumDate[0];
			}
		}

		/// <summary>
		/// Moves cursor 54 forward. RcdFound123 is reset to 0 first, so if ScanKeyLoad0Q123 finds
		/// status 101 the loop ends instead of repeating the previous row.
		/// </summary>
		protected void ScanKeyNext0Q123( )
		{
			pr_default.readNext(54);
			RcdFound123 = 0;
			ScanKeyLoad0Q123( ) ;
		}

		/// <summary>
		/// Copies the current cursor row into the numerator fields with Gx_mode set to "DSP" for
		/// the duration, then restores the caller's mode.
		/// </summary>
		protected void ScanKeyLoad0Q123( )
		{
			sMode123 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(54) != 101) )
			{
				RcdFound123 = 1;
				A677AppNumId = BC000Q56_A677AppNumId[0];
				A678AppNumLast = BC000Q56_A678AppNumLast[0];
				A679AppNumDate = BC000Q56_A679AppNumDate[0];
			}
			Gx_mode = sMode123;
		}

		/// <summary>
		/// Releases cursor 54. It must follow ScanKeyStart0Q123 even when no row was found, because
		/// the start call opened the cursor either way.
		/// </summary>
		protected void ScanKeyEnd0Q123( )
		{
			pr_default.close(54);
		}

		/// <summary>
		/// This hook and BeforeDelete0Q123 are called from Delete0Q123 inside the AnyError-gated
		/// sequence. Code added to them can stop the delete by setting AnyError. The remaining
		/// empty hooks are not called from this part of the class.
		/// </summary>
		protected void AfterConfirm0Q123( )
		{
		}

		protected void BeforeInsert0Q123( )
		{
		}

		protected void BeforeUpdate0Q123( )
		{
		}

		protected void BeforeDelete0Q123( )
		{
		}

		protected void BeforeComplete0Q123( )
		{
		}

		protected void BeforeValidate0Q123( )
		{
		}

		protected void DisableAttributes0Q123( )
		{
		}

		protected void send_integrity_lvl_hashes0Q123( )
		{
		}
		#endregion

		#region Stulevelinitialization

		protected void send_integrity_lvl_hashes0Q120( )
		{
		}

		#endregion

		#region Addrecords

		/// <summary>
		/// Copies every application-level field, including the Z and null-flag values and Gx_mode,
		/// into bcApplication.
		/// </summary>
		protected void AddRow0Q120( )
		{
			VarsToRow120( bcApplication) ;
		}

		/// <summary>
		/// Loads all application fields back from bcApplication. forceLoad 1 means the audit fields
		/// and A131AppId are loaded too, not kept.
		/// </summary>
		protected void ReadRow0Q120( )
		{
			RowToVars120( bcApplication, 1) ;
		}

		/// <summary>
		/// Builds a new language item from the current fields and appends it to bcApplication's Lng
		/// collection. Mode "UPD" and Modified 0 are set on the object after the copy and the Add,
		/// so these are the values the collection item ends with.
		/// </summary>
		protected void AddRow0Q114( )
		{
			SdtApplication_Language obj114;
			obj114 = new SdtApplication_Language(context);
			VarsToRow114( obj114) ;
			bcApplication.gxTpr_Lng.Add(obj114, 0);
			obj114.gxTpr_Mode = "UPD";
			obj114.gxTpr_Modified = 0;
		}

		/// <summary>
		/// Increments the language index before reading, so an index at 0 reads item 1. Each call
		/// consumes the next item in the Lng collection.
		/// </summary>
		protected void ReadRow0Q114( )
		{
			nGXsfl_114_idx = (int)(nGXsfl_114_idx+1);
			RowToVars114( ((SdtApplication_Language)(bcApplication.gxTpr_Lng.Item(nGXsfl_114_idx))), 1) ;
		}

		/// <summary>
		/// Same pattern as the language level, applied to the Prop collection: copy, Add, then mode
		/// "UPD" and Modified 0.
		/// </summary>
		protected void AddRow0Q138( )
		{
			SdtApplication_Property obj138;
			obj138 = new SdtApplication_Property(context);
			VarsToRow138( obj138) ;
			bcApplication.gxTpr_Prop.Add(obj138, 0);
			obj138.gxTpr_Mode = "UPD";
			obj138.gxTpr_Modified = 0;
		}

		/// <summary>
		/// Advances nGXsfl_138_idx and loads that Prop item into the property fields. With the
		/// index at 2, this call reads item 3.
		/// </summary>
		protected void ReadRow0Q138( )
		{
			nGXsfl_138_idx = (int)(nGXsfl_138_idx+1);
			RowToVars138( ((SdtApplication_Property)(bcApplication.gxTpr_Prop.Item(nGXsfl_138_idx))), 1) ;
		}

		/// <summary>
		/// Same pattern for the Num collection; the item is left in "UPD" mode with Modified 0.
		/// </summary>
		protected void AddRow0Q123( )
		{
			SdtApplication_Numerator obj123;
			obj123 = new SdtApplication_Numerator(context);
			VarsToRow123( obj123) ;
			bcApplication.gxTpr_Num.Add(obj123, 0);
			obj123.gxTpr_Mode = "UPD";
			obj123.gxTpr_Modified = 0;
		}

		/// <summary>
		/// Advances nGXsfl_123_idx and loads that Num item into the numerator fields.
		/// </summary>
		protected void ReadRow0Q123( )
		{
			nGXsfl_123_idx = (int)(nGXsfl_123_idx+1);
			RowToVars123( ((SdtApplication_Numerator)(bcApplication.gxTpr_Num.Item(nGXsfl_123_idx))), 1) ;
		}
		#endregion

		#region Initialize

		/// <summary>
		/// Resets every non-key application field to its default and clears the matching null flags
		/// and Z values. Not every default is blank: AppVer is "1.0.0", AppType is 1, AppUpdDate is
		/// the current time and AppGUID is a freshly generated value. The A and Z defaults differ
		/// for AppVer ("1.0.0" vs "") and AppType (1 vs 0). Z1RepId, Z131AppId and
		/// Z643AppCurEnvOrder are not reset here.
		/// </summary>
		protected void InitializeNonKey0Q120( )
		{
			AV19Now = (DateTime)(DateTime.MinValue);
			AV20UserGUIDLoged = "";
			A573AppOrder = 0;
			A310AppName = "";
			n310AppName = false;
			A445AppDsc = "";
			n445AppDsc = false;
			A641AppCurEnvId = 0;
			n641AppCurEnvId = false;
			A643AppCurEnvOrder = 0;
			A326AppComName = "";
			n326AppComName = false;
			A572AppCopyright = "";
			n572AppCopyright = false;
			A436AppParAppId = 0;
			n436AppParAppId = false;
			A644AppBaseAppId = 0;
			n644AppBaseAppId = false;
			A867AppCliId = "";
			n867AppCliId = false;
			A868AppCliSecret = "";
			n868AppCliSecret = false;
			A873AppCliRevoked = (DateTime)(DateTime.MinValue);
			n873AppCliRevoked = false;
			A1075AppCliAllowRemoteAuth = false;
			n1075AppCliAllowRemoteAuth = false;
			A1077AppCliAllowGetUserRoles = false;
			n1077AppCliAllowGetUserRoles = false;
			A1078AppCliAllowGetUserAdditionalDa = false;
			n1078AppCliAllowGetUserAdditionalDa = false;
			A1076AppCliLocalLoginURL = "";
			n1076AppCliLocalLoginURL = false;
			A872AppCliSiteDomain = "";
			n872AppCliSiteDomain = false;
			A871AppCliSiteURL = "";
			n871AppCliSiteURL = false;
			A870AppCliImageURL = "";
			n870AppCliImageURL = false;
			A913AppCliEncKey = "";
			A869AppCliUserGUID = "";
			n869AppCliUserGUID = false;
			A934AppCliDefPrmGUID = "";
			n934AppCliDefPrmGUID = false;
			A328AppTypeId = 0;
			n328AppTypeId = false;
			A403AppUpdUser = "";
			n403AppUpdUser = false;
			A325AppVer = "1.0.0";
			// A new GUID is generated on every call, so initializing twice gives two different
			// values.
			A311AppGUID = (string)(new gamgenerateguid(context).executeUdp( ));
			A640AppRetMnuOptWithoutPrm = false;
			A1025AppAccessReqPrm = false;
			A748AppIsBaseApplication = false;
			A1029AppCliAccessUniqueByUser = false;
			A1035AppCliAutoRegAnomymousUser = false;
			A897AppType = 1;
			// AV19Now and AV20UserGUIDLoged were reset just above, so the creation date becomes
			// DateTime.MinValue and the creation user becomes an empty string.
			A400AppCreDate = AV19Now;
			n400AppCreDate = false;
			A401AppCreUser = AV20UserGUIDLoged;
			n401AppCreUser = false;
			A402AppUpdDate = GeneXus.Utils.DateTimeUtil.Now( context);
			n402AppUpdDate = false;
			Z573AppOrder = 0;
			Z325AppVer = "";
			Z311AppGUID = "";
			Z310AppName = "";
			Z445AppDsc = "";
			Z326AppComName = "";
			Z572AppCopyright = "";
			Z640AppRetMnuOptWithoutPrm = false;
			Z1025AppAccessReqPrm = false;
			Z748AppIsBaseApplication = false;
			Z867AppCliId = "";
			Z868AppCliSecret = "";
			Z1029AppCliAccessUniqueByUser = false;
			Z873AppCliRevoked = (DateTime)(DateTime.MinValue);
			Z1075AppCliAllowRemoteAuth = false;
			Z1077AppCliAllowGetUserRoles = false;
			Z1078AppCliAllowGetUserAdditionalDa = false;
			Z1076AppCliLocalLoginURL = "";
			Z872AppCliSiteDomain = "";
			Z871AppCliSiteURL = "";
			Z870AppCliImageURL = "";
			Z913AppCliEncKey = "";
			Z869AppCliUserGUID = "";
			Z1035AppCliAutoRegAnomymousUser = false;
			Z934AppCliDefPrmGUID = "";
			Z897AppType = 0;
			Z400AppCreDate = (DateTime)(DateTime.MinValue);
			Z401AppCreUser = "";
			Z402AppUpdDate = (DateTime)(DateTime.MinValue);
			Z403AppUpdUser = "";
			Z641AppCurEnvId = 0;
			Z328AppTypeId = 0;
			Z436AppParAppId = 0;
			Z644AppBaseAppId = 0;
		}

		/// <summary>
		/// Zeroes both key parts, A1RepId and A131AppId, then resets the non-key fields.
		/// </summary>
		protected void InitAll0Q120( )
		{
			A1RepId = 0;
			A131AppId = 0;
			InitializeNonKey0Q120( ) ;
		}

		/// <summary>
		/// Copies the i-prefixed values into the matching fields for an insert and clears the null
		/// flags of the three audit fields it sets. Any field not listed keeps its current value.
		/// </summary>
		protected void StandaloneModalInsert( )
		{
			A402AppUpdDate = i402AppUpdDate;
			n402AppUpdDate = false;
			A1035AppCliAutoRegAnomymousUser = i1035AppCliAutoRegAnomymousUser;
			A748AppIsBaseApplication = i748AppIsBaseApplication;
			A401AppCreUser = i401AppCreUser;
			n401AppCreUser = false;
			A400AppCreDate = i400AppCreDate;
			n400AppCreDate = false;
			A311AppGUID = i311AppGUID;
			A640AppRetMnuOptWithoutPrm = i640AppRetMnuOptWithoutPrm;
			A1025AppAccessReqPrm = i1025AppAccessReqPrm;
			A1029AppCliAccessUniqueByUser = i1029AppCliAccessUniqueByUser;
			A897AppType = i897AppType;
		}

		/// <summary>
		/// Resets the language name and description, plus their Z copies. Only the description has
		/// a null flag.
		/// </summary>
		protected void InitializeNonKey0Q114( )
		{
			A659AppNameLng = "";
			A660AppDscLng = "";
			n660AppDscLng = false;
			Z659AppNameLng = "";
			Z660AppDscLng = "";
		}

		/// <summary>
		/// A658AppLngId is the only key field reset at the language level.
		/// </summary>
		protected void InitAll0Q114( )
		{
			A658AppLngId = "";
			InitializeNonKey0Q114( ) ;
		}

		protected void StandaloneModalInsert0Q114( )
		{
		}

		/// <summary>
		/// Resets the property value, its null flag and its Z copy.
		/// </summary>
		protected void InitializeNonKey0Q138( )
		{
			A347AppPropValue = "";
			n347AppPropValue = false;
			Z347AppPropValue = "";
		}

		/// <summary>
		/// The property level has two key fields, A345AppPropId and A699AppPropToken, and both are
		/// blanked.
		/// </summary>
		protected void InitAll0Q138( )
		{
			A345AppPropId = "";
			A699AppPropToken = "";
			InitializeNonKey0Q138( ) ;
		}

		protected void StandaloneModalInsert0Q138( )
		{
		}

		/// <summary>
		/// Resets the numerator's last value and date, plus their Z copies. This level has no null
		/// flags.
		/// </summary>
		protected void InitializeNonKey0Q123( )
		{
			A678AppNumLast = 0;
			A679AppNumDate = (DateTime)(DateTime.MinValue);
			Z678AppNumLast = 0;
			Z679AppNumDate = (DateTime)(DateTime.MinValue);
		}

		/// <summary>
		/// A677AppNumId is the numerator key that Delete0Q123 uses together with A1RepId and
		/// A131AppId.
		/// </summary>
		protected void InitAll0Q123( )
		{
			A677AppNumId = "";
			InitializeNonKey0Q123( ) ;
		}

		protected void StandaloneModalInsert0Q123( )
		{
		}

		#endregion

		#region Modes

		/// <summary>
		/// Each predicate compares Gx_mode with one code through StringUtil.StrCmp. A mode matching
		/// none of "INS", "DLT", "UPD" or "DSP" makes all four return false.
		/// </summary>
		protected bool IsIns( )
		{
			return ((GeneXus.Utils.StringUtil.StrCmp(Gx_mode, "INS")==0) ? true : false) ;
		}

		protected bool IsDlt( )
		{
			return ((GeneXus.Utils.StringUtil.StrCmp(Gx_mode, "DLT")==0) ? true : false) ;
		}

		protected bool IsUpd( )
		{
			return ((GeneXus.Utils.StringUtil.StrCmp(Gx_mode, "UPD")==0) ? true : false) ;
		}

		protected bool IsDsp( )
		{
			return ((GeneXus.Utils.StringUtil.StrCmp(Gx_mode, "DSP")==0) ? true : false) ;
		}
		#endregion

		#region Transactionvarmgmt

		/// <summary>
		/// Pushes the current values, the Z values and the null flags into obj120. Gx_mode is
		/// written first and again at the end, so the final write is what the object holds.
		/// </summary>
		public void VarsToRow120( SdtApplication obj120 )
		{
			obj120.gxTpr_Mode = Gx_mode;
			obj120.gxTpr_Apporder = A573AppOrder;
			obj120.gxTpr_Appname = A310AppName;
			obj120.gxTpr_Appdsc = A445AppDsc;
			obj120.gxTpr_Appcurenvid = A641AppCurEnvId;
			obj120.gxTpr_Appcurenvorder = A643AppCurEnvOrder;
			obj120.gxTpr_Appcomname = A326AppComName;
			obj120.gxTpr_Appcopyright = A572AppCopyright;
			obj120.gxTpr_Appparappid = A436AppParAppId;
			obj120.gxTpr_Appbaseappid = A644AppBaseAppId;
			obj120.gxTpr_Appcliid = A867AppCliId;
			obj120.gxTpr_Appclisecret = A868AppCliSecret;
			obj120.gxTpr_Appclirevoked = A873AppCliRevoked;
			obj120.gxTpr_Appcliallowremoteauth = A1075AppCliAllowRemoteAuth;
			obj120.gxTpr_Appcliallowgetuserroles = A1077AppCliAllowGetUserRoles;
			obj120.gxTpr_Appcliallowgetuseradditionaldata = A1078AppCliAllowGetUserAdditionalDa;
			obj120.gxTpr_Appclilocalloginurl = A1076AppCliLocalLoginURL;
			obj120.gxTpr_Appclisitedomain = A872AppCliSiteDomain;
			obj120.gxTpr_Appclisiteurl = A871AppCliSiteURL;
			obj120.gxTpr_Appcliimageurl = A870AppCliImageURL;
			obj120.gxTpr_Appclienckey = A913AppCliEncKey;
			obj120.gxTpr_Appcliuserguid = A869AppCliUserGUID;
			obj120.gxTpr_Appclidefprmguid = A934AppCliDefPrmGUID;
			obj120.gxTpr_Apptypeid = A328AppTypeId;
			obj120.gxTpr_Appupduser = A403AppUpdUser;
			obj120.gxTpr_Appver = A325AppVer;
			obj120.gxTpr_Appguid = A311AppGUID;
			obj120.gxTpr_Appretmnuoptwithoutprm = A640AppRetMnuOptWithoutPrm;
			obj120.gxTpr_Appaccessreqprm = A1025AppAccessReqPrm;
			obj120.gxTpr_Appisbaseapplication = A748AppIsBaseApplication;
			obj120.gxTpr_Appcliaccessuniquebyuser = A1029AppCliAccessUniqueByUser;
			obj120.gxTpr_Appcliautoreganomymoususer = A1035AppCliAutoRegAnomymousUser;
			obj120.gxTpr_Apptype = A897AppType;
			obj120.gxTpr_Appcredate = A400AppCreDate;
			obj120.gxTpr_Appcreuser = A401AppCreUser;
			obj120.gxTpr_Appupddate = A402AppUpdDate;
			obj120.gxTpr_Repid = A1RepId;
			obj120.gxTpr_Appid = A131AppId;
			obj120.gxTpr_Repid_Z = Z1RepId;
			obj120.gxTpr_Appid_Z = Z131AppId;
			obj120.gxTpr_Appguid_Z = Z311AppGUID;
			obj120.gxTpr_Appver_Z = Z325AppVer;
			obj120.gxTpr_Appname_Z = Z310AppName;
			obj120.gxTpr_Appdsc_Z = Z445AppDsc;
			obj120.gxTpr_Appcurenvid_Z = Z641AppCurEnvId;
			obj120.gxTpr_Appcurenvorder_Z = Z643AppCurEnvOrder;
			obj120.gxTpr_Appcomname_Z = Z326AppComName;
			obj120.gxTpr_Appcopyright_Z = Z572AppCopyright;
			obj120.gxTpr_Appparappid_Z = Z436AppParAppId;
			obj120.gxTpr_Appbaseappid_Z = Z644AppBaseAppId;
			obj120.gxTpr_Appretmnuoptwithoutprm_Z = Z640AppRetMnuOptWithoutPrm;
			obj120.gxTpr_Appaccessreqprm_Z = Z1025AppAccessReqPrm;
			obj120.gxTpr_Apporder_Z = Z573AppOrder;
			obj120.gxTpr_Appisbaseapplication_Z = Z748AppIsBaseApplication;
			obj120.gxTpr_Appcliid_Z = Z867AppCliId;
			obj120.gxTpr_Appclisecret_Z = Z868AppCliSecret;
			obj120.gxTpr_Appcliaccessuniquebyuser_Z = Z1029AppCliAccessUniqueByUser;
			obj120.gxTpr_Appclirevoked_Z = Z873AppCliRevoked;
			obj120.gxTpr_Appcliallowremoteauth_Z = Z1075AppCliAllowRemoteAuth;
			obj120.gxTpr_Appcliallowgetuserroles_Z = Z1077AppCliAllowGetUserRoles;
			obj120.gxTpr_Appcliallowgetuseradditionaldata_Z = Z1078AppCliAllowGetUserAdditionalDa;
			obj120.gxTpr_Appclilocalloginurl_Z = Z1076AppCliLocalLoginURL;
			obj120.gxTpr_Appclisitedomain_Z = Z872AppCliSiteDomain;
			obj120.gxTpr_Appclisiteurl_Z = Z871AppCliSiteURL;
			obj120.gxTpr_Appcliimageurl_Z = Z870AppCliImageURL;
			obj120.gxTpr_Appclienckey_Z = Z913AppCliEncKey;
			obj120.gxTpr_Appcliuserguid_Z = Z869AppCliUserGUID;
			obj120.gxTpr_Appcliautoreganomymoususer_Z = Z1035AppCliAutoRegAnomymousUser;
			obj120.gxTpr_Appclidefprmguid_Z = Z934AppCliDefPrmGUID;
			obj120.gxTpr_Apptype_Z = Z897AppType;
			obj120.gxTpr_Apptypeid_Z = Z328AppTypeId;
			obj120.gxTpr_Appcredate_Z = Z400AppCreDate;
			obj120.gxTpr_Appcreuser_Z = Z401AppCreUser;
			obj120.gxTpr_Appupddate_Z = Z402AppUpdDate;
			obj120.gxTpr_Appupduser_Z = Z403AppUpdUser;
			// Each bool null flag becomes a short through Convert.ToInt16: true gives 1, false
			// gives 0. Fields such as AppCliEncKey, AppVer and AppType have no null flag and no _N
			// property here.
			obj120.gxTpr_Appname_N = (short)(Convert.ToInt16(n310AppName));
			obj120.gxTpr_Appdsc_N = (short)(Convert.ToInt16(n445AppDsc));
			obj120.gxTpr_Appcurenvid_N = (short)(Convert.ToInt16(n641AppCurEnvId));
			obj120.gxTpr_Appcomname_N = (short)(Convert.ToInt16(n326AppComName));
			obj120.gxTpr_Appcopyright_N = (short)(Convert.ToInt16(n572AppCopyright));
			obj120.gxTpr_Appparappid_N = (short)(Convert.ToInt16(n436AppParAppId));
			obj120.gxTpr_Appbaseappid_N = (short)(Convert.ToInt16(n644AppBaseAppId));
			obj120.gxTpr_Appcliid_N = (short)(Convert.ToInt16(n867AppCliId));
			obj120.gxTpr_Appclisecret_N = (short)(Convert.ToInt16(n868AppCliSecret));
			obj120.gxTpr_Appclirevoked_N = (short)(Convert.ToInt16(n873AppCliRevoked));
			obj120.gxTpr_Appcliallowremoteauth_N = (short)(Convert.ToInt16(n1075AppCliAllowRemoteAuth));
			obj120.gxTpr_Appcliallowgetuserroles_N = (short)(Convert.ToInt16(n1077AppCliAllowGetUserRoles));
			obj120.gxTpr_Appcliallowgetuseradditionaldata_N = (short)(Convert.ToInt16(n1078AppCliAllowGetUserAdditionalDa));
			obj120.gxTpr_Appclilocalloginurl_N = (short)(Convert.ToInt16(n1076AppCliLocalLoginURL));
			obj120.gxTpr_Appclisitedomain_N = (short)(Convert.ToInt16(n872AppCliSiteDomain));
			obj120.gxTpr_Appclisiteurl_N = (short)(Convert.ToInt16(n871AppCliSiteURL));
			obj120.gxTpr_Appcliimageurl_N = (short)(Convert.ToInt16(n870AppCliImageURL));
			obj120.gxTpr_Appcliuserguid_N = (short)(Convert.ToInt16(n869AppCliUserGUID));
			obj120.gxTpr_Appclidefprmguid_N = (short)(Convert.ToInt16(n934AppCliDefPrmGUID));
			obj120.gxTpr_Apptypeid_N = (short)(Convert.ToInt16(n328AppTypeId));
			obj120.gxTpr_Appcredate_N = (short)(Convert.ToInt16(n400AppCreDate));
			obj120.gxTpr_Appcreuser_N = (short)(Convert.ToInt16(n401AppCreUser));
			obj120.gxTpr_Appupddate_N = (short)(Convert.ToInt16(n402AppUpdDate));
			obj120.gxTpr_Appupduser_N = (short)(Convert.ToInt16(n403AppUpdUser));
			obj120.gxTpr_Mode = Gx_mode;
		}

		/// <summary>
		/// Writes only the two key parts, leaving every other property of obj120 as it was.
		/// </summary>
		public void KeyVarsToRow120( SdtApplication obj120 )
		{
			obj120.gxTpr_Repid = A1RepId;
			obj120.gxTpr_Appid = A131AppId;
		}

		/// <summary>
		/// Pulls values from obj120 into the fields, starting and ending by reading Gx_mode from
		/// it. Audit fields and A131AppId load only when forceLoad is 1; any other value keeps
		/// their current contents. A1RepId and all Z values load every time.
		/// </summary>
		public void RowToVars120( SdtApplication obj120 ,
								  int forceLoad )
		{
			Gx_mode = obj120.gxTpr_Mode;
			A573AppOrder = obj120.gxTpr_Apporder;
			A310AppName = obj120.gxTpr_Appname;
			n310AppName = false;
			A445AppDsc = obj120.gxTpr_Appdsc;
			n445AppDsc = false;
			A641AppCurEnvId = obj120.gxTpr_Appcurenvid;
			n641AppCurEnvId = false;
			A643AppCurEnvOrder = obj120.gxTpr_Appcurenvorder;
			A326AppComName = obj120.gxTpr_Appcomname;
			n326AppComName = false;
			A572AppCopyright = obj120.gxTpr_Appcopyright;
			n572AppCopyright = false;
			A436AppParAppId = obj120.gxTpr_Appparappid;
			n436AppParAppId = false;
			A644AppBaseAppId = obj120.gxTpr_Appbaseappid;
			n644AppBaseAppId = false;
			A867AppCliId = obj120.gxTpr_Appcliid;
			n867AppCliId = false;
			A868AppCliSecret = obj120.gxTpr_Appclisecret;
			n868AppCliSecret = false;
			A873AppCliRevoked = obj120.gxTpr_Appclirevoked;
			n873AppCliRevoked = false;
			A1075AppCliAllowRemoteAuth = obj120.gxTpr_Appcliallowremoteauth;
			n1075AppCliAllowRemoteAuth = false;
			A1077AppCliAllowGetUserRoles = obj120.gxTpr_Appcliallowgetuserroles;
			n1077AppCliAllowGetUserRoles = false;
			A1078AppCliAllowGetUserAdditionalDa = obj120.gxTpr_Appcliallowgetuseradditionaldata;
			n1078AppCliAllowGetUserAdditionalDa = false;
			A1076AppCliLocalLoginURL = obj120.gxTpr_Appclilocalloginurl;
			n1076AppCliLocalLoginURL = false;
			A872AppCliSiteDomain = obj120.gxTpr_Appclisitedomain;
			n872AppCliSiteDomain = false;
			A871AppCliSiteURL = obj120.gxTpr_Appclisiteurl;
			n871AppCliSiteURL = false;
			A870AppCliImageURL = obj120.gxTpr_Appcliimageurl;
			n870AppCliImageURL = false;
			A913AppCliEncKey = obj120.gxTpr_Appclienckey;
			A869AppCliUserGUID = obj120.gxTpr_Appcliuserguid;
			n869AppCliUserGUID = false;
			A934AppCliDefPrmGUID = obj120.gxTpr_Appclidefprmguid;
			n934AppCliDefPrmGUID = false;
			A328AppTypeId = obj120.gxTpr_Apptypeid;
			n328AppTypeId = false;
			// When forceLoad is not 1, A403AppUpdUser keeps its current value. n403AppUpdUser is
			// still overwritten from the _N property further down.
			if ( forceLoad == 1 )
			{
				A403AppUpdUser = obj120.gxTpr_Appupduser;
				n403AppUpdUser = false;
			}
			A325AppVer = obj120.gxTpr_Appver;
			A311AppGUID = obj120.gxTpr_Appguid;
			A640AppRetMnuOptWithoutPrm = obj120.gxTpr_Appretmnuoptwithoutprm;
			A1025AppAccessReqPrm = obj120.gxTpr_Appaccessreqprm;
			A748AppIsBaseApplication = obj120.gxTpr_Appisbaseapplication;
			A1029AppCliAccessUniqueByUser = obj120.gxTpr_Appcliaccessuniquebyuser;
			A1035AppCliAutoRegAnomymousUser = obj120.gxTpr_Appcliautoreganomymoususer;
			A897AppType = obj120.gxTpr_Apptype;
			if ( forceLoad == 1 )
			{
				A400AppCreDate = obj120.gxTpr_Appcredate;
				n400AppCreDate = false;
			}
			if ( forceLoad == 1 )
			{
				A401AppCreUser = obj120.gxTpr_Appcreuser;
				n401AppCreUser = false;
			}
			if ( forceLoad == 1 )
			{
				A402AppUpdDate = obj120.gxTpr_Appupddate;
				n402AppUpdDate = false;
			}
			A1RepId = obj120.gxTpr_Repid;
			// A1RepId loads unconditionally, but A131AppId loads only when forceLoad is 1. This
			// lets a caller keep the current application id while taking the rest of the row.
			if ( forceLoad == 1 )
			{
				A131AppId = obj120.gxTpr_Appid;
			}
			Z1RepId = obj120.gxTpr_Repid_Z;
			Z131AppId = obj120.gxTpr_Appid_Z;
			Z311AppGUID = obj120.gxTpr_Appguid_Z;
			Z325AppVer = obj120.gxTpr_Appver_Z;
			Z310AppName = obj120.gxTpr_Appname_Z;
			Z445AppDsc = obj120.gxTpr_Appdsc_Z;
			Z641AppCurEnvId = obj120.gxTpr_Appcurenvid_Z;
			Z643AppCurEnvOrder = obj120.gxTpr_Appcurenvorder_Z;
			Z326AppComName = obj120.gxTpr_Appcomname_Z;
			Z572AppCopyright = obj120.gxTpr_Appcopyright_Z;
			Z436AppParAppId = obj120.gxTpr_Appparappid_Z;
			Z644AppBaseAppId = obj120.gxTpr_Appbaseappid_Z;
			Z640AppRetMnuOptWithoutPrm = obj120.gxTpr_Appretmnuoptwithoutprm_Z;
			Z1025AppAccessReqPrm = obj120.gxTpr_Appaccessreqprm_Z;
			Z573AppOrder = obj120.gxTpr_Apporder_Z;
			Z748AppIsBaseApplication = obj120.gxTpr_Appisbaseapplication_Z;
			Z867AppCliId = obj120.gxTpr_Appcliid_Z;
			Z868AppCliSecret = obj120.gxTpr_Appclisecret_Z;
			Z1029AppCliAccessUniqueByUser = obj120.gxTpr_Appcliaccessuniquebyuser_Z;
			Z873AppCliRevoked = obj120.gxTpr_Appclirevoked_Z;
			Z1075AppCliAllowRemoteAuth = obj120.gxTpr_Appcliallowremoteauth_Z;
			Z1077AppCliAllowGetUserRoles = obj120.gxTpr_Appcliallowgetuserroles_Z;
			Z1078AppCliAllowGetUserAdditionalDa = obj120.gxTpr_Appcliallowgetuseradditionaldata_Z;
			Z1076AppCliLocalLoginURL = obj120.gxTpr_Appclilocalloginurl_Z;
			Z872AppCliSiteDomain = obj120.gxTpr_Appclisitedomain_Z;
			Z871AppCliSiteURL = obj120.gxTpr_Appclisiteurl_Z;
			Z870AppCliImageURL = obj120.gxTpr_Appcliimageurl_Z;
			Z913AppCliEncKey = obj120.gxTpr_Appclienckey_Z;
			Z869AppCliUserGUID = obj120.gxTpr_Appcliuserguid_Z;
			Z1035AppCliAutoRegAnomymousUser = obj120.gxTpr_Appcliautoreganomymoususer_Z;
			Z934AppCliDefPrmGUID = obj120.gxTpr_Appclidefprmguid_Z;
			Z897AppType = obj120.gxTpr_Apptype_Z;
			Z328AppTypeId = obj120.gxTpr_Apptypeid_Z;
			Z400AppCreDate = obj120.gxTpr_Appcredate_Z;
			Z401AppCreUser = obj120.gxTpr_Appcreuser_Z;
			Z402AppUpdDate = obj120.gxTpr_Appupddate_Z;
			Z403AppUpdUser = obj120.gxTpr_Appupduser_Z;
			// These assignments replace the false values set above, so the final null flags come
			// from obj120's _N shorts. Convert.ToBoolean turns 0 into false and any nonzero value
			// into true, so _N 1 gives true.
			n310AppName = (bool)(Convert.ToBoolean(obj120.gxTpr_Appname_N));
			n445AppDsc = (bool)(Convert.ToBoolean(obj120.gxTpr_Appdsc_N));
			n641AppCurEnvId = (bool)(Convert.ToBoolean(obj120.gxTpr_Appcurenvid_N));
			n326AppComName = (bool)(Convert.ToBoolean(obj120.gxTpr_Appcomname_N));
			n572AppCopyright = (bool)(Convert.ToBoolean(obj120.gxTpr_Appcopyright_N));
			n436AppParAppId = (bool)(Convert.ToBoolean(obj120.gxTpr_Appparappid_N));
			n644AppBaseAppId = (bool)(Convert.ToBoolean(obj120.gxTpr_Appbaseappid_N));
			n867AppCliId = (bool)(Convert.ToBoolean(obj120.gxTpr_Appcliid_N));
			n868AppCliSecret = (bool)(Convert.ToBoolean(obj120.gxTpr_Appclisecret_N));
			n873AppCliRevoked = (bool)(Convert.ToBoolean(obj120.gxTpr_Appclirevoked_N));
			n1075AppCliAllowRemoteAuth = (bool)(Convert.ToBoolean(obj120.gxTpr_Appcliallowremoteauth_N));
			n1077AppCliAllowGetUserRoles = (bool)(Convert.ToBoolean(obj120.gxTpr_Appcliallowgetuserroles_N));
			n1078AppCliAllowGetUserAdditionalDa = (bool)(Convert.ToBoolean(obj120.gxTpr_Appcliallowgetuseradditionaldata_N));
			n1076AppCliLocalLoginURL = (bool)(Convert.ToBoolean(obj120.gxTpr_Appclilocalloginurl_N));
			n872AppCliSiteDomain = (bool)(Convert.ToBoolean(obj120.gxTpr_Appclisitedomain_N));
			n871AppCliSiteURL = (bool)(Convert.ToBoolean(obj120.gxTpr_Appclisiteurl_N));
			n870AppCliImageURL = (bool)(Convert.ToBoolean(obj120.gxTpr_Appcliimageurl_N));
			n869AppCliUserGUID = (bool)(Convert.ToBoolean(obj120.gxTpr_Appcliuserguid_N));
			n934AppCliDefPrmGUID = (bool)(Convert.ToBoolean(obj120.gxTpr_Appclidefprmguid_N));
			n328AppTypeId = (bool)(Convert.ToBoolean(obj120.gxTpr_Apptypeid_N));
			n400AppCreDate = (bool)(Convert.ToBoolean(obj120.gxTpr_Appcredate_N));
			n401AppCreUser = (bool)(Convert.ToBoolean(obj120.gxTpr_Appcreuser_N));
			n402AppUpdDate = (bool)(Convert.ToBoolean(obj120.gxTpr_Appupddate_N));
			n403AppUpdUser = (bool)(Convert.ToBoolean(obj120.gxTpr_Appupduser_N));
			Gx_mode = obj120.gxTpr_Mode;
		}
		#endregion
	}
}
