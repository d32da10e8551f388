/*
 * Gives every field of this page class its starting value in initialize(), an override of a
 * GXDataArea member. Filter, search, pagination-token and event strings start empty, and the four
 * date filters start at DateTime.MinValue. GAM repository, filter, user, role and
 * authentication-type objects, and their collections, are built on the shared context. The grid,
 * row, column and form objects, two message lists and a null web component are created too, and a
 * run of Enabled flags is set to 0.
 */
using System;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Http;
using GeneXus.WebControls;
using System.Security;
using System.Web;
using System.Web.SessionState;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Db;
namespace GeneXus.Security.Backend
{
   public partial class gam_wwusers : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Only assigns fields and reads nothing, so the order of these lines does not matter.
      /// Calling it twice replaces every object with a fresh one.
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "";
         AV52FilGUID = "";
         AV13FilAutType = "";
         AV18FilUserGender = "";
         // DateTime.MinValue equals default(DateTime), so these date-range filters begin with no
         // chosen date.
         AV45UserAuthenticatedDateFrom = DateTime.MinValue;
         AV46UserAuthenticatedDateTo = DateTime.MinValue;
         AV48UserRegisterDateFrom = DateTime.MinValue;
         AV49UserRegisterDateTo = DateTime.MinValue;
         AV43ShowUsers = "";
         AV25Search = "";
         AV51PaginationToken = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         forbiddenHiddens = new PrireNor();
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         lblGam_actionsstencil_title_Jsonclick = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttGam_actionsstencil_addnew_Jsonclick = "";
         imgGam_actionsstencil_togglefilters_gximage = "";
         sImgUrl = "";
         imgGam_actionsstencil_togglefilters_Jsonclick = "";
         // The grid container is built with the page context, unlike the plain row and column
         // objects, which take no arguments.
         GridwwContainer = new GXWebGrid( context);
         sStyleString = "";
         bttGam_filtersww_hidefilters_Jsonclick = "";
         bttGam_filtersww_clearfilters_Jsonclick = "";
         bttGam_filtersww_apply_Jsonclick = "";
         WebComp_Wcmessages_Component = "";
         OldWcmessages = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV21Name = "";
         AV11Email = "";
         AV19FirstName = "";
         AV20LastName = "";
         AV6AuthenticationTypeName = "";
         AV44Status = "";
         AV32BtnRoles = "";
         AV31BtnPermissions = "";
         AV8BtnUpd = "";
         AV47UserGUID = "";
         hsh = "";
         AV22Repository = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context);
         // Each external collection gets the context, the element type's full name as text and the
         // namespace string. The text repeats the generic argument, so the two must change
         // together.
         AV7AuthenticationTypes = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMAuthenticationType>( context, "GeneXus.Programs.genexussecurity.SdtGAMAuthenticationType", "GeneXus.Security.Backend");
         AV16FilterAutType = new GeneXus.Programs.genexussecurity.SdtGAMAuthenticationTypeFilter(context);
         AV33GAMErrorCollection = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "GeneXus.Security.Backend");
         AV5AuthenticationType = new GeneXus.Programs.genexussecurity.SdtGAMAuthenticationType(context);
         AV24Roles = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMRole>( context, "GeneXus.Programs.genexussecurity.SdtGAMRole", "GeneXus.Security.Backend");
         AV17FilterRoles = new GeneXus.Programs.genexussecurity.SdtGAMRoleFilter(context);
         AV23Role = new GeneXus.Programs.genexussecurity.SdtGAMRole(context);
         AV35GAMUserFilter = new GeneXus.Programs.genexussecurity.SdtGAMUserFilter(context);
         AV50GAMUsers = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMUser>( context, "GeneXus.Programs.genexussecurity.SdtGAMUser", "GeneXus.Security.Backend");
         AV34GAMUser = new GeneXus.Programs.genexussecurity.SdtGAMUser(context);
         GridwwRow = new GXWebRow();
         bttGam_pagingww_btnfirst_Jsonclick = "";
         bttGam_pagingww_btnprevious_Jsonclick = "";
         bttGam_pagingww_btnnext_Jsonclick = "";
         // Two separate message lists are created here, so messages in one are kept apart from the
         // other.
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         subGridww_Linesclass = "";
         ROClassString = "";
         GridwwColumn = new GXWebColumn();
         // Gives the messages component field a non-null object from the start.
         WebComp_Wcmessages = new GeneXus.Http.GXNullWebComponent();
         // These twelve Enabled flags are integers, and each one is set to 0 here.
         edtavName_Enabled = 0;
         edtavEmail_Enabled = 0;
         edtavFirstname_Enabled = 0;
         edtavLastname_Enabled = 0;
         edtavAuthenticationtypename_Enabled = 0;
         edtavStatus_Enabled = 0;
         edtavBtnroles_Enabled = 0;
         edtavBtnpermissions_Enabled = 0;
         edtavBtnupd_Enabled = 0;
         edtavUserguid_Enabled = 0;
         edtavCurrentpage_Enabled = 0;
         edtavPaginationtoken_Enabled = 0;
      }

   }

}
