/*
 * Holds one Repository_Gam2 record as a serializable object whose values travel three ways: XML
 * and SOAP through the attributed gxTpr_ properties, JSON through ToJSON, and typed reads and
 * writes through those same properties. Each value lives in a protected gxTv_ field; typed setters
 * store the value and pass a lowercase property key to SetDirty, while separate string wrappers
 * convert the dates and the Initialized decimal for XML. Each Rep-prefixed value has a _Z twin of
 * the same type, eight have a short _N companion, and ToJSON emits the twins and companions after
 * the base values. ToJSON formats the four DateTime values by hand into year-month-day 'T'
 * hour:minute:second text, using three scratch fields that belong to the instance. The context
 * constructor runs initialize, and the Num collection is created only on the first read of
 * gxTpr_Num.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Security.Permissions;
using System.ServiceModel;
using System.Xml;
using System.Web.Services;
using System.Globalization;
using System.Xml.Schema ;
using System.Web.Services.Protocols ;

using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Resources;
using GeneXus.Attributes;
using GeneXus.Procedure ;
using GeneXus.Security;
using GeneXus.Metadata;
using GeneXus.Web.Security ;

namespace Jalnora.NormeTra.conversion.gam20to306
{
	/// <summary>
	/// XmlRoot and XmlType give XmlSerializer the element and type name Repository_Gam2 in the
	/// Jalnora.NormeTra namespace, so the written XML does not use the C# class name; the
	/// attributes on each gxTpr_ property set the child element names.
	/// </summary>
	[XmlRoot(ElementName="Repository_Gam2")]
	[XmlType(TypeName ="Repository_Gam2" , Namespace="Jalnora.NormeTra" )]
        [XmlSerializerFormat]
	[Serializable]
	public class SdtRepository_Gam2 : GeneXus.Utils.GxUserType
	{

		/// <summary>
		/// XmlSerializer needs this public parameterless constructor. It sets string fields to
		/// empty and the four dates to DateTime.MinValue. Ints, bools, shorts and the Initialized
		/// decimal keep the language defaults of 0 and false. Unlike initialize, it leaves context
		/// unassigned, leaves the Num flag false and leaves the three scratch fields null; ToJSON
		/// assigns the scratch fields before reading them.
		/// </summary>
		public SdtRepository_Gam2( )
		{
			/* Constructor for serialization */
			gxTv_SdtRepository_Gam2_Repguid = (string)("")  ;
			gxTv_SdtRepository_Gam2_Repver = (string)("")  ;
			gxTv_SdtRepository_Gam2_Repupg = (string)("")  ;
			gxTv_SdtRepository_Gam2_Repnamespace = (string)("")  ;
			gxTv_SdtRepository_Gam2_Repdefauttypename = (string)("")  ;
			gxTv_SdtRepository_Gam2_Repgenaud = (string)("")  ;
			gxTv_SdtRepository_Gam2_Repgensessta = (string)("")  ;
			gxTv_SdtRepository_Gam2_Repuseracttype = (string)("")  ;
			gxTv_SdtRepository_Gam2_Repuserremmetype = (string)("")  ;
			gxTv_SdtRepository_Gam2_Repdsc = (string)("")  ;
			gxTv_SdtRepository_Gam2_Repdsclocalized = (string)("")  ;
			// DateTime.MinValue serves as the empty date: gxTpr_Repcredate_Nullable and its
			// siblings return null for it, so XML writes a nil element instead of a year-1
			// timestamp.
			gxTv_SdtRepository_Gam2_Repcredate = (DateTime)(DateTime.MinValue)  ;
			gxTv_SdtRepository_Gam2_Repcreuser = (string)("")  ;
			gxTv_SdtRepository_Gam2_Repupddate = (DateTime)(DateTime.MinValue)  ;
			gxTv_SdtRepository_Gam2_Repupduser = (string)("")  ;
			gxTv_SdtRepository_Gam2_Mode = (string)("")  ;
			// The _Z twins start with the same empty values as their base fields, so a new object
			// has matching base and _Z values.
			gxTv_SdtRepository_Gam2_Repguid_z = (string)("")  ;
			gxTv_SdtRepository_Gam2_Repver_z = (string)("")  ;
			gxTv_SdtRepository_Gam2_Repupg_z = (string)("")  ;
			gxTv_SdtRepository_Gam2_Repnamespace_z = (string)("")  ;
			gxTv_SdtRepository_Gam2_Repdefauttypename_z = (string)("")  ;
			gxTv_SdtRepository_Gam2_Repgenaud_z = (string)("")  ;
			gxTv_SdtRepository_Gam2_Repgensessta_z = (string)("")  ;
			gxTv_SdtRepository_Gam2_Repuseracttype_z = (string)("")  ;
			gxTv_SdtRepository_Gam2_Repuserremmetype_z = (string)("")  ;
			gxTv_SdtRepository_Gam2_Repdsc_z = (string)("")  ;
			gxTv_SdtRepository_Gam2_Repdsclocalized_z = (string)("")  ;
			gxTv_SdtRepository_Gam2_Repcredate_z = (DateTime)(DateTime.MinValue)  ;
			gxTv_SdtRepository_Gam2_Repcreuser_z = (string)("")  ;
			gxTv_SdtRepository_Gam2_Repupddate_z = (DateTime)(DateTime.MinValue)  ;
			gxTv_SdtRepository_Gam2_Repupduser_z = (string)("")  ;
		}

		/// <summary>
		/// The context is stored before initialize runs. gxTpr_Num later hands this stored context
		/// to the collection it creates, so a caller must set it here to give that collection a
		/// context.
		/// </summary>
		public SdtRepository_Gam2(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json

                /// <summary>
                /// The table is static and so shared by all instances; it is created on the first
                /// call. Nothing in this class writes entries into mapper, and Hashtable's indexer
                /// returns null for an absent key, so any key the table lacks yields null. The cast
                /// to string fails only if a stored value is some other type.
                /// </summary>
                public override string JsonMap(string value)
                {
                   if (mapper == null)
                   {
                      mapper = new Hashtable();
                   }
                   return (string)mapper[value]; ;
                }

		/// <summary>
		/// The parameterless form forwards includeState=true to the overload below, so both entry
		/// points produce the same output.
		/// </summary>
		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Emits every value through AddObjectProperty in a fixed order: base values, then Mode and
		/// Initialized, then the _Z twins, then the _N shorts. Ints, bools and strings go out as
		/// the getters return them. The four DateTime values are first turned into text by the
		/// padding blocks below. Num is the only entry that depends on a condition.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			// JSON keys keep the mixed casing of the XML element names (RepId, RepGUID). They
			// differ from the lowercase keys the setters pass to SetDirty, so renaming one side
			// does not rename the other.
			AddObjectProperty("RepId", gxTpr_Repid, false);


			AddObjectProperty("RepGUID", gxTpr_Repguid, false);


			AddObjectProperty("RepVer", gxTpr_Repver, false);


			AddObjectProperty("RepUpg", gxTpr_Repupg, false);


			AddObjectProperty("RepNameSpace", gxTpr_Repnamespace, false);


			AddObjectProperty("RepDefAutTypeName", gxTpr_Repdefauttypename, false);


			AddObjectProperty("RepGenAud", gxTpr_Repgenaud, false);


			AddObjectProperty("RepGenSesSta", gxTpr_Repgensessta, false);


			AddObjectProperty("RepUserActType", gxTpr_Repuseracttype, false);


			// Timeout and count values are ints passed straight through. Nothing checks their
			// range here, so zero or negative values reach the JSON unchanged.
			AddObjectProperty("RepUserActTimeOut", gxTpr_Repuseracttimeout, false);


			AddObjectProperty("RepUserRemMeType", gxTpr_Repuserremmetype, false);


			AddObjectProperty("RepUserRemMeTimeOut", gxTpr_Repuserremmetimeout, false);


			AddObjectProperty("RepUserRecPwdKeyTimeOut", gxTpr_Repuserrecpwdkeytimeout, false);


			AddObjectProperty("RepUserChrMinLog", gxTpr_Repuserchrminlog, false);


			AddObjectProperty("RepUserAttLogLockUser", gxTpr_Repuserattloglockuser, false);


			AddObjectProperty("RepUserAttLogLockSession", gxTpr_Repuserattloglocksession, false);


			// The bool values go out as booleans. A field that was never set contributes false,
			// because bool fields are not touched by either constructor or initialize.
			AddObjectProperty("RepCanRegUser", gxTpr_Repcanreguser, false);


			AddObjectProperty("RepGiveAnoSes", gxTpr_Repgiveanoses, false);


			AddObjectProperty("RepAnoUserId", gxTpr_Repanouserid, false);


			AddObjectProperty("RepDefRoleId", gxTpr_Repdefroleid, false);


			AddObjectProperty("RepDefSecPolId", gxTpr_Repdefsecpolid, false);


			AddObjectProperty("RepUserReqPwd", gxTpr_Repuserreqpwd, false);


			AddObjectProperty("RepUserReqEmail", gxTpr_Repuserreqemail, false);


			AddObjectProperty("RepUserReqFirstName", gxTpr_Repuserreqfirstname, false);


			AddObjectProperty("RepUserReqLastName", gxTpr_Repuserreqlastname, false);


			AddObjectProperty("RepUserReqBir", gxTpr_Repuserreqbir, false);


			AddObjectProperty("RepUserReqGen", gxTpr_Repuserreqgen, false);


			AddObjectProperty("RepUserReqPhone", gxTpr_Repuserreqphone, false);


			AddObjectProperty("RepUserReqAddress", gxTpr_Repuserreqaddress, false);


			AddObjectProperty("RepUserReqCity", gxTpr_Repuserreqcity, false);


			AddObjectProperty("RepUserReqState", gxTpr_Repuserreqstate, false);


			AddObjectProperty("RepUserReqCountry", gxTpr_Repuserreqcountry, false);


			AddObjectProperty("RepUserReqPostCode", gxTpr_Repuserreqpostcode, false);


			AddObjectProperty("RepUserReqLng", gxTpr_Repuserreqlng, false);


			AddObjectProperty("RepUserReqTimeZone", gxTpr_Repuserreqtimezone, false);


			AddObjectProperty("RepUserReqPhoto", gxTpr_Repuserreqphoto, false);


			AddObjectProperty("RepDsc", gxTpr_Repdsc, false);

			// This tests the field rather than gxTpr_Num, because reading the property would
			// create an empty collection as a side effect. A collection that was never touched, or
			// was cleared by SetNull, therefore leaves the Num key out of the JSON. An existing
			// but empty collection is still written.
			if (gxTv_SdtRepository_Gam2_Num != null)
			{
				AddObjectProperty("Num", gxTv_SdtRepository_Gam2_Num, false);
			}

			AddObjectProperty("RepDscLocalized", gxTpr_Repdsclocalized, false);

			// Builds yyyy-MM-ddTHH:mm:ss text by hand. Each component is printed by StringUtil.Str
			// with width 10 and no decimals, trimmed, then left-padded with zeros cut from the
			// front of '0000' or '00'. For example, a month of 3 gives '3' with length 1, so one
			// '0' is prefixed to give '03'; a year of 987 takes three zeros and becomes '0987'. No
			// fraction of a second and no zone offset are written.
			datetime_STZ = gxTpr_Repcredate;
			sDateCnv = "";
			// The Trim is required: Str pads to width 10, and without trimming, Len would return
			// 10 and the padding length would go negative.
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
			// For a four-digit year, 4-Len is 0, so the substring is empty and the year is used
			// unchanged. The padding logic assumes at most four digits.
			sDateCnv += StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			// 'T' separates the date part from the time part, giving the ISO 8601 extended layout
			// without seconds fraction.
			sDateCnv += "T";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
			// Hours are taken as 0 to 23 from the value, so '09' and '21' both come out as two
			// digits with no AM/PM marker.
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			// The text is passed as a plain string, so JSON consumers receive a string and not a
			// date type.
			AddObjectProperty("RepCreDate", sDateCnv, false);


			AddObjectProperty("RepCreUser", gxTpr_Repcreuser, false);

			// Same steps as RepCreDate, reusing datetime_STZ, sDateCnv and sNumToPad. sDateCnv
			// must be reset to empty first, because the blocks append with +=; without the reset,
			// the update date would be appended to the creation date text.
			datetime_STZ = gxTpr_Repupddate;
			sDateCnv = "";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += "T";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			// Because sDateCnv is an instance field, after ToJSON returns it still holds the last
			// date converted, which is the RepUpdDate_Z text.
			AddObjectProperty("RepUpdDate", sDateCnv, false);


			AddObjectProperty("RepUpdUser", gxTpr_Repupduser, false);


			// Mode and Initialized have no _Z twin or _N companion. They are written once, between
			// the base values and the twins.
			AddObjectProperty("Mode", gxTpr_Mode, false);


			// Initialized goes out as the decimal value, not as the invariant-culture string that
			// gxTpr_Initialized_double gives to XML.
			AddObjectProperty("Initialized", gxTpr_Initialized, false);


			// The _Z twins follow in the same order as the base values, each under its base key
			// plus '_Z'. They are read through their own getters, independently of the base
			// values.
			AddObjectProperty("RepId_Z", gxTpr_Repid_z, false);


			AddObjectProperty("RepGUID_Z", gxTpr_Repguid_z, false);


			AddObjectProperty("RepVer_Z", gxTpr_Repver_z, false);


			AddObjectProperty("RepUpg_Z", gxTpr_Repupg_z, false);


			AddObjectProperty("RepNameSpace_Z", gxTpr_Repnamespace_z, false);


			AddObjectProperty("RepDefAutTypeName_Z", gxTpr_Repdefauttypename_z, false);


			AddObjectProperty("RepGenAud_Z", gxTpr_Repgenaud_z, false);


			AddObjectProperty("RepGenSesSta_Z", gxTpr_Repgensessta_z, false);


			AddObjectProperty("RepUserActType_Z", gxTpr_Repuseracttype_z, false);


			AddObjectProperty("RepUserActTimeOut_Z", gxTpr_Repuseracttimeout_z, false);


			AddObjectProperty("RepUserRemMeType_Z", gxTpr_Repuserremmetype_z, false);


			AddObjectProperty("RepUserRemMeTimeOut_Z", gxTpr_Repuserremmetimeout_z, false);


			AddObjectProperty("RepUserRecPwdKeyTimeOut_Z", gxTpr_Repuserrecpwdkeytimeout_z, false);


			AddObjectProperty("RepUserChrMinLog_Z", gxTpr_Repuserchrminlog_z, false);


			AddObjectProperty("RepUserAttLogLockUser_Z", gxTpr_Repuserattloglockuser_z, false);


			AddObjectProperty("RepUserAttLogLockSession_Z", gxTpr_Repuserattloglocksession_z, false);


			AddObjectProperty("RepCanRegUser_Z", gxTpr_Repcanreguser_z, false);


			AddObjectProperty("RepGiveAnoSes_Z", gxTpr_Repgiveanoses_z, false);


			AddObjectProperty("RepAnoUserId_Z", gxTpr_Repanouserid_z, false);


			AddObjectProperty("RepDefRoleId_Z", gxTpr_Repdefroleid_z, false);


			AddObjectProperty("RepDefSecPolId_Z", gxTpr_Repdefsecpolid_z, false);


			AddObjectProperty("RepUserReqPwd_Z", gxTpr_Repuserreqpwd_z, false);


			AddObjectProperty("RepUserReqEmail_Z", gxTpr_Repuserreqemail_z, false);


			AddObjectProperty("RepUserReqFirstName_Z", gxTpr_Repuserreqfirstname_z, false);


			AddObjectProperty("RepUserReqLastName_Z", gxTpr_Repuserreqlastname_z, false);


			AddObjectProperty("RepUserReqBir_Z", gxTpr_Repuserreqbir_z, false);


			AddObjectProperty("RepUserReqGen_Z", gxTpr_Repuserreqgen_z, false);


			AddObjectProperty("RepUserReqPhone_Z", gxTpr_Repuserreqphone_z, false);


			AddObjectProperty("RepUserReqAddress_Z", gxTpr_Repuserreqaddress_z, false);


			AddObjectProperty("RepUserReqCity_Z", gxTpr_Repuserreqcity_z, false);


			AddObjectProperty("RepUserReqState_Z", gxTpr_Repuserreqstate_z, false);


			AddObjectProperty("RepUserReqCountry_Z", gxTpr_Repuserreqcountry_z, false);


			AddObjectProperty("RepUserReqPostCode_Z", gxTpr_Repuserreqpostcode_z, false);


			AddObjectProperty("RepUserReqLng_Z", gxTpr_Repuserreqlng_z, false);


			AddObjectProperty("RepUserReqTimeZone_Z", gxTpr_Repuserreqtimezone_z, false);


			AddObjectProperty("RepUserReqPhoto_Z", gxTpr_Repuserreqphoto_z, false);


			// Unlike the base values, Num has no _Z twin, so the twin sequence passes from
			// RepDsc_Z straight to RepDscLocalized_Z.
			AddObjectProperty("RepDsc_Z", gxTpr_Repdsc_z, false);


			AddObjectProperty("RepDscLocalized_Z", gxTpr_Repdsclocalized_z, false);

			// Same padding routine as for the base creation date, applied to the _Z twin. A
			// MinValue twin is formatted like any other date, since this path has no empty-date
			// check.
			datetime_STZ = gxTpr_Repcredate_z;
			sDateCnv = "";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += "T";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			AddObjectProperty("RepCreDate_Z", sDateCnv, false);


			AddObjectProperty("RepCreUser_Z", gxTpr_Repcreuser_z, false);

			// This is the last of the four date blocks; it also overwrites datetime_STZ and
			// sNumToPad for the final time in the call.
			datetime_STZ = gxTpr_Repupddate_z;
			sDateCnv = "";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += "T";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			AddObjectProperty("RepUpdDate_Z", sDateCnv, false);


			AddObjectProperty("RepUpdUser_Z", gxTpr_Repupduser_z, false);


			// The _N values are shorts passed as stored. Only eight fields have one:
			// RepDefAutTypeName, RepAnoUserId, RepDefRoleId, RepDefSecPolId, and the creation and
			// update date and user values.
			AddObjectProperty("RepDefAutTypeName_N", gxTpr_Repdefauttypename_n, false);


			AddObjectProperty("RepAnoUserId_N", gxTpr_Repanouserid_n, false);


			AddObjectProperty("RepDefRoleId_N", gxTpr_Repdefroleid_n, false);


			AddObjectProperty("RepDefSecPolId_N", gxTpr_Repdefsecpolid_n, false);


			AddObjectProperty("RepCreDate_N", gxTpr_Repcredate_n, false);


			AddObjectProperty("RepCreUser_N", gxTpr_Repcreuser_n, false);


			AddObjectProperty("RepUpdDate_N", gxTpr_Repupddate_n, false);


			AddObjectProperty("RepUpdUser_N", gxTpr_Repupduser_n, false);
		}

		#endregion

		#region Properties

		/// <summary>
		/// Each typed property follows this shape: SoapElement and XmlElement fix the element name,
		/// the getter returns the backing field, and the setter stores the value and then calls
		/// SetDirty with a lowercase key ('Repid' here). The setter validates nothing, so any int
		/// is accepted.
		/// </summary>
		[  SoapElement( ElementName = "RepId" )]
		[  XmlElement( ElementName = "RepId"   )]
		public int gxTpr_Repid
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repid ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repid = value;
				// SetDirty runs after the store, and on every assignment, even when the new value
				// equals the old one.
				SetDirty("Repid");
			}
		}

		/// <summary>
		/// A null assigned here is stored as is. Only the constructors and initialize supply empty
		/// strings, so after a null assignment the getter returns null.
		/// </summary>
		[  SoapElement( ElementName = "RepGUID" )]
		[  XmlElement( ElementName = "RepGUID"   )]
		public string gxTpr_Repguid
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repguid ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repguid = value;
				SetDirty("Repguid");
			}
		}

		[  SoapElement( ElementName = "RepVer" )]
		[  XmlElement( ElementName = "RepVer"   )]
		public string gxTpr_Repver
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repver ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repver = value;
				SetDirty("Repver");
			}
		}

		[  SoapElement( ElementName = "RepUpg" )]
		[  XmlElement( ElementName = "RepUpg"   )]
		public string gxTpr_Repupg
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repupg ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repupg = value;
				SetDirty("Repupg");
			}
		}

		[  SoapElement( ElementName = "RepNameSpace" )]
		[  XmlElement( ElementName = "RepNameSpace"   )]
		public string gxTpr_Repnamespace
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repnamespace ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repnamespace = value;
				SetDirty("Repnamespace");
			}
		}

		/// <summary>
		/// RepDefAutTypeName is one of the values that also has a _N short. Setting this string
		/// does not change that short, and setting the short does not change this string.
		/// </summary>
		[  SoapElement( ElementName = "RepDefAutTypeName" )]
		[  XmlElement( ElementName = "RepDefAutTypeName"   )]
		public string gxTpr_Repdefauttypename
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repdefauttypename ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repdefauttypename = value;
				SetDirty("Repdefauttypename");
			}
		}

		[  SoapElement( ElementName = "RepGenAud" )]
		[  XmlElement( ElementName = "RepGenAud"   )]
		public string gxTpr_Repgenaud
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repgenaud ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repgenaud = value;
				SetDirty("Repgenaud");
			}
		}

		[  SoapElement( ElementName = "RepGenSesSta" )]
		[  XmlElement( ElementName = "RepGenSesSta"   )]
		public string gxTpr_Repgensessta
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repgensessta ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repgensessta = value;
				SetDirty("Repgensessta");
			}
		}

		[  SoapElement( ElementName = "RepUserActType" )]
		[  XmlElement( ElementName = "RepUserActType"   )]
		public string gxTpr_Repuseracttype
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repuseracttype ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repuseracttype = value;
				SetDirty("Repuseracttype");
			}
		}

		/// <summary>
		/// This is an int with a default of 0. ToJSON writes 0 for an instance where the value was
		/// never set, so an unset value cannot be told apart from a stored 0.
		/// </summary>
		[  SoapElement( ElementName = "RepUserActTimeOut" )]
		[  XmlElement( ElementName = "RepUserActTimeOut"   )]
		public int gxTpr_Repuseracttimeout
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repuseracttimeout ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repuseracttimeout = value;
				SetDirty("Repuseracttimeout");
			}
		}

		[  SoapElement( ElementName = "RepUserRemMeType" )]
		[  XmlElement( ElementName = "RepUserRemMeType"   )]
		public string gxTpr_Repuserremmetype
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repuserremmetype ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repuserremmetype = value;
				SetDirty("Repuserremmetype");
			}
		}

		[  SoapElement( ElementName = "RepUserRemMeTimeOut" )]
		[  XmlElement( ElementName = "RepUserRemMeTimeOut"   )]
		public int gxTpr_Repuserremmetimeout
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repuserremmetimeout ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repuserremmetimeout = value;
				SetDirty("Repuserremmetimeout");
			}
		}

		[  SoapElement( ElementName = "RepUserRecPwdKeyTimeOut" )]
		[  XmlElement( ElementName = "RepUserRecPwdKeyTimeOut"   )]
		public int gxTpr_Repuserrecpwdkeytimeout
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repuserrecpwdkeytimeout ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repuserrecpwdkeytimeout = value;
				SetDirty("Repuserrecpwdkeytimeout");
			}
		}

		[  SoapElement( ElementName = "RepUserChrMinLog" )]
		[  XmlElement( ElementName = "RepUserChrMinLog"   )]
		public int gxTpr_Repuserchrminlog
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repuserchrminlog ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repuserchrminlog = value;
				SetDirty("Repuserchrminlog");
			}
		}

		[  SoapElement( ElementName = "RepUserAttLogLockUser" )]
		[  XmlElement( ElementName = "RepUserAttLogLockUser"   )]
		public int gxTpr_Repuserattloglockuser
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repuserattloglockuser ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repuserattloglockuser = value;
				SetDirty("Repuserattloglockuser");
			}
		}

		[  SoapElement( ElementName = "RepUserAttLogLockSession" )]
		[  XmlElement( ElementName = "RepUserAttLogLockSession"   )]
		public int gxTpr_Repuserattloglocksession
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repuserattloglocksession ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repuserattloglocksession = value;
				SetDirty("Repuserattloglocksession");
			}
		}

		/// <summary>
		/// Bools default to false and are never reset by initialize, so a reused instance keeps the
		/// last value that was assigned.
		/// </summary>
		[  SoapElement( ElementName = "RepCanRegUser" )]
		[  XmlElement( ElementName = "RepCanRegUser"   )]
		public bool gxTpr_Repcanreguser
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repcanreguser ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repcanreguser = value;
				SetDirty("Repcanreguser");
			}
		}

		[  SoapElement( ElementName = "RepGiveAnoSes" )]
		[  XmlElement( ElementName = "RepGiveAnoSes"   )]
		public bool gxTpr_Repgiveanoses
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repgiveanoses ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repgiveanoses = value;
				SetDirty("Repgiveanoses");
			}
		}

		/// <summary>
		/// The setter stores the id without checking that it refers to anything; the _N companion
		/// gxTpr_Repanouserid_n is a separate field.
		/// </summary>
		[  SoapElement( ElementName = "RepAnoUserId" )]
		[  XmlElement( ElementName = "RepAnoUserId"   )]
		public int gxTpr_Repanouserid
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repanouserid ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repanouserid = value;
				SetDirty("Repanouserid");
			}
		}

		[  SoapElement( ElementName = "RepDefRoleId" )]
		[  XmlElement( ElementName = "RepDefRoleId"   )]
		public int gxTpr_Repdefroleid
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repdefroleid ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repdefroleid = value;
				SetDirty("Repdefroleid");
			}
		}

		[  SoapElement( ElementName = "RepDefSecPolId" )]
		[  XmlElement( ElementName = "RepDefSecPolId"   )]
		public int gxTpr_Repdefsecpolid
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repdefsecpolid ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repdefsecpolid = value;
				SetDirty("Repdefsecpolid");
			}
		}

		/// <summary>
		/// This is the first of fourteen RepUserReq bool properties, RepUserReqPwd through
		/// RepUserReqPhoto. They all share the same getter and setter shape and differ only in name
		/// and SetDirty key.
		/// </summary>
		[  SoapElement( ElementName = "RepUserReqPwd" )]
		[  XmlElement( ElementName = "RepUserReqPwd"   )]
		public bool gxTpr_Repuserreqpwd
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repuserreqpwd ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repuserreqpwd = value;
				SetDirty("Repuserreqpwd");
			}
		}

		[  SoapElement( ElementName = "RepUserReqEmail" )]
		[  XmlElement( ElementName = "RepUserReqEmail"   )]
		public bool gxTpr_Repuserreqemail
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repuserreqemail ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repuserreqemail = value;
				SetDirty("Repuserreqemail");
			}
		}

		[  SoapElement( ElementName = "RepUserReqFirstName" )]
		[  XmlElement( ElementName = "RepUserReqFirstName"   )]
		public bool gxTpr_Repuserreqfirstname
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repuserreqfirstname ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repuserreqfirstname = value;
				SetDirty("Repuserreqfirstname");
			}
		}

		[  SoapElement( ElementName = "RepUserReqLastName" )]
		[  XmlElement( ElementName = "RepUserReqLastName"   )]
		public bool gxTpr_Repuserreqlastname
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repuserreqlastname ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repuserreqlastname = value;
				SetDirty("Repuserreqlastname");
			}
		}

		[  SoapElement( ElementName = "RepUserReqBir" )]
		[  XmlElement( ElementName = "RepUserReqBir"   )]
		public bool gxTpr_Repuserreqbir
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repuserreqbir ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repuserreqbir = value;
				SetDirty("Repuserreqbir");
			}
		}

		[  SoapElement( ElementName = "RepUserReqGen" )]
		[  XmlElement( ElementName = "RepUserReqGen"   )]
		public bool gxTpr_Repuserreqgen
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repuserreqgen ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repuserreqgen = value;
				SetDirty("Repuserreqgen");
			}
		}

		[  SoapElement( ElementName = "RepUserReqPhone" )]
		[  XmlElement( ElementName = "RepUserReqPhone"   )]
		public bool gxTpr_Repuserreqphone
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repuserreqphone ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repuserreqphone = value;
				SetDirty("Repuserreqphone");
			}
		}

		[  SoapElement( ElementName = "RepUserReqAddress" )]
		[  XmlElement( ElementName = "RepUserReqAddress"   )]
		public bool gxTpr_Repuserreqaddress
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repuserreqaddress ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repuserreqaddress = value;
				SetDirty("Repuserreqaddress");
			}
		}

		[  SoapElement( ElementName = "RepUserReqCity" )]
		[  XmlElement( ElementName = "RepUserReqCity"   )]
		public bool gxTpr_Repuserreqcity
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repuserreqcity ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repuserreqcity = value;
				SetDirty("Repuserreqcity");
			}
		}

		[  SoapElement( ElementName = "RepUserReqState" )]
		[  XmlElement( ElementName = "RepUserReqState"   )]
		public bool gxTpr_Repuserreqstate
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repuserreqstate ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repuserreqstate = value;
				SetDirty("Repuserreqstate");
			}
		}

		[  SoapElement( ElementName = "RepUserReqCountry" )]
		[  XmlElement( ElementName = "RepUserReqCountry"   )]
		public bool gxTpr_Repuserreqcountry
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repuserreqcountry ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repuserreqcountry = value;
				SetDirty("Repuserreqcountry");
			}
		}

		[  SoapElement( ElementName = "RepUserReqPostCode" )]
		[  XmlElement( ElementName = "RepUserReqPostCode"   )]
		public bool gxTpr_Repuserreqpostcode
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repuserreqpostcode ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repuserreqpostcode = value;
				SetDirty("Repuserreqpostcode");
			}
		}

		[  SoapElement( ElementName = "RepUserReqLng" )]
		[  XmlElement( ElementName = "RepUserReqLng"   )]
		public bool gxTpr_Repuserreqlng
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repuserreqlng ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repuserreqlng = value;
				SetDirty("Repuserreqlng");
			}
		}

		[  SoapElement( ElementName = "RepUserReqTimeZone" )]
		[  XmlElement( ElementName = "RepUserReqTimeZone"   )]
		public bool gxTpr_Repuserreqtimezone
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repuserreqtimezone ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repuserreqtimezone = value;
				SetDirty("Repuserreqtimezone");
			}
		}

		[  SoapElement( ElementName = "RepUserReqPhoto" )]
		[  XmlElement( ElementName = "RepUserReqPhoto"   )]
		public bool gxTpr_Repuserreqphoto
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repuserreqphoto ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repuserreqphoto = value;
				SetDirty("Repuserreqphoto");
			}
		}

		/// <summary>
		/// RepDsc and RepDscLocalized are separate fields. Neither setter touches the other, so
		/// keeping them in step is up to the caller.
		/// </summary>
		[  SoapElement( ElementName = "RepDsc" )]
		[  XmlElement( ElementName = "RepDsc"   )]
		public string gxTpr_Repdsc
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repdsc ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repdsc = value;
				SetDirty("Repdsc");
			}
		}


		/// <summary>
		/// Num is written as an XML array element named Num whose children are named NumItem.
		/// IsNullable=false on the items means null items are not written as xsi:nil elements.
		/// </summary>
		[  SoapElement( ElementName = "Num"  )]
		[  XmlArray( ElementName = "Num"  )]
		[  XmlArrayItemAttribute( ElementName="NumItem" , IsNullable=false )]
		public GXBaseCollection<SdtRepository_Gam2_NumItem> gxTpr_Num
		{
			// This getter creates the collection on first read, with the stored context and the
			// item type name 'Repository_Gam2.NumItem', so reading never returns null. A read
			// after SetNull creates a fresh empty collection. The getter does not call SetDirty
			// and does not change the Num flag.
			get {
				if ( gxTv_SdtRepository_Gam2_Num == null )
				{
					gxTv_SdtRepository_Gam2_Num = new GXBaseCollection<SdtRepository_Gam2_NumItem>( context, "Repository_Gam2.NumItem", "");
				}
				return gxTv_SdtRepository_Gam2_Num;
			}
			// The setter clears the Num flag before storing, even when the value is null, and then
			// calls SetDirty('Num'). Assigning null here therefore leaves the field null with the
			// flag false, whereas SetNull leaves it null with the flag true.
			set {
				gxTv_SdtRepository_Gam2_Num_N = false;
				gxTv_SdtRepository_Gam2_Num = value;
				SetDirty("Num");
			}
		}

		/// <summary>
		/// Sets the flag and drops the collection without calling SetDirty. The next read of
		/// gxTpr_Num builds a new empty collection, and until then ToJSON omits Num.
		/// </summary>
		public void gxTv_SdtRepository_Gam2_Num_SetNull()
		{
			gxTv_SdtRepository_Gam2_Num_N = true;
			gxTv_SdtRepository_Gam2_Num = null;
		}

		/// <summary>
		/// Only the field is checked, not the flag. This returns true until the first read or
		/// assignment of gxTpr_Num; after a read it returns false even if the collection holds no
		/// items.
		/// </summary>
		public bool gxTv_SdtRepository_Gam2_Num_IsNull()
		{
			return gxTv_SdtRepository_Gam2_Num == null;
		}
		/// <summary>
		/// Returns true only when the collection exists and holds at least one item. Both the null
		/// case and the empty case give false, which is stricter than ToJSON's own test, where an
		/// empty but existing collection is still written.
		/// </summary>
		public bool ShouldSerializegxTpr_Num_GxSimpleCollection_Json()
		{
			return gxTv_SdtRepository_Gam2_Num != null && gxTv_SdtRepository_Gam2_Num.Count > 0;
		}

		[  SoapElement( ElementName = "RepDscLocalized" )]
		[  XmlElement( ElementName = "RepDscLocalized"   )]
		public string gxTpr_Repdsclocalized
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repdsclocalized ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repdsclocalized = value;
				SetDirty("Repdsclocalized");
			}
		}

		/// <summary>
		/// This string property is what XML and SOAP see for RepCreDate, because the DateTime
		/// property is ignored by both. MinValue maps to null, which IsNullable=true writes as a
		/// nil element; any other value is formatted by GxDatetimeString. The setter parses with
		/// DateTimeUtil.CToD2 and, unlike gxTpr_Repcredate, does not call SetDirty.
		/// </summary>
		[  SoapElement( ElementName = "RepCreDate"  )]
		[  XmlElement( ElementName = "RepCreDate" , IsNullable=true )]
		public string gxTpr_Repcredate_Nullable
		{
			get {
				if ( gxTv_SdtRepository_Gam2_Repcredate == DateTime.MinValue)
					return null;
				return new GeneXus.Utils.GxDatetimeString(gxTv_SdtRepository_Gam2_Repcredate).value ;
			}
			set {
				gxTv_SdtRepository_Gam2_Repcredate = DateTimeUtil.CToD2(value);
			}
		}

		/// <summary>
		/// This typed access is used by ToJSON and by callers. It is hidden from XML and SOAP so
		/// that the date is serialized once, through the _Nullable string, and not twice.
		/// </summary>
		[  SoapIgnore]
		[  XmlIgnore]
		public DateTime gxTpr_Repcredate
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repcredate ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repcredate = value;
				SetDirty("Repcredate");
			}
		}

		/// <summary>
		/// This string is written by ToJSON under RepCreUser and has a short companion
		/// RepCreUser_N; the two are set independently.
		/// </summary>
		[  SoapElement( ElementName = "RepCreUser" )]
		[  XmlElement( ElementName = "RepCreUser"   )]
		public string gxTpr_Repcreuser
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repcreuser ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repcreuser = value;
				SetDirty("Repcreuser");
			}
		}

		/// <summary>
		/// Works the same way as the RepCreDate wrapper: MinValue becomes null and is written as
		/// nil, and any other value becomes GxDatetimeString text. Values set through this wrapper
		/// during deserialization reach the field without a SetDirty call.
		/// </summary>
		[  SoapElement( ElementName = "RepUpdDate"  )]
		[  XmlElement( ElementName = "RepUpdDate" , IsNullable=true )]
		public string gxTpr_Repupddate_Nullable
		{
			get {
				if ( gxTv_SdtRepository_Gam2_Repupddate == DateTime.MinValue)
					return null;
				return new GeneXus.Utils.GxDatetimeString(gxTv_SdtRepository_Gam2_Repupddate).value ;
			}
			set {
				gxTv_SdtRepository_Gam2_Repupddate = DateTimeUtil.CToD2(value);
			}
		}

		/// <summary>
		/// The typed update date. ToJSON reads it through this getter, so a MinValue here still
		/// goes through the padding routine there.
		/// </summary>
		[  SoapIgnore]
		[  XmlIgnore]
		public DateTime gxTpr_Repupddate
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repupddate ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repupddate = value;
				SetDirty("Repupddate");
			}
		}

		/// <summary>
		/// This is the last base value before Mode. The JSON and XML keys are both RepUpdUser, and
		/// the SetDirty key is 'Repupduser'.
		/// </summary>
		[  SoapElement( ElementName = "RepUpdUser" )]
		[  XmlElement( ElementName = "RepUpdUser"   )]
		public string gxTpr_Repupduser
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repupduser ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repupduser = value;
				SetDirty("Repupduser");
			}
		}

		/// <summary>
		/// The attribute order is reversed compared with the other properties, which has no effect
		/// on serialization. The setter accepts any string.
		/// </summary>
		[  XmlElement( ElementName = "Mode"   )]
		[  SoapElement( ElementName = "Mode" )]
		public string gxTpr_Mode
		{
			get { 
				return gxTv_SdtRepository_Gam2_Mode ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Mode = value;
				SetDirty("Mode");
			}
		}

		/// <summary>
		/// This string face of the Initialized decimal exists for XML. InvariantCulture keeps the
		/// dot as the decimal separator, so 2.5 is written as '2.5' even under a culture that uses
		/// a comma. On set, non-numeric text throws FormatException, and a null string gives 0.
		/// This setter does not call SetDirty.
		/// </summary>
		[  XmlElement( ElementName = "Initialized"   )]
		[  SoapElement( ElementName = "Initialized" )]
		public string gxTpr_Initialized_double
		{
			get { 
				return Convert.ToString(gxTv_SdtRepository_Gam2_Initialized, CultureInfo.InvariantCulture);
			}
			set { 
				gxTv_SdtRepository_Gam2_Initialized = Convert.ToDecimal(value, CultureInfo.InvariantCulture);
			}
		}

		/// <summary>
		/// This is the decimal itself. It is hidden from XML and SOAP, which use the string above,
		/// and its setter reports 'Initialized' to SetDirty.
		/// </summary>
		[  SoapIgnore]
		[  XmlIgnore]
		public decimal gxTpr_Initialized
		{
			get { 
				return gxTv_SdtRepository_Gam2_Initialized ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Initialized = value;
				SetDirty("Initialized");
			}
		}

		/// <summary>
		/// Each _Z property has the same shape as its base property, with '_z' appended to the
		/// SetDirty key. Nothing in this class copies base values into the twins; they change only
		/// through these setters, the constructors, initialize or deserialization.
		/// </summary>
		[  SoapElement( ElementName = "RepId_Z" )]
		[  XmlElement( ElementName = "RepId_Z"   )]
		public int gxTpr_Repid_z
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repid_z ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repid_z = value;
				SetDirty("Repid_z");
			}
		}

		[  SoapElement( ElementName = "RepGUID_Z" )]
		[  XmlElement( ElementName = "RepGUID_Z"   )]
		public string gxTpr_Repguid_z
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repguid_z ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repguid_z = value;
				SetDirty("Repguid_z");
			}
		}

		[  SoapElement( ElementName = "RepVer_Z" )]
		[  XmlElement( ElementName = "RepVer_Z"   )]
		public string gxTpr_Repver_z
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repver_z ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repver_z = value;
				SetDirty("Repver_z");
			}
		}

		[  SoapElement( ElementName = "RepUpg_Z" )]
		[  XmlElement( ElementName = "RepUpg_Z"   )]
		public string gxTpr_Repupg_z
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repupg_z ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repupg_z = value;
				SetDirty("Repupg_z");
			}
		}

		[  SoapElement( ElementName = "RepNameSpace_Z" )]
		[  XmlElement( ElementName = "RepNameSpace_Z"   )]
		public string gxTpr_Repnamespace_z
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repnamespace_z ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repnamespace_z = value;
				SetDirty("Repnamespace_z");
			}
		}

		[  SoapElement( ElementName = "RepDefAutTypeName_Z" )]
		[  XmlElement( ElementName = "RepDefAutTypeName_Z"   )]
		public string gxTpr_Repdefauttypename_z
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repdefauttypename_z ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repdefauttypename_z = value;
				SetDirty("Repdefauttypename_z");
			}
		}

		[  SoapElement( ElementName = "RepGenAud_Z" )]
		[  XmlElement( ElementName = "RepGenAud_Z"   )]
		public string gxTpr_Repgenaud_z
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repgenaud_z ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repgenaud_z = value;
				SetDirty("Repgenaud_z");
			}
		}

		[  SoapElement( ElementName = "RepGenSesSta_Z" )]
		[  XmlElement( ElementName = "RepGenSesSta_Z"   )]
		public string gxTpr_Repgensessta_z
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repgensessta_z ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repgensessta_z = value;
				SetDirty("Repgensessta_z");
			}
		}

		[  SoapElement( ElementName = "RepUserActType_Z" )]
		[  XmlElement( ElementName = "RepUserActType_Z"   )]
		public string gxTpr_Repuseracttype_z
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repuseracttype_z ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repuseracttype_z = value;
				SetDirty("Repuseracttype_z");
			}
		}

		[  SoapElement( ElementName = "RepUserActTimeOut_Z" )]
		[  XmlElement( ElementName = "RepUserActTimeOut_Z"   )]
		public int gxTpr_Repuseracttimeout_z
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repuseracttimeout_z ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repuseracttimeout_z = value;
				SetDirty("Repuseracttimeout_z");
			}
		}

		[  SoapElement( ElementName = "RepUserRemMeType_Z" )]
		[  XmlElement( ElementName = "RepUserRemMeType_Z"   )]
		public string gxTpr_Repuserremmetype_z
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repuserremmetype_z ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repuserremmetype_z = value;
				SetDirty("Repuserremmetype_z");
			}
		}

		[  SoapElement( ElementName = "RepUserRemMeTimeOut_Z" )]
		[  XmlElement( ElementName = "RepUserRemMeTimeOut_Z"   )]
		public int gxTpr_Repuserremmetimeout_z
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repuserremmetimeout_z ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repuserremmetimeout_z = value;
				SetDirty("Repuserremmetimeout_z");
			}
		}

		[  SoapElement( ElementName = "RepUserRecPwdKeyTimeOut_Z" )]
		[  XmlElement( ElementName = "RepUserRecPwdKeyTimeOut_Z"   )]
		public int gxTpr_Repuserrecpwdkeytimeout_z
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repuserrecpwdkeytimeout_z ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repuserrecpwdkeytimeout_z = value;
				SetDirty("Repuserrecpwdkeytimeout_z");
			}
		}

		[  SoapElement( ElementName = "RepUserChrMinLog_Z" )]
		[  XmlElement( ElementName = "RepUserChrMinLog_Z"   )]
		public int gxTpr_Repuserchrminlog_z
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repuserchrminlog_z ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repuserchrminlog_z = value;
				SetDirty("Repuserchrminlog_z");
			}
		}

		[  SoapElement( ElementName = "RepUserAttLogLockUser_Z" )]
		[  XmlElement( ElementName = "RepUserAttLogLockUser_Z"   )]
		public int gxTpr_Repuserattloglockuser_z
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repuserattloglockuser_z ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repuserattloglockuser_z = value;
				SetDirty("Repuserattloglockuser_z");
			}
		}

		[  SoapElement( ElementName = "RepUserAttLogLockSession_Z" )]
		[  XmlElement( ElementName = "RepUserAttLogLockSession_Z"   )]
		public int gxTpr_Repuserattloglocksession_z
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repuserattloglocksession_z ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repuserattloglocksession_z = value;
				SetDirty("Repuserattloglocksession_z");
			}
		}

		/// <summary>
		/// The bool twins default to false, like their base values, and initialize does not reset
		/// them.
		/// </summary>
		[  SoapElement( ElementName = "RepCanRegUser_Z" )]
		[  XmlElement( ElementName = "RepCanRegUser_Z"   )]
		public bool gxTpr_Repcanreguser_z
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repcanreguser_z ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repcanreguser_z = value;
				SetDirty("Repcanreguser_z");
			}
		}

		[  SoapElement( ElementName = "RepGiveAnoSes_Z" )]
		[  XmlElement( ElementName = "RepGiveAnoSes_Z"   )]
		public bool gxTpr_Repgiveanoses_z
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repgiveanoses_z ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repgiveanoses_z = value;
				SetDirty("Repgiveanoses_z");
			}
		}

		/// <summary>
		/// The twin is an int of its own and is checked against nothing; it can differ from
		/// RepAnoUserId without any error.
		/// </summary>
		[  SoapElement( ElementName = "RepAnoUserId_Z" )]
		[  XmlElement( ElementName = "RepAnoUserId_Z"   )]
		public int gxTpr_Repanouserid_z
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repanouserid_z ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repanouserid_z = value;
				SetDirty("Repanouserid_z");
			}
		}

		[  SoapElement( ElementName = "RepDefRoleId_Z" )]
		[  XmlElement( ElementName = "RepDefRoleId_Z"   )]
		public int gxTpr_Repdefroleid_z
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repdefroleid_z ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repdefroleid_z = value;
				SetDirty("Repdefroleid_z");
			}
		}

		[  SoapElement( ElementName = "RepDefSecPolId_Z" )]
		[  XmlElement( ElementName = "RepDefSecPolId_Z"   )]
		public int gxTpr_Repdefsecpolid_z
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repdefsecpolid_z ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repdefsecpolid_z = value;
				SetDirty("Repdefsecpolid_z");
			}
		}

		[  SoapElement( ElementName = "RepUserReqPwd_Z" )]
		[  XmlElement( ElementName = "RepUserReqPwd_Z"   )]
		public bool gxTpr_Repuserreqpwd_z
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repuserreqpwd_z ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repuserreqpwd_z = value;
				SetDirty("Repuserreqpwd_z");
			}
		}

		[  SoapElement( ElementName = "RepUserReqEmail_Z" )]
		[  XmlElement( ElementName = "RepUserReqEmail_Z"   )]
		public bool gxTpr_Repuserreqemail_z
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repuserreqemail_z ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repuserreqemail_z = value;
				SetDirty("Repuserreqemail_z");
			}
		}

		[  SoapElement( ElementName = "RepUserReqFirstName_Z" )]
		[  XmlElement( ElementName = "RepUserReqFirstName_Z"   )]
		public bool gxTpr_Repuserreqfirstname_z
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repuserreqfirstname_z ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repuserreqfirstname_z = value;
				SetDirty("Repuserreqfirstname_z");
			}
		}

		[  SoapElement( ElementName = "RepUserReqLastName_Z" )]
		[  XmlElement( ElementName = "RepUserReqLastName_Z"   )]
		public bool gxTpr_Repuserreqlastname_z
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repuserreqlastname_z ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repuserreqlastname_z = value;
				SetDirty("Repuserreqlastname_z");
			}
		}

		[  SoapElement( ElementName = "RepUserReqBir_Z" )]
		[  XmlElement( ElementName = "RepUserReqBir_Z"   )]
		public bool gxTpr_Repuserreqbir_z
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repuserreqbir_z ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repuserreqbir_z = value;
				SetDirty("Repuserreqbir_z");
			}
		}

		[  SoapElement( ElementName = "RepUserReqGen_Z" )]
		[  XmlElement( ElementName = "RepUserReqGen_Z"   )]
		public bool gxTpr_Repuserreqgen_z
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repuserreqgen_z ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repuserreqgen_z = value;
				SetDirty("Repuserreqgen_z");
			}
		}

		[  SoapElement( ElementName = "RepUserReqPhone_Z" )]
		[  XmlElement( ElementName = "RepUserReqPhone_Z"   )]
		public bool gxTpr_Repuserreqphone_z
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repuserreqphone_z ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repuserreqphone_z = value;
				SetDirty("Repuserreqphone_z");
			}
		}

		[  SoapElement( ElementName = "RepUserReqAddress_Z" )]
		[  XmlElement( ElementName = "RepUserReqAddress_Z"   )]
		public bool gxTpr_Repuserreqaddress_z
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repuserreqaddress_z ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repuserreqaddress_z = value;
				SetDirty("Repuserreqaddress_z");
			}
		}

		[  SoapElement( ElementName = "RepUserReqCity_Z" )]
		[  XmlElement( ElementName = "RepUserReqCity_Z"   )]
		public bool gxTpr_Repuserreqcity_z
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repuserreqcity_z ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repuserreqcity_z = value;
				SetDirty("Repuserreqcity_z");
			}
		}

		[  SoapElement( ElementName = "RepUserReqState_Z" )]
		[  XmlElement( ElementName = "RepUserReqState_Z"   )]
		public bool gxTpr_Repuserreqstate_z
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repuserreqstate_z ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repuserreqstate_z = value;
				SetDirty("Repuserreqstate_z");
			}
		}

		[  SoapElement( ElementName = "RepUserReqCountry_Z" )]
		[  XmlElement( ElementName = "RepUserReqCountry_Z"   )]
		public bool gxTpr_Repuserreqcountry_z
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repuserreqcountry_z ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repuserreqcountry_z = value;
				SetDirty("Repuserreqcountry_z");
			}
		}

		[  SoapElement( ElementName = "RepUserReqPostCode_Z" )]
		[  XmlElement( ElementName = "RepUserReqPostCode_Z"   )]
		public bool gxTpr_Repuserreqpostcode_z
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repuserreqpostcode_z ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repuserreqpostcode_z = value;
				SetDirty("Repuserreqpostcode_z");
			}
		}

		[  SoapElement( ElementName = "RepUserReqLng_Z" )]
		[  XmlElement( ElementName = "RepUserReqLng_Z"   )]
		public bool gxTpr_Repuserreqlng_z
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repuserreqlng_z ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repuserreqlng_z = value;
				SetDirty("Repuserreqlng_z");
			}
		}

		[  SoapElement( ElementName = "RepUserReqTimeZone_Z" )]
		[  XmlElement( ElementName = "RepUserReqTimeZone_Z"   )]
		public bool gxTpr_Repuserreqtimezone_z
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repuserreqtimezone_z ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repuserreqtimezone_z = value;
				SetDirty("Repuserreqtimezone_z");
			}
		}

		[  SoapElement( ElementName = "RepUserReqPhoto_Z" )]
		[  XmlElement( ElementName = "RepUserReqPhoto_Z"   )]
		public bool gxTpr_Repuserreqphoto_z
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repuserreqphoto_z ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repuserreqphoto_z = value;
				SetDirty("Repuserreqphoto_z");
			}
		}

		[  SoapElement( ElementName = "RepDsc_Z" )]
		[  XmlElement( ElementName = "RepDsc_Z"   )]
		public string gxTpr_Repdsc_z
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repdsc_z ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repdsc_z = value;
				SetDirty("Repdsc_z");
			}
		}

		[  SoapElement( ElementName = "RepDscLocalized_Z" )]
		[  XmlElement( ElementName = "RepDscLocalized_Z"   )]
		public string gxTpr_Repdsclocalized_z
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repdsclocalized_z ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repdsclocalized_z = value;
				SetDirty("Repdsclocalized_z");
			}
		}

		/// <summary>
		/// This is the XML face of the _Z creation date and uses the same rules as the base
		/// wrapper: MinValue becomes nil, text is parsed by CToD2, and no SetDirty call is made.
		/// </summary>
		[  SoapElement( ElementName = "RepCreDate_Z"  )]
		[  XmlElement( ElementName = "RepCreDate_Z" , IsNullable=true )]
		public string gxTpr_Repcredate_z_Nullable
		{
			get {
				if ( gxTv_SdtRepository_Gam2_Repcredate_z == DateTime.MinValue)
					return null;
				return new GeneXus.Utils.GxDatetimeString(gxTv_SdtRepository_Gam2_Repcredate_z).value ;
			}
			set {
				gxTv_SdtRepository_Gam2_Repcredate_z = DateTimeUtil.CToD2(value);
			}
		}

		/// <summary>
		/// The typed _Z creation date. It is ignored by XML and SOAP, read by ToJSON and reported
		/// as 'Repcredate_z'.
		/// </summary>
		[  SoapIgnore]
		[  XmlIgnore]
		public DateTime gxTpr_Repcredate_z
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repcredate_z ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repcredate_z = value;
				SetDirty("Repcredate_z");
			}
		}

		[  SoapElement( ElementName = "RepCreUser_Z" )]
		[  XmlElement( ElementName = "RepCreUser_Z"   )]
		public string gxTpr_Repcreuser_z
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repcreuser_z ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repcreuser_z = value;
				SetDirty("Repcreuser_z");
			}
		}

		/// <summary>
		/// This wrapper parses any string with CToD2, so the resulting value depends entirely on
		/// what that parser returns for malformed or empty text.
		/// </summary>
		[  SoapElement( ElementName = "RepUpdDate_Z"  )]
		[  XmlElement( ElementName = "RepUpdDate_Z" , IsNullable=true )]
		public string gxTpr_Repupddate_z_Nullable
		{
			get {
				if ( gxTv_SdtRepository_Gam2_Repupddate_z == DateTime.MinValue)
					return null;
				return new GeneXus.Utils.GxDatetimeString(gxTv_SdtRepository_Gam2_Repupddate_z).value ;
			}
			set {
				gxTv_SdtRepository_Gam2_Repupddate_z = DateTimeUtil.CToD2(value);
			}
		}

		[  SoapIgnore]
		[  XmlIgnore]
		public DateTime gxTpr_Repupddate_z
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repupddate_z ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repupddate_z = value;
				SetDirty("Repupddate_z");
			}
		}

		/// <summary>
		/// This is the last _Z twin; it is serialized as RepUpdUser_Z.
		/// </summary>
		[  SoapElement( ElementName = "RepUpdUser_Z" )]
		[  XmlElement( ElementName = "RepUpdUser_Z"   )]
		public string gxTpr_Repupduser_z
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repupduser_z ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repupduser_z = value;
				SetDirty("Repupduser_z");
			}
		}

		/// <summary>
		/// The _N values are shorts, stored and reported to SetDirty like the other properties.
		/// Nothing here links a companion to its base value: setting RepDefAutTypeName_N leaves
		/// RepDefAutTypeName as it was.
		/// </summary>
		[  SoapElement( ElementName = "RepDefAutTypeName_N" )]
		[  XmlElement( ElementName = "RepDefAutTypeName_N"   )]
		public short gxTpr_Repdefauttypename_n
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repdefauttypename_n ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repdefauttypename_n = value;
				SetDirty("Repdefauttypename_n");
			}
		}

		[  SoapElement( ElementName = "RepAnoUserId_N" )]
		[  XmlElement( ElementName = "RepAnoUserId_N"   )]
		public short gxTpr_Repanouserid_n
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repanouserid_n ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repanouserid_n = value;
				SetDirty("Repanouserid_n");
			}
		}

		[  SoapElement( ElementName = "RepDefRoleId_N" )]
		[  XmlElement( ElementName = "RepDefRoleId_N"   )]
		public short gxTpr_Repdefroleid_n
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repdefroleid_n ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repdefroleid_n = value;
				SetDirty("Repdefroleid_n");
			}
		}

		[  SoapElement( ElementName = "RepDefSecPolId_N" )]
		[  XmlElement( ElementName = "RepDefSecPolId_N"   )]
		public short gxTpr_Repdefsecpolid_n
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repdefsecpolid_n ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repdefsecpolid_n = value;
				SetDirty("Repdefsecpolid_n");
			}
		}

		/// <summary>
		/// This companion belongs to the creation date. It is a plain short with a default of 0
		/// that neither constructor nor initialize sets.
		/// </summary>
		[  SoapElement( ElementName = "RepCreDate_N" )]
		[  XmlElement( ElementName = "RepCreDate_N"   )]
		public short gxTpr_Repcredate_n
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repcredate_n ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repcredate_n = value;
				SetDirty("Repcredate_n");
			}
		}

		[  SoapElement( ElementName = "RepCreUser_N" )]
		[  XmlElement( ElementName = "RepCreUser_N"   )]
		public short gxTpr_Repcreuser_n
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repcreuser_n ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repcreuser_n = value;
				SetDirty("Repcreuser_n");
			}
		}

		[  SoapElement( ElementName = "RepUpdDate_N" )]
		[  XmlElement( ElementName = "RepUpdDate_N"   )]
		public short gxTpr_Repupddate_n
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repupddate_n ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repupddate_n = value;
				SetDirty("Repupddate_n");
			}
		}

		/// <summary>
		/// This is the last _N companion; ToJSON writes it as the final entry.
		/// </summary>
		[  SoapElement( ElementName = "RepUpdUser_N" )]
		[  XmlElement( ElementName = "RepUpdUser_N"   )]
		public short gxTpr_Repupduser_n
		{
			get { 
				return gxTv_SdtRepository_Gam2_Repupduser_n ;
			}
			set { 
				gxTv_SdtRepository_Gam2_Repupduser_n = value;
				SetDirty("Repupduser_n");
			}
		}

		#endregion


		#region Initialization

		/// <summary>
		/// Returns true for every instance, with no dependence on field values.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true; 
		}

		/// <summary>
		/// Resets every string and date field, the three scratch fields, and raises the Num flag.
		/// Int, bool, short and decimal fields, and the Num collection itself, are left as they
		/// are, so calling this on a used instance does not clear them. It writes fields directly,
		/// so no SetDirty calls happen.
		/// </summary>
		public  void initialize( )
		{
			gxTv_SdtRepository_Gam2_Repguid = "";
			gxTv_SdtRepository_Gam2_Repver = "";
			gxTv_SdtRepository_Gam2_Repupg = "";
			gxTv_SdtRepository_Gam2_Repnamespace = "";
			gxTv_SdtRepository_Gam2_Repdefauttypename = "";
			gxTv_SdtRepository_Gam2_Repgenaud = "";
			gxTv_SdtRepository_Gam2_Repgensessta = "";
			gxTv_SdtRepository_Gam2_Repuseracttype = "";
			gxTv_SdtRepository_Gam2_Repuserremmetype = "";
			gxTv_SdtRepository_Gam2_Repdsc = "";
			// Only this method sets the Num flag to true at start; the parameterless constructor
			// leaves it false.
			gxTv_SdtRepository_Gam2_Num_N = true;
			gxTv_SdtRepository_Gam2_Repdsclocalized = "";
			gxTv_SdtRepository_Gam2_Repcredate = DateTime.MinValue;
			gxTv_SdtRepository_Gam2_Repcreuser = "";
			gxTv_SdtRepository_Gam2_Repupddate = DateTime.MinValue;
			gxTv_SdtRepository_Gam2_Repupduser = "";
			gxTv_SdtRepository_Gam2_Mode = "";
			gxTv_SdtRepository_Gam2_Repguid_z = "";
			gxTv_SdtRepository_Gam2_Repver_z = "";
			gxTv_SdtRepository_Gam2_Repupg_z = "";
			gxTv_SdtRepository_Gam2_Repnamespace_z = "";
			gxTv_SdtRepository_Gam2_Repdefauttypename_z = "";
			gxTv_SdtRepository_Gam2_Repgenaud_z = "";
			gxTv_SdtRepository_Gam2_Repgensessta_z = "";
			gxTv_SdtRepository_Gam2_Repuseracttype_z = "";
			gxTv_SdtRepository_Gam2_Repuserremmetype_z = "";
			gxTv_SdtRepository_Gam2_Repdsc_z = "";
			gxTv_SdtRepository_Gam2_Repdsclocalized_z = "";
			gxTv_SdtRepository_Gam2_Repcredate_z = DateTime.MinValue;
			gxTv_SdtRepository_Gam2_Repcreuser_z = "";
			gxTv_SdtRepository_Gam2_Repupddate_z = DateTime.MinValue;
			gxTv_SdtRepository_Gam2_Repupduser_z = "";
			// The scratch fields are reset here so they start empty; ToJSON overwrites them on
			// every call anyway.
			datetime_STZ = DateTime.MinValue;
			sDateCnv = "";
			sNumToPad = "";

		}

		#endregion


		#region Declaration

		/// <summary>
		/// This field is static, so one table serves every instance; it stays null until JsonMap
		/// first runs.
		/// </summary>
		private static Hashtable mapper ;
		/// <summary>
		/// These are working strings for ToJSON's date formatting. sDateCnv accumulates the full
		/// text and sNumToPad holds one trimmed component at a time.
		/// </summary>
		protected string sDateCnv ;
		protected string sNumToPad ;
		/// <summary>
		/// This holds the date currently being formatted by ToJSON; it is overwritten four times
		/// per call.
		/// </summary>
		protected DateTime datetime_STZ ;
		/// <summary>
		/// The backing fields follow. Value types start at 0 or false by language default, and
		/// strings start as whatever a constructor or initialize assigns.
		/// </summary>
		protected int gxTv_SdtRepository_Gam2_Repid ;
		protected string gxTv_SdtRepository_Gam2_Repguid ;
		protected string gxTv_SdtRepository_Gam2_Repver ;
		protected string gxTv_SdtRepository_Gam2_Repupg ;
		protected string gxTv_SdtRepository_Gam2_Repnamespace ;
		protected string gxTv_SdtRepository_Gam2_Repdefauttypename ;
		protected string gxTv_SdtRepository_Gam2_Repgenaud ;
		protected string gxTv_SdtRepository_Gam2_Repgensessta ;
		protected string gxTv_SdtRepository_Gam2_Repuseracttype ;
		protected int gxTv_SdtRepository_Gam2_Repuseracttimeout ;
		protected string gxTv_SdtRepository_Gam2_Repuserremmetype ;
		protected int gxTv_SdtRepository_Gam2_Repuserremmetimeout ;
		protected int gxTv_SdtRepository_Gam2_Repuserrecpwdkeytimeout ;
		protected int gxTv_SdtRepository_Gam2_Repuserchrminlog ;
		protected int gxTv_SdtRepository_Gam2_Repuserattloglockuser ;
		protected int gxTv_SdtRepository_Gam2_Repuserattloglocksession ;
		protected bool gxTv_SdtRepository_Gam2_Repcanreguser ;
		protected bool gxTv_SdtRepository_Gam2_Repgiveanoses ;
		protected int gxTv_SdtRepository_Gam2_Repanouserid ;
		protected int gxTv_SdtRepository_Gam2_Repdefroleid ;
		protected int gxTv_SdtRepository_Gam2_Repdefsecpolid ;
		protected bool gxTv_SdtRepository_Gam2_Repuserreqpwd ;
		protected bool gxTv_SdtRepository_Gam2_Repuserreqemail ;
		protected bool gxTv_SdtRepository_Gam2_Repuserreqfirstname ;
		protected bool gxTv_SdtRepository_Gam2_Repuserreqlastname ;
		protected bool gxTv_SdtRepository_Gam2_Repuserreqbir ;
		protected bool gxTv_SdtRepository_Gam2_Repuserreqgen ;
		protected bool gxTv_SdtRepository_Gam2_Repuserreqphone ;
		protected bool gxTv_SdtRepository_Gam2_Repuserreqaddress ;
		protected bool gxTv_SdtRepository_Gam2_Repuserreqcity ;
		protected bool gxTv_SdtRepository_Gam2_Repuserreqstate ;
		protected bool gxTv_SdtRepository_Gam2_Repuserreqcountry ;
		protected bool gxTv_SdtRepository_Gam2_Repuserreqpostcode ;
		protected bool gxTv_SdtRepository_Gam2_Repuserreqlng ;
		protected bool gxTv_SdtRepository_Gam2_Repuserreqtimezone ;
		protected bool gxTv_SdtRepository_Gam2_Repuserreqphoto ;
		protected string gxTv_SdtRepository_Gam2_Repdsc ;
		/// <summary>
		/// This is the Num flag: initialize and SetNull set it, and the gxTpr_Num setter clears it.
		/// </summary>
		protected bool gxTv_SdtRepository_Gam2_Num_N ;
		protected string gxTv_SdtRepository_Gam2_Repdsclocalized ;
		protected DateTime gxTv_SdtRepository_Gam2_Repcredate ;
		protected string gxTv_SdtRepository_Gam2_Repcreuser ;
		protected DateTime gxTv_SdtRepository_Gam2_Repupddate ;
		protected string gxTv_SdtRepository_Gam2_Repupduser ;
		protected string gxTv_SdtRepository_Gam2_Mode ;
		/// <summary>
		/// Initialized defaults to 0 and is never reset by initialize.
		/// </summary>
		protected decimal gxTv_SdtRepository_Gam2_Initialized ;
		/// <summary>
		/// The _Z backing fields have the same types as their base fields, so the twin of an int is
		/// an int and the twin of a DateTime is a DateTime.
		/// </summary>
		protected int gxTv_SdtRepository_Gam2_Repid_z ;
		protected string gxTv_SdtRepository_Gam2_Repguid_z ;
		protected string gxTv_SdtRepository_Gam2_Repver_z ;
		protected string gxTv_SdtRepository_Gam2_Repupg_z ;
		protected string gxTv_SdtRepository_Gam2_Repnamespace_z ;
		protected string gxTv_SdtRepository_Gam2_Repdefauttypename_z ;
		protected string gxTv_SdtRepository_Gam2_Repgenaud_z ;
		protected string gxTv_SdtRepository_Gam2_Repgensessta_z ;
		protected string gxTv_SdtRepository_Gam2_Repuseracttype_z ;
		protected int gxTv_SdtRepository_Gam2_Repuseracttimeout_z ;
		protected string gxTv_SdtRepository_Gam2_Repuserremmetype_z ;
		protected int gxTv_SdtRepository_Gam2_Repuserremmetimeout_z ;
		protected int gxTv_SdtRepository_Gam2_Repuserrecpwdkeytimeout_z ;
		protected int gxTv_SdtRepository_Gam2_Repuserchrminlog_z ;
		protected int gxTv_SdtRepository_Gam2_Repuserattloglockuser_z ;
		protected int gxTv_SdtRepository_Gam2_Repuserattloglocksession_z ;
		protected bool gxTv_SdtRepository_Gam2_Repcanreguser_z ;
		protected bool gxTv_SdtRepository_Gam2_Repgiveanoses_z ;
		protected int gxTv_SdtRepository_Gam2_Repanouserid_z ;
		protected int gxTv_SdtRepository_Gam2_Repdefroleid_z ;
		protected int gxTv_SdtRepository_Gam2_Repdefsecpolid_z ;
		protected bool gxTv_SdtRepository_Gam2_Repuserreqpwd_z ;
		protected bool gxTv_SdtRepository_Gam2_Repuserreqemail_z ;
		protected bool gxTv_SdtRepository_Gam2_Repuserreqfirstname_z ;
		protected bool gxTv_SdtRepository_Gam2_Repuserreqlastname_z ;
		protected bool gxTv_SdtRepository_Gam2_Repuserreqbir_z ;
		protected bool gxTv_SdtRepository_Gam2_Repuserreqgen_z ;
		protected bool gxTv_SdtRepository_Gam2_Repuserreqphone_z ;
		protected bool gxTv_SdtRepository_Gam2_Repuserreqaddress_z ;
		protected bool gxTv_SdtRepository_Gam2_Repuserreqcity_z ;
		protected bool gxTv_SdtRepository_Gam2_Repuserreqstate_z ;
		protected bool gxTv_SdtRepository_Gam2_Repuserreqcountry_z ;
		protected bool gxTv_SdtRepository_Gam2_Repuserreqpostcode_z ;
		protected bool gxTv_SdtRepository_Gam2_Repuserreqlng_z ;
		protected bool gxTv_SdtRepository_Gam2_Repuserreqtimezone_z ;
		protected bool gxTv_SdtRepository_Gam2_Repuserreqphoto_z ;
		protected string gxTv_SdtRepository_Gam2_Repdsc_z ;
		protected string gxTv_SdtRepository_Gam2_Repdsclocalized_z ;
		protected DateTime gxTv_SdtRepository_Gam2_Repcredate_z ;
		protected string gxTv_SdtRepository_Gam2_Repcreuser_z ;
		protected DateTime gxTv_SdtRepository_Gam2_Repupddate_z ;
		protected string gxTv_SdtRepository_Gam2_Repupduser_z ;
		/// <summary>
		/// These are the eight short companions. Each defaults to 0 and is changed only through its
		/// property.
		/// </summary>
		protected short gxTv_SdtRepository_Gam2_Repdefauttypename_n ;
		protected short gxTv_SdtRepository_Gam2_Repanouserid_n ;
		protected short gxTv_SdtRepository_Gam2_Repdefroleid_n ;
		protected short gxTv_SdtRepository_Gam2_Repdefsecpolid_n ;
		protected short gxTv_SdtRepository_Gam2_Repcredate_n ;
		protected short gxTv_SdtRepository_Gam2_Repcreuser_n ;
		protected short gxTv_SdtRepository_Gam2_Repupddate_n ;
		protected short gxTv_SdtRepository_Gam2_Repupduser_n ;


		/// <summary>
		/// The Num field is null until the first read or assignment of gxTpr_Num; ToJSON checks
		/// this field directly for that reason.
		/// </summary>
		protected GXBaseCollection<SdtRepository_Gam2_NumItem> gxTv_SdtRepository_Gam2_Num=null ;

		#endregion
	}
}
