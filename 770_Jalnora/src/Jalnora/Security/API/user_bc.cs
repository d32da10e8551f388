/*
 * Declares the partial class user_bc, an HTTP handler that also implements IGxSilentTrn, and holds
 * the state for one record whose fields are named after user attributes. Both constructors bind
 * the object to a context and to that context's "GAM" and "Default" data stores. Gx_mode carries
 * the working mode ("INS", "UPD" or "DLT") between the insert-defaults routine, the
 * after-transaction step and the confirmation routine. The confirmation runs its stages in a fixed
 * order and checks the shared AnyError flag after each one, stopping at the first error. Most
 * fields form parallel sets with a shared number and name but different prefixes, and many
 * BC-prefixed groups of parallel arrays follow.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cryptography;
using System.Xml.Serialization;
using System.Web.UI;
using System.Xml.XPath;
using GeneXus.XML;
using GeneXus.Security;
using GeneXus.Http.Client;
using System.Runtime.Caching;
using GeneXus.Http;
using System.Web;

namespace Jalnora.Security.API
{
	/// <summary>
	/// user_bc
	/// </summary>
	public partial class user_bc : GXHttpHandler, IGxSilentTrn
	{

		/// <summary>
		/// Builds a standalone instance that owns a new GxContext, as opposed to the other
		/// constructor, which borrows the caller's context.
		/// </summary>
		public user_bc( )
		{
			context = new GxContext( );
			// Runs before the two GetDataStore calls, so both lookups read stores of the context
			// that was just created and loaded here.
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM") ;
			dsDefault = context.GetDataStore("Default") ;
			// IsMain is true only on this path; the constructor that takes a context sets it to
			// false.
			IsMain = true;
			// Only this constructor sets a theme; an instance built from a caller's context keeps
			// whatever theme that context already has.
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Shares the caller's context, so the data stores it reads are the caller's. It neither
		/// calls LoadDataStores nor sets a theme; the two GetDataStore lookups return whatever the
		/// passed context already holds.
		/// </summary>
		public user_bc( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM") ;
			dsDefault = context.GetDataStore("Default") ;
		}

		#region Standard Methods
		/// <summary>
		/// Empty body: calling it changes no state.
		/// </summary>
		protected void INITTRN()
		{
		}

		/// <summary>
		/// Runs five steps in a fixed order, with InitializeNonKey05142 placed between
		/// standaloneNotModal and standaloneModal and AddRow05142 last. During all five calls
		/// Gx_mode still holds its value from before this method was called.
		/// </summary>
		public void GetInsDefault( )
		{
			ReadRow05142( ) ;
			standaloneNotModal( ) ;
			InitializeNonKey05142( ) ;
			standaloneModal( ) ;
			AddRow05142( ) ;
			// Set after every step has run, so a caller that reads Gx_mode afterwards sees "INS",
			// and AfterTrn uses exactly this value to move the object to update mode once the
			// transaction has ended.
			Gx_mode = "INS" ;
		}

		/// <summary>
		/// Acts only when trnEnded is exactly 1, and clears the flag first, so a second call does
		/// nothing until trnEnded is set to 1 again; 0 or any other value such as 2 is ignored. The
		/// two standalone steps run again before the mode check.
		/// </summary>
		protected void AfterTrn( )
		{
			if ( trnEnded == 1 )
			{
				// Cleared before the rest of the block so that the same ended transaction is never
				// handled twice.
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				// Example: after an insert the mode is "INS", so the current A286UserGUID is
				// copied into Z286UserGUID and the mode becomes "UPD"; a later save then runs in
				// "UPD" with both fields holding that same value. In "UPD" or "DLT" mode nothing
				// is copied and the mode stays as it is.
				if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
				{
					Z286UserGUID = A286UserGUID;
					SetMode( "UPD") ;
				}
			}
		}

		/// <summary>
		/// Returns an empty string whatever the field values are, so printing the object shows
		/// nothing about its record.
		/// </summary>
		public override string ToString( )
		{
			return "" ;
		}

		/// <summary>
		/// Always returns null, so any caller must handle a null content info.
		/// </summary>
		public GeneXus.Utils.GxContentInfo GetContentInfo( )
		{
			return null ;
		}

		/// <summary>
		/// Always reports success and does no work.
		/// </summary>
		public bool Reindex()
		{
			return true ;
		}

		#endregion
		#region Confirm/Check

		/// <summary>
		/// Runs the confirmation in stages and checks AnyError after each one, so the first failing
		/// stage skips every stage after it and IsConfirmed is not set. Delete mode runs only
		/// OnDeleteControls05142; every other mode runs the extended-table check instead.
		/// CONFIRM_05145 runs only after this level has passed.
		/// </summary>
		protected void CONFIRM_050( )
		{
			BeforeValidate05142( ) ;
			if ( AnyError == 0 )
			{
				// Compared as a string: only the exact value "DLT" takes the delete branch; "INS",
				// "UPD" or any other value takes the else branch.
				if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
				{
					OnDeleteControls05142( ) ;
				}
				else
				{
					CheckExtendedTable05142( ) ;
					if ( AnyError == 0 )
					{
						// Runs only when CheckExtendedTable05142 left AnyError at 0; the argument
						// 36 is passed as it stands.
						ZM05142( 36) ;
					}
					// Sits outside the AnyError test, so it runs on both the success and the error
					// path of CheckExtendedTable05142.
					CloseExtendedTableCursors05142( ) ;
				}
			}
			if ( AnyError == 0 )
			{
				// Saved so that whatever Gx_mode holds after CONFIRM_05145 returns, the value from
				// before that call is put back on both the success and the failure path.
				sMode142 = Gx_mode ;
				CONFIRM_05145( ) ;
				if ( AnyError == 0 )
				{
					/* Restore parent mode. */
					Gx_mode = sMode142 ;
					// Set only when BeforeValidate05142, the mode-specific checks and
					// CONFIRM_05145 all finished with AnyError at 0; on failure the mode is still
					// restored but IsConfirmed keeps whatever value it had.
					IsConfirmed = 1;
				}
				/* Restore parent mode. */
				Gx_mode = sMode142 ;
			}
		}
		#endregion

		/// <summary>
		/// Written as 1 by CONFIRM_050 only when every confirmation stage passed.
		/// </summary>
		private short IsConfirmed ;
		private short IsModified ;
		/// <summary>
		/// Error flag shared by the confirmation stages: 0 means no error, and any other value
		/// makes CONFIRM_050 skip all remaining stages.
		/// </summary>
		private short AnyError ;
		private short nKeyPressed ;
		/// <summary>
		/// Grouped by suffix: 145 and 146 each have their own nIsMod_, RcdFound, nRcdExists_ and
		/// Gxremove fields, while RcdFound142 goes with the 142 suffix used in the step names that
		/// CONFIRM_050 calls.
		/// </summary>
		private short nIsMod_146 ;
		private short RcdFound146 ;
		private short nIsMod_145 ;
		private short RcdFound145 ;
		private short GX_JID ;
		private short Gx_BScreen ;
		private short RcdFound142 ;
		private short nRcdExists_145 ;
		private short Gxremove145 ;
		private short nRcdExists_146 ;
		private short Gxremove146 ;
		/// <summary>
		/// Only the value 1 makes AfterTrn act, and AfterTrn resets it to 0.
		/// </summary>
		private int trnEnded ;
		private string scmdbuf ;
		private string PreviousTooltip ;
		private string PreviousCaption ;
		/// <summary>
		/// Mode string shared by GetInsDefault, AfterTrn and CONFIRM_050: GetInsDefault sets "INS",
		/// AfterTrn switches to "UPD" through SetMode, and "DLT" selects the delete branch. Every
		/// check uses StringUtil.StrCmp against these exact strings.
		/// </summary>
		private string Gx_mode ;
		/// <summary>
		/// Z286UserGUID and A286UserGUID form a pair; when an insert has ended, AfterTrn copies the
		/// A value into the Z field, so afterwards both hold the same value.
		/// </summary>
		private string Z286UserGUID ;
		private string A286UserGUID ;
		/// <summary>
		/// Holds Gx_mode across the CONFIRM_05145 call in CONFIRM_050; sMode145 and sMode146 are
		/// separate slots for the other two suffixes, so the saved values never overwrite one
		/// another.
		/// </summary>
		private string sMode142 ;
		private string sMode145 ;
		private string Z437UserNameSpace ;
		private string A437UserNameSpace ;
		private string Z358UserAutTypeName ;
		private string A358UserAutTypeName ;
		private string Z51UserPwd ;
		private string A51UserPwd ;
		private string Z43UserFirstName ;
		private string A43UserFirstName ;
		private string Z44UserLastName ;
		private string A44UserLastName ;
		private string Z45UserGender ;
		private string A45UserGender ;
		private string Z513UserPhone ;
		private string A513UserPhone ;
		private string Z514UserAddress ;
		private string A514UserAddress ;
		private string Z515UserAddress2 ;
		private string A515UserAddress2 ;
		private string Z516UserCity ;
		private string A516UserCity ;
		private string Z517UserState ;
		private string A517UserState ;
		private string Z509UserPostCode ;
		private string A509UserPostCode ;
		private string Z518UserLng ;
		private string A518UserLng ;
		private string Z512UserTimeZone ;
		private string A512UserTimeZone ;
		private string Z54UserActKey ;
		private string A54UserActKey ;
		private string Z256UserRecPwdKey ;
		private string A256UserRecPwdKey ;
		private string Z1042UserDataReqCompleteKey ;
		private string A1042UserDataReqCompleteKey ;
		private string Z1102UserPwdEncryption ;
		private string A1102UserPwdEncryption ;
		private string Z510CountryId ;
		private string A510CountryId ;
		private string AV27UserGUIDLoged ;
		private string GXt_char1 ;
		private string Z1123UserAttToken ;
		private string A1123UserAttToken ;
		private string Z68UserAttId ;
		private string A68UserAttId ;
		private string Z72UserAttMVId ;
		private string A72UserAttMVId ;
		private string sMode146 ;
		/// <summary>
		/// The i-prefixed fields, such as i45UserGender, form a third set beside some Z and A
		/// pairs; only a subset of the attributes has one, for example none exists for UserName or
		/// UserEMail.
		/// </summary>
		private string i45UserGender ;
		private DateTime Z546UserBlkLastDate ;
		private DateTime A546UserBlkLastDate ;
		private DateTime Z55UserActDate ;
		private DateTime A55UserActDate ;
		private DateTime Z500UserRecPwdKeyExp ;
		private DateTime A500UserRecPwdKeyExp ;
		private DateTime Z52UserDateLastChgPwd ;
		private DateTime A52UserDateLastChgPwd ;
		private DateTime Z739UserDateLastAuth ;
		private DateTime A739UserDateLastAuth ;
		private DateTime Z940UserCreDate ;
		private DateTime A940UserCreDate ;
		private DateTime Z942UserUpdDate ;
		private DateTime A942UserUpdDate ;
		private DateTime AV25Now ;
		private DateTime i940UserCreDate ;
		private DateTime i52UserDateLastChgPwd ;
		private DateTime Z46UserBirthday ;
		private DateTime A46UserBirthday ;
		private bool Z50UserNotRcvInf ;
		private bool A50UserNotRcvInf ;
		private bool Z59UserIsBlk ;
		private bool A59UserIsBlk ;
		private bool Z53UserIsAct ;
		private bool A53UserIsAct ;
		private bool Z57UserNotChgPwd ;
		private bool A57UserNotChgPwd ;
		private bool Z56UserChgPwdNexLog ;
		private bool A56UserChgPwdNexLog ;
		private bool Z58UserPwdNevExp ;
		private bool A58UserPwdNevExp ;
		private bool Z1041UserDataReqComplete ;
		private bool A1041UserDataReqComplete ;
		private bool Z1040UserIsDevice ;
		private bool A1040UserIsDevice ;
		private bool Z39UserIsDlt ;
		private bool A39UserIsDlt ;
		/// <summary>
		/// Each n-prefixed bool shares its number and name with an A field, such as
		/// n43UserFirstName with A43UserFirstName; only the attributes listed here have one, so
		/// A40UserName and A41UserEMail have no n partner at class level.
		/// </summary>
		private bool n941UserCreUser ;
		private bool n940UserCreDate ;
		private bool n52UserDateLastChgPwd ;
		private bool n943UserUpdUser ;
		private bool n42UserExtId ;
		private bool n43UserFirstName ;
		private bool n44UserLastName ;
		private bool n46UserBirthday ;
		private bool n40000UserPhoto_GXI ;
		private bool n1036UserURLImage ;
		private bool n1037UserURLProf ;
		private bool n513UserPhone ;
		private bool n514UserAddress ;
		private bool n515UserAddress2 ;
		private bool n516UserCity ;
		private bool n517UserState ;
		private bool n509UserPostCode ;
		private bool n518UserLng ;
		private bool n512UserTimeZone ;
		private bool n546UserBlkLastDate ;
		private bool n54UserActKey ;
		private bool n55UserActDate ;
		private bool n256UserRecPwdKey ;
		private bool n500UserRecPwdKeyExp ;
		private bool n739UserDateLastAuth ;
		private bool n1042UserDataReqCompleteKey ;
		private bool n1102UserPwdEncryption ;
		private bool n942UserUpdDate ;
		private bool n510CountryId ;
		private bool n289UserPhoto ;
		/// <summary>
		/// The only O-prefixed field, matched by number and name with A59UserIsBlk and
		/// Z59UserIsBlk.
		/// </summary>
		private bool O59UserIsBlk ;
		private bool Gx_longc ;
		private bool Z70UserAttIsMV ;
		private bool A70UserAttIsMV ;
		private bool n1123UserAttToken ;
		private bool n71UserAttVal ;
		private bool n73UserAttMVVal ;
		private bool i1040UserIsDevice ;
		private bool i1041UserDataReqComplete ;
		private bool i53UserIsAct ;
		private bool i50UserNotRcvInf ;
		private bool i59UserIsBlk ;
		private bool i39UserIsDlt ;
		private bool i57UserNotChgPwd ;
		private bool i56UserChgPwdNexLog ;
		private bool i58UserPwdNevExp ;
		private bool i70UserAttIsMV ;
		/// <summary>
		/// These string fields use the same Z and A pairing as the ones above; UserPhoto and
		/// UserPhoto_GXI also have n flags declared in the bool block.
		/// </summary>
		private string Z40UserName ;
		private string A40UserName ;
		private string Z941UserCreUser ;
		private string A941UserCreUser ;
		private string Z943UserUpdUser ;
		private string A943UserUpdUser ;
		private string Z42UserExtId ;
		private string A42UserExtId ;
		private string Z41UserEMail ;
		private string A41UserEMail ;
		private string Z1036UserURLImage ;
		private string A1036UserURLImage ;
		private string Z1037UserURLProf ;
		private string A1037UserURLProf ;
		private string Z724UserLogin ;
		private string A724UserLogin ;
		private string Z40000UserPhoto_GXI ;
		private string A40000UserPhoto_GXI ;
		private string Z71UserAttVal ;
		private string A71UserAttVal ;
		private string Z73UserAttMVVal ;
		private string A73UserAttMVVal ;
		private string i941UserCreUser ;
		private string Z289UserPhoto ;
		private string A289UserPhoto ;
		private SdtUser bcUser ;
		/// <summary>
		/// Both constructors set these from the context's "GAM" and "Default" stores, so with the
		/// second constructor they refer to the caller's stores.
		/// </summary>
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Each BC-prefixed group is a set of parallel arrays sharing a prefix, one array per
		/// field, with n-prefixed bool arrays placed beside some of them. The 00059, 00056 and
		/// 000518 groups list the same fields in the same order as one another.
		/// </summary>
		private string[] BC00059_A286UserGUID ;
		private string[] BC00059_A40UserName ;
		private string[] BC00059_A941UserCreUser ;
		private bool[] BC00059_n941UserCreUser ;
		private string[] BC00059_A943UserUpdUser ;
		private bool[] BC00059_n943UserUpdUser ;
		private string[] BC00059_A437UserNameSpace ;
		private string[] BC00059_A358UserAutTypeName ;
		private string[] BC00059_A42UserExtId ;
		private bool[] BC00059_n42UserExtId ;
		private string[] BC00059_A41UserEMail ;
		private string[] BC00059_A51UserPwd ;
		private string[] BC00059_A43UserFirstName ;
		private bool[] BC00059_n43UserFirstName ;
		private string[] BC00059_A44UserLastName ;
		private bool[] BC00059_n44UserLastName ;
		private DateTime[] BC00059_A46UserBirthday ;
		private bool[] BC00059_n46UserBirthday ;
		private string[] BC00059_A45UserGender ;
		private string[] BC00059_A40000UserPhoto_GXI ;
		private bool[] BC00059_n40000UserPhoto_GXI ;
		private string[] BC00059_A1036UserURLImage ;
		private bool[] BC00059_n1036UserURLImage ;
		private string[] BC00059_A1037UserURLProf ;
		private bool[] BC00059_n1037UserURLProf ;
		private string[] BC00059_A513UserPhone ;
		private bool[] BC00059_n513UserPhone ;
		private string[] BC00059_A514UserAddress ;
		private bool[] BC00059_n514UserAddress ;
		private string[] BC00059_A515UserAddress2 ;
		private bool[] BC00059_n515UserAddress2 ;
		private string[] BC00059_A516UserCity ;
		private bool[] BC00059_n516UserCity ;
		private string[] BC00059_A517UserState ;
		private bool[] BC00059_n517UserState ;
		private string[] BC00059_A509UserPostCode ;
		private bool[] BC00059_n509UserPostCode ;
		private string[] BC00059_A518UserLng ;
		private bool[] BC00059_n518UserLng ;
		private string[] BC00059_A512UserTimeZone ;
		private bool[] BC00059_n512UserTimeZone ;
		private bool[] BC00059_A50UserNotRcvInf ;
		private bool[] BC00059_A59UserIsBlk ;
		private DateTime[] BC00059_A546UserBlkLastDate ;
		private bool[] BC00059_n546UserBlkLastDate ;
		private bool[] BC00059_A53UserIsAct ;
		private string[] BC00059_A54UserActKey ;
		private bool[] BC00059_n54UserActKey ;
		private DateTime[] BC00059_A55UserActDate ;
		private bool[] BC00059_n55UserActDate ;
		private bool[] BC00059_A57UserNotChgPwd ;
		private bool[] BC00059_A56UserChgPwdNexLog ;
		private bool[] BC00059_A58UserPwdNevExp ;
		private string[] BC00059_A256UserRecPwdKey ;
		private bool[] BC00059_n256UserRecPwdKey ;
		private DateTime[] BC00059_A500UserRecPwdKeyExp ;
		private bool[] BC00059_n500UserRecPwdKeyExp ;
		private DateTime[] BC00059_A52UserDateLastChgPwd ;
		private bool[] BC00059_n52UserDateLastChgPwd ;
		private DateTime[] BC00059_A739UserDateLastAuth ;
		private bool[] BC00059_n739UserDateLastAuth ;
		private bool[] BC00059_A1041UserDataReqComplete ;
		private string[] BC00059_A1042UserDataReqCompleteKey ;
		private bool[] BC00059_n1042UserDataReqCompleteKey ;
		private bool[] BC00059_A1040UserIsDevice ;
		private bool[] BC00059_A39UserIsDlt ;
		private string[] BC00059_A1102UserPwdEncryption ;
		private bool[] BC00059_n1102UserPwdEncryption ;
		private DateTime[] BC00059_A940UserCreDate ;
		private bool[] BC00059_n940UserCreDate ;
		private DateTime[] BC00059_A942UserUpdDate ;
		private bool[] BC00059_n942UserUpdDate ;
		private string[] BC00059_A510CountryId ;
		private bool[] BC00059_n510CountryId ;
		private string[] BC00059_A289UserPhoto ;
		private bool[] BC00059_n289UserPhoto ;
		/// <summary>
		/// The 00057 group has the same fields as 00059, plus these three n arrays for
		/// UserNameSpace, UserAutTypeName and UserName, which are declared ahead of the rest of the
		/// group.
		/// </summary>
		private bool[] BC00057_n437UserNameSpace ;
		private bool[] BC00057_n358UserAutTypeName ;
		private bool[] BC00057_n40UserName ;
		/// <summary>
		/// A group that holds only A510CountryId and its n flag.
		/// </summary>
		private string[] BC00058_A510CountryId ;
		private bool[] BC00058_n510CountryId ;
		/// <summary>
		/// A group that holds only A286UserGUID.
		/// </summary>
		private string[] BC000510_A286UserGUID ;
		private string[] BC00057_A286UserGUID ;
		private string[] BC00057_A40UserName ;
		private string[] BC00057_A941UserCreUser ;
		private bool[] BC00057_n941UserCreUser ;
		private string[] BC00057_A943UserUpdUser ;
		private bool[] BC00057_n943UserUpdUser ;
		private string[] BC00057_A437UserNameSpace ;
		private string[] BC00057_A358UserAutTypeName ;
		private string[] BC00057_A42UserExtId ;
		private bool[] BC00057_n42UserExtId ;
		private string[] BC00057_A41UserEMail ;
		private string[] BC00057_A51UserPwd ;
		private string[] BC00057_A43UserFirstName ;
		private bool[] BC00057_n43UserFirstName ;
		private string[] BC00057_A44UserLastName ;
		private bool[] BC00057_n44UserLastName ;
		private DateTime[] BC00057_A46UserBirthday ;
		private bool[] BC00057_n46UserBirthday ;
		private string[] BC00057_A45UserGender ;
		private string[] BC00057_A40000UserPhoto_GXI ;
		private bool[] BC00057_n40000UserPhoto_GXI ;
		private string[] BC00057_A1036UserURLImage ;
		private bool[] BC00057_n1036UserURLImage ;
		private string[] BC00057_A1037UserURLProf ;
		private bool[] BC00057_n1037UserURLProf ;
		private string[] BC00057_A513UserPhone ;
		private bool[] BC00057_n513UserPhone ;
		private string[] BC00057_A514UserAddress ;
		private bool[] BC00057_n514UserAddress ;
		private string[] BC00057_A515UserAddress2 ;
		private bool[] BC00057_n515UserAddress2 ;
		private string[] BC00057_A516UserCity ;
		private bool[] BC00057_n516UserCity ;
		private string[] BC00057_A517UserState ;
		private bool[] BC00057_n517UserState ;
		private string[] BC00057_A509UserPostCode ;
		private bool[] BC00057_n509UserPostCode ;
		private string[] BC00057_A518UserLng ;
		private bool[] BC00057_n518UserLng ;
		private string[] BC00057_A512UserTimeZone ;
		private bool[] BC00057_n512UserTimeZone ;
		private bool[] BC00057_A50UserNotRcvInf ;
		private bool[] BC00057_A59UserIsBlk ;
		private DateTime[] BC00057_A546UserBlkLastDate ;
		private bool[] BC00057_n546UserBlkLastDate ;
		private bool[] BC00057_A53UserIsAct ;
		private string[] BC00057_A54UserActKey ;
		private bool[] BC00057_n54UserActKey ;
		private DateTime[] BC00057_A55UserActDate ;
		private bool[] BC00057_n55UserActDate ;
		private bool[] BC00057_A57UserNotChgPwd ;
		private bool[] BC00057_A56UserChgPwdNexLog ;
		private bool[] BC00057_A58UserPwdNevExp ;
		private string[] BC00057_A256UserRecPwdKey ;
		private bool[] BC00057_n256UserRecPwdKey ;
		private DateTime[] BC00057_A500UserRecPwdKeyExp ;
		private bool[] BC00057_n500UserRecPwdKeyExp ;
		private DateTime[] BC00057_A52UserDateLastChgPwd ;
		private bool[] BC00057_n52UserDateLastChgPwd ;
		private DateTime[] BC00057_A739UserDateLastAuth ;
		private bool[] BC00057_n739UserDateLastAuth ;
		private bool[] BC00057_A1041UserDataReqComplete ;
		private string[] BC00057_A1042UserDataReqCompleteKey ;
		private bool[] BC00057_n1042UserDataReqCompleteKey ;
		private bool[] BC00057_A1040UserIsDevice ;
		private bool[] BC00057_A39UserIsDlt ;
		private string[] BC00057_A1102UserPwdEncryption ;
		private bool[] BC00057_n1102UserPwdEncryption ;
		private DateTime[] BC00057_A940UserCreDate ;
		private bool[] BC00057_n940UserCreDate ;
		private DateTime[] BC00057_A942UserUpdDate ;
		private bool[] BC00057_n942UserUpdDate ;
		private string[] BC00057_A510CountryId ;
		private bool[] BC00057_n510CountryId ;
		private string[] BC00057_A289UserPhoto ;
		private bool[] BC00057_n289UserPhoto ;
		private string[] BC00056_A286UserGUID ;
		private string[] BC00056_A40UserName ;
		private string[] BC00056_A941UserCreUser ;
		private bool[] BC00056_n941UserCreUser ;
		private string[] BC00056_A943UserUpdUser ;
		private bool[] BC00056_n943UserUpdUser ;
		private string[] BC00056_A437UserNameSpace ;
		private string[] BC00056_A358UserAutTypeName ;
		private string[] BC00056_A42UserExtId ;
		private bool[] BC00056_n42UserExtId ;
		private string[] BC00056_A41UserEMail ;
		private string[] BC00056_A51UserPwd ;
		private string[] BC00056_A43UserFirstName ;
		private bool[] BC00056_n43UserFirstName ;
		private string[] BC00056_A44UserLastName ;
		private bool[] BC00056_n44UserLastName ;
		private DateTime[] BC00056_A46UserBirthday ;
		private bool[] BC00056_n46UserBirthday ;
		private string[] BC00056_A45UserGender ;
		private string[] BC00056_A40000UserPhoto_GXI ;
		private bool[] BC00056_n40000UserPhoto_GXI ;
		private string[] BC00056_A1036UserURLImage ;
		private bool[] BC00056_n1036UserURLImage ;
		private string[] BC00056_A1037UserURLProf ;
		private bool[] BC00056_n1037UserURLProf ;
		private string[] BC00056_A513UserPhone ;
		private bool[] BC00056_n513UserPhone ;
		private string[] BC00056_A514UserAddress ;
		private bool[] BC00056_n514UserAddress ;
		private string[] BC00056_A515UserAddress2 ;
		private bool[] BC00056_n515UserAddress2 ;
		private string[] BC00056_A516UserCity ;
		private bool[] BC00056_n516UserCity ;
		private string[] BC00056_A517UserState ;
		private bool[] BC00056_n517UserState ;
		private string[] BC00056_A509UserPostCode ;
		private bool[] BC00056_n509UserPostCode ;
		private string[] BC00056_A518UserLng ;
		private bool[] BC00056_n518UserLng ;
		private string[] BC00056_A512UserTimeZone ;
		private bool[] BC00056_n512UserTimeZone ;
		private bool[] BC00056_A50UserNotRcvInf ;
		private bool[] BC00056_A59UserIsBlk ;
		private DateTime[] BC00056_A546UserBlkLastDate ;
		private bool[] BC00056_n546UserBlkLastDate ;
		private bool[] BC00056_A53UserIsAct ;
		private string[] BC00056_A54UserActKey ;
		private bool[] BC00056_n54UserActKey ;
		private DateTime[] BC00056_A55UserActDate ;
		private bool[] BC00056_n55UserActDate ;
		private bool[] BC00056_A57UserNotChgPwd ;
		private bool[] BC00056_A56UserChgPwdNexLog ;
		private bool[] BC00056_A58UserPwdNevExp ;
		private string[] BC00056_A256UserRecPwdKey ;
		private bool[] BC00056_n256UserRecPwdKey ;
		private DateTime[] BC00056_A500UserRecPwdKeyExp ;
		private bool[] BC00056_n500UserRecPwdKeyExp ;
		private DateTime[] BC00056_A52UserDateLastChgPwd ;
		private bool[] BC00056_n52UserDateLastChgPwd ;
		private DateTime[] BC00056_A739UserDateLastAuth ;
		private bool[] BC00056_n739UserDateLastAuth ;
		private bool[] BC00056_A1041UserDataReqComplete ;
		private string[] BC00056_A1042UserDataReqCompleteKey ;
		private bool[] BC00056_n1042UserDataReqCompleteKey ;
		private bool[] BC00056_A1040UserIsDevice ;
		private bool[] BC00056_A39UserIsDlt ;
		private string[] BC00056_A1102UserPwdEncryption ;
		private bool[] BC00056_n1102UserPwdEncryption ;
		private DateTime[] BC00056_A940UserCreDate ;
		private bool[] BC00056_n940UserCreDate ;
		private DateTime[] BC00056_A942UserUpdDate ;
		private bool[] BC00056_n942UserUpdDate ;
		private string[] BC00056_A510CountryId ;
		private bool[] BC00056_n510CountryId ;
		private string[] BC00056_A289UserPhoto ;
		private bool[] BC00056_n289UserPhoto ;
		/// <summary>
		/// BC000515, BC000516 and BC000517 each pair A286UserGUID with one more field:
		/// A68UserAttId, the int array A1RepId and the DateTime array A75UserHisPwdDate; of these,
		/// only UserAttId also has scalar fields in the class.
		/// </summary>
		private string[] BC000515_A286UserGUID ;
		private string[] BC000515_A68UserAttId ;
		private string[] BC000516_A286UserGUID ;
		private int[] BC000516_A1RepId ;
		private string[] BC000517_A286UserGUID ;
		private DateTime[] BC000517_A75UserHisPwdDate ;
		private string[] BC000518_A286UserGUID ;
		private string[] BC000518_A40UserName ;
		private string[] BC000518_A941UserCreUser ;
		private bool[] BC000518_n941UserCreUser ;
		private string[] BC000518_A943UserUpdUser ;
		private bool[] BC000518_n943UserUpdUser ;
		private string[] BC000518_A437UserNameSpace ;
		private string[] BC000518_A358UserAutTypeName ;
		private string[] BC000518_A42UserExtId ;
		private bool[] BC000518_n42UserExtId ;
		private string[] BC000518_A41UserEMail ;
		private string[] BC000518_A51UserPwd ;
		private string[] BC000518_A43UserFirstName ;
		private bool[] BC000518_n43UserFirstName ;
		private string[] BC000518_A44UserLastName ;
		private bool[] BC000518_n44UserLastName ;
		private DateTime[] BC000518_A46UserBirthday ;
		private bool[] BC000518_n46UserBirthday ;
		private string[] BC000518_A45UserGender ;
		private string[] BC000518_A40000UserPhoto_GXI ;
		private bool[] BC000518_n40000UserPhoto_GXI ;
		private string[] BC000518_A1036UserURLImage ;
		private bool[] BC000518_n1036UserURLImage ;
		private string[] BC000518_A1037UserURLProf ;
		private bool[] BC000518_n1037UserURLProf ;
		private string[] BC000518_A513UserPhone ;
		private bool[] BC000518_n513UserPhone ;
		private string[] BC000518_A514UserAddress ;
		private bool[] BC000518_n514UserAddress ;
		private string[] BC000518_A515UserAddress2 ;
		private bool[] BC000518_n515UserAddress2 ;
		private string[] BC000518_A516UserCity ;
		private bool[] BC000518_n516UserCity ;
		private string[] BC000518_A517UserState ;
		private bool[] BC000518_n517UserState ;
		private string[] BC000518_A509UserPostCode ;
		private bool[] BC000518_n509UserPostCode ;
		private string[] BC000518_A518UserLng ;
		private bool[] BC000518_n518UserLng ;
		private string[] BC000518_A512UserTimeZone ;
		private bool[] BC000518_n512UserTimeZone ;
		private bool[] BC000518_A50UserNotRcvInf ;
		private bool[] BC000518_A59UserIsBlk ;
		private DateTime[] BC000518_A546UserBlkLastDate ;
		private bool[] BC000518_n546UserBlkLastDate ;
		private bool[] BC000518_A53UserIsAct ;
		private string[] BC000518_A54UserActKey ;
		private bool[] BC000518_n54UserActKey ;
		private DateTime[] BC000518_A55UserActDate ;
		private bool[] BC000518_n55UserActDate ;
		private bool[] BC000518_A57UserNotChgPwd ;
		private bool[] BC000518_A56UserChgPwdNexLog ;
		private bool[] BC000518_A58UserPwdNevExp ;
		private string[] BC000518_A256UserRecPwdKey ;
		private bool[] BC000518_n256UserRecPwdKey ;
		private DateTime[] BC000518_A500UserRecPwdKeyExp ;
		private bool[] BC000518_n500UserRecPwdKeyExp ;
		private DateTime[] BC000518_A52UserDateLastChgPwd ;
		private bool[] BC000518_n52UserDateLastChgPwd ;
		private DateTime[] BC000518_A739UserDateLastAuth ;
		private bool[] BC000518_n739UserDateLastAuth ;
		private bool[] BC000518_A1041UserDataReqComplete ;
		private string[] BC000518_A1042UserDataReqCompleteKey ;
		private bool[] BC000518_n1042UserDataReqCompleteKey ;
		private bool[] BC000518_A1040UserIsDevice ;
		private bool[] BC000518_A39UserIsDlt ;
		private string[] BC000518_A1102UserPwdEncryption ;
		private bool[] BC000518_n1102UserPwdEncryption ;
		private DateTime[] BC000518_A940UserCreDate ;
		private bool[] BC000518_n940UserCreDate ;
		private DateTime[] BC000518_A942UserUpdDate ;
		private bool[] BC000518_n942UserUpdDate ;
		private string[] BC000518_A510CountryId ;
		private bool[] BC000518_n510CountryId ;
		private string[] BC000518_A289UserPhoto ;
		private bool[] BC000518_n289UserPhoto ;
		/// <summary>
		/// Groups 000519, 00055, 00054 and 000524 share one shape: A286UserGUID and A68UserAttId
		/// first, then A70UserAttIsMV, A1123UserAttToken and A71UserAttVal, the last two each with
		/// an n flag. BC000520 holds only the first two fields.
		/// </summary>
		private string[] BC000519_A286UserGUID ;
		private string[] BC000519_A68UserAttId ;
		private bool[] BC000519_A70UserAttIsMV ;
		private string[] BC000519_A1123UserAttToken ;
		private bool[] BC000519_n1123UserAttToken ;
		private string[] BC000519_A71UserAttVal ;
		private bool[] BC000519_n71UserAttVal ;
		private string[] BC000520_A286UserGUID ;
		private string[] BC000520_A68UserAttId ;
		private string[] BC00055_A286UserGUID ;
		private string[] BC00055_A68UserAttId ;
		private bool[] BC00055_A70UserAttIsMV ;
		private string[] BC00055_A1123UserAttToken ;
		private bool[] BC00055_n1123UserAttToken ;
		private string[] BC00055_A71UserAttVal ;
		private bool[] BC00055_n71UserAttVal ;
		private string[] BC00054_A286UserGUID ;
		private string[] BC00054_A68UserAttId ;
		private bool[] BC00054_A70UserAttIsMV ;
		private string[] BC00054_A1123UserAttToken ;
		private bool[] BC00054_n1123UserAttToken ;
		private string[] BC00054_A71UserAttVal ;
		private bool[] BC00054_n71UserAttVal ;
		private string[] BC000524_A286UserGUID ;
		private string[] BC000524_A68UserAttId ;
		private bool[] BC000524_A70UserAttIsMV ;
		private string[] BC000524_A1123UserAttToken ;
		private bool[] BC000524_n1123UserAttToken ;
		private string[] BC000524_A71UserAttVal ;
		private bool[] BC000524_n71UserAttVal ;
		/// <summary>
		/// Groups 000525, 00053, 00052 and 000530 share another shape: A286UserGUID, A68UserAttId,
		/// A72UserAttMVId and A73UserAttMVVal with its n flag. BC000526 holds only the first three.
		/// </summary>
		private string[] BC000525_A286UserGUID ;
		private string[] BC000525_A68UserAttId ;
		private string[] BC000525_A72UserAttMVId ;
		private string[] BC000525_A73UserAttMVVal ;
		private bool[] BC000525_n73UserAttMVVal ;
		private string[] BC000526_A286UserGUID ;
		private string[] BC000526_A68UserAttId ;
		private string[] BC000526_A72UserAttMVId ;
		private string[] BC00053_A286UserGUID ;
		private string[] BC00053_A68UserAttId ;
		private string[] BC00053_A72UserAttMVId ;
		private string[] BC00053_A73UserAttMVVal ;
		private bool[] BC00053_n73UserAttMVVal ;
		private string[] BC00052_A286UserGUID ;
		private string[] BC00052_A68UserAttId ;
		private string[] BC00052_A72UserAttMVId ;
		private string[] BC00052_A73UserAttMVVal ;
		private bool[] BC00052_n73UserAttMVVal ;
		private string[] BC000530_A286UserGUID ;
		private string[] BC000530_A68UserAttId ;
		private string[] BC000530_A72UserAttMVId ;
		private string[] BC000530_A73UserAttMVVal ;
		private bool[] BC000530_n73UserAttMVVal ;
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		/// <summary>
		/// A second provider field beside pr_default; neither constructor assigns either of them.
		/// </summary>
		private IDataStoreProvider pr_gam ;
		/// <summary>
		/// Both indexes start at 1, not 0, when the object is created, and they are separate, one
		/// for each of the 145 and 146 suffixes.
		/// </summary>
		private short nGXsfl_146_idx=1 ;
		private short nGXsfl_145_idx=1 ;
	}
}
