/*
 * Runs a provider configuration page that switches between an edit mode, where AV7TrnMode is
 * "UPD", and a read-only display mode, and saves the entered settings through
 * AV5ContinuousIntegration_Provider. S112 checks whether any provider exists, then either loads
 * the default provider id or hides the page and opens a notice. S142 sets button and input states
 * for the current mode and calls S232 for the detailed field layout. E178P2 checks and saves the
 * settings when Save is clicked, reports the result through S162's popup, and leaves a "CallBack"
 * value in the web session that E118P2 reads when the popup closes. The wb_table methods write the
 * surrounding HTML table through a fixed chain of calls.
 */
using GeneXus.Utils;
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace Jalnora.NormeTra
{
	public partial class continuousintegrationprovider : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Sets the visibility and enabled flags of the configuration inputs from AV7TrnMode. Each
      /// flag is stored in its field and then sent to the client with AssignProp, where LTrimStr
      /// formats the integer as text, so 1 is sent as "1". Both steps are needed: the field is read
      /// when the page is drawn, and AssignProp updates a page that is already shown.
      /// </summary>
      protected void S232( )
      {
         /* 'ENABLE INPUTS' Routine */
         returnInSub = false;
         // In edit mode the editable inputs and the plain token field are shown. The read-only
         // token and the credential user labels used in display mode are hidden.
         if ( StringUtil.StrCmp(AV7TrnMode, "UPD") == 0 )
         {
            edtavProvidertoken_Visible = 1;
            AssignProp("", false, edtavProvidertoken_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavProvidertoken_Visible), 5, 0), true);
            edtavProvidergenexusid_Enabled = 1;
            AssignProp("", false, edtavProvidergenexusid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavProvidergenexusid_Enabled), 5, 0), true);
            edtavProvidermsbuild_Enabled = 1;
            AssignProp("", false, edtavProvidermsbuild_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavProvidermsbuild_Enabled), 5, 0), true);
            edtavProvidersqlserverinstance_Enabled = 1;
            AssignProp("", false, edtavProvidersqlserverinstance_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavProvidersqlserverinstance_Enabled), 5, 0), true);
            edtavProvidercredentialsid_Enabled = 1;
            AssignProp("", false, edtavProvidercredentialsid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavProvidercredentialsid_Enabled), 5, 0), true);
            edtavProvidertokenreadonly_Visible = 0;
            AssignProp("", false, edtavProvidertokenreadonly_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavProvidertokenreadonly_Visible), 5, 0), true);
            edtavProviderdorveliacredentialsuser_Visible = 0;
            AssignProp("", false, edtavProviderdorveliacredentialsuser_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavProviderdorveliacredentialsuser_Visible), 5, 0), true);
            // A blank or all-space folder id gets a default from the request's script path with
            // every "/" removed, so a path of "/app/" yields "app". A value that is already
            // present is kept.
            if ( string.IsNullOrEmpty(StringUtil.RTrim( AV52ProviderDorveLiaId)) )
            {
               AV52ProviderDorveLiaId = StringUtil.StringReplace( AV38HttpRequest.ScriptPath, "/", "");
               AssignAttri("", false, "AV52ProviderDorveLiaId", AV52ProviderDorveLiaId);
            }
            // In the same way, a blank server URL defaults to the request's base URL, and a URL
            // the user already entered is kept.
            if ( string.IsNullOrEmpty(StringUtil.RTrim( AV29ProviderServerUrl)) )
            {
               AV29ProviderServerUrl = AV38HttpRequest.BaseURL;
               AssignAttri("", false, "AV29ProviderServerUrl", AV29ProviderServerUrl);
            }
            edtavProvidersqlcredentialsid_Enabled = 1;
            AssignProp("", false, edtavProvidersqlcredentialsid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavProvidersqlcredentialsid_Enabled), 5, 0), true);
            edtavProvidersqlcredentialsuser_Visible = 0;
            AssignProp("", false, edtavProvidersqlcredentialsuser_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavProvidersqlcredentialsuser_Visible), 5, 0), true);
         }
         else
         {
            // In display mode the text fields show the stored values and their selection combo
            // boxes are hidden. Every input is disabled, so nothing can change until the mode is
            // switched back to "UPD".
            edtavProvidergenexusid_Visible = 1;
            AssignProp("", false, edtavProvidergenexusid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavProvidergenexusid_Visible), 5, 0), true);
            edtavProvidermsbuild_Visible = 1;
            AssignProp("", false, edtavProvidermsbuild_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavProvidermsbuild_Visible), 5, 0), true);
            edtavProvidersqlserverinstance_Visible = 1;
            AssignProp("", false, edtavProvidersqlserverinstance_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavProvidersqlserverinstance_Visible), 5, 0), true);
            cmbavGenexusinstallation.Visible = 0;
            AssignProp("", false, cmbavGenexusinstallation_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavGenexusinstallation.Visible), 5, 0), true);
            cmbavMsbuildinstallation.Visible = 0;
            AssignProp("", false, cmbavMsbuildinstallation_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavMsbuildinstallation.Visible), 5, 0), true);
            cmbavSqlinstance.Visible = 0;
            AssignProp("", false, cmbavSqlinstance_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavSqlinstance.Visible), 5, 0), true);
            cmbavCredentials.Visible = 0;
            AssignProp("", false, cmbavCredentials_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavCredentials.Visible), 5, 0), true);
            cmbavCredentialssql.Visible = 0;
            AssignProp("", false, cmbavCredentialssql_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavCredentialssql.Visible), 5, 0), true);
            edtavProvidergenexusid_Enabled = 0;
            AssignProp("", false, edtavProvidergenexusid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavProvidergenexusid_Enabled), 5, 0), true);
            edtavProvidermsbuild_Enabled = 0;
            AssignProp("", false, edtavProvidermsbuild_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavProvidermsbuild_Enabled), 5, 0), true);
            edtavProvidersqlserverinstance_Enabled = 0;
            AssignProp("", false, edtavProvidersqlserverinstance_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavProvidersqlserverinstance_Enabled), 5, 0), true);
            edtavProviderdorveliacredentialsuser_Enabled = 0;
            AssignProp("", false, edtavProviderdorveliacredentialsuser_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavProviderdorveliacredentialsuser_Enabled), 5, 0), true);
            // Looks up the credentials entry stored under AV16ProviderCredentialsId for this
            // provider URL. If that entry has a user, the user name is shown in place of the raw
            // id; otherwise the id field stays visible.
            AV40CredentialsEO = AV5ContinuousIntegration_Provider.getcredentialsitem( AV32ProviderUrl, AV16ProviderCredentialsId);
            if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV40CredentialsEO.gxTpr_User)) )
            {
               edtavProvidercredentialsid_Visible = 0;
               AssignProp("", false, edtavProvidercredentialsid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavProvidercredentialsid_Visible), 5, 0), true);
               AV51ProviderDorveLiaCredentialsUser = AV40CredentialsEO.gxTpr_User;
               AssignAttri("", false, "AV51ProviderDorveLiaCredentialsUser", AV51ProviderDorveLiaCredentialsUser);
               edtavProviderdorveliacredentialsuser_Visible = 1;
               AssignProp("", false, edtavProviderdorveliacredentialsuser_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavProviderdorveliacredentialsuser_Visible), 5, 0), true);
            }
            else
            {
               edtavProviderdorveliacredentialsuser_Visible = 0;
               AssignProp("", false, edtavProviderdorveliacredentialsuser_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavProviderdorveliacredentialsuser_Visible), 5, 0), true);
               edtavProvidercredentialsid_Visible = 1;
               AssignProp("", false, edtavProvidercredentialsid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavProvidercredentialsid_Visible), 5, 0), true);
            }
            edtavProvidersqlcredentialsuser_Enabled = 0;
            AssignProp("", false, edtavProvidersqlcredentialsuser_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavProvidersqlcredentialsuser_Enabled), 5, 0), true);
            // The SQL credentials are resolved the same way, but the user label is shown only when
            // both the looked-up user and the id are non-blank. For example, id "sql1" whose entry
            // has user "sa" shows "sa". A blank id sets both the user and the id itself to the
            // localized "none" text.
            AV63CredentialsEOSQL = AV5ContinuousIntegration_Provider.getcredentialsitem( AV32ProviderUrl, AV61ProviderSQLCredentialsId);
            if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV63CredentialsEOSQL.gxTpr_User)) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV61ProviderSQLCredentialsId)) )
            {
               edtavProvidersqlcredentialsid_Visible = 0;
               AssignProp("", false, edtavProvidersqlcredentialsid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavProvidersqlcredentialsid_Visible), 5, 0), true);
               AV62ProviderSQLCredentialsUser = AV63CredentialsEOSQL.gxTpr_User;
               AssignAttri("", false, "AV62ProviderSQLCredentialsUser", AV62ProviderSQLCredentialsUser);
               edtavProvidersqlcredentialsuser_Visible = 1;
               AssignProp("", false, edtavProvidersqlcredentialsuser_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavProvidersqlcredentialsuser_Visible), 5, 0), true);
            }
            else
            {
               edtavProvidersqlcredentialsuser_Visible = 0;
               AssignProp("", false, edtavProvidersqlcredentialsuser_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavProvidersqlcredentialsuser_Visible), 5, 0), true);
               AV62ProviderSQLCredentialsUser = context.GetMessage( "none", "");
               AssignAttri("", false, "AV62ProviderSQLCredentialsUser", AV62ProviderSQLCredentialsUser);
               edtavProvidersqlcredentialsid_Visible = 1;
               AssignProp("", false, edtavProvidersqlcredentialsid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavProvidersqlcredentialsid_Visible), 5, 0), true);
               AV61ProviderSQLCredentialsId = context.GetMessage( "none", "");
               AssignAttri("", false, "AV61ProviderSQLCredentialsId", AV61ProviderSQLCredentialsId);
            }
            edtavProvidersqlcredentialsid_Enabled = 0;
            AssignProp("", false, edtavProvidersqlcredentialsid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavProvidersqlcredentialsid_Enabled), 5, 0), true);
            edtavProvidercredentialsid_Enabled = 0;
            AssignProp("", false, edtavProvidercredentialsid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavProvidercredentialsid_Enabled), 5, 0), true);
            // The editable token is replaced by a disabled read-only copy, so the token cannot be
            // changed in display mode.
            edtavProvidertoken_Visible = 0;
            AssignProp("", false, edtavProvidertoken_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavProvidertoken_Visible), 5, 0), true);
            edtavProvidertokenreadonly_Enabled = 0;
            AssignProp("", false, edtavProvidertokenreadonly_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavProvidertokenreadonly_Enabled), 5, 0), true);
            edtavProvidertokenreadonly_Visible = 1;
            AssignProp("", false, edtavProvidertokenreadonly_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavProvidertokenreadonly_Visible), 5, 0), true);
         }
      }

      /// <summary>
      /// Applies the mode to the page's buttons and main inputs after giving all three buttons the
      /// same CSS class. In "UPD" mode Save and Cancel are shown and Edit is hidden; in any other
      /// mode only Edit is shown. The URL, user name, folder, server URL and the three check boxes
      /// are enabled only in "UPD" mode.
      /// </summary>
      protected void S142( )
      {
         returnInSub = false;
         bttEdit_Class = "ContinuousIntegrationButton";
         AssignProp("", false, bttEdit_Internalname, "Class", bttEdit_Class, true);
         bttSave_Class = "ContinuousIntegrationButton";
         AssignProp("", false, bttSave_Internalname, "Class", bttSave_Class, true);
         bttCancelbutton_Class = "ContinuousIntegrationButton";
         AssignProp("", false, bttCancelbutton_Internalname, "Class", bttCancelbutton_Class, true);
         bttEdit_Visible = (GeneXus.Utils.StringUtil.StrCmp(AV7TrnMode, "UPD")==0) ? 0 : 1;
         AssignProp("", false, bttEdit_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttEdit_Visible), 5, 0), true);
         bttCancelbutton_Visible = (GeneXus.Utils.StringUtil.StrCmp(AV7TrnMode, "UPD")==0) ? 1 : 0;
         AssignProp("", false, bttCancelbutton_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttCancelbutton_Visible), 5, 0), true);
         bttSave_Visible = (GeneXus.Utils.StringUtil.StrCmp(AV7TrnMode, "UPD")==0) ? 1 : 0;
         AssignProp("", false, bttSave_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttSave_Visible), 5, 0), true);
         edtavProviderurl_Enabled = (GeneXus.Utils.StringUtil.StrCmp(AV7TrnMode, "UPD")==0) ? 1 : 0;
         AssignProp("", false, edtavProviderurl_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavProviderurl_Enabled), 5, 0), true);
         edtavProviderusername_Enabled = (GeneXus.Utils.StringUtil.StrCmp(AV7TrnMode, "UPD")==0) ? 1 : 0;
         AssignProp("", false, edtavProviderusername_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavProviderusername_Enabled), 5, 0), true);
         // S232 runs between the URL and user name settings and the rest. If it leaves returnInSub
         // set, this routine ends early and the remaining flags are not applied.
         S232 ();
         if (returnInSub) return;
         edtavProviderdorveliaid_Enabled = (GeneXus.Utils.StringUtil.StrCmp(AV7TrnMode, "UPD")==0) ? 1 : 0;
         AssignProp("", false, edtavProviderdorveliaid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavProviderdorveliaid_Enabled), 5, 0), true);
         edtavProviderserverurl_Enabled = (GeneXus.Utils.StringUtil.StrCmp(AV7TrnMode, "UPD")==0) ? 1 : 0;
         AssignProp("", false, edtavProviderserverurl_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavProviderserverurl_Enabled), 5, 0), true);
         chkavProviderforcerebuild.Enabled = (GeneXus.Utils.StringUtil.StrCmp(AV7TrnMode, "UPD")==0) ? 1 : 0;
         AssignProp("", false, chkavProviderforcerebuild_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavProviderforcerebuild.Enabled), 5, 0), true);
         chkavProviderdeploytocloud.Enabled = (GeneXus.Utils.StringUtil.StrCmp(AV7TrnMode, "UPD")==0) ? 1 : 0;
         AssignProp("", false, chkavProviderdeploytocloud_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavProviderdeploytocloud.Enabled), 5, 0), true);
         chkavProviderruntests.Enabled = (GeneXus.Utils.StringUtil.StrCmp(AV7TrnMode, "UPD")==0) ? 1 : 0;
         AssignProp("", false, chkavProviderruntests_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavProviderruntests.Enabled), 5, 0), true);
      }

      protected void E178P2( )
      {
         /* Bttsave_Click Routine */
         returnInSub = false;
         // Handles the Save click. It builds a provider object from the entered URL, with basic
         // credentials made of the user name and token. It then calls checkinstance, editinstance
         // and editdefaults in that order, each one only when the previous result's status is
         // true.
         AV18ProviderEO = new SdtProviderEO(context);
         AV18ProviderEO.gxTpr_Url = AV32ProviderUrl;
         AV8BasicCredentials = new SdtBasicCredentialsEO(context);
         AV8BasicCredentials.gxTpr_User = AV33ProviderUserName;
         AV8BasicCredentials.gxTpr_Token = AV31ProviderToken;
         AV18ProviderEO.gxTpr_Credentials = AV8BasicCredentials;
         AV34ResultEO = AV5ContinuousIntegration_Provider.checkinstance( AV18ProviderEO);
         // If checkinstance fails, its message is shown but no "CallBack" value is written.
         if ( AV34ResultEO.gxTpr_Status )
         {
            AV34ResultEO = AV5ContinuousIntegration_Provider.editinstance( AV18ProviderEO);
            if ( AV34ResultEO.gxTpr_Status )
            {
               // The session's ProviderId is set to the URL as soon as editinstance succeeds and
               // before the defaults are saved, so it stays set even if editdefaults then fails.
               AV36WebSession.Set("ProviderId", AV32ProviderUrl);
               // Collects the remaining settings as key and text pairs, with the three check boxes
               // turned into text by BoolToStr. The whole collection is serialized to JSON and
               // handed to the defaults object.
               AV14properties = new GeneXus.Utils.PrireNor();
               AV14properties.Set("url", AV18ProviderEO.gxTpr_Url);
               AV14properties.Set("serverurl", AV29ProviderServerUrl);
               AV14properties.Set("folder", AV52ProviderDorveLiaId);
               AV14properties.Set("credentials", AV16ProviderCredentialsId);
               AV14properties.Set("genexus", AV20ProviderGeneXusId);
               AV14properties.Set("forcerebuild", StringUtil.BoolToStr( AV19ProviderForceRebuild));
               AV14properties.Set("msbuild", AV25ProviderMSBuild);
               AV14properties.Set("sqlserver", AV30ProviderSQLServerInstance);
               // The SQL credentials id is passed through GetMessage with the language "English",
               // while the other values are stored as entered.
               AV14properties.Set("sqlservercredentials", context.GetMessage( AV61ProviderSQLCredentialsId, "English"));
               AV14properties.Set("deploytocloud", StringUtil.BoolToStr( AV50ProviderDeployToCloud));
               AV14properties.Set("runtests", StringUtil.BoolToStr( AV53ProviderRunTests));
               AV10DefaultsEO = new SdtDefaultsEO(context);
               AV10DefaultsEO.setproperties( AV14properties.ToJSonString());
               AV34ResultEO = AV5ContinuousIntegration_Provider.editdefaults( AV18ProviderEO.gxTpr_Url, AV10DefaultsEO);
               if ( AV34ResultEO.gxTpr_Status )
               {
                  // "Successfull" tells E118P2, when the notification popup closes, to switch the
                  // page to display mode. The two failure paths store "ErrorDisplayed", which
                  // E118P2 takes no action on.
                  AV36WebSession.Set("CallBack", "Successfull");
                  AV13Message = context.GetMessage( "Provider configuration saved", "");
                  AssignAttri("", false, "AV13Message", AV13Message);
                  S162 ();
                  if (returnInSub) return;
               }
               else
               {
                  AV36WebSession.Set("CallBack", "ErrorDisplayed");
                  // The editdefaults message is shown exactly as returned, while the other failure
                  // messages pass through GetMessage first.
                  AV13Message = AV34ResultEO.gxTpr_Message;
                  AssignAttri("", false, "AV13Message", AV13Message);
                  S162 ();
                  if (returnInSub) return;
               }
            }
            else
            {
               AV36WebSession.Set("CallBack", "ErrorDisplayed");
               AV13Message = context.GetMessage( AV34ResultEO.gxTpr_Message, "");
               AssignAttri("", false, "AV13Message", AV13Message);
               S162 ();
               if (returnInSub) return;
            }
         }
         else
         {
            AV13Message = context.GetMessage( AV34ResultEO.gxTpr_Message, "");
            AssignAttri("", false, "AV13Message", AV13Message);
            S162 ();
            if (returnInSub) return;
         }
         // Sends the provider object back to the client's copy. This line is reached only when no
         // S162 call leaves returnInSub set.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18ProviderEO", AV18ProviderEO);
      }

      /// <summary>
      /// Runs when a popup window closes. It reads the session's "CallBack" value and clears it, so
      /// a later close does not act on the same value again. Any value other than "Successfull" or
      /// "noproviders", including "ErrorDisplayed" or an empty one, does nothing.
      /// </summary>
      protected void E118P2( )
      {
         /* Window_Close Routine */
         returnInSub = false;
         AV9CallBack = AV36WebSession.Get("CallBack");
         AV36WebSession.Set("CallBack", "");
         if ( StringUtil.StrCmp(AV9CallBack, "Successfull") == 0 )
         {
            // After a successful save the mode becomes "DSP" and DoAjaxRefresh redraws the page
            // outside edit mode.
            AV7TrnMode = "DSP";
            AssignAttri("", false, "AV7TrnMode", AV7TrnMode);
            context.DoAjaxRefresh();
         }
         else if ( StringUtil.StrCmp(AV9CallBack, "noproviders") == 0 )
         {
            CallWebObject(formatLink("dashboard.aspx") );
            context.wjLocDisableFrm = 1;
         }
      }

      /// <summary>
      /// Opens notificationpopup.aspx in a new window. AV13Message becomes its Message parameter
      /// and "Notification" its Type, both right-trimmed and URL-encoded. AV13Message must be set
      /// before this routine is called.
      /// </summary>
      protected void S162( )
      {
         /* 'SHOW NOTIFICATION' Routine */
         returnInSub = false;
         AV37Window.Url = formatLink("notificationpopup.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV13Message)),UrlEncode(StringUtil.RTrim("Notification"))}, new string[] {"Message","Type"}) ;
         AV37Window.SetReturnParms(new Object[] {});
         AV37Window.Autoresize = 1;
         context.NewWindow(AV37Window);
      }

      /// <summary>
      /// Asks existscontinuousintegrationprovider whether any provider is configured, and prepares
      /// the page content to match.
      /// </summary>
      protected void S112( )
      {
         returnInSub = false;
         if ( ! new existscontinuousintegrationprovider(context).executeUdp() )
         {
            // With no provider, the content table is hidden, "CallBack" is set to "noproviders"
            // and a notice popup opens. Closing that popup makes E118P2 go to dashboard.aspx.
            tblTablecontent_Visible = 0;
            AssignProp("", false, tblTablecontent_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablecontent_Visible), 5, 0), true);
            AV36WebSession.Set("CallBack", "noproviders");
            AV37Window.Url = formatLink("notificationpopup.aspx", new object[] {UrlEncode(StringUtil.RTrim(context.GetMessage( "No Continuous Integration providers found", ""))),UrlEncode(StringUtil.RTrim("Notification"))}, new string[] {"Message","Type"}) ;
            AV37Window.SetReturnParms(new Object[] {});
            AV37Window.Autoresize = 1;
            context.NewWindow(AV37Window);
         }
         else
         {
            tblTablecontent_Visible = 1;
            AssignProp("", false, tblTablecontent_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablecontent_Visible), 5, 0), true);
            // Otherwise getdefaultprovider fills GXt_char1 through an out parameter, and that
            // value is copied into AV23ProviderId and sent to the client.
            GXt_char1 = AV23ProviderId;
            new getdefaultprovider(context).execute( out  GXt_char1) ;
            AV23ProviderId = GXt_char1;
            AssignAttri("", false, "AV23ProviderId", AV23ProviderId);
            // Writes a signed token of the formatted id into the hidden field gxhash_vPROVIDERID,
            // which gives a later request a value to compare the posted id against.
            GxWebStd.gx_hidden_field( context, "gxhash_vPROVIDERID", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV23ProviderId, "")), context));
         }
      }

		protected void nextLoad()
		{
		}

		protected void E188P2( )
		{
			returnInSub = false;
		}

		/// <summary>
		/// Opens the outer content table and its first cell, then passes control to
		/// wb_table2_5_8P2. Each e-suffixed method closes what the step before it opened and passes
		/// to the next, ending in wb_table1_2_8P2e. When wbgen is false no HTML is written, but the
		/// same chain is still called with false.
		/// </summary>
		protected void wb_table1_2_8P2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				// A hidden table is still written but styled with display:none, so the visibility
				// chosen in S112 is kept in the markup.
				if ( tblTablecontent_Visible == 0 )
				{
					sStyleString += "display:none;";
				}
				GxWebStd.gx_table_start( context, tblTablecontent_Internalname, tblTablecontent_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td colspan=\"2\"  style=\""+CSSHelper.Prettify( "height:15px")+"\">") ;
				wb_table2_5_8P2( true) ;
			}
			else
			{
				wb_table2_5_8P2( false) ;
			}
			return  ;
		}

		/// <summary>
		/// Closes the first cell, then writes the title label, a 15px spacer row and a 1px grey
		/// separator row. It then opens the cell that wb_table3_23_8P2 fills.
		/// </summary>
		protected void wb_table2_5_8P2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td colspan=\"2\" >") ;
				GxWebStd.gx_label_ctrl( context, lblTitle_Internalname, context.GetMessage( "Provider configuration", ""), "", "", lblTitle_Jsonclick, "'',false,''", "", "TitleTextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_ContinuousIntegrationProvider.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td colspan=\"2\"  style=\""+CSSHelper.Prettify( "height:15px")+"\">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td bgcolor=\"#B2B2B2\" colspan=\"2\"  style=\""+CSSHelper.Prettify( "height:1px")+"\">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td colspan=\"2\" >") ;
				wb_table3_23_8P2( true) ;
			}
			else
			{
				wb_table3_23_8P2( false) ;
			}
			return  ;
		}

		/// <summary>
		/// Renders the jscommands control inside the last cell, then closes the cell, row, body and
		/// table before continuing to wb_table1_2_8P2e.
		/// </summary>
		protected void wb_table3_23_8P2e( bool wbgen )
		{
			if ( wbgen )
			{
				ucJscommands.Render(context, "jscommands", Jscommands_Internalname, "JSCOMMANDSContainer");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table1_2_8P2e( true) ;
			}
			else
			{
				wb_table1_2_8P2e( false) ;
			}
			return  ;
		}

   }
}
