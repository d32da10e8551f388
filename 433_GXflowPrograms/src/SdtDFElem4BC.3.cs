/*
 * Fills one SdtDFElem4BC instance from XML by walking the children of the element the reader is on
 * and copying the text of each child it recognises into the matching gxTv_SdtDFElem4BC_ field.
 * readxml moves a GXXMLReader forward with Read. In each loop pass it tests the current local name
 * against every known element name in a fixed order, so several children can be consumed in one
 * pass when they arrive in that order. Values are converted by kind: numbers through
 * NumberUtil.Val and a cast, GUIDs through StringUtil.StrToGuid, flags by comparing the text with
 * "true" or "1", and all other values stored as raw strings. The plain names, the names ending in
 * _Z and the names ending in _N all share one loop. A pass that recognises nothing writes to
 * context.sSOAPErrMsg and ends the read with minus the number of passes made.
 */
using System;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Programs;

namespace GXflow.Programs{
  public partial class SdtDFElem4BC : GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
  {
     /// <summary>
     /// Returns 1 at once when IsSimple is nonzero. Otherwise it returns the last Read status when
     /// the loop stops on the outer closing node or on a failed Read, or minus the pass count when
     /// a pass recognises no child. Children missing from the XML leave their fields as they were,
     /// so a partial document overwrites only the fields it names.
     /// </summary>
     public override short readxml( GeneXus.XML.GXXMLReader oReader ,
                              string sName )
     {
        // Starts at 1 so that a simple element, which skips the loop, reports success. Inside the
        // loop it holds the status of the latest Read, and it ends as the negative error value if
        // a pass fails.
        short GXSoapError = 1;
        // The outer element's name is kept because the loop stops only on a node with this same
        // name whose NodeType is not 1. The error message also quotes it.
        sTagName = oReader.Name ;
        // When IsSimple is nonzero nothing is read, no field changes and the method returns 1.
        if ( oReader.IsSimple == 0 )
        {
           // Moves from the outer start tag to the first child. If this Read returns 0 or less,
           // the loop body never runs and that status is returned unchanged.
           GXSoapError = oReader.Read();
           // Counts loop passes, not fields. One pass can consume many children, so when an error
           // stops the read the count says how many passes were made, not how many values were
           // read.
           nOutParmCount = (short)(0) ;
           // A node with NodeType 1 keeps the loop going even if its name equals sTagName, so only
           // a non-type-1 node with the outer name ends it. The second condition stops the loop as
           // soon as any Read returns 0 or less.
           while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
           {
              // Cleared at the start of every pass and set by any block that matches. If it is
              // still 0 after the last check, the pass recognised nothing and the read is aborted
              // below.
              readOk = (short)(0) ;
              // These are separate ifs, not else-ifs. After a matched block calls Read, the reader
              // is on the next child, and any later check in the same pass may take it. Example:
              // children DFElemId, DFElemVer, DFElemGuid in that order are all read in pass 1.
              // DFElemVer followed by DFElemId needs two passes, because the DFElemId test was
              // already passed when the reader reaches it.
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemId") )
              {
                 // NumberUtil.Val parses the text with "." as the decimal separator, and the int
                 // cast drops any fraction: "42" gives 42 and "42.9" gives 42.
                 gxTv_SdtDFElem4BC_Dfelemid = (int)(NumberUtil.Val( oReader.Value, ".")) ;
                 // This checks the status of the Read that brought the reader here, not the
                 // conversion just done. So readOk means the reader was in a good state when the
                 // value was taken.
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 // Advancing here lets the later checks in this pass see the following child.
                 // Without it, the next pass would find the same node again and the loop would
                 // make no progress.
                 GXSoapError = oReader.Read();
              }
              // DFElemVer comes right after DFElemId in the check order, so a document that writes
              // them in this order fills both fields in the first pass.
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemVer") )
              {
                 // Same integer rule as DFElemId: "3" gives 3 and "3.0" also gives 3.
                 gxTv_SdtDFElem4BC_Dfelemver = (int)(NumberUtil.Val( oReader.Value, ".")) ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              // This is the only GUID among the plain fields, so it is the only one here converted
              // with StrToGuid rather than NumberUtil.Val or a plain copy.
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemGuid") )
              {
                 // StringUtil.StrToGuid turns the element text into a Guid. This method does not
                 // check the text before the call, so the library alone decides what malformed
                 // text gives.
                 gxTv_SdtDFElem4BC_Dfelemguid = StringUtil.StrToGuid( oReader.Value);
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              // From here on, string fields are interleaved with numeric ones. The order of the
              // checks matches the order a document must follow to be read in a single pass.
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemName") )
              {
                 // Strings take oReader.Value as it comes. No trimming, length limit or emptiness
                 // check is done here, so an empty element stores whatever Value gives for it.
                 gxTv_SdtDFElem4BC_Dfelemname = oReader.Value ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              // DFElemDsc also has a DFElemDsc_N companion, checked near the end of the loop. The
              // two are set independently, so a document may send one without the other.
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemDsc") )
              {
                 gxTv_SdtDFElem4BC_Dfelemdsc = oReader.Value ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              // DFElemClsName is copied as text and, like DFElemDsc, has its own _N element read
              // later in the pass.
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemClsName") )
              {
                 gxTv_SdtDFElem4BC_Dfelemclsname = oReader.Value ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFDomId") )
              {
                 // DFDomId follows the same integer rule: "7" gives 7 and "3.5" gives 3, because
                 // the cast truncates.
                 gxTv_SdtDFElem4BC_Dfdomid = (int)(NumberUtil.Val( oReader.Value, ".")) ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFDomDsp") )
              {
                 // DFDomDsp comes right after DFDomId in the checks. If a document puts DFDomDsp
                 // first, DFDomId is skipped in that pass and read in the next one, which raises
                 // nOutParmCount by one.
                 gxTv_SdtDFElem4BC_Dfdomdsp = oReader.Value ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemType") )
              {
                 // DFElemType is kept as text, so any value is stored exactly as sent. It is not
                 // converted to a number like its numeric neighbours.
                 gxTv_SdtDFElem4BC_Dfelemtype = oReader.Value ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemDsp") )
              {
                 // DFElemDsp is text and has a DFElemDsp_N element further down, read into its own
                 // field.
                 gxTv_SdtDFElem4BC_Dfelemdsp = oReader.Value ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemLen") )
              {
                 // DFElemLen, DFElemWth, DFElemCntDec, DFElemCntRows and DFElemCntCols are five
                 // integer checks in a row, so a document listing them in this order is consumed
                 // in one pass.
                 gxTv_SdtDFElem4BC_Dfelemlen = (int)(NumberUtil.Val( oReader.Value, ".")) ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemWth") )
              {
                 // DFElemWth is an int: "80" gives 80. DFElemLblWth and DFElemCmpWth further down
                 // are stored as strings instead.
                 gxTv_SdtDFElem4BC_Dfelemwth = (int)(NumberUtil.Val( oReader.Value, ".")) ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemCntDec") )
              {
                 // "2" gives 2 here. A value such as "2.75" gives 2, because only the integer part
                 // survives the cast.
                 gxTv_SdtDFElem4BC_Dfelemcntdec = (int)(NumberUtil.Val( oReader.Value, ".")) ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemCntRows") )
              {
                 // DFElemCntRows and DFElemCntCols use the same conversion. A value of "0" stores
                 // 0, which cannot be told apart from a field that was never sent and still holds
                 // 0.
                 gxTv_SdtDFElem4BC_Dfelemcntrows = (int)(NumberUtil.Val( oReader.Value, ".")) ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemCntCols") )
              {
                 gxTv_SdtDFElem4BC_Dfelemcntcols = (int)(NumberUtil.Val( oReader.Value, ".")) ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              // DFElemDftVal is stored as raw text whatever kind of element it belongs to. No
              // numeric, date or flag conversion happens at this step.
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemDftVal") )
              {
                 gxTv_SdtDFElem4BC_Dfelemdftval = oReader.Value ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemHasPmpt") )
              {
                 // A flag is true only when the text equals "true" or "1" under StringUtil.StrCmp.
                 // Any other text, including "0", "false" or an empty value, gives false rather
                 // than an error. The ternary produces 1 or 0, and Convert.ToBoolean maps 1 to
                 // true and 0 to false.
                 gxTv_SdtDFElem4BC_Dfelemhaspmpt = Convert.ToBoolean( ((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)) ? 1 : 0);
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemDateSel") )
              {
                 // Same flag rule: "1" sets DFElemDateSel, and "yes" clears it because it is
                 // neither accepted spelling.
                 gxTv_SdtDFElem4BC_Dfelemdatesel = Convert.ToBoolean( ((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)) ? 1 : 0);
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemShwNbr") )
              {
                 // DFElemShwNbr is a flag, while DFElemShwNbrLbl, checked next, is text. Setting
                 // one never sets the other.
                 gxTv_SdtDFElem4BC_Dfelemshwnbr = Convert.ToBoolean( ((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)) ? 1 : 0);
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemShwNbrLbl") )
              {
                 // DFElemShwNbrLbl is copied as a plain string right after its flag, so both are
                 // taken in one pass when they arrive in this order.
                 gxTv_SdtDFElem4BC_Dfelemshwnbrlbl = oReader.Value ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemLoadPrgName") )
              {
                 // DFElemLoadPrgName and DFElemDscPrgName are plain strings. This method only
                 // stores them.
                 gxTv_SdtDFElem4BC_Dfelemloadprgname = oReader.Value ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemDscPrgName") )
              {
                 // DFElemDscPrgName has no _N check in this loop, unlike DFElemLoadPrgName.
                 gxTv_SdtDFElem4BC_Dfelemdscprgname = oReader.Value ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemMinCntCharSugg") )
              {
                 // Integer rule again: "3" gives 3 and "2.5" gives 2.
                 gxTv_SdtDFElem4BC_Dfelemmincntcharsugg = (int)(NumberUtil.Val( oReader.Value, ".")) ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemForceSuggSel") )
              {
                 // This flag sits between the integer checks DFElemMinCntCharSugg and
                 // DFElemMaxSuggRes. All three come in one pass only when the document keeps that
                 // order.
                 gxTv_SdtDFElem4BC_Dfelemforcesuggsel = Convert.ToBoolean( ((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)) ? 1 : 0);
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemMaxSuggRes") )
              {
                 // DFElemMaxSuggRes is an int; "25" gives 25.
                 gxTv_SdtDFElem4BC_Dfelemmaxsuggres = (int)(NumberUtil.Val( oReader.Value, ".")) ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemIsOrd") )
              {
                 // DFElemIsOrd, DFElemUseBtns, DFElemAllowIns, DFElemAllowUpd and DFElemAllowDlt
                 // are five flags in a row, each decoded with the same "true"/"1" test.
                 gxTv_SdtDFElem4BC_Dfelemisord = Convert.ToBoolean( ((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)) ? 1 : 0);
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemUseBtns") )
              {
                 gxTv_SdtDFElem4BC_Dfelemusebtns = Convert.ToBoolean( ((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)) ? 1 : 0);
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemAllowIns") )
              {
                 // DFElemAllowIns, DFElemAllowUpd and DFElemAllowDlt are three separate flags,
                 // each set only from its own element, so sending one leaves the other two
                 // unchanged.
                 gxTv_SdtDFElem4BC_Dfelemallowins = Convert.ToBoolean( ((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)) ? 1 : 0);
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemAllowUpd") )
              {
                 gxTv_SdtDFElem4BC_Dfelemallowupd = Convert.ToBoolean( ((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)) ? 1 : 0);
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemAllowDlt") )
              {
                 gxTv_SdtDFElem4BC_Dfelemallowdlt = Convert.ToBoolean( ((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)) ? 1 : 0);
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemRegexVal") )
              {
                 // The text is stored as received. It is not compiled or validated here, so this
                 // method accepts any string.
                 gxTv_SdtDFElem4BC_Dfelemregexval = oReader.Value ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemFileType") )
              {
                 // DFElemFileType is kept as text.
                 gxTv_SdtDFElem4BC_Dfelemfiletype = oReader.Value ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemIsFlt") )
              {
                 // Although its name looks like the flag fields, DFElemIsFlt gets the raw text and
                 // skips the "true"/"1" test, so "1" is stored as the string "1".
                 gxTv_SdtDFElem4BC_Dfelemisflt = oReader.Value ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemLblWth") )
              {
                 // DFElemLblWth and DFElemCmpWth are kept as text, unlike the integer DFElemWth,
                 // so "120" stays the string "120".
                 gxTv_SdtDFElem4BC_Dfelemlblwth = oReader.Value ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemCmpWth") )
              {
                 gxTv_SdtDFElem4BC_Dfelemcmpwth = oReader.Value ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemIsVis") )
              {
                 // DFElemIsVis and DFElemIsVisPrt are independent flags with the same "true"/"1"
                 // decoding.
                 gxTv_SdtDFElem4BC_Dfelemisvis = Convert.ToBoolean( ((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)) ? 1 : 0);
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemIsVisPrt") )
              {
                 gxTv_SdtDFElem4BC_Dfelemisvisprt = Convert.ToBoolean( ((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)) ? 1 : 0);
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemPrtAddRows") )
              {
                 // DFElemPrtAddRows, DFElemPrtNumRowSkip and DFElemPrtName are three adjacent
                 // checks with three different conversions: flag, int and text.
                 gxTv_SdtDFElem4BC_Dfelemprtaddrows = Convert.ToBoolean( ((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)) ? 1 : 0);
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemPrtNumRowSkip") )
              {
                 // Integer rule: "1" gives 1 and "4.2" gives 4.
                 gxTv_SdtDFElem4BC_Dfelemprtnumrowskip = (int)(NumberUtil.Val( oReader.Value, ".")) ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemPrtName") )
              {
                 gxTv_SdtDFElem4BC_Dfelemprtname = oReader.Value ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemIsColap") )
              {
                 // DFElemIsColap is a flag. DFElemBtnPos and DFElemMetadata, which follow it, are
                 // strings.
                 gxTv_SdtDFElem4BC_Dfelemiscolap = Convert.ToBoolean( ((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)) ? 1 : 0);
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemBtnPos") )
              {
                 gxTv_SdtDFElem4BC_Dfelembtnpos = oReader.Value ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemMetadata") )
              {
                 // DFElemMetadata is stored whole as a string. This method sets no size limit and
                 // does no parsing of its content.
                 gxTv_SdtDFElem4BC_Dfelemmetadata = oReader.Value ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemIsGrp") )
              {
                 // DFElemIsGrp and DFElemIsGrid are the last plain flags before Mode and
                 // Initialized.
                 gxTv_SdtDFElem4BC_Dfelemisgrp = Convert.ToBoolean( ((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)) ? 1 : 0);
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemIsGrid") )
              {
                 gxTv_SdtDFElem4BC_Dfelemisgrid = Convert.ToBoolean( ((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)) ? 1 : 0);
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "Mode") )
              {
                 // Mode is read into its own field like any other string. The value is taken as
                 // sent and not checked against a set of values here.
                 gxTv_SdtDFElem4BC_Mode = oReader.Value ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "Initialized") )
              {
                 // Initialized goes through NumberUtil.Val and is cast to short, so "1" gives 1
                 // and "0" gives 0. A fraction is dropped as with the int fields.
                 gxTv_SdtDFElem4BC_Initialized = (short)(NumberUtil.Val( oReader.Value, ".")) ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              // Each name from here on repeats a base name with _Z added. It is decoded with the
              // same conversion as its base and stored in the matching _Z field. Base and _Z
              // values never affect each other.
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemId_Z") )
              {
                 // "15" gives 15 in DFElemId_Z, whatever DFElemId holds.
                 gxTv_SdtDFElem4BC_Dfelemid_Z = (int)(NumberUtil.Val( oReader.Value, ".")) ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemVer_Z") )
              {
                 // DFElemVer_Z comes right after DFElemId_Z in the checks, mirroring the base
                 // order, so both are taken in one pass when sent in this order.
                 gxTv_SdtDFElem4BC_Dfelemver_Z = (int)(NumberUtil.Val( oReader.Value, ".")) ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemGuid_Z") )
              {
                 // DFElemGuid_Z is converted with StrToGuid like DFElemGuid.
                 gxTv_SdtDFElem4BC_Dfelemguid_Z = StringUtil.StrToGuid( oReader.Value);
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemName_Z") )
              {
                 gxTv_SdtDFElem4BC_Dfelemname_Z = oReader.Value ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemDsc_Z") )
              {
                 // DFElemDsc_Z is copied as text, with no trimming, like DFElemDsc.
                 gxTv_SdtDFElem4BC_Dfelemdsc_Z = oReader.Value ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemClsName_Z") )
              {
                 gxTv_SdtDFElem4BC_Dfelemclsname_Z = oReader.Value ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFDomId_Z") )
              {
                 // Integer rule for DFDomId_Z: "9.9" gives 9.
                 gxTv_SdtDFElem4BC_Dfdomid_Z = (int)(NumberUtil.Val( oReader.Value, ".")) ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFDomDsp_Z") )
              {
                 gxTv_SdtDFElem4BC_Dfdomdsp_Z = oReader.Value ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemType_Z") )
              {
                 gxTv_SdtDFElem4BC_Dfelemtype_Z = oReader.Value ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemDsp_Z") )
              {
                 gxTv_SdtDFElem4BC_Dfelemdsp_Z = oReader.Value ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemLen_Z") )
              {
                 // DFElemLen_Z through DFElemCntCols_Z repeat the five consecutive integer checks
                 // of the base fields.
                 gxTv_SdtDFElem4BC_Dfelemlen_Z = (int)(NumberUtil.Val( oReader.Value, ".")) ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemWth_Z") )
              {
                 gxTv_SdtDFElem4BC_Dfelemwth_Z = (int)(NumberUtil.Val( oReader.Value, ".")) ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemCntDec_Z") )
              {
                 gxTv_SdtDFElem4BC_Dfelemcntdec_Z = (int)(NumberUtil.Val( oReader.Value, ".")) ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemCntRows_Z") )
              {
                 gxTv_SdtDFElem4BC_Dfelemcntrows_Z = (int)(NumberUtil.Val( oReader.Value, ".")) ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemCntCols_Z") )
              {
                 gxTv_SdtDFElem4BC_Dfelemcntcols_Z = (int)(NumberUtil.Val( oReader.Value, ".")) ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemDftVal_Z") )
              {
                 // DFElemDftVal_Z is raw text, like its base.
                 gxTv_SdtDFElem4BC_Dfelemdftval_Z = oReader.Value ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemHasPmpt_Z") )
              {
                 // The _Z flags use the same rule as the base flags: only "true" or "1" gives
                 // true, and anything else gives false.
                 gxTv_SdtDFElem4BC_Dfelemhaspmpt_Z = Convert.ToBoolean( ((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)) ? 1 : 0);
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemDateSel_Z") )
              {
                 gxTv_SdtDFElem4BC_Dfelemdatesel_Z = Convert.ToBoolean( ((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)) ? 1 : 0);
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemShwNbr_Z") )
              {
                 gxTv_SdtDFElem4BC_Dfelemshwnbr_Z = Convert.ToBoolean( ((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)) ? 1 : 0);
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemShwNbrLbl_Z") )
              {
                 gxTv_SdtDFElem4BC_Dfelemshwnbrlbl_Z = oReader.Value ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemLoadPrgName_Z") )
              {
                 gxTv_SdtDFElem4BC_Dfelemloadprgname_Z = oReader.Value ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemDscPrgName_Z") )
              {
                 gxTv_SdtDFElem4BC_Dfelemdscprgname_Z = oReader.Value ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemMinCntCharSugg_Z") )
              {
                 // DFElemMinCntCharSugg_Z: "5" gives 5.
                 gxTv_SdtDFElem4BC_Dfelemmincntcharsugg_Z = (int)(NumberUtil.Val( oReader.Value, ".")) ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemForceSuggSel_Z") )
              {
                 gxTv_SdtDFElem4BC_Dfelemforcesuggsel_Z = Convert.ToBoolean( ((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)) ? 1 : 0);
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemMaxSuggRes_Z") )
              {
                 gxTv_SdtDFElem4BC_Dfelemmaxsuggres_Z = (int)(NumberUtil.Val( oReader.Value, ".")) ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemIsOrd_Z") )
              {
                 gxTv_SdtDFElem4BC_Dfelemisord_Z = Convert.ToBoolean( ((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)) ? 1 : 0);
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemUseBtns_Z") )
              {
                 gxTv_SdtDFElem4BC_Dfelemusebtns_Z = Convert.ToBoolean( ((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)) ? 1 : 0);
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemAllowIns_Z") )
              {
                 gxTv_SdtDFElem4BC_Dfelemallowins_Z = Convert.ToBoolean( ((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)) ? 1 : 0);
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemAllowUpd_Z") )
              {
                 gxTv_SdtDFElem4BC_Dfelemallowupd_Z = Convert.ToBoolean( ((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)) ? 1 : 0);
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemAllowDlt_Z") )
              {
                 gxTv_SdtDFElem4BC_Dfelemallowdlt_Z = Convert.ToBoolean( ((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)) ? 1 : 0);
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemRegexVal_Z") )
              {
                 gxTv_SdtDFElem4BC_Dfelemregexval_Z = oReader.Value ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemFileType_Z") )
              {
                 gxTv_SdtDFElem4BC_Dfelemfiletype_Z = oReader.Value ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemIsFlt_Z") )
              {
                 // DFElemIsFlt_Z is text, matching DFElemIsFlt, so "true" here is kept as the
                 // string "true".
                 gxTv_SdtDFElem4BC_Dfelemisflt_Z = oReader.Value ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemLblWth_Z") )
              {
                 // DFElemLblWth_Z and DFElemCmpWth_Z stay strings, like their base fields.
                 gxTv_SdtDFElem4BC_Dfelemlblwth_Z = oReader.Value ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemCmpWth_Z") )
              {
                 gxTv_SdtDFElem4BC_Dfelemcmpwth_Z = oReader.Value ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemIsVis_Z") )
              {
                 gxTv_SdtDFElem4BC_Dfelemisvis_Z = Convert.ToBoolean( ((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)) ? 1 : 0);
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemIsVisPrt_Z") )
              {
                 gxTv_SdtDFElem4BC_Dfelemisvisprt_Z = Convert.ToBoolean( ((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)) ? 1 : 0);
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemPrtAddRows_Z") )
              {
                 gxTv_SdtDFElem4BC_Dfelemprtaddrows_Z = Convert.ToBoolean( ((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)) ? 1 : 0);
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemPrtNumRowSkip_Z") )
              {
                 // DFElemPrtNumRowSkip_Z: "2" gives 2.
                 gxTv_SdtDFElem4BC_Dfelemprtnumrowskip_Z = (int)(NumberUtil.Val( oReader.Value, ".")) ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemPrtName_Z") )
              {
                 gxTv_SdtDFElem4BC_Dfelemprtname_Z = oReader.Value ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemIsColap_Z") )
              {
                 gxTv_SdtDFElem4BC_Dfelemiscolap_Z = Convert.ToBoolean( ((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)) ? 1 : 0);
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemBtnPos_Z") )
              {
                 gxTv_SdtDFElem4BC_Dfelembtnpos_Z = oReader.Value ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemMetadata_Z") )
              {
                 // DFElemMetadata_Z is copied as raw text.
                 gxTv_SdtDFElem4BC_Dfelemmetadata_Z = oReader.Value ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemIsGrp_Z") )
              {
                 gxTv_SdtDFElem4BC_Dfelemisgrp_Z = Convert.ToBoolean( ((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)) ? 1 : 0);
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemIsGrid_Z") )
              {
                 // Last _Z check. The _N checks still run in this same pass, so a document that
                 // goes from _Z elements straight into _N elements in this order can finish in one
                 // pass.
                 gxTv_SdtDFElem4BC_Dfelemisgrid_Z = Convert.ToBoolean( ((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)) ? 1 : 0);
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              // Elements ending in _N are read as short numbers even when the base field is a
              // string or a flag. They never use the "true"/"1" test.
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemDsc_N") )
              {
                 // "1" gives 1 and "0" gives 0. A value such as "1.6" gives 1, because the short
                 // cast drops the fraction.
                 gxTv_SdtDFElem4BC_Dfelemdsc_N = (short)(NumberUtil.Val( oReader.Value, ".")) ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemClsName_N") )
              {
                 gxTv_SdtDFElem4BC_Dfelemclsname_N = (short)(NumberUtil.Val( oReader.Value, ".")) ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFDomId_N") )
              {
                 // DFDomId_N is a short, while DFDomId itself is an int. Each is parsed into its
                 // own type.
                 gxTv_SdtDFElem4BC_Dfdomid_N = (short)(NumberUtil.Val( oReader.Value, ".")) ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFDomDsp_N") )
              {
                 gxTv_SdtDFElem4BC_Dfdomdsp_N = (short)(NumberUtil.Val( oReader.Value, ".")) ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemDsp_N") )
              {
                 gxTv_SdtDFElem4BC_Dfelemdsp_N = (short)(NumberUtil.Val( oReader.Value, ".")) ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemLen_N") )
              {
                 gxTv_SdtDFElem4BC_Dfelemlen_N = (short)(NumberUtil.Val( oReader.Value, ".")) ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemWth_N") )
              {
                 gxTv_SdtDFElem4BC_Dfelemwth_N = (short)(NumberUtil.Val( oReader.Value, ".")) ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemCntDec_N") )
              {
                 gxTv_SdtDFElem4BC_Dfelemcntdec_N = (short)(NumberUtil.Val( oReader.Value, ".")) ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemCntRows_N") )
              {
                 gxTv_SdtDFElem4BC_Dfelemcntrows_N = (short)(NumberUtil.Val( oReader.Value, ".")) ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemCntCols_N") )
              {
                 gxTv_SdtDFElem4BC_Dfelemcntcols_N = (short)(NumberUtil.Val( oReader.Value, ".")) ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemDftVal_N") )
              {
                 gxTv_SdtDFElem4BC_Dfelemdftval_N = (short)(NumberUtil.Val( oReader.Value, ".")) ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemHasPmpt_N") )
              {
                 // DFElemHasPmpt is a bool, but DFElemHasPmpt_N is numeric, so its text goes
                 // through NumberUtil.Val instead of the flag test.
                 gxTv_SdtDFElem4BC_Dfelemhaspmpt_N = (short)(NumberUtil.Val( oReader.Value, ".")) ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemDateSel_N") )
              {
                 gxTv_SdtDFElem4BC_Dfelemdatesel_N = (short)(NumberUtil.Val( oReader.Value, ".")) ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemShwNbr_N") )
              {
                 gxTv_SdtDFElem4BC_Dfelemshwnbr_N = (short)(NumberUtil.Val( oReader.Value, ".")) ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemShwNbrLbl_N") )
              {
                 gxTv_SdtDFElem4BC_Dfelemshwnbrlbl_N = (short)(NumberUtil.Val( oReader.Value, ".")) ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemLoadPrgName_N") )
              {
                 gxTv_SdtDFElem4BC_Dfelemloadprgname_N = (short)(NumberUtil.Val( oReader.Value, ".")) ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemMinCntCharSugg_N") )
              {
                 // The _N checks skip some base names, so the _N order here is not a full copy of
                 // the base order.
                 gxTv_SdtDFElem4BC_Dfelemmincntcharsugg_N = (short)(NumberUtil.Val( oReader.Value, ".")) ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemForceSuggSel_N") )
              {
                 gxTv_SdtDFElem4BC_Dfelemforcesuggsel_N = (short)(NumberUtil.Val( oReader.Value, ".")) ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemMaxSuggRes_N") )
              {
                 gxTv_SdtDFElem4BC_Dfelemmaxsuggres_N = (short)(NumberUtil.Val( oReader.Value, ".")) ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemIsOrd_N") )
              {
                 gxTv_SdtDFElem4BC_Dfelemisord_N = (short)(NumberUtil.Val( oReader.Value, ".")) ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemUseBtns_N") )
              {
                 gxTv_SdtDFElem4BC_Dfelemusebtns_N = (short)(NumberUtil.Val( oReader.Value, ".")) ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemAllowIns_N") )
              {
                 gxTv_SdtDFElem4BC_Dfelemallowins_N = (short)(NumberUtil.Val( oReader.Value, ".")) ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemAllowUpd_N") )
              {
                 gxTv_SdtDFElem4BC_Dfelemallowupd_N = (short)(NumberUtil.Val( oReader.Value, ".")) ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemAllowDlt_N") )
              {
                 // The three Allow _N elements are read as shorts, separate from their boolean
                 // base flags.
                 gxTv_SdtDFElem4BC_Dfelemallowdlt_N = (short)(NumberUtil.Val( oReader.Value, ".")) ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemRegexVal_N") )
              {
                 gxTv_SdtDFElem4BC_Dfelemregexval_N = (short)(NumberUtil.Val( oReader.Value, ".")) ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemFileType_N") )
              {
                 gxTv_SdtDFElem4BC_Dfelemfiletype_N = (short)(NumberUtil.Val( oReader.Value, ".")) ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemIsFlt_N") )
              {
                 // DFElemIsFlt_N is numeric even though DFElemIsFlt is stored as text.
                 gxTv_SdtDFElem4BC_Dfelemisflt_N = (short)(NumberUtil.Val( oReader.Value, ".")) ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemLblWth_N") )
              {
                 gxTv_SdtDFElem4BC_Dfelemlblwth_N = (short)(NumberUtil.Val( oReader.Value, ".")) ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemCmpWth_N") )
              {
                 gxTv_SdtDFElem4BC_Dfelemcmpwth_N = (short)(NumberUtil.Val( oReader.Value, ".")) ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemBtnPos_N") )
              {
                 gxTv_SdtDFElem4BC_Dfelembtnpos_N = (short)(NumberUtil.Val( oReader.Value, ".")) ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemMetadata_N") )
              {
                 // This is the final check of the pass. Whatever node the reader is on now is
                 // tested again from the top in the next pass.
                 gxTv_SdtDFElem4BC_Dfelemmetadata_N = (short)(NumberUtil.Val( oReader.Value, ".")) ;
                 if ( GXSoapError > 0 )
                 {
                    readOk = (short)(1) ;
                 }
                 GXSoapError = oReader.Read();
              }
              // Incremented once per pass whether or not the pass matched anything: 1 after the
              // first pass, 3 after the third. The error value below is built from it.
              nOutParmCount = (short)(nOutParmCount+1) ;
              // readOk still 0 means the current node matched none of the checks, for example an
              // element whose name is not in the list. The read stops here rather than skipping
              // that node.
              if ( readOk == 0 )
              {
                 // sSOAPErrMsg lives on the shared context and is extended with +=, so text from
                 // earlier failed reads on the same context stays ahead of this message.
                 context.sSOAPErrMsg += "Error reading " + sTagName + GeneXus.Utils.StringUtil.NewLine( ) ;
                 // ReadRawXML appends markup taken at the reader's current position, so the
                 // message shows the node that stopped the read.
                 context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
                 // Negating the pass count makes the status negative, which ends the loop and
                 // records the failing pass: an unknown element met in the third pass returns -3.
                 GXSoapError = (short)(nOutParmCount*-1) ;
              }
           }
        }
        // A positive value means the loop reached the outer closing node or the element was
        // simple. Zero or less means a failed Read or an unrecognised child.
        return GXSoapError ;
     }
  }
}
