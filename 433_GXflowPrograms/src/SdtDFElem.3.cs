/*
 * Fills an SdtDFElem object from XML by walking the child nodes of the reader's current element
 * and matching each node by its local name. readxml steps forward with Read, turns each recognised
 * element's text into the matching field as an int, short, Guid, bool or string, and stops at a
 * node with the opening tag's name that is not of node type 1, or when a Read reports failure. The
 * recognised names form three sets that are parsed the same way: plain values, their _Z-suffixed
 * twins, and short _N-suffixed values for some of them, plus Mode and Initialized. A pass that
 * recognises nothing appends to the context's SOAP error text and ends the walk with a negative
 * result.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Web.SessionState;
using GeneXus.Programs;
using System.Xml.Serialization;

namespace GXflow.Programs {
	public partial class SdtDFElem : GxSilentTrnSdt, IRequiresSessionState
	{
		/// <summary>
		/// Expects the reader to be positioned on the object's own opening element. Returns a
		/// positive value when the walk ends normally, or minus the number of passes when a pass
		/// recognised no element. Fields whose elements never appear keep whatever value they had
		/// before the call, because a field is written only when its element is matched.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			// The name of the opening element is kept in the sTagName member, which is not a
			// local, so that the loop condition can recognise the node that closes this object.
			sTagName = oReader.Name;
			// Starting at 1 means an element with IsSimple not equal to 0 returns 1 with no fields
			// read. Later the variable doubles as the loop guard and carries each Read result.
			short soapError = 1;
			// Only in this branch are child elements read; in the other case nothing is consumed
			// and the fields stay as they were.
			if ( oReader.IsSimple == 0 )
			{
				// Moves off the opening element to its first child. If this Read returns 0 or
				// less, the loop never runs and that value is returned as the result.
				soapError = oReader.Read();
				// Resetting the pass counter makes the negative error value count only the passes
				// of this call, not those left over from an earlier use of the object.
				nOutParmCount = 0;
				// The loop continues while the node's name differs from the outer tag, or while
				// the name matches but NodeType is 1, and only while the last Read was positive.
				// For example, with sTagName "DFElem", the walk ends only on a node named "DFElem"
				// whose NodeType is not 1, or as soon as a Read returns 0 or less.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( soapError > 0 ) )
				{
					// readOk records whether any check in this pass consumed an element. It is
					// cleared at the start of every pass so that the test at the end of the pass
					// reflects only this pass.
					readOk = 0;
					// The checks are separate ifs, not else-ifs. After one matches and calls Read,
					// every later check looks at the following node. Elements that arrive in the
					// same order as these checks can therefore all be consumed in a single pass.
					// An element that arrives out of that order is picked up by its check on the
					// next pass. For example, DFElemVer followed by DFElemId takes two passes.
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemId") )
					{
						// The text is parsed with "." as the decimal separator and then cast to
						// int. A text such as "12.7" would become 12, because a C# cast to int
						// drops the fraction.
						gxTv_SdtDFElem_Dfelemid = (int)(NumberUtil.Val( oReader.Value, "."));
						// A match counts as a successful read only if the most recent Read was
						// positive. After a failed Read, a name that still matches assigns the
						// field without marking the pass as successful.
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						// Advances the reader so that the next check, or the next pass, examines
						// the node after this element. Its result also becomes the value tested by
						// the loop condition.
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemVer") )
					{
						// Parsed exactly like DFElemId: "." as the decimal separator, then a cast
						// to int.
						gxTv_SdtDFElem_Dfelemver = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemGuid") )
					{
						// The text is converted with StringUtil.StrToGuid. No other check in this
						// method produces a Guid except DFElemGuid_Z.
						gxTv_SdtDFElem_Dfelemguid = StringUtil.StrToGuid( oReader.Value);
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemName") )
					{
						// String elements are copied from Value as-is, with no trimming or
						// conversion, so the field holds exactly what the reader returned for that
						// element.
						gxTv_SdtDFElem_Dfelemname = oReader.Value;
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemDsc") )
					{
						gxTv_SdtDFElem_Dfelemdsc = oReader.Value;
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemClsName") )
					{
						gxTv_SdtDFElem_Dfelemclsname = oReader.Value;
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFDomId") )
					{
						// Parsed with the same int conversion as the other numeric fields.
						gxTv_SdtDFElem_Dfdomid = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFDomDsp") )
					{
						// Stored as text even though the element name resembles DFDomId, which is
						// parsed as a number.
						gxTv_SdtDFElem_Dfdomdsp = oReader.Value;
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemType") )
					{
						gxTv_SdtDFElem_Dfelemtype = oReader.Value;
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemDsp") )
					{
						gxTv_SdtDFElem_Dfelemdsp = oReader.Value;
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemLen") )
					{
						// Like the other numeric checks, a text that does not fit the int cast is
						// not validated here. Only the conversion result is stored.
						gxTv_SdtDFElem_Dfelemlen = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemWth") )
					{
						gxTv_SdtDFElem_Dfelemwth = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemCntDec") )
					{
						gxTv_SdtDFElem_Dfelemcntdec = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemCntRows") )
					{
						gxTv_SdtDFElem_Dfelemcntrows = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemCntCols") )
					{
						gxTv_SdtDFElem_Dfelemcntcols = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemDftVal") )
					{
						// The default value is kept as raw text whatever its intended type,
						// because no parsing is applied to it.
						gxTv_SdtDFElem_Dfelemdftval = oReader.Value;
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemHasPmpt") )
					{
						// The flag becomes true only when StrCmp finds the text equal to "true" or
						// to "1". Any other text, such as "false", "0" or an empty value, leaves
						// it false. No error is raised for unexpected text.
						gxTv_SdtDFElem_Dfelemhaspmpt = ((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemDateSel") )
					{
						gxTv_SdtDFElem_Dfelemdatesel = ((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemShwNbr") )
					{
						gxTv_SdtDFElem_Dfelemshwnbr = ((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemShwNbrLbl") )
					{
						gxTv_SdtDFElem_Dfelemshwnbrlbl = oReader.Value;
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemBtnPos") )
					{
						// Stored as a plain string. No set of allowed values is checked here.
						gxTv_SdtDFElem_Dfelembtnpos = oReader.Value;
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemLoadPrgName") )
					{
						gxTv_SdtDFElem_Dfelemloadprgname = oReader.Value;
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemDscPrgName") )
					{
						gxTv_SdtDFElem_Dfelemdscprgname = oReader.Value;
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemMinCntCharSugg") )
					{
						// Another integer parsed with the "." separator and cast to int.
						gxTv_SdtDFElem_Dfelemmincntcharsugg = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemForceSuggSel") )
					{
						// Uses the same "true"/"1" rule as the other flags.
						gxTv_SdtDFElem_Dfelemforcesuggsel = ((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemMaxSuggRes") )
					{
						gxTv_SdtDFElem_Dfelemmaxsuggres = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemIsOrd") )
					{
						gxTv_SdtDFElem_Dfelemisord = ((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemUseBtns") )
					{
						gxTv_SdtDFElem_Dfelemusebtns = ((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemAllowIns") )
					{
						gxTv_SdtDFElem_Dfelemallowins = ((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemAllowUpd") )
					{
						gxTv_SdtDFElem_Dfelemallowupd = ((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemAllowDlt") )
					{
						gxTv_SdtDFElem_Dfelemallowdlt = ((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemRegexVal") )
					{
						// The pattern text is stored without being compiled or checked, so an
						// invalid expression passes through this method unchanged.
						gxTv_SdtDFElem_Dfelemregexval = oReader.Value;
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemFileType") )
					{
						gxTv_SdtDFElem_Dfelemfiletype = oReader.Value;
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemIsFlt") )
					{
						// Unlike the other names that start with DFElemIs, this one is read as a
						// string. A value such as "true" stays text and is not turned into a bool.
						gxTv_SdtDFElem_Dfelemisflt = oReader.Value;
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemCmpWth") )
					{
						// Read as a string, while DFElemWth is parsed as an int. The same holds
						// for DFElemLblWth below.
						gxTv_SdtDFElem_Dfelemcmpwth = oReader.Value;
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemLblWth") )
					{
						gxTv_SdtDFElem_Dfelemlblwth = oReader.Value;
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemIsVis") )
					{
						// Converted to bool with the same "true"/"1" comparison as the other
						// flags.
						gxTv_SdtDFElem_Dfelemisvis = ((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemIsVisPrt") )
					{
						gxTv_SdtDFElem_Dfelemisvisprt = ((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemPrtName") )
					{
						gxTv_SdtDFElem_Dfelemprtname = oReader.Value;
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemPrtAddRows") )
					{
						gxTv_SdtDFElem_Dfelemprtaddrows = ((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemPrtNumRowSkip") )
					{
						// Parsed as an int like the other counts. A negative text would be stored
						// as a negative number, since no range is checked.
						gxTv_SdtDFElem_Dfelemprtnumrowskip = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemIsColap") )
					{
						gxTv_SdtDFElem_Dfelemiscolap = ((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemMetadata") )
					{
						// The metadata text is stored verbatim. Any structure inside it is not
						// parsed by this method.
						gxTv_SdtDFElem_Dfelemmetadata = oReader.Value;
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemIsGrp") )
					{
						gxTv_SdtDFElem_Dfelemisgrp = ((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemIsGrid") )
					{
						// This is the last of the plain value checks. Mode, Initialized and the
						// suffixed sets follow in the same pass.
						gxTv_SdtDFElem_Dfelemisgrid = ((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					// Mode is copied as text. Its content is not checked against any set of values
					// here.
					if ( StringUtil.StrCmp2(oReader.LocalName, "Mode") )
					{
						gxTv_SdtDFElem_Mode = oReader.Value;
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Initialized") )
					{
						// Parsed with the same numeric conversion as the other fields but cast to
						// short. For example, "1" becomes 1.
						gxTv_SdtDFElem_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					// The _Z checks mirror the plain checks one for one, with the same parsing per
					// type, but they write to separate fields. A document can therefore set both
					// versions of a value independently, and either can be absent.
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemId_Z") )
					{
						gxTv_SdtDFElem_Dfelemid_Z = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemVer_Z") )
					{
						gxTv_SdtDFElem_Dfelemver_Z = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemGuid_Z") )
					{
						// Converted with StrToGuid, as DFElemGuid is.
						gxTv_SdtDFElem_Dfelemguid_Z = StringUtil.StrToGuid( oReader.Value);
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemName_Z") )
					{
						// String _Z values are copied verbatim, like their plain counterparts.
						gxTv_SdtDFElem_Dfelemname_Z = oReader.Value;
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemDsc_Z") )
					{
						gxTv_SdtDFElem_Dfelemdsc_Z = oReader.Value;
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemClsName_Z") )
					{
						gxTv_SdtDFElem_Dfelemclsname_Z = oReader.Value;
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFDomId_Z") )
					{
						gxTv_SdtDFElem_Dfdomid_Z = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFDomDsp_Z") )
					{
						gxTv_SdtDFElem_Dfdomdsp_Z = oReader.Value;
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemType_Z") )
					{
						gxTv_SdtDFElem_Dfelemtype_Z = oReader.Value;
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemDsp_Z") )
					{
						gxTv_SdtDFElem_Dfelemdsp_Z = oReader.Value;
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemLen_Z") )
					{
						gxTv_SdtDFElem_Dfelemlen_Z = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemWth_Z") )
					{
						gxTv_SdtDFElem_Dfelemwth_Z = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemCntDec_Z") )
					{
						gxTv_SdtDFElem_Dfelemcntdec_Z = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemCntRows_Z") )
					{
						gxTv_SdtDFElem_Dfelemcntrows_Z = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemCntCols_Z") )
					{
						gxTv_SdtDFElem_Dfelemcntcols_Z = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemDftVal_Z") )
					{
						gxTv_SdtDFElem_Dfelemdftval_Z = oReader.Value;
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemHasPmpt_Z") )
					{
						// The _Z flags follow the same "true"/"1" rule as the plain flags.
						gxTv_SdtDFElem_Dfelemhaspmpt_Z = ((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemDateSel_Z") )
					{
						gxTv_SdtDFElem_Dfelemdatesel_Z = ((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemShwNbr_Z") )
					{
						gxTv_SdtDFElem_Dfelemshwnbr_Z = ((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemShwNbrLbl_Z") )
					{
						gxTv_SdtDFElem_Dfelemshwnbrlbl_Z = oReader.Value;
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemBtnPos_Z") )
					{
						gxTv_SdtDFElem_Dfelembtnpos_Z = oReader.Value;
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemLoadPrgName_Z") )
					{
						gxTv_SdtDFElem_Dfelemloadprgname_Z = oReader.Value;
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemDscPrgName_Z") )
					{
						gxTv_SdtDFElem_Dfelemdscprgname_Z = oReader.Value;
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemMinCntCharSugg_Z") )
					{
						gxTv_SdtDFElem_Dfelemmincntcharsugg_Z = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemForceSuggSel_Z") )
					{
						gxTv_SdtDFElem_Dfelemforcesuggsel_Z = ((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemMaxSuggRes_Z") )
					{
						gxTv_SdtDFElem_Dfelemmaxsuggres_Z = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemIsOrd_Z") )
					{
						gxTv_SdtDFElem_Dfelemisord_Z = ((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemUseBtns_Z") )
					{
						gxTv_SdtDFElem_Dfelemusebtns_Z = ((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemAllowIns_Z") )
					{
						gxTv_SdtDFElem_Dfelemallowins_Z = ((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemAllowUpd_Z") )
					{
						gxTv_SdtDFElem_Dfelemallowupd_Z = ((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemAllowDlt_Z") )
					{
						gxTv_SdtDFElem_Dfelemallowdlt_Z = ((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemRegexVal_Z") )
					{
						gxTv_SdtDFElem_Dfelemregexval_Z = oReader.Value;
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemFileType_Z") )
					{
						gxTv_SdtDFElem_Dfelemfiletype_Z = oReader.Value;
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemIsFlt_Z") )
					{
						// Like DFElemIsFlt, this _Z twin is kept as a string rather than a bool.
						gxTv_SdtDFElem_Dfelemisflt_Z = oReader.Value;
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemCmpWth_Z") )
					{
						gxTv_SdtDFElem_Dfelemcmpwth_Z = oReader.Value;
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemLblWth_Z") )
					{
						gxTv_SdtDFElem_Dfelemlblwth_Z = oReader.Value;
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemIsVis_Z") )
					{
						gxTv_SdtDFElem_Dfelemisvis_Z = ((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemIsVisPrt_Z") )
					{
						gxTv_SdtDFElem_Dfelemisvisprt_Z = ((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemPrtName_Z") )
					{
						gxTv_SdtDFElem_Dfelemprtname_Z = oReader.Value;
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemPrtAddRows_Z") )
					{
						gxTv_SdtDFElem_Dfelemprtaddrows_Z = ((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemPrtNumRowSkip_Z") )
					{
						gxTv_SdtDFElem_Dfelemprtnumrowskip_Z = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemIsColap_Z") )
					{
						gxTv_SdtDFElem_Dfelemiscolap_Z = ((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemMetadata_Z") )
					{
						gxTv_SdtDFElem_Dfelemmetadata_Z = oReader.Value;
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemIsGrp_Z") )
					{
						gxTv_SdtDFElem_Dfelemisgrp_Z = ((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemIsGrid_Z") )
					{
						// This is the last _Z check. Every plain element name has a matching _Z
						// name in the same relative order.
						gxTv_SdtDFElem_Dfelemisgrid_Z = ((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					// Every _N element is parsed as a number and cast to short, whatever the type
					// of the value it accompanies. _N names are recognised only for DFElemDsc
					// through DFElemMetadata as listed below. A name such as DFElemId_N or
					// DFElemName_N matches no check, so a pass that meets it first ends the walk
					// with an error.
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemDsc_N") )
					{
						gxTv_SdtDFElem_Dfelemdsc_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemClsName_N") )
					{
						gxTv_SdtDFElem_Dfelemclsname_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFDomId_N") )
					{
						// Parsed with the same short conversion as the other _N values.
						gxTv_SdtDFElem_Dfdomid_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFDomDsp_N") )
					{
						gxTv_SdtDFElem_Dfdomdsp_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemDsp_N") )
					{
						gxTv_SdtDFElem_Dfelemdsp_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemLen_N") )
					{
						gxTv_SdtDFElem_Dfelemlen_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemWth_N") )
					{
						gxTv_SdtDFElem_Dfelemwth_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemCntDec_N") )
					{
						gxTv_SdtDFElem_Dfelemcntdec_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemCntRows_N") )
					{
						gxTv_SdtDFElem_Dfelemcntrows_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemCntCols_N") )
					{
						gxTv_SdtDFElem_Dfelemcntcols_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemDftVal_N") )
					{
						gxTv_SdtDFElem_Dfelemdftval_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemHasPmpt_N") )
					{
						// Although the related value is a bool, this _N element is parsed as a
						// short number. For example, "1" gives 1, and "true" does not give 1.
						gxTv_SdtDFElem_Dfelemhaspmpt_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemDateSel_N") )
					{
						gxTv_SdtDFElem_Dfelemdatesel_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemShwNbr_N") )
					{
						gxTv_SdtDFElem_Dfelemshwnbr_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemShwNbrLbl_N") )
					{
						gxTv_SdtDFElem_Dfelemshwnbrlbl_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemBtnPos_N") )
					{
						gxTv_SdtDFElem_Dfelembtnpos_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemLoadPrgName_N") )
					{
						// An _N name is recognised for DFElemLoadPrgName, but there is no check
						// for a DFElemDscPrgName_N element.
						gxTv_SdtDFElem_Dfelemloadprgname_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemMinCntCharSugg_N") )
					{
						gxTv_SdtDFElem_Dfelemmincntcharsugg_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemForceSuggSel_N") )
					{
						gxTv_SdtDFElem_Dfelemforcesuggsel_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemMaxSuggRes_N") )
					{
						gxTv_SdtDFElem_Dfelemmaxsuggres_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemIsOrd_N") )
					{
						// Another short conversion. The list skips the print, visibility,
						// collapse, group and grid flags, which have no _N checks.
						gxTv_SdtDFElem_Dfelemisord_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemUseBtns_N") )
					{
						gxTv_SdtDFElem_Dfelemusebtns_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemAllowIns_N") )
					{
						gxTv_SdtDFElem_Dfelemallowins_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemAllowUpd_N") )
					{
						gxTv_SdtDFElem_Dfelemallowupd_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemAllowDlt_N") )
					{
						gxTv_SdtDFElem_Dfelemallowdlt_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemRegexVal_N") )
					{
						gxTv_SdtDFElem_Dfelemregexval_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemFileType_N") )
					{
						gxTv_SdtDFElem_Dfelemfiletype_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemIsFlt_N") )
					{
						// Parsed as a short number even though the related DFElemIsFlt value is
						// read as a string.
						gxTv_SdtDFElem_Dfelemisflt_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemCmpWth_N") )
					{
						gxTv_SdtDFElem_Dfelemcmpwth_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemLblWth_N") )
					{
						gxTv_SdtDFElem_Dfelemlblwth_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemMetadata_N") )
					{
						// This is the final check of the pass. Whatever node the reader stands on
						// now is examined by the first check on the next pass.
						gxTv_SdtDFElem_Dfelemmetadata_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( soapError > 0 )
						{
							readOk = 1;
						}
						soapError = oReader.Read();
					}
					// Counts passes, not elements. A pass that consumed several consecutive
					// elements still adds only 1.
					nOutParmCount = (short)(nOutParmCount + 1);
					// readOk is 0 when no check matched this pass. That happens when the node's
					// local name is none of the recognised names, or when every match came after a
					// Read that returned 0 or less.
					if ( readOk == 0 )
					{
						// Appends to the shared context.sSOAPErrMsg text, keeping any earlier
						// messages, and names the outer tag.
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + "" + StringUtil.NewLine( ) ;
						// The raw XML of the node that failed to match is added after the label,
						// so the message shows what could not be read.
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML() ;
						// Because nOutParmCount is at least 1 here, the result is always negative,
						// and the loop ends on its next test. For example, if the first two passes
						// read elements and the third finds an unknown node, the result is -3.
						soapError = (short)(nOutParmCount*-1);
					}
				}
			}
			// The result is positive when the walk ended normally. It is the last Read result when
			// that Read ended the loop, or a negative pass count after an unrecognised element.
			return soapError ;
		}
	}
}
