/*
 * Business-component logic for one repository record and its three child collections, reached
 * through bcRepository as gxTpr_Num, gxTpr_Prop and gxTpr_Lng. Each CONFIRM method walks one
 * collection and settles each row's mode from the shared Gx_mode and the row's found and modified
 * flags. It then runs the matching validation steps and writes the row's variables back into the
 * collection item. For the parent record, standaloneModal fills insert-time defaults, Load0J30
 * reads the record by A1RepId into the A fields, and ZM0J30 copies those A fields into the Z
 * fields. AnyError is shared by all these steps, so once it is set to 1 the later steps skip their
 * work.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier.ADO;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	/// <summary>
	/// Business Component for the Repository service.
	/// </summary>
	public partial class repository_bc : GXHttpHandler, IGxSilentTrn
   {
      #region Confirm tables

      /// <summary>
      /// Confirms each item of the gxTpr_Num collection against the database before the parent is
      /// saved, and records errors in GX_msglist and AnyError rather than throwing.
      /// </summary>
      protected void CONFIRM_0J76()
      {
			// The index starts at zero and this method never increments it, so the loop ends only
			// when nGXsfl_76_idx reaches the collection count.
			nGXsfl_76_idx = 0;
			while ( nGXsfl_76_idx < ((GeneXus.Utils.GXBaseCollection<SdtRepository_Numerator>)bcRepository.gxTpr_Num).Count )
			{
				ReadRow0J76( ) ;
				// Gx_mode is a shared field and is not cleared per row, so a mode is derived here
				// only while it is blank. With RcdFound76 at 0 it becomes INS; with any other
				// value it becomes UPD.
				if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "")==0 )
				{
					if ( RcdFound76 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				// A row in INS mode with nIsMod_76 at 0 is skipped completely: it gets no key
				// lookup, no validation and no VarsToRow76 call.
				if ( ! ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( nIsMod_76 == 0 ) ) )
				{
					// GetKey0J76 refreshes RcdFound76 for the row's key, and the branches below
					// depend on that fresh value rather than on the one read earlier.
					GetKey0J76( ) ;
					if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
					{
						// An insert goes ahead only when no record with this key exists yet.
						if ( RcdFound76 == 0 )
						{
							Gx_mode = "INS";
							BeforeValidate0J76( ) ;
							if ( AnyError == 0 )
							{
								CheckExtendedTable0J76( ) ;
								if ( AnyError == 0 )
								{
								}
								// The extended-table cursors are closed even when
								// CheckExtendedTable0J76 has just set AnyError, so they stay
								// closed whatever the outcome of the checks.
								CloseExtendedTableCursors0J76( ) ;
								if ( AnyError == 0 )
								{
								}
							}
						}
						else
						{
							// The key already exists for an insert, so the row is rejected as a
							// duplicate primary key and AnyError is set.
							GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
							AnyError = 1;
						}
					}
					else
					{
						// In UPD or DLT mode, the row must already exist in the database.
						if ( RcdFound76 != 0 )
						{
							if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
							{
								Gx_mode = "DLT";
								// For a delete, the stored record is fetched and loaded first, so
								// BeforeValidate0J76 and OnDeleteControls0J76 act on the stored
								// values and not on the values in the collection.
								getByPrimaryKey0J76( ) ;
								Load0J76( ) ;
								BeforeValidate0J76( ) ;
								if ( AnyError == 0 )
								{
									OnDeleteControls0J76( ) ;
								}
							}
							else
							{
								// An existing row that is unchanged (nIsMod_76 at 0) is not
								// validated, but it still reaches VarsToRow76 below.
								if ( nIsMod_76 != 0 )
								{
									Gx_mode = "UPD";
									BeforeValidate0J76( ) ;
									if ( AnyError == 0 )
									{
										CheckExtendedTable0J76( ) ;
										if ( AnyError == 0 )
										{
										}
										CloseExtendedTableCursors0J76( ) ;
										if ( AnyError == 0 )
										{
										}
									}
								}
							}
						}
						else
						{
							// A row that is missing in UPD mode raises the record-deleted error.
							// Deleting a row that is already gone passes with no error.
							if ( StringUtil.StrCmp(Gx_mode, "DLT") != 0 )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
								AnyError = 1;
							}
						}
					}
					// Copies the working variables back into the current collection item, so the
					// item reflects the defaults and loaded values set during validation.
					VarsToRow76( ((GeneXus.Utils.GXBaseCollection<SdtRepository_Numerator>)bcRepository.gxTpr_Num).Item(nGXsfl_76_idx));
				}
			}
		}

      /// <summary>
      /// Confirms each item of the gxTpr_Prop collection with the same mode and validation rules as
      /// CONFIRM_0J76, using the 139-suffixed flags and helpers.
      /// </summary>
      protected void CONFIRM_0J139()
      {
			nGXsfl_139_idx = 0;
			// The index starts at zero and is not incremented in this method, so the loop ends
			// only when nGXsfl_139_idx reaches the collection count.
			while ( nGXsfl_139_idx < ((GeneXus.Utils.GXBaseCollection<SdtRepository_Property>)bcRepository.gxTpr_Prop).Count )
			{
				ReadRow0J139( ) ;
				if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "")==0 )
				{
					if ( RcdFound139 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				// A new row that was never modified (INS mode with nIsMod_139 at 0) is passed over
				// without checks and without being written back.
				if ( ! ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( nIsMod_139 == 0 ) ) )
				{
					GetKey0J139( ) ;
					if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
					{
						if ( RcdFound139 == 0 )
						{
							Gx_mode = "INS";
							BeforeValidate0J139( ) ;
							if ( AnyError == 0 )
							{
								CheckExtendedTable0J139( ) ;
								if ( AnyError == 0 )
								{
								}
								CloseExtendedTableCursors0J139( ) ;
								if ( AnyError == 0 )
								{
								}
							}
						}
						else
						{
							// The insert key already exists in the database, so a duplicate
							// primary key error is recorded.
							GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
							AnyError = 1;
						}
					}
					else
					{
						if ( RcdFound139 != 0 )
						{
							if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
							{
								Gx_mode = "DLT";
								// The stored record is reloaded before the delete checks run.
								getByPrimaryKey0J139( ) ;
								Load0J139( ) ;
								BeforeValidate0J139( ) ;
								if ( AnyError == 0 )
								{
									OnDeleteControls0J139( ) ;
								}
							}
							else
							{
								if ( nIsMod_139 != 0 )
								{
									Gx_mode = "UPD";
									BeforeValidate0J139( ) ;
									if ( AnyError == 0 )
									{
										CheckExtendedTable0J139( ) ;
										if ( AnyError == 0 )
										{
										}
										CloseExtendedTableCursors0J139( ) ;
										if ( AnyError == 0 )
										{
										}
									}
								}
							}
						}
						else
						{
							if ( StringUtil.StrCmp(Gx_mode, "DLT") != 0 )
							{
								// An update of a row that no longer exists fails, while a delete
								// of such a row is accepted silently.
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
								AnyError = 1;
							}
						}
					}
					VarsToRow139( ((GeneXus.Utils.GXBaseCollection<SdtRepository_Property>)bcRepository.gxTpr_Prop).Item(nGXsfl_139_idx));
				}
			}
		}

      /// <summary>
      /// Confirms each item of the gxTpr_Lng collection in the same way as the two methods above,
      /// using the 124-suffixed flags and helpers.
      /// </summary>
      protected void CONFIRM_0J124()
      {
			nGXsfl_124_idx = 0;
			while ( nGXsfl_124_idx < ((GeneXus.Utils.GXBaseCollection<SdtRepository_Language>)bcRepository.gxTpr_Lng).Count )
			{
				ReadRow0J124( ) ;
				if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "")==0 )
				{
					if ( RcdFound124 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				// Unmodified new rows are skipped here exactly as in the other two collections.
				if ( ! ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( nIsMod_124 == 0 ) ) )
				{
					GetKey0J124( ) ;
					if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
					{
						if ( RcdFound124 == 0 )
						{
							Gx_mode = "INS";
							BeforeValidate0J124( ) ;
							if ( AnyError == 0 )
							{
								CheckExtendedTable0J124( ) ;
								if ( AnyError == 0 )
								{
								}
								CloseExtendedTableCursors0J124( ) ;
								if ( AnyError == 0 )
								{
								}
							}
						}
						else
						{
							// The insert collides with an existing key, so the row is refused and
							// AnyError is set.
							GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
							AnyError = 1;
						}
					}
					else
					{
						if ( RcdFound124 != 0 )
						{
							if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
							{
								Gx_mode = "DLT";
								// Before delete checks the stored record is fetched and loaded, so
								// the checks see the persisted data.
								getByPrimaryKey0J124( ) ;
								Load0J124( ) ;
								BeforeValidate0J124( ) ;
								if ( AnyError == 0 )
								{
									OnDeleteControls0J124( ) ;
								}
							}
							else
							{
								if ( nIsMod_124 != 0 )
								{
									Gx_mode = "UPD";
									BeforeValidate0J124( ) ;
									if ( AnyError == 0 )
									{
										CheckExtendedTable0J124( ) ;
										if ( AnyError == 0 )
										{
										}
										CloseExtendedTableCursors0J124( ) ;
										if ( AnyError == 0 )
										{
										}
									}
								}
							}
						}
						else
						{
							if ( StringUtil.StrCmp(Gx_mode, "DLT") != 0 )
							{
								// The record vanished before an update could be applied, so the
								// row fails with the record-deleted message.
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
								AnyError = 1;
							}
						}
					}
					VarsToRow124( ((GeneXus.Utils.GXBaseCollection<SdtRepository_Language>)bcRepository.gxTpr_Lng).Item(nGXsfl_124_idx));
				}
			}
		}

      #endregion
		#region Main Body
		#region Standalone Methods

		/// <summary>
		/// Copies current A field values into their Z counterparts, and the GX_JID argument selects
		/// which group is copied.
		/// </summary>
		protected void ZM0J30( short GX_JID )
		{
			// A GX_JID of 46 or 0 copies every listed field except the key A1RepId.
			if ( ( GX_JID == 46 ) || ( GX_JID == 0 ) )
			{
				Z285RepGUID = A285RepGUID;
				Z200RepVer = A200RepVer;
				Z201RepUpg = A201RepUpg;
				Z438RepNameSpace = A438RepNameSpace;
				Z446RepName = A446RepName;
				Z225RepDsc = A225RepDsc;
				Z993RepUserIdentification = A993RepUserIdentification;
				Z908RepAllowOauthAccess = A908RepAllowOauthAccess;
				Z206RepGenAud = A206RepGenAud;
				Z282RepGenSesSta = A282RepGenSesSta;
				Z738RepUserEmailUnique = A738RepUserEmailUnique;
				Z994RepKeepSesOnlyOriIP = A994RepKeepSesOnlyOriIP;
				Z204RepUserActType = A204RepUserActType;
				Z205RepUserActTimeOut = A205RepUserActTimeOut;
				Z308RepUserRemMeType = A308RepUserRemMeType;
				Z280RepUserRemMeTimeOut = A280RepUserRemMeTimeOut;
				Z501RepUserRecPwdKeyTimeOut = A501RepUserRecPwdKeyTimeOut;
				Z284RepUserChrMinLog = A284RepUserChrMinLog;
				Z547RepUserAttLogLockUser = A547RepUserAttLogLockUser;
				Z548RepUserAttLogLockSession = A548RepUserAttLogLockSession;
				Z1038RepUserSessionCacheTimeout = A1038RepUserSessionCacheTimeout;
				Z722RepUserEmailSecAdm = A722RepUserEmailSecAdm;
				Z723RepUserTimeToUnblock = A723RepUserTimeToUnblock;
				Z288RepCanRegUser = A288RepCanRegUser;
				Z309RepGiveAnoSes = A309RepGiveAnoSes;
				Z366RepAnoUserGUID = A366RepAnoUserGUID;
				Z519RepUserReqPwd = A519RepUserReqPwd;
				Z520RepUserReqEmail = A520RepUserReqEmail;
				Z521RepUserReqFirstName = A521RepUserReqFirstName;
				Z522RepUserReqLastName = A522RepUserReqLastName;
				Z523RepUserReqBir = A523RepUserReqBir;
				Z524RepUserReqGen = A524RepUserReqGen;
				Z525RepUserReqPhone = A525RepUserReqPhone;
				Z526RepUserReqAddress = A526RepUserReqAddress;
				Z527RepUserReqCity = A527RepUserReqCity;
				Z528RepUserReqState = A528RepUserReqState;
				Z529RepUserReqCountry = A529RepUserReqCountry;
				Z530RepUserReqPostCode = A530RepUserReqPostCode;
				Z531RepUserReqLng = A531RepUserReqLng;
				Z532RepUserReqTimeZone = A532RepUserReqTimeZone;
				Z533RepUserReqPhoto = A533RepUserReqPhoto;
				Z404RepCreDate = A404RepCreDate;
				Z405RepCreUser = A405RepCreUser;
				Z406RepUpdDate = A406RepUpdDate;
				Z407RepUpdUser = A407RepUpdUser;
				Z367RepDefRoleId = A367RepDefRoleId;
				Z1044RepAnoUserSDRoleId = A1044RepAnoUserSDRoleId;
				Z202RepDefAutTypeName = A202RepDefAutTypeName;
				Z208RepDefSecPolId = A208RepDefSecPolId;
			}
			if ( ( GX_JID == 48 ) || ( GX_JID == 0 ) )
			{
			}
			if ( ( GX_JID == 49 ) || ( GX_JID == 0 ) )
			{
			}
			if ( ( GX_JID == 50 ) || ( GX_JID == 0 ) )
			{
			}
			if ( ( GX_JID == 51 ) || ( GX_JID == 0 ) )
			{
			}
			// A GX_JID of -46 copies the same fields and also Z1RepId. Load0J30 uses this value
			// right after reading a record.
			if ( GX_JID == -46 )
			{
				Z285RepGUID = A285RepGUID;
				Z200RepVer = A200RepVer;
				Z201RepUpg = A201RepUpg;
				Z438RepNameSpace = A438RepNameSpace;
				Z446RepName = A446RepName;
				Z225RepDsc = A225RepDsc;
				Z993RepUserIdentification = A993RepUserIdentification;
				Z908RepAllowOauthAccess = A908RepAllowOauthAccess;
				Z206RepGenAud = A206RepGenAud;
				Z282RepGenSesSta = A282RepGenSesSta;
				Z738RepUserEmailUnique = A738RepUserEmailUnique;
				Z994RepKeepSesOnlyOriIP = A994RepKeepSesOnlyOriIP;
				Z204RepUserActType = A204RepUserActType;
				Z205RepUserActTimeOut = A205RepUserActTimeOut;
				Z308RepUserRemMeType = A308RepUserRemMeType;
				Z280RepUserRemMeTimeOut = A280RepUserRemMeTimeOut;
				Z501RepUserRecPwdKeyTimeOut = A501RepUserRecPwdKeyTimeOut;
				Z284RepUserChrMinLog = A284RepUserChrMinLog;
				Z547RepUserAttLogLockUser = A547RepUserAttLogLockUser;
				Z548RepUserAttLogLockSession = A548RepUserAttLogLockSession;
				Z1038RepUserSessionCacheTimeout = A1038RepUserSessionCacheTimeout;
				Z722RepUserEmailSecAdm = A722RepUserEmailSecAdm;
				Z723RepUserTimeToUnblock = A723RepUserTimeToUnblock;
				Z288RepCanRegUser = A288RepCanRegUser;
				Z309RepGiveAnoSes = A309RepGiveAnoSes;
				Z366RepAnoUserGUID = A366RepAnoUserGUID;
				Z519RepUserReqPwd = A519RepUserReqPwd;
				Z520RepUserReqEmail = A520RepUserReqEmail;
				Z521RepUserReqFirstName = A521RepUserReqFirstName;
				Z522RepUserReqLastName = A522RepUserReqLastName;
				Z523RepUserReqBir = A523RepUserReqBir;
				Z524RepUserReqGen = A524RepUserReqGen;
				Z525RepUserReqPhone = A525RepUserReqPhone;
				Z526RepUserReqAddress = A526RepUserReqAddress;
				Z527RepUserReqCity = A527RepUserReqCity;
				Z528RepUserReqState = A528RepUserReqState;
				Z529RepUserReqCountry = A529RepUserReqCountry;
				Z530RepUserReqPostCode = A530RepUserReqPostCode;
				Z531RepUserReqLng = A531RepUserReqLng;
				Z532RepUserReqTimeZone = A532RepUserReqTimeZone;
				Z533RepUserReqPhoto = A533RepUserReqPhoto;
				Z404RepCreDate = A404RepCreDate;
				Z405RepCreUser = A405RepCreUser;
				Z406RepUpdDate = A406RepUpdDate;
				Z407RepUpdUser = A407RepUpdUser;
				Z1RepId = A1RepId;
				Z367RepDefRoleId = A367RepDefRoleId;
				Z1044RepAnoUserSDRoleId = A1044RepAnoUserSDRoleId;
				Z202RepDefAutTypeName = A202RepDefAutTypeName;
				Z208RepDefSecPolId = A208RepDefSecPolId;
			}
		}

		/// <summary>
		/// Resets Gx_BScreen to 0. Every insert default in standaloneModal requires Gx_BScreen to
		/// be 0.
		/// </summary>
		protected void standaloneNotModal( )
		{
			Gx_BScreen = 0;
		}

		/// <summary>
		/// Computes the current time and the logged-in user's GUID, then fills the insert defaults.
		/// A default applies only in INS mode, only while Gx_BScreen is 0, and only when the field
		/// still holds its empty value (DateTime.MinValue, false, 0 or blank after RTrim).
		/// </summary>
		protected void standaloneModal( )
		{
			// When IsDsp() is true, AV18Now and AV19UserGUIDLoged keep whatever values they held
			// before, and the creation defaults further down read those values.
			if (  ! IsDsp() )
			{
				AV18Now = DateTimeUtil.Now( context) ;
			}
			if (  ! IsDsp() )
			{
				GXt_char1 = AV19UserGUIDLoged;
				new getuserguidloged(context ).execute( out  GXt_char1) ;
				AV19UserGUIDLoged = GXt_char1;
			}
			// The update date takes a fresh DateTimeUtil.Now value instead of AV18Now, so it can
			// differ slightly from A404RepCreDate on the same insert.
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && (DateTime.MinValue==A406RepUpdDate) && ( Gx_BScreen == 0 ) )
			{
				A406RepUpdDate = DateTimeUtil.Now( context) ;
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && (false==A533RepUserReqPhoto) && ( Gx_BScreen == 0 ) )
			{
				A533RepUserReqPhoto = false;
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && (false==A532RepUserReqTimeZone) && ( Gx_BScreen == 0 ) )
			{
				A532RepUserReqTimeZone = false;
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && (false==A531RepUserReqLng) && ( Gx_BScreen == 0 ) )
			{
				A531RepUserReqLng = false;
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && (false==A530RepUserReqPostCode) && ( Gx_BScreen == 0 ) )
			{
				A530RepUserReqPostCode = false;
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && (false==A529RepUserReqCountry) && ( Gx_BScreen == 0 ) )
			{
				A529RepUserReqCountry = false;
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && (false==A528RepUserReqState) && ( Gx_BScreen == 0 ) )
			{
				A528RepUserReqState = false;
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && (false==A527RepUserReqCity) && ( Gx_BScreen == 0 ) )
			{
				A527RepUserReqCity = false;
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && (false==A526RepUserReqAddress) && ( Gx_BScreen == 0 ) )
			{
				A526RepUserReqAddress = false;
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && (false==A525RepUserReqPhone) && ( Gx_BScreen == 0 ) )
			{
				A525RepUserReqPhone = false;
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && (false==A524RepUserReqGen) && ( Gx_BScreen == 0 ) )
			{
				A524RepUserReqGen = false;
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && (false==A523RepUserReqBir) && ( Gx_BScreen == 0 ) )
			{
				A523RepUserReqBir = false;
			}
			// Numeric defaults replace only zero. For example, 0 becomes 60 here, while a
			// caller-supplied 15 is kept.
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && (0==A1038RepUserSessionCacheTimeout) && ( Gx_BScreen == 0 ) )
			{
				A1038RepUserSessionCacheTimeout = 60;
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && (0==A501RepUserRecPwdKeyTimeOut) && ( Gx_BScreen == 0 ) )
			{
				A501RepUserRecPwdKeyTimeOut = 120;
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && (0==A205RepUserActTimeOut) && ( Gx_BScreen == 0 ) )
			{
				// A zero activation timeout becomes 36 on insert. Any nonzero value passes through
				// unchanged.
				A205RepUserActTimeOut = 36;
			}
			// A blank activation type, after trailing spaces are trimmed, becomes "A".
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( A204RepUserActType), "") == 0 ) && ( Gx_BScreen == 0 ) )
			{
				A204RepUserActType = "A";
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && (false==A994RepKeepSesOnlyOriIP) && ( Gx_BScreen == 0 ) )
			{
				A994RepKeepSesOnlyOriIP = false;
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( A282RepGenSesSta), "") == 0 ) && ( Gx_BScreen == 0 ) )
			{
				A282RepGenSesSta = "Minimum";
			}
			// A false value here cannot be told apart from an unset one, so a caller who sends
			// false on insert still ends up with true. The same holds for every boolean defaulted
			// to true below.
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && (false==A908RepAllowOauthAccess) && ( Gx_BScreen == 0 ) )
			{
				A908RepAllowOauthAccess = true;
			}
			// This step depends on the AV19UserGUIDLoged lookup at the top of the method having
			// run first.
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( A405RepCreUser), "") == 0 ) && ( Gx_BScreen == 0 ) )
			{
				A405RepCreUser = AV19UserGUIDLoged;
			}
			// The creation date uses the AV18Now captured at the start of the method.
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && (DateTime.MinValue==A404RepCreDate) && ( Gx_BScreen == 0 ) )
			{
				A404RepCreDate = AV18Now;
			}
			// A blank GUID is replaced by a new one from gamgenerateguid. A GUID supplied by the
			// caller is kept.
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( A285RepGUID), "") == 0 ) && ( Gx_BScreen == 0 ) )
			{
				GXt_char1 = A285RepGUID;
				new gamgenerateguid(context ).execute( out  GXt_char1) ;
				A285RepGUID = GXt_char1;
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && (0==A284RepUserChrMinLog) && ( Gx_BScreen == 0 ) )
			{
				A284RepUserChrMinLog = 3;
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && (false==A738RepUserEmailUnique) && ( Gx_BScreen == 0 ) )
			{
				A738RepUserEmailUnique = true;
			}
			// A blank user identification setting is filled with the string default "namema".
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( A993RepUserIdentification), "") == 0 ) && ( Gx_BScreen == 0 ) )
			{
				A993RepUserIdentification = "namema";
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && (0==A547RepUserAttLogLockUser) && ( Gx_BScreen == 0 ) )
			{
				A547RepUserAttLogLockUser = 8;
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && (0==A723RepUserTimeToUnblock) && ( Gx_BScreen == 0 ) )
			{
				A723RepUserTimeToUnblock = 30;
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && (0==A548RepUserAttLogLockSession) && ( Gx_BScreen == 0 ) )
			{
				A548RepUserAttLogLockSession = 10;
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && (false==A519RepUserReqPwd) && ( Gx_BScreen == 0 ) )
			{
				A519RepUserReqPwd = true;
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && (false==A520RepUserReqEmail) && ( Gx_BScreen == 0 ) )
			{
				A520RepUserReqEmail = true;
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && (false==A521RepUserReqFirstName) && ( Gx_BScreen == 0 ) )
			{
				A521RepUserReqFirstName = false;
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && (false==A522RepUserReqLastName) && ( Gx_BScreen == 0 ) )
			{
				A522RepUserReqLastName = false;
			}
			// A blank audit setting becomes "None".
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( A206RepGenAud), "") == 0 ) && ( Gx_BScreen == 0 ) )
			{
				A206RepGenAud = "None";
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( Gx_BScreen == 0 ) )
			{
			}
		}

		/// <summary>
		/// Reads the record whose key is A1RepId through cursor 12, copying every column and its
		/// null indicator (the n fields) into the A fields.
		/// </summary>
		protected void Load0J30( )
		{
			/* Using cursor BC000J14 */
			pr_default.execute(12, new Object[] {A1RepId});
			// Any cursor status other than 101 is treated as a row found. On a miss, RcdFound30
			// and all A fields keep whatever values they already held.
			if ( (pr_default.getStatus(12) != 101) )
			{
				RcdFound30 = 1;
				A285RepGUID = BC000J14_A285RepGUID[0];
				A200RepVer = BC000J14_A200RepVer[0];
				A201RepUpg = BC000J14_A201RepUpg[0];
				A438RepNameSpace = BC000J14_A438RepNameSpace[0];
				A446RepName = BC000J14_A446RepName[0];
				A225RepDsc = BC000J14_A225RepDsc[0];
				n225RepDsc = BC000J14_n225RepDsc[0];
				A993RepUserIdentification = BC000J14_A993RepUserIdentification[0];
				A908RepAllowOauthAccess = BC000J14_A908RepAllowOauthAccess[0];
				A206RepGenAud = BC000J14_A206RepGenAud[0];
				A282RepGenSesSta = BC000J14_A282RepGenSesSta[0];
				A738RepUserEmailUnique = BC000J14_A738RepUserEmailUnique[0];
				A994RepKeepSesOnlyOriIP = BC000J14_A994RepKeepSesOnlyOriIP[0];
				A204RepUserActType = BC000J14_A204RepUserActType[0];
				A205RepUserActTimeOut = BC000J14_A205RepUserActTimeOut[0];
				A308RepUserRemMeType = BC000J14_A308RepUserRemMeType[0];
				A280RepUserRemMeTimeOut = BC000J14_A280RepUserRemMeTimeOut[0];
				A501RepUserRecPwdKeyTimeOut = BC000J14_A501RepUserRecPwdKeyTimeOut[0];
				A284RepUserChrMinLog = BC000J14_A284RepUserChrMinLog[0];
				A547RepUserAttLogLockUser = BC000J14_A547RepUserAttLogLockUser[0];
				A548RepUserAttLogLockSession = BC000J14_A548RepUserAttLogLockSession[0];
				A1038RepUserSessionCacheTimeout = BC000J14_A1038RepUserSessionCacheTimeout[0];
				A722RepUserEmailSecAdm = BC000J14_A722RepUserEmailSecAdm[0];
				n722RepUserEmailSecAdm = BC000J14_n722RepUserEmailSecAdm[0];
				A723RepUserTimeToUnblock = BC000J14_A723RepUserTimeToUnblock[0];
				A288RepCanRegUser = BC000J14_A288RepCanRegUser[0];
				A309RepGiveAnoSes = BC000J14_A309RepGiveAnoSes[0];
				A366RepAnoUserGUID = BC000J14_A366RepAnoUserGUID[0];
				n366RepAnoUserGUID = BC000J14_n366RepAnoUserGUID[0];
				A519RepUserReqPwd = BC000J14_A519RepUserReqPwd[0];
				A520RepUserReqEmail = BC000J14_A520RepUserReqEmail[0];
				A521RepUserReqFirstName = BC000J14_A521RepUserReqFirstName[0];
				A522RepUserReqLastName = BC000J14_A522RepUserReqLastName[0];
				A523RepUserReqBir = BC000J14_A523RepUserReqBir[0];
				A524RepUserReqGen = BC000J14_A524RepUserReqGen[0];
				A525RepUserReqPhone = BC000J14_A525RepUserReqPhone[0];
				A526RepUserReqAddress = BC000J14_A526RepUserReqAddress[0];
				A527RepUserReqCity = BC000J14_A527RepUserReqCity[0];
				A528RepUserReqState = BC000J14_A528RepUserReqState[0];
				A529RepUserReqCountry = BC000J14_A529RepUserReqCountry[0];
				A530RepUserReqPostCode = BC000J14_A530RepUserReqPostCode[0];
				A531RepUserReqLng = BC000J14_A531RepUserReqLng[0];
				A532RepUserReqTimeZone = BC000J14_A532RepUserReqTimeZone[0];
				A533RepUserReqPhoto = BC000J14_A533RepUserReqPhoto[0];
				A404RepCreDate = BC000J14_A404RepCreDate[0];
				A405RepCreUser = BC000J14_A405RepCreUser[0];
				A406RepUpdDate = BC000J14_A406RepUpdDate[0];
				A407RepUpdUser = BC000J14_A407RepUpdUser[0];
				A367RepDefRoleId = BC000J14_A367RepDefRoleId[0];
				n367RepDefRoleId = BC000J14_n367RepDefRoleId[0];
				A1044RepAnoUserSDRoleId = BC000J14_A1044RepAnoUserSDRoleId[0];
				n1044RepAnoUserSDRoleId = BC000J14_n1044RepAnoUserSDRoleId[0];
				A202RepDefAutTypeName = BC000J14_A202RepDefAutTypeName[0];
				n202RepDefAutTypeName = BC000J14_n202RepDefAutTypeName[0];
				A208RepDefSecPolId = BC000J14_A208RepDefSecPolId[0];
				n208RepDefSecPolId = BC000J14_n208RepDefSecPolId[0];
				// Once the load is done, the Z fields get a copy of what was read, key included,
				// through the -46 branch of ZM0J30.
				ZM0J30( -46) ;
			}
			// The cursor is closed and OnLoadActions0J30 is called whether or not a row was found.
			pr_default.close(12);
			OnLoadActions0J30( ) ;
		}

		protected void OnLoadActions0J30( )
		{
		}
		#endregion
		#endregion
	}
}
