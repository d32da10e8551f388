/*
 * Writes one TWFProcess record as XML through a GXXMLWriter, one child element per field under a
 * single root element. Strings are right-trimmed, numbers go through StringUtil.Str with a fixed
 * width and decimal count, and dates become a yyyy-MM-ddTHH:mm:ss string, or an xsi:nil element
 * when they hold DateTime.MinValue. The sIncludeState flag appends Mode, Initialized, the _Z
 * fields and the _N flags after the data fields. The namespace argument decides whether the root
 * carries an xmlns attribute and whether each child is followed by an xmlns="GXflow" write. The
 * date text is built in the instance fields sDateCnv and sNumToPad rather than in locals.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.XML;
using GeneXus.Http.Server;
using GeneXus.Http;
using System.Web.SessionState;
using System.Xml.Serialization;
namespace GXflow.Programs
{
   public partial class SdtTWFProcess : GxSilentTrnSdt, IRequiresSessionState
   {
      /// <summary>
      /// Emits the whole record in one pass: open the root, write children in the fixed order
      /// below, then close the root. sName and sNameSpace fall back to defaults when blank, and
      /// sIncludeState picks between a data-only body and one followed by the state block. The
      /// writer must be positioned where a new element may start, because the root is opened
      /// without further checks.
      /// </summary>
      public override void writexml(GXXMLWriter oWriter ,
                                   string sName ,
                                   string sNameSpace ,
                                   bool sIncludeState )
      {
         // RTrim before comparing with the empty string means a name made only of spaces also
         // counts as missing and gets the default root name.
         if ( StringUtil.StrCmp(StringUtil.RTrim( sName), "") == 0 )
         {
            sName = "TWFProcess";
         }
         // The same blank test applies to the namespace, so "   " becomes GXflow too. Any later
         // comparison against GXflow then sees the default value.
         if ( StringUtil.StrCmp(StringUtil.RTrim( sNameSpace), "") == 0 )
         {
            sNameSpace = "GXflow";
         }
         // The root stays open until the final WriteEndElement at the end of the method. Every
         // element written in between becomes its child.
         oWriter.WriteStartElement(sName);
         // A namespace beginning with the ten-character marker "[*:nosend]" suppresses the xmlns
         // attribute on the root. Any other value, including the default, is written as the root's
         // xmlns.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, (short)(10)), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            // Strips the ten-character marker and keeps the rest as the working namespace. For
            // example "[*:nosend]GXflow" leaves GXflow, so the per-element checks that follow find
            // a match and write no attributes. A bare marker leaves an empty string, which differs
            // from GXflow and so turns those writes on.
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // The identifier is written with width 6 and no decimals, then trimmed. A value of 42
         // therefore appears as "42" rather than space-padded text.
         oWriter.WriteElement("WFPrcId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFProcess_Wfprcid), 6, 0)));
         // This check follows each element. Whenever the working namespace is anything other than
         // GXflow, the code writes an xmlns="GXflow" attribute after that element, so the same
         // two-step pattern repeats for every field below.
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // RTrim drops trailing blanks, so a name stored padded to its column width is written
         // without the padding. Leading spaces are kept.
         oWriter.WriteElement("WFPrcName", StringUtil.RTrim( gxTv_SdtTWFProcess_Wfprcname));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFPrcDsc", StringUtil.RTrim( gxTv_SdtTWFProcess_Wfprcdsc));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // DateTime.MinValue is the empty marker for this field. In that case the code writes an
         // element with xsi:nil="true" and no text, instead of a formatted date.
         if ( DateTime.MinValue == gxTv_SdtTWFProcess_Wfprccreated )
         {
            oWriter.WriteStartElement("WFPrcCreated");
            // The xsi prefix is declared on this element itself, so xsi:nil resolves even when
            // nothing higher in the output declares that prefix.
            oWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
            oWriter.WriteAttribute("xsi:nil", "true");
            oWriter.WriteEndElement();
         }
         else
         {
            // sDateCnv and sNumToPad are instance fields shared by all four date blocks in this
            // method. Clearing sDateCnv here keeps the previous date's text from being prefixed to
            // this one.
            sDateCnv = "";
            // Each component is turned into trimmed digits and then left-padded with zeros.
            // Substring of "0000" from position 1 with length 4 minus the digit count supplies the
            // missing zeros: year 987 gives "987", length 3, pad "0", so "0987". A four-digit year
            // gets a zero-length pad.
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTv_SdtTWFProcess_Wfprccreated)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv += "-";
            // Month, day, hour, minute and second use the same scheme with "00" and a target of
            // two digits. Month 3 becomes "03" and month 11 gets an empty pad, giving "11".
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtTWFProcess_Wfprccreated)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv += "-";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtTWFProcess_Wfprccreated)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            // The literal T separates the date part from the time part. No fractional seconds or
            // time-zone suffix is ever appended, so sub-second precision and any offset are not
            // written.
            sDateCnv += "T";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtTWFProcess_Wfprccreated)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv += ":";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtTWFProcess_Wfprccreated)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv += ":";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtTWFProcess_Wfprccreated)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            // The finished string has the shape yyyy-MM-ddTHH:mm:ss, always nineteen characters
            // for four-digit years.
            oWriter.WriteElement("WFPrcCreated", sDateCnv);
            // In the date branches the namespace check sits inside the non-nil path only. A nil
            // date element never gets the xmlns="GXflow" write, whatever the working namespace is.
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
         }
         // WFPrcUpdated follows the same nil-or-format rule as WFPrcCreated and reuses the same
         // scratch fields, which the next line resets.
         if ( DateTime.MinValue == gxTv_SdtTWFProcess_Wfprcupdated )
         {
            oWriter.WriteStartElement("WFPrcUpdated");
            oWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
            oWriter.WriteAttribute("xsi:nil", "true");
            oWriter.WriteEndElement();
         }
         else
         {
            sDateCnv = "";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTv_SdtTWFProcess_Wfprcupdated)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv += "-";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtTWFProcess_Wfprcupdated)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv += "-";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtTWFProcess_Wfprcupdated)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv += "T";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtTWFProcess_Wfprcupdated)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv += ":";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtTWFProcess_Wfprcupdated)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv += ":";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtTWFProcess_Wfprcupdated)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            // Element order here is the order of the statements in this method. Moving a block
            // changes the position of that field in the produced document.
            oWriter.WriteElement("WFPrcUpdated", sDateCnv);
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
         }
         oWriter.WriteElement("WFPrcAuthor", StringUtil.RTrim( gxTv_SdtTWFProcess_Wfprcauthor));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFPrcApp", StringUtil.RTrim( gxTv_SdtTWFProcess_Wfprcapp));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFPrcPrd", StringUtil.RTrim( gxTv_SdtTWFProcess_Wfprcprd));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFPrcTimUnt", StringUtil.RTrim( gxTv_SdtTWFProcess_Wfprctimunt));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // Width 8 with one decimal keeps a single fractional digit. A value of 2.5 is written as
         // "2.5" and 7 as "7.0" once the padding is trimmed.
         oWriter.WriteElement("WFPrcFcy", StringUtil.Trim( StringUtil.Str( gxTv_SdtTWFProcess_Wfprcfcy, 8, 1)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // Width 10 with no decimals writes a whole number, so WFPrcEstDur appears without a
         // decimal point.
         oWriter.WriteElement("WFPrcEstDur", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFProcess_Wfprcestdur), 10, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // Flag-like text fields such as WFPrcEnb, WFPrcMain and WFPrcDead are written as their
         // stored text after right-trimming. No conversion to an XML boolean happens here.
         oWriter.WriteElement("WFPrcEnb", StringUtil.RTrim( gxTv_SdtTWFProcess_Wfprcenb));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFPrcMain", StringUtil.RTrim( gxTv_SdtTWFProcess_Wfprcmain));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFPrcPathObj", StringUtil.RTrim( gxTv_SdtTWFProcess_Wfprcpathobj));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFPrcDead", StringUtil.RTrim( gxTv_SdtTWFProcess_Wfprcdead));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFPrcSbmCal", StringUtil.RTrim( gxTv_SdtTWFProcess_Wfprcsbmcal));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // WFPrcWrn and the WFPrcDln field below share the 8,1 format used for WFPrcFcy, so all
         // three carry exactly one decimal digit.
         oWriter.WriteElement("WFPrcWrn", StringUtil.Trim( StringUtil.Str( gxTv_SdtTWFProcess_Wfprcwrn, 8, 1)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFPrcDln", StringUtil.Trim( StringUtil.Str( gxTv_SdtTWFProcess_Wfprcdln, 8, 1)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // Width 1 with no decimals gives a single digit for WFPrcIncPty. The same format is used
         // for WFPrcActInst and for every _N flag in the state block.
         oWriter.WriteElement("WFPrcIncPty", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFProcess_Wfprcincpty), 1, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFPrcNotDln", StringUtil.RTrim( gxTv_SdtTWFProcess_Wfprcnotdln));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFPrcNotOwn", StringUtil.RTrim( gxTv_SdtTWFProcess_Wfprcnotown));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFPrcUID", StringUtil.RTrim( gxTv_SdtTWFProcess_Wfprcuid));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // WFCalId uses width 4 and the process identifiers use width 6, so each numeric field
         // keeps its own format rather than a shared one.
         oWriter.WriteElement("WFCalId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFProcess_Wfcalid), 4, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFCalDsc", StringUtil.RTrim( gxTv_SdtTWFProcess_Wfcaldsc));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFPrcAbortApp", StringUtil.RTrim( gxTv_SdtTWFProcess_Wfprcabortapp));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // WFPrcVerId is formatted like WFPrcId, width 6 with no decimals.
         oWriter.WriteElement("WFPrcVerId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFProcess_Wfprcverid), 6, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // WFPrcXML is passed to WriteElement as text after right-trimming, not inserted as raw
         // markup. It is also the one data field with no _Z element in the state block.
         oWriter.WriteElement("WFPrcXML", StringUtil.RTrim( gxTv_SdtTWFProcess_Wfprcxml));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFPrcPrjName", StringUtil.RTrim( gxTv_SdtTWFProcess_Wfprcprjname));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFPrcType", StringUtil.RTrim( gxTv_SdtTWFProcess_Wfprctype));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFPrcAdHoc", StringUtil.RTrim( gxTv_SdtTWFProcess_Wfprcadhoc));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFPrcPriv", StringUtil.RTrim( gxTv_SdtTWFProcess_Wfprcpriv));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFPrcPreCalcUsers", StringUtil.RTrim( gxTv_SdtTWFProcess_Wfprcprecalcusers));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // WFPrcActInst is the last data field. Everything after this point is written only when
         // the state flag is set.
         oWriter.WriteElement("WFPrcActInst", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFProcess_Wfprcactinst), 1, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // Without sIncludeState the output holds only the data fields. With it, the root also
         // gets Mode, Initialized, a _Z element for each data field except WFPrcXML, and the _N
         // flags.
         if ( sIncludeState )
         {
            // Mode is written as right-trimmed text, and Initialized as a whole number of width 4.
            oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtTWFProcess_Mode));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFProcess_Initialized), 4, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            // The _Z elements repeat the data fields' element names with a _Z suffix, using the
            // same formats: width 6 for ids, RTrim for text, 8,1 for the decimals.
            oWriter.WriteElement("WFPrcId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFProcess_Wfprcid_Z), 6, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFPrcName_Z", StringUtil.RTrim( gxTv_SdtTWFProcess_Wfprcname_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFPrcDsc_Z", StringUtil.RTrim( gxTv_SdtTWFProcess_Wfprcdsc_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            // The _Z dates follow the same rule as the main dates: MinValue gives an xsi:nil
            // element, and any other value is built digit by digit into sDateCnv.
            if ( DateTime.MinValue == gxTv_SdtTWFProcess_Wfprccreated_Z )
            {
               oWriter.WriteStartElement("WFPrcCreated_Z");
               oWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
               oWriter.WriteAttribute("xsi:nil", "true");
               oWriter.WriteEndElement();
            }
            else
            {
               // The scratch field is cleared again, because the last main date left its text in
               // sDateCnv.
               sDateCnv = "";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTv_SdtTWFProcess_Wfprccreated_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv += "-";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtTWFProcess_Wfprccreated_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv += "-";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtTWFProcess_Wfprccreated_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv += "T";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtTWFProcess_Wfprccreated_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv += ":";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtTWFProcess_Wfprccreated_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv += ":";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtTWFProcess_Wfprccreated_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               oWriter.WriteElement("WFPrcCreated_Z", sDateCnv);
               if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
               {
                  oWriter.WriteAttribute("xmlns", "GXflow");
               }
            }
            // This is the fourth and last use of sDateCnv and sNumToPad in the method. After it,
            // both fields hold the WFPrcUpdated_Z text, or keep their earlier content if this
            // value was MinValue.
            if ( DateTime.MinValue == gxTv_SdtTWFProcess_Wfprcupdated_Z )
            {
               oWriter.WriteStartElement("WFPrcUpdated_Z");
               oWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
               oWriter.WriteAttribute("xsi:nil", "true");
               oWriter.WriteEndElement();
            }
            else
            {
               sDateCnv = "";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTv_SdtTWFProcess_Wfprcupdated_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv += "-";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtTWFProcess_Wfprcupdated_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv += "-";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtTWFProcess_Wfprcupdated_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv += "T";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtTWFProcess_Wfprcupdated_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv += ":";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtTWFProcess_Wfprcupdated_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv += ":";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtTWFProcess_Wfprcupdated_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               oWriter.WriteElement("WFPrcUpdated_Z", sDateCnv);
               if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
               {
                  oWriter.WriteAttribute("xmlns", "GXflow");
               }
            }
            // Text _Z fields are right-trimmed exactly like their data counterparts, so the same
            // stored value produces identical text in both elements.
            oWriter.WriteElement("WFPrcAuthor_Z", StringUtil.RTrim( gxTv_SdtTWFProcess_Wfprcauthor_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFPrcApp_Z", StringUtil.RTrim( gxTv_SdtTWFProcess_Wfprcapp_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFPrcPrd_Z", StringUtil.RTrim( gxTv_SdtTWFProcess_Wfprcprd_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFPrcTimUnt_Z", StringUtil.RTrim( gxTv_SdtTWFProcess_Wfprctimunt_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            // The _Z decimals keep the 8,1 format, so WFPrcFcy_Z, WFPrcWrn_Z and WFPrcDln_Z each
            // show one fractional digit.
            oWriter.WriteElement("WFPrcFcy_Z", StringUtil.Trim( StringUtil.Str( gxTv_SdtTWFProcess_Wfprcfcy_Z, 8, 1)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFPrcEstDur_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFProcess_Wfprcestdur_Z), 10, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFPrcEnb_Z", StringUtil.RTrim( gxTv_SdtTWFProcess_Wfprcenb_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFPrcMain_Z", StringUtil.RTrim( gxTv_SdtTWFProcess_Wfprcmain_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFPrcPathObj_Z", StringUtil.RTrim( gxTv_SdtTWFProcess_Wfprcpathobj_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFPrcDead_Z", StringUtil.RTrim( gxTv_SdtTWFProcess_Wfprcdead_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFPrcSbmCal_Z", StringUtil.RTrim( gxTv_SdtTWFProcess_Wfprcsbmcal_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFPrcWrn_Z", StringUtil.Trim( StringUtil.Str( gxTv_SdtTWFProcess_Wfprcwrn_Z, 8, 1)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFPrcDln_Z", StringUtil.Trim( StringUtil.Str( gxTv_SdtTWFProcess_Wfprcdln_Z, 8, 1)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            // WFPrcIncPty_Z keeps the single-digit format of WFPrcIncPty.
            oWriter.WriteElement("WFPrcIncPty_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFProcess_Wfprcincpty_Z), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFPrcNotDln_Z", StringUtil.RTrim( gxTv_SdtTWFProcess_Wfprcnotdln_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFPrcNotOwn_Z", StringUtil.RTrim( gxTv_SdtTWFProcess_Wfprcnotown_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFPrcUID_Z", StringUtil.RTrim( gxTv_SdtTWFProcess_Wfprcuid_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            // WFCalId_Z keeps width 4, and WFCalDsc_Z below is plain right-trimmed text.
            oWriter.WriteElement("WFCalId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFProcess_Wfcalid_Z), 4, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFCalDsc_Z", StringUtil.RTrim( gxTv_SdtTWFProcess_Wfcaldsc_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFPrcAbortApp_Z", StringUtil.RTrim( gxTv_SdtTWFProcess_Wfprcabortapp_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            // WFPrcVerId_Z is followed directly by WFPrcPrjName_Z, because WFPrcXML has no _Z
            // element in this block.
            oWriter.WriteElement("WFPrcVerId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFProcess_Wfprcverid_Z), 6, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFPrcPrjName_Z", StringUtil.RTrim( gxTv_SdtTWFProcess_Wfprcprjname_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFPrcType_Z", StringUtil.RTrim( gxTv_SdtTWFProcess_Wfprctype_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFPrcAdHoc_Z", StringUtil.RTrim( gxTv_SdtTWFProcess_Wfprcadhoc_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFPrcPriv_Z", StringUtil.RTrim( gxTv_SdtTWFProcess_Wfprcpriv_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFPrcPreCalcUsers_Z", StringUtil.RTrim( gxTv_SdtTWFProcess_Wfprcprecalcusers_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            // WFPrcActInst_Z closes the _Z run. The _N elements that follow exist only for some
            // fields, so their list is shorter than the data list.
            oWriter.WriteElement("WFPrcActInst_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFProcess_Wfprcactinst_Z), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            // Each _N value is formatted with width 1 and no decimals, so a stored 0 or 1 comes
            // out as the single character "0" or "1".
            oWriter.WriteElement("WFPrcDsc_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFProcess_Wfprcdsc_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFPrcAuthor_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFProcess_Wfprcauthor_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFPrcPathObj_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFProcess_Wfprcpathobj_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFPrcIncPty_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFProcess_Wfprcincpty_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFPrcNotDln_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFProcess_Wfprcnotdln_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFPrcNotOwn_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFProcess_Wfprcnotown_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFPrcUID_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFProcess_Wfprcuid_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            // WFCalId_N and WFCalDsc_N carry flags for the calendar fields in the same
            // single-digit form as the process-level flags.
            oWriter.WriteElement("WFCalId_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFProcess_Wfcalid_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFCalDsc_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFProcess_Wfcaldsc_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFPrcAbortApp_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFProcess_Wfprcabortapp_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFPrcType_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFProcess_Wfprctype_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFPrcAdHoc_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFProcess_Wfprcadhoc_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFPrcPriv_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFProcess_Wfprcpriv_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFPrcPreCalcUsers_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFProcess_Wfprcprecalcusers_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            // WFPrcActInst_N is the last child written. The state block closes right after its
            // namespace check.
            oWriter.WriteElement("WFPrcActInst_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFProcess_Wfprcactinst_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
         }
         // Closes the root opened at the start. Every child above was written with WriteElement or
         // closed by its own WriteEndElement, so this call ends the TWFProcess element and nothing
         // else.
         oWriter.WriteEndElement();
      }

   }

}
