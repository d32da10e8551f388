/*
 * Runs a multi-step wizard that builds metadata, analyzes it and writes an XPZ export, either as a
 * standalone Windows Forms application or as a tool window whose panel is hosted elsewhere. Main
 * parses the command line into static fields, may write a registry entry, and then starts the
 * form, whose constructor builds the first three pages and receives step results through
 * WizardPage_StepFinished. Each step handler clears anyError, calls the shared DVGSystemClass
 * instance, and cancels the step if HandleError was called in the meantime, because the form
 * registers itself as that instance's runtime listener. Plugin pages are inserted after metadata
 * loading and after analysis.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Packages.ReverseEngineering.Resources;
using Jalnora.ReverseEngineering.Config;
using Jalnora.ReverseEngineering.Config.Logger;
using Jalnora.ReverseEngineering.Config.Util;
using Jalnora.ReverseEngineering.Controls;
using Jalnora.ReverseEngineering.Core;
using Jalnora.ReverseEngineering.Core.GX;
using Jalnora.ReverseEngineering.Core.Util;
using Jalnora.ReverseEngineering.Data;
using Jalnora.ReverseEngineering.Plugins;
using Jalnora.ReverseEngineering.Wizard;
using System.Linq;

namespace Jalnora.ReverseEngineering
{
	[Guid("78C0A9AE-621C-42fe-A2A9-C6CB6CCBD9B2")]
	public class DVGWizard : Wizard.Wizard, IRuntimeListener, IToolWindow
	{
        public static Guid GUID = new Guid("78C0A9AE-621C-42fe-A2A9-C6CB6CCBD9B2");

		//  Command line constants...
		//
        private const string REGISTER = "/register";
        /// <summary>
        /// "/register" is also a prefix of this value, so ParseCommandLineArgs tests both with the
        /// shorter prefix and then tells them apart by exact equality.
        /// </summary>
        private const string REGISTER_ALL = "/registerall";
        private const string SILENT = "/s";
		private const string KBPATH = "/kbpath:";
        /// <summary>
        /// Matched as a prefix, so "/c:fr-FR" and "/cfr-FR" both yield the culture "fr-FR" once the
        /// optional colon is stripped.
        /// </summary>
        private const string CULTURE = "/c";

		//	Default size & Full size
		//
		private static Size DEFAULT_SIZE = new Size(750, 590);
        /// <summary>
        /// Only the height differs from DEFAULT_SIZE (655 instead of 590); the constructor scales
        /// whichever one applies to the current Graphics before applying it.
        /// </summary>
        private static Size FULL_SIZE = new System.Drawing.Size(750, 655);

        //  Layout selected from KBGXW.CFG
        public static bool fullLayout = StringUtil.EqualsIgnoreCase(Config.Get("app", "WizardLayout"), "full");

		/// <summary>
		/// Set only just before Application.Run, so the exit handler skips temp-file cleanup and
		/// recent-file saving when the process only registered itself or failed before starting the
		/// form.
		/// </summary>
		private static bool appInitialized = false;
        private static bool onlyRegister = false;
        private static bool registerAllUsers = false;
        private static bool silentReg = false;
        private static string cultureParm = "";
		private static string gxKBPath = "";
        private static string mdataParmPath = "";
        /// <summary>
        /// True only when a non-option argument named an existing file; Main refuses to start the
        /// wizard if a metadata path was given without this flag.
        /// </summary>
        private static bool validMDataFile = false;

        /// <summary>
        /// Set from the first page's result; it chooses between loading saved metadata and creating
        /// new metadata in Step2Finished.
        /// </summary>
        private bool usingMetadata;
        /// <summary>
        /// Cleared at the start of each step handler and set by HandleError, so after the calls
        /// into DVGSystemClass it tells whether any error was reported during that step.
        /// </summary>
        private bool anyError;
        /// <summary>
        /// The same instance is passed to FirstPage and later to CreateMetadata, so whatever the
        /// first page writes into it is what metadata creation reads.
        /// </summary>
        private ConnectionInfo connInfo;
        private MetadataCreator mdataCreator;
        private Bitmap m_Bitmap = null;

        private string toolName = MessagesGx.ReverseEngineeringToolWindow;

		/// <summary>
		/// The window title is built from the application name and version, separated by " - ".
		/// </summary>
		public DVGWizard(string kbPath, string mdataPath) : base(string.Format("{0} - {1}", DVGSystemClass.AppName, DVGSystemClass.AppVersion))
		{
			InitializeComponent();

			//	Set the Wizard form size depending on KBGXW.CFG
			//
			using(Graphics g = this.CreateGraphics())
			{
				// fullLayout comes from the "WizardLayout" config key; any value other than
				// "full", compared without case, gives the smaller default size.
				this.Size = fullLayout ? base.ScaleSize(FULL_SIZE, g) :  base.ScaleSize(DEFAULT_SIZE, g);
			}

            if (Log.IsDebugEnabled)
                Log.Debug("Start DVGWizard.");
            
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DVGWizard));
            // The DynamicKnowledge product always takes its own resource icon and loses the
            // minimize box; other products prefer the icon from the UI product info service and
            // fall back to the resource icon.
            if (DVGSystemClass.Product != DVGSystemClass.Products.DynamicKnowledge)
            {
                if (Services.UIServices.IsProductInfoAvailable && Services.UIServices.ProductInfo.HasProductInfoProvider())
                {
                    this.Icon = Services.UIServices.ProductInfo.Icon;
                }
                else
                {
                    this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
                }
            }
            else
            {
                this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.DKIcon")));
                this.MinimizeBox = false;
            }
			
			//	Handlers
			//
			Application.ApplicationExit += new EventHandler(this.Application_ApplicationExit);
			// Registering as the runtime listener routes progress, report and error callbacks from
			// DVGSystemClass to the IRuntimeListener members below.
			DVGSystemClass.Instance.AddRuntimeListener(this);
			this.Layout += new LayoutEventHandler(this.DVGWizard_Layout);

            this.StartPosition = FormStartPosition.CenterScreen;

			// Makes relative paths resolve against the executable's folder no matter where the
			// process was started from.
			Directory.SetCurrentDirectory(Application.StartupPath);

			usingMetadata = false;
            anyError = false;

			//	Input paths...
			//
			gxKBPath = kbPath;
			// These constructor arguments overwrite the static fields, so a form created outside
			// Main still carries its own paths.
			mdataParmPath = mdataPath;

			// Removes leftover XPZ files with the same names Step4Finished writes, but only when a
			// KB path is known.
			if (!gxKBPath.Trim().Equals(""))
				this.DeleteTemporariesXPZs();

            connInfo = new ConnectionInfo();
			mdataCreator = new MetadataCreator();

			// Must come after connInfo is created, because FirstPage is built with that instance.
			CreateWizardControls();
			MessageWidth = 350;

			Config.AppLoaded = true;

            if (Log.IsDebugEnabled)
                Log.Debug("End DVGWizard.");

            // Runs last so that the "Default" datastore name is replaced with a generated one
            // before any step reads it.
            InitializeDataStoreSettings();
		}

		/// <summary>
		/// Lazily converts the form icon to a bitmap once and caches it; it stays null while there
		/// is no icon.
		/// </summary>
		public Bitmap Bitmap
		{
			get
			{
				if (m_Bitmap == null && this.Icon != null)
				{
					m_Bitmap = GdiHelper.ToBitmap(this.Icon);
				}
				return m_Bitmap;
			}	
		}

		[STAThread]
		public static void Main(string[] args)
		{
            try
            {
                if (Log.IsDebugEnabled)
                    Log.Debug("Start Main args.");
                // Runs first so that the culture, registration flags and paths are known before
                // any UI is shown.
                ParseCommandLineArgs(args);

                if (cultureParm.Length > 0)
                {
                    System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo(cultureParm);
                    if (culture != null)
                    {
                        System.Threading.Thread.CurrentThread.CurrentUICulture = culture;
                    }
                }
                //	Register product...
                //
                if (DVGSystemClass.Product == DVGSystemClass.Products.ETLDesigner)
                {
                    if (Log.IsDebugEnabled)
                        Log.Debug("RegisterProduct");
                    // Messages are shown only for a bare registration run. For example,
                    // "/register" alone gives silent = false || false = false, while a normal
                    // launch gives silent = true because onlyRegister is false.
                    RegisterProduct(silentReg || !onlyRegister);
                }
                //	Verify commandline...
                //
                if (!onlyRegister)
                {
                    // Holds when no metadata file was named or the named file existed; otherwise
                    // the error message is shown and no form is created.
                    if (mdataParmPath.Equals("") || (validMDataFile && !mdataParmPath.Equals("")))
                    {
                        //	Show SplashScreen
                        //
                        if (DVGSystemClass.Product == DVGSystemClass.Products.ETLDesigner)
                        {
                            if (Log.IsDebugEnabled)
                                Log.Debug("ShowSplashScreen");
                            SplashScreen.ShowSplashScreen();
                            SplashScreen.SetStatus(Messages.msgldasmbs);
                        }
                        appInitialized = true;
                        if (Log.IsDebugEnabled)
                            Log.Debug("Run DVGWizard");
                        Application.Run(new DVGWizard(gxKBPath, mdataParmPath));
                    }
                    else
                    {
                        MessageBox.Show(Messages.errmdnotf, Messages.uiError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    // A registration-only run creates no form and just asks the tool-window
                    // service to close the window with this GUID.
                    Services.UIServices.ToolWindows.CloseToolWindow(GUID);
                }
                if (Log.IsDebugEnabled)
                    Log.Debug("End Main args.");
            }
            catch (Exception e)
            {
                // Closes the splash screen first so the exception dialog is not left behind it.
                SplashScreen.CloseForm();
                using (ShowException dlg = new ShowException("Unexpected error", e))
                {
                    dlg.ShowDialog();
                }
            }
		}

        /// <summary>
        /// Matches lowercased arguments against the option prefixes but takes values from the
        /// original text, so paths keep their case. Any argument that matches no prefix becomes the
        /// metadata path, and the last one wins. Example: /kbpath:"C:\KB" arrives as /kbpath:C:\KB"
        /// and becomes C:\KB once the trailing quote is dropped.
        /// </summary>
        private static void ParseCommandLineArgs(string[] args)
        {
            for (int i = 0; i < args.Length; i++)
            {
                String commandLineArg = args[i].Trim();
                String candidatePath = commandLineArg.ToLower();
                // Any argument starting with "/s" or "/c" counts as an option here, so a metadata
                // path must not begin with either prefix.
                if (!candidatePath.StartsWith(KBPATH) && !candidatePath.StartsWith(REGISTER) && !candidatePath.StartsWith(SILENT) && !candidatePath.StartsWith(REGISTER_ALL) && !candidatePath.StartsWith(CULTURE))
                {
                    mdataParmPath = commandLineArg;
                    if (File.Exists(mdataParmPath))
                        validMDataFile = true;
                }
                else
                {
                    if (candidatePath.StartsWith(REGISTER))
                    {
                        // "/register" sets onlyRegister with a per-user key; "/registerall" also
                        // sets registerAllUsers, which writes the key under LocalMachine instead.
                        registerAllUsers = candidatePath.Equals(REGISTER_ALL);
                        onlyRegister = true;
                    }
                    else if (candidatePath.StartsWith(SILENT))
                    {
                        silentReg = true;
                    }
                    else if (candidatePath.StartsWith(KBPATH))
                    {
                        gxKBPath = commandLineArg.Substring(KBPATH.Length).Trim();
                        if (gxKBPath.EndsWith("\""))
                            gxKBPath = gxKBPath.Substring(0, gxKBPath.Length - 1);
                    }
                    else if (candidatePath.StartsWith(CULTURE))
                    {
                        cultureParm = commandLineArg.Substring(CULTURE.Length).Trim();
                        if (cultureParm.StartsWith(":"))
                            cultureParm = cultureParm.Substring(1);
                    }
                }
            }
        }

        /// <summary>
        /// Stores the executable path as "AppPath" under a fixed subkey of LocalMachine or
        /// CurrentUser. Failures are caught here, reported only when not silent, and logged only
        /// when debug logging is on, so registration never stops startup.
        /// </summary>
        private static void RegisterProduct(bool silent)
        {
            try
            {
                Microsoft.Win32.RegistryKey regkey = null;
                if (registerAllUsers)
                {
                    regkey = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"Software\JalnoRa\ReverseEngineering");
                }
                else
                {
                    regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\JalnoRa\ReverseEngineering");
                }
                regkey.SetValue("AppPath", Application.ExecutablePath);
                if (!silent)
                {
                    MessageBox.Show(Messages.msgregok, Messages.msgTitRev, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                if (!silent)
                {
                    MessageBox.Show(String.Format(Messages.errregmsg, ex.Message), Messages.uiError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                if (Log.IsDebugEnabled)
                    Log.Error(Messages.errreg, ex);
            }
        }

		private void DeleteTemporariesXPZs()
		{
			// Removes the three XPZ locations Step4Finished can write to, using the current KB
			// path and the startup folder.
			DVGSystemClass.Instance.FilesManager.DeleteFile(Path.Combine(gxKBPath, "dbret.xpz"));
            DVGSystemClass.Instance.FilesManager.DeleteFile(Path.Combine(gxKBPath, "GXW.xpz"));
            DVGSystemClass.Instance.FilesManager.DeleteFile(Path.Combine(Application.StartupPath, "GXW.xpz"));
		}

        private void Application_ApplicationExit(object sender, EventArgs e)
        {
            if (appInitialized)
            {
                // Clean temp files
                DVGSystemClass.Instance.FilesManager.DeleteTempFiles();

                //	Save the most recent metadata files used
                //
                DVGSystemClass.Instance.FilesManager.SaveRecentFile();
            }
            // Cleared after cleanup so that a second exit notification does not repeat it.
            appInitialized = false;
        }

		private void CreateWizardControls()
		{
            if (Log.IsDebugEnabled)
                Log.Debug("Start CreateWizardControls.");
			// Page order gives steps 1, 3 and 4; step 2 has no page and runs inside Step1Finished
			// when saved metadata is not used.
			this.AddPage(new FirstPage(connInfo, mdataParmPath, gxKBPath));
            if (Log.IsDebugEnabled)
                Log.Debug("After FirstPage.");
            this.AddPage(new WizardThirdPage());
            if (Log.IsDebugEnabled)
                Log.Debug("After WizardThirdPage.");
            this.AddPage(new WizardFourthPage());
            if (Log.IsDebugEnabled)
                Log.Debug("After WizardFourthPage.");

			// Called only after all three pages are added.
			this.InitializeWizard();
            if (Log.IsDebugEnabled)
                Log.Debug("After InitializeWizard.");
			SplashScreen.SetStatus(Messages.msgstrtwzd, false);
            if (Log.IsDebugEnabled)
                Log.Debug("End CreateWizardControls.");
		}

        /// <summary>
        /// Closing the wizard resets all state and closes the tool window, the same as a completed
        /// export.
        /// </summary>
        protected override void WizardClosing()
        {
            this.Reset();
        }

        #region Private methods
		
		//	DVGWizard_Layout method : close the SplashScreen form
		//
		private void DVGWizard_Layout(object sender, LayoutEventArgs e)
		{
            // The splash screen is shown only for ETLDesigner but closed on every layout for every
            // product except DynamicKnowledge; activation brings the form in front of it.
            if (DVGSystemClass.Product != DVGSystemClass.Products.DynamicKnowledge)
            {
                SplashScreen.CloseForm();
                this.Activate();
            }
		}

		public void UpdateSystemState()
		{
			// Treats the state's numeric value as a 1-based page number; a state of 3, for
			// example, makes page index 2 active.
			this.SetActivePage((int)DVGSystemClass.State - 1);
		}

		#region Step events methods

        protected override void WizardPage_StepFinished(object sender, WizardPage.StepFinishedEventArgs e)
        {
			// Matches exact runtime types, so a subclass of one of these pages would finish
			// without any handler running.
			if (sender.GetType().Equals(typeof(FirstPage)))
				Step1Finished(e);
            else if (sender.GetType().Equals(typeof(WizardThirdPage)))
				Step3Finished(e);
            else if (sender.GetType().Equals(typeof(WizardFourthPage)))
				Step4Finished(e);
        }
 
        private void Step1Finished(WizardPage.StepFinishedEventArgs e)
		{
            anyError = false;

			// EventData must hold, in this order, the saved-metadata flag, the check-KB-path flag,
			// the metadata path and the KB path.
			usingMetadata = (bool)e.EventData[0];
            bool checkKbPath = (bool)e.EventData[1];
            DVGSystemClass.Instance.MetadataPath = e.EventData[2].ToString();
            DVGSystemClass.Instance.KBPath = e.EventData[3].ToString();

            if (Log.IsDebugEnabled)
                Log.Debug("Checking KB path....");

            // The KB folder is validated only when the page asks for it; a failed check cancels
            // the step and names the folder in the error message.
            if (!checkKbPath || (checkKbPath && DVGSystemClass.Instance.KBPathOK()))
				{
            if (Log.IsDebugEnabled)
                Log.Debug("KB path -> OK");
                if (usingMetadata)
				{
					try 
					{
						if (Log.IsDebugEnabled)
							Log.Debug("Using saved medatata: " + DVGSystemClass.Instance.MetadataPath);
						// Errors may arrive as exceptions, which the catch block reports, or
						// through HandleError, which shows the dialog itself and sets anyError
						// checked just below.
						DVGSystemClass.Instance.LoadMetadata();
						if (anyError)
							e.Canceled = true;
						else
							{
							PluginsManager.Instance.SetPluginsConnection(mdataCreator.Connection);
							// Plugins receive the creator's connection before their pages are
							// inserted, so the pages they return can already use it.
							BeforeAnalisisEvents();
							}
					} 
					catch(Exception ex) 
					{
                        e.Canceled = true;
                        MessageBox.Show(this, String.Format(Messages.errldmd, ex.Message), Messages.uiError, MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
				else
				{
                    this.Step2Finished(e);
				}
            }
            else
            {
                e.Canceled = true;
                string msg = "There is no " + ProductData.Project + " in:\n";
                MessageBox.Show(this, msg + DVGSystemClass.Instance.KBPath, Messages.uiError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
		}

        /// <summary>
        /// Builds metadata from the connection details the first page filled in, takes its output
        /// path from connInfo, and then loads it as if it were saved metadata. A false result from
        /// CreateMetadata cancels the step with no message from this method.
        /// </summary>
        private void Step2Finished(WizardPage.StepFinishedEventArgs e)
		{
            anyError = false;

			try
			{
            if (mdataCreator.CreateMetadata(connInfo))
					{
					DVGSystemClass.Instance.MetadataPath = connInfo.MetadataPath;
						if (Log.IsDebugEnabled)
							Log.Debug("Using metadata: " + DVGSystemClass.Instance.MetadataPath);
						//	After getting the metadata from the DB, we have to load it!!!
						//
						DVGSystemClass.Instance.LoadMetadata();
						if (anyError)
							e.Canceled = true;
						else
							{
							PluginsManager.Instance.SetPluginsConnection(mdataCreator.Connection);
							BeforeAnalisisEvents();
							}
					}
					else
					{
						e.Canceled = true;
					}
			}
			catch (Exception ex)
			{
				e.Canceled = true;
                MessageBox.Show(this, String.Format(Messages.errldmd, ex.Message), Messages.uiError, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

        private void Step3Finished(WizardPage.StepFinishedEventArgs e)
		{
            anyError = false;

            if (Log.IsDebugEnabled)
                Log.Debug("Starting analysis...");

			//	Doing the analysing job....
			//
			DVGSystemClass.Instance.Analyze();

            if (Log.IsDebugEnabled)
                Log.Debug("Generating GeneXus Objects...");

			//	Doing the Metadata to GeneXus objects conversion...
			//
			DVGSystemClass.Instance.ConvertMetadata();

            if (Log.IsDebugEnabled)
                Log.Debug("GeneXus Objects Created...");

            if (anyError)
				e.Canceled = true;
			else
				//	Execute After Analisis Events for plugs
				AfterAnalisisEvents();
		}			

        private void Step4Finished(WizardPage.StepFinishedEventArgs e)
        {
            anyError = false;

            // Applies a pending re-analysis before exporting so the XPZ reflects the latest
            // choices.
            if (DVGSystemClass.Instance.RedoAnalysisFlag)
                DVGSystemClass.Instance.ReAnalyze();

            string xpzPath = (string)e.EventData[0];

            // A blank path from the page becomes dbret_file.xpz in the KB folder when a KB is
            // connected, otherwise in the startup folder. The checks below can still override it,
            // and the first one that matches wins.
            if (string.IsNullOrEmpty(xpzPath.Trim()))
                xpzPath = Path.Combine(DVGSystemClass.Instance.KBConnected ? DVGSystemClass.Instance.KBPath : Application.StartupPath,
                    "dbret_file.xpz");

            //  When working in an open non empty KB and in trial...
            if (DVGSystemClass.Instance.KBConnected && DVGSystemClass.Instance.KBLoader.IsTrialVersion())
                //  We ask to save the xpz file in the main folder...
                xpzPath = Path.Combine(DVGSystemClass.Instance.KBPath, "dbret.xpz");

            //  We are on DKE where we require the xpz file to be generated in the main folder...
            else if (DVGSystemClass.Instance.KBConnected && DVGSystemClass.Product == DVGSystemClass.Products.DynamicKnowledge)
                xpzPath = Path.Combine(DVGSystemClass.Instance.KBPath, "GXW.xpz");

            else if (DVGSystemClass.Product == DVGSystemClass.Products.GeneXus)
                xpzPath = Path.Combine(Application.StartupPath, "GXW.xpz");

            if (Log.IsDebugEnabled)
                Log.Debug("Generating XPZ...");

            IModel model = Services.UIServices.KB.CurrentModel;
            var beldeLia = new BeldeLia(model);
            // Looks for a datastore in the open model whose category name matches the configured
            // name without regard to case; when none matches, the override flag is set before
            // generating.
            GxDataStore dataStore = beldeLia.DataStores.FirstOrDefault(x =>
                string.Compare(x.DataStoreCategory.Name, DVGSystemClass.Instance.Settings.Datastore, true) == 0
            );

            if (dataStore == null)
                DVGSystemClass.Instance.Settings.DatastoreOverride = true;

            //  Generate the xpz file with the objects of the currently open KB
            DVGSystemClass.Instance.GenerateXPZ(xpzPath);

            //  Then we consolidate it into the result object
            DVGSystemClass.Instance.ConsolidateXPZ(xpzPath);

            // The step is always canceled; on success Reset clears state and closes the tool
            // window, while after an error the wizard stays on this page.
            e.Canceled = true;

            if (!anyError)
                this.Reset();
        }

        #endregion 

        #region IRuntime members
        /// <summary>
        /// Shows both the bar and the message; SetObjectsQuantity sets the bar's range and each
        /// UpdateObject call advances it by one.
        /// </summary>
        public void Start()
        {
            this.ShowHideProgressBar(true);
            this.ShowHideProgressMessage(true);
        }

        public void ObjectSelectedForReport(string objPreffix, string objName)
        {
            // Reports are shown only while the fourth page is active; at any other point the
            // request is ignored.
            if (this.CurrentWizardPage.GetType().Equals(typeof(WizardFourthPage)))
                {
                GXObject gxObject = DVGSystemClass.Instance.GetGXObject(objPreffix, objName);
                ((WizardFourthPage)this.CurrentWizardPage).ShowObjectReport(gxObject);
                }
		}

        public void AttributeSelectedForReport(string attName)
        {
            if (this.CurrentWizardPage.GetType().Equals(typeof(WizardFourthPage)))
                ((WizardFourthPage)this.CurrentWizardPage).ShowAttributeReport(attName);

        }

        public void UpdateObject(string message)
        {
            this.SetProgressMessage(message);
            this.ProgressStepCompleted(1);
        }

        /// <summary>
        /// Stops progress display and marks the current step as failed before the modal message,
        /// which appends the inner exception's message on a new line.
        /// </summary>
        public void HandleError(string errorMessage, Exception innerException)
		{
			this.Stop();
            anyError = true;

            MessageBox.Show(this, errorMessage + "\n" + innerException.Message, Messages.uiError, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

        public void HandleError(string errorMessage)
        {
            this.Stop();
            anyError = true;

            // Unlike the overload above, this dialog has no owner window.
            MessageBox.Show(null, errorMessage, Messages.uiError, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        public void SetProcessName(string processName)
		{
            this.Cursor = Cursors.Arrow;
			this.SetProgressMessage(processName);
		}
    
        /// <summary>
        /// Used for work with no countable steps: the bar is hidden while the message stays visible
        /// and the wait cursor shows the form is busy.
        /// </summary>
        public void SetProcessNoProgress(string processName)
        {
            this.SetProgressMessage(processName);
            this.ShowHideProgressBar(false);
            this.ShowHideProgressMessage(true);
            this.Cursor = Cursors.WaitCursor;
        }

        public void SetObjectsQuantity(int objsQty)
        {
            this.SetBarMaximum(objsQty);
        }

        public void Stop()
        {
            this.ShowHideProgressBar(false);
            this.ShowHideProgressMessage(false);
            this.Cursor = Cursors.Arrow;
        }

		#endregion
        #endregion

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DVGWizard));
            this.SuspendLayout();
            // 
            // ContainerPanel
            // 
            resources.ApplyResources(this.ContainerPanel, "ContainerPanel");
            // 
            // DVGWizard
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "DVGWizard";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Called after a re-analysis so the page on screen rebuilds from the updated results.
        /// </summary>
        public void UpdateAfterReAnalysis()
        {
            WizardPage page = this.CurrentWizardPage;
            page.Reload();
        }

        #region After Analisis plugin events

        /// <summary>
        /// Inserts plugin pages at consecutive indexes starting at the current step, keeping the
        /// order the plugins returned; with CurrentStep 1 and two pages, they land at 1 and 2.
        /// </summary>
        private void BeforeAnalisisEvents()
        {
            WizardPageCollection pages = PluginsManager.Instance.CallPluginsBeforeAnalisis();
            int pageIdx = this.CurrentStep;
            foreach(WizardPage p in pages)
            {
                this.AddPage(p, pageIdx++);
            }
        }

        private void AfterAnalisisEvents()
        {
            WizardPageCollection pages = PluginsManager.Instance.CallPluginsAfterAnalisis();
            int pageIdx = this.CurrentStep;
            foreach (WizardPage p in pages)
            {
                this.AddPage(p, pageIdx++);
            }
        }
        #endregion

        #region Public methods and proper


        /// <summary>
        /// 	Reset wizard state and starts over.
        /// </summary>
        private void ResetWizardState()
		{
			// Clears the shared state before rebuilding the pages, and re-derives the datastore
			// name last because the reset may set it back to "Default".
			DVGSystemClass.Instance.ResetSituation();
			this.InitializeWizard();
            InitializeDataStoreSettings();
		}

        private void InitializeDataStoreSettings()
        {
            // Only the literal name "Default" is replaced, by a new name from the current model
            // based on "DataStore"; any other name is kept.
            if (DVGSystemClass.Instance.Settings.Datastore == "Default")
                DVGSystemClass.Instance.Settings.Datastore = KBModelHelper.GetNewDatastoreName(Services.UIServices.KB.CurrentModel, "DataStore");
        }

        public Guid Id
        {
            get { return GUID; }
        }
        Icon IToolWindow.Icon
        {
            get { return this.Icon; }
        }

        public Control Control
        {
            // When hosted as a tool window only the container panel is embedded, not the form
            // itself.
            get { return ContainerPanel; }
        }

        public string ToolName
        {
            get { return toolName; }
            set { toolName = value; }
        }

        public Shortcut Shortcut
        {
            get { return Shortcut.None; }
        }

        public void OnToolWindowTabClicked()
        {

        }

        /// <summary>
        /// ResetWizardState runs first, then the tool window with this form's Id is closed; both
        /// the close path and a successful export end here.
        /// </summary>
        public void Reset()
        {
            this.ResetWizardState();
            Services.UIServices.ToolWindows.CloseToolWindow(Id);
        }

        public bool ShowInViewMenu
        {
            get
            {
                return false;
            }
        }
        #endregion
    }
}
