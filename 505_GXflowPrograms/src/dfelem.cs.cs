/*
 * Checks a DFElem row, keyed by A32DFElemId and A56DFElemVer, for concurrent changes and inserts
 * new rows. The Z-prefixed fields hold column values captured earlier. The T00022_ arrays hold the
 * row just read through cursor 0. The A-prefixed fields are the values to write. Each step reports
 * failure by setting AnyError to 1 and adding a coded message to GX_msglist, and every later step
 * runs only while AnyError is still 0. Insert022 drives the sequence: validation, the concurrency
 * check, the before-insert hook, the write through cursor 8, then level and cursor cleanup.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Reports;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Encryption;
namespace GXflow.Programs {
	public partial class dfelem : GXDataArea, IRequiresSessionState
	{
      /// <summary>
      /// Compares the stored row against the values captured in the Z fields and sets AnyError to 1
      /// when the row is locked or differs. Callers must read AnyError afterwards, because the
      /// method returns nothing.
      /// </summary>
      protected void CheckOptimisticConcurrency022( )
		{
			// When IsIns() is true, no cursor is opened and nothing is compared, so AnyError is
			// left exactly as it was.
			if ( ! IsIns( ) )
			{
				/* Using cursor T00022 */
				pr_default.execute(0, new Object[] {A32DFElemId, A56DFElemVer});
				// Status 103 from cursor 0 is treated as a lock held elsewhere. In that case no
				// column comparison is done and only the RecordIsLocked message is raised.
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"DFElem"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					// Gx_longc is reset on every call, so a difference found on an earlier call
					// cannot carry over into this one.
					Gx_longc = false;
					// Status 101 counts as a change here in the same way as a differing column.
					// Strings are compared with StringUtil.StrCmp and the other columns with !=.
					// The column list is split into groups of about five, and each later group is
					// tested only while Gx_longc is still false.
					if ( (pr_default.getStatus(0) == 101) || ( Z30DFElemGuid != T00022_A30DFElemGuid[0] ) || ( StringUtil.StrCmp(Z27DFElemDsp, T00022_A27DFElemDsp[0]) != 0 ) || ( StringUtil.StrCmp(Z37DFElemType, T00022_A37DFElemType[0]) != 0 ) || ( Z14DFElemAllowDlt != T00022_A14DFElemAllowDlt[0] ) || ( Z15DFElemAllowIns != T00022_A15DFElemAllowIns[0] ) )
					{
						Gx_longc = true;
					}
					// This group is skipped once an earlier group has set Gx_longc. For example, a
					// changed DFElemType sets it in the first group, and none of the comparisons
					// below are evaluated.
					if ( ! Gx_longc && ( ( Z16DFElemAllowUpd != T00022_A16DFElemAllowUpd[0] ) || ( StringUtil.StrCmp(Z19DFElemCmpWth, T00022_A19DFElemCmpWth[0]) != 0 ) || ( StringUtil.StrCmp(Z42DFElemLblWth, T00022_A42DFElemLblWth[0]) != 0 ) || ( Z20DFElemCntCols != T00022_A20DFElemCntCols[0] ) || ( Z21DFElemCntDec != T00022_A21DFElemCntDec[0] ) ) )
					{
						Gx_longc = true;
					}
					if ( ! Gx_longc && ( ( Z22DFElemCntRows != T00022_A22DFElemCntRows[0] ) || ( StringUtil.StrCmp(Z24DFElemDftVal, T00022_A24DFElemDftVal[0]) != 0 ) || ( StringUtil.StrCmp(Z25DFElemDsc, T00022_A25DFElemDsc[0]) != 0 ) || ( Z29DFElemForceSuggSel != T00022_A29DFElemForceSuggSel[0] ) || ( StringUtil.StrCmp(Z34DFElemIsFlt, T00022_A34DFElemIsFlt[0]) != 0 ) ) )
					{
						Gx_longc = true;
					}
					if ( ! Gx_longc && ( ( Z39DFElemIsOrd != T00022_A39DFElemIsOrd[0] ) || ( Z43DFElemLen != T00022_A43DFElemLen[0] ) || ( Z57DFElemWth != T00022_A57DFElemWth[0] ) || ( Z45DFElemMaxSuggRes != T00022_A45DFElemMaxSuggRes[0] ) || ( Z47DFElemMinCntCharSugg != T00022_A47DFElemMinCntCharSugg[0] ) ) )
					{
						Gx_longc = true;
					}
					if ( ! Gx_longc && ( ( StringUtil.StrCmp(Z52DFElemRegexVal, T00022_A52DFElemRegexVal[0]) != 0 ) || ( StringUtil.StrCmp(Z28DFElemFileType, T00022_A28DFElemFileType[0]) != 0 ) || ( Z55DFElemUseBtns != T00022_A55DFElemUseBtns[0] ) || ( StringUtil.StrCmp(Z48DFElemName, T00022_A48DFElemName[0]) != 0 ) || ( StringUtil.StrCmp(Z18DFElemClsName, T00022_A18DFElemClsName[0]) != 0 ) ) )
					{
						Gx_longc = true;
					}
					if ( ! Gx_longc && ( ( Z31DFElemHasPmpt != T00022_A31DFElemHasPmpt[0] ) || ( Z23DFElemDateSel != T00022_A23DFElemDateSel[0] ) || ( Z53DFElemShwNbr != T00022_A53DFElemShwNbr[0] ) || ( StringUtil.StrCmp(Z54DFElemShwNbrLbl, T00022_A54DFElemShwNbrLbl[0]) != 0 ) || ( StringUtil.StrCmp(Z17DFElemBtnPos, T00022_A17DFElemBtnPos[0]) != 0 ) ) )
					{
						Gx_longc = true;
					}
					if ( ! Gx_longc && ( ( StringUtil.StrCmp(Z44DFElemLoadPrgName, T00022_A44DFElemLoadPrgName[0]) != 0 ) || ( StringUtil.StrCmp(Z26DFElemDscPrgName, T00022_A26DFElemDscPrgName[0]) != 0 ) || ( Z40DFElemIsVis != T00022_A40DFElemIsVis[0] ) || ( Z41DFElemIsVisPrt != T00022_A41DFElemIsVisPrt[0] ) || ( StringUtil.StrCmp(Z50DFElemPrtName, T00022_A50DFElemPrtName[0]) != 0 ) ) )
					{
						Gx_longc = true;
					}
					// This last group also covers DFDomId, so a row moved to another DFDomId value
					// is detected here. Only this block contains the logging and the
					// RecordWasChanged error.
					if ( ! Gx_longc && ( ( Z49DFElemPrtAddRows != T00022_A49DFElemPrtAddRows[0] ) || ( Z51DFElemPrtNumRowSkip != T00022_A51DFElemPrtNumRowSkip[0] ) || ( Z33DFElemIsColap != T00022_A33DFElemIsColap[0] ) || ( StringUtil.StrCmp(Z46DFElemMetadata, T00022_A46DFElemMetadata[0]) != 0 ) || ( Z8DFDomId != T00022_A8DFDomId[0] ) ) )
					{
						// Inside this block, every column is compared again one by one. The log
						// therefore lists each mismatch with its Old (Z) and Current (T00022_)
						// value, not only the column that caused entry. For example, if DFElemLen
						// went from 10 to 20 and DFElemName also changed, both pairs are written.
						if ( Z30DFElemGuid != T00022_A30DFElemGuid[0] )
						{
							GXUtil.WriteLog("dfelem:[seudo value changed for attri]"+"DFElemGuid");
							GXUtil.WriteLogRaw("Old: ",Z30DFElemGuid);
							GXUtil.WriteLogRaw("Current: ",T00022_A30DFElemGuid[0]);
						}
						// Text columns are checked with StringUtil.StrCmp and not with !=, which
						// keeps string comparison consistent with the detection groups above.
						if ( StringUtil.StrCmp(Z27DFElemDsp, T00022_A27DFElemDsp[0]) != 0 )
						{
							GXUtil.WriteLog("dfelem:[seudo value changed for attri]"+"DFElemDsp");
							GXUtil.WriteLogRaw("Old: ",Z27DFElemDsp);
							GXUtil.WriteLogRaw("Current: ",T00022_A27DFElemDsp[0]);
						}
						if ( StringUtil.StrCmp(Z37DFElemType, T00022_A37DFElemType[0]) != 0 )
						{
							GXUtil.WriteLog("dfelem:[seudo value changed for attri]"+"DFElemType");
							GXUtil.WriteLogRaw("Old: ",Z37DFElemType);
							GXUtil.WriteLogRaw("Current: ",T00022_A37DFElemType[0]);
						}
						if ( Z14DFElemAllowDlt != T00022_A14DFElemAllowDlt[0] )
						{
							GXUtil.WriteLog("dfelem:[seudo value changed for attri]"+"DFElemAllowDlt");
							GXUtil.WriteLogRaw("Old: ",Z14DFElemAllowDlt);
							GXUtil.WriteLogRaw("Current: ",T00022_A14DFElemAllowDlt[0]);
						}
						if ( Z15DFElemAllowIns != T00022_A15DFElemAllowIns[0] )
						{
							GXUtil.WriteLog("dfelem:[seudo value changed for attri]"+"DFElemAllowIns");
							GXUtil.WriteLogRaw("Old: ",Z15DFElemAllowIns);
							GXUtil.WriteLogRaw("Current: ",T00022_A15DFElemAllowIns[0]);
						}
						if ( Z16DFElemAllowUpd != T00022_A16DFElemAllowUpd[0] )
						{
							GXUtil.WriteLog("dfelem:[seudo value changed for attri]"+"DFElemAllowUpd");
							GXUtil.WriteLogRaw("Old: ",Z16DFElemAllowUpd);
							GXUtil.WriteLogRaw("Current: ",T00022_A16DFElemAllowUpd[0]);
						}
						if ( StringUtil.StrCmp(Z19DFElemCmpWth, T00022_A19DFElemCmpWth[0]) != 0 )
						{
							GXUtil.WriteLog("dfelem:[seudo value changed for attri]"+"DFElemCmpWth");
							GXUtil.WriteLogRaw("Old: ",Z19DFElemCmpWth);
							GXUtil.WriteLogRaw("Current: ",T00022_A19DFElemCmpWth[0]);
						}
						if ( StringUtil.StrCmp(Z42DFElemLblWth, T00022_A42DFElemLblWth[0]) != 0 )
						{
							GXUtil.WriteLog("dfelem:[seudo value changed for attri]"+"DFElemLblWth");
							GXUtil.WriteLogRaw("Old: ",Z42DFElemLblWth);
							GXUtil.WriteLogRaw("Current: ",T00022_A42DFElemLblWth[0]);
						}
						if ( Z20DFElemCntCols != T00022_A20DFElemCntCols[0] )
						{
							GXUtil.WriteLog("dfelem:[seudo value changed for attri]"+"DFElemCntCols");
							GXUtil.WriteLogRaw("Old: ",Z20DFElemCntCols);
							GXUtil.WriteLogRaw("Current: ",T00022_A20DFElemCntCols[0]);
						}
						if ( Z21DFElemCntDec != T00022_A21DFElemCntDec[0] )
						{
							GXUtil.WriteLog("dfelem:[seudo value changed for attri]"+"DFElemCntDec");
							GXUtil.WriteLogRaw("Old: ",Z21DFElemCntDec);
							GXUtil.WriteLogRaw("Current: ",T00022_A21DFElemCntDec[0]);
						}
						if ( Z22DFElemCntRows != T00022_A22DFElemCntRows[0] )
						{
							GXUtil.WriteLog("dfelem:[seudo value changed for attri]"+"DFElemCntRows");
							GXUtil.WriteLogRaw("Old: ",Z22DFElemCntRows);
							GXUtil.WriteLogRaw("Current: ",T00022_A22DFElemCntRows[0]);
						}
						if ( StringUtil.StrCmp(Z24DFElemDftVal, T00022_A24DFElemDftVal[0]) != 0 )
						{
							GXUtil.WriteLog("dfelem:[seudo value changed for attri]"+"DFElemDftVal");
							GXUtil.WriteLogRaw("Old: ",Z24DFElemDftVal);
							GXUtil.WriteLogRaw("Current: ",T00022_A24DFElemDftVal[0]);
						}
						if ( StringUtil.StrCmp(Z25DFElemDsc, T00022_A25DFElemDsc[0]) != 0 )
						{
							GXUtil.WriteLog("dfelem:[seudo value changed for attri]"+"DFElemDsc");
							GXUtil.WriteLogRaw("Old: ",Z25DFElemDsc);
							GXUtil.WriteLogRaw("Current: ",T00022_A25DFElemDsc[0]);
						}
						if ( Z29DFElemForceSuggSel != T00022_A29DFElemForceSuggSel[0] )
						{
							GXUtil.WriteLog("dfelem:[seudo value changed for attri]"+"DFElemForceSuggSel");
							GXUtil.WriteLogRaw("Old: ",Z29DFElemForceSuggSel);
							GXUtil.WriteLogRaw("Current: ",T00022_A29DFElemForceSuggSel[0]);
						}
						if ( StringUtil.StrCmp(Z34DFElemIsFlt, T00022_A34DFElemIsFlt[0]) != 0 )
						{
							GXUtil.WriteLog("dfelem:[seudo value changed for attri]"+"DFElemIsFlt");
							GXUtil.WriteLogRaw("Old: ",Z34DFElemIsFlt);
							GXUtil.WriteLogRaw("Current: ",T00022_A34DFElemIsFlt[0]);
						}
						if ( Z39DFElemIsOrd != T00022_A39DFElemIsOrd[0] )
						{
							GXUtil.WriteLog("dfelem:[seudo value changed for attri]"+"DFElemIsOrd");
							GXUtil.WriteLogRaw("Old: ",Z39DFElemIsOrd);
							GXUtil.WriteLogRaw("Current: ",T00022_A39DFElemIsOrd[0]);
						}
						if ( Z43DFElemLen != T00022_A43DFElemLen[0] )
						{
							GXUtil.WriteLog("dfelem:[seudo value changed for attri]"+"DFElemLen");
							GXUtil.WriteLogRaw("Old: ",Z43DFElemLen);
							GXUtil.WriteLogRaw("Current: ",T00022_A43DFElemLen[0]);
						}
						if ( Z57DFElemWth != T00022_A57DFElemWth[0] )
						{
							GXUtil.WriteLog("dfelem:[seudo value changed for attri]"+"DFElemWth");
							GXUtil.WriteLogRaw("Old: ",Z57DFElemWth);
							GXUtil.WriteLogRaw("Current: ",T00022_A57DFElemWth[0]);
						}
						if ( Z45DFElemMaxSuggRes != T00022_A45DFElemMaxSuggRes[0] )
						{
							GXUtil.WriteLog("dfelem:[seudo value changed for attri]"+"DFElemMaxSuggRes");
							GXUtil.WriteLogRaw("Old: ",Z45DFElemMaxSuggRes);
							GXUtil.WriteLogRaw("Current: ",T00022_A45DFElemMaxSuggRes[0]);
						}
						if ( Z47DFElemMinCntCharSugg != T00022_A47DFElemMinCntCharSugg[0] )
						{
							GXUtil.WriteLog("dfelem:[seudo value changed for attri]"+"DFElemMinCntCharSugg");
							GXUtil.WriteLogRaw("Old: ",Z47DFElemMinCntCharSugg);
							GXUtil.WriteLogRaw("Current: ",T00022_A47DFElemMinCntCharSugg[0]);
						}
						if ( StringUtil.StrCmp(Z52DFElemRegexVal, T00022_A52DFElemRegexVal[0]) != 0 )
						{
							GXUtil.WriteLog("dfelem:[seudo value changed for attri]"+"DFElemRegexVal");
							GXUtil.WriteLogRaw("Old: ",Z52DFElemRegexVal);
							GXUtil.WriteLogRaw("Current: ",T00022_A52DFElemRegexVal[0]);
						}
						if ( StringUtil.StrCmp(Z28DFElemFileType, T00022_A28DFElemFileType[0]) != 0 )
						{
							GXUtil.WriteLog("dfelem:[seudo value changed for attri]"+"DFElemFileType");
							GXUtil.WriteLogRaw("Old: ",Z28DFElemFileType);
							GXUtil.WriteLogRaw("Current: ",T00022_A28DFElemFileType[0]);
						}
						if ( Z55DFElemUseBtns != T00022_A55DFElemUseBtns[0] )
						{
							GXUtil.WriteLog("dfelem:[seudo value changed for attri]"+"DFElemUseBtns");
							GXUtil.WriteLogRaw("Old: ",Z55DFElemUseBtns);
							GXUtil.WriteLogRaw("Current: ",T00022_A55DFElemUseBtns[0]);
						}
						if ( StringUtil.StrCmp(Z48DFElemName, T00022_A48DFElemName[0]) != 0 )
						{
							GXUtil.WriteLog("dfelem:[seudo value changed for attri]"+"DFElemName");
							GXUtil.WriteLogRaw("Old: ",Z48DFElemName);
							GXUtil.WriteLogRaw("Current: ",T00022_A48DFElemName[0]);
						}
						if ( StringUtil.StrCmp(Z18DFElemClsName, T00022_A18DFElemClsName[0]) != 0 )
						{
							GXUtil.WriteLog("dfelem:[seudo value changed for attri]"+"DFElemClsName");
							GXUtil.WriteLogRaw("Old: ",Z18DFElemClsName);
							GXUtil.WriteLogRaw("Current: ",T00022_A18DFElemClsName[0]);
						}
						if ( Z31DFElemHasPmpt != T00022_A31DFElemHasPmpt[0] )
						{
							GXUtil.WriteLog("dfelem:[seudo value changed for attri]"+"DFElemHasPmpt");
							GXUtil.WriteLogRaw("Old: ",Z31DFElemHasPmpt);
							GXUtil.WriteLogRaw("Current: ",T00022_A31DFElemHasPmpt[0]);
						}
						if ( Z23DFElemDateSel != T00022_A23DFElemDateSel[0] )
						{
							GXUtil.WriteLog("dfelem:[seudo value changed for attri]"+"DFElemDateSel");
							GXUtil.WriteLogRaw("Old: ",Z23DFElemDateSel);
							GXUtil.WriteLogRaw("Current: ",T00022_A23DFElemDateSel[0]);
						}
						if ( Z53DFElemShwNbr != T00022_A53DFElemShwNbr[0] )
						{
							GXUtil.WriteLog("dfelem:[seudo value changed for attri]"+"DFElemShwNbr");
							GXUtil.WriteLogRaw("Old: ",Z53DFElemShwNbr);
							GXUtil.WriteLogRaw("Current: ",T00022_A53DFElemShwNbr[0]);
						}
						if ( StringUtil.StrCmp(Z54DFElemShwNbrLbl, T00022_A54DFElemShwNbrLbl[0]) != 0 )
						{
							GXUtil.WriteLog("dfelem:[seudo value changed for attri]"+"DFElemShwNbrLbl");
							GXUtil.WriteLogRaw("Old: ",Z54DFElemShwNbrLbl);
							GXUtil.WriteLogRaw("Current: ",T00022_A54DFElemShwNbrLbl[0]);
						}
						if ( StringUtil.StrCmp(Z17DFElemBtnPos, T00022_A17DFElemBtnPos[0]) != 0 )
						{
							GXUtil.WriteLog("dfelem:[seudo value changed for attri]"+"DFElemBtnPos");
							GXUtil.WriteLogRaw("Old: ",Z17DFElemBtnPos);
							GXUtil.WriteLogRaw("Current: ",T00022_A17DFElemBtnPos[0]);
						}
						if ( StringUtil.StrCmp(Z44DFElemLoadPrgName, T00022_A44DFElemLoadPrgName[0]) != 0 )
						{
							GXUtil.WriteLog("dfelem:[seudo value changed for attri]"+"DFElemLoadPrgName");
							GXUtil.WriteLogRaw("Old: ",Z44DFElemLoadPrgName);
							GXUtil.WriteLogRaw("Current: ",T00022_A44DFElemLoadPrgName[0]);
						}
						if ( StringUtil.StrCmp(Z26DFElemDscPrgName, T00022_A26DFElemDscPrgName[0]) != 0 )
						{
							GXUtil.WriteLog("dfelem:[seudo value changed for attri]"+"DFElemDscPrgName");
							GXUtil.WriteLogRaw("Old: ",Z26DFElemDscPrgName);
							GXUtil.WriteLogRaw("Current: ",T00022_A26DFElemDscPrgName[0]);
						}
						if ( Z40DFElemIsVis != T00022_A40DFElemIsVis[0] )
						{
							GXUtil.WriteLog("dfelem:[seudo value changed for attri]"+"DFElemIsVis");
							GXUtil.WriteLogRaw("Old: ",Z40DFElemIsVis);
							GXUtil.WriteLogRaw("Current: ",T00022_A40DFElemIsVis[0]);
						}
						if ( Z41DFElemIsVisPrt != T00022_A41DFElemIsVisPrt[0] )
						{
							GXUtil.WriteLog("dfelem:[seudo value changed for attri]"+"DFElemIsVisPrt");
							GXUtil.WriteLogRaw("Old: ",Z41DFElemIsVisPrt);
							GXUtil.WriteLogRaw("Current: ",T00022_A41DFElemIsVisPrt[0]);
						}
						if ( StringUtil.StrCmp(Z50DFElemPrtName, T00022_A50DFElemPrtName[0]) != 0 )
						{
							GXUtil.WriteLog("dfelem:[seudo value changed for attri]"+"DFElemPrtName");
							GXUtil.WriteLogRaw("Old: ",Z50DFElemPrtName);
							GXUtil.WriteLogRaw("Current: ",T00022_A50DFElemPrtName[0]);
						}
						if ( Z49DFElemPrtAddRows != T00022_A49DFElemPrtAddRows[0] )
						{
							GXUtil.WriteLog("dfelem:[seudo value changed for attri]"+"DFElemPrtAddRows");
							GXUtil.WriteLogRaw("Old: ",Z49DFElemPrtAddRows);
							GXUtil.WriteLogRaw("Current: ",T00022_A49DFElemPrtAddRows[0]);
						}
						if ( Z51DFElemPrtNumRowSkip != T00022_A51DFElemPrtNumRowSkip[0] )
						{
							GXUtil.WriteLog("dfelem:[seudo value changed for attri]"+"DFElemPrtNumRowSkip");
							GXUtil.WriteLogRaw("Old: ",Z51DFElemPrtNumRowSkip);
							GXUtil.WriteLogRaw("Current: ",T00022_A51DFElemPrtNumRowSkip[0]);
						}
						if ( Z33DFElemIsColap != T00022_A33DFElemIsColap[0] )
						{
							GXUtil.WriteLog("dfelem:[seudo value changed for attri]"+"DFElemIsColap");
							GXUtil.WriteLogRaw("Old: ",Z33DFElemIsColap);
							GXUtil.WriteLogRaw("Current: ",T00022_A33DFElemIsColap[0]);
						}
						// DFElemMetadata and DFDomId are the last two columns compared. Any column
						// added to the detection groups also needs a matching log block here to
						// appear in the log.
						if ( StringUtil.StrCmp(Z46DFElemMetadata, T00022_A46DFElemMetadata[0]) != 0 )
						{
							GXUtil.WriteLog("dfelem:[seudo value changed for attri]"+"DFElemMetadata");
							GXUtil.WriteLogRaw("Old: ",Z46DFElemMetadata);
							GXUtil.WriteLogRaw("Current: ",T00022_A46DFElemMetadata[0]);
						}
						if ( Z8DFDomId != T00022_A8DFDomId[0] )
						{
							GXUtil.WriteLog("dfelem:[seudo value changed for attri]"+"DFDomId");
							GXUtil.WriteLogRaw("Old: ",Z8DFDomId);
							GXUtil.WriteLogRaw("Current: ",T00022_A8DFDomId[0]);
						}
						// The error is raised only once, after all mismatches are logged. The
						// return exits right away, and no other state is touched.
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"DFElem"}), "RecordWasChanged", 1, "");
						AnyError = 1;
						return  ;
					}
				}
			}
		}

		/// <summary>
		/// Inserts the current A values as a new DFElem row. Each stage runs only if the stages
		/// before it left AnyError at 0, and the extended-table cursors are closed at the end in
		/// every case.
		/// </summary>
		protected void Insert022( )
		{
			// BeforeValidate022 runs first. If it sets AnyError, CheckExtendedTable022 is skipped
			// and so is everything up to the final cursor close.
			BeforeValidate022( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable022( ) ;
			}
			if ( AnyError == 0 )
			{
				// ZM022 is called with 0 just before the concurrency check. Keep this order if the
				// sequence is changed.
				ZM022( 0) ;
				// On success the flow continues to AfterConfirm022. On failure the else branch
				// below calls Load022 instead of writing.
				CheckOptimisticConcurrency022( ) ;
				if ( AnyError == 0 )
				{
					// AfterConfirm022 and BeforeInsert022 are each checked through AnyError before
					// the next step runs, so either one can cancel the insert.
					AfterConfirm022( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert022( ) ;
						if ( AnyError == 0 )
						{
							// Cursor 8 receives the key pair first, then the columns in a fixed
							// order. Many columns are preceded by their n-prefixed flag.
							// DFElemGuid, DFElemType, DFElemName, DFElemDscPrgName and the
							// visibility and print columns from DFElemIsVis to DFElemIsColap are
							// passed as values alone. Adding or reordering a column requires the
							// same change in cursor 8's parameter list.
							pr_default.execute(8, new Object[] {A32DFElemId, A56DFElemVer, A30DFElemGuid, n27DFElemDsp, A27DFElemDsp, A37DFElemType, n14DFElemAllowDlt, A14DFElemAllowDlt, n15DFElemAllowIns, A15DFElemAllowIns, n16DFElemAllowUpd, A16DFElemAllowUpd, n19DFElemCmpWth, A19DFElemCmpWth, n42DFElemLblWth, A42DFElemLblWth, n20DFElemCntCols, A20DFElemCntCols, n21DFElemCntDec, A21DFElemCntDec, n22DFElemCntRows, A22DFElemCntRows, n24DFElemDftVal, A24DFElemDftVal, n25DFElemDsc, A25DFElemDsc, n29DFElemForceSuggSel, A29DFElemForceSuggSel, n34DFElemIsFlt, A34DFElemIsFlt, n39DFElemIsOrd, A39DFElemIsOrd, n43DFElemLen, A43DFElemLen, n57DFElemWth, A57DFElemWth, n45DFElemMaxSuggRes, A45DFElemMaxSuggRes, n47DFElemMinCntCharSugg, A47DFElemMinCntCharSugg, n52DFElemRegexVal, A52DFElemRegexVal, n28DFElemFileType, A28DFElemFileType, n55DFElemUseBtns, A55DFElemUseBtns, A48DFElemName, n18DFElemClsName, A18DFElemClsName, n31DFElemHasPmpt, A31DFElemHasPmpt, n23DFElemDateSel, A23DFElemDateSel, n53DFElemShwNbr, A53DFElemShwNbr, n54DFElemShwNbrLbl, A54DFElemShwNbrLbl, n17DFElemBtnPos, A17DFElemBtnPos, n44DFElemLoadPrgName, A44DFElemLoadPrgName, A26DFElemDscPrgName, A40DFElemIsVis, A41DFElemIsVisPrt, A50DFElemPrtName, A49DFElemPrtAddRows, A51DFElemPrtNumRowSkip, A33DFElemIsColap, n46DFElemMetadata, A46DFElemMetadata, n8DFDomId, A8DFDomId});
							// The cursor is closed before its status is read. getStatus(8) still
							// reports the result of the execute call.
							pr_default.close(8);
							// The smart cache is marked as updated for DFElem before the status is
							// examined, so this happens even when the insert fails as a duplicate.
							dsDefault.SmartCacheProvider.SetUpdated("DFElem") ;
							// Status 1 means a row with this A32DFElemId and A56DFElemVer already
							// exists. It is reported as DuplicatePrimaryKey and no success text is
							// set.
							if ( (pr_default.getStatus(8) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							else
							{
								// The success message text and code are stored in endTrnMsgTxt and
								// endTrnMsgCod for later display. ResetCaption020 runs only on
								// this success path.
								if ( AnyError == 0 )
								{
									if ( AnyError == 0 )
									{
										endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
										endTrnMsgCod = "SuccessfullyAdded";
									}
									ResetCaption020( ) ;
								}
							}
						}
						else
						{
							// This branch is reached when BeforeInsert022 set AnyError. A generic
							// GXM_unexp message is added on top of any message that step already
							// produced.
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// After a failed concurrency check, Load022 runs in place of the write, and
					// the insert is not attempted.
					Load022( ) ;
				}
				// EndLevel022 runs whenever validation and the extended-table check passed,
				// whether the insert later succeeded, was a duplicate or was cancelled.
				EndLevel022( ) ;
			}
			// This call sits outside every AnyError check, so the extended-table cursors are
			// closed even when BeforeValidate022 failed at the start.
			CloseExtendedTableCursors022( ) ;
		}
	}
}
