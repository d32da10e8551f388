/*
 * Writes one TWFTask record to XML through a GeneXus GXXMLWriter, as one part of the partial class
 * SdtTWFTask. Its single method, writexml, opens one element, writes every task field as a child
 * element in a fixed order, and then closes the element. Numeric members go through StringUtil.Str
 * and Trim, and text members go through RTrim. When sIncludeState is true, it also writes the four
 * Level collections, the Mode and Initialized values, and the _Z and _N counterparts, all before
 * the closing tag. The sNameSpace argument controls namespaces: a "[*:nosend]" prefix suppresses
 * xmlns on the root, and any namespace other than GXflow makes each child carry xmlns="GXflow".
 */
using System;
using System.Xml.Serialization;
using System.Security;
using System.Web.Services;
using System.Web.SessionState;
using System.Web;
using GeneXus;
using GeneXus.XML;
using GeneXus.Services;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Metadata;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public partial class SdtTWFTask : GxSilentTrnSdt, IRequiresSessionState
	{
		/// <summary>
		/// Writes the record as one element named sName, with the task fields as its children. The
		/// caller supplies an open writer and keeps it; this method only appends to it and leaves
		/// it after the closing tag of the element it started. sIncludeState only adds content,
		/// placed after every field element and before the closing tag. So the children written
		/// with it false are exactly the first children written with it true. sName and sNameSpace
		/// are value parameters, so the defaults and the prefix stripping below never reach the
		/// caller.
		/// </summary>
		public override   void writexml(GeneXus.XML.GXXMLWriter oWriter, String sName, String sNameSpace, bool sIncludeState)
		{
			// A name that is empty or made only of trailing spaces falls back to TWFTask. RTrim
			// runs first, so "   " counts as empty. A name with leading spaces, such as "  X", is
			// not empty after RTrim and is used exactly as given.
			if (String.IsNullOrEmpty(StringUtil.RTrim(sName)) )
			{
				sName = "TWFTask";
			}
			// The namespace gets the same empty-after-RTrim rule, with GXflow as the default. Once
			// the namespace is GXflow, every later StrCmp against "GXflow" is equal. So a caller
			// that passes nothing gets xmlns="GXflow" on the root and no per-child namespace
			// attributes.
			if (String.IsNullOrEmpty(StringUtil.RTrim(sNameSpace)) )
			{
				sNameSpace = "GXflow";
			}
			// The root element is opened before any attribute or child is written. Every
			// WriteElement and nested collection call that follows lands inside it until the
			// single WriteEndElement at the end of the method. The xmlns attribute on the root
			// must be written next, before the first child.
			oWriter.WriteStartElement(sName);
			// The first ten characters are compared with the literal "[*:nosend]", which is
			// exactly ten characters long. So only a namespace that begins with that marker takes
			// the else branch. Any other value, including one that contains the marker later on,
			// is declared as written.
			if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				// With no marker, the namespace itself is declared on the root. For example,
				// sNameSpace "GXflow" gives <TWFTask xmlns="GXflow">, and a caller value "Other"
				// gives <TWFTask xmlns="Other">, whose children then each receive their own GXflow
				// declaration.
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				// The marker is dropped and no xmlns is written on the root. The rest of the
				// string becomes the namespace that every later comparison uses. For
				// "[*:nosend]GXflow", Len is 16, so Right keeps 16 - 10 = 6 characters, which is
				// "GXflow". That then matches, so no child attribute is written either.
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			// Numeric fields are formatted with Str(value, length, decimals) and then trimmed, so
			// the value reaches the XML with no surrounding spaces. WFPrcId uses length 6 and no
			// decimals. A value of 42 is written as <WFPrcId>42</WFPrcId>.
			oWriter.WriteElement("WFPrcId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wfprcid), 6, 0)));
			// This check follows every child element. When the effective namespace is anything
			// other than GXflow, WriteAttribute emits xmlns="GXflow" straight after the element.
			// With "Other", the root has xmlns="Other" and each child gets xmlns="GXflow". With
			// "GXflow" or "[*:nosend]GXflow", no child attribute is written.
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// WFTaskCod uses length 4 and no decimals, which is the width most integer fields here
			// share. Its _Z counterpart further down repeats the same width. If one width changes,
			// change the other too, or the two elements will be formatted differently.
			oWriter.WriteElement("WFTaskCod", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskcod), 4, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// Text fields are only right-trimmed. Leading spaces stay, and a value made only of
			// spaces becomes an empty element. A padded value "Approve   " is written as
			// <WFPrcName>Approve</WFPrcName>.
			oWriter.WriteElement("WFPrcName", StringUtil.RTrim( gxTv_SdtTWFTask_Wfprcname));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// Every field is written as a pair: the element, then the namespace check. The order
			// of these pairs is the order of the children in the output. A new field needs both
			// calls, placed where its element should appear. It also needs its _Z element, and its
			// _N element if it has one, in the state block.
			oWriter.WriteElement("WFTaskName", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskname));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// WFTaskDsc is written through RTrim like the other text members. It also has a
			// one-digit WFTaskDsc_N element in the state block, which is written separately and
			// does not change how this element is formatted.
			oWriter.WriteElement("WFTaskDsc", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskdsc));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// WFTaskType is written as text, not as a number, so any trailing spaces from a padded
			// value are removed. Its _Z counterpart is trimmed the same way, but it has no _N
			// element.
			oWriter.WriteElement("WFTaskType", StringUtil.RTrim( gxTv_SdtTWFTask_Wftasktype));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFTaskApp", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskapp));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFTaskUndo", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskundo));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFTaskComTrn", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskcomtrn));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFTaskSkip", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskskip));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// WFTaskNRol uses length 6, the same as WFPrcId, instead of the width 4 that most
			// other integer fields use. WFTaskNRol_Z keeps length 6, while WFTaskNRol_N is written
			// with the one-digit format.
			oWriter.WriteElement("WFTaskNRol", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftasknrol), 6, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// WFTaskWhoNot is formatted with length 1 and no decimals. A value of 1 is written as
			// <WFTaskWhoNot>1</WFTaskWhoNot>, and 0 as <WFTaskWhoNot>0</WFTaskWhoNot>.
			oWriter.WriteElement("WFTaskWhoNot", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskwhonot), 1, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// The HTML and non-HTML variants of a setting are separate members and separate
			// elements. Examples are WFTaskPreHTMLApp and WFTaskPreApp, and WFTaskCnsHTMLApp and
			// WFTaskCnsApp. Each is trimmed on its own, so a blank variant gives an empty element
			// next to a filled one.
			oWriter.WriteElement("WFTaskPreHTMLApp", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskprehtmlapp));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFTaskPreApp", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskpreapp));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFTaskCnsHTMLApp", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskcnshtmlapp));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFTaskCnsApp", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskcnsapp));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFTaskCns", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskcns));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFTaskMsvApp", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskmsvapp));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFTaskHTMLApp", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskhtmlapp));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// WFTaskComm follows the same RTrim rule as the other text fields. It has a _Z
			// counterpart in the state block but no _N element.
			oWriter.WriteElement("WFTaskComm", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskcomm));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFTaskCls", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskcls));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFTaskObj", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskobj));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// WFTaskEMail is passed to WriteElement as plain text after RTrim. This method does no
			// escaping or checking of its own; the content goes to GXXMLWriter exactly as it is
			// after trimming.
			oWriter.WriteElement("WFTaskEMail", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskemail));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFTaskExeAuto", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskexeauto));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFTaskNxtAuto", StringUtil.RTrim( gxTv_SdtTWFTask_Wftasknxtauto));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFTaskDesNxt", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskdesnxt));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// WFTaskAmtRoles uses the shared 4-digit width. With 12 roles the output is
			// <WFTaskAmtRoles>12</WFTaskAmtRoles>. It has a _Z counterpart but no _N element.
			oWriter.WriteElement("WFTaskAmtRoles", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskamtroles), 4, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFTaskDead", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskdead));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFTaskSbmCal", StringUtil.RTrim( gxTv_SdtTWFTask_Wftasksbmcal));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// WFTaskCalId uses 4 digits. Its value is written whatever WFTaskCalId_N holds,
			// because this unconditional write never looks at the _N member. The _N value is
			// serialized separately in the state block.
			oWriter.WriteElement("WFTaskCalId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskcalid), 4, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFTaskTimUnt", StringUtil.RTrim( gxTv_SdtTWFTask_Wftasktimunt));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// WFTaskWrn is the first field with a decimal place: length 8 with 1 decimal. Unlike
			// the integer fields, it is passed to Str without the (decimal) cast. A value of 2.5
			// is written as <WFTaskWrn>2.5</WFTaskWrn>.
			oWriter.WriteElement("WFTaskWrn", StringUtil.Trim( StringUtil.Str( gxTv_SdtTWFTask_Wftaskwrn, 8, 1)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// WFTaskDln uses the same format as WFTaskWrn: length 8 with one decimal place and no
			// cast. Their _Z counterparts repeat this format, so all four elements come out with
			// the same precision.
			oWriter.WriteElement("WFTaskDln", StringUtil.Trim( StringUtil.Str( gxTv_SdtTWFTask_Wftaskdln, 8, 1)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// WFTaskDlnData and WFTaskDlnIdData are text and are only right-trimmed. Both have
			// one-digit _N elements in the state block, while the numeric WFTaskDln just above has
			// none.
			oWriter.WriteElement("WFTaskDlnData", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskdlndata));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFTaskDlnIdData", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskdlniddata));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// WFTaskIncPty is written with the one-digit format. A value of 1 becomes "1". Its _N
			// counterpart uses the same width, so both elements are single characters.
			oWriter.WriteElement("WFTaskIncPty", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskincpty), 1, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFTaskConAftDln", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskconaftdln));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFTaskAutRsgn", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskautrsgn));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// WFTaskSndEml is a text member, not a numeric flag, so it goes through RTrim instead
			// of Str. Its _Z element is trimmed the same way, and it has no _N element.
			oWriter.WriteElement("WFTaskSndEml", StringUtil.RTrim( gxTv_SdtTWFTask_Wftasksndeml));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFTaskRolUp", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskrolup));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFTaskLoc", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskloc));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// WFTaskPrcDefURN is a numeric member written with length 4 and no decimals. So a
			// value such as 7 appears as "7", with no padding.
			oWriter.WriteElement("WFTaskPrcDefURN", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskprcdefurn), 4, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// WFTaskStartTask uses the 4-digit integer format. It is one of the numeric fields
			// that also have an _N element. That element is written in the state block with the
			// one-digit width, not with length 4.
			oWriter.WriteElement("WFTaskStartTask", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskstarttask), 4, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFTaskPrcNested", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskprcnested));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFTaskAAPO", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskaapo));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFTaskAAPUsr", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskaapusr));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFTaskAAP", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskaap));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// WFTaskAAPTaskCod uses 4 digits, the same width as WFTaskCod. Its _N element, like
			// every other _N element, uses width 1.
			oWriter.WriteElement("WFTaskAAPTaskCod", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskaaptaskcod), 4, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFTaskAAULW", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskaaulw));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFTaskAAA", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskaaa));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFTaskAAAttId", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskaaattid));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFTaskLevAsd", StringUtil.RTrim( gxTv_SdtTWFTask_Wftasklevasd));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFTaskPCApp", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskpcapp));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFTaskPCMsg", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskpcmsg));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// WFTaskMasOp follows the RTrim rule. Its _N element comes later in the state block
			// and is written whether or not this text is empty.
			oWriter.WriteElement("WFTaskMasOp", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskmasop));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFTaskAloClb", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskaloclb));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFTaskAAOne", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskaaone));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFTaskWait", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskwait));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFTaskVisible", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskvisible));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFTaskVisType", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskvistype));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFTaskAloDlg", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskalodlg));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFTaskDlgPRst", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskdlgprst));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFTaskDlgType", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskdlgtype));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// WFTaskEstDur uses length 10, the widest integer format among the field elements. A
			// value of 3600 is written as <WFTaskEstDur>3600</WFTaskEstDur>.
			oWriter.WriteElement("WFTaskEstDur", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskestdur), 10, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFTaskAdHoc", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskadhoc));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFTaskAHSel", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskahsel));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFTaskAHApp", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskahapp));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFTaskAHHTMLApp", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskahhtmlapp));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFTaskAssApp", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskassapp));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFTaskAssHTMLApp", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskasshtmlapp));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// WFTaskMulChoice begins a run of text members (MulChoice, ClbType, ClbPRst, ClbApp,
			// ClbHTMLApp, DlgApp, DlgHTMLApp). Each is right-trimmed, and each has a _Z and an _N
			// element in the state block, in this same order.
			oWriter.WriteElement("WFTaskMulChoice", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskmulchoice));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFTaskClbType", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskclbtype));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFTaskClbPRst", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskclbprst));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFTaskClbApp", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskclbapp));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFTaskClbHTMLApp", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskclbhtmlapp));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFTaskDlgApp", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskdlgapp));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFTaskDlgHTMLApp", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskdlghtmlapp));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// WFTaskDlgMax goes back to the 4-digit integer format. A value of 3 is written as
			// "3". WFTaskDlgMax_N accompanies it with the one-digit width.
			oWriter.WriteElement("WFTaskDlgMax", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskdlgmax), 4, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// WFTaskDim uses the one-digit format, so a value of 1 is written as "1". WFTaskDim_Z
			// keeps that width and WFTaskDim_N also uses width 1.
			oWriter.WriteElement("WFTaskDim", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskdim), 1, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// WFTaskCnt uses 4 digits. It is followed by WFTaskCntData, which is text. The two
			// keep their own formats even though their element names share a prefix.
			oWriter.WriteElement("WFTaskCnt", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskcnt), 4, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFTaskCntData", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskcntdata));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFTaskBchAsync", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskbchasync));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// WFTaskAsyncMaxWait uses length 10, the same width as WFTaskEstDur. A value of 600 is
			// written as "600". Its _Z element keeps width 10, and its _N element uses width 1.
			oWriter.WriteElement("WFTaskAsyncMaxWait", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskasyncmaxwait), 10, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFTaskCmpAsync", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskcmpasync));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFTaskCmpApp", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskcmpapp));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// WFTaskUID is text and is written after RTrim. Its _N element is the last element of
			// the whole state block.
			oWriter.WriteElement("WFTaskUID", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskuid));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFTaskEvnType", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskevntype));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// WFTaskEvnThr uses the one-digit format. This one-digit style is also used for
			// WFTaskHasAttEvn, WFTaskEvnInt, WFTaskIsForComp and WFTaskIsSubTrn below.
			oWriter.WriteElement("WFTaskEvnThr", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskevnthr), 1, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// WFTaskParentId uses the 4-digit integer format. A value of 0 is written as "0", not
			// as an empty element, because Str always produces digits for a number.
			oWriter.WriteElement("WFTaskParentId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskparentid), 4, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFTaskLopType", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskloptype));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// WFTaskLoopTestTime is written as text through RTrim, not through a numeric format.
			// Whatever the member holds appears as it is, minus any trailing spaces.
			oWriter.WriteElement("WFTaskLoopTestTime", StringUtil.RTrim( gxTv_SdtTWFTask_Wftasklooptesttime));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFTaskLopApp", StringUtil.RTrim( gxTv_SdtTWFTask_Wftasklopapp));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// WFTaskLopMax uses 4 digits. With 25 it is written as
			// <WFTaskLopMax>25</WFTaskLopMax>.
			oWriter.WriteElement("WFTaskLopMax", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftasklopmax), 4, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// WFTaskHasAttEvn, WFTaskEvnTarget and WFTaskEvnInt alternate between widths 1, 4 and
			// 1. The widths go with the member, not with its position in the list.
			oWriter.WriteElement("WFTaskHasAttEvn", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskhasattevn), 1, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFTaskEvnTarget", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskevntarget), 4, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFTaskEvnInt", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskevnint), 1, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFTaskEvnError", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskevnerror));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFTaskGatType", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskgattype));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFTaskGatExcType", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskgatexctype));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// WFTaskIsForComp and WFTaskIsSubTrn are both one-digit elements. Neither has an _N
			// element, but each has a _Z element with the same width.
			oWriter.WriteElement("WFTaskIsForComp", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskisforcomp), 1, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFTaskIsSubTrn", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskissubtrn), 1, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFTaskMIOrd", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskmiord));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFTaskMIFlowCond", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskmiflowcond));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFTaskMICpxFlowCnd", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskmicpxflowcnd));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFTaskCpxIncCond", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskcpxinccond));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// WFTaskCpxOutCond, like WFTaskCpxIncCond and the MI flow conditions just before it,
			// is written as trimmed text. Whatever condition text the member holds goes out as it
			// is after RTrim.
			oWriter.WriteElement("WFTaskCpxOutCond", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskcpxoutcond));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFTaskAHOrd", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskahord));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFTaskEvnTimType", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskevntimtype));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// WFTaskEvnCmpTarget is the last field element, written with 4 digits. The namespace
			// check after it is the last output that does not depend on sIncludeState.
			oWriter.WriteElement("WFTaskEvnCmpTarget", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskevncmptarget), 4, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// Everything in this block is state, not field data. With sIncludeState false, the
			// element ends right after WFTaskEvnCmpTarget. With it true, the collections come
			// first, then Mode, Initialized, the _Z elements and the _N elements.
			if (sIncludeState)
			{
				// A Level collection is written only when its member is non-null. A null
				// collection produces no element at all, not an empty Level1 element. The cast to
				// GxSimpleCollection selects the three-argument writexml used here.
				if (gxTv_SdtTWFTask_Level1 != null)
				{
					string sNameSpace1;
					// The namespace passed to the collection depends on this element's effective
					// namespace. When that namespace is GXflow, the "[*:nosend]" marker is added
					// in front. When it is anything else, plain GXflow is passed, so the
					// collection receives a namespace without the marker.
					if ( StringUtil.StrCmp(sNameSpace, "GXflow") == 0 )
					{
						// This is the same marker this method strips at its start. For its own
						// root, that marker means no xmlns is written and the remaining "GXflow"
						// is used for comparisons.
						sNameSpace1 = "[*:nosend]GXflow";
					}
					else
					{
						sNameSpace1 = "GXflow";
					}
					((GxSimpleCollection)gxTv_SdtTWFTask_Level1).writexml(oWriter, "Level1", sNameSpace1);
				}
				// Level2 follows the same null check and namespace choice as Level1. It is written
				// after Level1, so when both are present the collection elements come out as
				// Level1, then Level2.
				if (gxTv_SdtTWFTask_Level2 != null)
				{
					string sNameSpace2;
					if ( StringUtil.StrCmp(sNameSpace, "GXflow") == 0 )
					{
						sNameSpace2 = "[*:nosend]GXflow";
					}
					else
					{
						sNameSpace2 = "GXflow";
					}
					((GxSimpleCollection)gxTv_SdtTWFTask_Level2).writexml(oWriter, "Level2", sNameSpace2);
				}
				// Level3 repeats the rule: it is skipped when null, and it gets the marked
				// namespace when the effective namespace is GXflow, otherwise plain GXflow.
				if (gxTv_SdtTWFTask_Level3 != null)
				{
					string sNameSpace3;
					if ( StringUtil.StrCmp(sNameSpace, "GXflow") == 0 )
					{
						sNameSpace3 = "[*:nosend]GXflow";
					}
					else
					{
						sNameSpace3 = "GXflow";
					}
					((GxSimpleCollection)gxTv_SdtTWFTask_Level3).writexml(oWriter, "Level3", sNameSpace3);
				}
				// Level4 is the last collection. It is written only when non-null and before Mode,
				// so every present collection appears ahead of the scalar state elements.
				if (gxTv_SdtTWFTask_Level4 != null)
				{
					string sNameSpace4;
					if ( StringUtil.StrCmp(sNameSpace, "GXflow") == 0 )
					{
						sNameSpace4 = "[*:nosend]GXflow";
					}
					else
					{
						sNameSpace4 = "GXflow";
					}
					((GxSimpleCollection)gxTv_SdtTWFTask_Level4).writexml(oWriter, "Level4", sNameSpace4);
				}
				// Mode is text written through RTrim and comes straight after the collections.
				// Like every state element, it gets the GXflow namespace check.
				oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtTWFTask_Mode));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				// Initialized is written with the 4-digit integer format. A value of 1 is written
				// as <Initialized>1</Initialized>.
				oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Initialized), 4, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				// The _Z block repeats every field from WFPrcId to WFTaskEvnCmpTarget in the same
				// order. Each element name has _Z added and uses the same format as its field.
				// WFPrcId_Z therefore keeps length 6, so a value of 42 is again "42".
				oWriter.WriteElement("WFPrcId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wfprcid_Z), 6, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				// WFTaskCod_Z keeps the 4-digit width of WFTaskCod. If a field's length or
				// decimals change, the matching _Z line here has to change too, or the two
				// elements will be formatted differently.
				oWriter.WriteElement("WFTaskCod_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskcod_Z), 4, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFPrcName_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wfprcname_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskName_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskname_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskDsc_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskdsc_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskType_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftasktype_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskApp_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskapp_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskUndo_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskundo_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskComTrn_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskcomtrn_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskSkip_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskskip_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				// WFTaskNRol_Z keeps length 6, in line with WFTaskNRol.
				oWriter.WriteElement("WFTaskNRol_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftasknrol_Z), 6, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskWhoNot_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskwhonot_Z), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskPreHTMLApp_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskprehtmlapp_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskPreApp_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskpreapp_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskCnsHTMLApp_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskcnshtmlapp_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskCnsApp_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskcnsapp_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskCns_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskcns_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskMsvApp_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskmsvapp_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskHTMLApp_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskhtmlapp_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskComm_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskcomm_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskCls_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskcls_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskObj_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskobj_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskEMail_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskemail_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskExeAuto_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskexeauto_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskNxtAuto_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftasknxtauto_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskDesNxt_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskdesnxt_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskAmtRoles_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskamtroles_Z), 4, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskDead_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskdead_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskSbmCal_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftasksbmcal_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskCalId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskcalid_Z), 4, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskTimUnt_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftasktimunt_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				// WFTaskWrn_Z keeps the 8,1 format with no cast, so 2.5 is again written as "2.5".
				// WFTaskDln_Z, next, does the same.
				oWriter.WriteElement("WFTaskWrn_Z", StringUtil.Trim( StringUtil.Str( gxTv_SdtTWFTask_Wftaskwrn_Z, 8, 1)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskDln_Z", StringUtil.Trim( StringUtil.Str( gxTv_SdtTWFTask_Wftaskdln_Z, 8, 1)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskDlnData_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskdlndata_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskDlnIdData_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskdlniddata_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskIncPty_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskincpty_Z), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskConAftDln_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskconaftdln_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskAutRsgn_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskautrsgn_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskSndEml_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftasksndeml_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskRolUp_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskrolup_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskLoc_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskloc_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskPrcDefURN_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskprcdefurn_Z), 4, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskStartTask_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskstarttask_Z), 4, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskPrcNested_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskprcnested_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskAAPO_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskaapo_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskAAPUsr_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskaapusr_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				// WFTaskAAP_Z sits between WFTaskAAPUsr_Z and WFTaskAAPTaskCod_Z, matching the
				// order of the field elements.
				oWriter.WriteElement("WFTaskAAP_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskaap_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskAAPTaskCod_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskaaptaskcod_Z), 4, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskAAULW_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskaaulw_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskAAA_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskaaa_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskAAAttId_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskaaattid_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskLevAsd_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftasklevasd_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskPCApp_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskpcapp_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskPCMsg_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskpcmsg_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskMasOp_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskmasop_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskAloClb_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskaloclb_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskAAOne_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskaaone_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskWait_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskwait_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskVisible_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskvisible_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskVisType_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskvistype_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskAloDlg_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskalodlg_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskDlgPRst_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskdlgprst_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskDlgType_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskdlgtype_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				// WFTaskEstDur_Z keeps length 10.
				oWriter.WriteElement("WFTaskEstDur_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskestdur_Z), 10, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskAdHoc_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskadhoc_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskAHSel_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskahsel_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskAHApp_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskahapp_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskAHHTMLApp_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskahhtmlapp_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskAssApp_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskassapp_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskAssHTMLApp_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskasshtmlapp_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskMulChoice_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskmulchoice_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskClbType_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskclbtype_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskClbPRst_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskclbprst_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskClbApp_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskclbapp_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskClbHTMLApp_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskclbhtmlapp_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskDlgApp_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskdlgapp_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskDlgHTMLApp_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskdlghtmlapp_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskDlgMax_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskdlgmax_Z), 4, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskDim_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskdim_Z), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskCnt_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskcnt_Z), 4, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskCntData_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskcntdata_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskBchAsync_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskbchasync_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				// WFTaskAsyncMaxWait_Z keeps length 10 as well, so 600 is written as "600".
				oWriter.WriteElement("WFTaskAsyncMaxWait_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskasyncmaxwait_Z), 10, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskCmpAsync_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskcmpasync_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskCmpApp_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskcmpapp_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskUID_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskuid_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskEvnType_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskevntype_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskEvnThr_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskevnthr_Z), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskParentId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskparentid_Z), 4, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskLopType_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskloptype_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskLoopTestTime_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftasklooptesttime_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskLopApp_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftasklopapp_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskLopMax_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftasklopmax_Z), 4, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskHasAttEvn_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskhasattevn_Z), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskEvnTarget_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskevntarget_Z), 4, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskEvnInt_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskevnint_Z), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskEvnError_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskevnerror_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskGatType_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskgattype_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskGatExcType_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskgatexctype_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskIsForComp_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskisforcomp_Z), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskIsSubTrn_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskissubtrn_Z), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskMIOrd_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskmiord_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskMIFlowCond_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskmiflowcond_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskMICpxFlowCnd_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskmicpxflowcnd_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskCpxIncCond_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskcpxinccond_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskCpxOutCond_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskcpxoutcond_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskAHOrd_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskahord_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskEvnTimType_Z", StringUtil.RTrim( gxTv_SdtTWFTask_Wftaskevntimtype_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				// WFTaskEvnCmpTarget_Z is the last _Z element and keeps the 4-digit width.
				oWriter.WriteElement("WFTaskEvnCmpTarget_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskevncmptarget_Z), 4, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				// The _N block covers only some of the fields, starting with WFTaskName_N.
				// WFPrcId, WFTaskCod, WFPrcName, WFTaskType and several others have no _N element.
				// Every _N value uses the one-digit format, so 0 and 1 become "0" and "1".
				oWriter.WriteElement("WFTaskName_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskname_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskDsc_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskdsc_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskApp_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskapp_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				// The _N elements follow the field order but leave out the fields that have no _N
				// member. WFTaskUndo_N is followed directly by WFTaskComTrn_N and WFTaskSkip_N.
				oWriter.WriteElement("WFTaskUndo_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskundo_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskComTrn_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskcomtrn_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskSkip_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskskip_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskNRol_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftasknrol_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskWhoNot_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskwhonot_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskPreHTMLApp_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskprehtmlapp_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskPreApp_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskpreapp_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskCnsHTMLApp_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskcnshtmlapp_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskCnsApp_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskcnsapp_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskMsvApp_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskmsvapp_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskHTMLApp_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskhtmlapp_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				// WFTaskCalId_N comes after WFTaskHTMLApp_N and before WFTaskDlnData_N. This
				// follows the field order, not the type: a numeric field's flag sits among those
				// of text fields.
				oWriter.WriteElement("WFTaskCalId_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskcalid_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskDlnData_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskdlndata_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskDlnIdData_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskdlniddata_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskIncPty_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskincpty_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskLoc_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskloc_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskStartTask_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskstarttask_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskPrcNested_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskprcnested_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				// WFTaskAAPO_N through WFTaskAAAttId_N follow the order of the AAP and AA fields.
				// WFTaskAAPTaskCod_N is a one-digit element even though WFTaskAAPTaskCod itself
				// uses width 4.
				oWriter.WriteElement("WFTaskAAPO_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskaapo_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskAAPUsr_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskaapusr_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskAAP_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskaap_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskAAPTaskCod_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskaaptaskcod_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskAAULW_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskaaulw_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskAAA_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskaaa_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskAAAttId_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskaaattid_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskPCApp_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskpcapp_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskPCMsg_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskpcmsg_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskMasOp_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskmasop_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskAAOne_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskaaone_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskWait_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskwait_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskVisType_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskvistype_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskDlgPRst_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskdlgprst_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskDlgType_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskdlgtype_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				// WFTaskEstDur_N uses the one-digit format even though WFTaskEstDur is written
				// with length 10. The width belongs to the _N member, not to the field it goes
				// with.
				oWriter.WriteElement("WFTaskEstDur_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskestdur_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskAdHoc_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskadhoc_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskAHSel_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskahsel_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskAHApp_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskahapp_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskAHHTMLApp_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskahhtmlapp_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskAssApp_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskassapp_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskAssHTMLApp_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskasshtmlapp_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskMulChoice_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskmulchoice_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskClbType_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskclbtype_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskClbPRst_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskclbprst_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskClbApp_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskclbapp_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskClbHTMLApp_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskclbhtmlapp_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskDlgApp_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskdlgapp_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskDlgHTMLApp_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskdlghtmlapp_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskDlgMax_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskdlgmax_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskDim_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskdim_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskCnt_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskcnt_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskCntData_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskcntdata_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskBchAsync_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskbchasync_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				// WFTaskAsyncMaxWait_N likewise uses width 1, unlike the length 10 of its field.
				oWriter.WriteElement("WFTaskAsyncMaxWait_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskasyncmaxwait_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskCmpAsync_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskcmpasync_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskCmpApp_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskcmpapp_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				// WFTaskUID_N is the last state element. The namespace check after it is the last
				// write inside the state block.
				oWriter.WriteElement("WFTaskUID_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Wftaskuid_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
			}
			// Closes the element opened with sName. It runs whether or not the state block was
			// written, so each call writes exactly one element, with all field, collection and
			// state children nested inside it.
			oWriter.WriteEndElement();
		}
	}

}
