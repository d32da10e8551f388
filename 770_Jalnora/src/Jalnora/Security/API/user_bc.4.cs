/*
 * Saves changes to a User record and its nested attribute rows, and reads User rows by key.
 * Update05142 and delete run a fixed chain of hooks and database cursors. AnyError gates each
 * step, so once any step sets it, the later writes are skipped. Gx_mode ("INS", "UPD", "DLT",
 * "DSP") picks the branch at each level. sMode142 and sMode145 save and restore that mode around
 * steps that change it. Each row's fields live in the A… value fields, each paired with an n… null
 * flag, which the cursors fill and read.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	public partial class user_bc : GXHttpHandler, IGxSilentTrn
	{
		/// <summary>
		/// Each stage runs only while AnyError is 0. EndLevel05142 runs only if validation and the
		/// extended-table check passed. CloseExtendedTableCursors05142 runs in every case.
		/// </summary>
		protected void Update05142( )
		{
			this.BeforeValidate05142( ) ;
			if ( ( AnyError == 0 ) )
			{
				this.CheckExtendedTable05142( ) ;
			}
			if ( ( AnyError == 0 ) )
			{
				this.CheckOptimisticConcurrency05142( ) ;
				if ( ( AnyError == 0 ) )
				{
					this.AfterConfirm05142( ) ;
					if ( ( AnyError == 0 ) )
					{
						this.BeforeUpdate05142( ) ;
						if ( ( AnyError == 0 ) )
						{
							// Arguments go in null-flag/value pairs, with A286UserGUID last as the
							// row key. The photo columns are left out here because
							// DeferredUpdate05142 writes them.
							pr_default.execute(10, new Object[] {A40UserName, n941UserCreUser, A941UserCreUser, n943UserUpdUser, A943UserUpdUser, A437UserNameSpace, A358UserAutTypeName, n42UserExtId, A42UserExtId, A41UserEMail, A51UserPwd, n43UserFirstName, A43UserFirstName, n44UserLastName, A44UserLastName, n46UserBirthday, A46UserBirthday, A45UserGender, n1036UserURLImage, A1036UserURLImage, n1037UserURLProf, A1037UserURLProf, n513UserPhone, A513UserPhone, n514UserAddress, A514UserAddress, n515UserAddress2, A515UserAddress2, n516UserCity, A516UserCity, n517UserState, A517UserState, n509UserPostCode, A509UserPostCode, n518UserLng, A518UserLng, n512UserTimeZone, A512UserTimeZone, A50UserNotRcvInf, A59UserIsBlk, n546UserBlkLastDate, A546UserBlkLastDate, A53UserIsAct, n54UserActKey, A54UserActKey, n55UserActDate, A55UserActDate, A57UserNotChgPwd, A56UserChgPwdNexLog, A58UserPwdNevExp, n256UserRecPwdKey, A256UserRecPwdKey, n500UserRecPwdKeyExp, A500UserRecPwdKeyExp, n52UserDateLastChgPwd, A52UserDateLastChgPwd, n739UserDateLastAuth, A739UserDateLastAuth, A1041UserDataReqComplete, n1042UserDataReqCompleteKey, A1042UserDataReqCompleteKey, A1040UserIsDevice, A39UserIsDlt, n1102UserPwdEncryption, A1102UserPwdEncryption, n940UserCreDate, A940UserCreDate, n942UserUpdDate, A942UserUpdDate, n510CountryId, A510CountryId, A286UserGUID});
							pr_default.close(10);
							// The cache is marked updated before the status is checked, so even a
							// locked outcome invalidates cached "User" data.
							dsDefault.SmartCacheProvider.SetUpdated("User");
							// Status 103 is reported as a locked record. AnyError is then 1, so
							// the call below writes nothing and the else branch also adds the
							// unexpected-error message.
							if ( (pr_default.getStatus(10) == 103) )
							{
								AnyError = 1;
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"User"}), "RecordIsLocked", 1, "");
							}
							this.DeferredUpdate05142( ) ;
							if ( ( AnyError == 0 ) )
							{
								if ( ( AnyError == 0 ) )
								{
									// Attribute rows are processed only after the parent row is
									// written. A successful pass then reloads the parent so the
									// caller sees the stored values.
									this.ProcessLevel05142( ) ;
									if ( ( AnyError == 0 ) )
									{
										this.getByPrimaryKey( ) ;
										GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), "SuccessfullyUpdated", 0, "", true);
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
				// Runs whether or not the write stages succeeded, so trnEnded and IsModified are
				// always settled.
				this.EndLevel05142( ) ;
			}
			this.CloseExtendedTableCursors05142( ) ;
		}

		/// <summary>
		/// Writes the photo and its _GXI companion column as a second statement keyed by
		/// A286UserGUID. It does nothing if an earlier step already set AnyError.
		/// </summary>
		protected void DeferredUpdate05142( )
		{
			if ( ( AnyError == 0 ) )
			{
				pr_default.execute(11, new Object[] {n289UserPhoto, A289UserPhoto, n40000UserPhoto_GXI, A40000UserPhoto_GXI, A286UserGUID});
				pr_default.close(11);
				dsDefault.SmartCacheProvider.SetUpdated("User");
			}
		}

		/// <summary>
		/// Gx_mode is set to "DLT" first so that the hooks and EndLevel05142 see delete mode.
		/// Unlike Update05142, there is no extended-table check. AfterConfirm05142 runs even if
		/// OnDeleteControls05142 found a blocking reference, but the delete cursor does not.
		/// </summary>
		protected void delete( )
		{
			Gx_mode = "DLT";
			this.BeforeValidate05142( ) ;
			if ( ( AnyError == 0 ) )
			{
				this.CheckOptimisticConcurrency05142( ) ;
			}
			if ( ( AnyError == 0 ) )
			{
				this.OnDeleteControls05142( ) ;
				this.AfterConfirm05142( ) ;
				if ( ( AnyError == 0 ) )
				{
					this.BeforeDelete05142( ) ;
					if ( ( AnyError == 0 ) )
					{
						// The delete is keyed only by A286UserGUID. The attribute collection is
						// not walked here, because OnDeleteControls05142 refuses the delete while
						// related rows exist.
						pr_default.execute(12, new Object[] {A286UserGUID});
						pr_default.close(12);
						dsDefault.SmartCacheProvider.SetUpdated("User");
						if ( ( AnyError == 0 ) )
						{
							if ( ( AnyError == 0 ) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_sucdeleted", ""), "SuccessfullyDeleted", 0, "", true);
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
			// EndLevel05142 runs under "DLT" whatever the earlier steps left in Gx_mode. The saved
			// value is then put back.
			sMode142 = Gx_mode;
			Gx_mode = "DLT";
			this.EndLevel05142( ) ;
			Gx_mode = sMode142;
		}

		/// <summary>
		/// Refuses a delete while other tables still hold rows for this GUID. For each of the three
		/// probes, any status other than 101 (the status the scans here treat as no row) sets
		/// AnyError and names the blocking table. All three probes run, so every blocking reference
		/// is reported, not only the first.
		/// </summary>
		protected void OnDeleteControls05142( )
		{
			standaloneModal( ) ;
			if ( ( AnyError == 0 ) )
			{
				// Example: namespace " Main ", type "Local" and name "admin " give
				// "main\local\admin". The name part is trimmed but not lowercased.
				A724UserLogin = StringUtil.Trim( StringUtil.Lower( A437UserNameSpace)) + "\\" + StringUtil.Trim( StringUtil.Lower( A358UserAutTypeName)) + "\\" + StringUtil.Trim( A40UserName);
			}
			if ( ( AnyError == 0 ) )
			{
				pr_default.execute(13, new Object[] {A286UserGUID});
				if ( (pr_default.getStatus(13) != 101) )
				{
					AnyError = 1;
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "User attributes", "")}), "CannotDeleteReferencedRecord", 1, "");
				}
				pr_default.close(13);
				pr_default.execute(14, new Object[] {A286UserGUID});
				if ( (pr_default.getStatus(14) != 101) )
				{
					AnyError = 1;
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "User Repository", "")}), "CannotDeleteReferencedRecord", 1, "");
				}
				pr_default.close(14);
				pr_default.execute(15, new Object[] {A286UserGUID});
				if ( (pr_default.getStatus(15) != 101) )
				{
					AnyError = 1;
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "User historical passwords", "")}), "CannotDeleteReferencedRecord", 1, "");
				}
				pr_default.close(15);
			}
		}

		/// <summary>
		/// Walks bcUser.gxTpr_Attribute twice. The first pass writes each row by its mode. A blank
		/// mode becomes "INS" when ReadRow05145 found no stored row (RcdFound145 == 0), and "UPD"
		/// otherwise. The second pass runs only if nothing failed, and brings the in-memory
		/// collection in line with the database.
		/// </summary>
		protected void ProcessNestedLevel05145( )
		{
			nGXsfl_145_idx = 0;
			while ( nGXsfl_145_idx < bcUser.gxTpr_Attribute.Count )
			{
				ReadRow05145( ) ;
				if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
				{
					if ( RcdFound145 == 0 )
					{
						Gx_mode = "INS" ;
					}
					else
					{
						Gx_mode = "UPD" ;
					}
				}
				// New rows that were never modified (nIsMod_145 == 0) are skipped, so untouched
				// blank entries are not inserted.
				if ( ! ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( nIsMod_145 == 0 ) ) )
				{
					this.standaloneNotModal05145( ) ;
					if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
					{
						Gx_mode = "INS" ;
						this.Insert05145( ) ;
					}
					else
					{
						if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
						{
							Gx_mode = "DLT" ;
							this.Delete05145( ) ;
						}
						else
						{
							Gx_mode = "UPD" ;
							this.Update05145( ) ;
						}
					}
				}
				// Key values are copied back into the collection item for every row, including
				// skipped ones.
				this.KeyVarsToRow145( ((SdtUser_Attribute)bcUser.gxTpr_Attribute.Item(nGXsfl_145_idx))) ;
			}
			if ( AnyError == 0 )
			{
				nGXsfl_145_idx = 0;
				while ( nGXsfl_145_idx < bcUser.gxTpr_Attribute.Count )
				{
					ReadRow05145( ) ;
					if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
					{
						if ( RcdFound145 == 0 )
						{
							Gx_mode = "INS" ;
						}
						else
						{
							Gx_mode = "UPD" ;
						}
					}
					// Example: with three items and item 1 in "DLT", item 1 is removed and the
					// count drops to 2. The index steps back one so the item that moved into slot
					// 1 is not passed over.
					if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
					{
						bcUser.gxTpr_Attribute.RemoveElement(nGXsfl_145_idx);
						nGXsfl_145_idx = (int)(nGXsfl_145_idx-1);
					}
					else
					{
						Gx_mode = "UPD" ;
						// Kept rows are re-read and copied back, so the collection holds the
						// stored values.
						this.getByPrimaryKey05145( ) ;
						this.VarsToRow145( ((SdtUser_Attribute)bcUser.gxTpr_Attribute.Item(nGXsfl_145_idx))) ;
					}
				}
			}
			// Per-level flags are cleared so that the next parent save starts from a clean state.
			this.InitAll05145( ) ;
			nRcdExists_145 = 0;
			nIsMod_145 = 0;
			Gxremove145 = 0;
		}

		protected void ProcessLevel05142( )
		{
			// The nested pass rewrites Gx_mode for every attribute row, so the parent's mode must
			// be saved here to be restored afterwards.
			sMode142 = Gx_mode;
			this.ProcessNestedLevel05145( ) ;
			/* Restore parent mode. */
			Gx_mode = sMode142;
		}

		/// <summary>
		/// Cursor 4 is closed unless in insert mode. BeforeComplete05142 and trnEnded = 1 apply
		/// only on success. On error, wjLoc and nUserReturn are cleared.
		/// </summary>
		protected void EndLevel05142( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				pr_default.close(4);
			}
			if ( ( AnyError == 0 ) )
			{
				this.BeforeComplete05142( ) ;
			}
			if ( AnyError == 0 )
			{
				trnEnded = 1;
			}
			IsModified = 0;
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 16 for A286UserGUID and loads the first row into the A…/n… fields.
		/// RcdFound142 stays 0 on status 101. The cursor is left open for ScanKeyNext05142 until
		/// ScanKeyEnd05142 closes it, so calls must run Start, then Next as needed, then End.
		/// </summary>
		public void ScanKeyStart05142( )
		{
			pr_default.execute(16, new Object[] {A286UserGUID});
			RcdFound142 = 0;
			if ( (pr_default.getStatus(16) != 101) )
			{
				RcdFound142 = 1;
				A286UserGUID = BC000518_A286UserGUID[0];
				A40UserName = BC000518_A40UserName[0];
				A941UserCreUser = BC000518_A941UserCreUser[0];
				n941UserCreUser = BC000518_n941UserCreUser[0];
				A943UserUpdUser = BC000518_A943UserUpdUser[0];
				n943UserUpdUser = BC000518_n943UserUpdUser[0];
				A437UserNameSpace = BC000518_A437UserNameSpace[0];
				A358UserAutTypeName = BC000518_A358UserAutTypeName[0];
				A42UserExtId = BC000518_A42UserExtId[0];
				n42UserExtId = BC000518_n42UserExtId[0];
				A41UserEMail = BC000518_A41UserEMail[0];
				A51UserPwd = BC000518_A51UserPwd[0];
				A43UserFirstName = BC000518_A43UserFirstName[0];
				n43UserFirstName = BC000518_n43UserFirstName[0];
				A44UserLastName = BC000518_A44UserLastName[0];
				n44UserLastName = BC000518_n44UserLastName[0];
				A46UserBirthday = BC000518_A46UserBirthday[0];
				n46UserBirthday = BC000518_n46UserBirthday[0];
				A45UserGender = BC000518_A45UserGender[0];
				A40000UserPhoto_GXI = BC000518_A40000UserPhoto_GXI[0];
				n40000UserPhoto_GXI = BC000518_n40000UserPhoto_GXI[0];
				A1036UserURLImage = BC000518_A1036UserURLImage[0];
				n1036UserURLImage = BC000518_n1036UserURLImage[0];
				A1037UserURLProf = BC000518_A1037UserURLProf[0];
				n1037UserURLProf = BC000518_n1037UserURLProf[0];
				A513UserPhone = BC000518_A513UserPhone[0];
				n513UserPhone = BC000518_n513UserPhone[0];
				A514UserAddress = BC000518_A514UserAddress[0];
				n514UserAddress = BC000518_n514UserAddress[0];
				A515UserAddress2 = BC000518_A515UserAddress2[0];
				n515UserAddress2 = BC000518_n515UserAddress2[0];
				A516UserCity = BC000518_A516UserCity[0];
				n516UserCity = BC000518_n516UserCity[0];
				A517UserState = BC000518_A517UserState[0];
				n517UserState = BC000518_n517UserState[0];
				A509UserPostCode = BC000518_A509UserPostCode[0];
				n509UserPostCode = BC000518_n509UserPostCode[0];
				A518UserLng = BC000518_A518UserLng[0];
				n518UserLng = BC000518_n518UserLng[0];
				A512UserTimeZone = BC000518_A512UserTimeZone[0];
				n512UserTimeZone = BC000518_n512UserTimeZone[0];
				A50UserNotRcvInf = BC000518_A50UserNotRcvInf[0];
				A59UserIsBlk = BC000518_A59UserIsBlk[0];
				A546UserBlkLastDate = BC000518_A546UserBlkLastDate[0];
				n546UserBlkLastDate = BC000518_n546UserBlkLastDate[0];
				A53UserIsAct = BC000518_A53UserIsAct[0];
				A54UserActKey = BC000518_A54UserActKey[0];
				n54UserActKey = BC000518_n54UserActKey[0];
				A55UserActDate = BC000518_A55UserActDate[0];
				n55UserActDate = BC000518_n55UserActDate[0];
				A57UserNotChgPwd = BC000518_A57UserNotChgPwd[0];
				A56UserChgPwdNexLog = BC000518_A56UserChgPwdNexLog[0];
				A58UserPwdNevExp = BC000518_A58UserPwdNevExp[0];
				A256UserRecPwdKey = BC000518_A256UserRecPwdKey[0];
				n256UserRecPwdKey = BC000518_n256UserRecPwdKey[0];
				A500UserRecPwdKeyExp = BC000518_A500UserRecPwdKeyExp[0];
				n500UserRecPwdKeyExp = BC000518_n500UserRecPwdKeyExp[0];
				A52UserDateLastChgPwd = BC000518_A52UserDateLastChgPwd[0];
				n52UserDateLastChgPwd = BC000518_n52UserDateLastChgPwd[0];
				A739UserDateLastAuth = BC000518_A739UserDateLastAuth[0];
				n739UserDateLastAuth = BC000518_n739UserDateLastAuth[0];
				A1041UserDataReqComplete = BC000518_A1041UserDataReqComplete[0];
				A1042UserDataReqCompleteKey = BC000518_A1042UserDataReqCompleteKey[0];
				n1042UserDataReqCompleteKey = BC000518_n1042UserDataReqCompleteKey[0];
				A1040UserIsDevice = BC000518_A1040UserIsDevice[0];
				A39UserIsDlt = BC000518_A39UserIsDlt[0];
				A1102UserPwdEncryption = BC000518_A1102UserPwdEncryption[0];
				n1102UserPwdEncryption = BC000518_n1102UserPwdEncryption[0];
				A940UserCreDate = BC000518_A940UserCreDate[0];
				n940UserCreDate = BC000518_n940UserCreDate[0];
				A942UserUpdDate = BC000518_A942UserUpdDate[0];
				n942UserUpdDate = BC000518_n942UserUpdDate[0];
				A510CountryId = BC000518_A510CountryId[0];
				n510CountryId = BC000518_n510CountryId[0];
				A289UserPhoto = BC000518_A289UserPhoto[0];
				n289UserPhoto = BC000518_n289UserPhoto[0];
			}
		}

		/// <summary>
		/// RcdFound142 is reset before loading, so it reads 0 once the cursor is exhausted.
		/// </summary>
		protected void ScanKeyNext05142( )
		{
			pr_default.readNext(16);
			RcdFound142 = 0;
			this.ScanKeyLoad05142( ) ;
		}

		/// <summary>
		/// Copies the same columns as ScanKeyStart05142, but under a temporary "DSP" mode that is
		/// restored before returning.
		/// </summary>
		protected void ScanKeyLoad05142( )
		{
			sMode142 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(16) != 101) )
			{
				RcdFound142 = 1;
				A286UserGUID = BC000518_A286UserGUID[0];
				A40UserName = BC000518_A40UserName[0];
				A941UserCreUser = BC000518_A941UserCreUser[0];
				n941UserCreUser = BC000518_n941UserCreUser[0];
				A943UserUpdUser = BC000518_A943UserUpdUser[0];
				n943UserUpdUser = BC000518_n943UserUpdUser[0];
				A437UserNameSpace = BC000518_A437UserNameSpace[0];
				A358UserAutTypeName = BC000518_A358UserAutTypeName[0];
				A42UserExtId = BC000518_A42UserExtId[0];
				n42UserExtId = BC000518_n42UserExtId[0];
				A41UserEMail = BC000518_A41UserEMail[0];
				A51UserPwd = BC000518_A51UserPwd[0];
				A43UserFirstName = BC000518_A43UserFirstName[0];
				n43UserFirstName = BC000518_n43UserFirstName[0];
				A44UserLastName = BC000518_A44UserLastName[0];
				n44UserLastName = BC000518_n44UserLastName[0];
				A46UserBirthday = BC000518_A46UserBirthday[0];
				n46UserBirthday = BC000518_n46UserBirthday[0];
				A45UserGender = BC000518_A45UserGender[0];
				A40000UserPhoto_GXI = BC000518_A40000UserPhoto_GXI[0];
				n40000UserPhoto_GXI = BC000518_n40000UserPhoto_GXI[0];
				A1036UserURLImage = BC000518_A1036UserURLImage[0];
				n1036UserURLImage = BC000518_n1036UserURLImage[0];
				A1037UserURLProf = BC000518_A1037UserURLProf[0];
				n1037UserURLProf = BC000518_n1037UserURLProf[0];
				A513UserPhone = BC000518_A513UserPhone[0];
				n513UserPhone = BC000518_n513UserPhone[0];
				A514UserAddress = BC000518_A514UserAddress[0];
				n514UserAddress = BC000518_n514UserAddress[0];
				A515UserAddress2 = BC000518_A515UserAddress2[0];
				n515UserAddress2 = BC000518_n515UserAddress2[0];
				A516UserCity = BC000518_A516UserCity[0];
				n516UserCity = BC000518_n516UserCity[0];
				A517UserState = BC000518_A517UserState[0];
				n517UserState = BC000518_n517UserState[0];
				A509UserPostCode = BC000518_A509UserPostCode[0];
				n509UserPostCode = BC000518_n509UserPostCode[0];
				A518UserLng = BC000518_A518UserLng[0];
				n518UserLng = BC000518_n518UserLng[0];
				A512UserTimeZone = BC000518_A512UserTimeZone[0];
				n512UserTimeZone = BC000518_n512UserTimeZone[0];
				A50UserNotRcvInf = BC000518_A50UserNotRcvInf[0];
				A59UserIsBlk = BC000518_A59UserIsBlk[0];
				A546UserBlkLastDate = BC000518_A546UserBlkLastDate[0];
				n546UserBlkLastDate = BC000518_n546UserBlkLastDate[0];
				A53UserIsAct = BC000518_A53UserIsAct[0];
				A54UserActKey = BC000518_A54UserActKey[0];
				n54UserActKey = BC000518_n54UserActKey[0];
				A55UserActDate = BC000518_A55UserActDate[0];
				n55UserActDate = BC000518_n55UserActDate[0];
				A57UserNotChgPwd = BC000518_A57UserNotChgPwd[0];
				A56UserChgPwdNexLog = BC000518_A56UserChgPwdNexLog[0];
				A58UserPwdNevExp = BC000518_A58UserPwdNevExp[0];
				A256UserRecPwdKey = BC000518_A256UserRecPwdKey[0];
				n256UserRecPwdKey = BC000518_n256UserRecPwdKey[0];
				A500UserRecPwdKeyExp = BC000518_A500UserRecPwdKeyExp[0];
				n500UserRecPwdKeyExp = BC000518_n500UserRecPwdKeyExp[0];
				A52UserDateLastChgPwd = BC000518_A52UserDateLastChgPwd[0];
				n52UserDateLastChgPwd = BC000518_n52UserDateLastChgPwd[0];
				A739UserDateLastAuth = BC000518_A739UserDateLastAuth[0];
				n739UserDateLastAuth = BC000518_n739UserDateLastAuth[0];
				A1041UserDataReqComplete = BC000518_A1041UserDataReqComplete[0];
				A1042UserDataReqCompleteKey = BC000518_A1042UserDataReqCompleteKey[0];
				n1042UserDataReqCompleteKey = BC000518_n1042UserDataReqCompleteKey[0];
				A1040UserIsDevice = BC000518_A1040UserIsDevice[0];
				A39UserIsDlt = BC000518_A39UserIsDlt[0];
				A1102UserPwdEncryption = BC000518_A1102UserPwdEncryption[0];
				n1102UserPwdEncryption = BC000518_n1102UserPwdEncryption[0];
				A940UserCreDate = BC000518_A940UserCreDate[0];
				n940UserCreDate = BC000518_n940UserCreDate[0];
				A942UserUpdDate = BC000518_A942UserUpdDate[0];
				n942UserUpdDate = BC000518_n942UserUpdDate[0];
				A510CountryId = BC000518_A510CountryId[0];
				n510CountryId = BC000518_n510CountryId[0];
				A289UserPhoto = BC000518_A289UserPhoto[0];
				n289UserPhoto = BC000518_n289UserPhoto[0];
			}
			Gx_mode = sMode142;
		}

		protected void ScanKeyEnd05142( )
		{
			pr_default.close(16);
		}

		/// <summary>
		/// Every confirmed save stamps the update date and user from AV25Now and AV27UserGUIDLoged,
		/// clearing their null flags so the columns are written. This also happens on delete. Only
		/// an insert with a blank creator sets the creator to the record's own GUID.
		/// </summary>
		protected void AfterConfirm05142( )
		{
			/* After Confirm Rules */
			A942UserUpdDate = AV25Now;
			n942UserUpdDate = false;
			A943UserUpdUser = AV27UserGUIDLoged;
			n943UserUpdUser = false;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( A941UserCreUser)) && ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
			{
				A941UserCreUser = A286UserGUID;
				n941UserCreUser = false;
			}
		}

		/// <summary>
		/// This hook and the following Before… hooks are empty. They are called at fixed points in
		/// Update05142 and delete but add no checks.
		/// </summary>
		protected void BeforeInsert05142( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate05142( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete05142( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete05142( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate05142( )
		{
			/* Before Validate Rules */
		}

		protected void DisableAttributes05142( )
		{
		}

		/// <summary>
		/// Keeps Z… copies of the attribute row for CheckOptimisticConcurrency05145 to compare
		/// against. Code 37 or 0 copies only the non-key fields. Code -37 also copies the keys;
		/// Load05145 uses it after a successful read.
		/// </summary>
		protected void ZM05145( short GX_JID )
		{
			if ( ( GX_JID == 37 ) || ( GX_JID == 0 ) )
			{
				Z70UserAttIsMV = A70UserAttIsMV;
				Z1123UserAttToken = A1123UserAttToken;
				Z71UserAttVal = A71UserAttVal;
			}
			if ( GX_JID == -37 )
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

		protected void standaloneModal05145( )
		{
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( ! A70UserAttIsMV ) && ( Gx_BScreen == 0 ) )
			{
				A70UserAttIsMV = false;
			}
		}

		/// <summary>
		/// Reads the attribute row by A286UserGUID and A68UserAttId. On a hit, it copies the
		/// columns and sets the Z… snapshot. A miss leaves RcdFound145 unchanged here.
		/// </summary>
		protected void Load05145( )
		{
			pr_default.execute(17, new Object[] {A286UserGUID, A68UserAttId});
			if ( (pr_default.getStatus(17) != 101) )
			{
				RcdFound145 = 1;
				A70UserAttIsMV = BC000519_A70UserAttIsMV[0];
				A1123UserAttToken = BC000519_A1123UserAttToken[0];
				n1123UserAttToken = BC000519_n1123UserAttToken[0];
				A71UserAttVal = BC000519_A71UserAttVal[0];
				n71UserAttVal = BC000519_n71UserAttVal[0];
				ZM05145( -37) ;
			}
			pr_default.close(17);
			this.OnLoadActions05145( ) ;
		}

		protected void OnLoadActions05145( )
		{
		}

		protected void CheckExtendedTable05145( )
		{
			// Gx_BScreen is 1 during this call, so the insert-time branch in standaloneModal05145
			// does not apply. It is then reset to 0.
			Gx_BScreen = 1;
			this.standaloneModal05145( ) ;
			Gx_BScreen = 0;
		}

		protected void CloseExtendedTableCursors05145( )
		{
		}

		protected void enableDisable05145( )
		{
		}

		/// <summary>
		/// Only tests whether the key exists. RcdFound145 is set in both cases and no fields are
		/// loaded.
		/// </summary>
		protected void GetKey05145( )
		{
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

		/// <summary>
		/// On a hit, ZM05145(37) first copies the old in-memory values to Z…. Load05145 then calls
		/// ZM05145(-37), so Z… ends up equal to the stored row. Mode is "DSP" while loading and
		/// restored afterwards. On a miss, the non-key fields are reset and RcdFound145 is 0.
		/// </summary>
		protected void getByPrimaryKey05145( )
		{
			/* Using cursor BC00055 */
			pr_default.execute(3, new Object[] {A286UserGUID, A68UserAttId});
			if ( (pr_default.getStatus(3) != 101) )
			{
				ZM05145( 37) ;
				RcdFound145 = 1;
				this.InitializeNonKey05145( ) ;
				A68UserAttId = BC00055_A68UserAttId[0];
				A70UserAttIsMV = BC00055_A70UserAttIsMV[0];
				A1123UserAttToken = BC00055_A1123UserAttToken[0];
				n1123UserAttToken = BC00055_n1123UserAttToken[0];
				A71UserAttVal = BC00055_A71UserAttVal[0];
				n71UserAttVal = BC00055_n71UserAttVal[0];
				Z286UserGUID = A286UserGUID;
				Z68UserAttId = A68UserAttId;
				sMode145 = Gx_mode;
				Gx_mode = "DSP";
				this.standaloneModal05145( ) ;
				this.Load05145( ) ;
				Gx_mode = sMode145;
			}
			else
			{
				RcdFound145 = 0;
				this.InitializeNonKey05145( ) ;
				sMode145 = Gx_mode;
				Gx_mode = "DSP";
				this.standaloneModal05145( ) ;
				Gx_mode = sMode145;
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
			{
				this.DisableAttributes05145( ) ;
			}
			pr_default.close(3);
		}

		/// <summary>
		/// Skipped for inserts. A status of 103 reports a lock. A missing row (101), or any non-key
		/// column that differs from its Z… snapshot, reports that the row was changed. For example,
		/// Z71UserAttVal "a" against a stored "b" sets AnyError.
		/// </summary>
		protected void CheckOptimisticConcurrency05145( )
		{
			if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
			{
				pr_default.execute(2, new Object[] {A286UserGUID, A68UserAttId});
				if ( (pr_default.getStatus(2) == 103) )
				{
					AnyError = 1;
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"UserAtt"}), "RecordIsLocked", 1, "");
				}
				else
				{
					if ( (pr_default.getStatus(2) == 101) || ( Z70UserAttIsMV != BC00054_A70UserAttIsMV[0] ) || ( StringUtil.StrCmp(Z1123UserAttToken, BC00054_A1123UserAttToken[0]) != 0 ) || ( StringUtil.StrCmp(Z71UserAttVal, BC00054_A71UserAttVal[0]) != 0 ) )
					{
						AnyError = 1;
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"UserAtt"}), "RecordWasChanged", 1, "");
					}
				}
			}
		}
	}
}
