/*
 * Writes one record held in this partial class to XML through a GXXMLWriter, as the writexml
 * override of its GxSilentTrnSdt base. A single root element is opened, each scalar field becomes
 * a child element in a fixed order, and the root is closed at the end. Text fields are
 * right-trimmed, flags go through BoolToStr, numbers are formatted with fixed widths and then
 * trimmed, and the four date fields become year-month-dayThour:minute:second text or empty xsi:nil
 * elements. When the caller asks for state, three nested objects are written by their own
 * writexml, followed by Mode, Initialized, a _Z copy of every field and seven _N values. A default
 * namespace declaration follows each element whenever the effective namespace differs from
 * jalnora.security.
 */
using GeneXus.Utils;
using GeneXus.XML;
using System;
namespace Jalnora.Security.API
{
   public partial class SdtRepository : GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Writes the whole record as one element named sName, and sIncludeState decides whether the
      /// state section follows the plain field list. Blank sName and sNameSpace fall back to
      /// defaults, and a namespace that starts with the nosend marker is used for comparisons but
      /// not declared on the root. The method opens its root at the start and closes it at the end,
      /// so the writer must be at a point where a new element may begin, and the output stays
      /// balanced only if the method runs to completion.
      /// </summary>
      public override void writexml( GXXMLWriter oWriter ,
                                     string sName ,
                                     string sNameSpace ,
                                     bool sIncludeState )
      {
         // Scratch strings shared by all four date blocks: sDateCnv collects the text of one date,
         // and sNumToPad holds one date part before zero padding. Each block clears sDateCnv
         // before it starts, so no text carries over from one date to the next.
         string sDateCnv;
         string sNumToPad;
         // The name is right-trimmed before the test, so a caller passing only blanks gets the
         // default root name as well.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            // The default affects only the root element's name; the child element names below are
            // fixed and never change with sName.
            sName = "Repository";
         }
         // A namespace that is empty or made only of trailing blanks is treated as absent, by the
         // same rule as the name.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            // This default is the same string every per-field check compares against, so a call
            // with no namespace declares it once on the root and never on the child elements.
            sNameSpace = "jalnora.security";
         }
         // The root opened here stays open until the final WriteEndElement, so every WriteElement
         // and nested writexml call in between produces a child of it.
         oWriter.WriteStartElement(sName);
         // Only the first ten characters are tested against the marker. Without it, the namespace
         // is declared on the root as its default namespace; with it, the root gets no xmlns
         // attribute and takes whatever namespace is already in scope in the output.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            // The attribute has to be written right after WriteStartElement and before any child
            // element, or it would not land on the root.
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            // This strips the ten-character marker so the comparisons below see the bare
            // namespace. For example, "[*:nosend]jalnora.security" is 27 characters, and Right
            // keeps the last 17, giving "jalnora.security". The marker is dropped only here, so a
            // marker that is not at the very start is kept as part of the namespace.
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // Integer fields are cast to decimal for Str, which formats them with the given width and
         // zero decimals, and Trim then removes the surrounding blanks, so a RepId of 42 is
         // written as 42. The widths differ by field: 9 here and for RepDefSecPolId, 4 for the
         // timeouts and Initialized, 2 for the small counts, and 12 for the two role ids.
         oWriter.WriteElement("RepId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRepository_Repid), 9, 0)));
         // This follows the element just written and declares jalnora.security on it whenever the
         // effective namespace differs. The same check follows every field below. Moving it away
         // from its element, or between two elements, would attach the declaration to the wrong
         // element.
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         // Text fields are written with their trailing blanks removed. An empty field still
         // produces an element with empty content, not a nil one, so every text field appears in
         // the output.
         oWriter.WriteElement("RepGUID", StringUtil.RTrim( gxTv_SdtRepository_Repguid));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("RepVer", StringUtil.RTrim( gxTv_SdtRepository_Repver));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("RepUpg", StringUtil.RTrim( gxTv_SdtRepository_Repupg));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         // RepNameSpace is an ordinary text field of the record. It has nothing to do with the
         // sNameSpace parameter, which only controls the xmlns attributes.
         oWriter.WriteElement("RepNameSpace", StringUtil.RTrim( gxTv_SdtRepository_Repnamespace));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("RepName", StringUtil.RTrim( gxTv_SdtRepository_Repname));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("RepDsc", StringUtil.RTrim( gxTv_SdtRepository_Repdsc));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("RepDefAutTypeName", StringUtil.RTrim( gxTv_SdtRepository_Repdefauttypename));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("RepUserIdentification", StringUtil.RTrim( gxTv_SdtRepository_Repuseridentification));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         // Boolean fields are turned into text by BoolToStr and then right-trimmed, and after that
         // they follow the same path as the text fields.
         oWriter.WriteElement("RepAllowOauthAccess", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtRepository_Repallowoauthaccess)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("RepGenAud", StringUtil.RTrim( gxTv_SdtRepository_Repgenaud));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("RepGenSesSta", StringUtil.RTrim( gxTv_SdtRepository_Repgensessta));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("RepUserEmailUnique", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtRepository_Repuseremailunique)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("RepKeepSesOnlyOriIP", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtRepository_Repkeepsesonlyoriip)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         // RepUserActType, like RepUserRemMeType further down, is a text field rather than a
         // number, so it is written as stored, less its trailing blanks.
         oWriter.WriteElement("RepUserActType", StringUtil.RTrim( gxTv_SdtRepository_Repuseracttype));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         // The timeout fields are formatted with width 4 before trimming; a value of 30 is written
         // as 30.
         oWriter.WriteElement("RepUserActTimeOut", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRepository_Repuseracttimeout), 4, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("RepUserRemMeType", StringUtil.RTrim( gxTv_SdtRepository_Repuserremmetype));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("RepUserRemMeTimeOut", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRepository_Repuserremmetimeout), 4, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("RepUserRecPwdKeyTimeOut", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRepository_Repuserrecpwdkeytimeout), 4, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         // These three counts are formatted with width 2 before trimming.
         oWriter.WriteElement("RepUserChrMinLog", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRepository_Repuserchrminlog), 2, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("RepUserAttLogLockUser", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRepository_Repuserattloglockuser), 2, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("RepUserAttLogLockSession", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRepository_Repuserattloglocksession), 2, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("RepUserSessionCacheTimeout", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRepository_Repusersessioncachetimeout), 4, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         // RepUserEmailSecAdm is one of the seven fields that also get an _N value in the state
         // section.
         oWriter.WriteElement("RepUserEmailSecAdm", StringUtil.RTrim( gxTv_SdtRepository_Repuseremailsecadm));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("RepUserTimeToUnblock", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRepository_Repusertimetounblock), 4, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("RepCanRegUser", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtRepository_Repcanreguser)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("RepGiveAnoSes", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtRepository_Repgiveanoses)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("RepAnoUserGUID", StringUtil.RTrim( gxTv_SdtRepository_Repanouserguid));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         // The two role ids use the widest format, 12 digits, and their _Z copies in the state
         // section use the same width.
         oWriter.WriteElement("RepAnoUserSDRoleId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRepository_Repanousersdroleid), 12, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("RepDefRoleId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRepository_Repdefroleid), 12, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("RepDefSecPolId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRepository_Repdefsecpolid), 9, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         // This starts a run of fifteen RepUserReq flags, ending with RepUserReqPhoto. Each of
         // them goes through BoolToStr, and each is followed by its own namespace check.
         oWriter.WriteElement("RepUserReqPwd", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtRepository_Repuserreqpwd)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("RepUserReqEmail", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtRepository_Repuserreqemail)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("RepUserReqFirstName", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtRepository_Repuserreqfirstname)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("RepUserReqLastName", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtRepository_Repuserreqlastname)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("RepUserReqBir", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtRepository_Repuserreqbir)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("RepUserReqGen", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtRepository_Repuserreqgen)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("RepUserReqPhone", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtRepository_Repuserreqphone)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("RepUserReqAddress", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtRepository_Repuserreqaddress)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("RepUserReqCity", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtRepository_Repuserreqcity)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("RepUserReqState", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtRepository_Repuserreqstate)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("RepUserReqCountry", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtRepository_Repuserreqcountry)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("RepUserReqPostCode", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtRepository_Repuserreqpostcode)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("RepUserReqLng", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtRepository_Repuserreqlng)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("RepUserReqTimeZone", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtRepository_Repuserreqtimezone)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("RepUserReqPhoto", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtRepository_Repuserreqphoto)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         // DateTime.MinValue stands for no value here. The element is then written as an empty
         // xsi:nil element instead of formatted text. The test is exact equality, so any other
         // value, even one tick later, takes the formatting branch.
         if ( DateTime.MinValue == gxTv_SdtRepository_Repcredate )
         {
            // The nil element is built by hand from start, attributes and end because it needs
            // attributes and no content. Both attributes must be written before WriteEndElement
            // closes it.
            oWriter.WriteStartElement("RepCreDate");
            // The xsi prefix is declared on this element itself, since nothing written above
            // declares it. The jalnora.security check sits only in the else branch, so a nil
            // element carries just these two attributes.
            oWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
            oWriter.WriteAttribute("xsi:nil", "true");
            oWriter.WriteEndElement();
         }
         else
         {
            // Each date part below is formatted as a trimmed integer and then padded on the left
            // with zeros taken from a constant string, giving fixed-width parts joined by
            // separators.
            sDateCnv = "";
            // For the year, Str with width 10 followed by Trim gives the bare digits. Substring of
            // "0000" from position 1, with a length of 4 minus the digit count, supplies the
            // missing zeros. A four-digit year gets no zeros, while 987 has three digits, gains
            // one zero and becomes 0987. DateTime years never exceed four digits, so the length is
            // never negative.
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTv_SdtRepository_Repcredate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv += "-";
            // Month, day, hour, minute and second are padded to two places. A 3 has length 1,
            // gains one zero and becomes 03, while a 12 takes a zero-length substring and stays
            // 12.
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtRepository_Repcredate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv += "-";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtRepository_Repcredate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            // The T here and the dashes and colons around it produce the layout
            // year-month-dayThour:minute:second. Seconds are the last part written, so any
            // fraction of a second is lost and no time zone suffix is added.
            sDateCnv += "T";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtRepository_Repcredate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv += ":";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtRepository_Repcredate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv += ":";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtRepository_Repcredate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            // The finished string becomes the element's text. Only this branch is followed by the
            // namespace check, so the declaration attaches to the dated element.
            oWriter.WriteElement("RepCreDate", sDateCnv);
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
         }
         // RepCreUser sits between the two dates, and the elements appear in the output in the
         // order they are written here.
         oWriter.WriteElement("RepCreUser", StringUtil.RTrim( gxTv_SdtRepository_Repcreuser));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         // RepUpdDate repeats the RepCreDate logic on its own field, with the same MinValue rule
         // and the same padding. The same formatting appears four times, two copies here and two
         // in the state section, so a change to the date format has to be made in every copy.
         if ( DateTime.MinValue == gxTv_SdtRepository_Repupddate )
         {
            oWriter.WriteStartElement("RepUpdDate");
            oWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
            oWriter.WriteAttribute("xsi:nil", "true");
            oWriter.WriteEndElement();
         }
         else
         {
            // sDateCnv is cleared again so that the creation date text built above does not end up
            // in front of this date.
            sDateCnv = "";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTv_SdtRepository_Repupddate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv += "-";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtRepository_Repupddate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv += "-";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtRepository_Repupddate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv += "T";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtRepository_Repupddate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv += ":";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtRepository_Repupddate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv += ":";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtRepository_Repupddate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            oWriter.WriteElement("RepUpdDate", sDateCnv);
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
         }
         // RepUpdUser is the last element written when state is not requested.
         oWriter.WriteElement("RepUpdUser", StringUtil.RTrim( gxTv_SdtRepository_Repupduser));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         // When sIncludeState is false, the method goes straight from RepUpdUser to closing the
         // root. Everything inside this block appears only when state is requested.
         if ( sIncludeState )
         {
            // A null child is skipped entirely and leaves no element behind, not even an empty
            // one.
            if ( gxTv_SdtRepository_Lng != null )
            {
               string sNameSpace1;
               // When this element's namespace is already jalnora.security, the child gets the
               // nosend marker so it does not declare the namespace again. Otherwise the child
               // declares it itself.
               if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0 )
               {
                  sNameSpace1 = "[*:nosend]jalnora.security";
               }
               else
               {
                  sNameSpace1 = "jalnora.security";
               }
               // The child writes its own element named Lng through its writexml, using the
               // namespace chosen above. It ends up nested in the root because the root is still
               // open at this point.
               gxTv_SdtRepository_Lng.writexml(oWriter, "Lng", sNameSpace1);
            }
            // Prop and Num follow the same pattern as Lng: each chooses its namespace by the same
            // test, and they are written in this fixed order.
            if ( gxTv_SdtRepository_Prop != null )
            {
               string sNameSpace1;
               if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0 )
               {
                  sNameSpace1 = "[*:nosend]jalnora.security";
               }
               else
               {
                  sNameSpace1 = "jalnora.security";
               }
               gxTv_SdtRepository_Prop.writexml(oWriter, "Prop", sNameSpace1);
            }
            if ( gxTv_SdtRepository_Num != null )
            {
               string sNameSpace1;
               if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0 )
               {
                  sNameSpace1 = "[*:nosend]jalnora.security";
               }
               else
               {
                  sNameSpace1 = "jalnora.security";
               }
               gxTv_SdtRepository_Num.writexml(oWriter, "Num", sNameSpace1);
            }
            // Mode is a text field and is written right-trimmed, like the fields above.
            oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtRepository_Mode));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            // Initialized is numeric and is formatted with width 4 before trimming.
            oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRepository_Initialized), 4, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            // The _Z elements repeat the main fields in the same order, with the same formats and
            // widths, each name carrying the _Z suffix. To keep the two lists parallel, a field
            // added above needs its _Z entry at the matching position here.
            oWriter.WriteElement("RepId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRepository_Repid_Z), 9, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            // Text _Z fields are right-trimmed and flag _Z fields go through BoolToStr, exactly as
            // their main counterparts do.
            oWriter.WriteElement("RepGUID_Z", StringUtil.RTrim( gxTv_SdtRepository_Repguid_Z));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("RepVer_Z", StringUtil.RTrim( gxTv_SdtRepository_Repver_Z));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("RepUpg_Z", StringUtil.RTrim( gxTv_SdtRepository_Repupg_Z));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("RepNameSpace_Z", StringUtil.RTrim( gxTv_SdtRepository_Repnamespace_Z));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("RepName_Z", StringUtil.RTrim( gxTv_SdtRepository_Repname_Z));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("RepDsc_Z", StringUtil.RTrim( gxTv_SdtRepository_Repdsc_Z));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("RepDefAutTypeName_Z", StringUtil.RTrim( gxTv_SdtRepository_Repdefauttypename_Z));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("RepUserIdentification_Z", StringUtil.RTrim( gxTv_SdtRepository_Repuseridentification_Z));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("RepAllowOauthAccess_Z", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtRepository_Repallowoauthaccess_Z)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("RepGenAud_Z", StringUtil.RTrim( gxTv_SdtRepository_Repgenaud_Z));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("RepGenSesSta_Z", StringUtil.RTrim( gxTv_SdtRepository_Repgensessta_Z));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("RepUserEmailUnique_Z", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtRepository_Repuseremailunique_Z)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("RepKeepSesOnlyOriIP_Z", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtRepository_Repkeepsesonlyoriip_Z)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("RepUserActType_Z", StringUtil.RTrim( gxTv_SdtRepository_Repuseracttype_Z));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("RepUserActTimeOut_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRepository_Repuseracttimeout_Z), 4, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("RepUserRemMeType_Z", StringUtil.RTrim( gxTv_SdtRepository_Repuserremmetype_Z));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("RepUserRemMeTimeOut_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRepository_Repuserremmetimeout_Z), 4, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("RepUserRecPwdKeyTimeOut_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRepository_Repuserrecpwdkeytimeout_Z), 4, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("RepUserChrMinLog_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRepository_Repuserchrminlog_Z), 2, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("RepUserAttLogLockUser_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRepository_Repuserattloglockuser_Z), 2, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("RepUserAttLogLockSession_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRepository_Repuserattloglocksession_Z), 2, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("RepUserSessionCacheTimeout_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRepository_Repusersessioncachetimeout_Z), 4, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("RepUserEmailSecAdm_Z", StringUtil.RTrim( gxTv_SdtRepository_Repuseremailsecadm_Z));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("RepUserTimeToUnblock_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRepository_Repusertimetounblock_Z), 4, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("RepCanRegUser_Z", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtRepository_Repcanreguser_Z)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("RepGiveAnoSes_Z", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtRepository_Repgiveanoses_Z)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("RepAnoUserGUID_Z", StringUtil.RTrim( gxTv_SdtRepository_Repanouserguid_Z));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            // The role id _Z copies keep the 12-digit width, and RepDefSecPolId_Z keeps width 9.
            oWriter.WriteElement("RepAnoUserSDRoleId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRepository_Repanousersdroleid_Z), 12, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("RepDefRoleId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRepository_Repdefroleid_Z), 12, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("RepDefSecPolId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRepository_Repdefsecpolid_Z), 9, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            // The fifteen RepUserReq _Z flags follow in the same order as the main list.
            oWriter.WriteElement("RepUserReqPwd_Z", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtRepository_Repuserreqpwd_Z)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("RepUserReqEmail_Z", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtRepository_Repuserreqemail_Z)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("RepUserReqFirstName_Z", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtRepository_Repuserreqfirstname_Z)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("RepUserReqLastName_Z", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtRepository_Repuserreqlastname_Z)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("RepUserReqBir_Z", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtRepository_Repuserreqbir_Z)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("RepUserReqGen_Z", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtRepository_Repuserreqgen_Z)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("RepUserReqPhone_Z", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtRepository_Repuserreqphone_Z)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("RepUserReqAddress_Z", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtRepository_Repuserreqaddress_Z)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("RepUserReqCity_Z", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtRepository_Repuserreqcity_Z)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("RepUserReqState_Z", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtRepository_Repuserreqstate_Z)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("RepUserReqCountry_Z", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtRepository_Repuserreqcountry_Z)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("RepUserReqPostCode_Z", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtRepository_Repuserreqpostcode_Z)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("RepUserReqLng_Z", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtRepository_Repuserreqlng_Z)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("RepUserReqTimeZone_Z", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtRepository_Repuserreqtimezone_Z)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("RepUserReqPhoto_Z", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtRepository_Repuserreqphoto_Z)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            // The _Z dates follow the same MinValue rule: a MinValue gives a nil RepCreDate_Z
            // element carrying its own xsi declaration and no jalnora.security check.
            if ( DateTime.MinValue == gxTv_SdtRepository_Repcredate_Z )
            {
               oWriter.WriteStartElement("RepCreDate_Z");
               oWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
               oWriter.WriteAttribute("xsi:nil", "true");
               oWriter.WriteEndElement();
            }
            else
            {
               // This uses the same reset and the same four-then-two-digit padding as the main
               // dates, applied to the _Z field.
               sDateCnv = "";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTv_SdtRepository_Repcredate_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv += "-";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtRepository_Repcredate_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv += "-";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtRepository_Repcredate_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv += "T";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtRepository_Repcredate_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv += ":";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtRepository_Repcredate_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv += ":";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtRepository_Repcredate_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               oWriter.WriteElement("RepCreDate_Z", sDateCnv);
               if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
               {
                  oWriter.WriteAttribute("xmlns", "jalnora.security");
               }
            }
            // RepCreUser_Z keeps its place between the two _Z dates, mirroring the main list.
            oWriter.WriteElement("RepCreUser_Z", StringUtil.RTrim( gxTv_SdtRepository_Repcreuser_Z));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            // RepUpdDate_Z is the fourth and last copy of the date formatting.
            if ( DateTime.MinValue == gxTv_SdtRepository_Repupddate_Z )
            {
               oWriter.WriteStartElement("RepUpdDate_Z");
               oWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
               oWriter.WriteAttribute("xsi:nil", "true");
               oWriter.WriteEndElement();
            }
            else
            {
               // sDateCnv is cleared again so that the RepCreDate_Z text does not end up in front
               // of this date.
               sDateCnv = "";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTv_SdtRepository_Repupddate_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv += "-";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtRepository_Repupddate_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv += "-";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtRepository_Repupddate_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv += "T";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtRepository_Repupddate_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv += ":";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtRepository_Repupddate_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv += ":";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtRepository_Repupddate_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               oWriter.WriteElement("RepUpdDate_Z", sDateCnv);
               if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
               {
                  oWriter.WriteAttribute("xmlns", "jalnora.security");
               }
            }
            // RepUpdUser_Z ends the _Z list, and the _N values follow it.
            oWriter.WriteElement("RepUpdUser_Z", StringUtil.RTrim( gxTv_SdtRepository_Repupduser_Z));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            // The _N values are written for only seven fields: RepDsc, RepDefAutTypeName,
            // RepUserEmailSecAdm, RepAnoUserGUID, RepAnoUserSDRoleId, RepDefRoleId and
            // RepDefSecPolId. Each is formatted with width 1 and then trimmed.
            oWriter.WriteElement("RepDsc_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRepository_Repdsc_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("RepDefAutTypeName_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRepository_Repdefauttypename_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("RepUserEmailSecAdm_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRepository_Repuseremailsecadm_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("RepAnoUserGUID_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRepository_Repanouserguid_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("RepAnoUserSDRoleId_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRepository_Repanousersdroleid_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("RepDefRoleId_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRepository_Repdefroleid_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            // RepDefSecPolId_N is the last element of the state section.
            oWriter.WriteElement("RepDefSecPolId_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRepository_Repdefsecpolid_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
         }
         // This closes the root opened at the start, on both the state and the no-state path. How
         // many elements sit between the start and here depends only on sIncludeState and on which
         // of Lng, Prop and Num are non-null, since each date writes exactly one element whether
         // nil or not.
         oWriter.WriteEndElement();
      }

   }

}
