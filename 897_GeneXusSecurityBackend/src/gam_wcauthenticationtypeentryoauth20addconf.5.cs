/*
 * Builds the input controls and the header of the user-roles-properties grid for a web component
 * that edits an OAuth 2.0 authentication type configuration. init_web_controls fills each combo
 * box with fixed item values paired with captions looked up through context.GetMessage. It also
 * gives each checkbox its name and localized caption, and pushes that caption to the client with
 * AssignProp under the component prefix sPrefix. StartGridControl196 then starts grid 196 in one
 * of two ways, chosen by GetWrapped on the grid container: it either writes the table and its
 * column titles as HTML, or records grid and column settings on the container object. Both methods
 * read fields of the partial class, such as the visibility and enabled flags of the grid columns
 * and the current row variables.
 */
using System;
using System.Web.UI;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.WebControls;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Mail;
using GeneXus.Utils;
using System.Web;
using System.Xml.XPath;
using System.Web.Security;
namespace GeneXus.Security.Backend
{
   public partial class gam_wcauthenticationtypeentryoauth20addconf : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Every control gets a Name made of a v followed by an upper-case variable name, which
      /// identifies it in the page. In each addItem call the first argument is the stored value and
      /// the second is the shown caption, so changing a caption key alters only the text, while
      /// changing the first argument changes the value kept.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbavTypeid.Name = "vTYPEID";
         cmbavTypeid.WebTags = "";
         // The type list holds fourteen values. Each caption is a message key resolved by
         // context.GetMessage with an empty second argument, so the displayed text depends on the
         // loaded messages while the first argument is what the combo keeps.
         cmbavTypeid.addItem("APIkey", context.GetMessage( "GAM_APIkey", ""), 0);
         cmbavTypeid.addItem("AppleID", context.GetMessage( "GAM_Apple", ""), 0);
         cmbavTypeid.addItem("Custom", context.GetMessage( "GAM_Custom", ""), 0);
         cmbavTypeid.addItem("ExternalWebService", context.GetMessage( "GAM_ExternalWebService", ""), 0);
         cmbavTypeid.addItem("Facebook", context.GetMessage( "GAM_Facebook", ""), 0);
         cmbavTypeid.addItem("GAMLocal", context.GetMessage( "GAM_Local", ""), 0);
         cmbavTypeid.addItem("GAMRemote", context.GetMessage( "GAM_GAMRemote", ""), 0);
         cmbavTypeid.addItem("GAMRemoteRest", context.GetMessage( "GAM_GAMRemoteREST", ""), 0);
         cmbavTypeid.addItem("Google", context.GetMessage( "GAM_Google", ""), 0);
         cmbavTypeid.addItem("Oauth20", context.GetMessage( "GAM_OAuth2.0", ""), 0);
         cmbavTypeid.addItem("OTP", context.GetMessage( "GAM_OneTimePassword", ""), 0);
         cmbavTypeid.addItem("Saml20", context.GetMessage( "GAM_Saml2.0", ""), 0);
         cmbavTypeid.addItem("Twitter", context.GetMessage( "GAM_Twitter", ""), 0);
         cmbavTypeid.addItem("WeChat", context.GetMessage( "GAM_WeChat", ""), 0);
         if ( cmbavTypeid.ItemCount > 0 )
         {
         }
         cmbavIdp_init.Name = "vIDP_INIT";
         cmbavIdp_init.WebTags = "";
         // Each value here is the prefix GAMInitAuthTypeOAuth20- followed by a provider suffix.
         // Unlike the other lists, the captions passed to GetMessage are plain provider names
         // rather than GAM_ keys.
         cmbavIdp_init.addItem("GAMInitAuthTypeOAuth20-Default", context.GetMessage( "Default", ""), 0);
         cmbavIdp_init.addItem("GAMInitAuthTypeOAuth20-Apple", context.GetMessage( "Apple", ""), 0);
         cmbavIdp_init.addItem("GAMInitAuthTypeOAuth20-Google", context.GetMessage( "Google", ""), 0);
         cmbavIdp_init.addItem("GAMInitAuthTypeOAuth20-Microsoft", context.GetMessage( "Microsoft Entra ID", ""), 0);
         cmbavIdp_init.addItem("GAMInitAuthTypeOAuth20-Twitter", context.GetMessage( "Twitter", ""), 0);
         if ( cmbavIdp_init.ItemCount > 0 )
         {
         }
         cmbavFunctionid.Name = "vFUNCTIONID";
         cmbavFunctionid.WebTags = "";
         // Only two function values are offered, with AuthenticationAndRoles listed first.
         cmbavFunctionid.addItem("AuthenticationAndRoles", context.GetMessage( "GAM_AuthenticationandRoles", ""), 0);
         cmbavFunctionid.addItem("OnlyAuthentication", context.GetMessage( "GAM_OnlyAuthentication", ""), 0);
         if ( cmbavFunctionid.ItemCount > 0 )
         {
         }
         chkavIsenable.Name = "vISENABLE";
         chkavIsenable.WebTags = "";
         chkavIsenable.Caption = context.GetMessage( "GAM_Enabled", "");
         // AssignProp sends the localized caption as the TitleCaption property of the checkbox,
         // addressed by its internal name under sPrefix. The same steps of Name, WebTags, Caption,
         // AssignProp and CheckedValue repeat for every checkbox below.
         AssignProp(sPrefix, false, chkavIsenable_Internalname, "TitleCaption", chkavIsenable.Caption, true);
         chkavIsenable.CheckedValue = "false";
         cmbavImpersonate.Name = "vIMPERSONATE";
         cmbavImpersonate.WebTags = "";
         // The impersonate list gets a single entry here, whose value is the empty string and
         // whose caption comes from the GAM_None key.
         cmbavImpersonate.addItem("", context.GetMessage( "GAM_None", ""), 0);
         if ( cmbavImpersonate.ItemCount > 0 )
         {
         }
         cmbavRolesmethod.Name = "vROLESMETHOD";
         cmbavRolesmethod.WebTags = "";
         // POST is added before GET. The SLO method list further down uses the same two values in
         // the same order.
         cmbavRolesmethod.addItem("POST", context.GetMessage( "GAM_POST", ""), 0);
         cmbavRolesmethod.addItem("GET", context.GetMessage( "GAM_GET", ""), 0);
         if ( cmbavRolesmethod.ItemCount > 0 )
         {
         }
         // Seven checkboxes for the roles group start here. Their caption keys name, in order, the
         // authorization header, the access token, the client ID, the client secret, the user ID,
         // the user ID in the URL and the user ID in a header.
         chkavRolesheaderauthorizationinclude.Name = "vROLESHEADERAUTHORIZATIONINCLUDE";
         chkavRolesheaderauthorizationinclude.WebTags = "";
         chkavRolesheaderauthorizationinclude.Caption = context.GetMessage( "GAM_IncludeAuthorizationheader", "");
         AssignProp(sPrefix, false, chkavRolesheaderauthorizationinclude_Internalname, "TitleCaption", chkavRolesheaderauthorizationinclude.Caption, true);
         chkavRolesheaderauthorizationinclude.CheckedValue = "false";
         chkavRolesaccesstokeninclude.Name = "vROLESACCESSTOKENINCLUDE";
         chkavRolesaccesstokeninclude.WebTags = "";
         chkavRolesaccesstokeninclude.Caption = context.GetMessage( "GAM_IncludeAccessToken", "");
         AssignProp(sPrefix, false, chkavRolesaccesstokeninclude_Internalname, "TitleCaption", chkavRolesaccesstokeninclude.Caption, true);
         chkavRolesaccesstokeninclude.CheckedValue = "false";
         chkavRolesclientidinclude.Name = "vROLESCLIENTIDINCLUDE";
         chkavRolesclientidinclude.WebTags = "";
         chkavRolesclientidinclude.Caption = context.GetMessage( "GAM_IncludeClientID", "");
         AssignProp(sPrefix, false, chkavRolesclientidinclude_Internalname, "TitleCaption", chkavRolesclientidinclude.Caption, true);
         chkavRolesclientidinclude.CheckedValue = "false";
         chkavRolesclientsecretinclude.Name = "vROLESCLIENTSECRETINCLUDE";
         chkavRolesclientsecretinclude.WebTags = "";
         chkavRolesclientsecretinclude.Caption = context.GetMessage( "GAM_IncludeClientSecret", "");
         AssignProp(sPrefix, false, chkavRolesclientsecretinclude_Internalname, "TitleCaption", chkavRolesclientsecretinclude.Caption, true);
         chkavRolesclientsecretinclude.CheckedValue = "false";
         chkavRolesuseridinclude.Name = "vROLESUSERIDINCLUDE";
         chkavRolesuseridinclude.WebTags = "";
         chkavRolesuseridinclude.Caption = context.GetMessage( "GAM_IncludeUserId", "");
         AssignProp(sPrefix, false, chkavRolesuseridinclude_Internalname, "TitleCaption", chkavRolesuseridinclude.Caption, true);
         chkavRolesuseridinclude.CheckedValue = "false";
         chkavRolesuriuseridinclude.Name = "vROLESURIUSERIDINCLUDE";
         chkavRolesuriuseridinclude.WebTags = "";
         chkavRolesuriuseridinclude.Caption = context.GetMessage( "GAM_IncludeUserIdinURL", "");
         AssignProp(sPrefix, false, chkavRolesuriuseridinclude_Internalname, "TitleCaption", chkavRolesuriuseridinclude.Caption, true);
         chkavRolesuriuseridinclude.CheckedValue = "false";
         chkavRolesheaderuseridinclude.Name = "vROLESHEADERUSERIDINCLUDE";
         chkavRolesheaderuseridinclude.WebTags = "";
         chkavRolesheaderuseridinclude.Caption = context.GetMessage( "GAM_IncludeUserIdinHeader", "");
         AssignProp(sPrefix, false, chkavRolesheaderuseridinclude_Internalname, "TitleCaption", chkavRolesheaderuseridinclude.Caption, true);
         chkavRolesheaderuseridinclude.CheckedValue = "false";
         // This checkbox is captioned by the GAM_SLOEnable key; the SLO method list and the nine
         // SLO checkboxes follow it.
         chkavSloenable.Name = "vSLOENABLE";
         chkavSloenable.WebTags = "";
         chkavSloenable.Caption = context.GetMessage( "GAM_SLOEnable", "");
         AssignProp(sPrefix, false, chkavSloenable_Internalname, "TitleCaption", chkavSloenable.Caption, true);
         chkavSloenable.CheckedValue = "false";
         cmbavSlomethod.Name = "vSLOMETHOD";
         cmbavSlomethod.WebTags = "";
         cmbavSlomethod.addItem("POST", context.GetMessage( "GAM_POST", ""), 0);
         cmbavSlomethod.addItem("GET", context.GetMessage( "GAM_GET", ""), 0);
         if ( cmbavSlomethod.ItemCount > 0 )
         {
         }
         // The SLO group reuses the roles group's caption keys. It adds two keys of its own,
         // GAM_IncludeState and GAM_IncludeRedirectURL, which makes nine checkboxes against the
         // roles group's seven.
         chkavSloheaderauthorizationinclude.Name = "vSLOHEADERAUTHORIZATIONINCLUDE";
         chkavSloheaderauthorizationinclude.WebTags = "";
         chkavSloheaderauthorizationinclude.Caption = context.GetMessage( "GAM_IncludeAuthorizationheader", "");
         AssignProp(sPrefix, false, chkavSloheaderauthorizationinclude_Internalname, "TitleCaption", chkavSloheaderauthorizationinclude.Caption, true);
         chkavSloheaderauthorizationinclude.CheckedValue = "false";
         chkavSloaccesstokeninclude.Name = "vSLOACCESSTOKENINCLUDE";
         chkavSloaccesstokeninclude.WebTags = "";
         chkavSloaccesstokeninclude.Caption = context.GetMessage( "GAM_IncludeAccessToken", "");
         AssignProp(sPrefix, false, chkavSloaccesstokeninclude_Internalname, "TitleCaption", chkavSloaccesstokeninclude.Caption, true);
         chkavSloaccesstokeninclude.CheckedValue = "false";
         chkavSloclientidinclude.Name = "vSLOCLIENTIDINCLUDE";
         chkavSloclientidinclude.WebTags = "";
         chkavSloclientidinclude.Caption = context.GetMessage( "GAM_IncludeClientID", "");
         AssignProp(sPrefix, false, chkavSloclientidinclude_Internalname, "TitleCaption", chkavSloclientidinclude.Caption, true);
         chkavSloclientidinclude.CheckedValue = "false";
         chkavSloclientsecretinclude.Name = "vSLOCLIENTSECRETINCLUDE";
         chkavSloclientsecretinclude.WebTags = "";
         chkavSloclientsecretinclude.Caption = context.GetMessage( "GAM_IncludeClientSecret", "");
         AssignProp(sPrefix, false, chkavSloclientsecretinclude_Internalname, "TitleCaption", chkavSloclientsecretinclude.Caption, true);
         chkavSloclientsecretinclude.CheckedValue = "false";
         chkavSlouseridinclude.Name = "vSLOUSERIDINCLUDE";
         chkavSlouseridinclude.WebTags = "";
         chkavSlouseridinclude.Caption = context.GetMessage( "GAM_IncludeUserId", "");
         AssignProp(sPrefix, false, chkavSlouseridinclude_Internalname, "TitleCaption", chkavSlouseridinclude.Caption, true);
         chkavSlouseridinclude.CheckedValue = "false";
         chkavSlostateinclude.Name = "vSLOSTATEINCLUDE";
         chkavSlostateinclude.WebTags = "";
         chkavSlostateinclude.Caption = context.GetMessage( "GAM_IncludeState", "");
         AssignProp(sPrefix, false, chkavSlostateinclude_Internalname, "TitleCaption", chkavSlostateinclude.Caption, true);
         chkavSlostateinclude.CheckedValue = "false";
         chkavSlouriuseridinclude.Name = "vSLOURIUSERIDINCLUDE";
         chkavSlouriuseridinclude.WebTags = "";
         chkavSlouriuseridinclude.Caption = context.GetMessage( "GAM_IncludeUserIdinURL", "");
         AssignProp(sPrefix, false, chkavSlouriuseridinclude_Internalname, "TitleCaption", chkavSlouriuseridinclude.Caption, true);
         chkavSlouriuseridinclude.CheckedValue = "false";
         chkavSloheaderuseridinclude.Name = "vSLOHEADERUSERIDINCLUDE";
         chkavSloheaderuseridinclude.WebTags = "";
         chkavSloheaderuseridinclude.Caption = context.GetMessage( "GAM_IncludeUserIdinHeader", "");
         AssignProp(sPrefix, false, chkavSloheaderuseridinclude_Internalname, "TitleCaption", chkavSloheaderuseridinclude.Caption, true);
         chkavSloheaderuseridinclude.CheckedValue = "false";
         chkavSloredirecturlinclude.Name = "vSLOREDIRECTURLINCLUDE";
         chkavSloredirecturlinclude.WebTags = "";
         chkavSloredirecturlinclude.Caption = context.GetMessage( "GAM_IncludeRedirectURL", "");
         AssignProp(sPrefix, false, chkavSloredirecturlinclude_Internalname, "TitleCaption", chkavSloredirecturlinclude.Caption, true);
         chkavSloredirecturlinclude.CheckedValue = "false";
      }

      /// <summary>
      /// When GetWrapped returns 1, the header row is written directly into the response as HTML.
      /// For any other value no HTML is written, and the grid and its three columns are described
      /// instead as properties on GriduserrolespropertiesContainer.
      /// </summary>
      protected void StartGridControl196( )
      {
         if ( GriduserrolespropertiesContainer.GetWrapped() == 1 )
         {
            // The div id is prefixed with sPrefix, which keeps it distinct per component prefix;
            // the data-gxgridid attribute carries the grid number 196.
            context.WriteHtmlText( "<div id=\""+sPrefix+"GriduserrolespropertiesContainerDivS\" data-gxgridid=\"196\">") ;
            sStyleString = "";
            GxWebStd.gx_table_start( context, subGriduserrolesproperties_Internalname, subGriduserrolesproperties_Internalname, "", "Grid w-100", 0, "", "", 1, 2, sStyleString, "", "", 0);
            /* Subfile titles */
            context.WriteHtmlText( "<tr") ;
            context.WriteHtmlTextNl( ">") ;
            // The title style follows Backcolorstyle. A value of 0 gives Titlebackstyle 0 and the
            // class suffix Title. A value of 1 gives Titlebackstyle 1, copies Allbackcolor into
            // the title back color and uses the suffix UniformTitle. Any other value gives
            // Titlebackstyle 1 with the suffix Title. For example, with class Grid and style 1 the
            // lines class becomes GridUniformTitle. An empty class leaves Linesclass unchanged.
            if ( subGriduserrolesproperties_Backcolorstyle == 0 )
            {
               subGriduserrolesproperties_Titlebackstyle = 0;
               if ( StringUtil.Len( subGriduserrolesproperties_Class) > 0 )
               {
                  subGriduserrolesproperties_Linesclass = subGriduserrolesproperties_Class+"Title";
               }
            }
            else
            {
               subGriduserrolesproperties_Titlebackstyle = 1;
               if ( subGriduserrolesproperties_Backcolorstyle == 1 )
               {
                  subGriduserrolesproperties_Titlebackcolor = subGriduserrolesproperties_Allbackcolor;
                  if ( StringUtil.Len( subGriduserrolesproperties_Class) > 0 )
                  {
                     subGriduserrolesproperties_Linesclass = subGriduserrolesproperties_Class+"UniformTitle";
                  }
               }
               else
               {
                  if ( StringUtil.Len( subGriduserrolesproperties_Class) > 0 )
                  {
                     subGriduserrolesproperties_Linesclass = subGriduserrolesproperties_Class+"Title";
                  }
               }
            }
            // A header cell is emitted for every column even when its Visible flag is 0; in that
            // case the cell only gets display:none in its style.
            context.WriteHtmlText( "<th align=\""+"start"+"\""+" "+" nowrap=\"nowrap\""+" "+" class=\""+"Attribute"+"\""+" "+" style=\""+(edtavUserrolespropname_Visible==0 ? "display:none;" : "")+"\""+" "+">") ;
            context.SendWebValue( context.GetMessage( "GAM_AttributeName", "")) ;
            context.WriteHtmlTextNl( "</th>") ;
            // LTrimStr(100, 4, 0) yields 100, so this header is written with width=100%.
            context.WriteHtmlText( "<th align=\""+"start"+"\""+" "+" width="+StringUtil.LTrimStr( (decimal)(100), 4, 0)+"%"+" class=\""+"Attribute"+"\""+" "+" style=\""+(edtavUserrolesproptag_Visible==0 ? "display:none;" : "")+"\""+" "+">") ;
            context.SendWebValue( context.GetMessage( "GAM_AttributeTag", "")) ;
            context.WriteHtmlTextNl( "</th>") ;
            // The delete column has a header cell with empty text.
            context.WriteHtmlText( "<th align=\""+"start"+"\""+" "+" nowrap=\"nowrap\""+" "+" class=\""+"TextActionAttribute"+"\""+" "+" style=\""+(edtavDeleteuserrolesprop_Visible==0 ? "display:none;" : "")+"\""+" "+">") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlTextNl( "</tr>") ;
            // GridName is set in both branches, so the container always carries the grid name.
            GriduserrolespropertiesContainer.AddObjectProperty("GridName", "Griduserrolesproperties");
         }
         else
         {
            GriduserrolespropertiesContainer.AddObjectProperty("GridName", "Griduserrolesproperties");
            GriduserrolespropertiesContainer.AddObjectProperty("Header", subGriduserrolesproperties_Header);
            GriduserrolespropertiesContainer.AddObjectProperty("Class", "Grid w-100");
            // NToC formats the number to width 4 with no decimals and a dot separator, and LTrim
            // strips the leading padding, so 1 becomes "1". These cellpadding and cellspacing
            // values of 1 and 2 match the arguments passed to gx_table_start in the HTML branch.
            GriduserrolespropertiesContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
            GriduserrolespropertiesContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
            GriduserrolespropertiesContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriduserrolesproperties_Backcolorstyle), 1, 0, ".", "")));
            GriduserrolespropertiesContainer.AddObjectProperty("CmpContext", sPrefix);
            GriduserrolespropertiesContainer.AddObjectProperty("InMasterPage", "false");
            // A new column object is created for each column and filled from the current row
            // variables and the column's Enabled and Visible flags, then added with
            // AddColumnProperties. Columns are added as name, tag and delete, the same order as
            // the HTML header cells.
            GriduserrolespropertiesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // The name and delete values are right-trimmed before ValueEncode, but the tag value
            // at the next column is encoded without trimming.
            GriduserrolespropertiesColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV74UserRolesPropName)));
            GriduserrolespropertiesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavUserrolespropname_Enabled), 5, 0, ".", "")));
            GriduserrolespropertiesColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavUserrolespropname_Visible), 5, 0, ".", "")));
            GriduserrolespropertiesContainer.AddColumnProperties(GriduserrolespropertiesColumn);
            GriduserrolespropertiesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GriduserrolespropertiesColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV75UserRolesPropTag));
            GriduserrolespropertiesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavUserrolesproptag_Enabled), 5, 0, ".", "")));
            GriduserrolespropertiesColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavUserrolesproptag_Visible), 5, 0, ".", "")));
            GriduserrolespropertiesContainer.AddColumnProperties(GriduserrolespropertiesColumn);
            GriduserrolespropertiesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GriduserrolespropertiesColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV9DeleteUserRolesProp)));
            GriduserrolespropertiesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDeleteuserrolesprop_Enabled), 5, 0, ".", "")));
            GriduserrolespropertiesColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDeleteuserrolesprop_Visible), 5, 0, ".", "")));
            GriduserrolespropertiesContainer.AddColumnProperties(GriduserrolespropertiesColumn);
            // Selection, hover and collapse flags are formatted to width 1, while the selection
            // and hover colors are formatted to width 9, with leading padding trimmed in all
            // cases.
            GriduserrolespropertiesContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriduserrolesproperties_Selectedindex), 4, 0, ".", "")));
            GriduserrolespropertiesContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriduserrolesproperties_Allowselection), 1, 0, ".", "")));
            GriduserrolespropertiesContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriduserrolesproperties_Selectioncolor), 9, 0, ".", "")));
            GriduserrolespropertiesContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriduserrolesproperties_Allowhovering), 1, 0, ".", "")));
            GriduserrolespropertiesContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriduserrolesproperties_Hoveringcolor), 9, 0, ".", "")));
            GriduserrolespropertiesContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriduserrolesproperties_Allowcollapsing), 1, 0, ".", "")));
            GriduserrolespropertiesContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriduserrolesproperties_Collapsed), 1, 0, ".", "")));
         }
      }
   }
}
