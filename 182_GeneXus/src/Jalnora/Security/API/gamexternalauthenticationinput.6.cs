/*
 * Prepares the working state of the gamexternalauthenticationinput procedure and declares the
 * fields that its other parts share. initialize gives every working variable a starting value. It
 * creates the HTTP request and response wrappers, the error and message collections and the SDT
 * and business-component objects against the current context. It then builds two data store
 * providers. The default provider receives, for each cursor in turn, the one-element arrays that
 * act as its column buffers. Until initialize runs, most fields here are null, so it must run
 * before any other code reads them.
 */
using System;
using System.Data.SqlTypes;
using System.Web;
using System.Web.Services;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Security;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Messaging;
namespace Jalnora.Security.API
{
   public partial class gamexternalauthenticationinput : GXProcedure
   {
      /// <summary>
      /// Resets every field for a run. Strings become "", dates become DateTime.MinValue and bool
      /// flags become false, with one exception noted below. Collections and SDT objects are
      /// created fresh, and each buffer gets a single slot. Every object is built with context, so
      /// this needs the context to be set first. Calling it again replaces each object, which drops
      /// anything a previous run left in them.
      /// </summary>
      public override void initialize( )
      {
         // The general-settings SDT is only created empty here. Nothing in this method fills its
         // values.
         AV239GAMGeneralSettingSDT = new SdtGAMGeneralSettingSDT(context);
         // AV152HTTPRequest and AV58Request further down are two distinct GxHttpRequest objects
         // created from the same context, so assigning to one variable does not change the other.
         AV152HTTPRequest = new GxHttpRequest( context);
         // Starting AV59Response as an empty string rather than null lets comparisons and
         // concatenations on it work before anything is assigned. The same holds for the other
         // strings set to "" in this method.
         AV59Response = "";
         AV242GAMExternalAuthenticatinInputSDT = new SdtGAMExternalAuthenticatinInputSDT(context);
         AV205UserEvent = "";
         AV177UserGUID = "";
         // DateTime.MinValue is the empty-date value used for every date in this method, including
         // the date buffers and scalars below. A date that is never assigned will therefore
         // compare equal to DateTime.MinValue.
         AV49Now = (DateTime)(DateTime.MinValue);
         // This is the only bool that starts true. Every other flag is set to false here or keeps
         // the C# default of false, so code that reads AV97UserDataReqComplete before assigning it
         // sees true.
         AV97UserDataReqComplete = true;
         AV61ServerCaller = "";
         AV58Request = new GxHttpRequest( context);
         // The type name "ErrorSDT" and the namespace "jalnora.security" tell the collection which
         // item type it holds when it is serialized. All five error lists in this procedure use
         // the same pair, so their contents have the same shape.
         AV31ErrorsWS = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
         // Plain string lists such as AV127aParameters and AV138aParametersEnc take no
         // serialization type name and namespace, unlike the ErrorSDT collections.
         AV127aParameters = new GxSimpleCollection<string>();
         // AV27Error is a single ErrorSDT item, separate from the error lists. Its type matches
         // their items.
         AV27Error = new SdtErrorSDT(context);
         AV29Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
         AV38GoToURL = "";
         // AV226LoginTmpPar is created empty here and has no other setup in this method.
         AV226LoginTmpPar = new SdtLoginTmpParSDT(context);
         AV251Pgmname = "";
         AV74VarReg = new GxSimpleCollection<string>();
         AV157OAuthValue = "";
         // AV22CacheRepository and AV19AuthenticationType are separate objects. Creating one does
         // not fill the other.
         AV22CacheRepository = new SdtCacheRepository(context);
         AV19AuthenticationType = new SdtCacheRepository_Authentication(context);
         AV237ValidRequiredDataPar = new SdtValidRequiredDataParSDT(context);
         AV69User = new SdtUserSDT(context);
         AV62Session = new SdtSessionSDT(context);
         AV245RedirToURL = "";
         // The output SDT is created empty, and AV245RedirToURL and AV233redirect_urlscheme next
         // to it also start as empty strings.
         AV248GAMExternalAuthenticationOutput = new SdtGAMExternalAuthenticationOutputSDT(context);
         AV233redirect_urlscheme = "";
         AV28ErrorDsc = "";
         AV132AvoidRedirect = "";
         // AV133HttpResponse is the only response wrapper created here. It is built from the same
         // context as the two request wrappers.
         AV133HttpResponse = new GxHttpResponse( context);
         AV143GAMRemoteError = new SdtGAMGAMRemoteErrorSDT(context);
         AV225jsonResponse = "";
         AV236StatusDsc = "";
         AV104Text = "";
         GXt_objcol_char1 = new GxSimpleCollection<string>();
         AV190AppCliEncKey = "";
         AV159ResponseEnc = "";
         AV138aParametersEnc = new GxSimpleCollection<string>();
         AV216GAMConnectionName = "";
         AV241Application = new SdtApplicationSDT(context);
         AV30Errors2 = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
         AV63SessionPar = new SdtAPISessionParSDT(context);
         AV106ErrorsSes = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
         AV136AuthenticationTypeName = "";
         AV200ExecuteEventSubscriptions_IN = new SdtExecuteEventSubscriptions_IN(context);
         AV215EventOutput = "";
         AV207Users = new GxSimpleCollection<string>();
         AV217GAMRemoteUserInfo = new SdtRemoteUserInfoSDT(context);
         // scmdbuf starts as an empty string and has no other setup here.
         scmdbuf = "";
         // These five arrays are the P00AF2 group. Each buffer holds exactly one element, so it
         // carries one value at a time. Numeric buffers made with new T[1] start at 0, while the
         // others are given explicit first elements: "" for strings, false for bools and
         // DateTime.MinValue for dates.
         P00AF2_A131AppId = new long[1] ;
         P00AF2_A1RepId = new int[1] ;
         P00AF2_A873AppCliRevoked = new DateTime[] {DateTime.MinValue} ;
         // n873AppCliRevoked comes right after the date array it pairs with, and it keeps that
         // place in the provider list below. Every n-prefixed array in the buffer groups follows
         // the value array it belongs to in the same way.
         P00AF2_n873AppCliRevoked = new bool[] {false} ;
         P00AF2_A1029AppCliAccessUniqueByUser = new bool[] {false} ;
         // A873AppCliRevoked and AV8AppCliAccessUniqueByUser are plain scalars, separate from the
         // P00AF2 buffers. They get the same starting values as the matching buffer elements.
         A873AppCliRevoked = DateTime.MinValue;
         AV8AppCliAccessUniqueByUser = false;
         // The security-policy SDT and its own ErrorSDT list, AV102ErrorsSecPol on the next line,
         // are both created empty.
         AV87SecurityPolicy = new SdtSecurityPolicySDT(context);
         AV102ErrorsSecPol = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
         AV134ValidCreateGrantAccessParSDT = new SdtValidCreateGrantAccessParSDT(context);
         // The P00AF3 group has four string columns: user GUID, name, name space and
         // authentication type name. None of them has an n-flag array.
         P00AF3_A286UserGUID = new string[] {""} ;
         P00AF3_A40UserName = new string[] {""} ;
         P00AF3_A437UserNameSpace = new string[] {""} ;
         P00AF3_A358UserAutTypeName = new string[] {""} ;
         A286UserGUID = "";
         A40UserName = "";
         A437UserNameSpace = "";
         A358UserAutTypeName = "";
         // The P00AF4 group is name, device flag, deleted flag, external id with its null flag,
         // authentication type, name space and GUID. Groups P00AF5, P00AF9 and P00AF10 have this
         // same column set in the same order.
         P00AF4_A40UserName = new string[] {""} ;
         P00AF4_A1040UserIsDevice = new bool[] {false} ;
         P00AF4_A39UserIsDlt = new bool[] {false} ;
         P00AF4_A42UserExtId = new string[] {""} ;
         P00AF4_n42UserExtId = new bool[] {false} ;
         P00AF4_A358UserAutTypeName = new string[] {""} ;
         P00AF4_A437UserNameSpace = new string[] {""} ;
         P00AF4_A286UserGUID = new string[] {""} ;
         // A42UserExtId is the scalar counterpart of the external-id buffers and starts as "",
         // like them.
         A42UserExtId = "";
         P00AF5_A40UserName = new string[] {""} ;
         P00AF5_A1040UserIsDevice = new bool[] {false} ;
         P00AF5_A39UserIsDlt = new bool[] {false} ;
         P00AF5_A42UserExtId = new string[] {""} ;
         P00AF5_n42UserExtId = new bool[] {false} ;
         P00AF5_A358UserAutTypeName = new string[] {""} ;
         P00AF5_A437UserNameSpace = new string[] {""} ;
         P00AF5_A286UserGUID = new string[] {""} ;
         // P00AF6, P00AF7, P00AF11 and P00AF12 follow the P00AF4 layout but put e-mail where the
         // external id was, and that column has no n-flag array.
         P00AF6_A40UserName = new string[] {""} ;
         P00AF6_A1040UserIsDevice = new bool[] {false} ;
         P00AF6_A39UserIsDlt = new bool[] {false} ;
         P00AF6_A41UserEMail = new string[] {""} ;
         P00AF6_A358UserAutTypeName = new string[] {""} ;
         P00AF6_A437UserNameSpace = new string[] {""} ;
         P00AF6_A286UserGUID = new string[] {""} ;
         // A41UserEMail starts as "", like the e-mail buffers in the groups above and below.
         A41UserEMail = "";
         P00AF7_A40UserName = new string[] {""} ;
         P00AF7_A1040UserIsDevice = new bool[] {false} ;
         P00AF7_A39UserIsDlt = new bool[] {false} ;
         P00AF7_A41UserEMail = new string[] {""} ;
         P00AF7_A358UserAutTypeName = new string[] {""} ;
         P00AF7_A437UserNameSpace = new string[] {""} ;
         P00AF7_A286UserGUID = new string[] {""} ;
         // P00AF8 and P00AF13 have neither external id nor e-mail. Their column order starts with
         // the device and deleted flags and only then the name, unlike P00AF4. So the order of
         // each inner list below matters on its own and cannot be copied from another group.
         P00AF8_A1040UserIsDevice = new bool[] {false} ;
         P00AF8_A39UserIsDlt = new bool[] {false} ;
         P00AF8_A40UserName = new string[] {""} ;
         P00AF8_A358UserAutTypeName = new string[] {""} ;
         P00AF8_A437UserNameSpace = new string[] {""} ;
         P00AF8_A286UserGUID = new string[] {""} ;
         P00AF9_A40UserName = new string[] {""} ;
         P00AF9_A1040UserIsDevice = new bool[] {false} ;
         P00AF9_A39UserIsDlt = new bool[] {false} ;
         P00AF9_A42UserExtId = new string[] {""} ;
         P00AF9_n42UserExtId = new bool[] {false} ;
         P00AF9_A358UserAutTypeName = new string[] {""} ;
         P00AF9_A437UserNameSpace = new string[] {""} ;
         P00AF9_A286UserGUID = new string[] {""} ;
         P00AF10_A40UserName = new string[] {""} ;
         P00AF10_A1040UserIsDevice = new bool[] {false} ;
         P00AF10_A39UserIsDlt = new bool[] {false} ;
         P00AF10_A42UserExtId = new string[] {""} ;
         P00AF10_n42UserExtId = new bool[] {false} ;
         P00AF10_A358UserAutTypeName = new string[] {""} ;
         P00AF10_A437UserNameSpace = new string[] {""} ;
         P00AF10_A286UserGUID = new string[] {""} ;
         P00AF11_A40UserName = new string[] {""} ;
         P00AF11_A1040UserIsDevice = new bool[] {false} ;
         P00AF11_A39UserIsDlt = new bool[] {false} ;
         P00AF11_A41UserEMail = new string[] {""} ;
         P00AF11_A358UserAutTypeName = new string[] {""} ;
         P00AF11_A437UserNameSpace = new string[] {""} ;
         P00AF11_A286UserGUID = new string[] {""} ;
         P00AF12_A40UserName = new string[] {""} ;
         P00AF12_A1040UserIsDevice = new bool[] {false} ;
         P00AF12_A39UserIsDlt = new bool[] {false} ;
         P00AF12_A41UserEMail = new string[] {""} ;
         P00AF12_A358UserAutTypeName = new string[] {""} ;
         P00AF12_A437UserNameSpace = new string[] {""} ;
         P00AF12_A286UserGUID = new string[] {""} ;
         P00AF13_A1040UserIsDevice = new bool[] {false} ;
         P00AF13_A39UserIsDlt = new bool[] {false} ;
         P00AF13_A40UserName = new string[] {""} ;
         P00AF13_A358UserAutTypeName = new string[] {""} ;
         P00AF13_A437UserNameSpace = new string[] {""} ;
         P00AF13_A286UserGUID = new string[] {""} ;
         // P00AF14 is the widest group and holds the full user record. Each nullable column has
         // its n-array right after it, for example A546UserBlkLastDate then n546UserBlkLastDate.
         // Columns such as UserGender, UserEMail and the boolean flags have no n-array.
         P00AF14_A286UserGUID = new string[] {""} ;
         P00AF14_A59UserIsBlk = new bool[] {false} ;
         P00AF14_A546UserBlkLastDate = new DateTime[] {DateTime.MinValue} ;
         P00AF14_n546UserBlkLastDate = new bool[] {false} ;
         P00AF14_A739UserDateLastAuth = new DateTime[] {DateTime.MinValue} ;
         P00AF14_n739UserDateLastAuth = new bool[] {false} ;
         P00AF14_A41UserEMail = new string[] {""} ;
         P00AF14_A42UserExtId = new string[] {""} ;
         P00AF14_n42UserExtId = new bool[] {false} ;
         P00AF14_A43UserFirstName = new string[] {""} ;
         P00AF14_n43UserFirstName = new bool[] {false} ;
         P00AF14_A44UserLastName = new string[] {""} ;
         P00AF14_n44UserLastName = new bool[] {false} ;
         P00AF14_A46UserBirthday = new DateTime[] {DateTime.MinValue} ;
         P00AF14_n46UserBirthday = new bool[] {false} ;
         P00AF14_A45UserGender = new string[] {""} ;
         P00AF14_A1036UserURLImage = new string[] {""} ;
         P00AF14_n1036UserURLImage = new bool[] {false} ;
         P00AF14_A1037UserURLProf = new string[] {""} ;
         P00AF14_n1037UserURLProf = new bool[] {false} ;
         P00AF14_A509UserPostCode = new string[] {""} ;
         P00AF14_n509UserPostCode = new bool[] {false} ;
         P00AF14_A510CountryId = new string[] {""} ;
         P00AF14_n510CountryId = new bool[] {false} ;
         P00AF14_A518UserLng = new string[] {""} ;
         P00AF14_n518UserLng = new bool[] {false} ;
         P00AF14_A512UserTimeZone = new string[] {""} ;
         P00AF14_n512UserTimeZone = new bool[] {false} ;
         P00AF14_A513UserPhone = new string[] {""} ;
         P00AF14_n513UserPhone = new bool[] {false} ;
         P00AF14_A514UserAddress = new string[] {""} ;
         P00AF14_n514UserAddress = new bool[] {false} ;
         P00AF14_A515UserAddress2 = new string[] {""} ;
         P00AF14_n515UserAddress2 = new bool[] {false} ;
         P00AF14_A516UserCity = new string[] {""} ;
         P00AF14_n516UserCity = new bool[] {false} ;
         P00AF14_A517UserState = new string[] {""} ;
         P00AF14_n517UserState = new bool[] {false} ;
         // A1041UserDataReqComplete has no null-flag array, while the key column after it,
         // A1042UserDataReqCompleteKey, does.
         P00AF14_A1041UserDataReqComplete = new bool[] {false} ;
         P00AF14_A1042UserDataReqCompleteKey = new string[] {""} ;
         P00AF14_n1042UserDataReqCompleteKey = new bool[] {false} ;
         P00AF14_A39UserIsDlt = new bool[] {false} ;
         P00AF14_A53UserIsAct = new bool[] {false} ;
         P00AF14_A1040UserIsDevice = new bool[] {false} ;
         P00AF14_A57UserNotChgPwd = new bool[] {false} ;
         P00AF14_A56UserChgPwdNexLog = new bool[] {false} ;
         P00AF14_A58UserPwdNevExp = new bool[] {false} ;
         P00AF14_A52UserDateLastChgPwd = new DateTime[] {DateTime.MinValue} ;
         P00AF14_n52UserDateLastChgPwd = new bool[] {false} ;
         P00AF14_A943UserUpdUser = new string[] {""} ;
         P00AF14_n943UserUpdUser = new bool[] {false} ;
         P00AF14_A942UserUpdDate = new DateTime[] {DateTime.MinValue} ;
         P00AF14_n942UserUpdDate = new bool[] {false} ;
         P00AF14_A40UserName = new string[] {""} ;
         P00AF14_A358UserAutTypeName = new string[] {""} ;
         P00AF14_A437UserNameSpace = new string[] {""} ;
         // These scalars mirror the P00AF14 columns and start with the same empty values:
         // DateTime.MinValue for dates and "" for strings.
         A546UserBlkLastDate = DateTime.MinValue;
         A739UserDateLastAuth = DateTime.MinValue;
         A43UserFirstName = "";
         A44UserLastName = "";
         A46UserBirthday = DateTime.MinValue;
         A45UserGender = "";
         A1036UserURLImage = "";
         A1037UserURLProf = "";
         A509UserPostCode = "";
         A510CountryId = "";
         A518UserLng = "";
         A512UserTimeZone = "";
         A513UserPhone = "";
         A514UserAddress = "";
         A515UserAddress2 = "";
         A516UserCity = "";
         A517UserState = "";
         A1042UserDataReqCompleteKey = "";
         A52UserDateLastChgPwd = DateTime.MinValue;
         A943UserUpdUser = "";
         A942UserUpdDate = (DateTime)(DateTime.MinValue);
         // AV94UserIsBlk is a working copy, separate from the A59UserIsBlk field and from its
         // P00AF14 buffer, and it starts false.
         AV94UserIsBlk = false;
         A724UserLogin = "";
         AV99UserDataReqCompleteKey = "";
         // AV72UserRepBC and AV70UserBC further down are business-component objects. Each is
         // created empty against the context.
         AV72UserRepBC = new SdtUserRepository(context);
         // Unlike the error lists, this collection uses the type name "Message" and the namespace
         // "GeneXus". Its items are SdtMessages_Message, the same type as AV47Message on the next
         // line.
         AV48Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV47Message = new GeneXus.Utils.SdtMessages_Message(context);
         AV179ExistUserGUID = "";
         AV70UserBC = new SdtUser(context);
         GXt_char2 = "";
         AV165UserAttribute = new SdtUserAttributeSDT(context);
         // P00AF18 is set up here before P00AF17. That order has no effect, because the provider
         // list below places P00AF17 first, at position 15, and P00AF18 at 16.
         P00AF18_A68UserAttId = new string[] {""} ;
         P00AF18_A286UserGUID = new string[] {""} ;
         A68UserAttId = "";
         // The P00AF17 group carries the attribute id, GUID, multi-value flag and value. The value
         // column has its n-flag array right after it.
         P00AF17_A68UserAttId = new string[] {""} ;
         P00AF17_A286UserGUID = new string[] {""} ;
         P00AF17_A70UserAttIsMV = new bool[] {false} ;
         P00AF17_A71UserAttVal = new string[] {""} ;
         P00AF17_n71UserAttVal = new bool[] {false} ;
         A71UserAttVal = "";
         // Gx_emsg starts as an empty string.
         Gx_emsg = "";
         // AV166UserAttributeMV is separate from AV165UserAttribute above, and each is created
         // empty.
         AV166UserAttributeMV = new SdtUserAttributeSDT_MultiValue(context);
         A72UserAttMVId = "";
         A73UserAttMVVal = "";
         AV160Role_Txt = "";
         AV161RoleExtId = "";
         // P00AF23 has only two columns: the device flag and the GUID.
         P00AF23_A1040UserIsDevice = new bool[] {false} ;
         P00AF23_A286UserGUID = new string[] {""} ;
         // The P00AF24 group is the role external id with its null flag, then the integer
         // repository id and the long role id.
         P00AF24_A3RoleExtId = new string[] {""} ;
         P00AF24_n3RoleExtId = new bool[] {false} ;
         P00AF24_A1RepId = new int[1] ;
         P00AF24_A2RoleId = new long[1] ;
         A3RoleExtId = "";
         AV168UserMemRoleBC = new SdtUserMemRole(context);
         // P00AF26 and P00AF25 have the same three columns in different orders. P00AF25 is GUID,
         // repository id, role id, and P00AF26 is role id, GUID, repository id. They are set up in
         // reverse here, but the provider list registers P00AF25 first.
         P00AF26_A78UserMemRoleRoleId = new long[1] ;
         P00AF26_A286UserGUID = new string[] {""} ;
         P00AF26_A1RepId = new int[1] ;
         P00AF25_A286UserGUID = new string[] {""} ;
         P00AF25_A1RepId = new int[1] ;
         P00AF25_A78UserMemRoleRoleId = new long[1] ;
         // The GAM data-store provider gets an empty cursor list, so no buffers are registered for
         // it here.
         pr_gam = new DataStoreProvider(context, new gamexternalauthenticationinput__gam(),
            new Object[][] {
            }
         );
         // Each inner array below lines up with one cursor by position, and its elements line up
         // with that cursor's columns in order. Group P00AFn sits at index n−2. For example,
         // P00AF2 is at 0, P00AF14 at 12 and P00AF17 at 15. The empty entries keep that spacing:
         // two after P00AF14, four after P00AF18 and two after P00AF26. Inserting or removing an
         // entry shifts every later group onto another cursor.
         pr_default = new DataStoreProvider(context, new gamexternalauthenticationinput__default(),
            new Object[][] {
                new Object[] {
               P00AF2_A131AppId, P00AF2_A1RepId, P00AF2_A873AppCliRevoked, P00AF2_n873AppCliRevoked, P00AF2_A1029AppCliAccessUniqueByUser
               }
               , new Object[] {
               P00AF3_A286UserGUID, P00AF3_A40UserName, P00AF3_A437UserNameSpace, P00AF3_A358UserAutTypeName
               }
               , new Object[] {
               P00AF4_A40UserName, P00AF4_A1040UserIsDevice, P00AF4_A39UserIsDlt, P00AF4_A42UserExtId, P00AF4_n42UserExtId, P00AF4_A358UserAutTypeName, P00AF4_A437UserNameSpace, P00AF4_A286UserGUID
               }
               , new Object[] {
               P00AF5_A40UserName, P00AF5_A1040UserIsDevice, P00AF5_A39UserIsDlt, P00AF5_A42UserExtId, P00AF5_n42UserExtId, P00AF5_A358UserAutTypeName, P00AF5_A437UserNameSpace, P00AF5_A286UserGUID
               }
               , new Object[] {
               P00AF6_A40UserName, P00AF6_A1040UserIsDevice, P00AF6_A39UserIsDlt, P00AF6_A41UserEMail, P00AF6_A358UserAutTypeName, P00AF6_A437UserNameSpace, P00AF6_A286UserGUID
               }
               , new Object[] {
               P00AF7_A40UserName, P00AF7_A1040UserIsDevice, P00AF7_A39UserIsDlt, P00AF7_A41UserEMail, P00AF7_A358UserAutTypeName, P00AF7_A437UserNameSpace, P00AF7_A286UserGUID
               }
               , new Object[] {
               P00AF8_A1040UserIsDevice, P00AF8_A39UserIsDlt, P00AF8_A40UserName, P00AF8_A358UserAutTypeName, P00AF8_A437UserNameSpace, P00AF8_A286UserGUID
               }
               , new Object[] {
               P00AF9_A40UserName, P00AF9_A1040UserIsDevice, P00AF9_A39UserIsDlt, P00AF9_A42UserExtId, P00AF9_n42UserExtId, P00AF9_A358UserAutTypeName, P00AF9_A437UserNameSpace, P00AF9_A286UserGUID
               }
               , new Object[] {
               P00AF10_A40UserName, P00AF10_A1040UserIsDevice, P00AF10_A39UserIsDlt, P00AF10_A42UserExtId, P00AF10_n42UserExtId, P00AF10_A358UserAutTypeName, P00AF10_A437UserNameSpace, P00AF10_A286UserGUID
               }
               , new Object[] {
               P00AF11_A40UserName, P00AF11_A1040UserIsDevice, P00AF11_A39UserIsDlt, P00AF11_A41UserEMail, P00AF11_A358UserAutTypeName, P00AF11_A437UserNameSpace, P00AF11_A286UserGUID
               }
               , new Object[] {
               P00AF12_A40UserName, P00AF12_A1040UserIsDevice, P00AF12_A39UserIsDlt, P00AF12_A41UserEMail, P00AF12_A358UserAutTypeName, P00AF12_A437UserNameSpace, P00AF12_A286UserGUID
               }
               , new Object[] {
               P00AF13_A1040UserIsDevice, P00AF13_A39UserIsDlt, P00AF13_A40UserName, P00AF13_A358UserAutTypeName, P00AF13_A437UserNameSpace, P00AF13_A286UserGUID
               }
               , new Object[] {
               P00AF14_A286UserGUID, P00AF14_A59UserIsBlk, P00AF14_A546UserBlkLastDate, P00AF14_n546UserBlkLastDate, P00AF14_A739UserDateLastAuth, P00AF14_n739UserDateLastAuth, P00AF14_A41UserEMail, P00AF14_A42UserExtId, P00AF14_n42UserExtId, P00AF14_A43UserFirstName,
               P00AF14_n43UserFirstName, P00AF14_A44UserLastName, P00AF14_n44UserLastName, P00AF14_A46UserBirthday, P00AF14_n46UserBirthday, P00AF14_A45UserGender, P00AF14_A1036UserURLImage, P00AF14_n1036UserURLImage, P00AF14_A1037UserURLProf, P00AF14_n1037UserURLProf,
               P00AF14_A509UserPostCode, P00AF14_n509UserPostCode, P00AF14_A510CountryId, P00AF14_n510CountryId, P00AF14_A518UserLng, P00AF14_n518UserLng, P00AF14_A512UserTimeZone, P00AF14_n512UserTimeZone, P00AF14_A513UserPhone, P00AF14_n513UserPhone,
               P00AF14_A514UserAddress, P00AF14_n514UserAddress, P00AF14_A515UserAddress2, P00AF14_n515UserAddress2, P00AF14_A516UserCity, P00AF14_n516UserCity, P00AF14_A517UserState, P00AF14_n517UserState, P00AF14_A1041UserDataReqComplete, P00AF14_A1042UserDataReqCompleteKey,
               P00AF14_n1042UserDataReqCompleteKey, P00AF14_A39UserIsDlt, P00AF14_A53UserIsAct, P00AF14_A1040UserIsDevice, P00AF14_A57UserNotChgPwd, P00AF14_A56UserChgPwdNexLog, P00AF14_A58UserPwdNevExp, P00AF14_A52UserDateLastChgPwd, P00AF14_n52UserDateLastChgPwd, P00AF14_A943UserUpdUser,
               P00AF14_n943UserUpdUser, P00AF14_A942UserUpdDate, P00AF14_n942UserUpdDate, P00AF14_A40UserName, P00AF14_A358UserAutTypeName, P00AF14_A437UserNameSpace
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00AF17_A68UserAttId, P00AF17_A286UserGUID, P00AF17_A70UserAttIsMV, P00AF17_A71UserAttVal, P00AF17_n71UserAttVal
               }
               , new Object[] {
               P00AF18_A68UserAttId, P00AF18_A286UserGUID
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
               P00AF23_A1040UserIsDevice, P00AF23_A286UserGUID
               }
               , new Object[] {
               P00AF24_A3RoleExtId, P00AF24_n3RoleExtId, P00AF24_A1RepId, P00AF24_A2RoleId
               }
               , new Object[] {
               P00AF25_A286UserGUID, P00AF25_A1RepId, P00AF25_A78UserMemRoleRoleId
               }
               , new Object[] {
               P00AF26_A78UserMemRoleRoleId, P00AF26_A286UserGUID, P00AF26_A1RepId
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // AV251Pgmname ends up holding the procedure's own name as a fixed string. It is set
         // after both providers are built.
         AV251Pgmname = "GAMExternalAuthenticationInput";
         AV251Pgmname = "GAMExternalAuthenticationInput";
         // Resets the error code on the shared context, so a status left by earlier work on the
         // same context is not read as this run's result.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Bool fields that initialize never assigns, such as this one and the token and policy flags
      /// below, start false by the C# default.
      /// </summary>
      private bool returnInSub ;
      private bool AV97UserDataReqComplete ;
      private bool AV8AppCliAccessUniqueByUser ;
      private bool AV34applyPoliciesSuccess ;
      private bool AV33GenerateAccessToken ;
      private bool AV44GenerateRefreshToken ;
      private bool AV112generateOTP ;
      private bool AV101IsSkipToken ;
      private bool AV47Message_IsMod ;
      private bool AV94UserIsBlk ;
      private bool AV229Valid_UserIsBlk ;
      private bool AV164Role_IsMod ;
      /// <summary>
      /// These A-prefixed flags are scalars separate from the P00 buffer arrays of the same names.
      /// They are not assigned in initialize, so they start false.
      /// </summary>
      private bool A59UserIsBlk ;
      private bool A1041UserDataReqComplete ;
      private bool A39UserIsDlt ;
      private bool A53UserIsAct ;
      private bool A1040UserIsDevice ;
      private bool A57UserNotChgPwd ;
      private bool A56UserChgPwdNexLog ;
      private bool A58UserPwdNevExp ;
      /// <summary>
      /// These n-prefixed scalars match the n-flag buffers, and none of them is assigned in
      /// initialize, so each starts false.
      /// </summary>
      private bool n42UserExtId ;
      private bool n546UserBlkLastDate ;
      private bool n739UserDateLastAuth ;
      private bool n43UserFirstName ;
      private bool n44UserLastName ;
      private bool n46UserBirthday ;
      private bool n1036UserURLImage ;
      private bool n1037UserURLProf ;
      private bool n509UserPostCode ;
      private bool n510CountryId ;
      private bool n518UserLng ;
      private bool n512UserTimeZone ;
      private bool n513UserPhone ;
      private bool n514UserAddress ;
      private bool n515UserAddress2 ;
      private bool n516UserCity ;
      private bool n517UserState ;
      private bool n1042UserDataReqCompleteKey ;
      private bool n52UserDateLastChgPwd ;
      private bool n943UserUpdUser ;
      private bool n942UserUpdDate ;
      private bool A70UserAttIsMV ;
      private bool n71UserAttVal ;
      private bool Gx_longc ;
      private bool n3RoleExtId ;
      private bool n39UserIsDlt ;
      private bool n59UserIsBlk ;
      private bool n53UserIsAct ;
      private bool n1040UserIsDevice ;
      private bool n1041UserDataReqComplete ;
      private bool n873AppCliRevoked ;
      private bool n56UserChgPwdNexLog ;
      private bool n57UserNotChgPwd ;
      private bool n58UserPwdNevExp ;
      private bool n1029AppCliAccessUniqueByUser ;
      private bool n724UserLogin ;
      /// <summary>
      /// Each of these strings is set to "" in initialize.
      /// </summary>
      private string AV157OAuthValue ;
      private string AV245RedirToURL ;
      private string AV233redirect_urlscheme ;
      private string AV225jsonResponse ;
      private string AV236StatusDsc ;
      private string AV159ResponseEnc ;
      private string AV216GAMConnectionName ;
      private string AV136AuthenticationTypeName ;
      private string AV215EventOutput ;
      private bool A1029AppCliAccessUniqueByUser ;
      private string A286UserGUID ;
      private string A40UserName ;
      private string A437UserNameSpace ;
      private string A358UserAutTypeName ;
      private string A42UserExtId ;
      private string A41UserEMail ;
      private string A43UserFirstName ;
      private string A44UserLastName ;
      private string A45UserGender ;
      private string A1036UserURLImage ;
      private string A1037UserURLProf ;
      private string A509UserPostCode ;
      private string A510CountryId ;
      private string A518UserLng ;
      private string A512UserTimeZone ;
      private string A513UserPhone ;
      private string A514UserAddress ;
      private string A515UserAddress2 ;
      private string A516UserCity ;
      private string A517UserState ;
      private string A1042UserDataReqCompleteKey ;
      private string A943UserUpdUser ;
      private string A724UserLogin ;
      private string A68UserAttId ;
      private string A71UserAttVal ;
      private string A72UserAttMVId ;
      private string A73UserAttMVVal ;
      private string A3RoleExtId ;
      /// <summary>
      /// AV49Now and the A-prefixed dates are all set to DateTime.MinValue in initialize.
      /// </summary>
      private DateTime AV49Now ;
      private DateTime A546UserBlkLastDate ;
      private DateTime A739UserDateLastAuth ;
      private DateTime A46UserBirthday ;
      private DateTime A52UserDateLastChgPwd ;
      private DateTime A942UserUpdDate ;
      private DateTime A873AppCliRevoked ;
      private string AV177UserGUID ;
      private string AV61ServerCaller ;
      private string AV38GoToURL ;
      private string AV251Pgmname ;
      private string AV132AvoidRedirect ;
      private string AV28ErrorDsc ;
      private string AV104Text ;
      private string AV190AppCliEncKey ;
      private string AV205UserEvent ;
      private string AV99UserDataReqCompleteKey ;
      private string AV179ExistUserGUID ;
      private string GXt_char2 ;
      private string Gx_emsg ;
      private string AV160Role_Txt ;
      private string AV161RoleExtId ;
      private string scmdbuf ;
      private string AV59Response ;
      /// <summary>
      /// A4RoleName and A5RoleDsc are not assigned in initialize, so they stay null until other
      /// code sets them.
      /// </summary>
      private string A4RoleName ;
      private string A5RoleDsc ;
      /// <summary>
      /// Both request fields and the response field are created in initialize from the same
      /// context.
      /// </summary>
      private GeneXus.Http.Server.GxHttpRequest AV152HTTPRequest ;
      private GeneXus.Http.Server.GxHttpRequest AV58Request ;
      private GeneXus.Http.Server.GxHttpResponse AV133HttpResponse ;
      /// <summary>
      /// These string lists start empty and have no serialization names.
      /// </summary>
      private GxSimpleCollection<string> AV127aParameters ;
      private GxSimpleCollection<string> GXt_objcol_char1 ;
      private GxSimpleCollection<string> AV138aParametersEnc ;
      private GxSimpleCollection<string> AV74VarReg ;
      private GxSimpleCollection<string> AV207Users ;
      /// <summary>
      /// Both providers are typed by their interface. initialize creates each with its own cursor
      /// class and buffer list.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private IDataStoreProvider pr_gam ;
      /// <summary>
      /// The buffer declarations below match the array types that initialize creates. Each must
      /// stay in step with the element it fills in its provider entry.
      /// </summary>
      private long[] P00AF2_A131AppId ;
      private int[] P00AF2_A1RepId ;
      private DateTime[] P00AF2_A873AppCliRevoked ;
      private bool[] P00AF2_n873AppCliRevoked ;
      private bool[] P00AF2_A1029AppCliAccessUniqueByUser ;
      private string[] P00AF3_A286UserGUID ;
      private string[] P00AF3_A40UserName ;
      private string[] P00AF3_A437UserNameSpace ;
      private string[] P00AF3_A358UserAutTypeName ;
      private string[] P00AF4_A40UserName ;
      private bool[] P00AF4_A1040UserIsDevice ;
      private bool[] P00AF4_A39UserIsDlt ;
      private string[] P00AF4_A42UserExtId ;
      private bool[] P00AF4_n42UserExtId ;
      private string[] P00AF4_A358UserAutTypeName ;
      private string[] P00AF4_A437UserNameSpace ;
      private string[] P00AF4_A286UserGUID ;
      private string[] P00AF5_A40UserName ;
      private bool[] P00AF5_A1040UserIsDevice ;
      private bool[] P00AF5_A39UserIsDlt ;
      private string[] P00AF5_A42UserExtId ;
      private bool[] P00AF5_n42UserExtId ;
      private string[] P00AF5_A358UserAutTypeName ;
      private string[] P00AF5_A437UserNameSpace ;
      private string[] P00AF5_A286UserGUID ;
      private string[] P00AF6_A40UserName ;
      private bool[] P00AF6_A1040UserIsDevice ;
      private bool[] P00AF6_A39UserIsDlt ;
      private string[] P00AF6_A41UserEMail ;
      private string[] P00AF6_A358UserAutTypeName ;
      private string[] P00AF6_A437UserNameSpace ;
      private string[] P00AF6_A286UserGUID ;
      private string[] P00AF7_A40UserName ;
      private bool[] P00AF7_A1040UserIsDevice ;
      private bool[] P00AF7_A39UserIsDlt ;
      private string[] P00AF7_A41UserEMail ;
      private string[] P00AF7_A358UserAutTypeName ;
      private string[] P00AF7_A437UserNameSpace ;
      private string[] P00AF7_A286UserGUID ;
      private bool[] P00AF8_A1040UserIsDevice ;
      private bool[] P00AF8_A39UserIsDlt ;
      private string[] P00AF8_A40UserName ;
      private string[] P00AF8_A358UserAutTypeName ;
      private string[] P00AF8_A437UserNameSpace ;
      private string[] P00AF8_A286UserGUID ;
      private string[] P00AF9_A40UserName ;
      private bool[] P00AF9_A1040UserIsDevice ;
      private bool[] P00AF9_A39UserIsDlt ;
      private string[] P00AF9_A42UserExtId ;
      private bool[] P00AF9_n42UserExtId ;
      private string[] P00AF9_A358UserAutTypeName ;
      private string[] P00AF9_A437UserNameSpace ;
      private string[] P00AF9_A286UserGUID ;
      private string[] P00AF10_A40UserName ;
      private bool[] P00AF10_A1040UserIsDevice ;
      private bool[] P00AF10_A39UserIsDlt ;
      private string[] P00AF10_A42UserExtId ;
      private bool[] P00AF10_n42UserExtId ;
      private string[] P00AF10_A358UserAutTypeName ;
      private string[] P00AF10_A437UserNameSpace ;
      private string[] P00AF10_A286UserGUID ;
      private string[] P00AF11_A40UserName ;
      private bool[] P00AF11_A1040UserIsDevice ;
      private bool[] P00AF11_A39UserIsDlt ;
      private string[] P00AF11_A41UserEMail ;
      private string[] P00AF11_A358UserAutTypeName ;
      private string[] P00AF11_A437UserNameSpace ;
      private string[] P00AF11_A286UserGUID ;
      private string[] P00AF12_A40UserName ;
      private bool[] P00AF12_A1040UserIsDevice ;
      private bool[] P00AF12_A39UserIsDlt ;
      private string[] P00AF12_A41UserEMail ;
      private string[] P00AF12_A358UserAutTypeName ;
      private string[] P00AF12_A437UserNameSpace ;
      private string[] P00AF12_A286UserGUID ;
      private bool[] P00AF13_A1040UserIsDevice ;
      private bool[] P00AF13_A39UserIsDlt ;
      private string[] P00AF13_A40UserName ;
      private string[] P00AF13_A358UserAutTypeName ;
      private string[] P00AF13_A437UserNameSpace ;
      private string[] P00AF13_A286UserGUID ;
      /// <summary>
      /// The P00AF14 buffers declared here are the full user-record group, in the same order as
      /// their initialize setup.
      /// </summary>
      private string[] P00AF14_A286UserGUID ;
      private bool[] P00AF14_A59UserIsBlk ;
      private DateTime[] P00AF14_A546UserBlkLastDate ;
      private bool[] P00AF14_n546UserBlkLastDate ;
      private DateTime[] P00AF14_A739UserDateLastAuth ;
      private bool[] P00AF14_n739UserDateLastAuth ;
      private string[] P00AF14_A41UserEMail ;
      private string[] P00AF14_A42UserExtId ;
      private bool[] P00AF14_n42UserExtId ;
      private string[] P00AF14_A43UserFirstName ;
      private bool[] P00AF14_n43UserFirstName ;
      private string[] P00AF14_A44UserLastName ;
      private bool[] P00AF14_n44UserLastName ;
      private DateTime[] P00AF14_A46UserBirthday ;
      private bool[] P00AF14_n46UserBirthday ;
      private string[] P00AF14_A45UserGender ;
      private string[] P00AF14_A1036UserURLImage ;
      private bool[] P00AF14_n1036UserURLImage ;
      private string[] P00AF14_A1037UserURLProf ;
      private bool[] P00AF14_n1037UserURLProf ;
      private string[] P00AF14_A509UserPostCode ;
      private bool[] P00AF14_n509UserPostCode ;
      private string[] P00AF14_A510CountryId ;
      private bool[] P00AF14_n510CountryId ;
      private string[] P00AF14_A518UserLng ;
      private bool[] P00AF14_n518UserLng ;
      private string[] P00AF14_A512UserTimeZone ;
      private bool[] P00AF14_n512UserTimeZone ;
      private string[] P00AF14_A513UserPhone ;
      private bool[] P00AF14_n513UserPhone ;
      private string[] P00AF14_A514UserAddress ;
      private bool[] P00AF14_n514UserAddress ;
      private string[] P00AF14_A515UserAddress2 ;
      private bool[] P00AF14_n515UserAddress2 ;
      private string[] P00AF14_A516UserCity ;
      private bool[] P00AF14_n516UserCity ;
      private string[] P00AF14_A517UserState ;
      private bool[] P00AF14_n517UserState ;
      private bool[] P00AF14_A1041UserDataReqComplete ;
      private string[] P00AF14_A1042UserDataReqCompleteKey ;
      private bool[] P00AF14_n1042UserDataReqCompleteKey ;
      private bool[] P00AF14_A39UserIsDlt ;
      private bool[] P00AF14_A53UserIsAct ;
      private bool[] P00AF14_A1040UserIsDevice ;
      private bool[] P00AF14_A57UserNotChgPwd ;
      private bool[] P00AF14_A56UserChgPwdNexLog ;
      private bool[] P00AF14_A58UserPwdNevExp ;
      private DateTime[] P00AF14_A52UserDateLastChgPwd ;
      private bool[] P00AF14_n52UserDateLastChgPwd ;
      private string[] P00AF14_A943UserUpdUser ;
      private bool[] P00AF14_n943UserUpdUser ;
      private DateTime[] P00AF14_A942UserUpdDate ;
      private bool[] P00AF14_n942UserUpdDate ;
      private string[] P00AF14_A40UserName ;
      private string[] P00AF14_A358UserAutTypeName ;
      private string[] P00AF14_A437UserNameSpace ;
      /// <summary>
      /// The P00AF18 fields are declared before P00AF17 here too. Declaration order has no effect
      /// on which cursor they belong to.
      /// </summary>
      private string[] P00AF18_A68UserAttId ;
      private string[] P00AF18_A286UserGUID ;
      private string[] P00AF17_A68UserAttId ;
      private string[] P00AF17_A286UserGUID ;
      private bool[] P00AF17_A70UserAttIsMV ;
      private string[] P00AF17_A71UserAttVal ;
      private bool[] P00AF17_n71UserAttVal ;
      private bool[] P00AF23_A1040UserIsDevice ;
      private string[] P00AF23_A286UserGUID ;
      private string[] P00AF24_A3RoleExtId ;
      private bool[] P00AF24_n3RoleExtId ;
      private int[] P00AF24_A1RepId ;
      private long[] P00AF24_A2RoleId ;
      private long[] P00AF26_A78UserMemRoleRoleId ;
      private string[] P00AF26_A286UserGUID ;
      private int[] P00AF26_A1RepId ;
      private string[] P00AF25_A286UserGUID ;
      private int[] P00AF25_A1RepId ;
      private long[] P00AF25_A78UserMemRoleRoleId ;
      /// <summary>
      /// All five ErrorSDT lists are created with the same type name and namespace, so their items
      /// share one serialized shape.
      /// </summary>
      private GeneXus.Utils.GXBaseCollection<SdtErrorSDT> AV31ErrorsWS ;
      private GeneXus.Utils.GXBaseCollection<SdtErrorSDT> AV29Errors ;
      private GeneXus.Utils.GXBaseCollection<SdtErrorSDT> AV102ErrorsSecPol ;
      private GeneXus.Utils.GXBaseCollection<SdtErrorSDT> AV30Errors2 ;
      private GeneXus.Utils.GXBaseCollection<SdtErrorSDT> AV106ErrorsSes ;
      /// <summary>
      /// AV48Messages is the only collection of SdtMessages_Message here, and AV47Message is a
      /// single item of that type.
      /// </summary>
      private GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV48Messages ;
      private SdtGAMGAMRemoteErrorSDT AV143GAMRemoteError ;
      private SdtGAMGeneralSettingSDT AV239GAMGeneralSettingSDT ;
      private SdtGAMExternalAuthenticatinInputSDT AV242GAMExternalAuthenticatinInputSDT ;
      private SdtSessionSDT AV62Session ;
      private SdtErrorSDT AV27Error ;
      private SdtLoginTmpParSDT AV226LoginTmpPar ;
      private SdtCacheRepository AV22CacheRepository ;
      private SdtCacheRepository_Authentication AV19AuthenticationType ;
      private SdtValidRequiredDataParSDT AV237ValidRequiredDataPar ;
      private SdtUserSDT AV69User ;
      private SdtGAMExternalAuthenticationOutputSDT AV248GAMExternalAuthenticationOutput ;
      private SdtApplicationSDT AV241Application ;
      private SdtAPISessionParSDT AV63SessionPar ;
      private SdtExecuteEventSubscriptions_IN AV200ExecuteEventSubscriptions_IN ;
      private GeneXus.Utils.SdtMessages_Message AV47Message ;
      private SdtUserRepository AV72UserRepBC ;
      private SdtUser AV70UserBC ;
      private SdtSecurityPolicySDT AV87SecurityPolicy ;
      private SdtRemoteUserInfoSDT AV217GAMRemoteUserInfo ;
      private SdtValidCreateGrantAccessParSDT AV134ValidCreateGrantAccessParSDT ;
      private SdtUserAttributeSDT AV165UserAttribute ;
      private SdtUserAttributeSDT_MultiValue AV166UserAttributeMV ;
      /// <summary>
      /// AV168UserMemRoleBC is created empty in initialize, like the other business-component
      /// objects above.
      /// </summary>
      private SdtUserMemRole AV168UserMemRoleBC ;
   }

}
