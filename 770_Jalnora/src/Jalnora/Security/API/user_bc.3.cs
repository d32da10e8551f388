/*
 * Validates, loads, existence-checks and inserts one User record for a GeneXus business component
 * keyed by UserGUID, reading and writing through numbered cursors on pr_default. Insert05142
 * drives the write path: pre-validation, CheckExtendedTable05142 for field rules and the Country
 * lookup, CheckOptimisticConcurrency05142, the insert cursor, then level processing.
 * getEqualNoModal uses GetKey05142 to pick INS or UPD mode and then getByPrimaryKey to fill the A*
 * fields from the row. The methods share the A*, Z*, O* and n* fields, RcdFound142, Gx_mode and
 * AnyError, which each check sets to 1 and later steps test before going on.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Db;
using GeneXus.XMLSerializer;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;

namespace Jalnora.Security.API
{
    public partial class user_bc : GeneXus.Http.GXHttpHandler, IGxSilentTrn
    {
      protected void CheckExtendedTable05142()
      {
         // standaloneModal runs first so that any mode-dependent values are in place before the
         // rule checks below read them.
         standaloneModal();
         // The null flag tested here is the one from the last getByPrimaryKey read (cursor 5). A
         // blank or flagged value adds a message and sets AnyError, but checking continues, so one
         // call can report every failing rule together.
         if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( A437UserNameSpace)) && ! BC00057_n437UserNameSpace[0] ) )
         {
            GX_msglist.addItem(gxdomaingamerrormessages.getDescription(context, 46), 1, "");
            AnyError = 1;
         }
         if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( A358UserAutTypeName)) && ! BC00057_n358UserAutTypeName[0] ) )
         {
            GX_msglist.addItem(gxdomaingamerrormessages.getDescription(context, 35), 1, "");
            AnyError = 1;
         }
         // The user name is normalized in place before the login is built. For example, namespace
         // " NS1 ", auth type "Local" and name " Bob " give UserName "bob" and UserLogin
         // "ns1\local\bob", since the C# literal "\\" is one backslash.
         A40UserName = StringUtil.Trim( StringUtil.Lower( A40UserName));
         A724UserLogin = StringUtil.Trim( StringUtil.Lower( A437UserNameSpace)) + "\\" + StringUtil.Trim( StringUtil.Lower( A358UserAutTypeName)) + "\\" + StringUtil.Trim( A40UserName);
         // This runs after the login has been composed, so a blank name still yields a login
         // ending in a backslash, and the error is reported here.
         if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( A40UserName)) && ! BC00057_n40UserName[0] ) )
         {
            GX_msglist.addItem(gxdomaingamerrormessages.getDescription(context, 118), 1, "");
            AnyError = 1;
         }
         // DateTime.MinValue stands for an empty date and is accepted. Any other date must be on
         // or after 1753-01-01.
         if ( ! ( (DateTime.MinValue==A46UserBirthday) || ( A46UserBirthday >= context.localUtil.YMDToD( 1753, 1, 1) ) ) )
         {
            GX_msglist.addItem(StringUtil.Format(context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "User Birthday", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
            AnyError = 1;
         }
         // The comparison is exact and case-sensitive, so only "F", "M" or "N" pass; a blank or
         // lowercase gender is out of range.
         if ( ! ( ( StringUtil.StrCmp(A45UserGender, "F") == 0 ) || ( StringUtil.StrCmp(A45UserGender, "M") == 0 ) || ( StringUtil.StrCmp(A45UserGender, "N") == 0 ) ) )
         {
            GX_msglist.addItem(StringUtil.Format(context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "User Gender", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
            AnyError = 1;
         }
         /* Using cursor BC00058 */
         pr_default.execute(6, new Object[] {n510CountryId, A510CountryId});
         // Status 101 is treated as no matching Country row. The foreign key error is raised only
         // when CountryId is not blank, so an empty country is allowed. The message is tied to the
         // COUNTRYID field.
         if ( (pr_default.getStatus(6) == 101) )
         {
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A510CountryId)) ) )
            {
               GX_msglist.addItem(StringUtil.Format(context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Country", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "COUNTRYID");
               AnyError = 1;
            }
         }
         pr_default.close(6);
         if ( ! ( (DateTime.MinValue==A55UserActDate) || ( A55UserActDate >= context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0) ) ) )
         {
            GX_msglist.addItem(StringUtil.Format(context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "User Activation Date", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
            AnyError = 1;
         }
         if ( ! ( (DateTime.MinValue==A500UserRecPwdKeyExp) || ( A500UserRecPwdKeyExp >= context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0) ) ) )
         {
            GX_msglist.addItem(StringUtil.Format(context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Password key Expire", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
            AnyError = 1;
         }
         if ( ! ( (DateTime.MinValue==A52UserDateLastChgPwd) || ( A52UserDateLastChgPwd >= context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0) ) ) )
         {
            GX_msglist.addItem(StringUtil.Format(context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Date Last change password", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
            AnyError = 1;
         }
         if ( ! ( (DateTime.MinValue==A739UserDateLastAuth) || ( A739UserDateLastAuth >= context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0) ) ) )
         {
            GX_msglist.addItem(StringUtil.Format(context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Last authentication", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
            AnyError = 1;
         }
         // Only these three codes or a blank value are accepted for the password encryption field.
         if ( ! ( ( StringUtil.StrCmp(A1102UserPwdEncryption, "g20") == 0 ) || ( StringUtil.StrCmp(A1102UserPwdEncryption, "sh5") == 0 ) || ( StringUtil.StrCmp(A1102UserPwdEncryption, "rs2") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A1102UserPwdEncryption)) ) )
         {
            GX_msglist.addItem(StringUtil.Format(context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "User Pwd Encryption", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
            AnyError = 1;
         }
         // On insert, a record created already blocked gets the current time as its block date. On
         // other modes the date is set only when the flag goes from false to true. O59UserIsBlk
         // holds the value read in getByPrimaryKey, so the date is not refreshed for a record that
         // was already blocked.
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            if ( A59UserIsBlk )
            {
               A546UserBlkLastDate = AV25Now;
               n546UserBlkLastDate = false;
            }
         }
         else
         {
            if ( ( O59UserIsBlk != A59UserIsBlk ) && A59UserIsBlk )
            {
               A546UserBlkLastDate = AV25Now;
               n546UserBlkLastDate = false;
            }
         }
         // This range check runs after the block date may have been set from AV25Now, so it checks
         // the final value.
         if ( ! ( (DateTime.MinValue==A546UserBlkLastDate) || ( A546UserBlkLastDate >= context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0) ) ) )
         {
            GX_msglist.addItem(StringUtil.Format(context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Last Time Blocked", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
            AnyError = 1;
         }
      }

      /// <summary>
      /// Closes the Country lookup cursor. Insert05142 calls this at its end even when
      /// CheckExtendedTable05142 was skipped because of an earlier error.
      /// </summary>
      protected void CloseExtendedTableCursors05142()
      {
         pr_default.close(6);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Checks only whether a row with this UserGUID exists, using cursor 8. It sets RcdFound142
      /// to 1 or 0 and loads no fields.
      /// </summary>
      protected void GetKey05142( )
      {
         /* Using cursor BC000510 */
         pr_default.execute(8, new Object[] {A286UserGUID});
         if ( (pr_default.getStatus(8) != 101) )
         {
            RcdFound142 = 1;
         }
         else
         {
            RcdFound142 = 0;
         }
         pr_default.close(8);
      }

      /// <summary>
      /// Reads the full row for A286UserGUID through cursor 5 and copies every column and null flag
      /// into the A* and n* fields.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor BC00057 */
         pr_default.execute(5, new Object[] {A286UserGUID});
         if ( (pr_default.getStatus(5) != 101) )
         {
            // ZM05142 is called with 35 before the fields are copied.
            ZM05142( 35) ;
            RcdFound142 = 1;
            A286UserGUID = BC00057_A286UserGUID[0];
            A40UserName = BC00057_A40UserName[0];
            A941UserCreUser = BC00057_A941UserCreUser[0];
            n941UserCreUser = BC00057_n941UserCreUser[0];
            A943UserUpdUser = BC00057_A943UserUpdUser[0];
            n943UserUpdUser = BC00057_n943UserUpdUser[0];
            A437UserNameSpace = BC00057_A437UserNameSpace[0];
            A358UserAutTypeName = BC00057_A358UserAutTypeName[0];
            A42UserExtId = BC00057_A42UserExtId[0];
            n42UserExtId = BC00057_n42UserExtId[0];
            A41UserEMail = BC00057_A41UserEMail[0];
            A51UserPwd = BC00057_A51UserPwd[0];
            A43UserFirstName = BC00057_A43UserFirstName[0];
            n43UserFirstName = BC00057_n43UserFirstName[0];
            A44UserLastName = BC00057_A44UserLastName[0];
            n44UserLastName = BC00057_n44UserLastName[0];
            A46UserBirthday = BC00057_A46UserBirthday[0];
            n46UserBirthday = BC00057_n46UserBirthday[0];
            A45UserGender = BC00057_A45UserGender[0];
            A40000UserPhoto_GXI = BC00057_A40000UserPhoto_GXI[0];
            n40000UserPhoto_GXI = BC00057_n40000UserPhoto_GXI[0];
            A1036UserURLImage = BC00057_A1036UserURLImage[0];
            n1036UserURLImage = BC00057_n1036UserURLImage[0];
            A1037UserURLProf = BC00057_A1037UserURLProf[0];
            n1037UserURLProf = BC00057_n1037UserURLProf[0];
            A513UserPhone = BC00057_A513UserPhone[0];
            n513UserPhone = BC00057_n513UserPhone[0];
            A514UserAddress = BC00057_A514UserAddress[0];
            n514UserAddress = BC00057_n514UserAddress[0];
            A515UserAddress2 = BC00057_A515UserAddress2[0];
            n515UserAddress2 = BC00057_n515UserAddress2[0];
            A516UserCity = BC00057_A516UserCity[0];
            n516UserCity = BC00057_n516UserCity[0];
            A517UserState = BC00057_A517UserState[0];
            n517UserState = BC00057_n517UserState[0];
            A509UserPostCode = BC00057_A509UserPostCode[0];
            n509UserPostCode = BC00057_n509UserPostCode[0];
            A518UserLng = BC00057_A518UserLng[0];
            n518UserLng = BC00057_n518UserLng[0];
            A512UserTimeZone = BC00057_A512UserTimeZone[0];
            n512UserTimeZone = BC00057_n512UserTimeZone[0];
            A50UserNotRcvInf = BC00057_A50UserNotRcvInf[0];
            A59UserIsBlk = BC00057_A59UserIsBlk[0];
            A546UserBlkLastDate = BC00057_A546UserBlkLastDate[0];
            n546UserBlkLastDate = BC00057_n546UserBlkLastDate[0];
            A53UserIsAct = BC00057_A53UserIsAct[0];
            A54UserActKey = BC00057_A54UserActKey[0];
            n54UserActKey = BC00057_n54UserActKey[0];
            A55UserActDate = BC00057_A55UserActDate[0];
            n55UserActDate = BC00057_n55UserActDate[0];
            A57UserNotChgPwd = BC00057_A57UserNotChgPwd[0];
            A56UserChgPwdNexLog = BC00057_A56UserChgPwdNexLog[0];
            A58UserPwdNevExp = BC00057_A58UserPwdNevExp[0];
            A256UserRecPwdKey = BC00057_A256UserRecPwdKey[0];
            n256UserRecPwdKey = BC00057_n256UserRecPwdKey[0];
            A500UserRecPwdKeyExp = BC00057_A500UserRecPwdKeyExp[0];
            n500UserRecPwdKeyExp = BC00057_n500UserRecPwdKeyExp[0];
            A52UserDateLastChgPwd = BC00057_A52UserDateLastChgPwd[0];
            n52UserDateLastChgPwd = BC00057_n52UserDateLastChgPwd[0];
            A739UserDateLastAuth = BC00057_A739UserDateLastAuth[0];
            n739UserDateLastAuth = BC00057_n739UserDateLastAuth[0];
            A1041UserDataReqComplete = BC00057_A1041UserDataReqComplete[0];
            A1042UserDataReqCompleteKey = BC00057_A1042UserDataReqCompleteKey[0];
            n1042UserDataReqCompleteKey = BC00057_n1042UserDataReqCompleteKey[0];
            A1040UserIsDevice = BC00057_A1040UserIsDevice[0];
            A39UserIsDlt = BC00057_A39UserIsDlt[0];
            A1102UserPwdEncryption = BC00057_A1102UserPwdEncryption[0];
            n1102UserPwdEncryption = BC00057_n1102UserPwdEncryption[0];
            A940UserCreDate = BC00057_A940UserCreDate[0];
            n940UserCreDate = BC00057_n940UserCreDate[0];
            A942UserUpdDate = BC00057_A942UserUpdDate[0];
            n942UserUpdDate = BC00057_n942UserUpdDate[0];
            A510CountryId = BC00057_A510CountryId[0];
            n510CountryId = BC00057_n510CountryId[0];
            A289UserPhoto = BC00057_A289UserPhoto[0];
            n289UserPhoto = BC00057_n289UserPhoto[0];
            // O59UserIsBlk keeps the stored blocked flag so CheckExtendedTable05142 can later tell
            // a new block from an existing one. Z286UserGUID keeps the key as read.
            O59UserIsBlk = A59UserIsBlk;
            Z286UserGUID = A286UserGUID;
            // The caller's mode is saved and set to DSP while standaloneModal and Load05142 run,
            // then restored, so loading does not change the mode.
            sMode142 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Load05142( ) ;
            // If loading reports an error the record is treated as not found and its non-key
            // fields are reset.
            if ( AnyError == 1 )
            {
               RcdFound142 = 0;
               InitializeNonKey05142( ) ;
            }
            Gx_mode = sMode142;
         }
         else
         {
            // With no row, the non-key fields are reset and standaloneModal still runs in DSP
            // mode, so the component ends in the same state as a load that failed.
            RcdFound142 = 0;
            InitializeNonKey05142( ) ;
            sMode142 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode142;
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Picks the mode from whether the key exists: INS when no row is found, UPD otherwise.
      /// getByPrimaryKey then loads the row or resets the fields.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey05142( ) ;
         if ( RcdFound142 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
         }
         getByPrimaryKey();
      }

      /// <summary>
      /// CONFIRM_050 runs and IsConfirmed is then cleared. Update and delete checks run this same
      /// routine.
      /// </summary>
      protected void insert_Check( )
      {
         CONFIRM_050( ) ;
         IsConfirmed = 0;
      }

      protected void update_Check( )
      {
         insert_Check();
      }

      protected void delete_Check( )
      {
         insert_Check();
      }

      /// <summary>
      /// Skipped in INS mode. Otherwise the row is read again through cursor 4 and each Z* value,
      /// as read earlier, is compared with the current column.
      /// </summary>
      protected void CheckOptimisticConcurrency05142( )
      {
         if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
         {
            /* Using cursor BC00056 */
            pr_default.execute(4, new Object[] {A286UserGUID});
            // Status 103 is reported as the record being locked, and no field comparison is made.
            if ( (pr_default.getStatus(4) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"User"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // Gx_longc carries any mismatch from one condition to the next, so once it is true
               // the later comparisons short-circuit. A 101 status, meaning the row is gone, also
               // counts as a change.
               Gx_longc = false;
               if ( (pr_default.getStatus(4) == 101) || StringUtil.StrCmp(Z40UserName, BC00056_A40UserName[0]) != 0 || StringUtil.StrCmp(Z941UserCreUser, BC00056_A941UserCreUser[0]) != 0 || StringUtil.StrCmp(Z943UserUpdUser, BC00056_A943UserUpdUser[0]) != 0 || StringUtil.StrCmp(Z437UserNameSpace, BC00056_A437UserNameSpace[0]) != 0 || StringUtil.StrCmp(Z358UserAutTypeName, BC00056_A358UserAutTypeName[0]) != 0 )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || StringUtil.StrCmp(Z42UserExtId, BC00056_A42UserExtId[0]) != 0 || StringUtil.StrCmp(Z41UserEMail, BC00056_A41UserEMail[0]) != 0 || StringUtil.StrCmp(Z51UserPwd, BC00056_A51UserPwd[0]) != 0 || StringUtil.StrCmp(Z43UserFirstName, BC00056_A43UserFirstName[0]) != 0 || StringUtil.StrCmp(Z44UserLastName, BC00056_A44UserLastName[0]) != 0 )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || Z46UserBirthday != BC00056_A46UserBirthday[0] || StringUtil.StrCmp(Z45UserGender, BC00056_A45UserGender[0]) != 0 || StringUtil.StrCmp(Z1036UserURLImage, BC00056_A1036UserURLImage[0]) != 0 || StringUtil.StrCmp(Z1037UserURLProf, BC00056_A1037UserURLProf[0]) != 0 || StringUtil.StrCmp(Z513UserPhone, BC00056_A513UserPhone[0]) != 0 )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || StringUtil.StrCmp(Z514UserAddress, BC00056_A514UserAddress[0]) != 0 || StringUtil.StrCmp(Z515UserAddress2, BC00056_A515UserAddress2[0]) != 0 || StringUtil.StrCmp(Z516UserCity, BC00056_A516UserCity[0]) != 0 || StringUtil.StrCmp(Z517UserState, BC00056_A517UserState[0]) != 0 || StringUtil.StrCmp(Z509UserPostCode, BC00056_A509UserPostCode[0]) != 0 )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || StringUtil.StrCmp(Z518UserLng, BC00056_A518UserLng[0]) != 0 || StringUtil.StrCmp(Z512UserTimeZone, BC00056_A512UserTimeZone[0]) != 0 || Z50UserNotRcvInf != BC00056_A50UserNotRcvInf[0] || Z59UserIsBlk != BC00056_A59UserIsBlk[0] || Z546UserBlkLastDate != BC00056_A546UserBlkLastDate[0] )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || Z53UserIsAct != BC00056_A53UserIsAct[0] || StringUtil.StrCmp(Z54UserActKey, BC00056_A54UserActKey[0]) != 0 || Z55UserActDate != BC00056_A55UserActDate[0] || Z57UserNotChgPwd != BC00056_A57UserNotChgPwd[0] || Z56UserChgPwdNexLog != BC00056_A56UserChgPwdNexLog[0] )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || Z58UserPwdNevExp != BC00056_A58UserPwdNevExp[0] || StringUtil.StrCmp(Z256UserRecPwdKey, BC00056_A256UserRecPwdKey[0]) != 0 || Z500UserRecPwdKeyExp != BC00056_A500UserRecPwdKeyExp[0] || Z52UserDateLastChgPwd != BC00056_A52UserDateLastChgPwd[0] || Z739UserDateLastAuth != BC00056_A739UserDateLastAuth[0] )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || Z1041UserDataReqComplete != BC00056_A1041UserDataReqComplete[0] || StringUtil.StrCmp(Z1042UserDataReqCompleteKey, BC00056_A1042UserDataReqCompleteKey[0]) != 0 || Z1040UserIsDevice != BC00056_A1040UserIsDevice[0] || Z39UserIsDlt != BC00056_A39UserIsDlt[0] || StringUtil.StrCmp(Z1102UserPwdEncryption, BC00056_A1102UserPwdEncryption[0]) != 0 )
               {
                  Gx_longc = true;
               }
               // Any difference in any compared column, or a missing row, produces a single
               // RecordWasChanged message rather than one per field.
               if ( Gx_longc || Z940UserCreDate != BC00056_A940UserCreDate[0] || Z942UserUpdDate != BC00056_A942UserUpdDate[0] || StringUtil.StrCmp(Z510CountryId, BC00056_A510CountryId[0]) != 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"User"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
            }
         }
      }

      /// <summary>
      /// Each stage runs only while AnyError is still 0, so the first failing stage stops the rest.
      /// EndLevel05142 runs whenever validation passed, and the cursor cleanup runs in every case.
      /// </summary>
      protected void Insert05142( )
      {
         BeforeValidate05142( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable05142( ) ;
         }
         if ( AnyError == 0 )
         {
            // ZM05142 is called with 0 before the concurrency check. In INS mode that check does
            // no comparison.
            ZM05142( 0) ;
            CheckOptimisticConcurrency05142( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm05142( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert05142( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC000511 */
                     pr_default.execute(9, new Object[] {A286UserGUID, A40UserName, n941UserCreUser, A941UserCreUser, n943UserUpdUser, A943UserUpdUser, A437UserNameSpace, A358UserAutTypeName, n42UserExtId, A42UserExtId, A41UserEMail, A51UserPwd, n43UserFirstName, A43UserFirstName, n44UserLastName, A44UserLastName, n46UserBirthday, A46UserBirthday, A45UserGender, n289UserPhoto, A289UserPhoto, n40000UserPhoto_GXI, A40000UserPhoto_GXI, n1036UserURLImage, A1036UserURLImage, n1037UserURLProf, A1037UserURLProf, n513UserPhone, A513UserPhone, n514UserAddress, A514UserAddress, n515UserAddress2, A515UserAddress2, n516UserCity, A516UserCity, n517UserState, A517UserState, n509UserPostCode, A509UserPostCode, n518UserLng, A518UserLng, n512UserTimeZone, A512UserTimeZone, A50UserNotRcvInf, A59UserIsBlk, n546UserBlkLastDate, A546UserBlkLastDate, A53UserIsAct, n54UserActKey, A54UserActKey, n55UserActDate, A55UserActDate, A57UserNotChgPwd, A56UserChgPwdNexLog, A58UserPwdNevExp, n256UserRecPwdKey, A256UserRecPwdKey, n500UserRecPwdKeyExp, A500UserRecPwdKeyExp, n52UserDateLastChgPwd, A52UserDateLastChgPwd, n739UserDateLastAuth, A739UserDateLastAuth, A1041UserDataReqComplete, n1042UserDataReqCompleteKey, A1042UserDataReqCompleteKey, A1040UserIsDevice, A39UserIsDlt, n1102UserPwdEncryption, A1102UserPwdEncryption, n940UserCreDate, A940UserCreDate, n942UserUpdDate, A942UserUpdDate, n510CountryId, A510CountryId});
                     pr_default.close(9);
                     // The User cache entry is marked as updated before the status is checked, so
                     // this happens whether or not the insert succeeded.
                     dsDefault.SmartCacheProvider.SetUpdated("User");
                     // Status 1 from the insert cursor is reported as a duplicate primary key.
                     if ( (pr_default.getStatus(9) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // Level processing runs only after the row has been written, and the
                           // success message is added only if that processing also leaves AnyError
                           // at 0.
                           ProcessLevel05142( ) ;
                           if ( AnyError == 0 )
                           {
                              GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), "SuccessfullyAdded", 0, "", true);
                           }
                        }
                     }
                  }
                  else
                  {
                     // Reached when BeforeInsert05142 sets AnyError. An extra unexpected-error
                     // message is added on top of any message already present.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // When the concurrency check or AfterConfirm05142 fails, Load05142 runs instead of
               // the insert.
               Load05142( ) ;
            }
            EndLevel05142( ) ;
         }
         CloseExtendedTableCursors05142( ) ;
      }
    }
}
