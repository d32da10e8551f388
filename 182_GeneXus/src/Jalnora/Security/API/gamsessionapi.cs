/*
 * Sets the starting value of each field this method touches and binds two data store providers to
 * the one-element arrays they fill. Strings start empty, dates at DateTime.MinValue, numeric
 * buffers at zero, and structured objects as new instances tied to the shared context. The buffer
 * arrays are grouped into an outer array for pr_default, and a group's position in that array is
 * fixed by where it appears in the list, not by where it is created. The method ends by setting
 * the program name, today's date and a zero error code.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus;
using GeneXus.Data.NTier.ADO;
namespace Jalnora.Security.API{
   public partial class gamsessionapi : GXProcedure
   {
      /// <summary>
      /// Override of the GXProcedure hook. Every buffer field it assigns gets a brand-new array, so
      /// running it again drops whatever an earlier run had placed in the old arrays. It also
      /// rebuilds both providers around the new arrays.
      /// </summary>
      public override void initialize( )
      {
         // The only string field here that starts non-empty: it begins as a single asterisk. Any
         // test for an empty value on this field is false until something else is assigned to it.
         AV18ExternalToken = "*" ;
         AV78OauthToken = "" ;
         AV71DeviceId = "" ;
         // Structured values are built with the same context object as the rest of the procedure.
         // Each is a non-null instance right after initialize, and a second run replaces it with a
         // fresh one.
         AV70ClientInformation = new GeneXus.Core.genexus.client.SdtClientInformation(context);
         AV20IPAddress = "" ;
         AV14Error = new SdtErrorSDT(context);
         AV34RepositoryGUID = "" ;
         AV88WSGAMRemote = new SdtWebSessionGAMRemoteSDT(context);
         AV8CurrentURL = "" ;
         // Date and time fields start at DateTime.MinValue, not null. Code that asks whether such
         // a date has been set must compare against that value, and arithmetic on an unset one
         // starts from the earliest representable date.
         AV27Now = (DateTime)(DateTime.MinValue) ;
         AV134Sessions_2_Token = "" ;
         AV49Token = "" ;
         scmdbuf = "" ;
         // Read buffers are one-element arrays. The string and bool ones get their single slot
         // from the initializer, and the numeric ones get theirs from new T[1], which holds zero.
         // These three arrays form the first group passed to pr_default, at index 0.
         P000A2_A276SesToken = new string[] {""} ;
         P000A2_A1RepId = new int[1] ;
         P000A2_A287SesReload = new bool[] {false} ;
         A276SesToken = "" ;
         AV54UserGUID = "" ;
         AV52User = new SdtUserSDT(context);
         // This collection passes an empty third string. The error collections further down pass
         // "jalnora.security" in that place, so copy the exact pair of string arguments when
         // adding a collection of the same item type.
         AV37Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "");
         A94SesEndDate = (DateTime)(DateTime.MinValue) ;
         AV46String = "" ;
         // Unlike the other defaults, this is not a blank value. It keeps the session object the
         // context returns at the moment initialize runs, and the field holds that same object
         // until it is reassigned.
         AV59WebSession = context.GetSession();
         AV104PasswordTimeOut = (DateTime)(DateTime.MinValue) ;
         Gx_date = DateTime.MinValue ;
         // Same item type and third argument as AV121RefreshErrors below: both are "ErrorSDT"
         // collections with "jalnora.security" as the third string.
         AV16Errors2 = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
         AV38SecurityPolicy = new SdtSecurityPolicySDT(context);
         A1085SesOauthScope = "" ;
         A892SesAppTokenExp = (DateTime)(DateTime.MinValue) ;
         A87SesLastAcc = (DateTime)(DateTime.MinValue) ;
         A82SesSts = "" ;
         // Buffers for the group at index 5 of the provider list. Only four of the five arrays
         // created here appear in that group: P000A7_A286UserGUID, P000A7_A59UserIsBlk,
         // P000A7_A53UserIsAct and P000A7_A39UserIsDlt.
         P000A7_A286UserGUID = new string[] {""} ;
         P000A7_n286UserGUID = new bool[] {false} ;
         P000A7_A59UserIsBlk = new bool[] {false} ;
         P000A7_A53UserIsAct = new bool[] {false} ;
         P000A7_A39UserIsDlt = new bool[] {false} ;
         A286UserGUID = "" ;
         // Buffers for the group at index 6, which lists the same four kinds of column in the same
         // order as the group at index 5.
         P000A8_A286UserGUID = new string[] {""} ;
         P000A8_n286UserGUID = new bool[] {false} ;
         P000A8_A59UserIsBlk = new bool[] {false} ;
         P000A8_A53UserIsAct = new bool[] {false} ;
         P000A8_A39UserIsDlt = new bool[] {false} ;
         AV93AuthTypeType = "" ;
         // Nine arrays for the group at index 7. In the provider list, P000A9_n286UserGUID comes
         // right after P000A9_A286UserGUID, and P000A9_n1031SesAppId right after
         // P000A9_A1031SesAppId. Keep each value buffer and its n-prefixed bool companion next to
         // each other when editing the list.
         P000A9_A1RepId = new int[1] ;
         P000A9_A534SesExtToken = new string[] {""} ;
         P000A9_A82SesSts = new string[] {""} ;
         P000A9_A259SesType = new short[1] ;
         P000A9_A286UserGUID = new string[] {""} ;
         P000A9_n286UserGUID = new bool[] {false} ;
         P000A9_A276SesToken = new string[] {""} ;
         P000A9_A1031SesAppId = new long[1] ;
         P000A9_n1031SesAppId = new bool[] {false} ;
         A534SesExtToken = "" ;
         AV94GAMGetRememberUser_Out = new SdtGAMGetRememberUser_Out(context);
         // Seven arrays for the group at index 8. The list order is RepId, external token, status,
         // type, user GUID with its bool companion, then token.
         P000A10_A1RepId = new int[1] ;
         P000A10_A534SesExtToken = new string[] {""} ;
         P000A10_A82SesSts = new string[] {""} ;
         P000A10_A259SesType = new short[1] ;
         P000A10_A286UserGUID = new string[] {""} ;
         P000A10_n286UserGUID = new bool[] {false} ;
         P000A10_A276SesToken = new string[] {""} ;
         AV95ExecuteEventSubscriptions_IN = new SdtExecuteEventSubscriptions_IN(context);
         AV105EventOutput = "" ;
         AV75SesRefreshToken = "" ;
         // The largest group: 49 arrays, listed for the provider at index 10 across five lines of
         // the outer array. The list order differs from the creation order here; for example, the
         // list starts with P000A12_A1030SesRefreshToken and ends with P000A12_A1RepId. A new
         // buffer for this group has to be created here and also placed in that list.
         P000A12_A1030SesRefreshToken = new string[] {""} ;
         P000A12_n1030SesRefreshToken = new bool[] {false} ;
         P000A12_A892SesAppTokenExp = new DateTime[] {DateTime.MinValue} ;
         P000A12_n892SesAppTokenExp = new bool[] {false} ;
         P000A12_A534SesExtToken = new string[] {""} ;
         P000A12_A339SesLastURL = new string[] {""} ;
         P000A12_A287SesReload = new bool[] {false} ;
         P000A12_A94SesEndDate = new DateTime[] {DateTime.MinValue} ;
         P000A12_A87SesLastAcc = new DateTime[] {DateTime.MinValue} ;
         P000A12_A82SesSts = new string[] {""} ;
         P000A12_A276SesToken = new string[] {""} ;
         P000A12_A1138SesJson = new string[] {""} ;
         P000A12_n1138SesJson = new bool[] {false} ;
         P000A12_A1129SesExtTokenRefresh = new string[] {""} ;
         P000A12_n1129SesExtTokenRefresh = new bool[] {false} ;
         P000A12_A1128SesExtTokenExpires = new DateTime[] {DateTime.MinValue} ;
         P000A12_n1128SesExtTokenExpires = new bool[] {false} ;
         P000A12_A1127SesExtToken3 = new string[] {""} ;
         P000A12_n1127SesExtToken3 = new bool[] {false} ;
         P000A12_A1085SesOauthScope = new string[] {""} ;
         P000A12_n1085SesOauthScope = new bool[] {false} ;
         P000A12_A1084SesOauthTokenExpires = new int[1] ;
         P000A12_n1084SesOauthTokenExpires = new bool[] {false} ;
         P000A12_A1083SesOauthTokenMaxRenew = new short[1] ;
         P000A12_n1083SesOauthTokenMaxRenew = new bool[] {false} ;
         P000A12_A1093SesAutTypeName = new string[] {""} ;
         P000A12_n1093SesAutTypeName = new bool[] {false} ;
         P000A12_A1067SesExtToken2 = new string[] {""} ;
         P000A12_n1067SesExtToken2 = new bool[] {false} ;
         P000A12_A1043SesDeviceId = new string[] {""} ;
         P000A12_n1043SesDeviceId = new bool[] {false} ;
         P000A12_A1031SesAppId = new long[1] ;
         P000A12_n1031SesAppId = new bool[] {false} ;
         P000A12_A286UserGUID = new string[] {""} ;
         P000A12_n286UserGUID = new bool[] {false} ;
         P000A12_A502SesLogin = new string[] {""} ;
         P000A12_A85BrwId = new short[1] ;
         P000A12_n85BrwId = new bool[] {false} ;
         P000A12_A93SesSharedData = new string[] {""} ;
         P000A12_A91SesLogDate = new DateTime[] {DateTime.MinValue} ;
         P000A12_A90SesLogAtt = new int[1] ;
         P000A12_A275SesTimeOut = new short[1] ;
         P000A12_A86OpeSysId = new short[1] ;
         P000A12_n86OpeSysId = new bool[] {false} ;
         P000A12_A84SesIPAdd = new string[] {""} ;
         P000A12_A83SesURL = new string[] {""} ;
         P000A12_A259SesType = new short[1] ;
         P000A12_A80SesDate = new DateTime[] {DateTime.MinValue} ;
         P000A12_A1RepId = new int[1] ;
         // Scalar fields with the same column numbers as the P000A12 buffers start at the same
         // empty or DateTime.MinValue values, so before any fetch a field and its buffer slot
         // agree.
         A1030SesRefreshToken = "" ;
         A339SesLastURL = "" ;
         A1138SesJson = "" ;
         A1129SesExtTokenRefresh = "" ;
         A1128SesExtTokenExpires = (DateTime)(DateTime.MinValue) ;
         A1127SesExtToken3 = "" ;
         A1093SesAutTypeName = "" ;
         A1067SesExtToken2 = "" ;
         A1043SesDeviceId = "" ;
         A502SesLogin = "" ;
         A93SesSharedData = "" ;
         A91SesLogDate = (DateTime)(DateTime.MinValue) ;
         A84SesIPAdd = "" ;
         A83SesURL = "" ;
         A80SesDate = (DateTime)(DateTime.MinValue) ;
         // Starts empty, like the P000A12_A276SesToken buffer slot, so an unset value of this
         // field cannot be told apart from an empty token by value alone.
         AV111SesToken = "" ;
         // W-prefixed fields repeat many of the A-prefixed session column numbers (276, 502, 80,
         // 82 and so on). Each starts at the same empty or DateTime.MinValue default as its
         // A-prefixed counterpart.
         W276SesToken = "" ;
         W502SesLogin = "" ;
         W80SesDate = DateTime.MinValue ;
         W82SesSts = "" ;
         W83SesURL = "" ;
         W84SesIPAdd = "" ;
         W1043SesDeviceId = "" ;
         W286UserGUID = "" ;
         W87SesLastAcc = (DateTime)(DateTime.MinValue) ;
         W339SesLastURL = "" ;
         W91SesLogDate = DateTime.MinValue ;
         W534SesExtToken = "" ;
         W1067SesExtToken2 = "" ;
         W892SesAppTokenExp = (DateTime)(DateTime.MinValue) ;
         W1030SesRefreshToken = "" ;
         W1085SesOauthScope = "" ;
         W94SesEndDate = (DateTime)(DateTime.MinValue) ;
         AV113AuthenticationType = new SdtCacheRepository_Authentication(context);
         // Error text starts empty here. The numeric error code is cleared separately, as the last
         // step of the method.
         Gx_emsg = "" ;
         // Four arrays for the group at index 12. Throughout pr_default's list, a group named
         // P000A followed by a number N sits at index N minus 2: P000A2 at 0, P000A14 at 12,
         // P000A51 at 49. This holds only because the empty entries fill the gaps between groups.
         P000A14_A1RepId = new int[1] ;
         P000A14_A276SesToken = new string[] {""} ;
         P000A14_A96SesAttQtyLog = new short[1] ;
         P000A14_A95SesAttUserLog = new string[] {""} ;
         A95SesAttUserLog = "" ;
         W95SesAttUserLog = "" ;
         // Seven arrays for the group at index 14. P000A16_n1119SesLogDetail follows
         // P000A16_A1119SesLogDetail in the list, matching the pairing rule used in the other
         // groups.
         P000A16_A1RepId = new int[1] ;
         P000A16_A276SesToken = new string[] {""} ;
         P000A16_A1119SesLogDetail = new string[] {""} ;
         P000A16_n1119SesLogDetail = new bool[] {false} ;
         P000A16_A1118SesLogType = new string[] {""} ;
         P000A16_A1122SesLogDateTime = new DateTime[] {DateTime.MinValue} ;
         P000A16_A1114SesLogGuid = new string[] {""} ;
         A1119SesLogDetail = "" ;
         A1118SesLogType = "" ;
         A1122SesLogDateTime = (DateTime)(DateTime.MinValue) ;
         A1114SesLogGuid = "" ;
         W1114SesLogGuid = "" ;
         W1122SesLogDateTime = DateTime.MinValue ;
         W1118SesLogType = "" ;
         W1119SesLogDetail = "" ;
         // Two arrays for the group at index 16, listed as token then RepId. This is the reverse
         // of groups such as index 12, which list RepId first, so the order inside a group must
         // follow the list as written.
         P000A18_A276SesToken = new string[] {""} ;
         P000A18_A1RepId = new int[1] ;
         AV100SesLastAcc = (DateTime)(DateTime.MinValue) ;
         AV73RefreshToken = "" ;
         AV47Text = "" ;
         AV98SesSts = "" ;
         AV106ParentToken = "" ;
         // Seven arrays for the group at index 21. In the list they appear as token,
         // user-is-device flag, status, RepId, external token, user GUID and its bool companion.
         P000A23_A276SesToken = new string[] {""} ;
         P000A23_A1040UserIsDevice = new bool[] {false} ;
         P000A23_A82SesSts = new string[] {""} ;
         P000A23_A1RepId = new int[1] ;
         P000A23_A534SesExtToken = new string[] {""} ;
         P000A23_A286UserGUID = new string[] {""} ;
         P000A23_n286UserGUID = new bool[] {false} ;
         // Starts empty here and only gets its fixed text at the end of the method, after both
         // providers have been built.
         AV153Pgmname = "" ;
         // Five arrays for the group at index 22. It lists token, RepId, external token, then user
         // GUID with its bool companion.
         P000A24_A276SesToken = new string[] {""} ;
         P000A24_A1RepId = new int[1] ;
         P000A24_A534SesExtToken = new string[] {""} ;
         P000A24_A286UserGUID = new string[] {""} ;
         P000A24_n286UserGUID = new bool[] {false} ;
         AV36Role = new SdtRoleSDT(context);
         AV60RoleItem = new SdtSessionRoleSDT(context);
         AV112UserAutTypeName = "" ;
         // Four arrays for the group at index 23. The list puts P000A25_A1067SesExtToken2 and its
         // bool companion first, ahead of RepId and token.
         P000A25_A1067SesExtToken2 = new string[] {""} ;
         P000A25_n1067SesExtToken2 = new bool[] {false} ;
         P000A25_A1RepId = new int[1] ;
         P000A25_A276SesToken = new string[] {""} ;
         // From here to the next buffer group, each structured value is a new instance and each
         // string starts empty.
         AV25LoginAttempt = new SdtSessionSDT_LoginRetry(context);
         A546UserBlkLastDate = (DateTime)(DateTime.MinValue) ;
         AV118LoginTmpPar = new SdtLoginTmpParSDT(context);
         AV116GAMExternalAuthenticatinInputSDT = new SdtGAMExternalAuthenticatinInputSDT(context);
         AV122ValidRequiredDataPar = new SdtValidRequiredDataParSDT(context);
         AV120RedirIPServerOauthURL = "" ;
         AV127GAMExternalAuthenticationOutput = new SdtGAMExternalAuthenticationOutputSDT(context);
         AV121RefreshErrors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
         AV125SesExtToken2 = "" ;
         AV126SesExtToken3 = "" ;
         // Set to false explicitly, which is the same value a bool field has before any
         // assignment.
         AV101SesReload = false ;
         AV97NEW_SesSts = "" ;
         // Thirty-nine arrays for the group at index 26. They are listed across four lines, with
         // token and RepId first and user GUID with its bool companion last.
         P000A28_A276SesToken = new string[] {""} ;
         P000A28_A1RepId = new int[1] ;
         P000A28_A259SesType = new short[1] ;
         P000A28_A82SesSts = new string[] {""} ;
         P000A28_A1030SesRefreshToken = new string[] {""} ;
         P000A28_n1030SesRefreshToken = new bool[] {false} ;
         P000A28_A87SesLastAcc = new DateTime[] {DateTime.MinValue} ;
         P000A28_A275SesTimeOut = new short[1] ;
         P000A28_A892SesAppTokenExp = new DateTime[] {DateTime.MinValue} ;
         P000A28_n892SesAppTokenExp = new bool[] {false} ;
         P000A28_A84SesIPAdd = new string[] {""} ;
         P000A28_A80SesDate = new DateTime[] {DateTime.MinValue} ;
         P000A28_A83SesURL = new string[] {""} ;
         P000A28_A1043SesDeviceId = new string[] {""} ;
         P000A28_n1043SesDeviceId = new bool[] {false} ;
         P000A28_A85BrwId = new short[1] ;
         P000A28_n85BrwId = new bool[] {false} ;
         P000A28_A86OpeSysId = new short[1] ;
         P000A28_n86OpeSysId = new bool[] {false} ;
         P000A28_A339SesLastURL = new string[] {""} ;
         P000A28_A90SesLogAtt = new int[1] ;
         P000A28_A91SesLogDate = new DateTime[] {DateTime.MinValue} ;
         P000A28_A1093SesAutTypeName = new string[] {""} ;
         P000A28_n1093SesAutTypeName = new bool[] {false} ;
         P000A28_A1067SesExtToken2 = new string[] {""} ;
         P000A28_n1067SesExtToken2 = new bool[] {false} ;
         P000A28_A1127SesExtToken3 = new string[] {""} ;
         P000A28_n1127SesExtToken3 = new bool[] {false} ;
         P000A28_A1128SesExtTokenExpires = new DateTime[] {DateTime.MinValue} ;
         P000A28_n1128SesExtTokenExpires = new bool[] {false} ;
         P000A28_A1129SesExtTokenRefresh = new string[] {""} ;
         P000A28_n1129SesExtTokenRefresh = new bool[] {false} ;
         P000A28_A1031SesAppId = new long[1] ;
         P000A28_n1031SesAppId = new bool[] {false} ;
         P000A28_A1085SesOauthScope = new string[] {""} ;
         P000A28_n1085SesOauthScope = new bool[] {false} ;
         P000A28_A287SesReload = new bool[] {false} ;
         P000A28_A286UserGUID = new string[] {""} ;
         P000A28_n286UserGUID = new bool[] {false} ;
         AV24LastAccessTime = (DateTime)(DateTime.MinValue) ;
         // Created before the P000A33 arrays, yet this group sits after them at index 32. Creation
         // order in this method has no effect on a group's position; only its place in the outer
         // array below counts.
         P000A34_A276SesToken = new string[] {""} ;
         P000A34_A1RepId = new int[1] ;
         // Thirty-eight arrays for the group at index 31, listed with status, type and user GUID
         // first. That is a different leading order from the group at index 26, although the two
         // share most of their columns.
         P000A33_A82SesSts = new string[] {""} ;
         P000A33_A259SesType = new short[1] ;
         P000A33_A286UserGUID = new string[] {""} ;
         P000A33_n286UserGUID = new bool[] {false} ;
         P000A33_A1RepId = new int[1] ;
         P000A33_A892SesAppTokenExp = new DateTime[] {DateTime.MinValue} ;
         P000A33_n892SesAppTokenExp = new bool[] {false} ;
         P000A33_A1030SesRefreshToken = new string[] {""} ;
         P000A33_n1030SesRefreshToken = new bool[] {false} ;
         P000A33_A94SesEndDate = new DateTime[] {DateTime.MinValue} ;
         P000A33_A87SesLastAcc = new DateTime[] {DateTime.MinValue} ;
         P000A33_A276SesToken = new string[] {""} ;
         P000A33_A80SesDate = new DateTime[] {DateTime.MinValue} ;
         P000A33_A83SesURL = new string[] {""} ;
         P000A33_A84SesIPAdd = new string[] {""} ;
         P000A33_A1043SesDeviceId = new string[] {""} ;
         P000A33_n1043SesDeviceId = new bool[] {false} ;
         P000A33_A85BrwId = new short[1] ;
         P000A33_n85BrwId = new bool[] {false} ;
         P000A33_A86OpeSysId = new short[1] ;
         P000A33_n86OpeSysId = new bool[] {false} ;
         P000A33_A339SesLastURL = new string[] {""} ;
         P000A33_A90SesLogAtt = new int[1] ;
         P000A33_A91SesLogDate = new DateTime[] {DateTime.MinValue} ;
         P000A33_A1093SesAutTypeName = new string[] {""} ;
         P000A33_n1093SesAutTypeName = new bool[] {false} ;
         P000A33_A1067SesExtToken2 = new string[] {""} ;
         P000A33_n1067SesExtToken2 = new bool[] {false} ;
         P000A33_A1127SesExtToken3 = new string[] {""} ;
         P000A33_n1127SesExtToken3 = new bool[] {false} ;
         P000A33_A1128SesExtTokenExpires = new DateTime[] {DateTime.MinValue} ;
         P000A33_n1128SesExtTokenExpires = new bool[] {false} ;
         P000A33_A1129SesExtTokenRefresh = new string[] {""} ;
         P000A33_n1129SesExtTokenRefresh = new bool[] {false} ;
         P000A33_A1031SesAppId = new long[1] ;
         P000A33_n1031SesAppId = new bool[] {false} ;
         P000A33_A1085SesOauthScope = new string[] {""} ;
         P000A33_n1085SesOauthScope = new bool[] {false} ;
         // Thirty-seven arrays for the group at index 35. After this group the list holds eight
         // empty entries, which keep P000A46 at index 44.
         P000A37_A82SesSts = new string[] {""} ;
         P000A37_A259SesType = new short[1] ;
         P000A37_A276SesToken = new string[] {""} ;
         P000A37_A1RepId = new int[1] ;
         P000A37_A892SesAppTokenExp = new DateTime[] {DateTime.MinValue} ;
         P000A37_n892SesAppTokenExp = new bool[] {false} ;
         P000A37_A87SesLastAcc = new DateTime[] {DateTime.MinValue} ;
         P000A37_A80SesDate = new DateTime[] {DateTime.MinValue} ;
         P000A37_A83SesURL = new string[] {""} ;
         P000A37_A84SesIPAdd = new string[] {""} ;
         P000A37_A1043SesDeviceId = new string[] {""} ;
         P000A37_n1043SesDeviceId = new bool[] {false} ;
         P000A37_A85BrwId = new short[1] ;
         P000A37_n85BrwId = new bool[] {false} ;
         P000A37_A86OpeSysId = new short[1] ;
         P000A37_n86OpeSysId = new bool[] {false} ;
         P000A37_A339SesLastURL = new string[] {""} ;
         P000A37_A90SesLogAtt = new int[1] ;
         P000A37_A91SesLogDate = new DateTime[] {DateTime.MinValue} ;
         P000A37_A1093SesAutTypeName = new string[] {""} ;
         P000A37_n1093SesAutTypeName = new bool[] {false} ;
         P000A37_A1067SesExtToken2 = new string[] {""} ;
         P000A37_n1067SesExtToken2 = new bool[] {false} ;
         P000A37_A1127SesExtToken3 = new string[] {""} ;
         P000A37_n1127SesExtToken3 = new bool[] {false} ;
         P000A37_A1128SesExtTokenExpires = new DateTime[] {DateTime.MinValue} ;
         P000A37_n1128SesExtTokenExpires = new bool[] {false} ;
         P000A37_A1129SesExtTokenRefresh = new string[] {""} ;
         P000A37_n1129SesExtTokenRefresh = new bool[] {false} ;
         P000A37_A1030SesRefreshToken = new string[] {""} ;
         P000A37_n1030SesRefreshToken = new bool[] {false} ;
         P000A37_A1031SesAppId = new long[1] ;
         P000A37_n1031SesAppId = new bool[] {false} ;
         P000A37_A1085SesOauthScope = new string[] {""} ;
         P000A37_n1085SesOauthScope = new bool[] {false} ;
         P000A37_A287SesReload = new bool[] {false} ;
         P000A37_A94SesEndDate = new DateTime[] {DateTime.MinValue} ;
         AV17ExpDate = (DateTime)(DateTime.MinValue) ;
         GXt_dtime3 = (DateTime)(DateTime.MinValue) ;
         AV86ConnectionCli = new SdtCacheConnectionCli(context);
         AV69WebAppGUID = "" ;
         // Five arrays for the group at index 44: application GUID, RepId, application id, then
         // the client id value with its bool companion.
         P000A46_A311AppGUID = new string[] {""} ;
         P000A46_A1RepId = new int[1] ;
         P000A46_A131AppId = new long[1] ;
         P000A46_A867AppCliId = new string[] {""} ;
         P000A46_n867AppCliId = new bool[] {false} ;
         A311AppGUID = "" ;
         A867AppCliId = "" ;
         AV107SessionTmp = new SdtSessionSDT(context);
         GXt_char2 = "" ;
         // Created ahead of the P000A47 arrays, but P000A47 sits at index 45 and this group at 46.
         // The same happens with P000A51 and P000A50 below, which sit at 49 and 48.
         P000A48_A276SesToken = new string[] {""} ;
         P000A48_A1RepId = new int[1] ;
         P000A47_A84SesIPAdd = new string[] {""} ;
         P000A47_A94SesEndDate = new DateTime[] {DateTime.MinValue} ;
         P000A47_A259SesType = new short[1] ;
         P000A47_A286UserGUID = new string[] {""} ;
         P000A47_n286UserGUID = new bool[] {false} ;
         P000A47_A1RepId = new int[1] ;
         P000A47_A82SesSts = new string[] {""} ;
         P000A47_A276SesToken = new string[] {""} ;
         // Two arrays for the group at index 49, created before the seven P000A50 arrays that fill
         // index 48.
         P000A51_A276SesToken = new string[] {""} ;
         P000A51_A1RepId = new int[1] ;
         P000A50_A276SesToken = new string[] {""} ;
         P000A50_A94SesEndDate = new DateTime[] {DateTime.MinValue} ;
         P000A50_A259SesType = new short[1] ;
         P000A50_A286UserGUID = new string[] {""} ;
         P000A50_n286UserGUID = new bool[] {false} ;
         P000A50_A1RepId = new int[1] ;
         P000A50_A82SesSts = new string[] {""} ;
         // Receives an empty outer array, so no buffers are bound to this provider here. It is
         // built from its own gamsessionapi__gam instance, separate from the default provider
         // below.
         pr_gam = new DataStoreProvider(context, new gamsessionapi__gam(),
            new Object[][] {
            }
         );
         // The outer array holds 51 entries. Entries with arrays get those buffers, and empty
         // entries still take a slot. Inserting or removing any entry therefore moves every later
         // group to a new index and breaks the rule that group N sits at index N minus 2.
         pr_default = new DataStoreProvider(context, new gamsessionapi__default(),
            new Object[][] {
                new Object[] {
               P000A2_A276SesToken, P000A2_A1RepId, P000A2_A287SesReload
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P000A7_A286UserGUID, P000A7_A59UserIsBlk, P000A7_A53UserIsAct, P000A7_A39UserIsDlt
               }
               , new Object[] {
               P000A8_A286UserGUID, P000A8_A59UserIsBlk, P000A8_A53UserIsAct, P000A8_A39UserIsDlt
               }
               , new Object[] {
               P000A9_A1RepId, P000A9_A534SesExtToken, P000A9_A82SesSts, P000A9_A259SesType, P000A9_A286UserGUID, P000A9_n286UserGUID, P000A9_A276SesToken, P000A9_A1031SesAppId, P000A9_n1031SesAppId
               }
               , new Object[] {
               P000A10_A1RepId, P000A10_A534SesExtToken, P000A10_A82SesSts, P000A10_A259SesType, P000A10_A286UserGUID, P000A10_n286UserGUID, P000A10_A276SesToken
               }
               , new Object[] {
               }
               , new Object[] {
               P000A12_A1030SesRefreshToken, P000A12_n1030SesRefreshToken, P000A12_A892SesAppTokenExp, P000A12_n892SesAppTokenExp, P000A12_A534SesExtToken, P000A12_A339SesLastURL, P000A12_A287SesReload, P000A12_A94SesEndDate, P000A12_A87SesLastAcc, P000A12_A82SesSts,
               P000A12_A276SesToken, P000A12_A1138SesJson, P000A12_n1138SesJson, P000A12_A1129SesExtTokenRefresh, P000A12_n1129SesExtTokenRefresh, P000A12_A1128SesExtTokenExpires, P000A12_n1128SesExtTokenExpires, P000A12_A1127SesExtToken3, P000A12_n1127SesExtToken3, P000A12_A1085SesOauthScope,
               P000A12_n1085SesOauthScope, P000A12_A1084SesOauthTokenExpires, P000A12_n1084SesOauthTokenExpires, P000A12_A1083SesOauthTokenMaxRenew, P000A12_n1083SesOauthTokenMaxRenew, P000A12_A1093SesAutTypeName, P000A12_n1093SesAutTypeName, P000A12_A1067SesExtToken2, P000A12_n1067SesExtToken2, P000A12_A1043SesDeviceId,
               P000A12_n1043SesDeviceId, P000A12_A1031SesAppId, P000A12_n1031SesAppId, P000A12_A286UserGUID, P000A12_n286UserGUID, P000A12_A502SesLogin, P000A12_A85BrwId, P000A12_n85BrwId, P000A12_A93SesSharedData, P000A12_A91SesLogDate,
               P000A12_A90SesLogAtt, P000A12_A275SesTimeOut, P000A12_A86OpeSysId, P000A12_n86OpeSysId, P000A12_A84SesIPAdd, P000A12_A83SesURL, P000A12_A259SesType, P000A12_A80SesDate, P000A12_A1RepId
               }
               , new Object[] {
               }
               , new Object[] {
               P000A14_A1RepId, P000A14_A276SesToken, P000A14_A96SesAttQtyLog, P000A14_A95SesAttUserLog
               }
               , new Object[] {
               }
               , new Object[] {
               P000A16_A1RepId, P000A16_A276SesToken, P000A16_A1119SesLogDetail, P000A16_n1119SesLogDetail, P000A16_A1118SesLogType, P000A16_A1122SesLogDateTime, P000A16_A1114SesLogGuid
               }
               , new Object[] {
               }
               , new Object[] {
               P000A18_A276SesToken, P000A18_A1RepId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P000A23_A276SesToken, P000A23_A1040UserIsDevice, P000A23_A82SesSts, P000A23_A1RepId, P000A23_A534SesExtToken, P000A23_A286UserGUID, P000A23_n286UserGUID
               }
               , new Object[] {
               P000A24_A276SesToken, P000A24_A1RepId, P000A24_A534SesExtToken, P000A24_A286UserGUID, P000A24_n286UserGUID
               }
               , new Object[] {
               P000A25_A1067SesExtToken2, P000A25_n1067SesExtToken2, P000A25_A1RepId, P000A25_A276SesToken
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P000A28_A276SesToken, P000A28_A1RepId, P000A28_A259SesType, P000A28_A82SesSts, P000A28_A1030SesRefreshToken, P000A28_n1030SesRefreshToken, P000A28_A87SesLastAcc, P000A28_A275SesTimeOut, P000A28_A892SesAppTokenExp, P000A28_n892SesAppTokenExp,
               P000A28_A84SesIPAdd, P000A28_A80SesDate, P000A28_A83SesURL, P000A28_A1043SesDeviceId, P000A28_n1043SesDeviceId, P000A28_A85BrwId, P000A28_n85BrwId, P000A28_A86OpeSysId, P000A28_n86OpeSysId, P000A28_A339SesLastURL,
               P000A28_A90SesLogAtt, P000A28_A91SesLogDate, P000A28_A1093SesAutTypeName, P000A28_n1093SesAutTypeName, P000A28_A1067SesExtToken2, P000A28_n1067SesExtToken2, P000A28_A1127SesExtToken3, P000A28_n1127SesExtToken3, P000A28_A1128SesExtTokenExpires, P000A28_n1128SesExtTokenExpires,
               P000A28_A1129SesExtTokenRefresh, P000A28_n1129SesExtTokenRefresh, P000A28_A1031SesAppId, P000A28_n1031SesAppId, P000A28_A1085SesOauthScope, P000A28_n1085SesOauthScope, P000A28_A287SesReload, P000A28_A286UserGUID, P000A28_n286UserGUID
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P000A33_A82SesSts, P000A33_A259SesType, P000A33_A286UserGUID, P000A33_n286UserGUID, P000A33_A1RepId, P000A33_A892SesAppTokenExp, P000A33_n892SesAppTokenExp, P000A33_A1030SesRefreshToken, P000A33_n1030SesRefreshToken, P000A33_A94SesEndDate,
               P000A33_A87SesLastAcc, P000A33_A276SesToken, P000A33_A80SesDate, P000A33_A83SesURL, P000A33_A84SesIPAdd, P000A33_A1043SesDeviceId, P000A33_n1043SesDeviceId, P000A33_A85BrwId, P000A33_n85BrwId, P000A33_A86OpeSysId,
               P000A33_n86OpeSysId, P000A33_A339SesLastURL, P000A33_A90SesLogAtt, P000A33_A91SesLogDate, P000A33_A1093SesAutTypeName, P000A33_n1093SesAutTypeName, P000A33_A1067SesExtToken2, P000A33_n1067SesExtToken2, P000A33_A1127SesExtToken3, P000A33_n1127SesExtToken3,
               P000A33_A1128SesExtTokenExpires, P000A33_n1128SesExtTokenExpires, P000A33_A1129SesExtTokenRefresh, P000A33_n1129SesExtTokenRefresh, P000A33_A1031SesAppId, P000A33_n1031SesAppId, P000A33_A1085SesOauthScope, P000A33_n1085SesOauthScope
               }
               , new Object[] {
               P000A34_A276SesToken, P000A34_A1RepId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P000A37_A82SesSts, P000A37_A259SesType, P000A37_A276SesToken, P000A37_A1RepId, P000A37_A892SesAppTokenExp, P000A37_n892SesAppTokenExp, P000A37_A87SesLastAcc, P000A37_A80SesDate, P000A37_A83SesURL, P000A37_A84SesIPAdd,
               P000A37_A1043SesDeviceId, P000A37_n1043SesDeviceId, P000A37_A85BrwId, P000A37_n85BrwId, P000A37_A86OpeSysId, P000A37_n86OpeSysId, P000A37_A339SesLastURL, P000A37_A90SesLogAtt, P000A37_A91SesLogDate, P000A37_A1093SesAutTypeName,
               P000A37_n1093SesAutTypeName, P000A37_A1067SesExtToken2, P000A37_n1067SesExtToken2, P000A37_A1127SesExtToken3, P000A37_n1127SesExtToken3, P000A37_A1128SesExtTokenExpires, P000A37_n1128SesExtTokenExpires, P000A37_A1129SesExtTokenRefresh, P000A37_n1129SesExtTokenRefresh, P000A37_A1030SesRefreshToken,
               P000A37_n1030SesRefreshToken, P000A37_A1031SesAppId, P000A37_n1031SesAppId, P000A37_A1085SesOauthScope, P000A37_n1085SesOauthScope, P000A37_A287SesReload, P000A37_A94SesEndDate
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P000A46_A311AppGUID, P000A46_A1RepId, P000A46_A131AppId, P000A46_A867AppCliId, P000A46_n867AppCliId
               }
               , new Object[] {
               P000A47_A84SesIPAdd, P000A47_A94SesEndDate, P000A47_A259SesType, P000A47_A286UserGUID, P000A47_n286UserGUID, P000A47_A1RepId, P000A47_A82SesSts, P000A47_A276SesToken
               }
               , new Object[] {
               P000A48_A276SesToken, P000A48_A1RepId
               }
               , new Object[] {
               }
               , new Object[] {
               P000A50_A276SesToken, P000A50_A94SesEndDate, P000A50_A259SesType, P000A50_A286UserGUID, P000A50_n286UserGUID, P000A50_A1RepId, P000A50_A82SesSts
               }
               , new Object[] {
               P000A51_A276SesToken, P000A51_A1RepId
               }
               , new Object[] {
               }
            }
         );
         // Replaces the empty default given to this field earlier in the method with the program
         // name text.
         AV153Pgmname = "GAMSessionAPI";
         // Gx_date becomes today's date as the context reports it at this moment. An instance that
         // keeps running keeps this value until something assigns the field again.
         Gx_date = DateTimeUtil.Today( context) ;
         /* GeneXus formulas. */
         AV153Pgmname = "GAMSessionAPI";
         Gx_date = DateTimeUtil.Today( context) ;
         // Clears the context's error code as the very last step, so code that checks Gx_err right
         // after initialize sees zero, whatever earlier steps did to that code.
         context.Gx_err = 0 ;
      }

   }
}
