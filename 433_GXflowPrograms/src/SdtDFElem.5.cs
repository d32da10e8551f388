/*
 * Serializes a DFElem structured data type to XML through the GeneXus XML writer. The output is
 * one wrapper element with a child element for each property, always in the same fixed order. The
 * wrapper name and namespace fall back to defaults when blank. A "[*:nosend]" prefix on the
 * namespace suppresses the wrapper's xmlns declaration. Numbers are written as trimmed fixed-width
 * text, booleans through BoolToStr, and strings with trailing blanks removed. When state is
 * requested, the transaction mode, the initialized marker, a _Z element for every property and _N
 * flags for a subset of properties follow the current values inside the same wrapper.
 */
using System;
using System.Runtime.Serialization.Json;
using System.Xml.Serialization;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GXflow.Programs
{
	/// <summary>
	/// SdtDFElem
	/// </summary>
	public partial class SdtDFElem : GxSilentTrnSdt, IRequiresSessionState
	{
		/// <summary>
		/// Writes this object as a single XML element at the writer's current position and leaves
		/// the writer just past its closing tag. The first half always emits the current property
		/// values. The second half runs only when sIncludeState is true and appends the mode, the
		/// initialized marker, the _Z values and the _N flags. Callers that need only the data pass
		/// false and get the shorter document. The element order written here is the layout of the
		/// output, so adding or moving a property changes that layout for every consumer.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter , string sName , string sNameSpace , bool sIncludeState )
		{
			// The check runs on the right-trimmed name, so a name made only of spaces counts as
			// blank too. For example, "   " becomes "DFElem" just as an empty or null name would.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "DFElem";
			}
			// Same defaulting rule for the namespace: blank or all-space input becomes "GXflow". A
			// value such as "[*:nosend]" is not blank, so it skips this default and reaches the
			// prefix check below unchanged.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "GXflow";
			}
			// The wrapper is opened before the namespace is examined, because its xmlns attribute
			// has to be written right after the start tag. Every WriteElement call from here until
			// the matching WriteEndElement at the end becomes a child of this wrapper.
			oWriter.WriteStartElement(sName);
			// Left takes the first 10 characters, the exact length of the "[*:nosend]" marker, and
			// the comparison asks for an exact match. A namespace such as "urn:x" fails it, so the
			// wrapper declares that namespace. "[*:nosend]urn:x" passes it, so no declaration is
			// written.
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") == 0 )
			{
				// Cuts the 10-character marker off and keeps the rest as the effective namespace.
				// For "[*:nosend]GXflow" (length 16), Right takes 16-10=6 characters, giving
				// "GXflow". For "[*:nosend]" alone, the length is 10 and Right takes 0 characters,
				// giving an empty string. This value is not written on the wrapper; it only drives
				// the per-child comparisons that follow.
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			else
			{
				// Without the marker, the wrapper carries its namespace as an xmlns attribute,
				// which is "GXflow" when the caller left the namespace blank.
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			// Str renders the number with 6 integer positions and 0 decimals, and Trim removes the
			// padding that fills the width. A value of 42 is written as "42" rather than with
			// leading spaces. Every property written through Str(...,6,0) below follows this same
			// rule.
			oWriter.WriteElement("DFElemId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem_Dfelemid), 6, 0)));
			// This test repeats after every child element. When the effective namespace is
			// anything other than exactly "GXflow", an xmlns="GXflow" attribute is written right
			// after the child, so children keep the GXflow namespace even inside a wrapper
			// declared with another one. With the default namespace, or with "[*:nosend]GXflow",
			// no child gets the attribute. With "urn:x", or with a bare "[*:nosend]" that leaves
			// the namespace empty, every child gets it.
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// Written with the same 6-position, 0-decimal formatting as the identifier above.
			oWriter.WriteElement("DFElemVer", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem_Dfelemver), 6, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// The Guid is turned into text with ToString and then right-trimmed, so its element
			// holds the standard textual form of the stored value.
			oWriter.WriteElement("DFElemGuid", StringUtil.RTrim( gxTv_SdtDFElem_Dfelemguid.ToString()));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// String properties pass through RTrim only, so leading spaces survive and trailing
			// ones are dropped. For example, "  Name  " is written as "  Name". The text
			// properties below all follow this rule.
			oWriter.WriteElement("DFElemName", StringUtil.RTrim( gxTv_SdtDFElem_Dfelemname));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFElemDsc", StringUtil.RTrim( gxTv_SdtDFElem_Dfelemdsc));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFElemClsName", StringUtil.RTrim( gxTv_SdtDFElem_Dfelemclsname));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// Numeric like the identifier, so a zero value is written as "0" and not as an empty
			// element.
			oWriter.WriteElement("DFDomId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem_Dfdomid), 6, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFDomDsp", StringUtil.RTrim( gxTv_SdtDFElem_Dfdomdsp));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFElemType", StringUtil.RTrim( gxTv_SdtDFElem_Dfelemtype));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFElemDsp", StringUtil.RTrim( gxTv_SdtDFElem_Dfelemdsp));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// Length, width, decimal count, row count and column count are all written through Str
			// with width 6 and no decimals, so any fractional part is not written.
			oWriter.WriteElement("DFElemLen", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem_Dfelemlen), 6, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFElemWth", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem_Dfelemwth), 6, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFElemCntDec", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem_Dfelemcntdec), 6, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFElemCntRows", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem_Dfelemcntrows), 6, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFElemCntCols", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem_Dfelemcntcols), 6, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// The default value is stored as text and written as-is apart from trailing blanks. No
			// conversion follows from its relation to the numeric fields above.
			oWriter.WriteElement("DFElemDftVal", StringUtil.RTrim( gxTv_SdtDFElem_Dfelemdftval));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// Boolean properties are converted with StringUtil.BoolToStr before trimming, so the
			// wording of true and false comes from that helper and matches across all the boolean
			// elements in this method.
			oWriter.WriteElement("DFElemHasPmpt", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFElem_Dfelemhaspmpt)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFElemDateSel", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFElem_Dfelemdatesel)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFElemShwNbr", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFElem_Dfelemshwnbr)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFElemShwNbrLbl", StringUtil.RTrim( gxTv_SdtDFElem_Dfelemshwnbrlbl));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFElemBtnPos", StringUtil.RTrim( gxTv_SdtDFElem_Dfelembtnpos));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// The two program-name properties are plain strings and follow the RTrim rule like the
			// name and description.
			oWriter.WriteElement("DFElemLoadPrgName", StringUtil.RTrim( gxTv_SdtDFElem_Dfelemloadprgname));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFElemDscPrgName", StringUtil.RTrim( gxTv_SdtDFElem_Dfelemdscprgname));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// The suggestion thresholds, minimum characters here and maximum results below, are
			// numeric and use the 6-position formatting. The force-selection flag between them is
			// boolean.
			oWriter.WriteElement("DFElemMinCntCharSugg", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem_Dfelemmincntcharsugg), 6, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFElemForceSuggSel", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFElem_Dfelemforcesuggsel)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFElemMaxSuggRes", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem_Dfelemmaxsuggres), 6, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFElemIsOrd", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFElem_Dfelemisord)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFElemUseBtns", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFElem_Dfelemusebtns)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// The three permission flags for insert, update and delete are written one after
			// another as booleans and keep this order in the _Z and _N sections as well.
			oWriter.WriteElement("DFElemAllowIns", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFElem_Dfelemallowins)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFElemAllowUpd", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFElem_Dfelemallowupd)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFElemAllowDlt", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFElem_Dfelemallowdlt)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// The regular expression is written as stored text with trailing blanks removed. This
			// method does not compile or check it.
			oWriter.WriteElement("DFElemRegexVal", StringUtil.RTrim( gxTv_SdtDFElem_Dfelemregexval));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFElemFileType", StringUtil.RTrim( gxTv_SdtDFElem_Dfelemfiletype));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// This property and the two width properties after it are string fields, so they are
			// written with RTrim instead of BoolToStr, unlike the boolean flags written around
			// them.
			oWriter.WriteElement("DFElemIsFlt", StringUtil.RTrim( gxTv_SdtDFElem_Dfelemisflt));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFElemCmpWth", StringUtil.RTrim( gxTv_SdtDFElem_Dfelemcmpwth));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFElemLblWth", StringUtil.RTrim( gxTv_SdtDFElem_Dfelemlblwth));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFElemIsVis", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFElem_Dfelemisvis)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFElemIsVisPrt", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFElem_Dfelemisvisprt)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// The print-related group has mixed types: visibility-when-printing and add-rows are
			// booleans, the print name is a string, and the row-skip count is numeric with the
			// usual width 6.
			oWriter.WriteElement("DFElemPrtName", StringUtil.RTrim( gxTv_SdtDFElem_Dfelemprtname));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFElemPrtAddRows", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFElem_Dfelemprtaddrows)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFElemPrtNumRowSkip", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem_Dfelemprtnumrowskip), 6, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFElemIsColap", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFElem_Dfelemiscolap)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// Metadata is a free-text string property and is only right-trimmed, the same as the
			// other text fields.
			oWriter.WriteElement("DFElemMetadata", StringUtil.RTrim( gxTv_SdtDFElem_Dfelemmetadata));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFElemIsGrp", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFElem_Dfelemisgrp)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// This is the last current-value element. A property added to the type has to be
			// written in this first group, and in the _Z group if state output should carry it, to
			// appear in the XML.
			oWriter.WriteElement("DFElemIsGrid", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFElem_Dfelemisgrid)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// Everything in this block is written only on request. With sIncludeState false, the
			// document ends after the current values, and none of the mode, initialized, _Z or _N
			// elements appear.
			if ( sIncludeState )
			{
				// The transaction mode is a string, written right-trimmed like the other text
				// values.
				oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtDFElem_Mode));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				// Initialized is formatted with width 4 instead of 6, still with no decimals and
				// trimmed. For example, 1 is written as "1".
				oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem_Initialized), 4, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				// The _Z section repeats every current-value property in the same order with the
				// same formatting, each name suffixed "_Z". That way each _Z element can be
				// matched with its current-value counterpart by name.
				oWriter.WriteElement("DFElemId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem_Dfelemid_Z), 6, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemVer_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem_Dfelemver_Z), 6, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				// The _Z Guid goes through ToString and RTrim exactly like the current Guid.
				oWriter.WriteElement("DFElemGuid_Z", StringUtil.RTrim( gxTv_SdtDFElem_Dfelemguid_Z.ToString()));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemName_Z", StringUtil.RTrim( gxTv_SdtDFElem_Dfelemname_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemDsc_Z", StringUtil.RTrim( gxTv_SdtDFElem_Dfelemdsc_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemClsName_Z", StringUtil.RTrim( gxTv_SdtDFElem_Dfelemclsname_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFDomId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem_Dfdomid_Z), 6, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFDomDsp_Z", StringUtil.RTrim( gxTv_SdtDFElem_Dfdomdsp_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemType_Z", StringUtil.RTrim( gxTv_SdtDFElem_Dfelemtype_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemDsp_Z", StringUtil.RTrim( gxTv_SdtDFElem_Dfelemdsp_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemLen_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem_Dfelemlen_Z), 6, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemWth_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem_Dfelemwth_Z), 6, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemCntDec_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem_Dfelemcntdec_Z), 6, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemCntRows_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem_Dfelemcntrows_Z), 6, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemCntCols_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem_Dfelemcntcols_Z), 6, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemDftVal_Z", StringUtil.RTrim( gxTv_SdtDFElem_Dfelemdftval_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				// The boolean _Z values use BoolToStr just as their current-value counterparts do,
				// so both copies are written as the same text when they hold the same value.
				oWriter.WriteElement("DFElemHasPmpt_Z", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFElem_Dfelemhaspmpt_Z)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemDateSel_Z", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFElem_Dfelemdatesel_Z)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemShwNbr_Z", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFElem_Dfelemshwnbr_Z)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemShwNbrLbl_Z", StringUtil.RTrim( gxTv_SdtDFElem_Dfelemshwnbrlbl_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemBtnPos_Z", StringUtil.RTrim( gxTv_SdtDFElem_Dfelembtnpos_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemLoadPrgName_Z", StringUtil.RTrim( gxTv_SdtDFElem_Dfelemloadprgname_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemDscPrgName_Z", StringUtil.RTrim( gxTv_SdtDFElem_Dfelemdscprgname_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				// The numeric _Z values keep the 6-position, 0-decimal format of their
				// current-value counterparts.
				oWriter.WriteElement("DFElemMinCntCharSugg_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem_Dfelemmincntcharsugg_Z), 6, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemForceSuggSel_Z", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFElem_Dfelemforcesuggsel_Z)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemMaxSuggRes_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem_Dfelemmaxsuggres_Z), 6, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemIsOrd_Z", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFElem_Dfelemisord_Z)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemUseBtns_Z", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFElem_Dfelemusebtns_Z)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemAllowIns_Z", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFElem_Dfelemallowins_Z)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemAllowUpd_Z", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFElem_Dfelemallowupd_Z)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemAllowDlt_Z", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFElem_Dfelemallowdlt_Z)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemRegexVal_Z", StringUtil.RTrim( gxTv_SdtDFElem_Dfelemregexval_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemFileType_Z", StringUtil.RTrim( gxTv_SdtDFElem_Dfelemfiletype_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				// Like its current-value counterpart, this _Z field and the two width fields after
				// it are strings and are only right-trimmed.
				oWriter.WriteElement("DFElemIsFlt_Z", StringUtil.RTrim( gxTv_SdtDFElem_Dfelemisflt_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemCmpWth_Z", StringUtil.RTrim( gxTv_SdtDFElem_Dfelemcmpwth_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemLblWth_Z", StringUtil.RTrim( gxTv_SdtDFElem_Dfelemlblwth_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemIsVis_Z", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFElem_Dfelemisvis_Z)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemIsVisPrt_Z", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFElem_Dfelemisvisprt_Z)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemPrtName_Z", StringUtil.RTrim( gxTv_SdtDFElem_Dfelemprtname_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemPrtAddRows_Z", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFElem_Dfelemprtaddrows_Z)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemPrtNumRowSkip_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem_Dfelemprtnumrowskip_Z), 6, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemIsColap_Z", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFElem_Dfelemiscolap_Z)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemMetadata_Z", StringUtil.RTrim( gxTv_SdtDFElem_Dfelemmetadata_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemIsGrp_Z", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFElem_Dfelemisgrp_Z)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				// This is the last _Z element. The _N flags that follow cover fewer properties
				// than the _Z section does.
				oWriter.WriteElement("DFElemIsGrid_Z", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFElem_Dfelemisgrid_Z)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				// The _N values are formatted with width 1 and no decimals, so each is written as
				// a single trimmed digit. For example, a flag of 1 is written as "1" and 0 as "0".
				// Identifier, version, Guid, name and type have no _N element, so the first flag
				// here belongs to the description.
				oWriter.WriteElement("DFElemDsc_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem_Dfelemdsc_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemClsName_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem_Dfelemclsname_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFDomId_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem_Dfdomid_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFDomDsp_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem_Dfdomdsp_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemDsp_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem_Dfelemdsp_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemLen_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem_Dfelemlen_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemWth_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem_Dfelemwth_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemCntDec_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem_Dfelemcntdec_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemCntRows_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem_Dfelemcntrows_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemCntCols_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem_Dfelemcntcols_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemDftVal_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem_Dfelemdftval_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemHasPmpt_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem_Dfelemhaspmpt_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemDateSel_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem_Dfelemdatesel_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemShwNbr_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem_Dfelemshwnbr_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemShwNbrLbl_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem_Dfelemshwnbrlbl_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemBtnPos_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem_Dfelembtnpos_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				// After the load-program flag the next one is for the minimum-character property.
				// The description-program property has no _N element.
				oWriter.WriteElement("DFElemLoadPrgName_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem_Dfelemloadprgname_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemMinCntCharSugg_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem_Dfelemmincntcharsugg_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemForceSuggSel_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem_Dfelemforcesuggsel_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemMaxSuggRes_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem_Dfelemmaxsuggres_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemIsOrd_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem_Dfelemisord_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemUseBtns_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem_Dfelemusebtns_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				// The three permission flags keep the same insert, update, delete order used in
				// the current-value and _Z sections.
				oWriter.WriteElement("DFElemAllowIns_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem_Dfelemallowins_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemAllowUpd_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem_Dfelemallowupd_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemAllowDlt_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem_Dfelemallowdlt_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemRegexVal_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem_Dfelemregexval_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemFileType_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem_Dfelemfiletype_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				// This _N flag and the next two belong to the string-typed properties and are
				// written with the same single-digit format as every other flag.
				oWriter.WriteElement("DFElemIsFlt_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem_Dfelemisflt_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemCmpWth_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem_Dfelemcmpwth_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemLblWth_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem_Dfelemlblwth_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				// This is the last _N flag. The visibility, print, collapse, group and grid
				// properties have no _N element, so their state output consists of their current
				// value and their _Z value only.
				oWriter.WriteElement("DFElemMetadata_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem_Dfelemmetadata_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
			}
			// Closes the wrapper opened at the start. It runs whether or not the state block was
			// written, so the element is balanced in both the short and the full output.
			oWriter.WriteEndElement();
		}
	}
}
