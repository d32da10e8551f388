/*
 * Writes the record held in SdtApplication's fields to a GXXMLWriter as one XML element, with one
 * child element per field in a fixed order. The caller supplies the element name and namespace.
 * Blank values fall back to defaults, and a namespace carrying the "[*:nosend]" prefix suppresses
 * the outer xmlns declaration. Numbers, booleans, strings and dates each pass through their own
 * formatting step, and a date equal to DateTime.MinValue becomes an xsi:nil element. When state is
 * requested, the nested Lng, Prop and Num objects write themselves into the same writer, followed
 * by Mode, Initialized and the _Z and _N values.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Web.SessionState;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Security;
namespace Jalnora.Security.API
{
	public partial class SdtApplication : GxSilentTrnSdt, IRequiresSessionState
	{

		/// <summary>
		/// The whole output is produced by sequential writer calls, so the order of statements is
		/// the order of elements in the XML. Moving a block changes the document shape that any
		/// reader of this XML sees. sIncludeState only adds elements after the plain fields and
		/// never changes how those fields are written. Nothing is returned. Any exception thrown by
		/// the writer leaves the root element and possibly a child unclosed, because no step here
		/// catches or cleans up.
		/// </summary>
		public override void writexml( GXXMLWriter oWriter ,
                          String sName ,
                          String sNameSpace ,
									  bool sIncludeState )
		{
			// RTrim makes a name made only of spaces count as blank, and in that case the default
			// element name is used. A blank namespace likewise falls back to "jalnora.security"
			// below.
			if ( StringUtil.RTrim( sName) == "")
			{
				sName = "Application";
			}
			if ( StringUtil.RTrim( sNameSpace) == "")
			{
				sNameSpace = "jalnora.security";
			}
			// This root element stays open until the final WriteEndElement at the end of the
			// method. Every field element, and every nested collection written by Lng, Prop or
			// Num, lands inside it. The xmlns attribute just below applies to this root element
			// because it is written before any child.
			oWriter.WriteStartElement(sName);
			// A namespace beginning with the ten-character marker "[*:nosend]" means the caller
			// has already declared it on an enclosing element. In that case no xmlns attribute is
			// written here, and the marker is cut off so later comparisons see the bare namespace.
			// For example, "[*:nosend]jalnora.security" is 27 characters; Right keeps the last
			// 17, "jalnora.security", so no child below gets its own xmlns either.
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				// The blank-name check above runs before the marker is removed, so the stripped
				// result is never replaced by the default. For example, a namespace of exactly
				// "[*:nosend]" has length 10, Right keeps 0 characters, and sNameSpace becomes
				// empty. Because an empty string differs from "jalnora.security", every child
				// element below then gets its own xmlns="jalnora.security" attribute.
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			// Numeric fields are passed through Str with a width and zero decimals, and Trim then
			// removes the surrounding spaces. A RepId of 42 is therefore written as "42", not as a
			// padded nine-character string. The width differs per field: 9 here and for the order
			// fields, 12 for the id fields.
			oWriter.WriteElement("RepId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtApplication_Repid), 9, 0)));
			// Every child write is followed by this same test. When the working namespace is
			// anything other than "jalnora.security", an xmlns attribute naming
			// "jalnora.security" is written right after the element, so the record's fields keep
			// that namespace even when the outer element uses another one. When the names match,
			// the attribute is left out because the fields share the outer namespace. Any new
			// element added here needs the same pair of calls.
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			// AppId uses a width of 12, the same as the other id-like fields such as AppCurEnvId,
			// AppParAppId, AppBaseAppId and AppTypeId. Keep the width in step with the field's
			// numeric range, because Str receives no other size hint.
			oWriter.WriteElement("AppId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtApplication_Appid), 12, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			// String fields are only right-trimmed. Trailing spaces are never written, while
			// leading spaces are kept as they are. An empty or all-space string produces an empty
			// element rather than a missing or nil one, unlike the date fields further down.
			oWriter.WriteElement("AppGUID", StringUtil.RTrim( gxTv_SdtApplication_Appguid));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("AppVer", StringUtil.RTrim( gxTv_SdtApplication_Appver));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("AppName", StringUtil.RTrim( gxTv_SdtApplication_Appname));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("AppDsc", StringUtil.RTrim( gxTv_SdtApplication_Appdsc));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("AppCurEnvId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtApplication_Appcurenvid), 12, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("AppCurEnvOrder", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtApplication_Appcurenvorder), 9, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("AppComName", StringUtil.RTrim( gxTv_SdtApplication_Appcomname));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("AppCopyright", StringUtil.RTrim( gxTv_SdtApplication_Appcopyright));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("AppParAppId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtApplication_Appparappid), 12, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("AppBaseAppId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtApplication_Appbaseappid), 12, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			// Boolean fields are turned into text by BoolToStr and then right-trimmed. The element
			// always appears, whatever the flag's value. The same conversion is used for every
			// boolean below, including the _Z copies, so both values of a flag are written in the
			// same textual form.
			oWriter.WriteElement("AppRetMnuOptWithoutPrm", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtApplication_Appretmnuoptwithoutprm)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("AppAccessReqPrm", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtApplication_Appaccessreqprm)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("AppOrder", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtApplication_Apporder), 9, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("AppIsBaseApplication", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtApplication_Appisbaseapplication)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("AppCliId", StringUtil.RTrim( gxTv_SdtApplication_Appcliid));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("AppCliSecret", StringUtil.RTrim( gxTv_SdtApplication_Appclisecret));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("AppCliAccessUniqueByUser", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtApplication_Appcliaccessuniquebyuser)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			// DateTime.MinValue stands for "no date" in this record. It is written as an empty
			// element with xsi:nil="true", together with its own xsi namespace declaration. This
			// nil branch never adds the "jalnora.security" xmlns attribute, unlike the filled
			// branch below, so the two outputs differ in more than content. The same rule applies
			// to AppCreDate, AppUpdDate and their _Z copies.
			if ( (DateTime.MinValue==gxTv_SdtApplication_Appclirevoked) )
			{
				oWriter.WriteStartElement("AppCliRevoked");
				oWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
				oWriter.WriteAttribute("xsi:nil", "true");
				oWriter.WriteEndElement();
			}
			else
			{
				// sDateCnv and sNumToPad are not declared in this method, so their contents
				// outlive the call. The reset to an empty string here is required: without it the
				// new timestamp would be appended to whatever the previous date left behind. The
				// timestamp is then assembled piece by piece as year-month-dayThour:minute:second.
				sDateCnv = "";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTv_SdtApplication_Appclirevoked)), 10, 0));
				// The year is left-padded to four digits by taking the needed number of zeros from
				// "0000". For a year of 987, Len gives 3, so Substring takes 4-3 = 1 character,
				// "0", and the result is "0987". A four-digit year takes zero characters and is
				// appended unchanged.
				sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
				sDateCnv = sDateCnv + "-";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtApplication_Appclirevoked)), 10, 0));
				// Month, day, hour, minute and second use the same padding with "00" and a target
				// of two digits. A month of 3 has length 1, so one "0" is taken and "03" is
				// written. A value of 12 takes no zeros and stays "12".
				sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
				sDateCnv = sDateCnv + "-";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtApplication_Appclirevoked)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
				// The literal "T" separates date from time, giving the form of an XML Schema
				// dateTime. No time-zone suffix is appended, so the text carries no offset
				// information from the DateTime's kind.
				sDateCnv = sDateCnv + "T";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtApplication_Appclirevoked)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
				sDateCnv = sDateCnv + ":";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtApplication_Appclirevoked)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
				sDateCnv = sDateCnv + ":";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtApplication_Appclirevoked)), 10, 0));
				// Only whole seconds are taken from the DateTime. Any milliseconds are dropped, so
				// a value written here and later read back can differ from the in-memory value by
				// less than one second.
				sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
				// The finished text is written as an ordinary element. Only this filled branch
				// adds the "jalnora.security" xmlns attribute when the namespaces differ.
				oWriter.WriteElement("AppCliRevoked", sDateCnv);
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
			}
			oWriter.WriteElement("AppCliAllowRemoteAuth", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtApplication_Appcliallowremoteauth)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("AppCliAllowGetUserRoles", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtApplication_Appcliallowgetuserroles)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("AppCliAllowGetUserAdditionalData", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtApplication_Appcliallowgetuseradditionaldata)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("AppCliLocalLoginURL", StringUtil.RTrim( gxTv_SdtApplication_Appclilocalloginurl));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("AppCliSiteDomain", StringUtil.RTrim( gxTv_SdtApplication_Appclisitedomain));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("AppCliSiteURL", StringUtil.RTrim( gxTv_SdtApplication_Appclisiteurl));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("AppCliImageURL", StringUtil.RTrim( gxTv_SdtApplication_Appcliimageurl));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("AppCliEncKey", StringUtil.RTrim( gxTv_SdtApplication_Appclienckey));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("AppCliUserGUID", StringUtil.RTrim( gxTv_SdtApplication_Appcliuserguid));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("AppCliAutoRegAnomymousUser", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtApplication_Appcliautoreganomymoususer)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("AppCliDefPrmGUID", StringUtil.RTrim( gxTv_SdtApplication_Appclidefprmguid));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			// AppType is formatted with a width of 1, so it is written as a single-digit number.
			// The same width is used for AppType_Z in the state section.
			oWriter.WriteElement("AppType", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtApplication_Apptype), 1, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("AppTypeId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtApplication_Apptypeid), 12, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			// AppCreDate follows the same nil-or-timestamp rule as AppCliRevoked. The shared
			// sDateCnv buffer is reset again before being reused for this date.
			if ( (DateTime.MinValue==gxTv_SdtApplication_Appcredate) )
			{
				oWriter.WriteStartElement("AppCreDate");
				oWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
				oWriter.WriteAttribute("xsi:nil", "true");
				oWriter.WriteEndElement();
			}
			else
			{
				sDateCnv = "";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTv_SdtApplication_Appcredate)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
				sDateCnv = sDateCnv + "-";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtApplication_Appcredate)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
				sDateCnv = sDateCnv + "-";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtApplication_Appcredate)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
				sDateCnv = sDateCnv + "T";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtApplication_Appcredate)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
				sDateCnv = sDateCnv + ":";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtApplication_Appcredate)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
				sDateCnv = sDateCnv + ":";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtApplication_Appcredate)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
				oWriter.WriteElement("AppCreDate", sDateCnv);
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
			}
			// AppCreUser sits between the two date fields, so its position depends on the branch
			// order kept here. It is written as a right-trimmed string like the other text fields.
			oWriter.WriteElement("AppCreUser", StringUtil.RTrim( gxTv_SdtApplication_Appcreuser));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			// AppUpdDate repeats the nil-or-timestamp handling. Any change to the date format must
			// be made in all six date blocks: three plain fields and three _Z copies, each built
			// inline here rather than through a shared helper.
			if ( (DateTime.MinValue==gxTv_SdtApplication_Appupddate) )
			{
				oWriter.WriteStartElement("AppUpdDate");
				oWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
				oWriter.WriteAttribute("xsi:nil", "true");
				oWriter.WriteEndElement();
			}
			else
			{
				sDateCnv = "";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTv_SdtApplication_Appupddate)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
				sDateCnv = sDateCnv + "-";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtApplication_Appupddate)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
				sDateCnv = sDateCnv + "-";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtApplication_Appupddate)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
				sDateCnv = sDateCnv + "T";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtApplication_Appupddate)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
				sDateCnv = sDateCnv + ":";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtApplication_Appupddate)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
				sDateCnv = sDateCnv + ":";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtApplication_Appupddate)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
				oWriter.WriteElement("AppUpdDate", sDateCnv);
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
			}
			oWriter.WriteElement("AppUpdUser", StringUtil.RTrim( gxTv_SdtApplication_Appupduser));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			// Everything in this block is written only when the caller asks for state. Without it
			// the XML holds just the record's field values. With it the nested Lng, Prop and Num
			// objects, Mode, Initialized, every _Z copy and the _N values follow, all inside the
			// same root element.
			if ( sIncludeState )
			{
				// A null collection is skipped entirely, with no empty element and no nil marker,
				// so the output cannot tell a null collection apart from one that was never set.
				if ( gxTv_SdtApplication_Lng != null )
				{
					string sNameSpace1 ;
					// Nested collections get the "[*:nosend]" form only when this element already
					// sits in "jalnora.security". They then skip their own xmlns declaration.
					// Otherwise they receive the plain namespace and declare it themselves. The
					// same choice is repeated for Prop and Num below and must stay the same for
					// all three.
					if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0 )
					{
						sNameSpace1 = "[*:nosend]jalnora.security";
					}
					else
					{
						sNameSpace1 = "jalnora.security";
					}
					// The nested object receives the same writer and appends its own element at
					// the current position, inside this record's root element. This call passes
					// three arguments and no state flag, so what the collection includes about its
					// own items is decided by its own writexml.
					gxTv_SdtApplication_Lng.writexml(oWriter, "Lng", sNameSpace1);
				}
				if ( gxTv_SdtApplication_Prop != null )
				{
					string sNameSpace1 ;
					if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0 )
					{
						sNameSpace1 = "[*:nosend]jalnora.security";
					}
					else
					{
						sNameSpace1 = "jalnora.security";
					}
					gxTv_SdtApplication_Prop.writexml(oWriter, "Prop", sNameSpace1);
				}
				if ( gxTv_SdtApplication_Num != null )
				{
					string sNameSpace1 ;
					if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0 )
					{
						sNameSpace1 = "[*:nosend]jalnora.security";
					}
					else
					{
						sNameSpace1 = "jalnora.security";
					}
					gxTv_SdtApplication_Num.writexml(oWriter, "Num", sNameSpace1);
				}
				// Mode is written as a right-trimmed string and Initialized as a number of width
				// 4. Both appear only in the state section, after the nested collections and
				// before the _Z copies.
				oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtApplication_Mode));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtApplication_Initialized), 4, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				// The _Z elements repeat the main fields in the same order and with the same
				// formatting rules. They include the same nil handling for dates, so a new field
				// added above normally needs a matching _Z write here at the same relative
				// position.
				oWriter.WriteElement("RepId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtApplication_Repid_Z), 9, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtApplication_Appid_Z), 12, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppGUID_Z", StringUtil.RTrim( gxTv_SdtApplication_Appguid_Z));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppVer_Z", StringUtil.RTrim( gxTv_SdtApplication_Appver_Z));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppName_Z", StringUtil.RTrim( gxTv_SdtApplication_Appname_Z));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppDsc_Z", StringUtil.RTrim( gxTv_SdtApplication_Appdsc_Z));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppCurEnvId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtApplication_Appcurenvid_Z), 12, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppCurEnvOrder_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtApplication_Appcurenvorder_Z), 9, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppComName_Z", StringUtil.RTrim( gxTv_SdtApplication_Appcomname_Z));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppCopyright_Z", StringUtil.RTrim( gxTv_SdtApplication_Appcopyright_Z));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppParAppId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtApplication_Appparappid_Z), 12, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppBaseAppId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtApplication_Appbaseappid_Z), 12, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppRetMnuOptWithoutPrm_Z", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtApplication_Appretmnuoptwithoutprm_Z)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppAccessReqPrm_Z", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtApplication_Appaccessreqprm_Z)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppOrder_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtApplication_Apporder_Z), 9, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppIsBaseApplication_Z", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtApplication_Appisbaseapplication_Z)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppCliId_Z", StringUtil.RTrim( gxTv_SdtApplication_Appcliid_Z));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppCliSecret_Z", StringUtil.RTrim( gxTv_SdtApplication_Appclisecret_Z));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppCliAccessUniqueByUser_Z", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtApplication_Appcliaccessuniquebyuser_Z)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				// AppCliRevoked_Z uses the same MinValue test and timestamp format as
				// AppCliRevoked. Its nil branch likewise omits the "jalnora.security" xmlns
				// attribute.
				if ( (DateTime.MinValue==gxTv_SdtApplication_Appclirevoked_Z) )
				{
					oWriter.WriteStartElement("AppCliRevoked_Z");
					oWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
					oWriter.WriteAttribute("xsi:nil", "true");
					oWriter.WriteEndElement();
				}
				else
				{
					sDateCnv = "";
					sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTv_SdtApplication_Appclirevoked_Z)), 10, 0));
					sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
					sDateCnv = sDateCnv + "-";
					sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtApplication_Appclirevoked_Z)), 10, 0));
					sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
					sDateCnv = sDateCnv + "-";
					sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtApplication_Appclirevoked_Z)), 10, 0));
					sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
					sDateCnv = sDateCnv + "T";
					sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtApplication_Appclirevoked_Z)), 10, 0));
					sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
					sDateCnv = sDateCnv + ":";
					sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtApplication_Appclirevoked_Z)), 10, 0));
					sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
					sDateCnv = sDateCnv + ":";
					sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtApplication_Appclirevoked_Z)), 10, 0));
					sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
					oWriter.WriteElement("AppCliRevoked_Z", sDateCnv);
					if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
					{
						oWriter.WriteAttribute("xmlns", "jalnora.security");
					}
				}
				oWriter.WriteElement("AppCliAllowRemoteAuth_Z", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtApplication_Appcliallowremoteauth_Z)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppCliAllowGetUserRoles_Z", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtApplication_Appcliallowgetuserroles_Z)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppCliAllowGetUserAdditionalData_Z", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtApplication_Appcliallowgetuseradditionaldata_Z)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppCliLocalLoginURL_Z", StringUtil.RTrim( gxTv_SdtApplication_Appclilocalloginurl_Z));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppCliSiteDomain_Z", StringUtil.RTrim( gxTv_SdtApplication_Appclisitedomain_Z));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppCliSiteURL_Z", StringUtil.RTrim( gxTv_SdtApplication_Appclisiteurl_Z));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppCliImageURL_Z", StringUtil.RTrim( gxTv_SdtApplication_Appcliimageurl_Z));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppCliEncKey_Z", StringUtil.RTrim( gxTv_SdtApplication_Appclienckey_Z));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppCliUserGUID_Z", StringUtil.RTrim( gxTv_SdtApplication_Appcliuserguid_Z));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppCliAutoRegAnomymousUser_Z", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtApplication_Appcliautoreganomymoususer_Z)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppCliDefPrmGUID_Z", StringUtil.RTrim( gxTv_SdtApplication_Appclidefprmguid_Z));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				// As with AppType, a width of 1 is passed here, giving a single-digit number.
				oWriter.WriteElement("AppType_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtApplication_Apptype_Z), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppTypeId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtApplication_Apptypeid_Z), 12, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				if ( (DateTime.MinValue==gxTv_SdtApplication_Appcredate_Z) )
				{
					oWriter.WriteStartElement("AppCreDate_Z");
					oWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
					oWriter.WriteAttribute("xsi:nil", "true");
					oWriter.WriteEndElement();
				}
				else
				{
					sDateCnv = "";
					sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTv_SdtApplication_Appcredate_Z)), 10, 0));
					sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
					sDateCnv = sDateCnv + "-";
					sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtApplication_Appcredate_Z)), 10, 0));
					sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
					sDateCnv = sDateCnv + "-";
					sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtApplication_Appcredate_Z)), 10, 0));
					sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
					sDateCnv = sDateCnv + "T";
					sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtApplication_Appcredate_Z)), 10, 0));
					sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
					sDateCnv = sDateCnv + ":";
					sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtApplication_Appcredate_Z)), 10, 0));
					sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
					sDateCnv = sDateCnv + ":";
					sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtApplication_Appcredate_Z)), 10, 0));
					sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
					oWriter.WriteElement("AppCreDate_Z", sDateCnv);
					if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
					{
						oWriter.WriteAttribute("xmlns", "jalnora.security");
					}
				}
				oWriter.WriteElement("AppCreUser_Z", StringUtil.RTrim( gxTv_SdtApplication_Appcreuser_Z));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				if ( (DateTime.MinValue==gxTv_SdtApplication_Appupddate_Z) )
				{
					oWriter.WriteStartElement("AppUpdDate_Z");
					oWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
					oWriter.WriteAttribute("xsi:nil", "true");
					oWriter.WriteEndElement();
				}
				else
				{
					sDateCnv = "";
					sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTv_SdtApplication_Appupddate_Z)), 10, 0));
					sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
					sDateCnv = sDateCnv + "-";
					sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtApplication_Appupddate_Z)), 10, 0));
					sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
					sDateCnv = sDateCnv + "-";
					sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtApplication_Appupddate_Z)), 10, 0));
					sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
					sDateCnv = sDateCnv + "T";
					sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtApplication_Appupddate_Z)), 10, 0));
					sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
					sDateCnv = sDateCnv + ":";
					sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtApplication_Appupddate_Z)), 10, 0));
					sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
					sDateCnv = sDateCnv + ":";
					sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtApplication_Appupddate_Z)), 10, 0));
					sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
					oWriter.WriteElement("AppUpdDate_Z", sDateCnv);
					if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
					{
						oWriter.WriteAttribute("xmlns", "jalnora.security");
					}
				}
				oWriter.WriteElement("AppUpdUser_Z", StringUtil.RTrim( gxTv_SdtApplication_Appupduser_Z));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				// The _N values are written as numbers of width 1 each. They exist only for a
				// subset of fields: 25 _N elements follow, while fields such as RepId, AppId,
				// AppGUID, AppVer, AppOrder, AppType and the several boolean flags have none.
				// Adding an _N value for a field requires a new element here, kept in the same
				// order as its field appears above.
				oWriter.WriteElement("AppName_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtApplication_Appname_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppDsc_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtApplication_Appdsc_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppCurEnvId_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtApplication_Appcurenvid_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppCurEnvOrder_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtApplication_Appcurenvorder_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppComName_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtApplication_Appcomname_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppCopyright_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtApplication_Appcopyright_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppParAppId_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtApplication_Appparappid_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppBaseAppId_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtApplication_Appbaseappid_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppCliId_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtApplication_Appcliid_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppCliSecret_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtApplication_Appclisecret_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				// AppCliRevoked_N is written as a plain one-digit number. It is separate from the
				// xsi:nil output of AppCliRevoked, which depends only on the date equalling
				// DateTime.MinValue and not on this value.
				oWriter.WriteElement("AppCliRevoked_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtApplication_Appclirevoked_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppCliAllowRemoteAuth_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtApplication_Appcliallowremoteauth_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppCliAllowGetUserRoles_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtApplication_Appcliallowgetuserroles_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppCliAllowGetUserAdditionalData_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtApplication_Appcliallowgetuseradditionaldata_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppCliLocalLoginURL_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtApplication_Appclilocalloginurl_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppCliSiteDomain_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtApplication_Appclisitedomain_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppCliSiteURL_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtApplication_Appclisiteurl_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppCliImageURL_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtApplication_Appcliimageurl_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppCliUserGUID_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtApplication_Appcliuserguid_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppCliDefPrmGUID_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtApplication_Appclidefprmguid_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppTypeId_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtApplication_Apptypeid_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				// The date fields' _N values are plain numbers like the rest. Whether AppCreDate
				// itself was written as nil is decided earlier, and only by its MinValue test.
				oWriter.WriteElement("AppCreDate_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtApplication_Appcredate_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppCreUser_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtApplication_Appcreuser_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppUpdDate_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtApplication_Appupddate_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppUpdUser_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtApplication_Appupduser_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
			}
			// This closes the root element opened at the start. It runs whether or not
			// sIncludeState was set, so the record's element is always complete once the method
			// returns normally.
			oWriter.WriteEndElement();
		}

	}

}
