/*
 * Writes the current field values of an SdtDFElem4BC record as one XML element through a
 * GXXMLWriter. writexml opens an element whose name and namespace fall back to "DFElem4BC" and
 * "GXflow" when blank, and writes one child element per attribute in a fixed order. When asked to
 * include state, it then adds the record's Mode and Initialized values, an "_Z" copy of every
 * attribute and a one-digit "_N" flag for a subset of them. Numbers are written as trimmed
 * integers, booleans through BoolToStr, and text and GUIDs right-trimmed. A "[*:nosend]" prefix on
 * the namespace keeps the root from declaring xmlns, and any child namespace attribute depends on
 * the namespace left after that prefix is removed.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using GeneXus.Application;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Mail;
using GeneXus.Mail.Model;
using GeneXus.Http.Client;
using GeneXus.Cryptography;
using GeneXus.Http.Server;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GxClasses.Web;
using GeneXus.Encryption;
using GeneXus.WebControls;
using Jalnora.Security;

namespace GXflow.Programs {
	public partial class SdtDFElem4BC : GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Serializes this instance into oWriter as a single element; sName and sNameSpace pick the
		/// element name and namespace, and sIncludeState adds the mode, initialized, old-value and
		/// null-flag children after the regular attributes. Nothing is read from the writer and
		/// nothing is returned, so the caller owns the writer and is responsible for any enclosing
		/// document structure.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, String sName, String sNameSpace, bool sIncludeState)
		{
			// The name is right-trimmed before the comparison, so a null-like blank such as "   "
			// counts as empty and falls back to the default element name, not only the zero-length
			// string.
			if ( StringUtil.StrCmp(StringUtil.RTrim( sName), "") == 0 )
			{
				sName = "DFElem4BC";
			}
			// Blank namespaces are treated the same way: any all-space value becomes "GXflow",
			// which later makes every per-child namespace check false so no child xmlns attributes
			// are written.
			if ( StringUtil.StrCmp(StringUtil.RTrim( sNameSpace), "") == 0 )
			{
				sNameSpace = "GXflow";
			}
			// The root element has to be opened before any WriteAttribute call, because the xmlns
			// written next is meant to land on this element rather than on a child.
			oWriter.WriteStartElement(sName);
			// Only the first ten characters are checked against the "[*:nosend]" marker, so the
			// marker must be a prefix. For example, "GXflow" gets xmlns="GXflow" on the root,
			// while "[*:nosend]GXflow" takes the else branch and the root has no xmlns attribute.
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				// Drops the ten-character marker and keeps the rest for the child checks below.
				// For example, "[*:nosend]GXflow" (16 characters) keeps Right(…, 6) = "GXflow", so
				// children also skip xmlns; "[*:nosend]Other" (15 characters) keeps "Other", so
				// each child gets xmlns="GXflow".
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			// Integer attributes go through Str with length 6 and no decimals, which pads on the
			// left, then Trim strips the padding. For example, 42 becomes "    42" and then "42".
			oWriter.WriteElement("DFElemId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem4BC_Dfelemid), 6, 0)));
			// This check follows every child element. When the effective namespace is anything
			// other than exactly "GXflow" (case and spacing matter for StrCmp), an xmlns="GXflow"
			// attribute is written right after that child so the child declares GXflow itself.
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFElemVer", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem4BC_Dfelemver), 6, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// The GUID is turned into its string form first and then right-trimmed like the text
			// fields, so the element carries the GUID's standard textual representation.
			oWriter.WriteElement("DFElemGuid", StringUtil.RTrim( gxTv_SdtDFElem4BC_Dfelemguid.ToString()));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// Text attributes are only right-trimmed, so trailing blanks are dropped but leading
			// blanks and inner spacing are written as stored.
			oWriter.WriteElement("DFElemName", StringUtil.RTrim( gxTv_SdtDFElem4BC_Dfelemname));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFElemDsc", StringUtil.RTrim( gxTv_SdtDFElem4BC_Dfelemdsc));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFElemClsName", StringUtil.RTrim( gxTv_SdtDFElem4BC_Dfelemclsname));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// DFDomId is formatted like the element's own numeric attributes, with width 6 and no
			// decimals, and then trimmed.
			oWriter.WriteElement("DFDomId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem4BC_Dfdomid), 6, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFDomDsp", StringUtil.RTrim( gxTv_SdtDFElem4BC_Dfdomdsp));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFElemType", StringUtil.RTrim( gxTv_SdtDFElem4BC_Dfelemtype));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFElemDsp", StringUtil.RTrim( gxTv_SdtDFElem4BC_Dfelemdsp));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// The length, width, decimal count, row count and column count fields all use the same
			// 6-wide integer formatting, so any fractional part is not written.
			oWriter.WriteElement("DFElemLen", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem4BC_Dfelemlen), 6, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFElemWth", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem4BC_Dfelemwth), 6, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFElemCntDec", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem4BC_Dfelemcntdec), 6, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFElemCntRows", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem4BC_Dfelemcntrows), 6, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFElemCntCols", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem4BC_Dfelemcntcols), 6, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// The default value is written as plain right-trimmed text whatever the element's type
			// field says, so typed defaults appear here in their stored string form.
			oWriter.WriteElement("DFElemDftVal", StringUtil.RTrim( gxTv_SdtDFElem4BC_Dfelemdftval));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// Boolean attributes go through BoolToStr and are then right-trimmed, so readers of
			// this XML must parse that textual boolean form rather than 0 or 1.
			oWriter.WriteElement("DFElemHasPmpt", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFElem4BC_Dfelemhaspmpt)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFElemDateSel", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFElem4BC_Dfelemdatesel)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFElemShwNbr", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFElem4BC_Dfelemshwnbr)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// The label for the number display is text, even though the neighbouring DFElemShwNbr
			// flag is boolean; the two are written independently.
			oWriter.WriteElement("DFElemShwNbrLbl", StringUtil.RTrim( gxTv_SdtDFElem4BC_Dfelemshwnbrlbl));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// DFElemLoadPrgName and DFElemDscPrgName are written as right-trimmed text in that
			// order, right after the number label.
			oWriter.WriteElement("DFElemLoadPrgName", StringUtil.RTrim( gxTv_SdtDFElem4BC_Dfelemloadprgname));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFElemDscPrgName", StringUtil.RTrim( gxTv_SdtDFElem4BC_Dfelemdscprgname));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// The minimum character count and the maximum result count are numeric and are written
			// with the 6-wide trimmed integer format. The ForceSuggSel flag between them is
			// boolean.
			oWriter.WriteElement("DFElemMinCntCharSugg", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem4BC_Dfelemmincntcharsugg), 6, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFElemForceSuggSel", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFElem4BC_Dfelemforcesuggsel)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFElemMaxSuggRes", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem4BC_Dfelemmaxsuggres), 6, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFElemIsOrd", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFElem4BC_Dfelemisord)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// UseBtns and the three Allow flags (insert, update, delete) are consecutive booleans,
			// each written with BoolToStr in that order.
			oWriter.WriteElement("DFElemUseBtns", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFElem4BC_Dfelemusebtns)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFElemAllowIns", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFElem4BC_Dfelemallowins)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFElemAllowUpd", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFElem4BC_Dfelemallowupd)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFElemAllowDlt", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFElem4BC_Dfelemallowdlt)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// The regular expression is written as right-trimmed text, and any XML-special
			// characters in it are left to the writer to handle.
			oWriter.WriteElement("DFElemRegexVal", StringUtil.RTrim( gxTv_SdtDFElem4BC_Dfelemregexval));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFElemFileType", StringUtil.RTrim( gxTv_SdtDFElem4BC_Dfelemfiletype));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// DFElemIsFlt, DFElemLblWth and DFElemCmpWth go through RTrim only, so they are
			// written as text, not through BoolToStr or numeric formatting like the fields around
			// them.
			oWriter.WriteElement("DFElemIsFlt", StringUtil.RTrim( gxTv_SdtDFElem4BC_Dfelemisflt));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFElemLblWth", StringUtil.RTrim( gxTv_SdtDFElem4BC_Dfelemlblwth));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFElemCmpWth", StringUtil.RTrim( gxTv_SdtDFElem4BC_Dfelemcmpwth));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// IsVis, IsVisPrt and PrtAddRows are booleans written with BoolToStr.
			oWriter.WriteElement("DFElemIsVis", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFElem4BC_Dfelemisvis)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFElemIsVisPrt", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFElem4BC_Dfelemisvisprt)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFElemPrtAddRows", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFElem4BC_Dfelemprtaddrows)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// The print row-skip count uses the same 6-digit trimmed integer format as the other
			// numeric attributes.
			oWriter.WriteElement("DFElemPrtNumRowSkip", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem4BC_Dfelemprtnumrowskip), 6, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFElemPrtName", StringUtil.RTrim( gxTv_SdtDFElem4BC_Dfelemprtname));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFElemIsColap", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFElem4BC_Dfelemiscolap)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// Button position and metadata are text fields and are written right-trimmed.
			oWriter.WriteElement("DFElemBtnPos", StringUtil.RTrim( gxTv_SdtDFElem4BC_Dfelembtnpos));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFElemMetadata", StringUtil.RTrim( gxTv_SdtDFElem4BC_Dfelemmetadata));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFElemIsGrp", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFElem4BC_Dfelemisgrp)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// DFElemIsGrid is the last regular attribute. Everything after this point is written
			// only when sIncludeState is true.
			oWriter.WriteElement("DFElemIsGrid", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFElem4BC_Dfelemisgrid)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// Without state, the element carries only current values. With state, a reader can
			// also recover the record's mode, its initialized marker, the old values and the null
			// flags written below.
			if ( sIncludeState )
			{
				// Mode is written as right-trimmed text before any other state field, so it is the
				// first child after the regular attributes.
				oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtDFElem4BC_Mode));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				// Initialized uses width 4 rather than 6, but Trim still strips the padding. For
				// example, 1 is written as "1".
				oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem4BC_Initialized), 4, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				// Each "_Z" child repeats one regular attribute under the same name plus "_Z", in
				// the same order and with the same formatting. Adding or reordering an attribute
				// above needs the matching "_Z" line here to keep the two sequences aligned.
				oWriter.WriteElement("DFElemId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem4BC_Dfelemid_Z), 6, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemVer_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem4BC_Dfelemver_Z), 6, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				// The old GUID value is converted with ToString and right-trimmed, just like the
				// current GUID.
				oWriter.WriteElement("DFElemGuid_Z", StringUtil.RTrim( gxTv_SdtDFElem4BC_Dfelemguid_Z.ToString()));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemName_Z", StringUtil.RTrim( gxTv_SdtDFElem4BC_Dfelemname_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemDsc_Z", StringUtil.RTrim( gxTv_SdtDFElem4BC_Dfelemdsc_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemClsName_Z", StringUtil.RTrim( gxTv_SdtDFElem4BC_Dfelemclsname_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFDomId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem4BC_Dfdomid_Z), 6, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFDomDsp_Z", StringUtil.RTrim( gxTv_SdtDFElem4BC_Dfdomdsp_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemType_Z", StringUtil.RTrim( gxTv_SdtDFElem4BC_Dfelemtype_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemDsp_Z", StringUtil.RTrim( gxTv_SdtDFElem4BC_Dfelemdsp_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				// Old numeric values keep the 6-wide trimmed integer format, so a current value
				// and its "_Z" copy always have the same textual form for equal numbers.
				oWriter.WriteElement("DFElemLen_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem4BC_Dfelemlen_Z), 6, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemWth_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem4BC_Dfelemwth_Z), 6, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemCntDec_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem4BC_Dfelemcntdec_Z), 6, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemCntRows_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem4BC_Dfelemcntrows_Z), 6, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemCntCols_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem4BC_Dfelemcntcols_Z), 6, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemDftVal_Z", StringUtil.RTrim( gxTv_SdtDFElem4BC_Dfelemdftval_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				// Old boolean values use BoolToStr just like the current ones, so comparing a
				// field with its "_Z" copy as text works for equal values.
				oWriter.WriteElement("DFElemHasPmpt_Z", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFElem4BC_Dfelemhaspmpt_Z)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemDateSel_Z", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFElem4BC_Dfelemdatesel_Z)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemShwNbr_Z", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFElem4BC_Dfelemshwnbr_Z)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemShwNbrLbl_Z", StringUtil.RTrim( gxTv_SdtDFElem4BC_Dfelemshwnbrlbl_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemLoadPrgName_Z", StringUtil.RTrim( gxTv_SdtDFElem4BC_Dfelemloadprgname_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemDscPrgName_Z", StringUtil.RTrim( gxTv_SdtDFElem4BC_Dfelemdscprgname_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemMinCntCharSugg_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem4BC_Dfelemmincntcharsugg_Z), 6, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemForceSuggSel_Z", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFElem4BC_Dfelemforcesuggsel_Z)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemMaxSuggRes_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem4BC_Dfelemmaxsuggres_Z), 6, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemIsOrd_Z", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFElem4BC_Dfelemisord_Z)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemUseBtns_Z", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFElem4BC_Dfelemusebtns_Z)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemAllowIns_Z", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFElem4BC_Dfelemallowins_Z)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemAllowUpd_Z", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFElem4BC_Dfelemallowupd_Z)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemAllowDlt_Z", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFElem4BC_Dfelemallowdlt_Z)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemRegexVal_Z", StringUtil.RTrim( gxTv_SdtDFElem4BC_Dfelemregexval_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemFileType_Z", StringUtil.RTrim( gxTv_SdtDFElem4BC_Dfelemfiletype_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				// The old IsFlt, LblWth and CmpWth values are written as text, matching how the
				// current values of those three fields were written.
				oWriter.WriteElement("DFElemIsFlt_Z", StringUtil.RTrim( gxTv_SdtDFElem4BC_Dfelemisflt_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemLblWth_Z", StringUtil.RTrim( gxTv_SdtDFElem4BC_Dfelemlblwth_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemCmpWth_Z", StringUtil.RTrim( gxTv_SdtDFElem4BC_Dfelemcmpwth_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemIsVis_Z", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFElem4BC_Dfelemisvis_Z)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemIsVisPrt_Z", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFElem4BC_Dfelemisvisprt_Z)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemPrtAddRows_Z", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFElem4BC_Dfelemprtaddrows_Z)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemPrtNumRowSkip_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem4BC_Dfelemprtnumrowskip_Z), 6, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemPrtName_Z", StringUtil.RTrim( gxTv_SdtDFElem4BC_Dfelemprtname_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemIsColap_Z", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFElem4BC_Dfelemiscolap_Z)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemBtnPos_Z", StringUtil.RTrim( gxTv_SdtDFElem4BC_Dfelembtnpos_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				// After DFElemMetadata_Z come only the IsGrp and IsGrid old values, which
				// completes the "_Z" sequence in the same order as the regular attributes.
				oWriter.WriteElement("DFElemMetadata_Z", StringUtil.RTrim( gxTv_SdtDFElem4BC_Dfelemmetadata_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemIsGrp_Z", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFElem4BC_Dfelemisgrp_Z)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemIsGrid_Z", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFElem4BC_Dfelemisgrid_Z)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				// The "_N" children are formatted with length 1 and no decimals, so each flag is
				// written as a single digit such as "0" or "1". Not every attribute has one:
				// DFElemId, DFElemVer, DFElemGuid, DFElemName, DFElemType, DFElemDscPrgName,
				// IsVis, IsVisPrt, PrtAddRows, PrtNumRowSkip, PrtName, IsColap, IsGrp and IsGrid
				// get no "_N" child.
				oWriter.WriteElement("DFElemDsc_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem4BC_Dfelemdsc_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemClsName_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem4BC_Dfelemclsname_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				// The DFDomId and DFDomDsp flags sit between the element's class-name and display
				// flags, following the same order as the regular attributes.
				oWriter.WriteElement("DFDomId_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem4BC_Dfdomid_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFDomDsp_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem4BC_Dfdomdsp_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemDsp_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem4BC_Dfelemdsp_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemLen_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem4BC_Dfelemlen_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemWth_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem4BC_Dfelemwth_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemCntDec_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem4BC_Dfelemcntdec_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemCntRows_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem4BC_Dfelemcntrows_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemCntCols_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem4BC_Dfelemcntcols_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				// Flags are written even for boolean attributes such as HasPmpt and DateSel, so
				// each of those fields carries both its BoolToStr value and a separate numeric
				// "_N" digit.
				oWriter.WriteElement("DFElemDftVal_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem4BC_Dfelemdftval_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemHasPmpt_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem4BC_Dfelemhaspmpt_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemDateSel_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem4BC_Dfelemdatesel_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemShwNbr_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem4BC_Dfelemshwnbr_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemShwNbrLbl_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem4BC_Dfelemshwnbrlbl_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemLoadPrgName_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem4BC_Dfelemloadprgname_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemMinCntCharSugg_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem4BC_Dfelemmincntcharsugg_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemForceSuggSel_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem4BC_Dfelemforcesuggsel_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemMaxSuggRes_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem4BC_Dfelemmaxsuggres_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemIsOrd_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem4BC_Dfelemisord_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemUseBtns_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem4BC_Dfelemusebtns_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemAllowIns_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem4BC_Dfelemallowins_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemAllowUpd_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem4BC_Dfelemallowupd_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemAllowDlt_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem4BC_Dfelemallowdlt_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemRegexVal_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem4BC_Dfelemregexval_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemFileType_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem4BC_Dfelemfiletype_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				// IsFlt, LblWth and CmpWth each have an "_N" flag even though their values are
				// written as text.
				oWriter.WriteElement("DFElemIsFlt_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem4BC_Dfelemisflt_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemLblWth_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem4BC_Dfelemlblwth_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemCmpWth_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem4BC_Dfelemcmpwth_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				// BtnPos and Metadata are the last two fields with null flags, so DFElemMetadata_N
				// is the final state child written.
				oWriter.WriteElement("DFElemBtnPos_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem4BC_Dfelembtnpos_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemMetadata_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElem4BC_Dfelemmetadata_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
			}
			// This single call closes the root element opened at the start, and it runs whether or
			// not the state block was written. Each WriteElement above writes a complete child, so
			// the root is the only element that needs an explicit end.
			oWriter.WriteEndElement();
		}
	}
}
