/*
 * Builds the user list for a user query, checks role filters and sets up paging. S182 turns the
 * current row's A-prefixed fields into a SdtUserSDT, optionally loads custom attributes through
 * cursors 8 and 9, and appends the user to AV14Users. S172 sets AV19addUser from the role filter
 * in AV13UserFilter, calling S191 to test single role ids against AV20Roles. S201 turns the
 * one-based Start into AV33FirstRecord and, for page-number requests, creates or resolves a
 * pagination token. The routines share state through instance fields such as returnInSub,
 * AV20Roles and AV24IsIn rather than through parameters.
 */
using System;

using GeneXus.Application;

using GeneXus.Data;

using GeneXus.Data.NTier;

using GeneXus.Http;

using GeneXus.Utils;
using Jalnora.Security.API;

namespace GeneXus.Security.API
{
   public partial class getallusersorderby:GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Copies the current user row into a new SdtUserSDT, trimming string fields. It runs with
      /// the row fields already loaded by the caller's cursor, and each call appends exactly one
      /// user to AV14Users.
      /// </summary>
      protected void S182( )
      {
         /* 'BUILDUSER' Routine */
         returnInSub = false ;
         AV12User = new SdtUserSDT(context) ;
         AV12User.gxTpr_Guid = StringUtil.Trim(A286UserGUID);
         AV12User.gxTpr_Namespace = StringUtil.Trim(A437UserNameSpace);
         AV12User.gxTpr_Authenticationtypename = StringUtil.Trim(A358UserAutTypeName);
         AV12User.gxTpr_Name = StringUtil.Trim(A40UserName);
         AV12User.gxTpr_Email = StringUtil.Trim(A41UserEMail);
         AV12User.gxTpr_Login = A724UserLogin;
         AV12User.gxTpr_Externalid = StringUtil.Trim(A42UserExtId);
         AV12User.gxTpr_Firstname = StringUtil.Trim(A43UserFirstName);
         AV12User.gxTpr_Lastname = StringUtil.Trim(A44UserLastName);
         AV12User.gxTpr_Birthday = A46UserBirthday;
         AV12User.gxTpr_Gender = A45UserGender;
         AV12User.gxTpr_Urlimage = StringUtil.Trim(A1036UserURLImage);
         AV12User.gxTpr_Urlprofile = StringUtil.Trim(A1037UserURLProf);
         AV12User.gxTpr_Phone = StringUtil.Trim(A513UserPhone);
         AV12User.gxTpr_Address = StringUtil.Trim(A514UserAddress);
         AV12User.gxTpr_Address2 = StringUtil.Trim(A515UserAddress2);
         AV12User.gxTpr_City = StringUtil.Trim(A516UserCity);
         AV12User.gxTpr_State = StringUtil.Trim(A517UserState);
         AV12User.gxTpr_Country.gxTpr_Id = StringUtil.Trim(A510CountryId);
         GXt_char2 = "";
         // Looks up the country name from the trimmed country id just stored, so the id must be
         // set first.
         new gamgetcountryname(context ).execute(  AV12User.gxTpr_Country.gxTpr_Id, out  GXt_char2) ;
         AV12User.gxTpr_Country.gxTpr_Name = GXt_char2;
         AV12User.gxTpr_Postcode = StringUtil.Trim(A509UserPostCode);
         AV12User.gxTpr_Language = StringUtil.Trim(A1181UserLngId);
         AV12User.gxTpr_Timezone = StringUtil.Trim(A512UserTimeZone);
         AV12User.gxTpr_Dontreceiveinformation = A50UserNotRcvInf;
         AV12User.gxTpr_Isblocked = A59UserIsBlk;
         AV12User.gxTpr_Lastblockeddate = A546UserBlkLastDate;
         AV12User.gxTpr_Isactive = A53UserIsAct;
         AV12User.gxTpr_Activationdate = A55UserActDate;
         AV12User.gxTpr_Cannotchangepassword = A57UserNotChgPwd;
         AV12User.gxTpr_Mustchangepassword = A56UserChgPwdNexLog;
         AV12User.gxTpr_Passwordneverexpires = A58UserPwdNevExp;
         AV12User.gxTpr_Recpwdkeydailynumber = A1160UserRecPwdKeyDailyNumber;
         AV12User.gxTpr_Recpwdkeymonthnumber = A1161UserRecPwdKeyMonthNumber;
         AV12User.gxTpr_Recpwdkeylastdate = A1162UserRecPwdKeyLastDate;
         AV12User.gxTpr_Datelastchangepassword = A52UserDateLastChgPwd;
         AV12User.gxTpr_Datelastauthentication = A739UserDateLastAuth;
         AV12User.gxTpr_Isdeleted = A39UserIsDlt;
         AV12User.gxTpr_Isenabledinrepository = AV26IsEnabledInRepository;
         GXt_char2 = "";
         // The status routine receives the user object as filled so far, so the fields assigned
         // above are set before it is called.
         new gamgetuserstatus(context ).execute(  AV12User, out  GXt_char2) ;
         AV12User.gxTpr_Status = GXt_char2;
         AV12User.gxTpr_Enabletwofactorauthentication = A1154UserEnableTwoFactorAuth;
         AV12User.gxTpr_Otpnumberlocked = A1140UserOTPNumberLocked;
         AV12User.gxTpr_Otplastlockeddate = A1153UserOTPLastLockedDate;
         AV12User.gxTpr_Otpdailynumbercodes = A1143UserOTPDailyNumberCodes;
         AV12User.gxTpr_Otplastdaterequestcode = A1156UserOTPLastDateRequestCode;
         AV12User.gxTpr_Otpfailedattempts = A1149UserOTPFailedAttempts;
         AV12User.gxTpr_Totpenable = A1163UserTOTPEnable;
         AV12User.gxTpr_Isautoregistereduser = A1040UserIsDevice;
         AV12User.gxTpr_Datecreated = A940UserCreDate;
         AV12User.gxTpr_Usercreated = A941UserCreUser;
         AV12User.gxTpr_Dateupdated = A942UserUpdDate;
         AV12User.gxTpr_Userupdated = A943UserUpdUser;
         // Custom attributes are read only when the filter asks for them, which avoids two extra
         // queries per user.
         if ( AV13UserFilter.gxTpr_Loadcustomattributes )
         {
            AV12User.gxTpr_Attributes.Clear();
            /* Using cursor P009810 */
            pr_default.execute(8, new Object[] {AV12User.gxTpr_Guid});
            while ( (pr_default.getStatus(8) != 101) )
            {
               A68UserAttId = P009810_A68UserAttId[0];
               // This overwrites A286UserGUID with the cursor's value, and cursor 9 below is keyed
               // on it.
               A286UserGUID = P009810_A286UserGUID[0];
               A70UserAttIsMV = P009810_A70UserAttIsMV[0];
               A71UserAttVal = P009810_A71UserAttVal[0];
               n71UserAttVal = P009810_n71UserAttVal[0];
               AV15Attribute = new SdtUserAttributeSDT(context);
               AV15Attribute.gxTpr_Id = A68UserAttId;
               AV15Attribute.gxTpr_Ismultivalue = A70UserAttIsMV;
               AV15Attribute.gxTpr_Value = A71UserAttVal;
               if ( AV15Attribute.gxTpr_Ismultivalue )
               {
                  /* Using cursor P009811 */
                  pr_default.execute(9, new Object[] {A286UserGUID, A68UserAttId});
                  while ( (pr_default.getStatus(9) != 101) )
                  {
                     A72UserAttMVId = P009811_A72UserAttMVId[0];
                     A73UserAttMVVal = P009811_A73UserAttMVVal[0];
                     n73UserAttMVVal = P009811_n73UserAttMVVal[0];
                     AV16MultiValue = new SdtUserAttributeSDT_MultiValue(context);
                     AV16MultiValue.gxTpr_Id = A72UserAttMVId;
                     AV16MultiValue.gxTpr_Value = A73UserAttMVVal;
                     AV15Attribute.gxTpr_Multivalues.Add(AV16MultiValue, 0);
                     pr_default.readNext(9);
                  }
                  // Cursor 9 is closed after each attribute so it can be reopened for the next
                  // multi-value attribute in the outer loop.
                  pr_default.close(9);
               }
               AV12User.gxTpr_Attributes.Add(AV15Attribute, 0);
               pr_default.readNext(8);
            }
            pr_default.close(8);
         }
         AV14Users.Add(AV12User, 0);
      }

      /// <summary>
      /// Decides whether the user in AV27UserGUID passes the role filter. It writes AV19addUser
      /// only when some role criterion is set; otherwise AV19addUser keeps its earlier value.
      /// </summary>
      protected void S172( )
      {
         /* 'SEARCHROLE' Routine */
         returnInSub = false ;
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-" + "==" + "SearchRoles ++++++  ") ;
         }
         // A role filter applies when any of three is set: WithoutRoles, a nonzero RoleId, or a
         // non-empty Roles list.
         if ( ( AV13UserFilter.gxTpr_Withoutroles ) || ( 0 != AV13UserFilter.gxTpr_Roleid ) || ( AV13UserFilter.gxTpr_Roles.Count > 0 ) )
         {
            AV28isRolesOK = false ;
            AV20Roles.Clear();
            // When WithoutRoles is set and either RoleId is zero or Roles is empty, the check is
            // only whether any membership row exists. Finding the first row through cursor 10
            // fails the user and stops the loop.
            if ( AV13UserFilter.gxTpr_Withoutroles && ( ( 0 == AV13UserFilter.gxTpr_Roleid ) || ( AV13UserFilter.gxTpr_Roles.Count == 0 ) ) )
            {
               AV28isRolesOK = true ;
               /* Using cursor P009812 */
               pr_default.execute(10, new Object[] {AV27UserGUID, AV9CacheRepository.gxTpr_Id});
               while ( (pr_default.getStatus(10) != 101) )
               {
                  A1RepId = P009812_A1RepId[0];
                  A286UserGUID = P009812_A286UserGUID[0];
                  A78UserMemRoleRoleId = P009812_A78UserMemRoleRoleId[0];
                  AV28isRolesOK = false ;
                  if (true) break;
               }
               pr_default.close(10);
            }
            else
            {
               // Fetches the user's roles in this repository, including inherited ones when
               // SearchRolesInherited is set. AV20Roles is then used by S191 as well.
               new gamusergivenidgetroles(context ).execute(  AV9CacheRepository,  AV27UserGUID,  AV13UserFilter.gxTpr_Searchrolesinherited, out  AV20Roles, out  AV22Errors2) ;
               // A user with no roles passes only when WithoutRoles is requested. With no roles, a
               // RoleId or Roles filter cannot match, so isRolesOK stays false.
               if ( AV20Roles.Count == 0 )
               {
                  if ( AV13UserFilter.gxTpr_Withoutroles )
                  {
                     AV28isRolesOK = true ;
                  }
               }
               else
               {
                  // RoleId takes precedence over the Roles list: the user passes if any fetched
                  // role has that id.
                  if ( 0 != AV13UserFilter.gxTpr_Roleid )
                  {
                     AV28isRolesOK = false ;
                     AV52GXV1 = 1 ;
                     while ( AV52GXV1 <= AV20Roles.Count )
                     {
                        AV21Role = ((SdtRoleSDT)AV20Roles.Item(AV52GXV1));
                        if ( AV21Role.gxTpr_Id == AV13UserFilter.gxTpr_Roleid )
                        {
                           AV28isRolesOK = true ;
                           if (true) break;
                        }
                        AV52GXV1 = (int)(AV52GXV1+1);
                     }
                  }
                  else if ( AV13UserFilter.gxTpr_Roles.Count > 0 )
                  {
                     // Every id in the Roles list must be held. For example, Roles [2,5] with user
                     // roles {2} gives IsIn false for 5, so the user fails.
                     AV28isRolesOK = true ;
                     AV53GXV2 = 1 ;
                     while ( AV53GXV2 <= AV13UserFilter.gxTpr_Roles.Count )
                     {
                        AV23RoleId = AV13UserFilter.gxTpr_Roles.GetNumeric(AV53GXV2);
                        /* Execute user subroutine: 'ISROLEIN' */
                        S191 ();
                        // This propagates an early return requested by the subroutine, as every
                        // subroutine call here is followed by this check.
                        if ( returnInSub )
                        {
                           if (true) return;
                        }
                        if ( ! AV24IsIn )
                        {
                           AV28isRolesOK = false ;
                           if (true) break;
                        }
                        AV53GXV2 = (int)(AV53GXV2+1);
                     }
                  }
               }
            }
            if ( AV28isRolesOK )
            {
               AV19addUser = true ;
            }
            else
            {
               AV19addUser = false ;
            }
         }
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-" + "==" + "SearchRoles ++++++  End") ;
         }
      }

      /// <summary>
      /// Sets AV24IsIn to whether AV23RoleId appears in AV20Roles. It relies on S172 having filled
      /// AV20Roles and set AV23RoleId before the call.
      /// </summary>
      protected void S191( )
      {
         /* 'ISROLEIN' Routine */
         returnInSub = false ;
         AV24IsIn = false ;
         AV54GXV3 = 1 ;
         while ( AV54GXV3 <= AV20Roles.Count )
         {
            AV21Role = ((SdtRoleSDT)AV20Roles.Item(AV54GXV3));
            if ( AV21Role.gxTpr_Id == AV23RoleId )
            {
               AV24IsIn = true ;
               if (true) break;
            }
            AV54GXV3 = (int)(AV54GXV3+1);
         }
      }

      /// <summary>
      /// Normalizes the paging start and, for page-number paging, finds where the requested page
      /// begins.
      /// </summary>
      protected void S201( )
      {
         /* 'SETFIRSTRECORD' Routine */
         returnInSub = false ;
         // Start is one-based on input and zero-based afterwards. For example, Start 5 becomes 4,
         // while 0 or any negative value becomes 0.
         if ( AV13UserFilter.gxTpr_Start > 0 )
         {
            AV13UserFilter.gxTpr_Start = AV13UserFilter.gxTpr_Start - 1;
         }
         else
         {
            AV13UserFilter.gxTpr_Start = 0;
         }
         AV33FirstRecord = AV13UserFilter.gxTpr_Start;
         // Token-based page lookup happens only when no explicit start is given and a page number
         // is requested.
         if ( ( AV33FirstRecord == 0 ) && ( AV13UserFilter.gxTpr_Currentpage > 0 ) )
         {
            // A clone is used so clearing the paging fields does not change the caller's filter.
            // The JSON of the remaining criteria identifies the query the token belongs to.
            AV35HashUserFilter = (SdtUserFilterSDT)(AV13UserFilter.Clone());
            AV35HashUserFilter.gxTpr_Start = 0;
            AV35HashUserFilter.gxTpr_Limit = 0;
            AV35HashUserFilter.gxTpr_Currentpage = 0;
            AV35HashUserFilter.gxTpr_Paginationtoken = "";
            AV37JSONStr = AV35HashUserFilter.ToJSonString(false, true);
            // An empty token starts a new paging session with a fresh GUID, and AddNewPage marks
            // that this page must be recorded.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV13UserFilter.gxTpr_Paginationtoken)) )
            {
               GXt_char2 = "";
               new gamgenerateguid(context ).execute( out  GXt_char2) ;
               AV13UserFilter.gxTpr_Paginationtoken = GXt_char2;
               AV30AddNewPage = true;
            }
            else
            {
               GXt_int1 = (long)(AV13UserFilter.gxTpr_Currentpage);
               // The paging routine is called with an existing token and the filter JSON. It
               // returns the first record of the page and whether to add a new page, and may
               // update the page number passed by reference.
               new gamwebsessionapipaging(context ).execute(  AV9CacheRepository,  "get",  "User",  AV13UserFilter.gxTpr_Paginationtoken,  AV37JSONStr, ref  GXt_int1, ref  AV34GAMAPIPagingSDT, out  AV33FirstRecord, out  AV30AddNewPage) ;
               AV13UserFilter.gxTpr_Currentpage = (long)(GXt_int1);
            }
         }
      }

      /// <summary>
      /// Closes this procedure's cursors. Connections are closed only when it runs as the main
      /// program, so a caller's connection stays open.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

   }

}
