// Written from its callers: SdtRepository beside it loads it by name (Jalnora.Security.API.Oracle.repository_bc) as the
// transaction of its record, and 182's repositorybc runs the record through it for repositoryapi (Load by key, Save, Delete,
// Success, GetMessages), which fills the repository's properties (Prop) and reads its translations (Lng) back. No part holds
// it (182's repository_bc pieces are another transaction's methods, with none of its fields), so, in the form of role_bc, its
// load and save are its cursors (repository_bc__default) over the tables Repository, RepositoryLng and RepositoryProp of
// 705's reorganization; a save writes the levels anew (the lines not marked deleted); the numerators (Num) are neither read
// nor written, as no caller of this stop reads them. The messages are the transactions' own (GXM_noupdate for a key that
// exists, GXM_keynfound for one that does not). The repository is stored under the key the record holds: no caller gives
// the rule that numbers a new one.
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace Jalnora.Security.API.Oracle
{
   public class repository_bc : SilentTrnBase
   {
      public repository_bc( IGxContext context ) : base(context)
      {
      }

      public override void initialize( )
      {
         messages = new msglist();
         P00RP1_ARepVer = new string[] {""} ;
         P00RP1_ARepUpg = new string[] {""} ;
         P00RP1_ARepDefAutTypeName = new string[] {""} ;
         P00RP1_ARepUserActType = new string[] {""} ;
         P00RP1_ARepUserActTimeOut = new short[1] ;
         P00RP1_ARepDefSecPolId = new int[1] ;
         P00RP1_ARepGenAud = new string[] {""} ;
         P00RP1_ARepUserRemMeTimeOut = new short[1] ;
         P00RP1_ARepGenSesSta = new string[] {""} ;
         P00RP1_ARepUserChrMinLog = new short[1] ;
         P00RP1_ARepGUID = new string[] {""} ;
         P00RP1_ARepCanRegUser = new bool[1] ;
         P00RP1_ARepUserRemMeType = new string[] {""} ;
         P00RP1_ARepGiveAnoSes = new bool[1] ;
         P00RP1_ARepAnoUserGUID = new string[] {""} ;
         P00RP1_ARepDefRoleId = new long[1] ;
         P00RP1_ARepCreDate = new DateTime[] {DateTime.MinValue} ;
         P00RP1_ARepCreUser = new string[] {""} ;
         P00RP1_ARepUpdDate = new DateTime[] {DateTime.MinValue} ;
         P00RP1_ARepUpdUser = new string[] {""} ;
         P00RP1_ARepNameSpace = new string[] {""} ;
         P00RP1_ARepUserRecPwdKeyTimeOut = new short[1] ;
         P00RP1_ARepUserReqPwd = new bool[1] ;
         P00RP1_ARepUserReqEmail = new bool[1] ;
         P00RP1_ARepUserReqFirstName = new bool[1] ;
         P00RP1_ARepUserReqLastName = new bool[1] ;
         P00RP1_ARepUserReqBir = new bool[1] ;
         P00RP1_ARepUserReqGen = new bool[1] ;
         P00RP1_ARepUserReqPhone = new bool[1] ;
         P00RP1_ARepUserReqAddress = new bool[1] ;
         P00RP1_ARepUserReqCity = new bool[1] ;
         P00RP1_ARepUserReqState = new bool[1] ;
         P00RP1_ARepUserReqCountry = new bool[1] ;
         P00RP1_ARepUserReqPostCode = new bool[1] ;
         P00RP1_ARepUserReqLng = new bool[1] ;
         P00RP1_ARepUserReqTimeZone = new bool[1] ;
         P00RP1_ARepUserReqPhoto = new bool[1] ;
         P00RP1_ARepUserAttLogLockUser = new short[1] ;
         P00RP1_ARepUserAttLogLockSession = new short[1] ;
         P00RP1_ARepDsc = new string[] {""} ;
         P00RP1_ARepUserEmailSecAdm = new string[] {""} ;
         P00RP1_ARepUserTimeToUnblock = new short[1] ;
         P00RP1_ARepName = new string[] {""} ;
         P00RP1_ARepUserEmailUnique = new bool[1] ;
         P00RP1_ARepAllowOauthAccess = new bool[1] ;
         P00RP1_ARepUserIdentification = new string[] {""} ;
         P00RP1_ARepKeepSesOnlyOriIP = new bool[1] ;
         P00RP1_ARepUserSessionCacheTimeout = new short[1] ;
         P00RP1_ARepAnoUserSDRoleId = new long[1] ;
         P00RP5_ARepLngId = new string[] {""} ;
         P00RP5_ARepNameLng = new string[] {""} ;
         P00RP5_ARepDscLng = new string[] {""} ;
         P00RP6_ARepPropId = new string[] {""} ;
         P00RP6_ARepPropToken = new string[] {""} ;
         P00RP6_ARepPropVal = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new repository_bc__default(),
            new Object[][] {
                new Object[] {
               P00RP1_ARepVer, P00RP1_ARepUpg, P00RP1_ARepDefAutTypeName, P00RP1_ARepUserActType, P00RP1_ARepUserActTimeOut, P00RP1_ARepDefSecPolId, P00RP1_ARepGenAud, P00RP1_ARepUserRemMeTimeOut, P00RP1_ARepGenSesSta, P00RP1_ARepUserChrMinLog, P00RP1_ARepGUID, P00RP1_ARepCanRegUser, P00RP1_ARepUserRemMeType, P00RP1_ARepGiveAnoSes, P00RP1_ARepAnoUserGUID, P00RP1_ARepDefRoleId, P00RP1_ARepCreDate, P00RP1_ARepCreUser, P00RP1_ARepUpdDate, P00RP1_ARepUpdUser, P00RP1_ARepNameSpace, P00RP1_ARepUserRecPwdKeyTimeOut, P00RP1_ARepUserReqPwd, P00RP1_ARepUserReqEmail, P00RP1_ARepUserReqFirstName, P00RP1_ARepUserReqLastName, P00RP1_ARepUserReqBir, P00RP1_ARepUserReqGen, P00RP1_ARepUserReqPhone, P00RP1_ARepUserReqAddress, P00RP1_ARepUserReqCity, P00RP1_ARepUserReqState, P00RP1_ARepUserReqCountry, P00RP1_ARepUserReqPostCode, P00RP1_ARepUserReqLng, P00RP1_ARepUserReqTimeZone, P00RP1_ARepUserReqPhoto, P00RP1_ARepUserAttLogLockUser, P00RP1_ARepUserAttLogLockSession, P00RP1_ARepDsc, P00RP1_ARepUserEmailSecAdm, P00RP1_ARepUserTimeToUnblock, P00RP1_ARepName, P00RP1_ARepUserEmailUnique, P00RP1_ARepAllowOauthAccess, P00RP1_ARepUserIdentification, P00RP1_ARepKeepSesOnlyOriIP, P00RP1_ARepUserSessionCacheTimeout, P00RP1_ARepAnoUserSDRoleId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00RP5_ARepLngId, P00RP5_ARepNameLng, P00RP5_ARepDscLng
               }
               , new Object[] {
               P00RP6_ARepPropId, P00RP6_ARepPropToken, P00RP6_ARepPropVal
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

      public override void SetSDT( GxSilentTrnSdt sdt ,
                                   short sdtToBc )
      {
         bcRepository = (SdtRepository)sdt;
      }

      protected override void SetKey( object[] key )
      {
         bcRepository.gxTpr_Repid = (int)key[0];
         bcRepository.gxTpr_Lng.ClearCollection();
         bcRepository.gxTpr_Prop.ClearCollection();
      }

      /// <summary>
      /// Reads the repository of the record's key (cursor P00RP1) with its translations and properties into the record;
      /// whether it is there. repositoryloader reads a row into a new record through it.
      /// </summary>
      public bool ReadRow( )
      {
         if ( ! Exists( ) )
         {
            return false ;
         }
         Load( );
         return true ;
      }

      /// <summary>Copies the row that Exists read into the record and reads its translations and properties.</summary>
      protected override void Load( )
      {
         bcRepository.gxTpr_Repver = P00RP1_ARepVer[0];
         bcRepository.gxTpr_Repupg = P00RP1_ARepUpg[0];
         bcRepository.gxTpr_Repdefauttypename = P00RP1_ARepDefAutTypeName[0];
         bcRepository.gxTpr_Repuseracttype = P00RP1_ARepUserActType[0];
         bcRepository.gxTpr_Repuseracttimeout = P00RP1_ARepUserActTimeOut[0];
         bcRepository.gxTpr_Repdefsecpolid = P00RP1_ARepDefSecPolId[0];
         bcRepository.gxTpr_Repgenaud = P00RP1_ARepGenAud[0];
         bcRepository.gxTpr_Repuserremmetimeout = P00RP1_ARepUserRemMeTimeOut[0];
         bcRepository.gxTpr_Repgensessta = P00RP1_ARepGenSesSta[0];
         bcRepository.gxTpr_Repuserchrminlog = P00RP1_ARepUserChrMinLog[0];
         bcRepository.gxTpr_Repguid = P00RP1_ARepGUID[0];
         bcRepository.gxTpr_Repcanreguser = P00RP1_ARepCanRegUser[0];
         bcRepository.gxTpr_Repuserremmetype = P00RP1_ARepUserRemMeType[0];
         bcRepository.gxTpr_Repgiveanoses = P00RP1_ARepGiveAnoSes[0];
         bcRepository.gxTpr_Repanouserguid = P00RP1_ARepAnoUserGUID[0];
         bcRepository.gxTpr_Repdefroleid = P00RP1_ARepDefRoleId[0];
         bcRepository.gxTpr_Repcredate = P00RP1_ARepCreDate[0];
         bcRepository.gxTpr_Repcreuser = P00RP1_ARepCreUser[0];
         bcRepository.gxTpr_Repupddate = P00RP1_ARepUpdDate[0];
         bcRepository.gxTpr_Repupduser = P00RP1_ARepUpdUser[0];
         bcRepository.gxTpr_Repnamespace = P00RP1_ARepNameSpace[0];
         bcRepository.gxTpr_Repuserrecpwdkeytimeout = P00RP1_ARepUserRecPwdKeyTimeOut[0];
         bcRepository.gxTpr_Repuserreqpwd = P00RP1_ARepUserReqPwd[0];
         bcRepository.gxTpr_Repuserreqemail = P00RP1_ARepUserReqEmail[0];
         bcRepository.gxTpr_Repuserreqfirstname = P00RP1_ARepUserReqFirstName[0];
         bcRepository.gxTpr_Repuserreqlastname = P00RP1_ARepUserReqLastName[0];
         bcRepository.gxTpr_Repuserreqbir = P00RP1_ARepUserReqBir[0];
         bcRepository.gxTpr_Repuserreqgen = P00RP1_ARepUserReqGen[0];
         bcRepository.gxTpr_Repuserreqphone = P00RP1_ARepUserReqPhone[0];
         bcRepository.gxTpr_Repuserreqaddress = P00RP1_ARepUserReqAddress[0];
         bcRepository.gxTpr_Repuserreqcity = P00RP1_ARepUserReqCity[0];
         bcRepository.gxTpr_Repuserreqstate = P00RP1_ARepUserReqState[0];
         bcRepository.gxTpr_Repuserreqcountry = P00RP1_ARepUserReqCountry[0];
         bcRepository.gxTpr_Repuserreqpostcode = P00RP1_ARepUserReqPostCode[0];
         bcRepository.gxTpr_Repuserreqlng = P00RP1_ARepUserReqLng[0];
         bcRepository.gxTpr_Repuserreqtimezone = P00RP1_ARepUserReqTimeZone[0];
         bcRepository.gxTpr_Repuserreqphoto = P00RP1_ARepUserReqPhoto[0];
         bcRepository.gxTpr_Repuserattloglockuser = P00RP1_ARepUserAttLogLockUser[0];
         bcRepository.gxTpr_Repuserattloglocksession = P00RP1_ARepUserAttLogLockSession[0];
         bcRepository.gxTpr_Repdsc = P00RP1_ARepDsc[0];
         bcRepository.gxTpr_Repuseremailsecadm = P00RP1_ARepUserEmailSecAdm[0];
         bcRepository.gxTpr_Repusertimetounblock = P00RP1_ARepUserTimeToUnblock[0];
         bcRepository.gxTpr_Repname = P00RP1_ARepName[0];
         bcRepository.gxTpr_Repuseremailunique = P00RP1_ARepUserEmailUnique[0];
         bcRepository.gxTpr_Repallowoauthaccess = P00RP1_ARepAllowOauthAccess[0];
         bcRepository.gxTpr_Repuseridentification = P00RP1_ARepUserIdentification[0];
         bcRepository.gxTpr_Repkeepsesonlyoriip = P00RP1_ARepKeepSesOnlyOriIP[0];
         bcRepository.gxTpr_Repusersessioncachetimeout = P00RP1_ARepUserSessionCacheTimeout[0];
         bcRepository.gxTpr_Repanousersdroleid = P00RP1_ARepAnoUserSDRoleId[0];
         /* Using cursor P00RP5 */
         pr_default.execute(4, new Object[] {bcRepository.gxTpr_Repid});
         while ( pr_default.getStatus(4) != 101 )
         {
            SdtRepository_Language language = new SdtRepository_Language(context);
            bcRepository.gxTpr_Lng.Add(language, 0);
            language.gxTpr_Replngid = P00RP5_ARepLngId[0];
            language.gxTpr_Repnamelng = P00RP5_ARepNameLng[0];
            language.gxTpr_Repdsclng = P00RP5_ARepDscLng[0];
            language.gxTpr_Mode = "";
            pr_default.readNext(4);
         }
         pr_default.close(4);
         /* Using cursor P00RP6 */
         pr_default.execute(5, new Object[] {bcRepository.gxTpr_Repid});
         while ( pr_default.getStatus(5) != 101 )
         {
            SdtRepository_Property property = new SdtRepository_Property(context);
            bcRepository.gxTpr_Prop.Add(property, 0);
            property.gxTpr_Reppropid = P00RP6_ARepPropId[0];
            property.gxTpr_Repproptoken = P00RP6_ARepPropToken[0];
            property.gxTpr_Reppropval = P00RP6_ARepPropVal[0];
            property.gxTpr_Mode = "";
            pr_default.readNext(5);
         }
         pr_default.close(5);
      }

      protected override void Insert( DateTime now )
      {
         bcRepository.gxTpr_Repcredate = now;
         bcRepository.gxTpr_Repupddate = now;
         /* Using cursor P00RP2 */
         pr_default.execute(1, new Object[] {bcRepository.gxTpr_Repid, bcRepository.gxTpr_Repver, bcRepository.gxTpr_Repupg, bcRepository.gxTpr_Repdefauttypename, bcRepository.gxTpr_Repuseracttype, bcRepository.gxTpr_Repuseracttimeout, bcRepository.gxTpr_Repdefsecpolid, bcRepository.gxTpr_Repgenaud, bcRepository.gxTpr_Repuserremmetimeout, bcRepository.gxTpr_Repgensessta, bcRepository.gxTpr_Repuserchrminlog, bcRepository.gxTpr_Repguid, bcRepository.gxTpr_Repcanreguser, bcRepository.gxTpr_Repuserremmetype, bcRepository.gxTpr_Repgiveanoses, bcRepository.gxTpr_Repanouserguid, bcRepository.gxTpr_Repdefroleid, bcRepository.gxTpr_Repcredate, bcRepository.gxTpr_Repcreuser, bcRepository.gxTpr_Repupddate, bcRepository.gxTpr_Repupduser, bcRepository.gxTpr_Repnamespace, bcRepository.gxTpr_Repuserrecpwdkeytimeout, bcRepository.gxTpr_Repuserreqpwd, bcRepository.gxTpr_Repuserreqemail, bcRepository.gxTpr_Repuserreqfirstname, bcRepository.gxTpr_Repuserreqlastname, bcRepository.gxTpr_Repuserreqbir, bcRepository.gxTpr_Repuserreqgen, bcRepository.gxTpr_Repuserreqphone, bcRepository.gxTpr_Repuserreqaddress, bcRepository.gxTpr_Repuserreqcity, bcRepository.gxTpr_Repuserreqstate, bcRepository.gxTpr_Repuserreqcountry, bcRepository.gxTpr_Repuserreqpostcode, bcRepository.gxTpr_Repuserreqlng, bcRepository.gxTpr_Repuserreqtimezone, bcRepository.gxTpr_Repuserreqphoto, bcRepository.gxTpr_Repuserattloglockuser, bcRepository.gxTpr_Repuserattloglocksession, bcRepository.gxTpr_Repdsc, bcRepository.gxTpr_Repuseremailsecadm, bcRepository.gxTpr_Repusertimetounblock, bcRepository.gxTpr_Repname, bcRepository.gxTpr_Repuseremailunique, bcRepository.gxTpr_Repallowoauthaccess, bcRepository.gxTpr_Repuseridentification, bcRepository.gxTpr_Repkeepsesonlyoriip, bcRepository.gxTpr_Repusersessioncachetimeout, bcRepository.gxTpr_Repanousersdroleid});
         SaveLevels( );
      }

      protected override void Delete( )
      {
         DeleteLevels( );
         /* Using cursor P00RP4 */
         pr_default.execute(3, new Object[] {bcRepository.gxTpr_Repid});
      }

      protected override void Update( DateTime now )
      {
         bcRepository.gxTpr_Repupddate = now;
         /* Using cursor P00RP3 */
         pr_default.execute(2, new Object[] {bcRepository.gxTpr_Repver, bcRepository.gxTpr_Repupg, bcRepository.gxTpr_Repdefauttypename, bcRepository.gxTpr_Repuseracttype, bcRepository.gxTpr_Repuseracttimeout, bcRepository.gxTpr_Repdefsecpolid, bcRepository.gxTpr_Repgenaud, bcRepository.gxTpr_Repuserremmetimeout, bcRepository.gxTpr_Repgensessta, bcRepository.gxTpr_Repuserchrminlog, bcRepository.gxTpr_Repguid, bcRepository.gxTpr_Repcanreguser, bcRepository.gxTpr_Repuserremmetype, bcRepository.gxTpr_Repgiveanoses, bcRepository.gxTpr_Repanouserguid, bcRepository.gxTpr_Repdefroleid, bcRepository.gxTpr_Repcredate, bcRepository.gxTpr_Repcreuser, bcRepository.gxTpr_Repupddate, bcRepository.gxTpr_Repupduser, bcRepository.gxTpr_Repnamespace, bcRepository.gxTpr_Repuserrecpwdkeytimeout, bcRepository.gxTpr_Repuserreqpwd, bcRepository.gxTpr_Repuserreqemail, bcRepository.gxTpr_Repuserreqfirstname, bcRepository.gxTpr_Repuserreqlastname, bcRepository.gxTpr_Repuserreqbir, bcRepository.gxTpr_Repuserreqgen, bcRepository.gxTpr_Repuserreqphone, bcRepository.gxTpr_Repuserreqaddress, bcRepository.gxTpr_Repuserreqcity, bcRepository.gxTpr_Repuserreqstate, bcRepository.gxTpr_Repuserreqcountry, bcRepository.gxTpr_Repuserreqpostcode, bcRepository.gxTpr_Repuserreqlng, bcRepository.gxTpr_Repuserreqtimezone, bcRepository.gxTpr_Repuserreqphoto, bcRepository.gxTpr_Repuserattloglockuser, bcRepository.gxTpr_Repuserattloglocksession, bcRepository.gxTpr_Repdsc, bcRepository.gxTpr_Repuseremailsecadm, bcRepository.gxTpr_Repusertimetounblock, bcRepository.gxTpr_Repname, bcRepository.gxTpr_Repuseremailunique, bcRepository.gxTpr_Repallowoauthaccess, bcRepository.gxTpr_Repuseridentification, bcRepository.gxTpr_Repkeepsesonlyoriip, bcRepository.gxTpr_Repusersessioncachetimeout, bcRepository.gxTpr_Repanousersdroleid, bcRepository.gxTpr_Repid});
         DeleteLevels( );
         SaveLevels( );
      }

      /// <summary>Writes the repository's translations and properties (cursors P00RP7, P00RP8), those not marked deleted.</summary>
      private void SaveLevels( )
      {
         foreach ( SdtRepository_Language language in bcRepository.gxTpr_Lng )
         {
            if ( StringUtil.StrCmp(language.gxTpr_Mode, "DLT") != 0 )
            {
               pr_default.execute(6, new Object[] {bcRepository.gxTpr_Repid, language.gxTpr_Replngid, language.gxTpr_Repnamelng, language.gxTpr_Repdsclng});
            }
         }
         foreach ( SdtRepository_Property property in bcRepository.gxTpr_Prop )
         {
            if ( StringUtil.StrCmp(property.gxTpr_Mode, "DLT") != 0 )
            {
               pr_default.execute(7, new Object[] {bcRepository.gxTpr_Repid, property.gxTpr_Reppropid, property.gxTpr_Repproptoken, property.gxTpr_Reppropval});
            }
         }
      }

      /// <summary>Deletes the repository's stored translations and properties (cursors P00RP9, P00RP10).</summary>
      private void DeleteLevels( )
      {
         pr_default.execute(8, new Object[] {bcRepository.gxTpr_Repid});
         pr_default.execute(9, new Object[] {bcRepository.gxTpr_Repid});
      }

      /// <summary>Reads the repository of the record's key (cursor P00RP1) into its buffers; whether it is there.</summary>
      protected override bool Exists( )
      {
         /* Using cursor P00RP1 */
         pr_default.execute(0, new Object[] {bcRepository.gxTpr_Repid});
         bool found = (pr_default.getStatus(0) != 101) ;
         pr_default.close(0);
         return found ;
      }

      private SdtRepository bcRepository ;
      private string[] P00RP1_ARepVer ;
      private string[] P00RP1_ARepUpg ;
      private string[] P00RP1_ARepDefAutTypeName ;
      private string[] P00RP1_ARepUserActType ;
      private short[] P00RP1_ARepUserActTimeOut ;
      private int[] P00RP1_ARepDefSecPolId ;
      private string[] P00RP1_ARepGenAud ;
      private short[] P00RP1_ARepUserRemMeTimeOut ;
      private string[] P00RP1_ARepGenSesSta ;
      private short[] P00RP1_ARepUserChrMinLog ;
      private string[] P00RP1_ARepGUID ;
      private bool[] P00RP1_ARepCanRegUser ;
      private string[] P00RP1_ARepUserRemMeType ;
      private bool[] P00RP1_ARepGiveAnoSes ;
      private string[] P00RP1_ARepAnoUserGUID ;
      private long[] P00RP1_ARepDefRoleId ;
      private DateTime[] P00RP1_ARepCreDate ;
      private string[] P00RP1_ARepCreUser ;
      private DateTime[] P00RP1_ARepUpdDate ;
      private string[] P00RP1_ARepUpdUser ;
      private string[] P00RP1_ARepNameSpace ;
      private short[] P00RP1_ARepUserRecPwdKeyTimeOut ;
      private bool[] P00RP1_ARepUserReqPwd ;
      private bool[] P00RP1_ARepUserReqEmail ;
      private bool[] P00RP1_ARepUserReqFirstName ;
      private bool[] P00RP1_ARepUserReqLastName ;
      private bool[] P00RP1_ARepUserReqBir ;
      private bool[] P00RP1_ARepUserReqGen ;
      private bool[] P00RP1_ARepUserReqPhone ;
      private bool[] P00RP1_ARepUserReqAddress ;
      private bool[] P00RP1_ARepUserReqCity ;
      private bool[] P00RP1_ARepUserReqState ;
      private bool[] P00RP1_ARepUserReqCountry ;
      private bool[] P00RP1_ARepUserReqPostCode ;
      private bool[] P00RP1_ARepUserReqLng ;
      private bool[] P00RP1_ARepUserReqTimeZone ;
      private bool[] P00RP1_ARepUserReqPhoto ;
      private short[] P00RP1_ARepUserAttLogLockUser ;
      private short[] P00RP1_ARepUserAttLogLockSession ;
      private string[] P00RP1_ARepDsc ;
      private string[] P00RP1_ARepUserEmailSecAdm ;
      private short[] P00RP1_ARepUserTimeToUnblock ;
      private string[] P00RP1_ARepName ;
      private bool[] P00RP1_ARepUserEmailUnique ;
      private bool[] P00RP1_ARepAllowOauthAccess ;
      private string[] P00RP1_ARepUserIdentification ;
      private bool[] P00RP1_ARepKeepSesOnlyOriIP ;
      private short[] P00RP1_ARepUserSessionCacheTimeout ;
      private long[] P00RP1_ARepAnoUserSDRoleId ;
      private string[] P00RP5_ARepLngId ;
      private string[] P00RP5_ARepNameLng ;
      private string[] P00RP5_ARepDscLng ;
      private string[] P00RP6_ARepPropId ;
      private string[] P00RP6_ARepPropToken ;
      private string[] P00RP6_ARepPropVal ;
   }

}
