/*
 * Wires the provider configuration web form's client events to their server handlers, and manages
 * the form's state before and after a request. The handlers are REFRESH, cancel, edit, save,
 * provider selection and popup close. InitializeDynEvents declares, for each event, which form
 * variables and control properties go to the server (iparms) and which come back (oparms).
 * initialize gives every field an empty string, zero or new instance before any event reads it.
 * cleanup releases the request's resources afterwards, first flushing output and then, only for
 * the main object, closing the context's connections.
 */
namespace Jalnora.NormeTra {
    using System.Xml.Serialization;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Caching;
    using GeneXus;
    using GeneXus.Application;
    using GeneXus.Http;
    using GeneXus.Http.Server;

    using GeneXus.Procedure;
    using GeneXus.XML;
    using GeneXus.Search;

    using GeneXus.WebControls;
    using GeneXus.Utils;

    public partial class continuousintegrationprovider : GXDataArea, System.Web.SessionState.IRequiresSessionState {
        /// <summary>
        /// Each event is described by two setEventMetadata calls with the same key. The first
        /// string opens an object with the handler name and input list and leaves it unclosed. The
        /// second starts with a comma, carries the output list and closes the brace. So the pair
        /// only forms a whole description in this order, and adding a parameter means editing the
        /// right half.
        /// </summary>
        public override void InitializeDynEvents()
        {
            // These are the values the Refresh handler receives. They include the five combo
            // controls (cmbav…) as bare entries, with no fld, next to the variables bound to them.
            // AV38HttpRequest's BaseURL is read as a control property rather than a field.
            // AV23ProviderId is the only entry here flagged hsh:true.
            setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'AV7TrnMode',fld:'vTRNMODE',pic:''},{av:'AV52ProviderDorveLiaId',fld:'vPROVIDERDORVELIAID',pic:''},{av:'AV29ProviderServerUrl',fld:'vPROVIDERSERVERURL',pic:''},{av:'AV38HttpRequest.BaseURL',ctrl:'vHTTPREQUEST',prop:'Baseurl'},{av:'AV32ProviderUrl',fld:'vPROVIDERURL',pic:''},{av:'AV16ProviderCredentialsId',fld:'vPROVIDERCREDENTIALSID',pic:''},{av:'AV61ProviderSQLCredentialsId',fld:'vPROVIDERSQLCREDENTIALSID',pic:''},{av:'cmbavGenexusinstallation'},{av:'AV43GeneXusInstallation',fld:'vGENEXUSINSTALLATION',pic:''},{av:'AV11DefaultsSDT',fld:'vDEFAULTSSDT',pic:''},{av:'AV20ProviderGeneXusId',fld:'vPROVIDERGENEXUSID',pic:''},{av:'cmbavMsbuildinstallation'},{av:'AV48MSBuildInstallation',fld:'vMSBUILDINSTALLATION',pic:''},{av:'AV25ProviderMSBuild',fld:'vPROVIDERMSBUILD',pic:''},{av:'cmbavSqlinstance'},{av:'AV55SQLInstance',fld:'vSQLINSTANCE',pic:''},{av:'cmbavCredentials'},{av:'AV39Credentials',fld:'vCREDENTIALS',pic:''},{av:'cmbavCredentialssql'},{av:'AV59CredentialsSQL',fld:'vCREDENTIALSSQL',pic:''},{av:'AV50ProviderDeployToCloud',fld:'vPROVIDERDEPLOYTOCLOUD',pic:''},{av:'AV19ProviderForceRebuild',fld:'vPROVIDERFORCEREBUILD',pic:''},{av:'AV53ProviderRunTests',fld:'vPROVIDERRUNTESTS',pic:''},{av:'AV23ProviderId',fld:'vPROVIDERID',pic:'',hsh:true}]");
            // This is everything Refresh may push back to the page: the EDIT, SAVE and
            // CANCELBUTTON classes and visibility, the Enabled and Visible flags of each provider
            // field and checkbox, and the combos and their bound variables. A new control whose
            // state Refresh changes must be listed here too, or its new state won't reach the
            // client.
            setEventMetadata("REFRESH",",oparms:[{av:'AV23ProviderId',fld:'vPROVIDERID',pic:'',hsh:true},{av:'AV7TrnMode',fld:'vTRNMODE',pic:''},{av:'AV32ProviderUrl',fld:'vPROVIDERURL',pic:''},{av:'AV33ProviderUserName',fld:'vPROVIDERUSERNAME',pic:''},{av:'AV31ProviderToken',fld:'vPROVIDERTOKEN',pic:''},{av:'AV54ProviderTokenReadOnly',fld:'vPROVIDERTOKENREADONLY',pic:''},{av:'AV11DefaultsSDT',fld:'vDEFAULTSSDT',pic:''},{av:'AV29ProviderServerUrl',fld:'vPROVIDERSERVERURL',pic:''},{av:'AV52ProviderDorveLiaId',fld:'vPROVIDERDORVELIAID',pic:''},{av:'AV50ProviderDeployToCloud',fld:'vPROVIDERDEPLOYTOCLOUD',pic:''},{av:'AV53ProviderRunTests',fld:'vPROVIDERRUNTESTS',pic:''},{av:'AV19ProviderForceRebuild',fld:'vPROVIDERFORCEREBUILD',pic:''},{ctrl:'EDIT',prop:'Class'},{ctrl:'SAVE',prop:'Class'},{ctrl:'CANCELBUTTON',prop:'Class'},{ctrl:'EDIT',prop:'Visible'},{ctrl:'CANCELBUTTON',prop:'Visible'},{ctrl:'SAVE',prop:'Visible'},{av:'edtavProviderurl_Enabled',ctrl:'vPROVIDERURL',prop:'Enabled'},{av:'edtavProviderusername_Enabled',ctrl:'vPROVIDERUSERNAME',prop:'Enabled'},{av:'edtavProviderdorveliaid_Enabled',ctrl:'vPROVIDERDORVELIAID',prop:'Enabled'},{av:'edtavProviderserverurl_Enabled',ctrl:'vPROVIDERSERVERURL',prop:'Enabled'},{av:'chkavProviderforcerebuild.Enabled',ctrl:'vPROVIDERFORCEREBUILD',prop:'Enabled'},{av:'chkavProviderdeploytocloud.Enabled',ctrl:'vPROVIDERDEPLOYTOCLOUD',prop:'Enabled'},{av:'chkavProviderruntests.Enabled',ctrl:'vPROVIDERRUNTESTS',prop:'Enabled'},{av:'edtavProvidergenexusid_Visible',ctrl:'vPROVIDERGENEXUSID',prop:'Visible'},{av:'edtavProvidermsbuild_Visible',ctrl:'vPROVIDERMSBUILD',prop:'Visible'},{av:'edtavProvidersqlserverinstance_Visible',ctrl:'vPROVIDERSQLSERVERINSTANCE',prop:'Visible'},{av:'cmbavGenexusinstallation'},{av:'cmbavMsbuildinstallation'},{av:'cmbavSqlinstance'},{av:'cmbavCredentials'},{av:'cmbavCredentialssql'},{av:'edtavProviderdorveliacredentialsuser_Enabled',ctrl:'vPROVIDERDORVELIACREDENTIALSUSER',prop:'Enabled'},{av:'AV51ProviderDorveLiaCredentialsUser',fld:'vPROVIDERDORVELIACREDENTIALSUSER',pic:''},{av:'edtavProvidercredentialsid_Visible',ctrl:'vPROVIDERCREDENTIALSID',prop:'Visible'},{av:'edtavProvidersqlcredentialsuser_Enabled',ctrl:'vPROVIDERSQLCREDENTIALSUSER',prop:'Enabled'},{av:'AV61ProviderSQLCredentialsId',fld:'vPROVIDERSQLCREDENTIALSID',pic:''},{av:'edtavProvidersqlcredentialsid_Visible',ctrl:'vPROVIDERSQLCREDENTIALSID',prop:'Visible'},{av:'AV62ProviderSQLCredentialsUser',fld:'vPROVIDERSQLCREDENTIALSUSER',pic:''},{av:'edtavProvidertokenreadonly_Enabled',ctrl:'vPROVIDERTOKENREADONLY',prop:'Enabled'},{av:'edtavProvidertoken_Visible',ctrl:'vPROVIDERTOKEN',prop:'Visible'},{av:'edtavProvidergenexusid_Enabled',ctrl:'vPROVIDERGENEXUSID',prop:'Enabled'},{av:'edtavProvidermsbuild_Enabled',ctrl:'vPROVIDERMSBUILD',prop:'Enabled'},{av:'edtavProvidersqlserverinstance_Enabled',ctrl:'vPROVIDERSQLSERVERINSTANCE',prop:'Enabled'},{av:'edtavProvidercredentialsid_Enabled',ctrl:'vPROVIDERCREDENTIALSID',prop:'Enabled'},{av:'edtavProvidertokenreadonly_Visible',ctrl:'vPROVIDERTOKENREADONLY',prop:'Visible'},{av:'edtavProviderdorveliacredentialsuser_Visible',ctrl:'vPROVIDERDORVELIACREDENTIALSUSER',prop:'Visible'},{av:'edtavProvidersqlcredentialsid_Enabled',ctrl:'vPROVIDERSQLCREDENTIALSID',prop:'Enabled'},{av:'edtavProvidersqlcredentialsuser_Visible',ctrl:'vPROVIDERSQLCREDENTIALSUSER',prop:'Visible'},{av:'AV43GeneXusInstallation',fld:'vGENEXUSINSTALLATION',pic:''},{av:'AV20ProviderGeneXusId',fld:'vPROVIDERGENEXUSID',pic:''},{av:'AV48MSBuildInstallation',fld:'vMSBUILDINSTALLATION',pic:''},{av:'AV25ProviderMSBuild',fld:'vPROVIDERMSBUILD',pic:''},{av:'AV55SQLInstance',fld:'vSQLINSTANCE',pic:''},{av:'AV30ProviderSQLServerInstance',fld:'vPROVIDERSQLSERVERINSTANCE',pic:''},{av:'AV39Credentials',fld:'vCREDENTIALS',pic:''},{av:'AV16ProviderCredentialsId',fld:'vPROVIDERCREDENTIALSID',pic:''},{av:'AV59CredentialsSQL',fld:'vCREDENTIALSSQL',pic:''}]}");
            // The cancel handler E138P2 reads the same variables and combos as REFRESH. The
            // difference is that AV23ProviderId, still flagged hsh:true, comes first in the list.
            setEventMetadata("'CANCELACTION'","{handler:'E138P2',iparms:[{av:'AV23ProviderId',fld:'vPROVIDERID',pic:'',hsh:true},{av:'AV7TrnMode',fld:'vTRNMODE',pic:''},{av:'AV52ProviderDorveLiaId',fld:'vPROVIDERDORVELIAID',pic:''},{av:'AV29ProviderServerUrl',fld:'vPROVIDERSERVERURL',pic:''},{av:'AV38HttpRequest.BaseURL',ctrl:'vHTTPREQUEST',prop:'Baseurl'},{av:'AV32ProviderUrl',fld:'vPROVIDERURL',pic:''},{av:'AV16ProviderCredentialsId',fld:'vPROVIDERCREDENTIALSID',pic:''},{av:'AV61ProviderSQLCredentialsId',fld:'vPROVIDERSQLCREDENTIALSID',pic:''},{av:'cmbavGenexusinstallation'},{av:'AV43GeneXusInstallation',fld:'vGENEXUSINSTALLATION',pic:''},{av:'AV11DefaultsSDT',fld:'vDEFAULTSSDT',pic:''},{av:'AV20ProviderGeneXusId',fld:'vPROVIDERGENEXUSID',pic:''},{av:'cmbavMsbuildinstallation'},{av:'AV48MSBuildInstallation',fld:'vMSBUILDINSTALLATION',pic:''},{av:'AV25ProviderMSBuild',fld:'vPROVIDERMSBUILD',pic:''},{av:'cmbavSqlinstance'},{av:'AV55SQLInstance',fld:'vSQLINSTANCE',pic:''},{av:'cmbavCredentials'},{av:'AV39Credentials',fld:'vCREDENTIALS',pic:''},{av:'cmbavCredentialssql'},{av:'AV59CredentialsSQL',fld:'vCREDENTIALSSQL',pic:''}]");
            // This output list matches REFRESH's, except that AV23ProviderId is not returned. So
            // cancelling restores the same button classes, field enablement and visibility that a
            // refresh produces, and the two lists should be kept in step.
            setEventMetadata("'CANCELACTION'",",oparms:[{av:'AV7TrnMode',fld:'vTRNMODE',pic:''},{av:'AV32ProviderUrl',fld:'vPROVIDERURL',pic:''},{av:'AV33ProviderUserName',fld:'vPROVIDERUSERNAME',pic:''},{av:'AV31ProviderToken',fld:'vPROVIDERTOKEN',pic:''},{av:'AV54ProviderTokenReadOnly',fld:'vPROVIDERTOKENREADONLY',pic:''},{av:'AV11DefaultsSDT',fld:'vDEFAULTSSDT',pic:''},{av:'AV29ProviderServerUrl',fld:'vPROVIDERSERVERURL',pic:''},{av:'AV52ProviderDorveLiaId',fld:'vPROVIDERDORVELIAID',pic:''},{av:'AV50ProviderDeployToCloud',fld:'vPROVIDERDEPLOYTOCLOUD',pic:''},{av:'AV53ProviderRunTests',fld:'vPROVIDERRUNTESTS',pic:''},{av:'AV19ProviderForceRebuild',fld:'vPROVIDERFORCEREBUILD',pic:''},{ctrl:'EDIT',prop:'Class'},{ctrl:'SAVE',prop:'Class'},{ctrl:'CANCELBUTTON',prop:'Class'},{ctrl:'EDIT',prop:'Visible'},{ctrl:'CANCELBUTTON',prop:'Visible'},{ctrl:'SAVE',prop:'Visible'},{av:'edtavProviderurl_Enabled',ctrl:'vPROVIDERURL',prop:'Enabled'},{av:'edtavProviderusername_Enabled',ctrl:'vPROVIDERUSERNAME',prop:'Enabled'},{av:'edtavProviderdorveliaid_Enabled',ctrl:'vPROVIDERDORVELIAID',prop:'Enabled'},{av:'edtavProviderserverurl_Enabled',ctrl:'vPROVIDERSERVERURL',prop:'Enabled'},{av:'chkavProviderforcerebuild.Enabled',ctrl:'vPROVIDERFORCEREBUILD',prop:'Enabled'},{av:'chkavProviderdeploytocloud.Enabled',ctrl:'vPROVIDERDEPLOYTOCLOUD',prop:'Enabled'},{av:'chkavProviderruntests.Enabled',ctrl:'vPROVIDERRUNTESTS',prop:'Enabled'},{av:'edtavProvidergenexusid_Visible',ctrl:'vPROVIDERGENEXUSID',prop:'Visible'},{av:'edtavProvidermsbuild_Visible',ctrl:'vPROVIDERMSBUILD',prop:'Visible'},{av:'edtavProvidersqlserverinstance_Visible',ctrl:'vPROVIDERSQLSERVERINSTANCE',prop:'Visible'},{av:'cmbavGenexusinstallation'},{av:'cmbavMsbuildinstallation'},{av:'cmbavSqlinstance'},{av:'cmbavCredentials'},{av:'cmbavCredentialssql'},{av:'edtavProviderdorveliacredentialsuser_Enabled',ctrl:'vPROVIDERDORVELIACREDENTIALSUSER',prop:'Enabled'},{av:'AV51ProviderDorveLiaCredentialsUser',fld:'vPROVIDERDORVELIACREDENTIALSUSER',pic:''},{av:'edtavProvidercredentialsid_Visible',ctrl:'vPROVIDERCREDENTIALSID',prop:'Visible'},{av:'edtavProvidersqlcredentialsuser_Enabled',ctrl:'vPROVIDERSQLCREDENTIALSUSER',prop:'Enabled'},{av:'AV61ProviderSQLCredentialsId',fld:'vPROVIDERSQLCREDENTIALSID',pic:''},{av:'edtavProvidersqlcredentialsid_Visible',ctrl:'vPROVIDERSQLCREDENTIALSID',prop:'Visible'},{av:'AV62ProviderSQLCredentialsUser',fld:'vPROVIDERSQLCREDENTIALSUSER',pic:''},{av:'edtavProvidertokenreadonly_Enabled',ctrl:'vPROVIDERTOKENREADONLY',prop:'Enabled'},{av:'edtavProvidertoken_Visible',ctrl:'vPROVIDERTOKEN',prop:'Visible'},{av:'edtavProvidergenexusid_Enabled',ctrl:'vPROVIDERGENEXUSID',prop:'Enabled'},{av:'edtavProvidermsbuild_Enabled',ctrl:'vPROVIDERMSBUILD',prop:'Enabled'},{av:'edtavProvidersqlserverinstance_Enabled',ctrl:'vPROVIDERSQLSERVERINSTANCE',prop:'Enabled'},{av:'edtavProvidercredentialsid_Enabled',ctrl:'vPROVIDERCREDENTIALSID',prop:'Enabled'},{av:'edtavProvidertokenreadonly_Visible',ctrl:'vPROVIDERTOKENREADONLY',prop:'Visible'},{av:'edtavProviderdorveliacredentialsuser_Visible',ctrl:'vPROVIDERDORVELIACREDENTIALSUSER',prop:'Visible'},{av:'edtavProvidersqlcredentialsid_Enabled',ctrl:'vPROVIDERSQLCREDENTIALSID',prop:'Enabled'},{av:'edtavProvidersqlcredentialsuser_Visible',ctrl:'vPROVIDERSQLCREDENTIALSUSER',prop:'Visible'},{av:'AV43GeneXusInstallation',fld:'vGENEXUSINSTALLATION',pic:''},{av:'AV20ProviderGeneXusId',fld:'vPROVIDERGENEXUSID',pic:''},{av:'AV48MSBuildInstallation',fld:'vMSBUILDINSTALLATION',pic:''},{av:'AV25ProviderMSBuild',fld:'vPROVIDERMSBUILD',pic:''},{av:'AV55SQLInstance',fld:'vSQLINSTANCE',pic:''},{av:'AV30ProviderSQLServerInstance',fld:'vPROVIDERSQLSERVERINSTANCE',pic:''},{av:'AV39Credentials',fld:'vCREDENTIALS',pic:''},{av:'AV16ProviderCredentialsId',fld:'vPROVIDERCREDENTIALSID',pic:''},{av:'AV59CredentialsSQL',fld:'vCREDENTIALSSQL',pic:''}]}");
            // Changing the provider combo runs E148P2 with only the combo control and its bound
            // AV15Provider as input.
            setEventMetadata("VPROVIDER.CONTROLVALUECHANGED","{handler:'E148P2',iparms:[{av:'cmbavProvider'},{av:'AV15Provider',fld:'vPROVIDER',pic:''}]");
            // The output list is empty, so no form variable or control property is sent back by
            // this declaration.
            setEventMetadata("VPROVIDER.CONTROLVALUECHANGED",",oparms:[]}");
            // The edit handler E168P2 reads the transaction mode, the provider URL, the five
            // combos with their selections, and the matching id fields. It also reads
            // AV11DefaultsSDT, the server URL and the request BaseURL.
            setEventMetadata("'EDIT'","{handler:'E168P2',iparms:[{av:'AV7TrnMode',fld:'vTRNMODE',pic:''},{av:'AV32ProviderUrl',fld:'vPROVIDERURL',pic:''},{av:'cmbavGenexusinstallation'},{av:'AV43GeneXusInstallation',fld:'vGENEXUSINSTALLATION',pic:''},{av:'AV11DefaultsSDT',fld:'vDEFAULTSSDT',pic:''},{av:'AV20ProviderGeneXusId',fld:'vPROVIDERGENEXUSID',pic:''},{av:'cmbavMsbuildinstallation'},{av:'AV48MSBuildInstallation',fld:'vMSBUILDINSTALLATION',pic:''},{av:'AV25ProviderMSBuild',fld:'vPROVIDERMSBUILD',pic:''},{av:'cmbavSqlinstance'},{av:'AV55SQLInstance',fld:'vSQLINSTANCE',pic:''},{av:'cmbavCredentials'},{av:'AV39Credentials',fld:'vCREDENTIALS',pic:''},{av:'cmbavCredentialssql'},{av:'AV59CredentialsSQL',fld:'vCREDENTIALSSQL',pic:''},{av:'AV52ProviderDorveLiaId',fld:'vPROVIDERDORVELIAID',pic:''},{av:'AV29ProviderServerUrl',fld:'vPROVIDERSERVERURL',pic:''},{av:'AV38HttpRequest.BaseURL',ctrl:'vHTTPREQUEST',prop:'Baseurl'},{av:'AV16ProviderCredentialsId',fld:'vPROVIDERCREDENTIALSID',pic:''},{av:'AV61ProviderSQLCredentialsId',fld:'vPROVIDERSQLCREDENTIALSID',pic:''}]");
            // Edit sends back AV7TrnMode, the three buttons' classes and visibility, and the
            // Enabled flags of the provider fields. It also returns each combo together with the
            // id field next to it, for example cmbavGenexusinstallation, AV43GeneXusInstallation
            // and AV20ProviderGeneXusId, so a selection and its id arrive at the client together.
            setEventMetadata("'EDIT'",",oparms:[{av:'AV7TrnMode',fld:'vTRNMODE',pic:''},{ctrl:'EDIT',prop:'Class'},{ctrl:'SAVE',prop:'Class'},{ctrl:'CANCELBUTTON',prop:'Class'},{ctrl:'EDIT',prop:'Visible'},{ctrl:'CANCELBUTTON',prop:'Visible'},{ctrl:'SAVE',prop:'Visible'},{av:'edtavProviderurl_Enabled',ctrl:'vPROVIDERURL',prop:'Enabled'},{av:'edtavProviderusername_Enabled',ctrl:'vPROVIDERUSERNAME',prop:'Enabled'},{av:'edtavProviderdorveliaid_Enabled',ctrl:'vPROVIDERDORVELIAID',prop:'Enabled'},{av:'edtavProviderserverurl_Enabled',ctrl:'vPROVIDERSERVERURL',prop:'Enabled'},{av:'chkavProviderforcerebuild.Enabled',ctrl:'vPROVIDERFORCEREBUILD',prop:'Enabled'},{av:'chkavProviderdeploytocloud.Enabled',ctrl:'vPROVIDERDEPLOYTOCLOUD',prop:'Enabled'},{av:'chkavProviderruntests.Enabled',ctrl:'vPROVIDERRUNTESTS',prop:'Enabled'},{av:'edtavProvidergenexusid_Visible',ctrl:'vPROVIDERGENEXUSID',prop:'Visible'},{av:'cmbavGenexusinstallation'},{av:'AV43GeneXusInstallation',fld:'vGENEXUSINSTALLATION',pic:''},{av:'AV20ProviderGeneXusId',fld:'vPROVIDERGENEXUSID',pic:''},{av:'edtavProvidermsbuild_Visible',ctrl:'vPROVIDERMSBUILD',prop:'Visible'},{av:'cmbavMsbuildinstallation'},{av:'AV48MSBuildInstallation',fld:'vMSBUILDINSTALLATION',pic:''},{av:'AV25ProviderMSBuild',fld:'vPROVIDERMSBUILD',pic:''},{av:'edtavProvidersqlserverinstance_Visible',ctrl:'vPROVIDERSQLSERVERINSTANCE',prop:'Visible'},{av:'cmbavSqlinstance'},{av:'AV55SQLInstance',fld:'vSQLINSTANCE',pic:''},{av:'AV30ProviderSQLServerInstance',fld:'vPROVIDERSQLSERVERINSTANCE',pic:''},{av:'edtavProvidercredentialsid_Visible',ctrl:'vPROVIDERCREDENTIALSID',prop:'Visible'},{av:'cmbavCredentials'},{av:'AV39Credentials',fld:'vCREDENTIALS',pic:''},{av:'AV16ProviderCredentialsId',fld:'vPROVIDERCREDENTIALSID',pic:''},{av:'edtavProvidersqlcredentialsid_Visible',ctrl:'vPROVIDERSQLCREDENTIALSID',prop:'Visible'},{av:'cmbavCredentialssql'},{av:'AV59CredentialsSQL',fld:'vCREDENTIALSSQL',pic:''},{av:'AV61ProviderSQLCredentialsId',fld:'vPROVIDERSQLCREDENTIALSID',pic:''},{av:'AV52ProviderDorveLiaId',fld:'vPROVIDERDORVELIAID',pic:''},{av:'AV29ProviderServerUrl',fld:'vPROVIDERSERVERURL',pic:''},{av:'edtavProviderdorveliacredentialsuser_Enabled',ctrl:'vPROVIDERDORVELIACREDENTIALSUSER',prop:'Enabled'},{av:'AV51ProviderDorveLiaCredentialsUser',fld:'vPROVIDERDORVELIACREDENTIALSUSER',pic:''},{av:'edtavProvidersqlcredentialsuser_Enabled',ctrl:'vPROVIDERSQLCREDENTIALSUSER',prop:'Enabled'},{av:'AV62ProviderSQLCredentialsUser',fld:'vPROVIDERSQLCREDENTIALSUSER',pic:''},{av:'edtavProvidertokenreadonly_Enabled',ctrl:'vPROVIDERTOKENREADONLY',prop:'Enabled'},{av:'edtavProvidertoken_Visible',ctrl:'vPROVIDERTOKEN',prop:'Visible'},{av:'edtavProvidergenexusid_Enabled',ctrl:'vPROVIDERGENEXUSID',prop:'Enabled'},{av:'edtavProvidermsbuild_Enabled',ctrl:'vPROVIDERMSBUILD',prop:'Enabled'},{av:'edtavProvidersqlserverinstance_Enabled',ctrl:'vPROVIDERSQLSERVERINSTANCE',prop:'Enabled'},{av:'edtavProvidercredentialsid_Enabled',ctrl:'vPROVIDERCREDENTIALSID',prop:'Enabled'},{av:'edtavProvidertokenreadonly_Visible',ctrl:'vPROVIDERTOKENREADONLY',prop:'Visible'},{av:'edtavProviderdorveliacredentialsuser_Visible',ctrl:'vPROVIDERDORVELIACREDENTIALSUSER',prop:'Visible'},{av:'edtavProvidersqlcredentialsid_Enabled',ctrl:'vPROVIDERSQLCREDENTIALSID',prop:'Enabled'},{av:'edtavProvidersqlcredentialsuser_Visible',ctrl:'vPROVIDERSQLCREDENTIALSUSER',prop:'Visible'}]}");
            // The save handler E178P2 reads every provider value to be stored, including
            // AV31ProviderToken and AV33ProviderUserName. Neither of those is among the REFRESH
            // inputs. It also reads AV13Message.
            setEventMetadata("'SAVECONFIGURATION'","{handler:'E178P2',iparms:[{av:'AV32ProviderUrl',fld:'vPROVIDERURL',pic:''},{av:'AV33ProviderUserName',fld:'vPROVIDERUSERNAME',pic:''},{av:'AV31ProviderToken',fld:'vPROVIDERTOKEN',pic:''},{av:'AV29ProviderServerUrl',fld:'vPROVIDERSERVERURL',pic:''},{av:'AV52ProviderDorveLiaId',fld:'vPROVIDERDORVELIAID',pic:''},{av:'AV16ProviderCredentialsId',fld:'vPROVIDERCREDENTIALSID',pic:''},{av:'AV20ProviderGeneXusId',fld:'vPROVIDERGENEXUSID',pic:''},{av:'AV19ProviderForceRebuild',fld:'vPROVIDERFORCEREBUILD',pic:''},{av:'AV25ProviderMSBuild',fld:'vPROVIDERMSBUILD',pic:''},{av:'AV30ProviderSQLServerInstance',fld:'vPROVIDERSQLSERVERINSTANCE',pic:''},{av:'AV61ProviderSQLCredentialsId',fld:'vPROVIDERSQLCREDENTIALSID',pic:''},{av:'AV50ProviderDeployToCloud',fld:'vPROVIDERDEPLOYTOCLOUD',pic:''},{av:'AV53ProviderRunTests',fld:'vPROVIDERRUNTESTS',pic:''},{av:'AV13Message',fld:'vMESSAGE',pic:''}]");
            // The only value returned by save is AV13Message. Any other field the save handler
            // changes is not pushed back through this declaration.
            setEventMetadata("'SAVECONFIGURATION'",",oparms:[{av:'AV13Message',fld:'vMESSAGE',pic:''}]}");
            // When a popup opened through the JS commands control closes, E118P2 runs with no
            // inputs.
            setEventMetadata("JSCOMMANDS.ONPOPUPCLOSE","{handler:'E118P2',iparms:[]");
            // AV7TrnMode is its only output, so closing the popup can switch the form's mode
            // without the client sending anything.
            setEventMetadata("JSCOMMANDS.ONPOPUPCLOSE",",oparms:[{av:'AV7TrnMode',fld:'vTRNMODE',pic:''}]}");
        }

        /// <summary>
        /// Releases the request's resources in a set order. Pending output is flushed first,
        /// cursors are closed next, and database connections are closed last.
        /// </summary>
        public override void cleanup()
        {
            // Flushing comes before the connections close, so output already buffered for the
            // response is written before the connections are released.
            base.flushBuffer();
            CloseOpenCursors();
            // Connections belong to the shared context. Only the object running as main closes
            // them, so an object hosted inside another one leaves them open for its caller.
            if ( IsMain )
            {
               // Closing the context's connections is the last step of cleanup.
               context.CloseConnections();
            }
        }

        /// <summary>
        /// Its body is empty, so the call from cleanup has no effect.
        /// </summary>
        protected void CloseOpenCursors()
        {
        }

         /// <summary>
         /// Puts every field into a defined starting state before events run. Strings become empty,
         /// and structured values and collections become new instances bound to the current
         /// context. That way later code can read a field or call a member on it without first
         /// checking for null.
         /// </summary>
         public override void initialize( )
        {
            // The request wrapper is created on the current context. Its BaseURL is what the
            // REFRESH, cancel and edit declarations read through the vHTTPREQUEST control.
            AV38HttpRequest = new GxHttpRequest( context);
            // The request-parsing and URL working strings start empty.
            gxfirstwebparm = "";
            sDynURL = "";
            FormProcess = "";
            bodyStyle = "";
            // The provider id starts empty. It is the value the REFRESH and cancel declarations
            // flag with hsh:true.
            AV23ProviderId = "";
            GXKey = "";
            // The transaction mode starts empty. The REFRESH, cancel, edit and popup-close
            // handlers all return it.
            AV7TrnMode = "";
            // The defaults structure is created bound to the current context. Every event except
            // save and provider change reads it.
            AV11DefaultsSDT = new SdtDefaultsSDT(context);
            // The message starts empty. It is the only value the save handler returns.
            AV13Message = "";
            GX_FocusControl = "";
            // A new form object is created before any event renders or reads the page.
            Form = new GXWebForm();
            sPrefix = "";
            sEvt = "";
            EvtGridId = "";
            EvtRowId = "";
            sEvtType = "";
            // The values selected in the combos start empty, one for each combo listed in the
            // event declarations.
            AV15Provider = "";
            AV39Credentials = "";
            AV43GeneXusInstallation = "";
            AV48MSBuildInstallation = "";
            AV55SQLInstance = "";
            AV59CredentialsSQL = "";
            // The provider fields that the edit, save and refresh handlers read and write start as
            // empty strings.
            AV32ProviderUrl = "";
            AV33ProviderUserName = "";
            AV31ProviderToken = "";
            AV54ProviderTokenReadOnly = "";
            AV29ProviderServerUrl = "";
            AV16ProviderCredentialsId = "";
            AV51ProviderDorveLiaCredentialsUser = "";
            AV52ProviderDorveLiaId = "";
            AV20ProviderGeneXusId = "";
            AV25ProviderMSBuild = "";
            AV30ProviderSQLServerInstance = "";
            AV61ProviderSQLCredentialsId = "";
            AV62ProviderSQLCredentialsUser = "";
            // Each of the following objects is created against the same context. Handlers that
            // fill them work on these instances, not on null.
            AV45GXWebConfig = new SdtGxWebconfig(context);
            // The provider name list starts as an empty simple string collection.
            AV27Providers = new GxSimpleCollection<string>();
            AV6ProviderName = "";
            AV18ProviderEO = new SdtProviderEO(context);
            AV5ContinuousIntegration_Provider = new SdtContinuousIntegration_Provider(context);
            AV63CredentialsEOSQL = new SdtCredentialsEO(context);
            AV28ProviderSDT = new SdtProviderSDT(context);
            AV10DefaultsEO = new SdtDefaultsEO(context);
            // Each external collection receives its item type name and the namespace
            // "Jalnora.NormeTra" alongside the context. The two credential collections are both
            // typed SdtCredentialsEO but are separate instances, one for AV39Credentials and one
            // for AV59CredentialsSQL.
            AV44GeneXusInstallations = new GXExternalCollection<SdtGeneXusEO>( context, "SdtGeneXusEO", "Jalnora.NormeTra");
            // A single GeneXus item instance is created next to its collection.
            AV42GeneXusEO = new SdtGeneXusEO(context);
            AV49MSBuildInstallations = new GXExternalCollection<SdtMSBuildEO>( context, "SdtMSBuildEO", "Jalnora.NormeTra");
            AV47MSBuildEO = new SdtMSBuildEO(context);
            // The SQL instance collection is created in the same way as the other external
            // collections.
            AV57SQLInstances = new GXExternalCollection<SdtSQLInstanceEO>( context, "SdtSQLInstanceEO", "Jalnora.NormeTra");
            AV56SQLInstanceEO = new SdtSQLInstanceEO(context);
            AV41CredentialsEOCollection = new GXExternalCollection<SdtCredentialsEO>( context, "SdtCredentialsEO", "Jalnora.NormeTra");
            AV40CredentialsEO = new SdtCredentialsEO(context);
            // The SQL credentials collection is separate from the one created two lines above,
            // even though the item type is the same.
            AV60CredentialsSQLEOCollection = new GXExternalCollection<SdtCredentialsEO>( context, "SdtCredentialsEO", "Jalnora.NormeTra");
            AV8BasicCredentials = new SdtBasicCredentialsEO(context);
            AV34ResultEO = new SdtResultEO(context);
            // The session comes from the context, so it refers to the current user's session
            // rather than a new store.
            AV36WebSession = context.GetSession();
            // The properties object is created here with its no-argument constructor.
            AV14properties = new PrireNor();
            // The callback string starts empty.
            AV9CallBack = "";
            // A new window object is created.
            AV37Window = new GXWindow();
            // The scratch string starts empty.
            GXt_char1 = "";
            sStyleString = "";
            // Each label's and button's click script string starts empty.
            lblTitle_Jsonclick = "";
            // The JS commands user control is created here. Its popup-close event is the one
            // routed to E118P2.
            ucJscommands = new GXUserControl();
            lblProviderlabel_Jsonclick = "";
            lblTextblock1_Jsonclick = "";
            TempTags = "";
            ClassString = "";
            StyleString = "";
            lblTextblock2_Jsonclick = "";
            lblTextblock3_Jsonclick = "";
            lblTextblock4_Jsonclick = "";
            lblTextblock15_Jsonclick = "";
            lblTextblock13_Jsonclick = "";
            // The click scripts of the edit, save and cancel buttons start empty. These are the
            // three buttons whose class and visibility the events return.
            bttEdit_Jsonclick = "";
            bttSave_Jsonclick = "";
            bttCancelbutton_Jsonclick = "";
            lblTextblock18_Jsonclick = "";
            lblTextblock22_Jsonclick = "";
            lblTextblock23_Jsonclick = "";
            lblTextblock24_Jsonclick = "";
            lblTextblock25_Jsonclick = "";
            lblTextblock14_Jsonclick = "";
            lblTextblock8_Jsonclick = "";
            lblTextblock10_Jsonclick = "";
            lblTextblock17_Jsonclick = "";
            lblTextblock16_Jsonclick = "";
            lblProvidertypelabel_Jsonclick = "";
            // Two separate message lists are created, one kept apart from the other.
            BackMsgLst = new msglist();
            LclMsgLst = new msglist();
            // The read-only token, the credentials user and the SQL credentials user fields start
            // disabled. Their Enabled flags are among the outputs of REFRESH, cancel and edit, so
            // one of those handlers must run before they can become editable.
            edtavProvidertokenreadonly_Enabled = 0;
            edtavProviderdorveliacredentialsuser_Enabled = 0;
            edtavProvidersqlcredentialsuser_Enabled = 0;
         }
   }
}
