/*
 * Puts an application_bc instance into a known starting state. initialize first blanks the scalar
 * fields and allocates the one-element buffer arrays that each data cursor reads into. It then
 * builds two DataStoreProvider objects: pr_default receives the buffers, bound by position, and
 * pr_gam receives none. Next it gives the Z-, A- and i-prefixed fields their default values: the
 * current time, a generated GUID, version "1.0.0", type 1 and false flags. Only after all of that
 * does it call INITTRN, E120Q2 and standaloneNotModal, so those calls find the providers and
 * defaults already in place.
 */
using System ;
using System.Web.UI;
using GeneXus;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Security.API ;
using GeneXus.Mail;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	public partial class application_bc : GeneXus.Http.GXHttpHandler, IGxSilentTrn
	{
		/// <summary>
		/// Every reference-type field assigned here gets a new object. Calling this again therefore
		/// replaces the earlier buffers, message lists and providers rather than clearing them in
		/// place. The order inside is fixed. Buffer arrays come before the providers that take
		/// them. Providers and defaults come before the three calls at the end. Some fields are
		/// assigned twice: first blanked, then given a real default further down. The later
		/// assignment is the one that holds.
		/// </summary>
		public override void initialize( )
		{
			// The mode string and the end-of-transaction message text and code all start empty, so
			// no mode or message from earlier work carries into a fresh instance.
			Gx_mode = "" ;
			endTrnMsgTxt = "" ;
			endTrnMsgCod = "" ;
			// One of four sMode strings cleared in this method, next to the field blocks they sit
			// beside; sMode114, sMode138 and sMode123 follow the same pattern further down.
			sMode120 = "" ;
			// Each column appears as a Z-prefixed and an A-prefixed field, and both are set to the
			// same value here. Neither can differ from the other until something outside this
			// method changes one of them.
			Z325AppVer = "" ;
			A325AppVer = "" ;
			Z311AppGUID = "" ;
			A311AppGUID = "" ;
			Z310AppName = "" ;
			A310AppName = "" ;
			Z445AppDsc = "" ;
			A445AppDsc = "" ;
			Z326AppComName = "" ;
			A326AppComName = "" ;
			Z572AppCopyright = "" ;
			A572AppCopyright = "" ;
			Z867AppCliId = "" ;
			A867AppCliId = "" ;
			Z868AppCliSecret = "" ;
			A868AppCliSecret = "" ;
			// DateTime.MinValue serves as the empty date throughout this method, in the same way
			// that "" serves as the empty string. Code that tests these fields for "not set" has
			// to compare against MinValue, not against null.
			Z873AppCliRevoked = (DateTime)(DateTime.MinValue) ;
			A873AppCliRevoked = (DateTime)(DateTime.MinValue) ;
			Z1076AppCliLocalLoginURL = "" ;
			A1076AppCliLocalLoginURL = "" ;
			Z872AppCliSiteDomain = "" ;
			A872AppCliSiteDomain = "" ;
			Z871AppCliSiteURL = "" ;
			A871AppCliSiteURL = "" ;
			Z870AppCliImageURL = "" ;
			A870AppCliImageURL = "" ;
			Z913AppCliEncKey = "" ;
			A913AppCliEncKey = "" ;
			Z869AppCliUserGUID = "" ;
			A869AppCliUserGUID = "" ;
			Z934AppCliDefPrmGUID = "" ;
			A934AppCliDefPrmGUID = "" ;
			// The creation and update dates are set to MinValue here. The update date is
			// overwritten with the current time further down, while the creation date stays at
			// MinValue.
			Z400AppCreDate = (DateTime)(DateTime.MinValue) ;
			A400AppCreDate = (DateTime)(DateTime.MinValue) ;
			Z401AppCreUser = "" ;
			A401AppCreUser = "" ;
			Z402AppUpdDate = (DateTime)(DateTime.MinValue) ;
			A402AppUpdDate = (DateTime)(DateTime.MinValue) ;
			Z403AppUpdUser = "" ;
			A403AppUpdUser = "" ;
			// These three working fields are only cleared here. Nothing else in this method reads
			// them.
			AV19Now = (DateTime)(DateTime.MinValue) ;
			AV20UserGUIDLoged = "" ;
			GXt_char1 = "" ;
			// Each cursor buffer is a one-element array, not a plain field. Any object holding the
			// same array reference can fill element 0 in place, and this class sees the new value
			// through its own field. Replacing the array itself would break that link.
			BC000Q15_A573AppOrder = new int[1] ;
			BC000Q15_A325AppVer = new string[] {""} ;
			BC000Q15_A311AppGUID = new string[] {""} ;
			BC000Q15_A310AppName = new string[] {""} ;
			// Each bool array with the n prefix is listed right after its value array in the same
			// cursor's entry of the pr_default list. The pairing is positional, so adding or
			// removing one shifts every later position in that entry.
			BC000Q15_n310AppName = new bool[] {false} ;
			BC000Q15_A445AppDsc = new string[] {""} ;
			BC000Q15_n445AppDsc = new bool[] {false} ;
			BC000Q15_A643AppCurEnvOrder = new int[1] ;
			BC000Q15_A326AppComName = new string[] {""} ;
			BC000Q15_n326AppComName = new bool[] {false} ;
			BC000Q15_A572AppCopyright = new string[] {""} ;
			BC000Q15_n572AppCopyright = new bool[] {false} ;
			BC000Q15_A640AppRetMnuOptWithoutPrm = new bool[] {false} ;
			BC000Q15_A1025AppAccessReqPrm = new bool[] {false} ;
			BC000Q15_A748AppIsBaseApplication = new bool[] {false} ;
			BC000Q15_A867AppCliId = new string[] {""} ;
			BC000Q15_n867AppCliId = new bool[] {false} ;
			BC000Q15_A868AppCliSecret = new string[] {""} ;
			BC000Q15_n868AppCliSecret = new bool[] {false} ;
			BC000Q15_A1029AppCliAccessUniqueByUser = new bool[] {false} ;
			BC000Q15_A873AppCliRevoked = new DateTime[] {DateTime.MinValue} ;
			BC000Q15_n873AppCliRevoked = new bool[] {false} ;
			BC000Q15_A1075AppCliAllowRemoteAuth = new bool[] {false} ;
			BC000Q15_n1075AppCliAllowRemoteAuth = new bool[] {false} ;
			BC000Q15_A1077AppCliAllowGetUserRoles = new bool[] {false} ;
			BC000Q15_n1077AppCliAllowGetUserRoles = new bool[] {false} ;
			BC000Q15_A1078AppCliAllowGetUserAdditionalDa = new bool[] {false} ;
			BC000Q15_n1078AppCliAllowGetUserAdditionalDa = new bool[] {false} ;
			BC000Q15_A1076AppCliLocalLoginURL = new string[] {""} ;
			BC000Q15_n1076AppCliLocalLoginURL = new bool[] {false} ;
			BC000Q15_A872AppCliSiteDomain = new string[] {""} ;
			BC000Q15_n872AppCliSiteDomain = new bool[] {false} ;
			BC000Q15_A871AppCliSiteURL = new string[] {""} ;
			BC000Q15_n871AppCliSiteURL = new bool[] {false} ;
			BC000Q15_A870AppCliImageURL = new string[] {""} ;
			BC000Q15_n870AppCliImageURL = new bool[] {false} ;
			BC000Q15_A913AppCliEncKey = new string[] {""} ;
			BC000Q15_A869AppCliUserGUID = new string[] {""} ;
			BC000Q15_n869AppCliUserGUID = new bool[] {false} ;
			BC000Q15_A1035AppCliAutoRegAnomymousUser = new bool[] {false} ;
			BC000Q15_A934AppCliDefPrmGUID = new string[] {""} ;
			BC000Q15_n934AppCliDefPrmGUID = new bool[] {false} ;
			// AppType is a short and the id columns are long. Their buffers are allocated as new
			// short[1] and new long[1], so element 0 starts at zero rather than being set
			// explicitly.
			BC000Q15_A897AppType = new short[1] ;
			BC000Q15_A400AppCreDate = new DateTime[] {DateTime.MinValue} ;
			BC000Q15_n400AppCreDate = new bool[] {false} ;
			BC000Q15_A401AppCreUser = new string[] {""} ;
			BC000Q15_n401AppCreUser = new bool[] {false} ;
			BC000Q15_A402AppUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC000Q15_n402AppUpdDate = new bool[] {false} ;
			BC000Q15_A403AppUpdUser = new string[] {""} ;
			BC000Q15_n403AppUpdUser = new bool[] {false} ;
			BC000Q15_A1RepId = new int[1] ;
			BC000Q15_A131AppId = new long[1] ;
			BC000Q15_A641AppCurEnvId = new long[1] ;
			BC000Q15_n641AppCurEnvId = new bool[] {false} ;
			BC000Q15_A328AppTypeId = new long[1] ;
			BC000Q15_n328AppTypeId = new bool[] {false} ;
			BC000Q15_A436AppParAppId = new long[1] ;
			BC000Q15_n436AppParAppId = new bool[] {false} ;
			BC000Q15_A644AppBaseAppId = new long[1] ;
			BC000Q15_n644AppBaseAppId = new bool[] {false} ;
			// The Q10, Q12, Q13, Q14, Q16 and Q17 buffers hold only a RepId int, and Q11 holds
			// only an AppCurEnvOrder int. The entries for these cursors in the provider list below
			// are one-item arrays.
			BC000Q10_A1RepId = new int[1] ;
			BC000Q12_A1RepId = new int[1] ;
			BC000Q13_A1RepId = new int[1] ;
			BC000Q14_A1RepId = new int[1] ;
			BC000Q11_A643AppCurEnvOrder = new int[1] ;
			BC000Q16_A1RepId = new int[1] ;
			BC000Q17_A1RepId = new int[1] ;
			// This Q9 flag is assigned before the rest of the Q9 block, apart from the others. The
			// order makes no difference, because every buffer is assigned before pr_default is
			// built.
			BC000Q9_n310AppName = new bool[] {false} ;
			BC000Q18_A1RepId = new int[1] ;
			BC000Q18_A131AppId = new long[1] ;
			// The Q9 block mirrors the Q8 block field for field. Both entries in the provider list
			// carry 60 buffers each and have no AppCurEnvOrder buffer.
			BC000Q9_A573AppOrder = new int[1] ;
			BC000Q9_A325AppVer = new string[] {""} ;
			BC000Q9_A311AppGUID = new string[] {""} ;
			BC000Q9_A310AppName = new string[] {""} ;
			BC000Q9_A445AppDsc = new string[] {""} ;
			BC000Q9_n445AppDsc = new bool[] {false} ;
			BC000Q9_A326AppComName = new string[] {""} ;
			BC000Q9_n326AppComName = new bool[] {false} ;
			BC000Q9_A572AppCopyright = new string[] {""} ;
			BC000Q9_n572AppCopyright = new bool[] {false} ;
			BC000Q9_A640AppRetMnuOptWithoutPrm = new bool[] {false} ;
			BC000Q9_A1025AppAccessReqPrm = new bool[] {false} ;
			BC000Q9_A748AppIsBaseApplication = new bool[] {false} ;
			BC000Q9_A867AppCliId = new string[] {""} ;
			BC000Q9_n867AppCliId = new bool[] {false} ;
			BC000Q9_A868AppCliSecret = new string[] {""} ;
			BC000Q9_n868AppCliSecret = new bool[] {false} ;
			BC000Q9_A1029AppCliAccessUniqueByUser = new bool[] {false} ;
			BC000Q9_A873AppCliRevoked = new DateTime[] {DateTime.MinValue} ;
			BC000Q9_n873AppCliRevoked = new bool[] {false} ;
			BC000Q9_A1075AppCliAllowRemoteAuth = new bool[] {false} ;
			BC000Q9_n1075AppCliAllowRemoteAuth = new bool[] {false} ;
			BC000Q9_A1077AppCliAllowGetUserRoles = new bool[] {false} ;
			BC000Q9_n1077AppCliAllowGetUserRoles = new bool[] {false} ;
			BC000Q9_A1078AppCliAllowGetUserAdditionalDa = new bool[] {false} ;
			BC000Q9_n1078AppCliAllowGetUserAdditionalDa = new bool[] {false} ;
			BC000Q9_A1076AppCliLocalLoginURL = new string[] {""} ;
			BC000Q9_n1076AppCliLocalLoginURL = new bool[] {false} ;
			BC000Q9_A872AppCliSiteDomain = new string[] {""} ;
			BC000Q9_n872AppCliSiteDomain = new bool[] {false} ;
			BC000Q9_A871AppCliSiteURL = new string[] {""} ;
			BC000Q9_n871AppCliSiteURL = new bool[] {false} ;
			BC000Q9_A870AppCliImageURL = new string[] {""} ;
			BC000Q9_n870AppCliImageURL = new bool[] {false} ;
			BC000Q9_A913AppCliEncKey = new string[] {""} ;
			BC000Q9_A869AppCliUserGUID = new string[] {""} ;
			BC000Q9_n869AppCliUserGUID = new bool[] {false} ;
			BC000Q9_A1035AppCliAutoRegAnomymousUser = new bool[] {false} ;
			BC000Q9_A934AppCliDefPrmGUID = new string[] {""} ;
			BC000Q9_n934AppCliDefPrmGUID = new bool[] {false} ;
			BC000Q9_A897AppType = new short[1] ;
			BC000Q9_A400AppCreDate = new DateTime[] {DateTime.MinValue} ;
			BC000Q9_n400AppCreDate = new bool[] {false} ;
			BC000Q9_A401AppCreUser = new string[] {""} ;
			BC000Q9_n401AppCreUser = new bool[] {false} ;
			BC000Q9_A402AppUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC000Q9_n402AppUpdDate = new bool[] {false} ;
			BC000Q9_A403AppUpdUser = new string[] {""} ;
			BC000Q9_n403AppUpdUser = new bool[] {false} ;
			BC000Q9_A1RepId = new int[1] ;
			BC000Q9_A131AppId = new long[1] ;
			BC000Q9_A641AppCurEnvId = new long[1] ;
			BC000Q9_n641AppCurEnvId = new bool[] {false} ;
			BC000Q9_A328AppTypeId = new long[1] ;
			BC000Q9_n328AppTypeId = new bool[] {false} ;
			BC000Q9_A436AppParAppId = new long[1] ;
			BC000Q9_n436AppParAppId = new bool[] {false} ;
			BC000Q9_A644AppBaseAppId = new long[1] ;
			BC000Q9_n644AppBaseAppId = new bool[] {false} ;
			// The Q8 buffers are allocated after the Q9 ones, but in the provider list Q8 comes
			// first, at index 6. Only the list order matters to pr_default, not the order of
			// assignment here.
			BC000Q8_A573AppOrder = new int[1] ;
			BC000Q8_A325AppVer = new string[] {""} ;
			BC000Q8_A311AppGUID = new string[] {""} ;
			BC000Q8_A310AppName = new string[] {""} ;
			BC000Q8_n310AppName = new bool[] {false} ;
			BC000Q8_A445AppDsc = new string[] {""} ;
			BC000Q8_n445AppDsc = new bool[] {false} ;
			BC000Q8_A326AppComName = new string[] {""} ;
			BC000Q8_n326AppComName = new bool[] {false} ;
			BC000Q8_A572AppCopyright = new string[] {""} ;
			BC000Q8_n572AppCopyright = new bool[] {false} ;
			BC000Q8_A640AppRetMnuOptWithoutPrm = new bool[] {false} ;
			BC000Q8_A1025AppAccessReqPrm = new bool[] {false} ;
			BC000Q8_A748AppIsBaseApplication = new bool[] {false} ;
			BC000Q8_A867AppCliId = new string[] {""} ;
			BC000Q8_n867AppCliId = new bool[] {false} ;
			BC000Q8_A868AppCliSecret = new string[] {""} ;
			BC000Q8_n868AppCliSecret = new bool[] {false} ;
			BC000Q8_A1029AppCliAccessUniqueByUser = new bool[] {false} ;
			BC000Q8_A873AppCliRevoked = new DateTime[] {DateTime.MinValue} ;
			BC000Q8_n873AppCliRevoked = new bool[] {false} ;
			BC000Q8_A1075AppCliAllowRemoteAuth = new bool[] {false} ;
			BC000Q8_n1075AppCliAllowRemoteAuth = new bool[] {false} ;
			BC000Q8_A1077AppCliAllowGetUserRoles = new bool[] {false} ;
			BC000Q8_n1077AppCliAllowGetUserRoles = new bool[] {false} ;
			BC000Q8_A1078AppCliAllowGetUserAdditionalDa = new bool[] {false} ;
			BC000Q8_n1078AppCliAllowGetUserAdditionalDa = new bool[] {false} ;
			BC000Q8_A1076AppCliLocalLoginURL = new string[] {""} ;
			BC000Q8_n1076AppCliLocalLoginURL = new bool[] {false} ;
			BC000Q8_A872AppCliSiteDomain = new string[] {""} ;
			BC000Q8_n872AppCliSiteDomain = new bool[] {false} ;
			BC000Q8_A871AppCliSiteURL = new string[] {""} ;
			BC000Q8_n871AppCliSiteURL = new bool[] {false} ;
			BC000Q8_A870AppCliImageURL = new string[] {""} ;
			BC000Q8_n870AppCliImageURL = new bool[] {false} ;
			BC000Q8_A913AppCliEncKey = new string[] {""} ;
			BC000Q8_A869AppCliUserGUID = new string[] {""} ;
			BC000Q8_n869AppCliUserGUID = new bool[] {false} ;
			BC000Q8_A1035AppCliAutoRegAnomymousUser = new bool[] {false} ;
			BC000Q8_A934AppCliDefPrmGUID = new string[] {""} ;
			BC000Q8_n934AppCliDefPrmGUID = new bool[] {false} ;
			BC000Q8_A897AppType = new short[1] ;
			BC000Q8_A400AppCreDate = new DateTime[] {DateTime.MinValue} ;
			BC000Q8_n400AppCreDate = new bool[] {false} ;
			BC000Q8_A401AppCreUser = new string[] {""} ;
			BC000Q8_n401AppCreUser = new bool[] {false} ;
			BC000Q8_A402AppUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC000Q8_n402AppUpdDate = new bool[] {false} ;
			BC000Q8_A403AppUpdUser = new string[] {""} ;
			BC000Q8_n403AppUpdUser = new bool[] {false} ;
			BC000Q8_A1RepId = new int[1] ;
			BC000Q8_A131AppId = new long[1] ;
			BC000Q8_A641AppCurEnvId = new long[1] ;
			BC000Q8_n641AppCurEnvId = new bool[] {false} ;
			BC000Q8_A328AppTypeId = new long[1] ;
			BC000Q8_n328AppTypeId = new bool[] {false} ;
			BC000Q8_A436AppParAppId = new long[1] ;
			BC000Q8_n436AppParAppId = new bool[] {false} ;
			BC000Q8_A644AppBaseAppId = new long[1] ;
			BC000Q8_n644AppBaseAppId = new bool[] {false} ;
			// From Q22 onward the buffers cover related rows: base and parent application ids,
			// user and role permission tokens, menus, environments, and role memberships. Most of
			// these cursor buffers include RepId and AppId.
			BC000Q22_A643AppCurEnvOrder = new int[1] ;
			BC000Q23_A1RepId = new int[1] ;
			BC000Q23_A644AppBaseAppId = new long[1] ;
			BC000Q23_n644AppBaseAppId = new bool[] {false} ;
			BC000Q24_A1RepId = new int[1] ;
			BC000Q24_A436AppParAppId = new long[1] ;
			BC000Q24_n436AppParAppId = new bool[] {false} ;
			BC000Q25_A1RepId = new int[1] ;
			BC000Q25_A286UserGUID = new string[] {""} ;
			BC000Q25_A131AppId = new long[1] ;
			BC000Q25_A596AppPrmGUID = new string[] {""} ;
			BC000Q25_A1005UserAppPrmToken = new string[] {""} ;
			BC000Q26_A1RepId = new int[1] ;
			BC000Q26_A901OGUserAppCode = new string[] {""} ;
			BC000Q27_A1RepId = new int[1] ;
			BC000Q27_A898AppAuthReqId = new string[] {""} ;
			BC000Q28_A1RepId = new int[1] ;
			BC000Q28_A131AppId = new long[1] ;
			BC000Q28_A596AppPrmGUID = new string[] {""} ;
			BC000Q28_A708AppPrmPropId = new string[] {""} ;
			BC000Q28_A709AppPrmPropToken = new string[] {""} ;
			BC000Q29_A1RepId = new int[1] ;
			BC000Q29_A2RoleId = new long[1] ;
			BC000Q29_A131AppId = new long[1] ;
			BC000Q29_A596AppPrmGUID = new string[] {""} ;
			BC000Q29_A889RoleAppPrmToken = new string[] {""} ;
			BC000Q30_A1RepId = new int[1] ;
			BC000Q30_A131AppId = new long[1] ;
			BC000Q30_A596AppPrmGUID = new string[] {""} ;
			BC000Q30_A878AppPrmLngId = new string[] {""} ;
			BC000Q31_A1RepId = new int[1] ;
			BC000Q31_A131AppId = new long[1] ;
			BC000Q31_A880AppPrmTokenTypeGUID = new string[] {""} ;
			BC000Q32_A286UserGUID = new string[] {""} ;
			BC000Q32_A1RepId = new int[1] ;
			BC000Q32_A493UserMemAppRoleAppId = new long[1] ;
			BC000Q32_A494UserMemAppRoleRoleId = new long[1] ;
			BC000Q33_A1RepId = new int[1] ;
			BC000Q33_A131AppId = new long[1] ;
			BC000Q33_A604AppMnuId = new long[1] ;
			BC000Q33_A614AppMnuOptId = new long[1] ;
			BC000Q34_A1RepId = new int[1] ;
			BC000Q34_A131AppId = new long[1] ;
			BC000Q34_A671AppPrmMemPrmParent = new string[] {""} ;
			BC000Q34_A672AppPrmMemPrmChild = new string[] {""} ;
			BC000Q35_A1RepId = new int[1] ;
			BC000Q35_A131AppId = new long[1] ;
			BC000Q35_A604AppMnuId = new long[1] ;
			BC000Q36_A1RepId = new int[1] ;
			BC000Q36_A131AppId = new long[1] ;
			BC000Q36_A576AppEnvId = new long[1] ;
			BC000Q37_A1RepId = new int[1] ;
			BC000Q37_A487AppRoleAppId = new long[1] ;
			BC000Q37_A488AppRoleRoleId = new long[1] ;
			// The Q38 block matches Q15, not Q8 or Q9. Both Q15 and Q38 include an AppCurEnvOrder
			// buffer in seventh position, which gives each 61 entries in the provider list against
			// 60 for Q8 and Q9.
			BC000Q38_A573AppOrder = new int[1] ;
			BC000Q38_A325AppVer = new string[] {""} ;
			BC000Q38_A311AppGUID = new string[] {""} ;
			BC000Q38_A310AppName = new string[] {""} ;
			BC000Q38_n310AppName = new bool[] {false} ;
			BC000Q38_A445AppDsc = new string[] {""} ;
			BC000Q38_n445AppDsc = new bool[] {false} ;
			BC000Q38_A643AppCurEnvOrder = new int[1] ;
			BC000Q38_A326AppComName = new string[] {""} ;
			BC000Q38_n326AppComName = new bool[] {false} ;
			BC000Q38_A572AppCopyright = new string[] {""} ;
			BC000Q38_n572AppCopyright = new bool[] {false} ;
			BC000Q38_A640AppRetMnuOptWithoutPrm = new bool[] {false} ;
			BC000Q38_A1025AppAccessReqPrm = new bool[] {false} ;
			BC000Q38_A748AppIsBaseApplication = new bool[] {false} ;
			BC000Q38_A867AppCliId = new string[] {""} ;
			BC000Q38_n867AppCliId = new bool[] {false} ;
			BC000Q38_A868AppCliSecret = new string[] {""} ;
			BC000Q38_n868AppCliSecret = new bool[] {false} ;
			BC000Q38_A1029AppCliAccessUniqueByUser = new bool[] {false} ;
			BC000Q38_A873AppCliRevoked = new DateTime[] {DateTime.MinValue} ;
			BC000Q38_n873AppCliRevoked = new bool[] {false} ;
			BC000Q38_A1075AppCliAllowRemoteAuth = new bool[] {false} ;
			BC000Q38_n1075AppCliAllowRemoteAuth = new bool[] {false} ;
			BC000Q38_A1077AppCliAllowGetUserRoles = new bool[] {false} ;
			BC000Q38_n1077AppCliAllowGetUserRoles = new bool[] {false} ;
			BC000Q38_A1078AppCliAllowGetUserAdditionalDa = new bool[] {false} ;
			BC000Q38_n1078AppCliAllowGetUserAdditionalDa = new bool[] {false} ;
			BC000Q38_A1076AppCliLocalLoginURL = new string[] {""} ;
			BC000Q38_n1076AppCliLocalLoginURL = new bool[] {false} ;
			BC000Q38_A872AppCliSiteDomain = new string[] {""} ;
			BC000Q38_n872AppCliSiteDomain = new bool[] {false} ;
			BC000Q38_A871AppCliSiteURL = new string[] {""} ;
			BC000Q38_n871AppCliSiteURL = new bool[] {false} ;
			BC000Q38_A870AppCliImageURL = new string[] {""} ;
			BC000Q38_n870AppCliImageURL = new bool[] {false} ;
			BC000Q38_A913AppCliEncKey = new string[] {""} ;
			BC000Q38_A869AppCliUserGUID = new string[] {""} ;
			BC000Q38_n869AppCliUserGUID = new bool[] {false} ;
			BC000Q38_A1035AppCliAutoRegAnomymousUser = new bool[] {false} ;
			BC000Q38_A934AppCliDefPrmGUID = new string[] {""} ;
			BC000Q38_n934AppCliDefPrmGUID = new bool[] {false} ;
			BC000Q38_A897AppType = new short[1] ;
			BC000Q38_A400AppCreDate = new DateTime[] {DateTime.MinValue} ;
			BC000Q38_n400AppCreDate = new bool[] {false} ;
			BC000Q38_A401AppCreUser = new string[] {""} ;
			BC000Q38_n401AppCreUser = new bool[] {false} ;
			BC000Q38_A402AppUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC000Q38_n402AppUpdDate = new bool[] {false} ;
			BC000Q38_A403AppUpdUser = new string[] {""} ;
			BC000Q38_n403AppUpdUser = new bool[] {false} ;
			BC000Q38_A1RepId = new int[1] ;
			BC000Q38_A131AppId = new long[1] ;
			BC000Q38_A641AppCurEnvId = new long[1] ;
			BC000Q38_n641AppCurEnvId = new bool[] {false} ;
			BC000Q38_A328AppTypeId = new long[1] ;
			BC000Q38_n328AppTypeId = new bool[] {false} ;
			BC000Q38_A436AppParAppId = new long[1] ;
			BC000Q38_n436AppParAppId = new bool[] {false} ;
			BC000Q38_A644AppBaseAppId = new long[1] ;
			BC000Q38_n644AppBaseAppId = new bool[] {false} ;
			// The language-specific name, description and language id fields start empty. The Q39,
			// Q40, Q7, Q6 and Q44 buffers that follow carry those same columns along with AppId
			// and RepId.
			Z659AppNameLng = "" ;
			A659AppNameLng = "" ;
			Z660AppDscLng = "" ;
			A660AppDscLng = "" ;
			Z658AppLngId = "" ;
			A658AppLngId = "" ;
			BC000Q39_A131AppId = new long[1] ;
			BC000Q39_A658AppLngId = new string[] {""} ;
			BC000Q39_A659AppNameLng = new string[] {""} ;
			BC000Q39_A660AppDscLng = new string[] {""} ;
			BC000Q39_n660AppDscLng = new bool[] {false} ;
			BC000Q39_A1RepId = new int[1] ;
			BC000Q40_A1RepId = new int[1] ;
			BC000Q40_A131AppId = new long[1] ;
			BC000Q40_A658AppLngId = new string[] {""} ;
			BC000Q7_A131AppId = new long[1] ;
			BC000Q7_A658AppLngId = new string[] {""} ;
			BC000Q7_A659AppNameLng = new string[] {""} ;
			BC000Q7_A660AppDscLng = new string[] {""} ;
			BC000Q7_n660AppDscLng = new bool[] {false} ;
			BC000Q7_A1RepId = new int[1] ;
			// Cleared alongside the language buffers, before the Q6 block.
			sMode114 = "" ;
			BC000Q6_A131AppId = new long[1] ;
			BC000Q6_A658AppLngId = new string[] {""} ;
			BC000Q6_A659AppNameLng = new string[] {""} ;
			BC000Q6_A660AppDscLng = new string[] {""} ;
			BC000Q6_n660AppDscLng = new bool[] {false} ;
			BC000Q6_A1RepId = new int[1] ;
			BC000Q44_A131AppId = new long[1] ;
			BC000Q44_A658AppLngId = new string[] {""} ;
			BC000Q44_A659AppNameLng = new string[] {""} ;
			BC000Q44_A660AppDscLng = new string[] {""} ;
			BC000Q44_n660AppDscLng = new bool[] {false} ;
			BC000Q44_A1RepId = new int[1] ;
			// The property value, id and token fields start empty. The Q45, Q46, Q5, Q4 and Q50
			// buffers carry those same columns; each includes the n-prefixed flag for the value,
			// but not for id or token.
			Z347AppPropValue = "" ;
			A347AppPropValue = "" ;
			Z345AppPropId = "" ;
			A345AppPropId = "" ;
			Z699AppPropToken = "" ;
			A699AppPropToken = "" ;
			BC000Q45_A131AppId = new long[1] ;
			BC000Q45_A345AppPropId = new string[] {""} ;
			BC000Q45_A699AppPropToken = new string[] {""} ;
			BC000Q45_A347AppPropValue = new string[] {""} ;
			BC000Q45_n347AppPropValue = new bool[] {false} ;
			BC000Q45_A1RepId = new int[1] ;
			BC000Q46_A1RepId = new int[1] ;
			BC000Q46_A131AppId = new long[1] ;
			BC000Q46_A345AppPropId = new string[] {""} ;
			BC000Q46_A699AppPropToken = new string[] {""} ;
			BC000Q5_A131AppId = new long[1] ;
			BC000Q5_A345AppPropId = new string[] {""} ;
			BC000Q5_A699AppPropToken = new string[] {""} ;
			BC000Q5_A347AppPropValue = new string[] {""} ;
			BC000Q5_n347AppPropValue = new bool[] {false} ;
			BC000Q5_A1RepId = new int[1] ;
			// Cleared alongside the property buffers, before the Q4 block.
			sMode138 = "" ;
			BC000Q4_A131AppId = new long[1] ;
			BC000Q4_A345AppPropId = new string[] {""} ;
			BC000Q4_A699AppPropToken = new string[] {""} ;
			BC000Q4_A347AppPropValue = new string[] {""} ;
			BC000Q4_n347AppPropValue = new bool[] {false} ;
			BC000Q4_A1RepId = new int[1] ;
			BC000Q50_A131AppId = new long[1] ;
			BC000Q50_A345AppPropId = new string[] {""} ;
			BC000Q50_A699AppPropToken = new string[] {""} ;
			BC000Q50_A347AppPropValue = new string[] {""} ;
			BC000Q50_n347AppPropValue = new bool[] {false} ;
			BC000Q50_A1RepId = new int[1] ;
			// The numbering block pairs an id string with a last number (long) and a date. In the
			// Q51, Q3, Q2 and Q56 buffers, the last number sits between the id and the date.
			Z679AppNumDate = DateTime.MinValue ;
			A679AppNumDate = DateTime.MinValue ;
			Z677AppNumId = "" ;
			A677AppNumId = "" ;
			BC000Q51_A131AppId = new long[1] ;
			BC000Q51_A677AppNumId = new string[] {""} ;
			BC000Q51_A678AppNumLast = new long[1] ;
			BC000Q51_A679AppNumDate = new DateTime[] {DateTime.MinValue} ;
			BC000Q51_A1RepId = new int[1] ;
			BC000Q52_A1RepId = new int[1] ;
			BC000Q52_A131AppId = new long[1] ;
			BC000Q52_A677AppNumId = new string[] {""} ;
			BC000Q3_A131AppId = new long[1] ;
			BC000Q3_A677AppNumId = new string[] {""} ;
			BC000Q3_A678AppNumLast = new long[1] ;
			BC000Q3_A679AppNumDate = new DateTime[] {DateTime.MinValue} ;
			BC000Q3_A1RepId = new int[1] ;
			// Cleared alongside the numbering buffers, before the Q2 block.
			sMode123 = "" ;
			BC000Q2_A131AppId = new long[1] ;
			BC000Q2_A677AppNumId = new string[] {""} ;
			BC000Q2_A678AppNumLast = new long[1] ;
			BC000Q2_A679AppNumDate = new DateTime[] {DateTime.MinValue} ;
			BC000Q2_A1RepId = new int[1] ;
			BC000Q56_A131AppId = new long[1] ;
			BC000Q56_A677AppNumId = new string[] {""} ;
			BC000Q56_A678AppNumLast = new long[1] ;
			BC000Q56_A679AppNumDate = new DateTime[] {DateTime.MinValue} ;
			BC000Q56_A1RepId = new int[1] ;
			// The i-prefixed fields are blanked first. i402AppUpdDate and i311AppGUID are
			// reassigned below to the current time and a generated GUID. i400AppCreDate and
			// i401AppCreUser receive the same empty values again.
			i402AppUpdDate = (DateTime)(DateTime.MinValue) ;
			i401AppCreUser = "" ;
			i400AppCreDate = (DateTime)(DateTime.MinValue) ;
			i311AppGUID = "" ;
			// Two separate message lists are created. BackMsgLst and LclMsgLst never share an
			// instance after initialize.
			BackMsgLst = new GeneXus.Application.msglist( ) ;
			LclMsgLst = new GeneXus.Application.msglist( ) ;
			BC000Q57_A1RepId = new int[1] ;
			// pr_gam gets an empty Object[][], so no buffer of this class is bound to it.
			pr_gam = new DataStoreProvider(context, new application_bc__gam(),
				new Object[][] {
				}
			);
			// pr_default takes its buffer arrays by reference at this point. This is why every
			// BC000Q buffer must be assigned above; any buffer field reassigned after this line
			// would no longer be the array the provider holds. The outer list runs from the Q2
			// buffers to the Q57 buffers. It has empty arrays where no Q19–Q21, Q41–Q43, Q47–Q49
			// or Q53–Q55 buffers exist. As a result, the buffers named Qn sit at index n−2: for
			// example, Q15 is at index 13 and Q38 at index 36.
			pr_default = new DataStoreProvider(context, new application_bc__default(),
				new Object[][] {new Object[] {BC000Q2_A131AppId, BC000Q2_A677AppNumId, BC000Q2_A678AppNumLast, BC000Q2_A679AppNumDate, BC000Q2_A1RepId
					}
					, new Object[] {BC000Q3_A131AppId, BC000Q3_A677AppNumId, BC000Q3_A678AppNumLast, BC000Q3_A679AppNumDate, BC000Q3_A1RepId
					}
					, new Object[] {BC000Q4_A131AppId, BC000Q4_A345AppPropId, BC000Q4_A699AppPropToken, BC000Q4_A347AppPropValue, BC000Q4_n347AppPropValue, BC000Q4_A1RepId
					}
					, new Object[] {BC000Q5_A131AppId, BC000Q5_A345AppPropId, BC000Q5_A699AppPropToken, BC000Q5_A347AppPropValue, BC000Q5_n347AppPropValue, BC000Q5_A1RepId
					}
					, new Object[] {BC000Q6_A131AppId, BC000Q6_A658AppLngId, BC000Q6_A659AppNameLng, BC000Q6_A660AppDscLng, BC000Q6_n660AppDscLng, BC000Q6_A1RepId
					}
					, new Object[] {BC000Q7_A131AppId, BC000Q7_A658AppLngId, BC000Q7_A659AppNameLng, BC000Q7_A660AppDscLng, BC000Q7_n660AppDscLng, BC000Q7_A1RepId
					}
					, new Object[] {BC000Q8_A573AppOrder, BC000Q8_A325AppVer, BC000Q8_A311AppGUID, BC000Q8_A310AppName, BC000Q8_n310AppName, BC000Q8_A445AppDsc, BC000Q8_n445AppDsc, BC000Q8_A326AppComName, BC000Q8_n326AppComName, BC000Q8_A572AppCopyright,
					BC000Q8_n572AppCopyright, BC000Q8_A640AppRetMnuOptWithoutPrm, BC000Q8_A1025AppAccessReqPrm, BC000Q8_A748AppIsBaseApplication, BC000Q8_A867AppCliId, BC000Q8_n867AppCliId, BC000Q8_A868AppCliSecret, BC000Q8_n868AppCliSecret, BC000Q8_A1029AppCliAccessUniqueByUser, BC000Q8_A873AppCliRevoked,
					BC000Q8_n873AppCliRevoked, BC000Q8_A1075AppCliAllowRemoteAuth, BC000Q8_n1075AppCliAllowRemoteAuth, BC000Q8_A1077AppCliAllowGetUserRoles, BC000Q8_n1077AppCliAllowGetUserRoles, BC000Q8_A1078AppCliAllowGetUserAdditionalDa, BC000Q8_n1078AppCliAllowGetUserAdditionalDa, BC000Q8_A1076AppCliLocalLoginURL, BC000Q8_n1076AppCliLocalLoginURL, BC000Q8_A872AppCliSiteDomain,
					BC000Q8_n872AppCliSiteDomain, BC000Q8_A871AppCliSiteURL, BC000Q8_n871AppCliSiteURL, BC000Q8_A870AppCliImageURL, BC000Q8_n870AppCliImageURL, BC000Q8_A913AppCliEncKey, BC000Q8_A869AppCliUserGUID, BC000Q8_n869AppCliUserGUID, BC000Q8_A1035AppCliAutoRegAnomymousUser, BC000Q8_A934AppCliDefPrmGUID,
					BC000Q8_n934AppCliDefPrmGUID, BC000Q8_A897AppType, BC000Q8_A400AppCreDate, BC000Q8_n400AppCreDate, BC000Q8_A401AppCreUser, BC000Q8_n401AppCreUser, BC000Q8_A402AppUpdDate, BC000Q8_n402AppUpdDate, BC000Q8_A403AppUpdUser, BC000Q8_n403AppUpdUser,
					BC000Q8_A1RepId, BC000Q8_A131AppId, BC000Q8_A641AppCurEnvId, BC000Q8_n641AppCurEnvId, BC000Q8_A328AppTypeId, BC000Q8_n328AppTypeId, BC000Q8_A436AppParAppId, BC000Q8_n436AppParAppId, BC000Q8_A644AppBaseAppId, BC000Q8_n644AppBaseAppId
					}
					, new Object[] {BC000Q9_A573AppOrder, BC000Q9_A325AppVer, BC000Q9_A311AppGUID, BC000Q9_A310AppName, BC000Q9_n310AppName, BC000Q9_A445AppDsc, BC000Q9_n445AppDsc, BC000Q9_A326AppComName, BC000Q9_n326AppComName, BC000Q9_A572AppCopyright,
					BC000Q9_n572AppCopyright, BC000Q9_A640AppRetMnuOptWithoutPrm, BC000Q9_A1025AppAccessReqPrm, BC000Q9_A748AppIsBaseApplication, BC000Q9_A867AppCliId, BC000Q9_n867AppCliId, BC000Q9_A868AppCliSecret, BC000Q9_n868AppCliSecret, BC000Q9_A1029AppCliAccessUniqueByUser, BC000Q9_A873AppCliRevoked,
					BC000Q9_n873AppCliRevoked, BC000Q9_A1075AppCliAllowRemoteAuth, BC000Q9_n1075AppCliAllowRemoteAuth, BC000Q9_A1077AppCliAllowGetUserRoles, BC000Q9_n1077AppCliAllowGetUserRoles, BC000Q9_A1078AppCliAllowGetUserAdditionalDa, BC000Q9_n1078AppCliAllowGetUserAdditionalDa, BC000Q9_A1076AppCliLocalLoginURL, BC000Q9_n1076AppCliLocalLoginURL, BC000Q9_A872AppCliSiteDomain,
					BC000Q9_n872AppCliSiteDomain, BC000Q9_A871AppCliSiteURL, BC000Q9_n871AppCliSiteURL, BC000Q9_A870AppCliImageURL, BC000Q9_n870AppCliImageURL, BC000Q9_A913AppCliEncKey, BC000Q9_A869AppCliUserGUID, BC000Q9_n869AppCliUserGUID, BC000Q9_A1035AppCliAutoRegAnomymousUser, BC000Q9_A934AppCliDefPrmGUID,
					BC000Q9_n934AppCliDefPrmGUID, BC000Q9_A897AppType, BC000Q9_A400AppCreDate, BC000Q9_n400AppCreDate, BC000Q9_A401AppCreUser, BC000Q9_n401AppCreUser, BC000Q9_A402AppUpdDate, BC000Q9_n402AppUpdDate, BC000Q9_A403AppUpdUser, BC000Q9_n403AppUpdUser,
					BC000Q9_A1RepId, BC000Q9_A131AppId, BC000Q9_A641AppCurEnvId, BC000Q9_n641AppCurEnvId, BC000Q9_A328AppTypeId, BC000Q9_n328AppTypeId, BC000Q9_A436AppParAppId, BC000Q9_n436AppParAppId, BC000Q9_A644AppBaseAppId, BC000Q9_n644AppBaseAppId
					}
					, new Object[] {BC000Q10_A1RepId}
					, new Object[] {BC000Q11_A643AppCurEnvOrder}
					, new Object[] {BC000Q12_A1RepId}
					, new Object[] {BC000Q13_A1RepId}
					, new Object[] {BC000Q14_A1RepId}
					, new Object[] {BC000Q15_A573AppOrder, BC000Q15_A325AppVer, BC000Q15_A311AppGUID, BC000Q15_A310AppName, BC000Q15_n310AppName, BC000Q15_A445AppDsc, BC000Q15_n445AppDsc, BC000Q15_A643AppCurEnvOrder, BC000Q15_A326AppComName, BC000Q15_n326AppComName,
					BC000Q15_A572AppCopyright, BC000Q15_n572AppCopyright, BC000Q15_A640AppRetMnuOptWithoutPrm, BC000Q15_A1025AppAccessReqPrm, BC000Q15_A748AppIsBaseApplication, BC000Q15_A867AppCliId, BC000Q15_n867AppCliId, BC000Q15_A868AppCliSecret, BC000Q15_n868AppCliSecret, BC000Q15_A1029AppCliAccessUniqueByUser,
					BC000Q15_A873AppCliRevoked, BC000Q15_n873AppCliRevoked, BC000Q15_A1075AppCliAllowRemoteAuth, BC000Q15_n1075AppCliAllowRemoteAuth, BC000Q15_A1077AppCliAllowGetUserRoles, BC000Q15_n1077AppCliAllowGetUserRoles, BC000Q15_A1078AppCliAllowGetUserAdditionalDa, BC000Q15_n1078AppCliAllowGetUserAdditionalDa, BC000Q15_A1076AppCliLocalLoginURL, BC000Q15_n1076AppCliLocalLoginURL,
					BC000Q15_A872AppCliSiteDomain, BC000Q15_n872AppCliSiteDomain, BC000Q15_A871AppCliSiteURL, BC000Q15_n871AppCliSiteURL, BC000Q15_A870AppCliImageURL, BC000Q15_n870AppCliImageURL, BC000Q15_A913AppCliEncKey, BC000Q15_A869AppCliUserGUID, BC000Q15_n869AppCliUserGUID, BC000Q15_A1035AppCliAutoRegAnomymousUser,
					BC000Q15_A934AppCliDefPrmGUID, BC000Q15_n934AppCliDefPrmGUID, BC000Q15_A897AppType, BC000Q15_A400AppCreDate, BC000Q15_n400AppCreDate, BC000Q15_A401AppCreUser, BC000Q15_n401AppCreUser, BC000Q15_A402AppUpdDate, BC000Q15_n402AppUpdDate, BC000Q15_A403AppUpdUser,
					BC000Q15_n403AppUpdUser, BC000Q15_A1RepId, BC000Q15_A131AppId, BC000Q15_A641AppCurEnvId, BC000Q15_n641AppCurEnvId, BC000Q15_A328AppTypeId, BC000Q15_n328AppTypeId, BC000Q15_A436AppParAppId, BC000Q15_n436AppParAppId, BC000Q15_A644AppBaseAppId,
					BC000Q15_n644AppBaseAppId
					}
					, new Object[] {BC000Q16_A1RepId}
					, new Object[] {BC000Q17_A1RepId}
					, new Object[] {BC000Q18_A1RepId, BC000Q18_A131AppId}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {BC000Q22_A643AppCurEnvOrder}
					, new Object[] {BC000Q23_A1RepId, BC000Q23_A644AppBaseAppId}
					, new Object[] {BC000Q24_A1RepId, BC000Q24_A436AppParAppId}
					, new Object[] {BC000Q25_A1RepId, BC000Q25_A286UserGUID, BC000Q25_A131AppId, BC000Q25_A596AppPrmGUID, BC000Q25_A1005UserAppPrmToken}
					, new Object[] {BC000Q26_A1RepId, BC000Q26_A901OGUserAppCode}
					, new Object[] {BC000Q27_A1RepId, BC000Q27_A898AppAuthReqId}
					, new Object[] {BC000Q28_A1RepId, BC000Q28_A131AppId, BC000Q28_A596AppPrmGUID, BC000Q28_A708AppPrmPropId, BC000Q28_A709AppPrmPropToken}
					, new Object[] {BC000Q29_A1RepId, BC000Q29_A2RoleId, BC000Q29_A131AppId, BC000Q29_A596AppPrmGUID, BC000Q29_A889RoleAppPrmToken}
					, new Object[] {BC000Q30_A1RepId, BC000Q30_A131AppId, BC000Q30_A596AppPrmGUID, BC000Q30_A878AppPrmLngId}
					, new Object[] {BC000Q31_A1RepId, BC000Q31_A131AppId, BC000Q31_A880AppPrmTokenTypeGUID}
					, new Object[] {BC000Q32_A286UserGUID, BC000Q32_A1RepId, BC000Q32_A493UserMemAppRoleAppId, BC000Q32_A494UserMemAppRoleRoleId}
					, new Object[] {BC000Q33_A1RepId, BC000Q33_A131AppId, BC000Q33_A604AppMnuId, BC000Q33_A614AppMnuOptId}
					, new Object[] {BC000Q34_A1RepId, BC000Q34_A131AppId, BC000Q34_A671AppPrmMemPrmParent, BC000Q34_A672AppPrmMemPrmChild}
					, new Object[] {BC000Q35_A1RepId, BC000Q35_A131AppId, BC000Q35_A604AppMnuId}
					, new Object[] {BC000Q36_A1RepId, BC000Q36_A131AppId, BC000Q36_A576AppEnvId}
					, new Object[] {BC000Q37_A1RepId, BC000Q37_A487AppRoleAppId, BC000Q37_A488AppRoleRoleId}
					, new Object[] {BC000Q38_A573AppOrder, BC000Q38_A325AppVer, BC000Q38_A311AppGUID, BC000Q38_A310AppName, BC000Q38_n310AppName, BC000Q38_A445AppDsc, BC000Q38_n445AppDsc, BC000Q38_A643AppCurEnvOrder, BC000Q38_A326AppComName, BC000Q38_n326AppComName,
					BC000Q38_A572AppCopyright, BC000Q38_n572AppCopyright, BC000Q38_A640AppRetMnuOptWithoutPrm, BC000Q38_A1025AppAccessReqPrm, BC000Q38_A748AppIsBaseApplication, BC000Q38_A867AppCliId, BC000Q38_n867AppCliId, BC000Q38_A868AppCliSecret, BC000Q38_n868AppCliSecret, BC000Q38_A1029AppCliAccessUniqueByUser,
					BC000Q38_A873AppCliRevoked, BC000Q38_n873AppCliRevoked, BC000Q38_A1075AppCliAllowRemoteAuth, BC000Q38_n1075AppCliAllowRemoteAuth, BC000Q38_A1077AppCliAllowGetUserRoles, BC000Q38_n1077AppCliAllowGetUserRoles, BC000Q38_A1078AppCliAllowGetUserAdditionalDa, BC000Q38_n1078AppCliAllowGetUserAdditionalDa, BC000Q38_A1076AppCliLocalLoginURL, BC000Q38_n1076AppCliLocalLoginURL,
					BC000Q38_A872AppCliSiteDomain, BC000Q38_n872AppCliSiteDomain, BC000Q38_A871AppCliSiteURL, BC000Q38_n871AppCliSiteURL, BC000Q38_A870AppCliImageURL, BC000Q38_n870AppCliImageURL, BC000Q38_A913AppCliEncKey, BC000Q38_A869AppCliUserGUID, BC000Q38_n869AppCliUserGUID, BC000Q38_A1035AppCliAutoRegAnomymousUser,
					BC000Q38_A934AppCliDefPrmGUID, BC000Q38_n934AppCliDefPrmGUID, BC000Q38_A897AppType, BC000Q38_A400AppCreDate, BC000Q38_n400AppCreDate, BC000Q38_A401AppCreUser, BC000Q38_n401AppCreUser, BC000Q38_A402AppUpdDate, BC000Q38_n402AppUpdDate, BC000Q38_A403AppUpdUser,
					BC000Q38_n403AppUpdUser, BC000Q38_A1RepId, BC000Q38_A131AppId, BC000Q38_A641AppCurEnvId, BC000Q38_n641AppCurEnvId, BC000Q38_A328AppTypeId, BC000Q38_n328AppTypeId, BC000Q38_A436AppParAppId, BC000Q38_n436AppParAppId, BC000Q38_A644AppBaseAppId,
					BC000Q38_n644AppBaseAppId
					}
					, new Object[] {BC000Q39_A131AppId, BC000Q39_A658AppLngId, BC000Q39_A659AppNameLng, BC000Q39_A660AppDscLng, BC000Q39_n660AppDscLng, BC000Q39_A1RepId}
					, new Object[] {BC000Q40_A1RepId, BC000Q40_A131AppId, BC000Q40_A658AppLngId}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {BC000Q44_A131AppId, BC000Q44_A658AppLngId, BC000Q44_A659AppNameLng, BC000Q44_A660AppDscLng, BC000Q44_n660AppDscLng, BC000Q44_A1RepId}
					, new Object[] {BC000Q45_A131AppId, BC000Q45_A345AppPropId, BC000Q45_A699AppPropToken, BC000Q45_A347AppPropValue, BC000Q45_n347AppPropValue, BC000Q45_A1RepId}
					, new Object[] {BC000Q46_A1RepId, BC000Q46_A131AppId, BC000Q46_A345AppPropId, BC000Q46_A699AppPropToken}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {BC000Q50_A131AppId, BC000Q50_A345AppPropId, BC000Q50_A699AppPropToken, BC000Q50_A347AppPropValue, BC000Q50_n347AppPropValue, BC000Q50_A1RepId}
					, new Object[] {BC000Q51_A131AppId, BC000Q51_A677AppNumId, BC000Q51_A678AppNumLast, BC000Q51_A679AppNumDate, BC000Q51_A1RepId}
					, new Object[] {BC000Q52_A1RepId, BC000Q52_A131AppId, BC000Q52_A677AppNumId}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {BC000Q56_A131AppId, BC000Q56_A677AppNumId, BC000Q56_A678AppNumLast, BC000Q56_A679AppNumDate, BC000Q56_A1RepId}
					, new Object[] {BC000Q57_A1RepId}
					}
			);
			// The update date moves from MinValue to the current time for the Z, A and i copies.
			// Each copy comes from its own DateTimeUtil.Now call, so the three values are read at
			// slightly different moments. n402AppUpdDate is set to false after each one.
			Z402AppUpdDate = DateTimeUtil.Now( context) ;
			n402AppUpdDate = false ;
			A402AppUpdDate = DateTimeUtil.Now( context) ;
			n402AppUpdDate = false ;
			i402AppUpdDate = DateTimeUtil.Now( context) ;
			n402AppUpdDate = false ;
			// These flags default to false in all three copies. AppOrder, two lines below, has
			// only Z and A copies and no i field.
			Z1035AppCliAutoRegAnomymousUser = false ;
			A1035AppCliAutoRegAnomymousUser = false ;
			i1035AppCliAutoRegAnomymousUser = false ;
			Z748AppIsBaseApplication = false ;
			A748AppIsBaseApplication = false ;
			i748AppIsBaseApplication = false ;
			Z573AppOrder = 0 ;
			A573AppOrder = 0 ;
			// AppType defaults to 1, not 0, in the Z, A and i copies. This is the only numeric
			// default in this method other than zero.
			Z897AppType = 1 ;
			A897AppType = 1 ;
			i897AppType = 1 ;
			Z1029AppCliAccessUniqueByUser = false ;
			A1029AppCliAccessUniqueByUser = false ;
			i1029AppCliAccessUniqueByUser = false ;
			Z1025AppAccessReqPrm = false ;
			A1025AppAccessReqPrm = false ;
			i1025AppAccessReqPrm = false ;
			Z640AppRetMnuOptWithoutPrm = false ;
			A640AppRetMnuOptWithoutPrm = false ;
			i640AppRetMnuOptWithoutPrm = false ;
			// Version defaults to "1.0.0" for Z and A only. No i copy of the version is set.
			Z325AppVer = "1.0.0" ;
			A325AppVer = "1.0.0" ;
			// The GUID comes from three separate executeUdp calls, one each for Z, A and i, rather
			// than one value copied three times. Whether the three match depends on what that call
			// returns.
			Z311AppGUID = new gamgenerateguid(context).executeUdp( ) ;
			A311AppGUID = new gamgenerateguid(context).executeUdp( ) ;
			i311AppGUID = new gamgenerateguid(context).executeUdp( ) ;
			// The creation date and user are set to MinValue and "" again, the same values
			// assigned earlier. Each n flag for them is set to false.
			Z400AppCreDate = DateTime.MinValue ;
			n400AppCreDate = false ;
			A400AppCreDate = DateTime.MinValue ;
			n400AppCreDate = false ;
			i400AppCreDate = DateTime.MinValue ;
			n400AppCreDate = false ;
			Z401AppCreUser = "" ;
			n401AppCreUser = false ;
			A401AppCreUser = "" ;
			n401AppCreUser = false ;
			i401AppCreUser = "" ;
			n401AppCreUser = false ;
			// These three calls run last. Whatever they do, they see the providers, message lists
			// and defaults set above, not the blank values from the start of the method.
			INITTRN();
			/* Execute user event: E120Q2 */
			E120Q2 ();
			// standaloneNotModal is the final step. It runs after the user event E120Q2 has
			// executed.
			standaloneNotModal();
		}
	}
}
