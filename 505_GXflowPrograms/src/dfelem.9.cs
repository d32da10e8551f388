/*
 * Applies the update and delete steps for a DFElem record on a data-area page. Each operation runs
 * a fixed chain of hooks, and each step is gated on AnyError staying zero, so the first hook that
 * flags an error skips the rest. The write goes through pr_default statement 9 for update or 10
 * for delete, after which the DFElem smart cache entry is marked updated. On success in update or
 * delete mode, context.nUserReturn is set to 1.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
using System.Web.SessionState;
namespace GXflow.Programs {
	public partial class dfelem : GXDataArea, IRequiresSessionState {
		/// <summary>
		/// Validation, the extended-table check and the concurrency check all come before statement
		/// 9, so a failure in any of them leaves the row unwritten.
		/// </summary>
		protected void Update022( ) {
			this.BeforeValidate022( ) ;
			if ( AnyError == 0 )
			{
				this.CheckExtendedTable022( ) ;
			}
			if ( AnyError == 0 )
			{
				this.CheckOptimisticConcurrency022( ) ;
				if ( AnyError == 0 )
				{
					this.AfterConfirm022( ) ;
					if ( AnyError == 0 )
					{
						this.BeforeUpdate022( ) ;
						if ( AnyError == 0 )
						{
							// The array order must match statement 9's parameter list: each
							// nullable column is passed as its n-flag followed by its value, and
							// A32DFElemId and A56DFElemVer come last.
							pr_default.execute(9, new Object[] {A30DFElemGuid, n27DFElemDsp, A27DFElemDsp, A37DFElemType, n14DFElemAllowDlt, A14DFElemAllowDlt, n15DFElemAllowIns, A15DFElemAllowIns, n16DFElemAllowUpd, A16DFElemAllowUpd, n19DFElemCmpWth, A19DFElemCmpWth, n42DFElemLblWth, A42DFElemLblWth, n20DFElemCntCols, A20DFElemCntCols, n21DFElemCntDec, A21DFElemCntDec, n22DFElemCntRows, A22DFElemCntRows, n24DFElemDftVal, A24DFElemDftVal, n25DFElemDsc, A25DFElemDsc, n29DFElemForceSuggSel, A29DFElemForceSuggSel, n34DFElemIsFlt, A34DFElemIsFlt, n39DFElemIsOrd, A39DFElemIsOrd, n43DFElemLen, A43DFElemLen, n57DFElemWth, A57DFElemWth, n45DFElemMaxSuggRes, A45DFElemMaxSuggRes, n47DFElemMinCntCharSugg, A47DFElemMinCntCharSugg, n52DFElemRegexVal, A52DFElemRegexVal, n28DFElemFileType, A28DFElemFileType, n55DFElemUseBtns, A55DFElemUseBtns, A48DFElemName, n18DFElemClsName, A18DFElemClsName, n31DFElemHasPmpt, A31DFElemHasPmpt, n23DFElemDateSel, A23DFElemDateSel, n53DFElemShwNbr, A53DFElemShwNbr, n54DFElemShwNbrLbl, A54DFElemShwNbrLbl, n17DFElemBtnPos, A17DFElemBtnPos, n44DFElemLoadPrgName, A44DFElemLoadPrgName, A26DFElemDscPrgName, A40DFElemIsVis, A41DFElemIsVisPrt, A50DFElemPrtName, A49DFElemPrtAddRows, A51DFElemPrtNumRowSkip, A33DFElemIsColap, n46DFElemMetadata, A46DFElemMetadata, n8DFDomId, A8DFDomId, A32DFElemId, A56DFElemVer});
							pr_default.close(9);
							// The cache is marked updated before the lock status is read, so this
							// happens even when statement 9 reports a lock.
							dsDefault.SmartCacheProvider.SetUpdated("DFElem");
							// Status 103 is treated as a locked record, and AnyError is set, so
							// the GXM_unexp branch below also adds its message.
							if ( (pr_default.getStatus(9) == 103) )
							{
								GX_msglist.addItem(context.GetMessage("GXM_lock", new Object[] {"DFElem"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							this.DeferredUpdate022( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									if ( IsUpd() || IsDlt() )
									{
										if ( AnyError == 0 )
										{
											context.nUserReturn = 1;
										}
									}
								}
							}
							else
							{
								GX_msglist.addItem(context.GetMessage("GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				// EndLevel022 runs whenever the first two checks passed, even if a later hook or
				// the write failed, while cursors are closed in every case.
				this.EndLevel022( ) ;
			}
			this.CloseExtendedTableCursors022( ) ;
		}
		protected void DeferredUpdate022( )
		{
		}
		protected void delete( )
		{
			this.BeforeValidate022( ) ;
			if ( AnyError == 0 )
			{
				this.CheckOptimisticConcurrency022( ) ;
			}
			if ( AnyError == 0 )
			{
				// Both calls run once the concurrency check passes, and the AnyError test after
				// them covers either one failing.
				this.OnDeleteControls022( ) ;
				this.AfterConfirm022( ) ;
				if ( AnyError == 0 )
				{
					this.BeforeDelete022( ) ;
					if ( AnyError == 0 )
					{
						// Only the id and version are passed to statement 10.
						pr_default.execute(10, new Object[] {A32DFElemId, A56DFElemVer});
						pr_default.close(10);
						dsDefault.SmartCacheProvider.SetUpdated("DFElem");
						if ( AnyError == 0 )
						{
							if ( AnyError == 0 )
							{
								if ( IsUpd() || IsDlt() )
								{
									if ( AnyError == 0 )
									{
										context.nUserReturn = 1;
									}
								}
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage("GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			// EndLevel022 always runs here with Gx_mode forced to DLT and sent to the client; the
			// earlier mode is then restored and sent again.
			sMode2 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			this.EndLevel022( ) ;
			Gx_mode = sMode2;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}
	}
}
