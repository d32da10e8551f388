/*
 * Confirms a user record and its nested collections before they are saved, and loads and prepares
 * the user's own fields. CONFIRM_05145 walks the Attribute items of bcUser. For each one it picks
 * a mode, validates it, and then calls CONFIRM_05146 to confirm that attribute's Multivalue items.
 * Both methods share Gx_mode, AnyError and IsConfirmed, and CONFIRM_05146 reads nGXsfl_145_idx to
 * find its parent attribute. standaloneModal fills insert defaults, and Load05142 reads a user row
 * by GUID through cursor 7. Load05142 then snapshots that row with ZM05142 and derives the login
 * and block date in OnLoadActions05142.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Web.SessionState;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Server;
using GeneXus.Http;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Mail.Model;
using GeneXus.Messaging;
using GeneXus.Messaging.Common;
using GeneXus.Metadata;
using GeneXus.Notifications;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.XML;
using GeneXus.Xml;
using System.Data.SqlTypes;
using GeneXus.Programs;
namespace Jalnora.Security.API
{
   public partial class user_bc : GXHttpHandler, IGxSilentTrn
   {
      protected void CONFIRM_05146( )
      {
         // The index is reset here, and the loop body never changes it directly, so it moves
         // forward only through the calls inside the loop. The bound comes from the Multivalue
         // list of the attribute at nGXsfl_145_idx, so the caller must set that index first.
         nGXsfl_146_idx = 0;
         while ( nGXsfl_146_idx < bcUser.gxTpr_Attribute.Item(nGXsfl_145_idx).gxTpr_Multivalue.Count )
         {
            ReadRow05146( ) ;
            // Gx_mode is filled only when it is blank, so a mode already in place from the caller
            // or an earlier row is kept. When it is blank, a row with no stored record
            // (RcdFound146 == 0) becomes "INS" and a row that exists becomes "UPD".
            if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
            {
               if ( ( RcdFound146 == 0 ) )
               {
                  Gx_mode = "INS";
               }
               else
               {
                  Gx_mode = "UPD";
               }
            }
            // A row in insert mode that was never modified (nIsMod_146 == 0) is skipped entirely,
            // including the write-back at the end. Every other mode is always checked.
            if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) || ( nIsMod_146 != 0 ) )
            {
               GetKey05146( ) ;
               if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
               {
                  // GetKey05146 has just refreshed RcdFound146 for this row's key. An insert is
                  // accepted only when no record with that key exists; otherwise the row is
                  // reported as a duplicate primary key and AnyError is raised.
                  if ( RcdFound146 == 0 )
                  {
                     Gx_mode = "INS";
                     BeforeValidate05146( ) ;
                     if ( AnyError == 0 )
                     {
                        // Extended-table checks run only after BeforeValidate05146 passes, and
                        // their cursors are closed right away. IsConfirmed is set only when both
                        // steps leave AnyError at 0.
                        CheckExtendedTable05146( ) ;
                        CloseExtendedTableCursors05146( ) ;
                        if ( AnyError == 0 )
                        {
                           IsConfirmed = 1;
                        }
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1;
                  }
               }
               else
               {
                  if ( RcdFound146 != 0 )
                  {
                     // On the delete path the stored row is fetched and loaded before
                     // BeforeValidate05146 runs, so the delete controls see the current database
                     // values. This path never sets IsConfirmed.
                     if ( ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
                     {
                        Gx_mode = "DLT";
                        getByPrimaryKey05146( ) ;
                        Load05146( ) ;
                        BeforeValidate05146( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls05146( ) ;
                        }
                     }
                     else
                     {
                        // An existing row that was not modified passes without validation and
                        // without setting IsConfirmed. Only a modified row is switched to "UPD"
                        // and checked.
                        if ( nIsMod_146 != 0 )
                        {
                           Gx_mode = "UPD";
                           BeforeValidate05146( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable05146( ) ;
                              CloseExtendedTableCursors05146( ) ;
                              if ( AnyError == 0 )
                              {
                                 IsConfirmed = 1;
                              }
                           }
                        }
                     }
                  }
                  else
                  {
                     // In update mode a missing record is an error ("GXM_recdeleted"), but a
                     // delete of a row that is already gone is allowed to pass silently.
                     if ( ( StringUtil.StrCmp(Gx_mode, "DLT") != 0 ) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
               // Copies the working values back into the Multivalue item at the current pair of
               // indices. This step relies on nGXsfl_145_idx still pointing at the parent
               // attribute.
               VarsToRow146( bcUser.gxTpr_Attribute.Item(nGXsfl_145_idx).gxTpr_Multivalue.Item(nGXsfl_146_idx)) ;
            }
         }
      }

      protected void CONFIRM_05145( )
      {
         // Outer loop over bcUser's Attribute collection, with the same mode rules as
         // CONFIRM_05146. Its index is likewise changed only by the calls made inside the loop.
         nGXsfl_145_idx = 0;
         while ( nGXsfl_145_idx < bcUser.gxTpr_Attribute.Count )
         {
            ReadRow05145( ) ;
            if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
            {
               if ( ( RcdFound145 == 0 ) )
               {
                  Gx_mode = "INS";
               }
               else
               {
                  Gx_mode = "UPD";
               }
            }
            // An unmodified attribute in insert mode is skipped, along with all of its Multivalue
            // items, because CONFIRM_05146 is never reached for it.
            if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) || ( nIsMod_145 != 0 ) )
            {
               GetKey05145( ) ;
               if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
               {
                  // Child confirmation starts only after the attribute itself passes
                  // BeforeValidate05145 and the extended-table checks. An attribute with errors
                  // therefore never has its Multivalue items confirmed.
                  if ( RcdFound145 == 0 )
                  {
                     Gx_mode = "INS";
                     BeforeValidate05145( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable05145( ) ;
                        CloseExtendedTableCursors05145( ) ;
                        if ( AnyError == 0 )
                        {
                           // The mode is saved before the child pass because CONFIRM_05146
                           // rewrites the shared Gx_mode for each child row. Without the restore,
                           // the attribute's write-back would run under a child's mode.
                           sMode145 = Gx_mode;
                           CONFIRM_05146( ) ;
                           if ( AnyError == 0 )
                           {
                              Gx_mode = sMode145;
                              IsConfirmed = 1;
                           }
                           // The mode is restored whether or not the child pass failed.
                           // IsConfirmed is set only when every child left AnyError at 0.
                           Gx_mode = sMode145;
                        }
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1;
                  }
               }
               else
               {
                  if ( RcdFound145 != 0 )
                  {
                     if ( ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
                     {
                        // Deleting an attribute loads and checks the attribute row alone. This
                        // branch does not call CONFIRM_05146 for its Multivalue items.
                        Gx_mode = "DLT";
                        getByPrimaryKey05145( ) ;
                        Load05145( ) ;
                        BeforeValidate05145( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls05145( ) ;
                        }
                     }
                     else
                     {
                        // A modified existing attribute is revalidated as "UPD" and then confirms
                        // its children under the same save-and-restore of the mode. An unmodified
                        // one is left alone, and so are its children.
                        if ( nIsMod_145 != 0 )
                        {
                           Gx_mode = "UPD";
                           BeforeValidate05145( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable05145( ) ;
                              CloseExtendedTableCursors05145( ) ;
                              if ( AnyError == 0 )
                              {
                                 sMode145 = Gx_mode;
                                 CONFIRM_05146( ) ;
                                 if ( AnyError == 0 )
                                 {
                                    Gx_mode = sMode145;
                                    IsConfirmed = 1;
                                 }
                                 Gx_mode = sMode145;
                              }
                           }
                        }
                     }
                  }
                  else
                  {
                     // Same rule as the child level: a missing attribute record fails in update
                     // mode but is tolerated when deleting.
                     if ( ( StringUtil.StrCmp(Gx_mode, "DLT") != 0 ) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
               // Writes the attribute's working values back into its SdtUser_Attribute item, after
               // its Multivalue items were written back by CONFIRM_05146.
               VarsToRow145( ((SdtUser_Attribute)(bcUser.gxTpr_Attribute.Item(nGXsfl_145_idx)))) ;
            }
         }
      }

      /// <summary>
      /// Has an empty body, so calling it changes no state.
      /// </summary>
      protected void E11052( )
      {
      }

      /// <summary>
      /// Copies current A fields into their Z counterparts, keeping a snapshot of the record.
      /// GX_JID picks the set to copy. 35 copies the user fields without GUID, photo or photo GXI
      /// but with login. 36 copies only the login, and 0 does both of those. -35, which Load05142
      /// uses, adds GUID, photo and photo GXI but leaves the login out.
      /// </summary>
      protected void ZM05142( short GX_JID )
      {
         if ( ( GX_JID == 35 ) || ( GX_JID == 0 ) )
         {
            Z40UserName = A40UserName;
            Z941UserCreUser = A941UserCreUser;
            Z943UserUpdUser = A943UserUpdUser;
            Z437UserNameSpace = A437UserNameSpace;
            Z358UserAutTypeName = A358UserAutTypeName;
            Z42UserExtId = A42UserExtId;
            Z41UserEMail = A41UserEMail;
            Z51UserPwd = A51UserPwd;
            Z43UserFirstName = A43UserFirstName;
            Z44UserLastName = A44UserLastName;
            Z46UserBirthday = A46UserBirthday;
            Z45UserGender = A45UserGender;
            Z1036UserURLImage = A1036UserURLImage;
            Z1037UserURLProf = A1037UserURLProf;
            Z513UserPhone = A513UserPhone;
            Z514UserAddress = A514UserAddress;
            Z515UserAddress2 = A515UserAddress2;
            Z516UserCity = A516UserCity;
            Z517UserState = A517UserState;
            Z509UserPostCode = A509UserPostCode;
            Z518UserLng = A518UserLng;
            Z512UserTimeZone = A512UserTimeZone;
            Z50UserNotRcvInf = A50UserNotRcvInf;
            Z59UserIsBlk = A59UserIsBlk;
            Z546UserBlkLastDate = A546UserBlkLastDate;
            Z53UserIsAct = A53UserIsAct;
            Z54UserActKey = A54UserActKey;
            Z55UserActDate = A55UserActDate;
            Z57UserNotChgPwd = A57UserNotChgPwd;
            Z56UserChgPwdNexLog = A56UserChgPwdNexLog;
            Z58UserPwdNevExp = A58UserPwdNevExp;
            Z256UserRecPwdKey = A256UserRecPwdKey;
            Z500UserRecPwdKeyExp = A500UserRecPwdKeyExp;
            Z52UserDateLastChgPwd = A52UserDateLastChgPwd;
            Z739UserDateLastAuth = A739UserDateLastAuth;
            Z1041UserDataReqComplete = A1041UserDataReqComplete;
            Z1042UserDataReqCompleteKey = A1042UserDataReqCompleteKey;
            Z1040UserIsDevice = A1040UserIsDevice;
            Z39UserIsDlt = A39UserIsDlt;
            Z1102UserPwdEncryption = A1102UserPwdEncryption;
            Z940UserCreDate = A940UserCreDate;
            Z942UserUpdDate = A942UserUpdDate;
            Z510CountryId = A510CountryId;
            Z724UserLogin = A724UserLogin;
         }
         // Login is derived in OnLoadActions05142 rather than read from the row, so it has its own
         // selector.
         if ( ( GX_JID == 36 ) || ( GX_JID == 0 ) )
         {
            Z724UserLogin = A724UserLogin;
         }
         // Used right after a database read. The GUID and photo fields are snapshotted here
         // because they come from the row, but the derived login is not.
         if ( GX_JID == -35 )
         {
            Z286UserGUID = A286UserGUID;
            Z40UserName = A40UserName;
            Z941UserCreUser = A941UserCreUser;
            Z943UserUpdUser = A943UserUpdUser;
            Z437UserNameSpace = A437UserNameSpace;
            Z358UserAutTypeName = A358UserAutTypeName;
            Z42UserExtId = A42UserExtId;
            Z41UserEMail = A41UserEMail;
            Z51UserPwd = A51UserPwd;
            Z43UserFirstName = A43UserFirstName;
            Z44UserLastName = A44UserLastName;
            Z46UserBirthday = A46UserBirthday;
            Z45UserGender = A45UserGender;
            Z289UserPhoto = A289UserPhoto;
            Z40000UserPhoto_GXI = A40000UserPhoto_GXI;
            Z1036UserURLImage = A1036UserURLImage;
            Z1037UserURLProf = A1037UserURLProf;
            Z513UserPhone = A513UserPhone;
            Z514UserAddress = A514UserAddress;
            Z515UserAddress2 = A515UserAddress2;
            Z516UserCity = A516UserCity;
            Z517UserState = A517UserState;
            Z509UserPostCode = A509UserPostCode;
            Z518UserLng = A518UserLng;
            Z512UserTimeZone = A512UserTimeZone;
            Z50UserNotRcvInf = A50UserNotRcvInf;
            Z59UserIsBlk = A59UserIsBlk;
            Z546UserBlkLastDate = A546UserBlkLastDate;
            Z53UserIsAct = A53UserIsAct;
            Z54UserActKey = A54UserActKey;
            Z55UserActDate = A55UserActDate;
            Z57UserNotChgPwd = A57UserNotChgPwd;
            Z56UserChgPwdNexLog = A56UserChgPwdNexLog;
            Z58UserPwdNevExp = A58UserPwdNevExp;
            Z256UserRecPwdKey = A256UserRecPwdKey;
            Z500UserRecPwdKeyExp = A500UserRecPwdKeyExp;
            Z52UserDateLastChgPwd = A52UserDateLastChgPwd;
            Z739UserDateLastAuth = A739UserDateLastAuth;
            Z1041UserDataReqComplete = A1041UserDataReqComplete;
            Z1042UserDataReqCompleteKey = A1042UserDataReqCompleteKey;
            Z1040UserIsDevice = A1040UserIsDevice;
            Z39UserIsDlt = A39UserIsDlt;
            Z1102UserPwdEncryption = A1102UserPwdEncryption;
            Z940UserCreDate = A940UserCreDate;
            Z942UserUpdDate = A942UserUpdDate;
            Z510CountryId = A510CountryId;
         }
      }

      /// <summary>
      /// Resets Gx_BScreen to 0, which every insert-default rule in standaloneModal requires before
      /// it will apply.
      /// </summary>
      protected void standaloneNotModal( )
      {
         Gx_BScreen = 0;
      }

      protected void standaloneModal( )
      {
         // Outside display mode, the current time is taken once. The creation date, the
         // last-password-change date and the block date set in OnLoadActions05142 therefore all
         // share one timestamp.
         if ( ( StringUtil.StrCmp(Gx_mode, "DSP") != 0 ) )
         {
            AV25Now = DateTimeUtil.Now( context);
         }
         if ( ( StringUtil.StrCmp(Gx_mode, "DSP") != 0 ) )
         {
            // The logged-in user's GUID is fetched through a temporary variable passed by out. It
            // becomes the creator of a new user.
            GXt_char1 = AV27UserGUIDLoged;
            new getuserguidloged(context ).execute( out  GXt_char1) ;
            AV27UserGUIDLoged = GXt_char1;
         }
         // Each rule below applies only in insert mode with Gx_BScreen at 0, and only when the
         // field is still empty or false. A value already supplied is kept.
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A941UserCreUser)) && ( Gx_BScreen == 0 ) )
         {
            A941UserCreUser = AV27UserGUIDLoged;
            n941UserCreUser = false;
         }
         // Assignments of false to a field already false leave it as it is. Among the boolean
         // rules, only UserDataReqComplete actually changes, from false to true.
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( A1040UserIsDevice == false ) && ( Gx_BScreen == 0 ) )
         {
            A1040UserIsDevice = false;
         }
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( A1041UserDataReqComplete == false ) && ( Gx_BScreen == 0 ) )
         {
            A1041UserDataReqComplete = true;
         }
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( A53UserIsAct == false ) && ( Gx_BScreen == 0 ) )
         {
            A53UserIsAct = false;
         }
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( A50UserNotRcvInf == false ) && ( Gx_BScreen == 0 ) )
         {
            A50UserNotRcvInf = false;
         }
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( A940UserCreDate == DateTime.MinValue ) && ( Gx_BScreen == 0 ) )
         {
            A940UserCreDate = AV25Now;
            n940UserCreDate = false;
         }
         // A new user with a blank GUID gets a generated one, so the cursor lookups keyed on
         // A286UserGUID have a key to use.
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A286UserGUID)) && ( Gx_BScreen == 0 ) )
         {
            GXt_char1 = A286UserGUID;
            new gamgenerateguid(context ).execute( out  GXt_char1) ;
            A286UserGUID = GXt_char1;
         }
         // A blank gender defaults to "N". A gender already supplied, such as "F", stays.
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A45UserGender)) && ( Gx_BScreen == 0 ) )
         {
            A45UserGender = "N";
         }
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( A59UserIsBlk == false ) && ( Gx_BScreen == 0 ) )
         {
            A59UserIsBlk = false;
         }
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( A39UserIsDlt == false ) && ( Gx_BScreen == 0 ) )
         {
            A39UserIsDlt = false;
         }
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( A57UserNotChgPwd == false ) && ( Gx_BScreen == 0 ) )
         {
            A57UserNotChgPwd = false;
         }
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( A56UserChgPwdNexLog == false ) && ( Gx_BScreen == 0 ) )
         {
            A56UserChgPwdNexLog = false;
         }
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( A58UserPwdNevExp == false ) && ( Gx_BScreen == 0 ) )
         {
            A58UserPwdNevExp = false;
         }
         // The last-password-change date is stamped with the same AV25Now as the creation date,
         // and its null flag is cleared so the value is stored.
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( A52UserDateLastChgPwd == DateTime.MinValue ) && ( Gx_BScreen == 0 ) )
         {
            A52UserDateLastChgPwd = AV25Now;
            n52UserDateLastChgPwd = false;
         }
      }

      protected void Load05142( )
      {
         // Cursor 7 is looked up by A286UserGUID. Any status other than 101 is treated as a row
         // found, and its columns are copied from the BC00059 buffers.
         pr_default.execute(7, new Object[] {A286UserGUID});
         if ( (pr_default.getStatus(7) != 101) )
         {
            RcdFound142 = 1;
            A40UserName = BC00059_A40UserName[0];
            A941UserCreUser = BC00059_A941UserCreUser[0];
            // Each nullable column brings its n-flag along with its value, so null stays distinct
            // from an empty string or a minimum date.
            n941UserCreUser = BC00059_n941UserCreUser[0];
            A943UserUpdUser = BC00059_A943UserUpdUser[0];
            n943UserUpdUser = BC00059_n943UserUpdUser[0];
            A437UserNameSpace = BC00059_A437UserNameSpace[0];
            A358UserAutTypeName = BC00059_A358UserAutTypeName[0];
            A42UserExtId = BC00059_A42UserExtId[0];
            n42UserExtId = BC00059_n42UserExtId[0];
            A41UserEMail = BC00059_A41UserEMail[0];
            A51UserPwd = BC00059_A51UserPwd[0];
            A43UserFirstName = BC00059_A43UserFirstName[0];
            n43UserFirstName = BC00059_n43UserFirstName[0];
            A44UserLastName = BC00059_A44UserLastName[0];
            n44UserLastName = BC00059_n44UserLastName[0];
            A46UserBirthday = BC00059_A46UserBirthday[0];
            n46UserBirthday = BC00059_n46UserBirthday[0];
            A45UserGender = BC00059_A45UserGender[0];
            A40000UserPhoto_GXI = BC00059_A40000UserPhoto_GXI[0];
            n40000UserPhoto_GXI = BC00059_n40000UserPhoto_GXI[0];
            A1036UserURLImage = BC00059_A1036UserURLImage[0];
            n1036UserURLImage = BC00059_n1036UserURLImage[0];
            A1037UserURLProf = BC00059_A1037UserURLProf[0];
            n1037UserURLProf = BC00059_n1037UserURLProf[0];
            A513UserPhone = BC00059_A513UserPhone[0];
            n513UserPhone = BC00059_n513UserPhone[0];
            A514UserAddress = BC00059_A514UserAddress[0];
            n514UserAddress = BC00059_n514UserAddress[0];
            A515UserAddress2 = BC00059_A515UserAddress2[0];
            n515UserAddress2 = BC00059_n515UserAddress2[0];
            A516UserCity = BC00059_A516UserCity[0];
            n516UserCity = BC00059_n516UserCity[0];
            A517UserState = BC00059_A517UserState[0];
            n517UserState = BC00059_n517UserState[0];
            A509UserPostCode = BC00059_A509UserPostCode[0];
            n509UserPostCode = BC00059_n509UserPostCode[0];
            A518UserLng = BC00059_A518UserLng[0];
            n518UserLng = BC00059_n518UserLng[0];
            A512UserTimeZone = BC00059_A512UserTimeZone[0];
            n512UserTimeZone = BC00059_n512UserTimeZone[0];
            A50UserNotRcvInf = BC00059_A50UserNotRcvInf[0];
            A59UserIsBlk = BC00059_A59UserIsBlk[0];
            A546UserBlkLastDate = BC00059_A546UserBlkLastDate[0];
            n546UserBlkLastDate = BC00059_n546UserBlkLastDate[0];
            A53UserIsAct = BC00059_A53UserIsAct[0];
            A54UserActKey = BC00059_A54UserActKey[0];
            n54UserActKey = BC00059_n54UserActKey[0];
            A55UserActDate = BC00059_A55UserActDate[0];
            n55UserActDate = BC00059_n55UserActDate[0];
            A57UserNotChgPwd = BC00059_A57UserNotChgPwd[0];
            A56UserChgPwdNexLog = BC00059_A56UserChgPwdNexLog[0];
            A58UserPwdNevExp = BC00059_A58UserPwdNevExp[0];
            A256UserRecPwdKey = BC00059_A256UserRecPwdKey[0];
            n256UserRecPwdKey = BC00059_n256UserRecPwdKey[0];
            A500UserRecPwdKeyExp = BC00059_A500UserRecPwdKeyExp[0];
            n500UserRecPwdKeyExp = BC00059_n500UserRecPwdKeyExp[0];
            A52UserDateLastChgPwd = BC00059_A52UserDateLastChgPwd[0];
            n52UserDateLastChgPwd = BC00059_n52UserDateLastChgPwd[0];
            A739UserDateLastAuth = BC00059_A739UserDateLastAuth[0];
            n739UserDateLastAuth = BC00059_n739UserDateLastAuth[0];
            A1041UserDataReqComplete = BC00059_A1041UserDataReqComplete[0];
            A1042UserDataReqCompleteKey = BC00059_A1042UserDataReqCompleteKey[0];
            n1042UserDataReqCompleteKey = BC00059_n1042UserDataReqCompleteKey[0];
            A1040UserIsDevice = BC00059_A1040UserIsDevice[0];
            A39UserIsDlt = BC00059_A39UserIsDlt[0];
            A1102UserPwdEncryption = BC00059_A1102UserPwdEncryption[0];
            n1102UserPwdEncryption = BC00059_n1102UserPwdEncryption[0];
            A940UserCreDate = BC00059_A940UserCreDate[0];
            n940UserCreDate = BC00059_n940UserCreDate[0];
            A942UserUpdDate = BC00059_A942UserUpdDate[0];
            n942UserUpdDate = BC00059_n942UserUpdDate[0];
            A510CountryId = BC00059_A510CountryId[0];
            n510CountryId = BC00059_n510CountryId[0];
            A289UserPhoto = BC00059_A289UserPhoto[0];
            n289UserPhoto = BC00059_n289UserPhoto[0];
            // After a successful read, the whole row, GUID and photo included, is snapshotted into
            // the Z fields.
            ZM05142( -35) ;
         }
         // The cursor is closed, and the load actions then run whether or not a row was found.
         pr_default.close(7);
         OnLoadActions05142( ) ;
      }

      protected void OnLoadActions05142( )
      {
         // The user name is lowered and trimmed before the login is built from it, and the stored
         // name keeps that normalized form.
         A40UserName = StringUtil.Trim( StringUtil.Lower( A40UserName));
         // The login joins namespace, authentication type and name with backslashes. Namespace and
         // type are lowered and trimmed. For example, namespace " NS1 ", type "Local" and name
         // "bob" give "ns1\local\bob".
         A724UserLogin = StringUtil.Trim( StringUtil.Lower( A437UserNameSpace)) + "\\" + StringUtil.Trim( StringUtil.Lower( A358UserAutTypeName)) + "\\" + StringUtil.Trim( A40UserName);
         // A user inserted as blocked gets the block date set to AV25Now at once.
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( A59UserIsBlk == true ) )
         {
            A546UserBlkLastDate = AV25Now;
            n546UserBlkLastDate = false;
         }
         else
         {
            // Outside insert, the block date is stamped only when the block flag changes from its
            // earlier value O59UserIsBlk to true. For example, O59 false and A59 true in "UPD"
            // stamps now, while an unblock keeps the old date.
            if ( (O59UserIsBlk!=A59UserIsBlk) && A59UserIsBlk && ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
            {
               A546UserBlkLastDate = AV25Now;
               n546UserBlkLastDate = false;
            }
         }
      }
   }
}
