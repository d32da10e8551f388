using System.Web;
using System.Web.SessionState;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace Jalnora.NormeTra
{
  public partial class continuousintegrationprovider : GXDataArea, IRequiresSessionState
  {
    protected void init_web_controls( )
    {
      cmbavProvider.Name = "vPROVIDER";
      cmbavProvider.WebTags = "";
      if (cmbavProvider.ItemCount > 0)
      {
        AV15Provider = cmbavProvider.getValidValue(AV15Provider);
        AssignAttri("", false, "AV15Provider", AV15Provider);
      }
      cmbavCredentials.Name = "vCREDENTIALS";
      cmbavCredentials.WebTags = "";
      if (cmbavCredentials.ItemCount > 0)
      {
        AV39Credentials = cmbavCredentials.getValidValue(AV39Credentials);
        AssignAttri("", false, "AV39Credentials", AV39Credentials);
      }
      cmbavGenexusinstallation.Name = "vGENEXUSINSTALLATION";
      cmbavGenexusinstallation.WebTags = "";
      if (cmbavGenexusinstallation.ItemCount > 0)
      {
        AV43GeneXusInstallation = cmbavGenexusinstallation.getValidValue(AV43GeneXusInstallation);
        AssignAttri("", false, "AV43GeneXusInstallation", AV43GeneXusInstallation);
      }
      cmbavMsbuildinstallation.Name = "vMSBUILDINSTALLATION";
      cmbavMsbuildinstallation.WebTags = "";
      if (cmbavMsbuildinstallation.ItemCount > 0)
      {
        AV48MSBuildInstallation = cmbavMsbuildinstallation.getValidValue(AV48MSBuildInstallation);
        AssignAttri("", false, "AV48MSBuildInstallation", AV48MSBuildInstallation);
      }
      cmbavSqlinstance.Name = "vSQLINSTANCE";
      cmbavSqlinstance.WebTags = "";
      if (cmbavSqlinstance.ItemCount > 0)
      {
        AV55SQLInstance = cmbavSqlinstance.getValidValue(AV55SQLInstance);
        AssignAttri("", false, "AV55SQLInstance", AV55SQLInstance);
      }
      cmbavCredentialssql.Name = "vCREDENTIALSSQL";
      cmbavCredentialssql.WebTags = "";
      if (cmbavCredentialssql.ItemCount > 0)
      {
        AV59CredentialsSQL = cmbavCredentialssql.getValidValue(AV59CredentialsSQL);
        AssignAttri("", false, "AV59CredentialsSQL", AV59CredentialsSQL);
      }
      chkavProviderdeploytocloud.Name = "vPROVIDERDEPLOYTOCLOUD";
      chkavProviderdeploytocloud.WebTags = "";
      chkavProviderdeploytocloud.Caption = "";
      AssignProp("", false, chkavProviderdeploytocloud_Internalname, "TitleCaption", chkavProviderdeploytocloud.Caption, true);
      chkavProviderdeploytocloud.CheckedValue = "false";
      AV50ProviderDeployToCloud = StringUtil.StrToBool( StringUtil.BoolToStr( AV50ProviderDeployToCloud));
      AssignAttri("", false, "AV50ProviderDeployToCloud", AV50ProviderDeployToCloud);
      chkavProviderforcerebuild.Name = "vPROVIDERFORCEREBUILD";
      chkavProviderforcerebuild.WebTags = "";
      chkavProviderforcerebuild.Caption = "";
      AssignProp("", false, chkavProviderforcerebuild_Internalname, "TitleCaption", chkavProviderforcerebuild.Caption, true);
      chkavProviderforcerebuild.CheckedValue = "false";
      AV19ProviderForceRebuild = StringUtil.StrToBool( StringUtil.BoolToStr( AV19ProviderForceRebuild));
      AssignAttri("", false, "AV19ProviderForceRebuild", AV19ProviderForceRebuild);
      chkavProviderruntests.Name = "vPROVIDERRUNTESTS";
      chkavProviderruntests.WebTags = "";
      chkavProviderruntests.Caption = "";
      AssignProp("", false, chkavProviderruntests_Internalname, "TitleCaption", chkavProviderruntests.Caption, true);
      chkavProviderruntests.CheckedValue = "false";
      AV53ProviderRunTests = StringUtil.StrToBool( StringUtil.BoolToStr( AV53ProviderRunTests));
      AssignAttri("", false, "AV53ProviderRunTests", AV53ProviderRunTests);
    }

    protected void init_default_properties( )
    {
      lblProvidertypelabel_Internalname = "PROVIDERTYPELABEL";
      cmbavProvider_Internalname = "vPROVIDER";
      tblTableprovider_Internalname = "TABLEPROVIDER";
      lblTitle_Internalname = "TITLE";
      lblProviderlabel_Internalname = "PROVIDERLABEL";
      lblTextblock1_Internalname = "TEXTBLOCK1";
      edtavProviderurl_Internalname = "vPROVIDERURL";
      lblTextblock2_Internalname = "TEXTBLOCK2";
      edtavProviderusername_Internalname = "vPROVIDERUSERNAME";
      lblTextblock3_Internalname = "TEXTBLOCK3";
      edtavProvidertoken_Internalname = "vPROVIDERTOKEN";
      edtavProvidertokenreadonly_Internalname = "vPROVIDERTOKENREADONLY";
      lblTextblock8_Internalname = "TEXTBLOCK8";
      lblTextblock10_Internalname = "TEXTBLOCK10";
      edtavProviderserverurl_Internalname = "vPROVIDERSERVERURL";
      lblTextblock17_Internalname = "TEXTBLOCK17";
      edtavProvidercredentialsid_Internalname = "vPROVIDERCREDENTIALSID";
      edtavProviderdorveliacredentialsuser_Internalname = "vPROVIDERDORVELIACREDENTIALSUSER";
      cmbavCredentials_Internalname = "vCREDENTIALS";
      lblTextblock16_Internalname = "TEXTBLOCK16";
      edtavProviderdorveliaid_Internalname = "vPROVIDERDORVELIAID";
      tblTable6_Internalname = "TABLE6";
      tblTable7_Internalname = "TABLE7";
      lblTextblock18_Internalname = "TEXTBLOCK18";
      lblTextblock22_Internalname = "TEXTBLOCK22";
      edtavProvidergenexusid_Internalname = "vPROVIDERGENEXUSID";
      cmbavGenexusinstallation_Internalname = "vGENEXUSINSTALLATION";
      lblTextblock23_Internalname = "TEXTBLOCK23";
      edtavProvidermsbuild_Internalname = "vPROVIDERMSBUILD";
      cmbavMsbuildinstallation_Internalname = "vMSBUILDINSTALLATION";
      lblTextblock24_Internalname = "TEXTBLOCK24";
      edtavProvidersqlserverinstance_Internalname = "vPROVIDERSQLSERVERINSTANCE";
      cmbavSqlinstance_Internalname = "vSQLINSTANCE";
      lblTextblock25_Internalname = "TEXTBLOCK25";
      edtavProvidersqlcredentialsid_Internalname = "vPROVIDERSQLCREDENTIALSID";
      edtavProvidersqlcredentialsuser_Internalname = "vPROVIDERSQLCREDENTIALSUSER";
      cmbavCredentialssql_Internalname = "vCREDENTIALSSQL";
      lblTextblock14_Internalname = "TEXTBLOCK14";
      chkavProviderdeploytocloud_Internalname = "vPROVIDERDEPLOYTOCLOUD";
      tblTable8_Internalname = "TABLE8";
      tblTable9_Internalname = "TABLE9";
      lblTextblock4_Internalname = "TEXTBLOCK4";
      lblTextblock15_Internalname = "TEXTBLOCK15";
      chkavProviderforcerebuild_Internalname = "vPROVIDERFORCEREBUILD";
      lblTextblock13_Internalname = "TEXTBLOCK13";
      chkavProviderruntests_Internalname = "vPROVIDERRUNTESTS";
      bttEdit_Internalname = "EDIT";
      bttSave_Internalname = "SAVE";
      bttCancelbutton_Internalname = "CANCELBUTTON";
      tblTable2_Internalname = "TABLE2";
      tblTable4_Internalname = "TABLE4";
      tblTable3_Internalname = "TABLE3";
      tblTable1_Internalname = "TABLE1";
      Jscommands_Internalname = "JSCOMMANDS";
      tblTablecontent_Internalname = "TABLECONTENT";
      Form.Internalname = "FORM";
    }

    public override void initialize_properties( )
    {
      context.SetDefaultTheme("IDE_WEB");
      if ( context.isSpaRequest( ) )
      {
         disableJsOutput();
      }
      init_default_properties( );
      chkavProviderruntests.Caption = "";
      chkavProviderforcerebuild.Caption = "";
      chkavProviderdeploytocloud.Caption = "";
      cmbavProvider_Jsonclick = "";
      edtavProviderdorveliaid_Jsonclick = "";
      cmbavCredentials_Jsonclick = "";
      edtavProvidercredentialsid_Jsonclick = "";
      edtavProviderserverurl_Jsonclick = "";
      cmbavCredentialssql_Jsonclick = "";
      edtavProvidersqlcredentialsid_Jsonclick = "";
      cmbavSqlinstance_Jsonclick = "";
      edtavProvidersqlserverinstance_Jsonclick = "";
      cmbavMsbuildinstallation_Jsonclick = "";
      edtavProvidermsbuild_Jsonclick = "";
      cmbavGenexusinstallation_Jsonclick = "";
      edtavProvidergenexusid_Jsonclick = "";
      bttCancelbutton_Visible = 1;
      bttSave_Visible = 1;
      bttEdit_Visible = 1;
      edtavProvidertokenreadonly_Jsonclick = "";
      edtavProvidertoken_Jsonclick = "";
      chkavProviderruntests.Enabled = 1;
      chkavProviderdeploytocloud.Enabled = 1;
      chkavProviderforcerebuild.Enabled = 1;
      edtavProviderserverurl_Enabled = 1;
      edtavProviderdorveliaid_Enabled = 1;
      edtavProviderusername_Enabled = 1;
      edtavProviderurl_Enabled = 1;
      bttCancelbutton_Class = "";
      bttSave_Class = "";
      bttEdit_Class = "";
      edtavProvidertokenreadonly_Enabled = 1;
      edtavProvidersqlcredentialsuser_Enabled = 1;
      edtavProviderdorveliacredentialsuser_Enabled = 1;
      edtavProvidersqlcredentialsuser_Visible = 1;
      edtavProvidersqlcredentialsid_Enabled = 1;
      edtavProviderdorveliacredentialsuser_Visible = 1;
      edtavProvidertokenreadonly_Visible = 1;
      edtavProvidercredentialsid_Enabled = 1;
      edtavProvidersqlserverinstance_Enabled = 1;
      edtavProvidermsbuild_Enabled = 1;
      edtavProvidergenexusid_Enabled = 1;
      edtavProvidertoken_Visible = 1;
      cmbavCredentialssql.Visible = 1;
      edtavProvidersqlcredentialsid_Visible = 1;
      cmbavCredentials.Visible = 1;
      edtavProvidercredentialsid_Visible = 1;
      cmbavSqlinstance.Visible = 1;
      edtavProvidersqlserverinstance_Visible = 1;
      cmbavMsbuildinstallation.Visible = 1;
      edtavProvidermsbuild_Visible = 1;
      cmbavGenexusinstallation.Visible = 1;
      edtavProvidergenexusid_Visible = 1;
      tblTableprovider_Visible = 1;
      tblTablecontent_Visible = 1;
      Form.Headerrawhtml = "";
      Form.Background = "";
      Form.Textcolor = 0;
      Form.Backcolor = 0xFFFFFF;
      Form.Caption = context.GetMessage( "Continuous Integration Provider", "");
      if ( context.isSpaRequest( ) )
      {
         enableJsOutput();
      }
    }

    public override bool SupportAjaxEvent( )
    {
      return true ;
    }

    public override string AjaxOnSessionTimeout( )
    {
      return "Warn";
    }
  }

}
