/*
 * Runs a multi-page license authorization dialog as a state machine. _next holds the current page,
 * two lookup tables give the page reached by the main and secondary buttons, and a stack of past
 * pages drives Back. Each click first commits the page being left in SaveStatus, which may switch
 * to Failed, then advances, runs the new page's entry work in ExecutePreAction, and redraws every
 * control through UpdateUI. Authorization happens by key code, by a response file, or online,
 * where a worker thread opens the browser and marshals UpdateUI back. _authorized records whether
 * this product and version ended up licensed and sets the dialog result.
 */
namespace Elderen.Win.UserInterface
{
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Diagnostics;
  using System.IO;
  using System.Text;
  using System.Threading;
  using System.Windows.Forms;
  using System.Xml;
  using System.Xml.XPath;
  using Jalnora.Architecture.UI.Framework.Services;
  using Jalnora.Common;
  using Jalnora.Common.Helpers;
  using Jalnora.Common.Helpers.Protection;
  using Elderen.Win.Resources;
  using Licensing;

  public partial class Authorize : Form
  {
    private IContainer components = null;
    private Button b_Authorize;
    private Button b_Cancel;
    private Button b_Back;
    private Label labelCancel;
    private Button b_Anonymous;
    private PictureBox pictureBox1;
    private TreeView treeViewProducts;
    private TextBox tbCode;
    private RadioButton rImplicit;
    private RadioButton rExplicit;
    private TextBox tbServer;
    private ListView listView1;
    private ColumnHeader columnHeader5;
    private ColumnHeader columnHeader1;
    private ColumnHeader columnHeader2;
    private ColumnHeader columnHeader3;
    private GroupBox groupBoxFile;
    private Button buttonSearchFile;
    private TextBox textBoxProductName;
    private TextBox tFilePath;
    private LinkLabel linkLabel1;
    private GroupBox groupBox1;
    private TextBox textBoxSiteKey;
    private TextBox textBoxUser;
    private Label label2;
    private Label label1;

    /// <summary>
    /// Product and version this dialog serves. Results for other products are still listed, but
    /// only a match on both ids sets _authorized.
    /// </summary>
    private byte _productId;
    private byte _versionId;
    private string _lastError;
    private int _lastErrorCode;
    /// <summary>
    /// True when no pending request was recorded in the last seven days. It picks the first page
    /// shown.
    /// </summary>
    private readonly bool _trialExpired;
    /// <summary>
    /// File path last entered in the file box. It is persisted under _lastPathKey and put back into
    /// the box each time a file page opens.
    /// </summary>
    private string _lastPath;
    // The user-setting keys and the file box's first path: made for this build, nothing in the tree gives them.
    private const string _checkKey = "Authorize_PendingRequestDate";
    private const string _lastPathKey = "Authorize_LastPath";
    /// <summary>
    /// Fallback value for the last path when no user setting is stored.
    /// </summary>
    private readonly string _genexus = string.Empty;
    /// <summary>
    /// Page reached by the main button, indexed by the numeric value of the current state. This
    /// table, _decrementStep and _descriptions each hold 16 entries and must follow enum order. A
    /// state added to the enum needs an entry in all three, or the lookup throws
    /// IndexOutOfRangeException. An entry equal to the enum's zero value hides the button.
    /// </summary>
    private static readonly AuthorizeState[] _incrementStep = new AuthorizeState[] {
            AuthorizeState.None,
            AuthorizeState.MethodSelection,
            AuthorizeState.ConnectWait,
            AuthorizeState.None,
            AuthorizeState.None,
            AuthorizeState.None,
            AuthorizeState.ByMailProceed,
            AuthorizeState.KeyFile,
            AuthorizeState.KeyFile,
            AuthorizeState.KeyFile,
            AuthorizeState.Result,
            AuthorizeState.KeyCodeResult,
            AuthorizeState.MethodSelection,
            AuthorizeState.None,
            AuthorizeState.OnlineWait,
            AuthorizeState.ConnectWait,
    };
    /// <summary>
    /// Page reached by the secondary button, indexed like _incrementStep. A zero-valued entry hides
    /// that button in UpdateAnonymousButton.
    /// </summary>
    private static readonly AuthorizeState[] _decrementStep = new AuthorizeState[] {
            AuthorizeState.None,
            AuthorizeState.ConnectionSettings,
            AuthorizeState.None,
            AuthorizeState.None,
            AuthorizeState.None,
            AuthorizeState.None,
            AuthorizeState.None,
            AuthorizeState.MethodSelection,
            AuthorizeState.MethodSelection,
            AuthorizeState.MethodSelection,
            AuthorizeState.KeyCode,
            AuthorizeState.None,
            AuthorizeState.ConnectionSettings,
            AuthorizeState.None,
            AuthorizeState.ByMailCreate,
            AuthorizeState.None,
    };
    /// <summary>
    /// Default page texts, indexed by state. They are built once at type initialization, so the
    /// version name is fixed then. UpdateDescription uses the Status and ConnectWait entries as
    /// format strings with the machine name.
    /// </summary>
    private static readonly string[] _descriptions = new string[] {
            string.Empty,
            Messages.FormatAuthorize_Welcome_First(ProductVersionHelper.Info.FullVersionName) + Messages.Authorize_Welcome_More,
            Messages.Authorize_LicenseLocation,
            Messages.FormatAuthorize_OnlineWait(ProductVersionHelper.Info.FullVersionName),
            string.Empty,
            string.Empty,
            Messages.Authorize_ByMailCreate,
            Messages.Authorize_ByMailProceed,
            Messages.Authorize_ByMailProceed_Welcome,
            Messages.Authorize_ByMailProceed_Welcome,
            Messages.Authorize_ByMailKeyFile,
            Messages.Authorize_ByMailKey,
            Messages.Authorize_Status,
            Messages.Authorize_ConnectWait,
            Messages.Authorize_MethodSelection,
            string.Empty,
      };

    /// <summary>
    /// Text produced by the last operation. It is shown instead of the table text on the Failed,
    /// Result and KeyCodeResult pages.
    /// </summary>
    private string _description = _descriptions[5];

    /// <summary>
    /// Current page. Despite its name it is the page on screen, not the one after it.
    /// </summary>
    AuthorizeState _next = AuthorizeState.Initial;
    /// <summary>
    /// Pages left by Forward or the secondary button, most recent on top. Back pops from it.
    /// </summary>
    private readonly Stack<AuthorizeState> _pastSteps = new Stack<AuthorizeState>();

    /// <summary>
    /// Set when this product and version is found authorized. Cancel_Click turns it into OK.
    /// </summary>
    private bool _authorized;

    /// <summary>
    /// Reads the protection layer's last error, picks the start page from the pending-request date,
    /// restores the last file path, then draws the first page.
    /// </summary>
    public Authorize(byte productId, byte versionId)
    {
      InitializeComponent();
      _productId = productId;
      _versionId = versionId;

      // Initializes the error
      _lastError = Protection.GetLastError();
      // If the lowercased error mentions the ProductNames constant, no error text is shown.
      // Otherwise the fixed prefix is stripped so only the reason remains.
      if (_lastError.ToLower().Contains(ProductNames.Genexus))
        _lastError = string.Empty;
      else
        _lastError = _lastError.Replace(@" Could not authorize license: ", "");

      _lastErrorCode = Protection.GetLastErrorCode();

      // A request sent within a week resumes at PendingProceed so the user can load the answer.
      // Otherwise the dialog starts at Initial.
      _trialExpired = EnoughTimePassed(_checkKey);
      _next = _trialExpired ? AuthorizeState.Initial : AuthorizeState.PendingProceed;

      // Loads the default place to search the authorization file
      _lastPath = ConfigurationHelper.GetUserSetting(_lastPathKey, this._genexus);

      // Loads the description after the step is selected
      UpdateUI();
    }

    /// <summary>
    /// Returns false only when the stored date parses and lies at most seven days back. For
    /// example, a date 3 days old gives 3 &lt;= 7 and returns false, while a date 10 days old, a
    /// missing setting, or an unparsable one returns true.
    /// </summary>
    private static bool EnoughTimePassed(string key)
    {
      string dateStr;
      if (ConfigurationHelper.TryGetUserSetting(key, out dateStr))
      {
        DateTime date;
        if (DateTime.TryParse(dateStr, out date) && DateTime.Now - date <= new TimeSpan(7, 0, 0, 0))
          return false;
      }
      return true;
    }

    /// <summary>
    /// With proposals, stamps the current time so the next opening starts at PendingProceed.
    /// Without them, removes the stamp so the next opening starts at Initial.
    /// </summary>
    private void UpdatePastCheckDate(string key, bool hasProposals)
    {
      if (hasProposals)
        ConfigurationHelper.SetUserSetting(key, DateTime.Now.ToString());
      else
        ConfigurationHelper.RemoveUserSetting(key);
    }

    /// <summary>
    /// Back stays disabled while a wait page is active, because a background load or request is
    /// still going to change _next.
    /// </summary>
    private void UpdateBackButton()
    {
      b_Back.Enabled = _next != AuthorizeState.OnlineWait &&
          _next != AuthorizeState.ConnectWait &&
          _pastSteps.Count > 0;
    }

    private void UpdateNextButton()
    {
      // Hidden when the table gives no forward step, as on final or wait pages. Re-enabled here
      // because page-specific checks in UpdateButtonsState may disable it again afterwards.
      b_Authorize.Visible = _incrementStep[(int)_next] != 0;
      b_Authorize.Enabled = true;
      switch (_next)
      {
        case AuthorizeState.Initial:
        case AuthorizeState.Status:
          b_Authorize.Text = Messages.Authorize_Button_Request_Authorization;
          break;
        case AuthorizeState.ConnectionSettings:
          b_Authorize.Text = Messages.Authorize_Button_Connect;
          break;
        case AuthorizeState.KeyFile:
        case AuthorizeState.KeyCode:
          b_Authorize.Text = Messages.Trial_Button_Authorize;
          break;
        case AuthorizeState.ByMailCreate:
        case AuthorizeState.ByMailProceed:
        case AuthorizeState.OnlineProceed:
        case AuthorizeState.PendingProceed:
          b_Authorize.Text = Messages.Authorize_Button_Next;
          break;
        case AuthorizeState.MethodSelection:
          b_Authorize.Text = Messages.Authorize_Button_Online;
          break;
        case AuthorizeState.KeyCodeResult:
          b_Authorize.Text = Messages.Authorize_Product_List;
          break;
        default:
          b_Authorize.Text = Messages.Trial_Button_Continue;
          break;
      }
    }

    private void UpdateAnonymousButton()
    {
      // Hidden when the decrement table gives no target for this page.
      b_Anonymous.Visible = _decrementStep[(int)_next] != 0;
      b_Anonymous.Enabled = true;
      switch (_next)
      {
        case AuthorizeState.Initial:
        case AuthorizeState.Status:
          b_Anonymous.Text = Messages.Authorize_Button_Select_Computer;
          break;
        case AuthorizeState.MethodSelection:
          b_Anonymous.Text = Messages.Trial_Button_ByMail;
          break;
        case AuthorizeState.KeyFile:
          b_Anonymous.Text = Messages.Authorize_Button_Manual;
          break;
        case AuthorizeState.ByMailProceed:
        case AuthorizeState.OnlineProceed:
        case AuthorizeState.PendingProceed:
          b_Anonymous.Text = Messages.Trial_Button_Request_New_Authorization;
          break;
        default:
          b_Anonymous.Text = Messages.Trial_Button_End_And_Return;
          break;
      }
    }

    private void UpdateCancelLabel()
    {
      // The hint label is hidden on result pages. Its wording and the cancel button's caption
      // switch to "close" once authorization succeeded.
      labelCancel.Visible = _next != AuthorizeState.Result && _next != AuthorizeState.KeyCodeResult;
      if (_authorized)
      {
        labelCancel.Text = _next == AuthorizeState.MethodSelection ? Messages.Authorize_Label_Close_Method : Messages.Authorize_Label_Close;
        b_Cancel.Text = Messages.Authorize_Button_Close;
      }
      else
      {
        labelCancel.Text = _next == AuthorizeState.MethodSelection ? Messages.Authorize_Label_Cancel_Method : Messages.Authorize_Label_Cancel;
        b_Cancel.Text = Messages.Authorize_Button_Cancel;
      }
    }

    /// <summary>
    /// Chooses the page text and places the download link inside it.
    /// </summary>
    private void UpdateDescription()
    {
      string toShow;
      // On the start or pending page, the last error is embedded in the welcome text.
      if (_next == AuthorizeState.Initial && !string.IsNullOrEmpty(_lastError))
        toShow = Messages.FormatAuthorize_Welcome(ProductVersionHelper.Info.FullVersionName) + _lastError + Messages.Authorize_Welcome_More;
      else if (_next == AuthorizeState.PendingProceed && !string.IsNullOrEmpty(_lastError))
        toShow = Messages.FormatAuthorize_Welcome(ProductVersionHelper.Info.FullVersionName) + _lastError + "  " + Messages.Authorize_ByMailProceed_Welcome;
      else if (_next == AuthorizeState.Status || _next == AuthorizeState.ConnectWait)
        toShow = string.Format(_descriptions[(int)_next], AuthorizationHelper.MachineName);
      else if (_next == AuthorizeState.Failed || _next == AuthorizeState.Result || _next == AuthorizeState.KeyCodeResult)
        toShow = _description;
      else
        toShow = _descriptions[(int)_next];

      this.linkLabel1.Text = toShow;

      // Offers the download of the protection server
      if (_lastErrorCode == 33)
      {
        // The link text is inserted right after the error message, and LinkArea is set to cover
        // exactly that inserted text by searching for its offset. This only works when _lastError
        // occurs in toShow; otherwise Replace changes nothing and IndexOf yields -1.
        if (_next == AuthorizeState.Initial || _next == AuthorizeState.PendingProceed)
        {
          toShow = toShow.Replace(_lastError, _lastError + Environment.NewLine + Environment.NewLine + Messages.Authorize_Download_ProtServer);
          this.linkLabel1.Text = toShow;
          this.linkLabel1.LinkArea = new LinkArea(toShow.IndexOf(Messages.Authorize_Download_ProtServer), Messages.Authorize_Download_ProtServer.Length);
          return;
        }
      }
      // An empty link area leaves the whole label as plain text.
      this.linkLabel1.LinkArea = new LinkArea(0, 0);
    }

    /// <summary>
    /// Shows only the input controls of the current page. The product tree and the user/site-key
    /// group are always hidden.
    /// </summary>
    private void UpdateControls()
    {
      rImplicit.Visible = rExplicit.Visible = tbServer.Visible = (_next == AuthorizeState.ConnectionSettings);
      groupBoxFile.Visible = tFilePath.Visible = buttonSearchFile.Visible = (_next == AuthorizeState.KeyFile || _next == AuthorizeState.ByMailCreate);
      listView1.Visible = (_next == AuthorizeState.Status);
      treeViewProducts.Visible = false;
      textBoxProductName.Visible = (_next == AuthorizeState.MethodSelection);
      tbCode.Visible = (_next == AuthorizeState.KeyCode);
      pictureBox1.Visible = _next == AuthorizeState.OnlineWait || _next == AuthorizeState.ConnectWait;
      groupBox1.Visible = false;
    }

    /// <summary>
    /// Redraws everything for _next. UpdateButtonsState must run last because it may disable the
    /// main button that UpdateNextButton just enabled.
    /// </summary>
    private void UpdateUI()
    {
      UpdateBackButton();
      UpdateNextButton();
      UpdateAnonymousButton();
      UpdateCancelLabel();
      UpdateDescription();
      UpdateControls();
      UpdateButtonsState();
    }

    /// <summary>
    /// Applies the input-dependent enabling rules of pages that take typed input.
    /// </summary>
    private void UpdateButtonsState()
    {
      switch (_next)
      {
        case AuthorizeState.ConnectionSettings:
          UpdateProxyControls();
          break;

        case AuthorizeState.ByMailCreate:
        case AuthorizeState.KeyFile:
          UpdateFileButton();
          break;

        case AuthorizeState.KeyCode:
          UpdateCodeButton();
          break;
      }
    }

    /// <summary>
    /// An empty history falls back to Initial.
    /// </summary>
    private void Back_Click(object sender, EventArgs e)
    {
      if (_pastSteps.Count > 0)
        _next = _pastSteps.Pop();
      else
        _next = AuthorizeState.Initial;
      UpdateUI();
    }

    private void Forward_Click(object sender, EventArgs e)
    {
      // The page being left is committed first. Committing can fail and set _next to Failed, in
      // which case no table step is taken and the Failed page is drawn.
      SaveStatus(_next, true);
      if (_next != AuthorizeState.Failed)
      {
        // Table lookup with the current state's number. Entry work such as requests or list loads
        // runs before the redraw so the new page shows its results.
        _next = _incrementStep[(int)_next];
        ExecutePreAction(_next);
      }

      UpdateUI();
      FocusOnBack(_next);
    }

    /// <summary>
    /// Same flow as Forward_Click, but through the decrement table. The page being left is
    /// committed with next = false, so a key file is not read.
    /// </summary>
    private void Anonymous_Click(object sender, EventArgs e)
    {
      SaveStatus(_next, false);
      if (_next != AuthorizeState.Failed)
      {
        _next = _decrementStep[(int)_next];
        ExecutePreAction(_next);
      }

      UpdateUI();
      FocusOnBack(_next);
    }

    /// <summary>
    /// Puts the cursor on the page's main input so typing or Enter works right away.
    /// </summary>
    private void FocusOnBack(AuthorizeState next)
    {
      switch (next)
      {
        case AuthorizeState.ConnectionSettings:
          if (rImplicit.Checked)
            rImplicit.Focus();
          else
            tbServer.Focus();
          break;

        case AuthorizeState.KeyFile:
        case AuthorizeState.ByMailCreate:
          tFilePath.Focus();
          break;

        case AuthorizeState.KeyCode:
          tbCode.Focus();
          break;
      }
    }

    /// <summary>
    /// Pushes the page being left onto the history and commits its input. Each branch may replace
    /// _description or set _next to Failed.
    /// </summary>
    private void SaveStatus(AuthorizeState oldStatus, bool next)
    {
      _pastSteps.Push(oldStatus);
      switch (oldStatus)
      {
        case AuthorizeState.ConnectionSettings:
          // The local choice is stored in both the authorization helper and the protection layer,
          // so both use the same license server setting.
          int type = rImplicit.Checked ? (int)ConfigType.Local : (int)ConfigType.Remote;
          AuthorizationHelper.SetConfig((ConfigType)type, tbServer.Text);
          Protection.SetConfig(type, tbServer.Text);
          break;
        case AuthorizeState.ByMailCreate:
          // Fetches the response for the selected product and writes it to the path in the file
          // box, then marks a pending request.
          GenerateLicenseFileFromServer(LicenseManagementServices.LicensingServicePath, null, SerializeProduct, _checkKey);
          break;
        case AuthorizeState.KeyFile:
          _lastPath = tFilePath.Text;
          ConfigurationHelper.SetUserSetting(_lastPathKey, _lastPath);
          // The path is saved for either button, but the file is only read when moving forward.
          if (next)
            if (File.Exists(tFilePath.Text))
            {
              XPathDocument doc;
              // DTD content is skipped and no external resources are resolved while loading the
              // user-chosen file.
              XmlReaderSettings settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null };
              using (XmlReader reader = XmlReader.Create(tFilePath.Text, settings))
                doc = new XPathDocument(reader);
              if (oldStatus == AuthorizeState.KeyFile)
                AuthorizeFromZipFile(doc, LicenseManagementServices.LicensingServicePath, _checkKey);
            }
            else
            {
              _description = Messages.FormatCouldNotFindAuthorizationFile(tFilePath.Text);
              _next = AuthorizeState.Failed;
            }
          break;
        case AuthorizeState.KeyCode:
          AuthorizeFromCode(tbCode.Text);
          break;
        // The result page is removed from history again, so Back after the product list skips over
        // it.
        case AuthorizeState.KeyCodeResult:
          _pastSteps.Pop();
          break;
      }
    }

    /// <summary>
    /// Entry work for the page being entered. It may start asynchronous work or set _next to
    /// Failed.
    /// </summary>
    private void ExecutePreAction(AuthorizeState next)
    {
      switch (next)
      {
        case AuthorizeState.ConnectionSettings:
          ReadImplicitSetting();
          break;
        case AuthorizeState.ConnectWait:
          _authorized = false;
          // Loading is deferred to the next idle moment, so the wait page with its animation is
          // drawn before the blocking license query runs.
          Application.Idle += new EventHandler(OnIdleLoadLicenses);
          break;
        case AuthorizeState.MethodSelection:
          // Fills textBoxProductName and its Tag, which SerializeProduct reads for later requests.
          LoadProductFromLicense();
          break;
        case AuthorizeState.ByMailCreate:
        case AuthorizeState.KeyFile:
          groupBoxFile.Text = Messages.Authorize_AuthorizationFile;
          tFilePath.Text = _lastPath;
          tFilePath.Enabled = true;
          break;
        case AuthorizeState.KeyCode:
          tbCode.Clear();
          break;
        case AuthorizeState.OnlineWait:
          // Sends the request synchronously. Only the browser step runs on a worker thread.
          RequestFromServer(AcceptKeyWhenOnline, LicenseManagementServices.LicensingServicePath, null, SerializeProduct);
          break;
      }
    }

    /// <summary>
    /// Fetches the request XML on the calling thread. A response containing the LicenseInformation
    /// tag is handed as state to threadStart on a new thread; any other response fails with the URL
    /// in the message. Only ProtectException is caught here.
    /// </summary>
    private void RequestFromServer(ParameterizedThreadStart threadStart, string baseUrl, Action<XmlWriter> addHeader, Action<XmlWriter> addProductToXml)
    {
      try
      {
        string response = GetRequestXml(baseUrl, addHeader, addProductToXml);

        if (response.Contains("<LicenseInformation>"))
        {
          new Thread(threadStart) { Name = "Authorization request" }.Start(response);
        }
        else
        {
          _description = "Error in url:" + baseUrl;
          _next = AuthorizeState.Failed;
        }
      }
      catch (ProtectException ex)
      {
        _description = ex.Message;
        _next = AuthorizeState.Failed;
      }
    }

    /// <summary>
    /// Unsubscribes before loading, so the load runs once per ConnectWait entry even though Idle
    /// fires repeatedly.
    /// </summary>
    private void OnIdleLoadLicenses(object sender, EventArgs e)
    {
      Application.Idle -= new EventHandler(OnIdleLoadLicenses);
      LoadLicenseList();
    }

    /// <summary>
    /// Runs on the worker thread with the request XML as state. The generated key is turned into a
    /// URL, and only absolute http or https URLs are opened in the browser.
    /// </summary>
    private void AcceptKeyWhenOnline(object state)
    {
      _description = string.Empty;
      try
      {
        Elderen.Win.WebAuthorize2.GenRequestKey rk = new Elderen.Win.WebAuthorize2.GenRequestKey();
        string url = LicenseHelper.GetFormattedIniValue(rk.Execute(state.ToString()));
        Uri uri;
        if (!Uri.TryCreate(url, UriKind.Absolute, out uri) ||
            (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps))
          throw new UriFormatException(url);
        Process.Start(url);
      }
      catch (Exception ex)
      {
        _description = Messages.Trial_Fail_Connection + " - " + ex.Message;
      }
      // The pending date is recorded whether or not the browser opened.
      UpdatePastCheckDate(_checkKey, true);
      // An empty description means success. UpdateUI is then marshalled to the UI thread because
      // controls cannot be touched from this thread.
      _next = string.IsNullOrEmpty(_description) ? AuthorizeState.OnlineProceed : AuthorizeState.Failed;
      // Updates the UI from the main thread
      UIServices.Environment.Invoke(new MethodInvoker(UpdateUI));
    }

    /// <summary>
    /// Unlike RequestFromServer, any exception here becomes the failure text. This includes network
    /// errors and write errors on the file box path.
    /// </summary>
    private void GenerateLicenseFileFromServer(string baseUrl, Action<XmlWriter> addHeader, Action<XmlWriter> addProductToXml, string checkKey)
    {
      try
      {
        ConfigurationHelper.GetUserSetting("LicenseServer", "");
        string response = GetLicenseXml(baseUrl, addHeader, addProductToXml);

        if (response.Contains("<LicenseInformation>"))
        {
          File.WriteAllText(tFilePath.Text, response);
          UpdatePastCheckDate(checkKey, true);
        }
        else
        {
          _description = "Error in url:" + baseUrl;
          _next = AuthorizeState.Failed;
        }
      }
      catch (Exception ex)
      {
        _description = ex.Message;
        this._next = AuthorizeState.Failed;
      }
    }

    private string GetLicenseXml(string baseUrl, Action<XmlWriter> addHeader, Action<XmlWriter> addProductToXml)
    {
      return AuthorizationHelper.GetXmlData(baseUrl, addHeader, addProductToXml);
    }

    /// <summary>
    /// Applies every ProductInformation entry of a response file. Each valid entry is matched
    /// against the installed licenses by product and version id, authorized with its site key, and
    /// the outcomes are summarized into _description.
    /// </summary>
    void AuthorizeFromZipFile(XPathDocument zipDoc, string rootName, string checkKey)
    {
      // The root path is built by appending rootName directly to the fixed element name.
      XPathNavigator nav = zipDoc.CreateNavigator().SelectSingleNode("LicenseAuthorizationResponses" + rootName);
      if (nav == null)
      {
        _description = Messages.Authorization_InvalidXmlRoot;
        return;
      }

      // When the license list cannot be read, GetLicenses supplies the failure text through
      // _description.
      LicenseInfo[] infos = LicenseHelper.GetLicenses(out _description);
      if (infos == null)
        return;

      try
      {
        bool success = true;
        IDictionary<string, string> authorized = new Dictionary<string, string>();
        // Entries with a missing Id, Version or SiteKey, or non-numeric ids, are skipped without
        // being reported.
        foreach (XPathNavigator childNav in nav.Select("ProductInformation"))
        {
          XPathNavigator prodIdNav = childNav.SelectSingleNode("Id");
          XPathNavigator versionIdNav = childNav.SelectSingleNode("Version");
          XPathNavigator keyNav = childNav.SelectSingleNode("SiteKey");
          int productId, versionId;
          if (prodIdNav != null && versionIdNav != null && keyNav != null &&
              int.TryParse(prodIdNav.Value, out productId) && int.TryParse(versionIdNav.Value, out versionId))
          {
            LicenseInfo linfo = GetLicenseInfo(infos, productId, versionId);
            if (linfo != null)
            {
              string key = keyNav.Value;
              // An empty key counts as a failure only for non-legacy licenses. Legacy licenses are
              // silently passed over.
              if (string.IsNullOrEmpty(key))
              {
                if (linfo.IsLegacy == false)
                {
                  authorized.Add(linfo.ProductName, Messages.Authorization_SiteKey_Empty);
                  success = false;
                }
              }
              else
              {
                // Zero means success; any other code is translated into text with GetErrorText.
                int result = AuthorizationHelper.AuthorizeFromFile(key);
                if (result == 0)
                {
                  authorized.Add(linfo.ProductName, Messages.Authorization_Ok);
                  // Only a success for this dialog's own product and version sets _authorized.
                  if (productId == _productId && versionId == _versionId)
                  {
                    _authorized = true;
                  }
                }
                else
                {
                  authorized.Add(linfo.ProductName, AuthorizationHelper.GetErrorText(result));
                  success = false;
                }
              }
            }
            else
            {
              // The message is formatted with the ids, so unknown products still appear in the
              // report.
              authorized.Add(string.Format(Messages.Authorize_Product_Not_Found, productId, versionId), string.Empty);
              success = false;
            }
          }
        }

        // On success only the product names are listed and the pending date is cleared; on failure
        // each name is followed by its reason. A file with no valid entries leaves success true
        // and gives an empty list. A product name that appears twice makes Add throw, and the
        // catch turns that into the description.
        StringBuilder sb = new StringBuilder();
        if (success)
        {
          sb.AppendLine(Messages.Authorization_Result_Ok);
          sb.AppendLine();
          foreach (string key in authorized.Keys)
          {
            sb.Append("* ");
            sb.Append(key);
            sb.AppendLine();
          }
          UpdatePastCheckDate(checkKey, false);
        }
        else
        {
          sb.AppendLine(Messages.Authorization_Result_Fail);
          sb.AppendLine();
          foreach (KeyValuePair<string, string> pair in authorized)
          {
            sb.Append("* ");
            sb.Append(pair.Key);
            sb.Append(": ");
            sb.Append(pair.Value);
            sb.AppendLine();
          }
        }

        _description = sb.ToString();
      }
      catch (Exception ex)
      {
        _description = ex.Message;
      }
    }

    /// <summary>
    /// Authorizes one typed code. A zero result clears the pending date, and _authorized is set
    /// only if the helper then reports this product and version authorized.
    /// </summary>
    private bool AuthorizeFromCode(string code)
    {
      int result = AuthorizationHelper.Authorize(code);
      if (result == 0)
      {
        _description = Messages.Authorization_Result_One_Ok;
        UpdatePastCheckDate(_checkKey, false);

        if (AuthorizationHelper.IsAuthorized(_productId, _versionId))
          _authorized = true;
        return true;
      }
      _description = Messages.Authorization_Result_Fail + Environment.NewLine + AuthorizationHelper.GetErrorText(result);
      return false;
    }

    /// <summary>
    /// Linear search; returns the first license matching both ids, or null.
    /// </summary>
    private LicenseInfo GetLicenseInfo(LicenseInfo[] infos, int productId, int versionId)
    {
      foreach (LicenseInfo info in infos)
        if (info.ProductId == productId && info.VersionId == versionId)
          return info;
      return null;
    }

    /// <summary>
    /// Shows the name of the installed license for this product and version. If no license matches,
    /// the box and its Tag keep their earlier values.
    /// </summary>
    private void LoadProductFromLicense()
    {
      LicenseInfo[] infos = LicenseHelper.GetLicenses(out _description);

      if (infos == null)
      {
        _next = AuthorizeState.Failed;
        return;
      }

      foreach (LicenseInfo i in infos)
      {
        if (i.ProductId == _productId && i.VersionId == _versionId)
        {
          textBoxProductName.Text = i.ProductName;
          // SerializeProduct reads this Tag to describe the product in outgoing requests.
          textBoxProductName.Tag = i;
          return;
        }
      }
    }

    /// <summary>
    /// Loads the saved server setting into the radio buttons and the server box. Setting Checked
    /// fires the change handlers, which re-run UpdateProxyControls.
    /// </summary>
    private void ReadImplicitSetting()
    {
      ConfigType implicitSetting = default(ConfigType);
      string server = null;
      AuthorizationHelper.GetConfig(out implicitSetting, out server);
      rImplicit.Checked = (implicitSetting == ConfigType.Local);
      rExplicit.Checked = (implicitSetting == ConfigType.Remote);
      tbServer.Text = server;
    }

    /// <summary>
    /// Fills the status list and sets _next, then redraws itself because it runs from the idle
    /// handler, outside any click.
    /// </summary>
    private void LoadLicenseList()
    {
      LicenseInfo[] infos = LicenseHelper.GetLicenses(out _description);
      if (infos == null)
      {
        _next = AuthorizeState.Failed;
      }
      else
      {
        _next = AuthorizeState.Status;
        listView1.Items.Clear();
        foreach (LicenseInfo linfo in infos)
        {
          // Legacy licenses are left out of the list and do not affect _authorized.
          if (!linfo.IsLegacy)
          {
            ListViewItem item = listView1.Items.Add(linfo.ProductName);
            item.Tag = linfo;
            item.SubItems.Add(linfo.Status);
            // Copies and expiry columns are added only for authorized licenses. Other rows have
            // just name and status.
            if (linfo.IsAuthorized)
            {
              item.SubItems.Add(linfo.Copies.ToString());
              if (linfo.IsLimitedByDays)
              {
                item.SubItems.Add(linfo.ExpirationDate.ToShortDateString());
              }
              else
              {
                item.SubItems.Add(Messages.Authorize_Expiration_Never);
              }
            }
            if (linfo.ProductId == _productId && linfo.VersionId == _versionId)
              _authorized = linfo.IsAuthorized;
          }
        }
      }
      UpdateUI();
    }

    private string GetRequestXml(string baseUrl, Action<XmlWriter> addHeader, Action<XmlWriter> addProductToXml)
    {
      return AuthorizationHelper.GetXmlData(baseUrl, addHeader, addProductToXml);
    }

    /// <summary>
    /// Writes the product stored in textBoxProductName.Tag by LoadProductFromLicense into a request
    /// body.
    /// </summary>
    private void SerializeProduct(XmlWriter writer)
    {
      LicenseInfo linfo = textBoxProductName.Tag as LicenseInfo;
      AuthorizationHelper.AddProductToXml(writer, linfo, AddProduct.LicenseInformation);
    }

    /// <summary>
    /// Runs after the button's own Cancel result is applied, so this choice decides what the caller
    /// sees: OK once authorized, even when the dialog is left by closing.
    /// </summary>
    private void Cancel_Click(object sender, EventArgs e)
    {
      DialogResult = _authorized ? DialogResult.OK : DialogResult.Cancel;
      Close();
    }

    private void tbCode_TextChanged(object sender, EventArgs e)
    {
      UpdateCodeButton();
    }

    /// <summary>
    /// A key code must be typed before the main button can be used.
    /// </summary>
    private void UpdateCodeButton()
    {
      b_Authorize.Enabled = !string.IsNullOrEmpty(tbCode.Text);
    }

    /// <summary>
    /// The server box is editable only for a remote setting. Moving on needs either the local
    /// choice or a non-empty server name.
    /// </summary>
    private void UpdateProxyControls()
    {
      tbServer.Enabled = rExplicit.Checked;
      b_Authorize.Enabled = rImplicit.Checked || !string.IsNullOrEmpty(tbServer.Text);
    }

    /// <summary>
    /// A path must be entered before the main button can be used.
    /// </summary>
    private void UpdateFileButton()
    {
      b_Authorize.Enabled = !string.IsNullOrEmpty(tFilePath.Text);
    }

    private void rImplicit_CheckedChanged(object sender, EventArgs e)
    {
      UpdateProxyControls();
    }

    private void rExplicit_CheckedChanged(object sender, EventArgs e)
    {
      UpdateProxyControls();
    }

    private void tbServer_TextChanged(object sender, EventArgs e)
    {
      UpdateProxyControls();
    }

    private void tFilePath_TextChanged(object sender, EventArgs e)
    {
      UpdateFileButton();
    }

    private void textBoxUser_TextChanged(object sender, EventArgs e)
    {
    }

    private void treeViewProducts_AfterCheck(object sender, TreeViewEventArgs e)
    {
    }

    /// <summary>
    /// The dialog opens at the current path, and the box is only replaced when the user confirms.
    /// </summary>
    private void buttonSearchFile_Click(object sender, EventArgs e)
    {
      using (OpenFileDialog dialog = new OpenFileDialog())
      {
        dialog.Filter = "XML files (*.xml)|*.xml|All files (*.*)|*.*";
        dialog.Title = "Authorization file";
        dialog.FileName = tFilePath.Text;
        if (dialog.ShowDialog(this) == DialogResult.OK)
          tFilePath.Text = dialog.FileName;
      }
    }

    private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      GoUrl("http://www.vendor.example");
    }

    /// <summary>
    /// Opens the URL with the shell's default handler. A Win32Exception, for instance when no
    /// handler is registered, is swallowed so the dialog stays open.
    /// </summary>
    static void GoUrl(string url)
    {
      try
      {
        System.Diagnostics.Process myProcess = new System.Diagnostics.Process();
        myProcess.StartInfo.FileName = url;
        myProcess.StartInfo.UseShellExecute = true;
        myProcess.StartInfo.Verb = null;
        myProcess.Start();
      }
      catch (System.ComponentModel.Win32Exception)
      { }
    }

    /// <summary>
    /// Disposes designer components only when called from Dispose, not from a finalizer.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
        components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the controls and applies their layout and text from the form's resources. b_Authorize
    /// is the accept button, so Enter triggers Forward_Click; b_Cancel is the cancel button, so
    /// Escape triggers Cancel_Click.
    /// </summary>
    private void InitializeComponent()
    {
      ComponentResourceManager resources = new ComponentResourceManager(typeof(Authorize));
      this.b_Authorize = new Button();
      this.b_Cancel = new Button();
      this.b_Back = new Button();
      this.labelCancel = new Label();
      this.b_Anonymous = new Button();
      this.pictureBox1 = new PictureBox();
      this.treeViewProducts = new TreeView();
      this.tbCode = new TextBox();
      this.rImplicit = new RadioButton();
      this.rExplicit = new RadioButton();
      this.tbServer = new TextBox();
      this.listView1 = new ListView();
      this.columnHeader5 = new ColumnHeader();
      this.columnHeader1 = new ColumnHeader();
      this.columnHeader2 = new ColumnHeader();
      this.columnHeader3 = new ColumnHeader();
      this.groupBoxFile = new GroupBox();
      this.tFilePath = new TextBox();
      this.buttonSearchFile = new Button();
      this.textBoxProductName = new TextBox();
      this.linkLabel1 = new LinkLabel();
      this.groupBox1 = new GroupBox();
      this.textBoxSiteKey = new TextBox();
      this.textBoxUser = new TextBox();
      this.label2 = new Label();
      this.label1 = new Label();
      ((ISupportInitialize)this.pictureBox1).BeginInit();
      this.groupBoxFile.SuspendLayout();
      this.groupBox1.SuspendLayout();
      this.SuspendLayout();
      // 
      // b_Authorize
      // 
      resources.ApplyResources(this.b_Authorize, "b_Authorize");
      this.b_Authorize.Name = "b_Authorize";
      this.b_Authorize.UseVisualStyleBackColor = true;
      this.b_Authorize.Click += new EventHandler(this.Forward_Click);
      // 
      // b_Cancel
      // 
      this.b_Cancel.DialogResult = DialogResult.Cancel;
      resources.ApplyResources(this.b_Cancel, "b_Cancel");
      this.b_Cancel.Name = "b_Cancel";
      this.b_Cancel.UseVisualStyleBackColor = true;
      this.b_Cancel.Click += new EventHandler(this.Cancel_Click);
      // 
      // b_Back
      // 
      resources.ApplyResources(this.b_Back, "b_Back");
      this.b_Back.Name = "b_Back";
      this.b_Back.UseVisualStyleBackColor = true;
      this.b_Back.Click += new EventHandler(this.Back_Click);
      // 
      // labelCancel
      // 
      resources.ApplyResources(this.labelCancel, "labelCancel");
      this.labelCancel.Name = "labelCancel";
      // 
      // b_Anonymous
      // 
      resources.ApplyResources(this.b_Anonymous, "b_Anonymous");
      this.b_Anonymous.Name = "b_Anonymous";
      this.b_Anonymous.UseVisualStyleBackColor = true;
      this.b_Anonymous.Click += new EventHandler(this.Anonymous_Click);
      // 
      // pictureBox1
      // 
      resources.ApplyResources(this.pictureBox1, "pictureBox1");
      this.pictureBox1.Image = Elderen.Win.Properties.Resources.Loader;
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.TabStop = false;
      // 
      // treeViewProducts
      // 
      this.treeViewProducts.CheckBoxes = true;
      this.treeViewProducts.FullRowSelect = true;
      resources.ApplyResources(this.treeViewProducts, "treeViewProducts");
      this.treeViewProducts.Name = "treeViewProducts";
      this.treeViewProducts.ShowLines = false;
      this.treeViewProducts.ShowRootLines = false;
      this.treeViewProducts.AfterCheck += new TreeViewEventHandler(this.treeViewProducts_AfterCheck);
      // 
      // tbCode
      // 
      resources.ApplyResources(this.tbCode, "tbCode");
      this.tbCode.Name = "tbCode";
      this.tbCode.TextChanged += new EventHandler(this.tbCode_TextChanged);
      // 
      // rImplicit
      // 
      resources.ApplyResources(this.rImplicit, "rImplicit");
      this.rImplicit.Name = "rImplicit";
      this.rImplicit.TabStop = true;
      this.rImplicit.UseVisualStyleBackColor = true;
      this.rImplicit.CheckedChanged += new EventHandler(this.rImplicit_CheckedChanged);
      // 
      // rExplicit
      // 
      resources.ApplyResources(this.rExplicit, "rExplicit");
      this.rExplicit.Name = "rExplicit";
      this.rExplicit.TabStop = true;
      this.rExplicit.UseVisualStyleBackColor = true;
      this.rExplicit.CheckedChanged += new EventHandler(this.rExplicit_CheckedChanged);
      // 
      // tbServer
      // 
      resources.ApplyResources(this.tbServer, "tbServer");
      this.tbServer.Name = "tbServer";
      this.tbServer.TextChanged += new EventHandler(this.tbServer_TextChanged);
      // 
      // listView1
      // 
      this.listView1.Columns.AddRange(new ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
      resources.ApplyResources(this.listView1, "listView1");
      this.listView1.Name = "listView1";
      this.listView1.UseCompatibleStateImageBehavior = false;
      this.listView1.View = View.Details;
      // 
      // columnHeader5
      // 
      resources.ApplyResources(this.columnHeader5, "columnHeader5");
      // 
      // columnHeader1
      // 
      resources.ApplyResources(this.columnHeader1, "columnHeader1");
      // 
      // columnHeader2
      // 
      resources.ApplyResources(this.columnHeader2, "columnHeader2");
      // 
      // columnHeader3
      // 
      resources.ApplyResources(this.columnHeader3, "columnHeader3");
      // 
      // groupBoxFile
      // 
      this.groupBoxFile.Controls.Add(this.tFilePath);
      this.groupBoxFile.Controls.Add(this.buttonSearchFile);
      resources.ApplyResources(this.groupBoxFile, "groupBoxFile");
      this.groupBoxFile.Name = "groupBoxFile";
      this.groupBoxFile.TabStop = false;
      // 
      // tFilePath
      // 
      resources.ApplyResources(this.tFilePath, "tFilePath");
      this.tFilePath.Name = "tFilePath";
      this.tFilePath.TextChanged += new EventHandler(this.tFilePath_TextChanged);
      // 
      // buttonSearchFile
      // 
      resources.ApplyResources(this.buttonSearchFile, "buttonSearchFile");
      this.buttonSearchFile.Name = "buttonSearchFile";
      this.buttonSearchFile.UseVisualStyleBackColor = true;
      this.buttonSearchFile.Click += new EventHandler(this.buttonSearchFile_Click);
      // 
      // textBoxProductName
      // 
      resources.ApplyResources(this.textBoxProductName, "textBoxProductName");
      this.textBoxProductName.Name = "textBoxProductName";
      this.textBoxProductName.ReadOnly = true;
      // 
      // linkLabel1
      // 
      resources.ApplyResources(this.linkLabel1, "linkLabel1");
      this.linkLabel1.Name = "linkLabel1";
      this.linkLabel1.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.textBoxSiteKey);
      this.groupBox1.Controls.Add(this.textBoxUser);
      this.groupBox1.Controls.Add(this.label2);
      this.groupBox1.Controls.Add(this.label1);
      resources.ApplyResources(this.groupBox1, "groupBox1");
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.TabStop = false;
      // 
      // textBoxSiteKey
      // 
      resources.ApplyResources(this.textBoxSiteKey, "textBoxSiteKey");
      this.textBoxSiteKey.Name = "textBoxSiteKey";
      this.textBoxSiteKey.UseSystemPasswordChar = true;
      // 
      // textBoxUser
      // 
      resources.ApplyResources(this.textBoxUser, "textBoxUser");
      this.textBoxUser.Name = "textBoxUser";
      this.textBoxUser.TextChanged += new EventHandler(this.textBoxUser_TextChanged);
      // 
      // label2
      // 
      resources.ApplyResources(this.label2, "label2");
      this.label2.Name = "label2";
      // 
      // label1
      // 
      resources.ApplyResources(this.label1, "label1");
      this.label1.Name = "label1";
      // 
      // Authorize
      // 
      this.AcceptButton = this.b_Authorize;
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = AutoScaleMode.Font;
      this.CancelButton = this.b_Cancel;
      this.Controls.Add(this.groupBox1);
      this.Controls.Add(this.tbServer);
      this.Controls.Add(this.rExplicit);
      this.Controls.Add(this.rImplicit);
      this.Controls.Add(this.groupBoxFile);
      this.Controls.Add(this.textBoxProductName);
      this.Controls.Add(this.tbCode);
      this.Controls.Add(this.pictureBox1);
      this.Controls.Add(this.labelCancel);
      this.Controls.Add(this.b_Cancel);
      this.Controls.Add(this.b_Back);
      this.Controls.Add(this.b_Anonymous);
      this.Controls.Add(this.b_Authorize);
      this.Controls.Add(this.treeViewProducts);
      this.Controls.Add(this.listView1);
      this.Controls.Add(this.linkLabel1);
      this.FormBorderStyle = FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "Authorize";
      ((ISupportInitialize)this.pictureBox1).EndInit();
      this.groupBoxFile.ResumeLayout(false);
      this.groupBoxFile.PerformLayout();
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
