/*
 * Serves a web form for choosing a continuous-integration provider and showing its connection
 * details, build defaults and option flags. PA8P2 prepares the session key cookie and initial
 * focus. STRUP8P0 runs the start event E128P2, which checks the "ManageCI" permission and fills
 * the provider combo, and then on POST copies posted fields into the AV variables. RF8P2 runs the
 * load event E158P2, which resolves the default provider and fills the form through S132, and then
 * normalizes the combos before rendering. The AV variables are shared page state, mirrored to the
 * client through AssignAttri and AssignProp, and returnInSub carries an early exit out of nested
 * routines.
 */
using System;
using System.Data;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace Jalnora.NormeTra {
   public partial class continuousintegrationprovider : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Does its work at most once per request, since nDonePA is set to 1 at the end. It makes
      /// sure a GX_SESSION_ID cookie exists, then decrypts it with the server key into GXKey. While
      /// init_web_controls runs it switches JS output off for SPA requests, and on non-Ajax
      /// requests it gives initial focus to the provider combo.
      /// </summary>
      protected void PA8P2( )
      {
         if ( nDonePA == 0 )
         {
            // A cookie that is empty or holds only trailing spaces counts as missing, so a new one
            // is written holding the encryption key encrypted with the server key.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", context.GetHttpSecure( ));
            }
            // GXKey is read back from the cookie whether or not it was just created; STRUP8P0
            // derives it again the same way on POST.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // Records whether JS output was on before the SPA branch turns it off, so the branch
            // below turns it back on only when it was on to begin with.
            toggleJsOutput = isJsOutputEnabled( );
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
            init_web_controls( ) ;
            if ( toggleJsOutput )
            {
               if ( context.isSpaRequest( ) )
               {
                  enableJsOutput();
               }
            }
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = cmbavProvider_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      protected void send_integrity_hashes( )
      {
      }

      /// <summary>
      /// Acts only on Ajax requests, where it re-runs before_start_formulas: that disables the
      /// read-only edits again and revalidates every combo against its current items.
      /// </summary>
      protected void clear_multi_value_controls( )
      {
         if ( context.isAjaxRequest( ) )
         {
            dynload_actions( ) ;
            before_start_formulas( ) ;
         }
      }

      /// <summary>
      /// For each combo that has items, the bound variable is replaced by getValidValue, which
      /// brings a stale value back into the list; on Ajax requests the value and item list are then
      /// sent to the client. Each combo is validated before it is sent. The three checkbox flags
      /// are published again at the end.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         // A combo with no items leaves its variable unchanged. This happens to the provider combo
         // when S122 added nothing, because there was one provider or none.
         if ( cmbavProvider.ItemCount > 0 )
         {
            AV15Provider = cmbavProvider.getValidValue(AV15Provider);
            AssignAttri("", false, "AV15Provider", AV15Provider);
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbavProvider.CurrentValue = StringUtil.RTrim( AV15Provider);
            AssignProp("", false, cmbavProvider_Internalname, "Values", cmbavProvider.ToJavascriptSource(), true);
         }
         if ( cmbavCredentials.ItemCount > 0 )
         {
            AV39Credentials = cmbavCredentials.getValidValue(AV39Credentials);
            AssignAttri("", false, "AV39Credentials", AV39Credentials);
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbavCredentials.CurrentValue = StringUtil.RTrim( AV39Credentials);
            AssignProp("", false, cmbavCredentials_Internalname, "Values", cmbavCredentials.ToJavascriptSource(), true);
         }
         if ( cmbavGenexusinstallation.ItemCount > 0 )
         {
            AV43GeneXusInstallation = cmbavGenexusinstallation.getValidValue(AV43GeneXusInstallation);
            AssignAttri("", false, "AV43GeneXusInstallation", AV43GeneXusInstallation);
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbavGenexusinstallation.CurrentValue = StringUtil.RTrim( AV43GeneXusInstallation);
            AssignProp("", false, cmbavGenexusinstallation_Internalname, "Values", cmbavGenexusinstallation.ToJavascriptSource(), true);
         }
         if ( cmbavMsbuildinstallation.ItemCount > 0 )
         {
            AV48MSBuildInstallation = cmbavMsbuildinstallation.getValidValue(AV48MSBuildInstallation);
            AssignAttri("", false, "AV48MSBuildInstallation", AV48MSBuildInstallation);
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbavMsbuildinstallation.CurrentValue = StringUtil.RTrim( AV48MSBuildInstallation);
            AssignProp("", false, cmbavMsbuildinstallation_Internalname, "Values", cmbavMsbuildinstallation.ToJavascriptSource(), true);
         }
         if ( cmbavSqlinstance.ItemCount > 0 )
         {
            AV55SQLInstance = cmbavSqlinstance.getValidValue(AV55SQLInstance);
            AssignAttri("", false, "AV55SQLInstance", AV55SQLInstance);
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbavSqlinstance.CurrentValue = StringUtil.RTrim( AV55SQLInstance);
            AssignProp("", false, cmbavSqlinstance_Internalname, "Values", cmbavSqlinstance.ToJavascriptSource(), true);
         }
         if ( cmbavCredentialssql.ItemCount > 0 )
         {
            AV59CredentialsSQL = cmbavCredentialssql.getValidValue(AV59CredentialsSQL);
            AssignAttri("", false, "AV59CredentialsSQL", AV59CredentialsSQL);
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbavCredentialssql.CurrentValue = StringUtil.RTrim( AV59CredentialsSQL);
            AssignProp("", false, cmbavCredentialssql_Internalname, "Values", cmbavCredentialssql.ToJavascriptSource(), true);
         }
         // The flag is turned into a string and back again, which keeps its value, and is then
         // published so the client checkbox matches the server variable.
         AV50ProviderDeployToCloud = StringUtil.StrToBool( StringUtil.BoolToStr( AV50ProviderDeployToCloud));
         AssignAttri("", false, "AV50ProviderDeployToCloud", AV50ProviderDeployToCloud);
         AV19ProviderForceRebuild = StringUtil.StrToBool( StringUtil.BoolToStr( AV19ProviderForceRebuild));
         AssignAttri("", false, "AV19ProviderForceRebuild", AV19ProviderForceRebuild);
         AV53ProviderRunTests = StringUtil.StrToBool( StringUtil.BoolToStr( AV53ProviderRunTests));
         AssignAttri("", false, "AV53ProviderRunTests", AV53ProviderRunTests);
      }

      /// <summary>
      /// Runs the refresh cycle in RF8P2. Footer hashes are sent only in full-Ajax mode, while
      /// send_integrity_hashes does nothing.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF8P2( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Disables the token read-only, DorveLia credentials-user and SQL credentials-user edits.
      /// Enabled goes to the client as text through LTrimStr with width 5 and no decimals, so 0
      /// becomes "0".
      /// </summary>
      protected void initialize_formulas( )
      {
         edtavProvidertokenreadonly_Enabled = 0;
         AssignProp("", false, edtavProvidertokenreadonly_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavProvidertokenreadonly_Enabled), 5, 0), true);
         edtavProviderdorveliacredentialsuser_Enabled = 0;
         AssignProp("", false, edtavProviderdorveliacredentialsuser_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavProviderdorveliacredentialsuser_Enabled), 5, 0), true);
         edtavProvidersqlcredentialsuser_Enabled = 0;
         AssignProp("", false, edtavProvidersqlcredentialsuser_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavProvidersqlcredentialsuser_Enabled), 5, 0), true);
      }

      /// <summary>
      /// Order matters. Formulas and combo clearing come first, then the load event E158P2 sets the
      /// AV variables, then fix_multi_value_controls checks those new values against the combo
      /// items. gxdyncontrolsrefreshing is true only around that call.
      /// </summary>
      protected void RF8P2( )
      {
         initialize_formulas( ) ;
         clear_multi_value_controls( ) ;
         /* Execute user event: E158P2 */
         E158P2 ();
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // S132 and E128P2 set nUserReturn to 1 on their early exits. In that case, or when a
         // redirect is pending, E188P2 and WB8P0 are skipped.
         if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
         {
            /* Execute user event: E188P2 */
            E188P2 ();
            WB8P0( ) ;
         }
      }

      /// <summary>
      /// Emits the provider id as hidden field vPROVIDERID together with a signed token computed
      /// from its trimmed, formatted value. E158P2 emits the same token whenever it changes the id.
      /// </summary>
      protected void send_integrity_lvl_hashes8P2( )
      {
         GxWebStd.gx_hidden_field( context, "vPROVIDERID", StringUtil.RTrim( AV23ProviderId));
         GxWebStd.gx_hidden_field( context, "gxhash_vPROVIDERID", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV23ProviderId, "")), context));
      }

      /// <summary>
      /// Uses the same three edit disables as initialize_formulas, then revalidates the combos and
      /// their client values through fix_multi_value_controls.
      /// </summary>
      protected void before_start_formulas( )
      {
         edtavProvidertokenreadonly_Enabled = 0;
         AssignProp("", false, edtavProvidertokenreadonly_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavProvidertokenreadonly_Enabled), 5, 0), true);
         edtavProviderdorveliacredentialsuser_Enabled = 0;
         AssignProp("", false, edtavProviderdorveliacredentialsuser_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavProviderdorveliacredentialsuser_Enabled), 5, 0), true);
         edtavProvidersqlcredentialsuser_Enabled = 0;
         AssignProp("", false, edtavProvidersqlcredentialsuser_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavProvidersqlcredentialsuser_Enabled), 5, 0), true);
         fix_multi_value_controls( ) ;
      }

      /// <summary>
      /// Order: the stand-alone formulas, then the start event E128P2 with wbGlbDoneStart at 0
      /// while it runs and 1 after it, and only then the reading of posted values.
      /// </summary>
      protected void STRUP8P0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         /* Execute Start event if defined. */
         context.wbGlbDoneStart = 0;
         /* Execute user event: E128P2 */
         E128P2 ();
         context.wbGlbDoneStart = 1;
         // Posted values are read only when the request method compares equal to "POST"; for any
         // other method nothing is read from the form.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read variables values. */
            cmbavProvider.CurrentValue = cgiGet( cmbavProvider_Internalname);
            AV15Provider = cgiGet( cmbavProvider_Internalname);
            AssignAttri("", false, "AV15Provider", AV15Provider);
            AV32ProviderUrl = cgiGet( edtavProviderurl_Internalname);
            AssignAttri("", false, "AV32ProviderUrl", AV32ProviderUrl);
            AV33ProviderUserName = cgiGet( edtavProviderusername_Internalname);
            AssignAttri("", false, "AV33ProviderUserName", AV33ProviderUserName);
            AV31ProviderToken = cgiGet( edtavProvidertoken_Internalname);
            AssignAttri("", false, "AV31ProviderToken", AV31ProviderToken);
            AV54ProviderTokenReadOnly = cgiGet( edtavProvidertokenreadonly_Internalname);
            AssignAttri("", false, "AV54ProviderTokenReadOnly", AV54ProviderTokenReadOnly);
            AV29ProviderServerUrl = cgiGet( edtavProviderserverurl_Internalname);
            AssignAttri("", false, "AV29ProviderServerUrl", AV29ProviderServerUrl);
            AV16ProviderCredentialsId = cgiGet( edtavProvidercredentialsid_Internalname);
            AssignAttri("", false, "AV16ProviderCredentialsId", AV16ProviderCredentialsId);
            AV51ProviderDorveLiaCredentialsUser = cgiGet( edtavProviderdorveliacredentialsuser_Internalname);
            AssignAttri("", false, "AV51ProviderDorveLiaCredentialsUser", AV51ProviderDorveLiaCredentialsUser);
            cmbavCredentials.CurrentValue = cgiGet( cmbavCredentials_Internalname);
            AV39Credentials = cgiGet( cmbavCredentials_Internalname);
            AssignAttri("", false, "AV39Credentials", AV39Credentials);
            AV52ProviderDorveLiaId = cgiGet( edtavProviderdorveliaid_Internalname);
            AssignAttri("", false, "AV52ProviderDorveLiaId", AV52ProviderDorveLiaId);
            AV20ProviderGeneXusId = cgiGet( edtavProvidergenexusid_Internalname);
            AssignAttri("", false, "AV20ProviderGeneXusId", AV20ProviderGeneXusId);
            cmbavGenexusinstallation.CurrentValue = cgiGet( cmbavGenexusinstallation_Internalname);
            AV43GeneXusInstallation = cgiGet( cmbavGenexusinstallation_Internalname);
            AssignAttri("", false, "AV43GeneXusInstallation", AV43GeneXusInstallation);
            AV25ProviderMSBuild = cgiGet( edtavProvidermsbuild_Internalname);
            AssignAttri("", false, "AV25ProviderMSBuild", AV25ProviderMSBuild);
            cmbavMsbuildinstallation.CurrentValue = cgiGet( cmbavMsbuildinstallation_Internalname);
            AV48MSBuildInstallation = cgiGet( cmbavMsbuildinstallation_Internalname);
            AssignAttri("", false, "AV48MSBuildInstallation", AV48MSBuildInstallation);
            AV30ProviderSQLServerInstance = cgiGet( edtavProvidersqlserverinstance_Internalname);
            AssignAttri("", false, "AV30ProviderSQLServerInstance", AV30ProviderSQLServerInstance);
            cmbavSqlinstance.CurrentValue = cgiGet( cmbavSqlinstance_Internalname);
            AV55SQLInstance = cgiGet( cmbavSqlinstance_Internalname);
            AssignAttri("", false, "AV55SQLInstance", AV55SQLInstance);
            AV61ProviderSQLCredentialsId = cgiGet( edtavProvidersqlcredentialsid_Internalname);
            AssignAttri("", false, "AV61ProviderSQLCredentialsId", AV61ProviderSQLCredentialsId);
            AV62ProviderSQLCredentialsUser = cgiGet( edtavProvidersqlcredentialsuser_Internalname);
            AssignAttri("", false, "AV62ProviderSQLCredentialsUser", AV62ProviderSQLCredentialsUser);
            cmbavCredentialssql.CurrentValue = cgiGet( cmbavCredentialssql_Internalname);
            AV59CredentialsSQL = cgiGet( cmbavCredentialssql_Internalname);
            AssignAttri("", false, "AV59CredentialsSQL", AV59CredentialsSQL);
            // The three checkboxes are turned into booleans with StrToBool from their posted text.
            AV50ProviderDeployToCloud = StringUtil.StrToBool( cgiGet( chkavProviderdeploytocloud_Internalname));
            AssignAttri("", false, "AV50ProviderDeployToCloud", AV50ProviderDeployToCloud);
            AV19ProviderForceRebuild = StringUtil.StrToBool( cgiGet( chkavProviderforcerebuild_Internalname));
            AssignAttri("", false, "AV19ProviderForceRebuild", AV19ProviderForceRebuild);
            AV53ProviderRunTests = StringUtil.StrToBool( cgiGet( chkavProviderruntests_Internalname));
            AssignAttri("", false, "AV53ProviderRunTests", AV53ProviderRunTests);
            // The session key is derived from the cookie again, in the same way as PA8P2.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs only the start event E128P2, without the formulas and the form reading that STRUP8P0
      /// adds.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: E128P2 */
         E128P2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// First runs S112 and stops if that set returnInSub. The page continues only when the user
      /// passes the "ManageCI" permission check and the DisableCIProvider property is not true;
      /// otherwise it ends the request.
      /// </summary>
      protected void E128P2( )
      {
         /* Start Routine */
         returnInSub = false;
         S112 ();
         if (returnInSub) return;
         // The DisableCIProvider property text is turned into a boolean with BooleanUtil.Val.
         AV46hideProvider = BooleanUtil.Val( AV45GXWebConfig.getproperty("DisableCIProvider"));
         if ( new checkcontinuousintegrationpermission(context).executeUdp( "", "ManageCI") && ! AV46hideProvider )
         {
            S122 ();
            if (returnInSub) return;
         }
         else
         {
            // Denied path: empty return parameters, form disabled, and nUserReturn set to 1 so
            // that RF8P2 skips rendering. returnInSub then stops GXStart.
            context.setWebReturnParms(new Object[] {});
            context.setWebReturnParmsMetadata(new Object[] {});
            context.wjLocDisableFrm = 1;
            context.nUserReturn = 1;
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Fetches the provider names. With exactly one, S172 hides the provider selector table. With
      /// none, the whole content table is hidden. With two or more, every name is added to the
      /// combo, using the same text for value and description.
      /// </summary>
      protected void S122( )
      {
         /* 'INITVARIABLES' Routine */
         returnInSub = false;
         AV27Providers = new SdtContinuousIntegrationService(context).getcontinuousintegrationproviders();
         if ( ( AV27Providers.Count == 1 ) )
         {
            S172 ();
            if (returnInSub) return;
         }
         else
         {
            if ( ( AV27Providers.Count == 0 ) )
            {
               tblTablecontent_Visible = 0;
               AssignProp("", false, tblTablecontent_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablecontent_Visible), 5, 0), true);
            }
            else
            {
               // The list is read with 1-based indexes from 1 to Count. For example, with Count 3,
               // GetString is called with 1, 2 and 3.
               AV64GXV1 = 1;
               while ( AV64GXV1 <= AV27Providers.Count )
               {
                  AV6ProviderName = AV27Providers.GetString(AV64GXV1);
                  cmbavProvider.addItem(AV6ProviderName, AV6ProviderName, 0);
                  // Picks the first non-blank name only while AV15Provider is blank, so a
                  // selection that is already set stays. For example, with ["", "A", "B"] all
                  // three are added and AV15Provider becomes "A".
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15Provider)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV6ProviderName)) )
                  {
                     AV15Provider = AV6ProviderName;
                     AssignAttri("", false, "AV15Provider", AV15Provider);
                  }
                  AV64GXV1 = (int)(AV64GXV1+1);
               }
            }
         }
      }

      /// <summary>
      /// Ajax change handler. It sets display mode, loads the provider instance again for
      /// AV23ProviderId and refills the form through S132 and then S142. After that it sends the
      /// three SDTs and the current values of the five combos to the client, the same closing steps
      /// as E158P2.
      /// </summary>
      protected void E138P2( )
      {
         /* Ajax_change Routine */
         returnInSub = false;
         AV7TrnMode = "DSP";
         AssignAttri("", false, "AV7TrnMode", AV7TrnMode);
         // AV23ProviderId is the id that E158P2 resolved and published in the signed hidden field
         // vPROVIDERID.
         AV18ProviderEO = AV5ContinuousIntegration_Provider.getinstance(AV23ProviderId);
         S132 ();
         if (returnInSub) return;
         S142 ();
         if (returnInSub) return;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18ProviderEO", AV18ProviderEO);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11DefaultsSDT", AV11DefaultsSDT);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV63CredentialsEOSQL", AV63CredentialsEOSQL);
         cmbavGenexusinstallation.CurrentValue = StringUtil.RTrim( AV43GeneXusInstallation);
         AssignProp("", false, cmbavGenexusinstallation_Internalname, "Values", cmbavGenexusinstallation.ToJavascriptSource(), true);
         cmbavMsbuildinstallation.CurrentValue = StringUtil.RTrim( AV48MSBuildInstallation);
         AssignProp("", false, cmbavMsbuildinstallation_Internalname, "Values", cmbavMsbuildinstallation.ToJavascriptSource(), true);
         cmbavSqlinstance.CurrentValue = StringUtil.RTrim( AV55SQLInstance);
         AssignProp("", false, cmbavSqlinstance_Internalname, "Values", cmbavSqlinstance.ToJavascriptSource(), true);
         cmbavCredentials.CurrentValue = StringUtil.RTrim( AV39Credentials);
         AssignProp("", false, cmbavCredentials_Internalname, "Values", cmbavCredentials.ToJavascriptSource(), true);
         cmbavCredentialssql.CurrentValue = StringUtil.RTrim( AV59CredentialsSQL);
         AssignProp("", false, cmbavCredentialssql_Internalname, "Values", cmbavCredentialssql.ToJavascriptSource(), true);
         /*  Sending Event outputs  */
      }

      /// <summary>
      /// Hides the provider selector table, sending Visible as "0". It is reached only when exactly
      /// one provider exists.
      /// </summary>
      protected void S172( )
      {
         /* 'ONLYONEPROVIDERAVAILABLE' Routine */
         returnInSub = false;
         tblTableprovider_Visible = 0;
         AssignProp("", false, tblTableprovider_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableprovider_Visible), 5, 0), true);
      }

      /// <summary>
      /// Passes the selected provider name to setprovider and stops there: it neither reloads the
      /// instance nor refills the form.
      /// </summary>
      protected void E148P2( )
      {
         /* Cmbavprovider_Click Routine */
         returnInSub = false;
         AV5ContinuousIntegration_Provider.setprovider(AV15Provider);
      }

      /// <summary>
      /// Load event. It gets the default provider id through getdefaultprovider, then publishes and
      /// signs it. A non-blank id gives display mode "DSP" and loads that instance. A blank id
      /// gives update mode "UPD" and leaves AV18ProviderEO unchanged. S132 and S142 fill the form
      /// next, and the results are sent to the client.
      /// </summary>
      protected void E158P2( )
      {
         /* Load Routine */
         returnInSub = false;
         // GXt_char1 is set to the current id first, then overwritten through the out parameter
         // and copied back into AV23ProviderId.
         GXt_char1 = AV23ProviderId;
         new getdefaultprovider(context ).execute( out  GXt_char1) ;
         AV23ProviderId = GXt_char1;
         AssignAttri("", false, "AV23ProviderId", AV23ProviderId);
         // The signed token is computed again right after the id changes, so it matches the id
         // just published.
         GxWebStd.gx_hidden_field( context, "gxhash_vPROVIDERID", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV23ProviderId, "")), context));
         // The id is tested after trimming, so both "" and "   " take the "UPD" branch.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23ProviderId)) )
         {
            AV7TrnMode = "DSP";
            AssignAttri("", false, "AV7TrnMode", AV7TrnMode);
            AV18ProviderEO = AV5ContinuousIntegration_Provider.getinstance(AV23ProviderId);
         }
         else
         {
            AV7TrnMode = "UPD";
            AssignAttri("", false, "AV7TrnMode", AV7TrnMode);
         }
         S132 ();
         if (returnInSub) return;
         S142 ();
         if (returnInSub) return;
         // The provider, defaults and SQL credentials objects are sent as Ajax SDT attributes, and
         // each combo sends its current value along with its item list.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18ProviderEO", AV18ProviderEO);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11DefaultsSDT", AV11DefaultsSDT);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV63CredentialsEOSQL", AV63CredentialsEOSQL);
         cmbavGenexusinstallation.CurrentValue = StringUtil.RTrim( AV43GeneXusInstallation);
         AssignProp("", false, cmbavGenexusinstallation_Internalname, "Values", cmbavGenexusinstallation.ToJavascriptSource(), true);
         cmbavMsbuildinstallation.CurrentValue = StringUtil.RTrim( AV48MSBuildInstallation);
         AssignProp("", false, cmbavMsbuildinstallation_Internalname, "Values", cmbavMsbuildinstallation.ToJavascriptSource(), true);
         cmbavSqlinstance.CurrentValue = StringUtil.RTrim( AV55SQLInstance);
         AssignProp("", false, cmbavSqlinstance_Internalname, "Values", cmbavSqlinstance.ToJavascriptSource(), true);
         cmbavCredentials.CurrentValue = StringUtil.RTrim( AV39Credentials);
         AssignProp("", false, cmbavCredentials_Internalname, "Values", cmbavCredentials.ToJavascriptSource(), true);
         cmbavCredentialssql.CurrentValue = StringUtil.RTrim( AV59CredentialsSQL);
         AssignProp("", false, cmbavCredentialssql_Internalname, "Values", cmbavCredentialssql.ToJavascriptSource(), true);
         /*  Sending Event outputs  */
      }

      /// <summary>
      /// Deserializes the provider JSON into AV28ProviderSDT and copies its URL, user and token
      /// into the form. It then gets the defaults for that URL, deserializes their properties and
      /// copies the server URL, folder and three flags, finishing with S152.
      /// </summary>
      protected void S132( )
      {
         /* 'LOADPROVIDERFORM' Routine */
         returnInSub = false;
         if ( Object.ReferenceEquals(new SdtProviderEO(), AV18ProviderEO) )
         {
            context.setWebReturnParms(new Object[] {});
            context.setWebReturnParmsMetadata(new Object[] {});
            context.wjLocDisableFrm = 1;
            context.nUserReturn = 1;
            returnInSub = true;
            if (true) return;
         }
         AV28ProviderSDT.FromJSonString(AV18ProviderEO.getjson(), null);
         AV32ProviderUrl = AV28ProviderSDT.gxTpr_Url;
         AssignAttri("", false, "AV32ProviderUrl", AV32ProviderUrl);
         AV33ProviderUserName = AV28ProviderSDT.gxTpr_Credentials.gxTpr_User;
         AssignAttri("", false, "AV33ProviderUserName", AV33ProviderUserName);
         AV31ProviderToken = AV28ProviderSDT.gxTpr_Credentials.gxTpr_Token;
         AssignAttri("", false, "AV31ProviderToken", AV31ProviderToken);
         // The read-only field repeats the token; initialize_formulas and before_start_formulas
         // keep that field disabled.
         AV54ProviderTokenReadOnly = AV31ProviderToken;
         AssignAttri("", false, "AV54ProviderTokenReadOnly", AV54ProviderTokenReadOnly);
         // The defaults are looked up by the provider URL, so the provider JSON has to be loaded
         // before this call.
         AV10DefaultsEO = AV5ContinuousIntegration_Provider.getdefaults(AV28ProviderSDT.gxTpr_Url);
         if ( Object.ReferenceEquals(new SdtDefaultsEO(), AV10DefaultsEO) )
         {
            context.setWebReturnParms(new Object[] {});
            context.setWebReturnParmsMetadata(new Object[] {});
            context.wjLocDisableFrm = 1;
            context.nUserReturn = 1;
            returnInSub = true;
            if (true) return;
         }
         AV11DefaultsSDT.FromJSonString(AV10DefaultsEO.getproperties(), null);
         AV29ProviderServerUrl = AV11DefaultsSDT.gxTpr_Serverurl;
         AssignAttri("", false, "AV29ProviderServerUrl", AV29ProviderServerUrl);
         AV52ProviderDorveLiaId = AV11DefaultsSDT.gxTpr_Folder;
         AssignAttri("", false, "AV52ProviderDorveLiaId", AV52ProviderDorveLiaId);
         // The defaults store the flags as text, and BooleanUtil.Val turns them into booleans.
         // fix_multi_value_controls later publishes them to the client again.
         AV50ProviderDeployToCloud = BooleanUtil.Val( AV11DefaultsSDT.gxTpr_Deploytocloud);
         AssignAttri("", false, "AV50ProviderDeployToCloud", AV50ProviderDeployToCloud);
         AV53ProviderRunTests = BooleanUtil.Val( AV11DefaultsSDT.gxTpr_Runtests);
         AssignAttri("", false, "AV53ProviderRunTests", AV53ProviderRunTests);
         AV19ProviderForceRebuild = BooleanUtil.Val( AV11DefaultsSDT.gxTpr_Forcerebuild);
         AssignAttri("", false, "AV19ProviderForceRebuild", AV19ProviderForceRebuild);
         // S152 runs only after every field above is set, so it can read the loaded values.
         S152 ();
         if (returnInSub) return;
      }

   }

}
