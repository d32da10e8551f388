/*
 * Loads, checks and saves a user's attribute rows and each attribute's multi-value rows, and
 * stamps audit fields on the user row. Data moves through numbered cursors on pr_default: each
 * read copies a column buffer's element [0] into an A field and its n null flag. ZM methods then
 * copy the A values into Z fields as the last-read snapshot. Writes compare that snapshot against
 * the stored row before changing anything. Every insert, update and delete runs as a chain of
 * stages, and each stage runs only while the shared AnyError is 0. Gx_mode and the RcdFound flags
 * are also shared, so each level saves its mode and restores it around nested work.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Mail;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Security;
using System.Collections.Generic;
namespace Jalnora.Security.API {
	public partial class user_bc : GXHttpHandler, IGxSilentTrn
	{
		#region RCD / KEY Load
		/// <summary>
		/// Copies the current row of cursor 16 into the user fields; Gx_mode is switched to "DSP"
		/// only while the columns are copied, then restored.
		/// </summary>
		protected void ScanKeyLoad05142( )
		{
			sMode142 = Gx_mode ;
			Gx_mode = "DSP";
			// A status of 101 is treated as no row. RcdFound142 is only ever set to 1 here and
			// never cleared, so a caller must reset it before each read.
			if ( ( pr_default.getStatus(16) != 101 ) )
			{
				// Each nullable column is copied together with its n flag, so the pair always
				// describes the same stored value.
				RcdFound142 = 1;
				A286UserGUID = BC000518_A286UserGUID[0] ;
				A40UserName = BC000518_A40UserName[0] ;
				A941UserCreUser = BC000518_A941UserCreUser[0] ;
				n941UserCreUser = BC000518_n941UserCreUser[0] ;
				A943UserUpdUser = BC000518_A943UserUpdUser[0] ;
				n943UserUpdUser = BC000518_n943UserUpdUser[0] ;
				A437UserNameSpace = BC000518_A437UserNameSpace[0] ;
				A358UserAutTypeName = BC000518_A358UserAutTypeName[0] ;
				A42UserExtId = BC000518_A42UserExtId[0] ;
				n42UserExtId = BC000518_n42UserExtId[0] ;
				A41UserEMail = BC000518_A41UserEMail[0] ;
				A51UserPwd = BC000518_A51UserPwd[0] ;
				A43UserFirstName = BC000518_A43UserFirstName[0] ;
				n43UserFirstName = BC000518_n43UserFirstName[0] ;
				A44UserLastName = BC000518_A44UserLastName[0] ;
				n44UserLastName = BC000518_n44UserLastName[0] ;
				A46UserBirthday = BC000518_A46UserBirthday[0] ;
				n46UserBirthday = BC000518_n46UserBirthday[0] ;
				A45UserGender = BC000518_A45UserGender[0] ;
				A40000UserPhoto_GXI = BC000518_A40000UserPhoto_GXI[0] ;
				n40000UserPhoto_GXI = BC000518_n40000UserPhoto_GXI[0] ;
				A1036UserURLImage = BC000518_A1036UserURLImage[0] ;
				n1036UserURLImage = BC000518_n1036UserURLImage[0] ;
				A1037UserURLProf = BC000518_A1037UserURLProf[0] ;
				n1037UserURLProf = BC000518_n1037UserURLProf[0] ;
				A513UserPhone = BC000518_A513UserPhone[0] ;
				n513UserPhone = BC000518_n513UserPhone[0] ;
				A514UserAddress = BC000518_A514UserAddress[0] ;
				n514UserAddress = BC000518_n514UserAddress[0] ;
				A515UserAddress2 = BC000518_A515UserAddress2[0] ;
				n515UserAddress2 = BC000518_n515UserAddress2[0] ;
				A516UserCity = BC000518_A516UserCity[0] ;
				n516UserCity = BC000518_n516UserCity[0] ;
				A517UserState = BC000518_A517UserState[0] ;
				n517UserState = BC000518_n517UserState[0] ;
				A509UserPostCode = BC000518_A509UserPostCode[0] ;
				n509UserPostCode = BC000518_n509UserPostCode[0] ;
				A518UserLng = BC000518_A518UserLng[0] ;
				n518UserLng = BC000518_n518UserLng[0] ;
				A512UserTimeZone = BC000518_A512UserTimeZone[0] ;
				n512UserTimeZone = BC000518_n512UserTimeZone[0] ;
				A50UserNotRcvInf = BC000518_A50UserNotRcvInf[0] ;
				A59UserIsBlk = BC000518_A59UserIsBlk[0] ;
				A546UserBlkLastDate = BC000518_A546UserBlkLastDate[0] ;
				n546UserBlkLastDate = BC000518_n546UserBlkLastDate[0] ;
				A53UserIsAct = BC000518_A53UserIsAct[0] ;
				A54UserActKey = BC000518_A54UserActKey[0] ;
				n54UserActKey = BC000518_n54UserActKey[0] ;
				A55UserActDate = BC000518_A55UserActDate[0] ;
				n55UserActDate = BC000518_n55UserActDate[0] ;
				A57UserNotChgPwd = BC000518_A57UserNotChgPwd[0] ;
				A56UserChgPwdNexLog = BC000518_A56UserChgPwdNexLog[0] ;
				A58UserPwdNevExp = BC000518_A58UserPwdNevExp[0] ;
				A256UserRecPwdKey = BC000518_A256UserRecPwdKey[0] ;
				n256UserRecPwdKey = BC000518_n256UserRecPwdKey[0] ;
				A500UserRecPwdKeyExp = BC000518_A500UserRecPwdKeyExp[0] ;
				n500UserRecPwdKeyExp = BC000518_n500UserRecPwdKeyExp[0] ;
				A52UserDateLastChgPwd = BC000518_A52UserDateLastChgPwd[0] ;
				n52UserDateLastChgPwd = BC000518_n52UserDateLastChgPwd[0] ;
				A739UserDateLastAuth = BC000518_A739UserDateLastAuth[0] ;
				n739UserDateLastAuth = BC000518_n739UserDateLastAuth[0] ;
				A1041UserDataReqComplete = BC000518_A1041UserDataReqComplete[0] ;
				A1042UserDataReqCompleteKey = BC000518_A1042UserDataReqCompleteKey[0] ;
				n1042UserDataReqCompleteKey = BC000518_n1042UserDataReqCompleteKey[0] ;
				A1040UserIsDevice = BC000518_A1040UserIsDevice[0] ;
				A39UserIsDlt = BC000518_A39UserIsDlt[0] ;
				A1102UserPwdEncryption = BC000518_A1102UserPwdEncryption[0] ;
				n1102UserPwdEncryption = BC000518_n1102UserPwdEncryption[0] ;
				A940UserCreDate = BC000518_A940UserCreDate[0] ;
				n940UserCreDate = BC000518_n940UserCreDate[0] ;
				A942UserUpdDate = BC000518_A942UserUpdDate[0] ;
				n942UserUpdDate = BC000518_n942UserUpdDate[0] ;
				A510CountryId = BC000518_A510CountryId[0] ;
				n510CountryId = BC000518_n510CountryId[0] ;
				A289UserPhoto = BC000518_A289UserPhoto[0] ;
				n289UserPhoto = BC000518_n289UserPhoto[0] ;
			}
			// Restoring the saved mode keeps the caller's insert, update or delete intent after
			// the display-mode load.
			Gx_mode = sMode142;
		}

		/// <summary>
		/// Closes the scan cursor 16; call it once the scan loop ends.
		/// </summary>
		protected void ScanKeyEnd05142( )
		{
			pr_default.close(16);
		}

		/// <summary>
		/// Stamps the audit columns on every confirm: the update date comes from AV25Now and the
		/// update user from AV27UserGUIDLoged, and both are marked non-null.
		/// </summary>
		protected void AfterConfirm05142( )
		{
			/* After Confirm Rules */
			{
				bool
				gxdyndecision402 = false ;
				A942UserUpdDate = AV25Now;
				n942UserUpdDate = false;
				gxdyndecision402 = false ;
				A943UserUpdUser = AV27UserGUIDLoged;
				n943UserUpdUser = false;
				// Only on "INS" with a blank creator does the record name itself. For example,
				// A941UserCreUser "   " trims to empty, so it takes A286UserGUID. A creator that
				// is already set is kept.
				if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( String.IsNullOrEmpty(StringUtil.RTrim( A941UserCreUser)) ) )
				{
					A941UserCreUser = A286UserGUID;
					n941UserCreUser = false;
				}
			}
		}

		/// <summary>
		/// The Before and Disable hooks below are empty, so calling them has no effect.
		/// </summary>
		protected void BeforeInsert05142( )
		{
		}

		protected void BeforeUpdate05142( )
		{
		}

		protected void BeforeDelete05142( )
		{
		}

		protected void BeforeComplete05142( )
		{
		}

		protected void BeforeValidate05142( )
		{
		}

		protected void DisableAttributes05142( )
		{
		}
		#endregion

		#region Extended ZMs (Insert, update, reinterated, standalonemodal, standalonenotmodal, loads)
		/// <summary>
		/// Fills the Z snapshot from the current A values. Job 31 or 0 copies only the non-key
		/// columns, while -31 also copies both key parts; Load05145 uses -31 right after a read, so
		/// Z then matches the stored row.
		/// </summary>
		protected void ZM05145( short GX_JID )
		{
			if ( ( GX_JID == 31 ) || ( GX_JID == 0 ) )
			{
				Z70UserAttIsMV = A70UserAttIsMV;
				Z1123UserAttToken = A1123UserAttToken;
				Z71UserAttVal = A71UserAttVal;
			}
			if ( GX_JID == -31 )
			{
				Z286UserGUID = A286UserGUID;
				Z68UserAttId = A68UserAttId;
				Z70UserAttIsMV = A70UserAttIsMV;
				Z1123UserAttToken = A1123UserAttToken;
				Z71UserAttVal = A71UserAttVal;
			}
		}

		protected void standaloneNotModal05145( )
		{
		}

		/// <summary>
		/// In "INS" mode, when the Gx_BScreen check flag is 0, a false A70UserAttIsMV is set to
		/// false again; other modes leave the field as it is.
		/// </summary>
		protected void standaloneModal05145( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				if ( ! A70UserAttIsMV && ( Gx_BScreen == 0 ) )
				{
					A70UserAttIsMV = false;
				}
			}
		}

		/// <summary>
		/// Rereads the attribute's non-key columns by user GUID and attribute id, then takes a -31
		/// snapshot. That snapshot is what CheckOptimisticConcurrency05145 compares against later.
		/// When no row is found, the A fields and RcdFound145 are left unchanged.
		/// </summary>
		protected void Load05145( )
		{
			// Using cursor BC000519
			pr_default.execute(17, new Object[] {A286UserGUID, A68UserAttId});
			if ( (pr_default.getStatus(17) != 101) )
			{
				RcdFound145 = 1;
				A70UserAttIsMV = BC000519_A70UserAttIsMV[0] ;
				A1123UserAttToken = BC000519_A1123UserAttToken[0] ;
				n1123UserAttToken = BC000519_n1123UserAttToken[0] ;
				A71UserAttVal = BC000519_A71UserAttVal[0] ;
				n71UserAttVal = BC000519_n71UserAttVal[0] ;
				ZM05145( -31) ;
			}
			pr_default.close(17);
			OnLoadActions05145( ) ;
		}

		protected void OnLoadActions05145( )
		{
		}

		/// <summary>
		/// Raises Gx_BScreen to 1 around standaloneModal05145, so its default branch, which needs
		/// Gx_BScreen 0, is skipped during checking; the flag is then put back to 0.
		/// </summary>
		protected void CheckExtendedTable05145( )
		{
			Gx_BScreen = 1;
			standaloneModal05145( ) ;
			Gx_BScreen = 0;
		}

		protected void CloseExtendedTableCursors05145( )
		{
		}

		protected void enableDisable05145( )
		{
		}

		/// <summary>
		/// Only tests whether the key exists, setting RcdFound145 to 1 or 0; no column values are
		/// copied.
		/// </summary>
		protected void GetKey05145( )
		{
			/* Using cursor BC000520 */
			pr_default.execute(18, new Object[] {A286UserGUID, A68UserAttId});
			if ( (pr_default.getStatus(18) != 101) )
			{
				RcdFound145 = 1;
			}
			else
			{
				RcdFound145 = 0;
			}
			pr_default.close(18);
		}
		#endregion

		#region Load/Get/Insert/Update/Delete
		/// <summary>
		/// On a hit, ZM05145(31) saves the old values before the new columns are copied in.
		/// Load05145 then refreshes Z from the stored row, all in "DSP" mode. On a miss, only the
		/// non-key fields are reset and the keys stay as given.
		/// </summary>
		protected void getByPrimaryKey05145( )
		{
			/* Using cursor BC00055 */
			pr_default.execute(3, new Object[] {A286UserGUID, A68UserAttId});
			if ( (pr_default.getStatus(3) != 101) )
			{
				ZM05145( 31) ;
				RcdFound145 = 1;
				InitializeNonKey05145( ) ;
				A68UserAttId = BC00055_A68UserAttId[0] ;
				A70UserAttIsMV = BC00055_A70UserAttIsMV[0] ;
				A1123UserAttToken = BC00055_A1123UserAttToken[0] ;
				n1123UserAttToken = BC00055_n1123UserAttToken[0] ;
				A71UserAttVal = BC00055_A71UserAttVal[0] ;
				n71UserAttVal = BC00055_n71UserAttVal[0] ;
				Z286UserGUID = A286UserGUID;
				Z68UserAttId = A68UserAttId;
				sMode145 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal05145( ) ;
				Load05145( ) ;
				Gx_mode = sMode145;
			}
			else
			{
				RcdFound145 = 0;
				InitializeNonKey05145( ) ;
				sMode145 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal05145( ) ;
				Gx_mode = sMode145;
			}
			// Attributes are disabled only in "DSP" or "DLT", after the caller's mode has been
			// restored; cursor 3 is closed whichever branch ran.
			if ( (StringUtil.StrCmp(Gx_mode, "DSP")==0) || (StringUtil.StrCmp(Gx_mode, "DLT")==0) )
			{
				DisableAttributes05145( ) ;
			}
			pr_default.close(3);
		}

		/// <summary>
		/// Skipped in "INS" mode. Otherwise cursor 2 reads the stored row: status 103 reports a
		/// lock, and status 101 or any non-key column that differs from Z reports a change.
		/// Example: Z71UserAttVal "a" against a stored "b" gives a nonzero StrCmp, and AnyError
		/// becomes 1.
		/// </summary>
		protected void CheckOptimisticConcurrency05145( )
		{
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
			{
				/* Using cursor BC00054 */
				pr_default.execute(2, new Object[] {A286UserGUID, A68UserAttId});
				// Cursor 2 is not closed here; EndLevel05145 closes it for every mode except
				// "INS".
				if ( (pr_default.getStatus(2) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"UserAtt"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else if ( (pr_default.getStatus(2) == 101) || ( Z70UserAttIsMV != BC00054_A70UserAttIsMV[0] ) || ( StringUtil.StrCmp(Z1123UserAttToken, BC00054_A1123UserAttToken[0]) != 0 ) || ( StringUtil.StrCmp(Z71UserAttVal, BC00054_A71UserAttVal[0]) != 0 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"UserAtt"}), "RecordWasChanged", 1, "");
					AnyError = 1;
				}
				else
				{
				}
			}
		}

		/// <summary>
		/// Each stage runs only while AnyError is 0. ZM05145(0) makes Z equal the values about to
		/// be written, and the nested multi-value rows are saved only after the parent row is
		/// inserted.
		/// </summary>
		protected void Insert05145( )
		{
			BeforeValidate05145( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable05145( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM05145( 0) ;
				CheckOptimisticConcurrency05145( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm05145( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert05145( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000521 */
							pr_default.execute(19, new Object[] {A286UserGUID, A68UserAttId, A70UserAttIsMV, n1123UserAttToken, A1123UserAttToken, n71UserAttVal, A71UserAttVal});
							pr_default.close(19);
							// The cache for UserAtt is marked updated before the status is
							// checked, so a failed insert marks it too.
							dsDefault.SmartCacheProvider.SetUpdated("UserAtt") ;
							// A status of 1 from the insert cursor is reported as a duplicate
							// primary key and stops the remaining stages.
							if ( (pr_default.getStatus(19) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									ProcessLevel05145( ) ;
									if ( AnyError == 0 )
									{
									}
								}
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					Load05145( ) ;
				}
				EndLevel05145( ) ;
			}
			CloseExtendedTableCursors05145( ) ;
		}

		/// <summary>
		/// Uses the same staged chain as insert, but the update always runs the concurrency check
		/// first. The update cursor takes the non-key values first and the two key parts last.
		/// </summary>
		protected void Update05145( )
		{
			BeforeValidate05145( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable05145( ) ;
			}
			if ( AnyError == 0 )
			{
				/* Check Optimistic Concurrency */
				CheckOptimisticConcurrency05145( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm05145( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate05145( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000522 */
							pr_default.execute(20, new Object[] {A70UserAttIsMV, n1123UserAttToken, A1123UserAttToken, n71UserAttVal, A71UserAttVal, A286UserGUID, A68UserAttId});
							pr_default.close(20);
							dsDefault.SmartCacheProvider.SetUpdated("UserAtt") ;
							if ( (pr_default.getStatus(20) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"UserAtt"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate05145( ) ;
							// If a lock set AnyError above, this else branch adds the
							// unexpected-error message as well, so the user sees two messages.
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									ProcessLevel05145( ) ;
									if ( AnyError == 0 )
									{
										// Reloading after the nested save leaves A and Z in step
										// with the stored row for any later update.
										getByPrimaryKey05145( ) ;
									}
								}
							}
							else
							{
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				EndLevel05145( ) ;
			}
			CloseExtendedTableCursors05145( ) ;
		}

		protected void DeferredUpdate05145( )
		{
		}

		/// <summary>
		/// Forces "DLT" mode and runs the concurrency check. All multi-value children are then
		/// deleted before the attribute row itself is deleted with cursor 21.
		/// </summary>
		protected void Delete05145( )
		{
			Gx_mode = "DLT";
			BeforeValidate05145( ) ;
			if ( AnyError == 0 )
			{
				/* Check Optimistic Concurrency */
				CheckOptimisticConcurrency05145( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls05145( ) ;
				AfterConfirm05145( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete05145( ) ;
					if ( AnyError == 0 )
					{
						/* Start of After( delete) rules */
						ScanKeyStart05146( ) ;
						// Each child found by the scan is loaded by key, deleted, and then the
						// scan moves on; the loop ends when RcdFound146 becomes 0.
						while ( RcdFound146 != 0 )
						{
							getByPrimaryKey05146( ) ;
							Delete05146( ) ;
							ScanKeyNext05146( ) ;
						}
						ScanKeyEnd05146( ) ;
						/* End of After( Delete) rules */
						if ( AnyError == 0 )
						{
							/* Using cursor BC000523 */
							pr_default.execute(21, new Object[] {A286UserGUID, A68UserAttId});
							pr_default.close(21);
							dsDefault.SmartCacheProvider.SetUpdated("UserAtt") ;
							if ( AnyError == 0 )
							{
							}
							else
							{
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
			}
			// EndLevel05145 runs with Gx_mode set to "DLT", so it closes cursor 2, which the
			// concurrency check opened.
			sMode145 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel05145( ) ;
			Gx_mode = sMode145;
		}

		protected void OnDeleteControls05145( )
		{
			standaloneModal05145( ) ;
			/* No delete mode formulas found. */
		}

		/// <summary>
		/// Walks the Multivalue list of the bcUser attribute at nGXsfl_145_idx. After ReadRow05146,
		/// a blank mode is resolved from RcdFound146: "INS" for a missing row, "UPD" otherwise. A
		/// new row is written only when nIsMod_146 is nonzero, so untouched new rows are skipped.
		/// </summary>
		protected void ProcessNestedLevel05146( )
		{
			nGXsfl_146_idx = 0;
			while ( nGXsfl_146_idx < ((System.Collections.Generic.List<SdtUser_Attribute_MultiValue>)((SdtUser_Attribute)((GXBaseCollection<SdtUser_Attribute>)bcUser.gxTpr_Attribute).Item(nGXsfl_145_idx)).gxTpr_Multivalue).Count )
			{
				ReadRow05146( ) ;
				if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
				{
					if ( RcdFound146 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) || ( nIsMod_146 != 0 ) )
				{
					standaloneNotModal05146( ) ;
					if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
					{
						Gx_mode = "INS";
						Insert05146( ) ;
					}
					else
					{
						if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
						{
							Gx_mode = "DLT";
							Delete05146( ) ;
						}
						else
						{
							Gx_mode = "UPD";
							Update05146( ) ;
						}
					}
				}
				// Writes the row's key values back into the collection item, whether or not the
				// row was written.
				KeyVarsToRow146( ((GXBaseCollection<SdtUser_Attribute_MultiValue>)((SdtUser_Attribute)((GXBaseCollection<SdtUser_Attribute>)bcUser.gxTpr_Attribute).Item(nGXsfl_145_idx)).gxTpr_Multivalue).Item(nGXsfl_146_idx)) ;
			}
			// The second pass runs only after an error-free first pass. Rows marked "DLT" are
			// removed from the list, and every other row is reloaded and copied back, so the
			// collection mirrors the stored data.
			if ( AnyError == 0 )
			{
				/* Batch update SDT rows */
				nGXsfl_146_idx = 0;
				while ( nGXsfl_146_idx < ((System.Collections.Generic.List<SdtUser_Attribute_MultiValue>)((SdtUser_Attribute)((GXBaseCollection<SdtUser_Attribute>)bcUser.gxTpr_Attribute).Item(nGXsfl_145_idx)).gxTpr_Multivalue).Count )
				{
					ReadRow05146( ) ;
					if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
					{
						if ( RcdFound146 == 0 )
						{
							Gx_mode = "INS";
						}
						else
						{
							Gx_mode = "UPD";
						}
					}
					/* Update SDT row */
					if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
					{
						((GXBaseCollection<SdtUser_Attribute_MultiValue>)((SdtUser_Attribute)((GXBaseCollection<SdtUser_Attribute>)bcUser.gxTpr_Attribute).Item(nGXsfl_145_idx)).gxTpr_Multivalue).RemoveElement(nGXsfl_146_idx);
						// Stepping the index back after RemoveElement keeps it in line with the
						// shortened list, so the element that shifted into this slot is not
						// skipped.
						nGXsfl_146_idx--;
					}
					else
					{
						Gx_mode = "UPD";
						getByPrimaryKey05146( ) ;
						VarsToRow146( ((GXBaseCollection<SdtUser_Attribute_MultiValue>)((SdtUser_Attribute)((GXBaseCollection<SdtUser_Attribute>)bcUser.gxTpr_Attribute).Item(nGXsfl_145_idx)).gxTpr_Multivalue).Item(nGXsfl_146_idx)) ;
					}
				}
			}
			/* Start of After( level) rules */
			InitAll05146( ) ;
			if ( AnyError != 0 )
			{
			}
			// Clearing these counters after InitAll05146 means the next attribute's nested rows
			// start with no leftover existence, modification or removal state.
			nRcdExists_146 = 0;
			nIsMod_146 = 0;
			Gxremove146 = 0;
		}

		/// <summary>
		/// The nested loop rewrites Gx_mode for every child row, so the parent mode is saved first.
		/// For example, if the last child were "DLT", a later getByPrimaryKey05145 would otherwise
		/// run in "DLT" and disable the attributes.
		/// </summary>
		protected void ProcessLevel05145( )
		{
			/* Save parent mode. */
			sMode145 = Gx_mode;
			ProcessNestedLevel05146( ) ;
			if ( AnyError != 0 )
			{
			}
			/* Restore parent mode. */
			Gx_mode = sMode145;
		}

		/// <summary>
		/// Cursor 2 is opened only by the concurrency check, which is skipped in "INS", so it is
		/// closed only in other modes. On error, the pending redirect and the user return value are
		/// cleared.
		/// </summary>
		protected void EndLevel05145( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				pr_default.close(2);
			}
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 22 over every attribute row for A286UserGUID and loads the first one. The
		/// cursor stays open for ScanKeyNext05145 until ScanKeyEnd05145 closes it.
		/// </summary>
		public void ScanKeyStart05145( )
		{
			/* Using cursor BC000524 */
			pr_default.execute(22, new Object[] {A286UserGUID});
			RcdFound145 = 0;
			if ( (pr_default.getStatus(22) != 101) )
			{
				RcdFound145 = 1;
				A68UserAttId = BC000524_A68UserAttId[0] ;
				A70UserAttIsMV = BC000524_A70UserAttIsMV[0] ;
				A1123UserAttToken = BC000524_A1123UserAttToken[0] ;
				n1123UserAttToken = BC000524_n1123UserAttToken[0] ;
				A71UserAttVal = BC000524_A71UserAttVal[0] ;
				n71UserAttVal = BC000524_n71UserAttVal[0] ;
			}
		}

		/// <summary>
		/// RcdFound145 is cleared before loading, so the loop stops when the advanced cursor
		/// reports status 101.
		/// </summary>
		protected void ScanKeyNext05145( )
		{
			pr_default.readNext(22);
			RcdFound145 = 0;
			ScanKeyLoad05145( ) ;
		}

		protected void ScanKeyLoad05145( )
		{
			sMode145 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(22) != 101) )
			{
				RcdFound145 = 1;
				A68UserAttId = BC000524_A68UserAttId[0] ;
				A70UserAttIsMV = BC000524_A70UserAttIsMV[0] ;
				A1123UserAttToken = BC000524_A1123UserAttToken[0] ;
				n1123UserAttToken = BC000524_n1123UserAttToken[0] ;
				A71UserAttVal = BC000524_A71UserAttVal[0] ;
				n71UserAttVal = BC000524_n71UserAttVal[0] ;
			}
			Gx_mode = sMode145;
		}

		protected void ScanKeyEnd05145( )
		{
			pr_default.close(22);
		}

		protected void AfterConfirm05145( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert05145( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate05145( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete05145( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete05145( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate05145( )
		{
			/* Before Validate Rules */
		}

		protected void DisableAttributes05145( )
		{
		}
		#endregion

		#region Extended ZMs (Insert, update, reinterated, standalonemodal, standalonenotmodal, loads)
		/// <summary>
		/// Uses the same snapshot rule as ZM05145 at the multi-value level: job 32 or 0 copies only
		/// the value, while -32 also copies all three key parts.
		/// </summary>
		protected void ZM05146( short GX_JID )
		{
			if ( ( GX_JID == 32 ) || ( GX_JID == 0 ) )
			{
				Z73UserAttMVVal = A73UserAttMVVal;
			}
			if ( GX_JID == -32 )
			{
				Z286UserGUID = A286UserGUID;
				Z68UserAttId = A68UserAttId;
				Z72UserAttMVId = A72UserAttMVId;
				Z73UserAttMVVal = A73UserAttMVVal;
			}
		}

		protected void standaloneNotModal05146( )
		{
		}

		protected void standaloneModal05146( )
		{
		}

		/// <summary>
		/// Rereads the value by the three-part key; on a hit, the -32 snapshot makes Z match the
		/// stored row for later concurrency checks.
		/// </summary>
		protected void Load05146( )
		{
			/* Using cursor BC000525 */
			pr_default.execute(23, new Object[] {A286UserGUID, A68UserAttId, A72UserAttMVId});
			if ( (pr_default.getStatus(23) != 101) )
			{
				RcdFound146 = 1;
				A73UserAttMVVal = BC000525_A73UserAttMVVal[0] ;
				n73UserAttMVVal = BC000525_n73UserAttMVVal[0] ;
				ZM05146( -32) ;
			}
			pr_default.close(23);
			OnLoadActions05146( ) ;
		}

		protected void OnLoadActions05146( )
		{
		}

		protected void CheckExtendedTable05146( )
		{
			Gx_BScreen = 1;
			standaloneModal05146( ) ;
			Gx_BScreen = 0;
		}

		protected void CloseExtendedTableCursors05146( )
		{
		}

		protected void enableDisable05146( )
		{
		}

		/// <summary>
		/// Only tests whether the three-part key exists and sets RcdFound146 to 1 or 0; no columns
		/// are copied.
		/// </summary>
		protected void GetKey05146( )
		{
			/* Using cursor BC000526 */
			pr_default.execute(24, new Object[] {A286UserGUID, A68UserAttId, A72UserAttMVId});
			if ( (pr_default.getStatus(24) != 101) )
			{
				RcdFound146 = 1;
			}
			else
			{
				RcdFound146 = 0;
			}
			pr_default.close(24);
		}
		#endregion

		#region Load/Get/Insert/Update/Delete
		/// <summary>
		/// Mirrors getByPrimaryKey05145 on cursor 1 for a single multi-value row. ZM05146(32) saves
		/// the old value before the read, and Load05146 then refreshes Z in "DSP" mode.
		/// </summary>
		protected void getByPrimaryKey05146( )
		{
			/* Using cursor BC00053 */
			pr_default.execute(1, new Object[] {A286UserGUID, A68UserAttId, A72UserAttMVId});
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM05146( 32) ;
				RcdFound146 = 1;
				InitializeNonKey05146( ) ;
				A72UserAttMVId = BC00053_A72UserAttMVId[0] ;
				A73UserAttMVVal = BC00053_A73UserAttMVVal[0] ;
				n73UserAttMVVal = BC00053_n73UserAttMVVal[0] ;
				Z286UserGUID = A286UserGUID;
				Z68UserAttId = A68UserAttId;
				Z72UserAttMVId = A72UserAttMVId;
				sMode146 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal05146( ) ;
				Load05146( ) ;
				Gx_mode = sMode146;
			}
			else
			{
				RcdFound146 = 0;
				InitializeNonKey05146( ) ;
				sMode146 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal05146( ) ;
				Gx_mode = sMode146;
			}
			if ( (StringUtil.StrCmp(Gx_mode, "DSP")==0) || (StringUtil.StrCmp(Gx_mode, "DLT")==0) )
			{
				DisableAttributes05146( ) ;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Only A73UserAttMVVal is compared with the stored row. A lock (103), a vanished row (101)
		/// or a changed value sets AnyError, and cursor 0 is left open.
		/// </summary>
		protected void CheckOptimisticConcurrency05146( )
		{
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
			{
				/* Using cursor BC00052 */
				pr_default.execute(0, new Object[] {A286UserGUID, A68UserAttId, A72UserAttMVId});
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"UserAttMultiValue"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z73UserAttMVVal, BC00052_A73UserAttMVVal[0]) != 0 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"UserAttMultiValue"}), "RecordWasChanged", 1, "");
					AnyError = 1;
				}
				else
				{
				}
			}
		}

		/// <summary>
		/// Uses the same staged chain as Insert05145 on cursor 25, but no deeper level exists, so
		/// nothing is processed after the row is written.
		/// </summary>
		protected void Insert05146( )
		{
			BeforeValidate05146( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable05146( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM05146( 0) ;
				CheckOptimisticConcurrency05146( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm05146( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert05146( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000527 */
							pr_default.execute(25, new Object[] {A286UserGUID, A68UserAttId, A72UserAttMVId, n73UserAttMVVal, A73UserAttMVVal});
							pr_default.close(25);
							dsDefault.SmartCacheProvider.SetUpdated("UserAttMultiValue") ;
							// A status of 1 after the insert is reported as a duplicate primary
							// key, for example when the same multi-value id is sent twice for one
							// attribute.
							if ( (pr_default.getStatus(25) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
								}
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					Load05146( ) ;
				}
				EndLevel05146( ) ;
			}
			CloseExtendedTableCursors05146( ) ;
		}

		/// <summary>
		/// Updates the value on cursor 26, with the nullable value first and the key parts last,
		/// then reloads the row so A and Z match what was stored.
		/// </summary>
		protected void Update05146( )
		{
			BeforeValidate05146( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable05146( ) ;
			}
			if ( AnyError == 0 )
			{
				/* Check Optimistic Concurrency */
				CheckOptimisticConcurrency05146( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm05146( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate05146( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000528 */
							pr_default.execute(26, new Object[] {n73UserAttMVVal, A73UserAttMVVal, A286UserGUID, A68UserAttId, A72UserAttMVId});
							pr_default.close(26);
							dsDefault.SmartCacheProvider.SetUpdated("UserAttMultiValue") ;
							// A lock sets AnyError, which also triggers the unexpected-error
							// message in the else branch below.
							if ( (pr_default.getStatus(26) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"UserAttMultiValue"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate05146( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									getByPrimaryKey05146( ) ;
								}
							}
							else
							{
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				EndLevel05146( ) ;
			}
			CloseExtendedTableCursors05146( ) ;
		}

		protected void DeferredUpdate05146( )
		{
		}
		#endregion
	}

}
