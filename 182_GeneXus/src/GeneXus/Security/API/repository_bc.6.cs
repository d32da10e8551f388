/*
 * Moves a repository record and its three child collections (language, property and numerator
 * rows) between an SdtRepository object and this class's working fields, then runs load, save,
 * insert, update, insert-or-update and validation flows on it. Working fields come in families: A
 * holds current values, Z the values as last loaded, and n the null flags, and the RowToVars and
 * VarsToRow methods copy each family to and from the object. The load and save entry points swap
 * context.GX_msglist for the local LclMsgLst, reset AnyError, do their work and put the previous
 * list back before returning. Callers read the outcome afterwards through Errors() and
 * GetMessages().
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using System;
using System.Runtime.CompilerServices;
using Jalnora.Security.API;

namespace GeneXus.Security.API
{
	public partial class repository_bc : GXHttpHandler, IGxSilentTrn
	{
		/// <summary>
		/// Fills the working fields from obj30. When forceLoad is 1 it also copies RepId and the
		/// creation and update audit fields; when it is 0 those keep their current values. Load and
		/// Check pass 0, so their later scans use whatever key A1RepId already holds.
		/// </summary>
		public void RowToVars30(SdtRepository obj30, int forceLoad)
		{
			Gx_mode = obj30.gxTpr_Mode;
			A200RepVer = obj30.gxTpr_Repver;
			A201RepUpg = obj30.gxTpr_Repupg;
			A438RepNameSpace = obj30.gxTpr_Repnamespace;
			A446RepName = obj30.gxTpr_Repname;
			A225RepDsc = obj30.gxTpr_Repdsc;
			// These null flags are cleared here but are set again from the object's _N indicators
			// at the end of the method, so the final null state always comes from obj30.
			n225RepDsc = false;
			A202RepDefAutTypeName = obj30.gxTpr_Repdefauttypename;
			n202RepDefAutTypeName = false;
			A308RepUserRemMeType = obj30.gxTpr_Repuserremmetype;
			A280RepUserRemMeTimeOut = obj30.gxTpr_Repuserremmetimeout;
			A722RepUserEmailSecAdm = obj30.gxTpr_Repuseremailsecadm;
			n722RepUserEmailSecAdm = false;
			A288RepCanRegUser = obj30.gxTpr_Repcanreguser;
			A309RepGiveAnoSes = obj30.gxTpr_Repgiveanoses;
			A366RepAnoUserGUID = obj30.gxTpr_Repanouserguid;
			n366RepAnoUserGUID = false;
			A1044RepAnoUserSDRoleId = obj30.gxTpr_Repanousersdroleid;
			n1044RepAnoUserSDRoleId = false;
			A367RepDefRoleId = obj30.gxTpr_Repdefroleid;
			n367RepDefRoleId = false;
			A208RepDefSecPolId = obj30.gxTpr_Repdefsecpolid;
			n208RepDefSecPolId = false;
			if ( forceLoad == 1 )
			{
				A407RepUpdUser = obj30.gxTpr_Repupduser;
			}
			A285RepGUID = obj30.gxTpr_Repguid;
			A993RepUserIdentification = obj30.gxTpr_Repuseridentification;
			A908RepAllowOauthAccess = obj30.gxTpr_Repallowoauthaccess;
			A206RepGenAud = obj30.gxTpr_Repgenaud;
			A282RepGenSesSta = obj30.gxTpr_Repgensessta;
			A738RepUserEmailUnique = obj30.gxTpr_Repuseremailunique;
			A994RepKeepSesOnlyOriIP = obj30.gxTpr_Repkeepsesonlyoriip;
			A204RepUserActType = obj30.gxTpr_Repuseracttype;
			A205RepUserActTimeOut = obj30.gxTpr_Repuseracttimeout;
			A501RepUserRecPwdKeyTimeOut = obj30.gxTpr_Repuserrecpwdkeytimeout;
			A284RepUserChrMinLog = obj30.gxTpr_Repuserchrminlog;
			A547RepUserAttLogLockUser = obj30.gxTpr_Repuserattloglockuser;
			A548RepUserAttLogLockSession = obj30.gxTpr_Repuserattloglocksession;
			A1038RepUserSessionCacheTimeout = obj30.gxTpr_Repusersessioncachetimeout;
			A723RepUserTimeToUnblock = obj30.gxTpr_Repusertimetounblock;
			A519RepUserReqPwd = obj30.gxTpr_Repuserreqpwd;
			A520RepUserReqEmail = obj30.gxTpr_Repuserreqemail;
			A521RepUserReqFirstName = obj30.gxTpr_Repuserreqfirstname;
			A522RepUserReqLastName = obj30.gxTpr_Repuserreqlastname;
			A523RepUserReqBir = obj30.gxTpr_Repuserreqbir;
			A524RepUserReqGen = obj30.gxTpr_Repuserreqgen;
			A525RepUserReqPhone = obj30.gxTpr_Repuserreqphone;
			A526RepUserReqAddress = obj30.gxTpr_Repuserreqaddress;
			A527RepUserReqCity = obj30.gxTpr_Repuserreqcity;
			A528RepUserReqState = obj30.gxTpr_Repuserreqstate;
			A529RepUserReqCountry = obj30.gxTpr_Repuserreqcountry;
			A530RepUserReqPostCode = obj30.gxTpr_Repuserreqpostcode;
			A531RepUserReqLng = obj30.gxTpr_Repuserreqlng;
			A532RepUserReqTimeZone = obj30.gxTpr_Repuserreqtimezone;
			A533RepUserReqPhoto = obj30.gxTpr_Repuserreqphoto;
			if ( forceLoad == 1 )
			{
				A404RepCreDate = obj30.gxTpr_Repcredate;
			}
			if ( forceLoad == 1 )
			{
				A405RepCreUser = obj30.gxTpr_Repcreuser;
			}
			if ( forceLoad == 1 )
			{
				A406RepUpdDate = obj30.gxTpr_Repupddate;
			}
			if ( forceLoad == 1 )
			{
				A1RepId = obj30.gxTpr_Repid;
			}
			// The Z fields take the object's _Z snapshot, and SaveImpl and Check compare against
			// it to detect a key change. O1RepId gets the same snapshot value.
			Z1RepId = obj30.gxTpr_Repid_Z;
			O1RepId = obj30.gxTpr_Repid_Z;
			Z285RepGUID = obj30.gxTpr_Repguid_Z;
			Z200RepVer = obj30.gxTpr_Repver_Z;
			Z201RepUpg = obj30.gxTpr_Repupg_Z;
			Z438RepNameSpace = obj30.gxTpr_Repnamespace_Z;
			Z446RepName = obj30.gxTpr_Repname_Z;
			Z225RepDsc = obj30.gxTpr_Repdsc_Z;
			Z202RepDefAutTypeName = obj30.gxTpr_Repdefauttypename_Z;
			Z993RepUserIdentification = obj30.gxTpr_Repuseridentification_Z;
			Z908RepAllowOauthAccess = obj30.gxTpr_Repallowoauthaccess_Z;
			Z206RepGenAud = obj30.gxTpr_Repgenaud_Z;
			Z282RepGenSesSta = obj30.gxTpr_Repgensessta_Z;
			Z738RepUserEmailUnique = obj30.gxTpr_Repuseremailunique_Z;
			Z994RepKeepSesOnlyOriIP = obj30.gxTpr_Repkeepsesonlyoriip_Z;
			Z204RepUserActType = obj30.gxTpr_Repuseracttype_Z;
			Z205RepUserActTimeOut = obj30.gxTpr_Repuseracttimeout_Z;
			Z308RepUserRemMeType = obj30.gxTpr_Repuserremmetype_Z;
			Z280RepUserRemMeTimeOut = obj30.gxTpr_Repuserremmetimeout_Z;
			Z501RepUserRecPwdKeyTimeOut = obj30.gxTpr_Repuserrecpwdkeytimeout_Z;
			Z284RepUserChrMinLog = obj30.gxTpr_Repuserchrminlog_Z;
			Z547RepUserAttLogLockUser = obj30.gxTpr_Repuserattloglockuser_Z;
			Z548RepUserAttLogLockSession = obj30.gxTpr_Repuserattloglocksession_Z;
			Z1038RepUserSessionCacheTimeout = obj30.gxTpr_Repusersessioncachetimeout_Z;
			Z722RepUserEmailSecAdm = obj30.gxTpr_Repuseremailsecadm_Z;
			Z723RepUserTimeToUnblock = obj30.gxTpr_Repusertimetounblock_Z;
			Z288RepCanRegUser = obj30.gxTpr_Repcanreguser_Z;
			Z309RepGiveAnoSes = obj30.gxTpr_Repgiveanoses_Z;
			Z366RepAnoUserGUID = obj30.gxTpr_Repanouserguid_Z;
			Z1044RepAnoUserSDRoleId = obj30.gxTpr_Repanousersdroleid_Z;
			Z367RepDefRoleId = obj30.gxTpr_Repdefroleid_Z;
			Z208RepDefSecPolId = obj30.gxTpr_Repdefsecpolid_Z;
			Z519RepUserReqPwd = obj30.gxTpr_Repuserreqpwd_Z;
			Z520RepUserReqEmail = obj30.gxTpr_Repuserreqemail_Z;
			Z521RepUserReqFirstName = obj30.gxTpr_Repuserreqfirstname_Z;
			Z522RepUserReqLastName = obj30.gxTpr_Repuserreqlastname_Z;
			Z523RepUserReqBir = obj30.gxTpr_Repuserreqbir_Z;
			Z524RepUserReqGen = obj30.gxTpr_Repuserreqgen_Z;
			Z525RepUserReqPhone = obj30.gxTpr_Repuserreqphone_Z;
			Z526RepUserReqAddress = obj30.gxTpr_Repuserreqaddress_Z;
			Z527RepUserReqCity = obj30.gxTpr_Repuserreqcity_Z;
			Z528RepUserReqState = obj30.gxTpr_Repuserreqstate_Z;
			Z529RepUserReqCountry = obj30.gxTpr_Repuserreqcountry_Z;
			Z530RepUserReqPostCode = obj30.gxTpr_Repuserreqpostcode_Z;
			Z531RepUserReqLng = obj30.gxTpr_Repuserreqlng_Z;
			Z532RepUserReqTimeZone = obj30.gxTpr_Repuserreqtimezone_Z;
			Z533RepUserReqPhoto = obj30.gxTpr_Repuserreqphoto_Z;
			Z404RepCreDate = obj30.gxTpr_Repcredate_Z;
			Z405RepCreUser = obj30.gxTpr_Repcreuser_Z;
			Z406RepUpdDate = obj30.gxTpr_Repupddate_Z;
			Z407RepUpdUser = obj30.gxTpr_Repupduser_Z;
			// Convert.ToBoolean turns the stored indicator into a flag, so any nonzero value marks
			// the field as null and 0 marks it as set.
			n225RepDsc = (bool)(Convert.ToBoolean(obj30.gxTpr_Repdsc_N));
			n202RepDefAutTypeName = (bool)(Convert.ToBoolean(obj30.gxTpr_Repdefauttypename_N));
			n722RepUserEmailSecAdm = (bool)(Convert.ToBoolean(obj30.gxTpr_Repuseremailsecadm_N));
			n366RepAnoUserGUID = (bool)(Convert.ToBoolean(obj30.gxTpr_Repanouserguid_N));
			n1044RepAnoUserSDRoleId = (bool)(Convert.ToBoolean(obj30.gxTpr_Repanousersdroleid_N));
			n367RepDefRoleId = (bool)(Convert.ToBoolean(obj30.gxTpr_Repdefroleid_N));
			n208RepDefSecPolId = (bool)(Convert.ToBoolean(obj30.gxTpr_Repdefsecpolid_N));
			Gx_mode = obj30.gxTpr_Mode;
		}

		/// <summary>
		/// Writes one language row's working fields into obj124. The null flags become 1 or 0
		/// through Convert.ToInt16, and the row's modified flag is copied as well.
		/// </summary>
		public void VarsToRow124(SdtRepository_Language obj124)
		{
			obj124.gxTpr_Mode = Gx_mode;
			obj124.gxTpr_Repnamelng = A681RepNameLng;
			obj124.gxTpr_Repdsclng = A682RepDscLng;
			obj124.gxTpr_Replngid = A680RepLngId;
			obj124.gxTpr_Replngid_Z = Z680RepLngId;
			obj124.gxTpr_Repnamelng_Z = Z681RepNameLng;
			obj124.gxTpr_Repdsclng_Z = Z682RepDscLng;
			obj124.gxTpr_Repnamelng_N = (short)(Convert.ToInt16(n681RepNameLng));
			obj124.gxTpr_Repdsclng_N = (short)(Convert.ToInt16(n682RepDscLng));
			obj124.gxTpr_Modified = nIsMod_124;
		}

		/// <summary>
		/// Copies only the language key, so the item can be found without touching its other
		/// values.
		/// </summary>
		public void KeyVarsToRow124(SdtRepository_Language obj124)
		{
			obj124.gxTpr_Replngid = A680RepLngId;
		}

		/// <summary>
		/// Reverse of VarsToRow124. The name and description are first marked not null and then
		/// take their null state from the _N indicators.
		/// </summary>
		public void RowToVars124(SdtRepository_Language obj124, int forceLoad)
		{
			Gx_mode = obj124.gxTpr_Mode;
			A681RepNameLng = obj124.gxTpr_Repnamelng;
			n681RepNameLng = false;
			A682RepDscLng = obj124.gxTpr_Repdsclng;
			n682RepDscLng = false;
			A680RepLngId = obj124.gxTpr_Replngid;
			Z680RepLngId = obj124.gxTpr_Replngid_Z;
			Z681RepNameLng = obj124.gxTpr_Repnamelng_Z;
			Z682RepDscLng = obj124.gxTpr_Repdsclng_Z;
			n681RepNameLng = (bool)(Convert.ToBoolean(obj124.gxTpr_Repnamelng_N));
			n682RepDscLng = (bool)(Convert.ToBoolean(obj124.gxTpr_Repdsclng_N));
			nIsMod_124 = obj124.gxTpr_Modified;
		}

		public void VarsToRow139(SdtRepository_Property obj139)
		{
			obj139.gxTpr_Mode = Gx_mode;
			obj139.gxTpr_Reppropval = A227RepPropVal;
			obj139.gxTpr_Reppropid = A226RepPropId;
			obj139.gxTpr_Repproptoken = A700RepPropToken;
			obj139.gxTpr_Reppropid_Z = Z226RepPropId;
			obj139.gxTpr_Repproptoken_Z = Z700RepPropToken;
			obj139.gxTpr_Reppropval_Z = Z227RepPropVal;
			obj139.gxTpr_Reppropval_N = (short)(Convert.ToInt16(n227RepPropVal));
			obj139.gxTpr_Modified = nIsMod_139;
		}

		/// <summary>
		/// The property key is made of two parts, RepPropId and RepPropToken, so both must be set
		/// to identify a row.
		/// </summary>
		public void KeyVarsToRow139(SdtRepository_Property obj139)
		{
			obj139.gxTpr_Reppropid = A226RepPropId;
			obj139.gxTpr_Repproptoken = A700RepPropToken;
		}

		public void RowToVars139(SdtRepository_Property obj139, int forceLoad)
		{
			Gx_mode = obj139.gxTpr_Mode;
			A227RepPropVal = obj139.gxTpr_Reppropval;
			n227RepPropVal = false;
			A226RepPropId = obj139.gxTpr_Reppropid;
			A700RepPropToken = obj139.gxTpr_Repproptoken;
			Z226RepPropId = obj139.gxTpr_Reppropid_Z;
			Z700RepPropToken = obj139.gxTpr_Repproptoken_Z;
			Z227RepPropVal = obj139.gxTpr_Reppropval_Z;
			n227RepPropVal = (bool)(Convert.ToBoolean(obj139.gxTpr_Reppropval_N));
			nIsMod_139 = obj139.gxTpr_Modified;
		}

		/// <summary>
		/// Numerator rows carry no null indicators, so only values, old values, mode and the
		/// modified flag are copied.
		/// </summary>
		public void VarsToRow76(SdtRepository_Numerator obj76)
		{
			obj76.gxTpr_Mode = Gx_mode;
			obj76.gxTpr_Repnumlast = A364RepNumLast;
			obj76.gxTpr_Repnumdate = A365RepNumDate;
			obj76.gxTpr_Repnumid = A363RepNumId;
			obj76.gxTpr_Repnumid_Z = Z363RepNumId;
			obj76.gxTpr_Repnumlast_Z = Z364RepNumLast;
			obj76.gxTpr_Repnumdate_Z = Z365RepNumDate;
			obj76.gxTpr_Modified = nIsMod_76;
		}

		public void KeyVarsToRow76(SdtRepository_Numerator obj76)
		{
			obj76.gxTpr_Repnumid = A363RepNumId;
		}

		public void RowToVars76(SdtRepository_Numerator obj76, int forceLoad)
		{
			Gx_mode = obj76.gxTpr_Mode;
			A364RepNumLast = obj76.gxTpr_Repnumlast;
			A365RepNumDate = obj76.gxTpr_Repnumdate;
			A363RepNumId = obj76.gxTpr_Repnumid;
			Z363RepNumId = obj76.gxTpr_Repnumid_Z;
			Z364RepNumLast = obj76.gxTpr_Repnumlast_Z;
			Z365RepNumDate = obj76.gxTpr_Repnumdate_Z;
			nIsMod_76 = obj76.gxTpr_Modified;
		}

		/// <summary>
		/// Loads the repository whose key is the first element of obj. The mode becomes UPD when
		/// the row exists and INS when it does not. The three child collections are then rebuilt
		/// from the database, and a PrimaryKeyNotFound message is added when there is no row.
		/// </summary>
		public void LoadKey(Object[] obj)
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			A1RepId = (int)((int)getParm(obj,0));
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			// Resets the non-key fields first, so an INS result does not keep values left over
			// from an earlier record.
			InitializeNonKey0J30( ) ;
			ScanKeyStart0J30( ) ;
			if ( RcdFound30 == 0 )
			{
				Gx_mode = "INS";
			}
			else
			{
				Gx_mode = "UPD";
				Z1RepId = A1RepId;
				O1RepId = A1RepId;
			}
			// Runs the load-time field handling for the header row and then copies it into the
			// object through AddRow0J30.
			ZM0J30( -46) ;
			OnLoadActions0J30( ) ;
			AddRow0J30( ) ;
			// The collection is cleared even when the record is missing, so a key that is not
			// found leaves the object with no language rows.
			bcRepository.gxTpr_Lng.ClearCollection();
			if ( RcdFound30 == 1 )
			{
				ScanKeyStart0J124( ) ;
				// Row index starts at 1 and grows by one for each row added.
				nGXsfl_124_idx = 1;
				while ( RcdFound124 != 0 )
				{
					Z1RepId = A1RepId;
					Z680RepLngId = A680RepLngId;
					ZM0J124( -52) ;
					OnLoadActions0J124( ) ;
					// Each loaded child row is marked as existing and unmodified before it is
					// added.
					nRcdExists_124 = 1;
					nIsMod_124 = 0;
					AddRow0J124( ) ;
					nGXsfl_124_idx = (int)(nGXsfl_124_idx+1);
					ScanKeyNext0J124( ) ;
				}
				ScanKeyEnd0J124( ) ;
			}
			bcRepository.gxTpr_Prop.ClearCollection();
			if ( RcdFound30 == 1 )
			{
				ScanKeyStart0J139( ) ;
				nGXsfl_139_idx = 1;
				while ( RcdFound139 != 0 )
				{
					Z1RepId = A1RepId;
					Z226RepPropId = A226RepPropId;
					Z700RepPropToken = A700RepPropToken;
					ZM0J139( -53) ;
					OnLoadActions0J139( ) ;
					nRcdExists_139 = 1;
					nIsMod_139 = 0;
					AddRow0J139( ) ;
					nGXsfl_139_idx = (int)(nGXsfl_139_idx+1);
					ScanKeyNext0J139( ) ;
				}
				ScanKeyEnd0J139( ) ;
			}
			bcRepository.gxTpr_Num.ClearCollection();
			if ( RcdFound30 == 1 )
			{
				ScanKeyStart0J76( ) ;
				nGXsfl_76_idx = 1;
				while ( RcdFound76 != 0 )
				{
					Z1RepId = A1RepId;
					Z363RepNumId = A363RepNumId;
					ZM0J76( -54) ;
					OnLoadActions0J76( ) ;
					nRcdExists_76 = 1;
					nIsMod_76 = 0;
					AddRow0J76( ) ;
					nGXsfl_76_idx = (int)(nGXsfl_76_idx+1);
					ScanKeyNext0J76( ) ;
				}
				ScanKeyEnd0J76( ) ;
			}
			ScanKeyEnd0J30( ) ;
			// The not-found check runs after the header scan is closed. AnyError becomes 1 and the
			// mode stays INS.
			if ( RcdFound30 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Works like LoadKey, but takes the data from bcRepository. Because RowToVars30 is called
		/// with forceLoad 0, the scan uses the A1RepId already held in the fields rather than the
		/// object's RepId.
		/// </summary>
		public void Load()
		{
			AnyError = 0;
			// Here the clearing runs before the swap, so it acts on the list that was in context
			// on entry rather than on LclMsgLst.
			context.GX_msglist.removeAllItems();
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			RowToVars30( bcRepository, 0) ;
			ScanKeyStart0J30( ) ;
			if ( RcdFound30 == 0 )
			{
				Gx_mode = "INS";
			}
			else
			{
				Gx_mode = "UPD";
				Z1RepId = A1RepId;
				O1RepId = A1RepId;
			}
			ZM0J30( -46) ;
			OnLoadActions0J30( ) ;
			AddRow0J30( ) ;
			bcRepository.gxTpr_Lng.ClearCollection();
			if ( RcdFound30 == 1 )
			{
				ScanKeyStart0J124( ) ;
				nGXsfl_124_idx = 1;
				while ( RcdFound124 != 0 )
				{
					Z1RepId = A1RepId;
					Z680RepLngId = A680RepLngId;
					ZM0J124( -52) ;
					OnLoadActions0J124( ) ;
					nRcdExists_124 = 1;
					nIsMod_124 = 0;
					AddRow0J124( ) ;
					nGXsfl_124_idx = (int)(nGXsfl_124_idx+1);
					ScanKeyNext0J124( ) ;
				}
				ScanKeyEnd0J124( ) ;
			}
			bcRepository.gxTpr_Prop.ClearCollection();
			if ( RcdFound30 == 1 )
			{
				ScanKeyStart0J139( ) ;
				nGXsfl_139_idx = 1;
				while ( RcdFound139 != 0 )
				{
					Z1RepId = A1RepId;
					Z226RepPropId = A226RepPropId;
					Z700RepPropToken = A700RepPropToken;
					ZM0J139( -53) ;
					OnLoadActions0J139( ) ;
					nRcdExists_139 = 1;
					nIsMod_139 = 0;
					AddRow0J139( ) ;
					nGXsfl_139_idx = (int)(nGXsfl_139_idx+1);
					ScanKeyNext0J139( ) ;
				}
				ScanKeyEnd0J139( ) ;
			}
			bcRepository.gxTpr_Num.ClearCollection();
			if ( RcdFound30 == 1 )
			{
				ScanKeyStart0J76( ) ;
				nGXsfl_76_idx = 1;
				while ( RcdFound76 != 0 )
				{
					Z1RepId = A1RepId;
					Z363RepNumId = A363RepNumId;
					ZM0J76( -54) ;
					OnLoadActions0J76( ) ;
					nRcdExists_76 = 1;
					nIsMod_76 = 0;
					AddRow0J76( ) ;
					nGXsfl_76_idx = (int)(nGXsfl_76_idx+1);
					ScanKeyNext0J76( ) ;
				}
				ScanKeyEnd0J76( ) ;
			}
			ScanKeyEnd0J30( ) ;
			if ( RcdFound30 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Chooses insert, update or delete from the mode, from whether GetKey0J30 found the row,
		/// and from whether A1RepId differs from Z1RepId. For example, with mode UPD, A1RepId 5,
		/// Z1RepId 5 and no row found, it reports GXM_recdeleted. With the same values and a row
		/// found, it calls Update0J30.
		/// </summary>
		protected void SaveImpl( )
		{
			GetKey0J30( ) ;
			if ( IsIns( )  )
			{
				Insert0J30( ) ;
			}
			else
			{
				if ( RcdFound30 == 1 )
				{
					// The key was changed while the stored row exists, so the key is set back to
					// the loaded value and the save is refused.
					if ( ( A1RepId != Z1RepId ) )
					{
						A1RepId = Z1RepId;
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else
					{
						if ( IsDlt( ) )
						{
							delete( ) ;
							AfterTrn( ) ;
						}
						else
						{
							Gx_mode = "UPD";
							Update0J30( ) ;
						}
					}
				}
				else
				{
					// A delete needs an existing row. Without one it is reported as
					// CandidateKeyNotFound.
					if ( IsDlt( ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else
					{
						if ( ( A1RepId != Z1RepId ) )
						{
							// A new key in UPD mode is refused as DuplicatePrimaryKey. In any
							// other mode the row is inserted under the new key.
							if ( IsUpd() )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							else
							{
								Gx_mode = "INS";
								Insert0J30( ) ;
							}
						}
						else
						{
							if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
								AnyError = 1;
							}
							else
							{
								Gx_mode = "INS";
								Insert0J30( ) ;
							}
						}
					}
				}
			}
			// This runs on every path. On the delete path AfterTrn has already been called once
			// above.
			AfterTrn( ) ;
		}

		/// <summary>
		/// Reads the object with its key and audit fields, runs SaveImpl and writes the fields back
		/// so the caller's object reflects the result.
		/// </summary>
		public void Save()
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars30( bcRepository, 1) ;
			SaveImpl( ) ;
			VarsToRow30( bcRepository) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Forces INS whatever mode the object carries and returns true only when no error was
		/// raised.
		/// </summary>
		public bool Insert()
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars30( bcRepository, 1) ;
			Gx_mode = "INS";
			Insert0J30( ) ;
			AfterTrn( ) ;
			VarsToRow30( bcRepository) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// In UPD mode this is a normal save. In any other mode it loads a fresh copy of the stored
		/// record by A1RepId, applies only the dirty fields of bcRepository, saves that copy and
		/// copies it back over bcRepository.
		/// </summary>
		protected void UpdateImpl( )
		{
			if ( IsUpd() )
			{
				SaveImpl( ) ;
				VarsToRow30( bcRepository) ;
			}
			else
			{
				SdtRepository auxBC = new SdtRepository(context) ;
				IGxSilentTrn auxTrn = auxBC.getTransaction();
				auxBC.Load(A1RepId);
				if ( auxTrn.Errors() == 0 )
				{
					auxBC.UpdateDirties(bcRepository);
					auxBC.Save();
					bcRepository.Copy((GxUserType)(auxBC));
				}
				// LclMsgLst is replaced by the helper transaction's list, so a later GetMessages
				// returns those messages. Update then restores the caller's list.
				LclMsgLst = (msglist)(auxTrn.GetMessages());
				AnyError = (short)(auxTrn.Errors());
				context.GX_msglist = LclMsgLst;
				if ( auxTrn.Errors() == 0 )
				{
					// The mode is taken from the helper only on success, so a failed merge leaves
					// the mode unchanged.
					Gx_mode = auxTrn.GetMode();
					AfterTrn( ) ;
				}
			}
		}

		public bool Update()
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars30( bcRepository, 1) ;
			UpdateImpl( ) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Tries an insert first. When the message at position 1 has the value DuplicatePrimaryKey,
		/// the messages are cleared and the record is updated instead. Any other insert error is
		/// returned without retrying.
		/// </summary>
		public bool InsertOrUpdate()
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars30( bcRepository, 1) ;
			Gx_mode = "INS";
			Insert0J30( ) ;
			if ( AnyError == 1 )
			{
				if ( ( StringUtil.StrCmp(context.GX_msglist.getItemValue(1), "DuplicatePrimaryKey") == 0 ) )
				{
					AnyError = 0;
					context.GX_msglist.removeAllItems();
					// Gx_mode was set to INS above, so UpdateImpl is entered in insert mode here.
					UpdateImpl( ) ;
				}
				else
				{
					VarsToRow30( bcRepository) ;
				}
			}
			else
			{
				AfterTrn( ) ;
				VarsToRow30( bcRepository) ;
			}
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Runs the insert, update or delete validations that SaveImpl would choose, without
		/// saving. The data stores are rolled back afterwards. An existing row in INS mode gives
		/// GXM_noupdate.
		/// </summary>
		public void Check()
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars30( bcRepository, 0) ;
			GetKey0J30( ) ;
			if ( RcdFound30 == 1 )
			{
				if ( IsIns( )  )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
					AnyError = 1;
				}
				else if ( ( A1RepId != Z1RepId ) )
				{
					A1RepId = Z1RepId;
					GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
					AnyError = 1;
				}
				else if ( IsDlt( ) )
				{
					delete_Check( ) ;
				}
				else
				{
					Gx_mode = "UPD";
					update_Check( ) ;
				}
			}
			else
			{
				if ( ( A1RepId != Z1RepId ) )
				{
					Gx_mode = "INS";
					insert_Check( ) ;
				}
				else
				{
					if ( IsUpd() )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
						AnyError = 1;
					}
					else
					{
						Gx_mode = "INS";
						insert_Check( ) ;
					}
				}
			}
			// Discards any database work done by the check routines, so Check leaves stored data
			// unchanged.
			context.RollbackDataStores("repository_bc",pr_default);
			VarsToRow30( bcRepository) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Turns AnyError into 0 or 1, whatever nonzero value it holds.
		/// </summary>
		public int Errors()
		{
			if ( AnyError == 0 )
			{
				return 0 ;
			}
			return 1 ;
		}

		public  msglist GetMessages()
		{
			return LclMsgLst ;
		}

		/// <summary>
		/// The object's mode wins: it overwrites Gx_mode before being returned.
		/// </summary>
		public string GetMode()
		{
			Gx_mode = bcRepository.gxTpr_Mode;
			return Gx_mode ;
		}

		/// <summary>
		/// Keeps the field and the object in the same mode.
		/// </summary>
		public void SetMode(string lMode)
		{
			Gx_mode = lMode;
			bcRepository.gxTpr_Mode = Gx_mode;
		}

		/// <summary>
		/// When a different object is passed in, it becomes bcRepository and a blank mode defaults
		/// to INS. If sdtToBc is 1, the working fields are written into the object; otherwise they
		/// are read from it. When the same object is passed in, only the blank-mode default is
		/// applied.
		/// </summary>
		public void SetSDT(GxSilentTrnSdt sdt, short sdtToBc)
		{
			if ( sdt != bcRepository )
			{
				bcRepository = (SdtRepository)(sdt);
				if ( StringUtil.StrCmp(bcRepository.gxTpr_Mode, "") == 0 )
				{
					bcRepository.gxTpr_Mode = "INS";
				}
				if ( sdtToBc == 1 )
				{
					VarsToRow30( bcRepository) ;
				}
				else
				{
					RowToVars30( bcRepository, 1) ;
				}
			}
			else
			{
				if ( StringUtil.StrCmp(bcRepository.gxTpr_Mode, "") == 0 )
				{
					bcRepository.gxTpr_Mode = "INS";
				}
			}
		}

		/// <summary>
		/// Uses forceLoad 1, so the key and audit fields are also reloaded from the object.
		/// </summary>
		public void ReloadFromSDT()
		{
			RowToVars30( bcRepository, 1) ;
		}

		public void ForceCommitOnExit()
		{
		}

		public SdtRepository Repository_BC
		{
			get {
				return bcRepository ;
			}

		}

		/// <summary>
		/// Only creates objects and initializes. createObjects and Process are empty here.
		/// </summary>
		public override void webExecute()
		{
			createObjects();
			initialize();
		}

		public bool isMasterPage()
		{
			return false;
		}

		protected override void createObjects()
		{
		}

		protected void Process( )
		{
		}

		/// <summary>
		/// Cursors are always closed, but connections are closed only when this instance is the
		/// main one.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// Closes the pr_default cursors numbered 1, 3, 5 and 7.
		/// </summary>
		protected override void CloseCursors()
		{
			pr_default.close(1);
			pr_default.close(3);
			pr_default.close(5);
			pr_default.close(7);
		}
	}
}
