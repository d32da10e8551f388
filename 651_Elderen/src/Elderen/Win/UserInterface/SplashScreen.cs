/*
 * Shows a borderless splash window on its own background STA thread. The window fades in, shows
 * the latest status text and fills a progress bar, then fades out and closes. Other threads talk
 * to it only through static methods: SetStatus stores text and marks a step, and CloseForm
 * reverses the fade. Each step records elapsed milliseconds, and when the window closes these are
 * saved to the registry as fractions of the total run time. The next launch reads those fractions
 * back as target positions for each step of the bar. On a first run no fractions are stored yet,
 * so only timing is recorded and no bar is drawn.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Helpers.Threading;

using Jalnora.Core.UI.Resources;

using Microsoft.Win32;

namespace Elderen.Win.UserInterface
{
    public class SplashScreen : Form
	{
        /// <summary>
        /// Set on the splash thread inside runSplashScreen, so it can still be null just after
        /// ShowSplashScreen returns.
        /// </summary>
        private static SplashScreen _SplashForm;
		private static Thread _splashScreenThread;
        /// <summary>
        /// Opacity change per 50 ms tick: 0.05 fades in over 20 ticks, about one second. CloseForm
        /// makes it negative to fade out.
        /// </summary>
        private double _opacityStep = 0.05;
        private double _closeOpacityStep = 0.08;
        /// <summary>
        /// Static so that any thread can set it; the timer copies it into the label on the UI
        /// thread.
        /// </summary>
        private static string _status;
        /// <summary>
        /// Target fraction of the bar width for the current step.
        /// </summary>
        private double _animationProgress = 0;
        private Rectangle _progressRect;
        /// <summary>
        /// Fraction of the bar already drawn; it grows by _referencePoint each tick until it
        /// reaches _animationProgress.
        /// </summary>
        private double _movingWhiteBarInnerProgress = 0;
        /// <summary>
        /// Per-tick growth of the bar fraction, replaced from the registry on the first step.
        /// </summary>
        private double _referencePoint = 0.015;
        private bool _inFirstTimeMode = false;
        private DateTime _startTime;
        private bool _isFirstStep = false;
        private int _currentStep = 1;
        /// <summary>
        /// Counts timer ticks while the window is not fading out; it is used to work out the next
        /// run's per-tick growth.
        /// </summary>
        private int _progressSegments = 0;
        private IList<double> _referencePeriods;
        /// <summary>
        /// Elapsed milliseconds at each step; it also serves as the lock shared by the caller
        /// thread and the splash thread.
        /// </summary>
        private readonly IList<double> _progressList = new List<double>();
		#region Component Designer generated code
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private new System.Windows.Forms.Label StatusLabel;
		private System.Windows.Forms.Timer timer;
		private System.Windows.Forms.Panel _progressPanel;
		private System.Windows.Forms.Label _copyrightLabel;
		private System.Windows.Forms.Label _reservedAndMoreLabel;
		private System.Windows.Forms.Label notAuthorizedLabel;
		private System.Windows.Forms.TableLayoutPanel versionLayoutPanel;
		private System.Windows.Forms.TableLayoutPanel mainLayoutPanel;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Constructor of the SplashScreen form.
		/// </summary>
		public SplashScreen()
		{
			InitializeComponent();

            // Starts fully transparent; the timer ticks raise the opacity.
            ShowInTaskbar = false;
            Opacity = 0.0;
            timer.Interval = 50;
            timer.Start();

            //Scale
            this.BackgroundImage = GdiHelper.ResizeImage(BackgroundImage, ScreenDPI.GetSize(BackgroundImage.Size));
            // Scales the background for the screen DPI and sizes the window to match it.
            this.ClientSize = BackgroundImage.Size;
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
			//Let's not allow illegal cross thread calls
			Control.CheckForIllegalCrossThreadCalls = true;
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SplashScreen));
            this.StatusLabel = new System.Windows.Forms.Label();
			this._progressPanel = new System.Windows.Forms.Panel();
			this.timer = new System.Windows.Forms.Timer(this.components);
			this._copyrightLabel = new System.Windows.Forms.Label();
			this._reservedAndMoreLabel = new System.Windows.Forms.Label();
			this.notAuthorizedLabel = new System.Windows.Forms.Label();
			this.versionLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.mainLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.versionLayoutPanel.SuspendLayout();
			this.mainLayoutPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// StatusLabel
			// 
			this.StatusLabel.AutoEllipsis = true;
			this.StatusLabel.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.StatusLabel, "StatusLabel");
            this.StatusLabel.ForeColor = System.Drawing.Color.FromArgb(187, 166, 167);
			this.StatusLabel.Name = "StatusLabel";
			this.StatusLabel.DoubleClick += new System.EventHandler(this._closeWindowCallback);
			// 
			// _progressPanel
			// 
			this._progressPanel.BackColor = System.Drawing.Color.White;
            this._progressPanel.ForeColor = System.Drawing.Color.FromArgb(198,11,70);
			resources.ApplyResources(this._progressPanel, "_progressPanel");
			this._progressPanel.Name = "_progressPanel";
			this._progressPanel.Paint += new System.Windows.Forms.PaintEventHandler(this._animate_Progress);
			this._progressPanel.DoubleClick  += new System.EventHandler(this._closeWindowCallback);
			// 
			// timer
			// 
			this.timer.Tick += new System.EventHandler(this._timerTickCallback);
			// 
			// _copyrightLabel
			// 
			resources.ApplyResources(this._copyrightLabel, "_copyrightLabel");
			this._copyrightLabel.BackColor = System.Drawing.Color.Transparent;
            this._copyrightLabel.ForeColor = System.Drawing.Color.FromArgb(187, 166, 167);
			this._copyrightLabel.Name = "_copyrightLabel";
			// 
			// _reservedAndMoreLabel
			// 
			resources.ApplyResources(this._reservedAndMoreLabel, "_reservedAndMoreLabel");
			this._reservedAndMoreLabel.BackColor = System.Drawing.Color.Transparent;
            this._reservedAndMoreLabel.ForeColor = System.Drawing.Color.FromArgb(187, 166, 167);
			this._reservedAndMoreLabel.Name = "_reservedAndMoreLabel";
			// 
			// notAuthorizedLabel
			// 
			resources.ApplyResources(this.notAuthorizedLabel, "notAuthorizedLabel");
			this.notAuthorizedLabel.BackColor = System.Drawing.Color.Transparent;
            this.notAuthorizedLabel.ForeColor = System.Drawing.Color.FromArgb(187, 166, 167);
			this.notAuthorizedLabel.Name = "notAuthorizedLabel";
			// 
			// versionLayoutPanel
			// 
			this.versionLayoutPanel.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.versionLayoutPanel, "versionLayoutPanel");
			this.versionLayoutPanel.Controls.Add(this._reservedAndMoreLabel, 0, 7);
			this.versionLayoutPanel.Controls.Add(this._copyrightLabel, 0, 5);
			this.versionLayoutPanel.Controls.Add(this.notAuthorizedLabel, 0, 3);
			this.versionLayoutPanel.Controls.Add(this.mainLayoutPanel, 0, 1);
			this.versionLayoutPanel.Name = "versionLayoutPanel";
			// 
			// mainLayoutPanel
			// 
			resources.ApplyResources(this.mainLayoutPanel, "mainLayoutPanel");
			this.mainLayoutPanel.Controls.Add(this.StatusLabel, 1, 1);
			this.mainLayoutPanel.Controls.Add(this._progressPanel, 1, 0);
			this.mainLayoutPanel.Name = "mainLayoutPanel";
			// 
			// SplashScreen
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(224,224,224);
			this.Controls.Add(this.versionLayoutPanel);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "SplashScreen";
			this.Load  += new System.EventHandler(this._versionLabelCallback);
			this.DoubleClick += new System.EventHandler(this._closeWindowCallback);
			this.versionLayoutPanel.ResumeLayout(false);
			this.versionLayoutPanel.PerformLayout();
			this.mainLayoutPanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

        /// <summary>
        /// Creates the splash screen and displays it.
        /// </summary>
        public static void ShowSplashScreen()
        {
			//If the SplashScreenForm already exists, there is no point in creating it again.
			if (_SplashForm != null) { return; }
			// Background, so it never keeps the process alive. STA, because Windows Forms needs a
			// single-threaded apartment for its message loop.
			_splashScreenThread = new Thread(new ThreadStart(runSplashScreen));
			_splashScreenThread.IsBackground = true;
			_splashScreenThread.SetApartmentState(ApartmentState.STA);
			_splashScreenThread.Name = "SplashScreen";
			_splashScreenThread.Start();
       }

	   public static SplashScreen SplashForm
	   {
		   get
		   {
			   return _SplashForm;
		   }
	   }

		private static void runSplashScreen()
		{
			// Uses the default UI culture so resources on this thread load in the same language as
			// the rest of the UI.
			Thread.CurrentThread.CurrentUICulture = SmartThreadPool.DefaultUICulture;
			//This thread-safe method creates the global _SplashScreenForm and then runs it.
			_SplashForm = new SplashScreen();
			// Runs the message loop until the form closes itself at the end of its fade-out.
			Application.Run(_SplashForm);
		}

        /// <summary>
        /// Closes the splash screen by bringing the opacity to 0.
        /// </summary>
		public static void CloseForm()
		{
			//SplashScreenForm and SplashThread will both be non-null
			//if a form is actually created on another thread.
			if (_SplashForm != null && !_SplashForm.IsDisposed)
			{
                // Reverses the fade; the splash thread's timer closes the window once the opacity
                // reaches zero.
                _SplashForm._opacityStep = - _SplashForm._closeOpacityStep;
			}
			//Whatever happens, make sure that no references remain to the form.
			_splashScreenThread = null;
			// Later SetStatus calls then only store text, and ShowSplashScreen can start a new
			// window.
			_SplashForm = null;
		}

		public static void SetStatus(string newStatus)
		{
			SetStatus(newStatus, true);
		}
        /// <summary>
        /// Sets the current progress and creates a reference point for the next step
        /// </summary>
		public static void SetStatus(string newStatus, bool setReference)
		{
			_status = newStatus;
			// Before the form exists, or after CloseForm, only the text is kept and no step is
			// recorded.
			if (_SplashForm == null) { return; }
			if (setReference)
			{
				_SplashForm.UpdateReferencePoint();
			}
		}

        public static void SetReferencePoint()
        {
            if (_SplashForm == null)
                return;
            _SplashForm.UpdateReferencePoint();
        }

        private void UpdateReferencePoint()
        {
            lock (_progressList)
            {
                // The first step starts the clock and loads the stored periods, so it records
                // about 0 ms.
                if (!_isFirstStep)
                {
                    _isFirstStep = true;
                    _startTime = DateTime.Now;
                    ReadReferencePeriods();
                }
                double newProgress = GetProgress();
                _progressList.Add(newProgress);
                //Update the progress as it moves to the next step
                this._movingWhiteBarInnerProgress = this._animationProgress;
                // _currentStep starts at 1, so the first step targets the second stored fraction.
                // Once the stored fractions run out, the target becomes the full width.
                if (_referencePeriods != null && _currentStep < _referencePeriods.Count)
                    this._animationProgress = _referencePeriods[_currentStep++];
                else
                    this._animationProgress = _currentStep > 0 ? 1 : 0;
            }
        }

		/// <summary>
		/// Gets the progress in milliseconds from the start.
		/// </summary>
		/// <returns></returns>
        private double GetProgress()
        {
			DateTime endTime = DateTime.Now;
			TimeSpan diff = endTime - _startTime;
			return diff.TotalMilliseconds;
        }

        private void ReadReferencePeriods()
        {
            if(!double.TryParse(RegistryAccess.GetStringRegistryValue("ReferencePoint", "0.0015"), NumberStyles.Float, NumberFormatInfo.InvariantInfo, out this._referencePoint))
                this._referencePoint = 0.0015;

            string refPeriods = RegistryAccess.GetStringRegistryValue("ReferencePeriods", "");
            if (!String.IsNullOrEmpty(refPeriods))
            {
                // Split() with no arguments breaks on whitespace. The saved string ends with a
                // space, so its empty last entry fails to parse and becomes 1. For example, "0.25
                // 0.75 " gives 0.25, 0.75 and 1.
                string[] periodList = refPeriods.Split();
                _referencePeriods = new List<double>();
                for (int i = 0; i < periodList.Length; i++)
                {
                    double value;
                    if (!double.TryParse(periodList[i], NumberStyles.Float, NumberFormatInfo.InvariantInfo, out value))
                        value = 1;
                    _referencePeriods.Add(value);
                }
            }
            else
            {
                //Store this
                _inFirstTimeMode = true;
            }
        }

        private void StoreReferencePeriods()
        {
            lock (_progressList)
            {
                StringBuilder sb = new StringBuilder();
                double total = GetProgress();

                for (int i = 0; i < _progressList.Count; i++)
                {
                    // Each step is stored as a fraction of total run time. For example, steps at
                    // 1000 and 3000 ms in a 4000 ms run give "0.25 0.75 ".
                    sb.Append((_progressList[i] / total).ToString("G3", NumberFormatInfo.InvariantInfo));
                    sb.Append(' ');
                }

                RegistryAccess.SetStringRegistryValue("ReferencePeriods", sb.ToString());
                // Makes the next run's bar fill in as many ticks as this run counted. For example,
                // 80 ticks give a per-tick growth of 0.0125.
                _referencePoint = 1 / (double)_progressSegments;
                RegistryAccess.SetStringRegistryValue("ReferencePoint", _referencePoint.ToString("G17", NumberFormatInfo.InvariantInfo));
            }
        }

        void _timerTickCallback(object sender, EventArgs e)
        {
            // Copies text set from other threads into the label on the UI thread.
            StatusLabel.Text = _status;
            if (_opacityStep > 0)
            {
                _progressSegments++;
                if (this.Opacity < 1.0)
                {
                    this.Opacity = this.Opacity + _opacityStep;
                }
            }
            else if (this.Opacity > 0)
            {
                this.Opacity = this.Opacity + _opacityStep;
            }
            else
            {
                // Reached only when fading out and fully transparent. The timings are saved first;
                // closing then ends Application.Run on this thread.
                StoreReferencePeriods();
                this.Close();
            }

            //If we are not in first time mode, and progress is active then we need to update the progress bar.
            if (!_inFirstTimeMode && _movingWhiteBarInnerProgress < _animationProgress)
            {
                // Advances the bar one step toward the current target on each tick.
                _movingWhiteBarInnerProgress += _referencePoint;
                int newWidth, height, x, y;

                // Converts the fraction to pixels. For example, a 400-pixel panel at 0.3 gives a
                // width of 120.
                newWidth = (int)Math.Floor(_progressPanel.ClientRectangle.Width * _movingWhiteBarInnerProgress);
                height = _progressPanel.ClientRectangle.Height;
                x = _progressPanel.ClientRectangle.X;
                y = _progressPanel.ClientRectangle.Y;

                if(newWidth > 0 && height > 0)
                {
                    _progressRect = new Rectangle(x, y, newWidth, height);
                    // Repaints only the filled part of the panel.
                    _progressPanel.Invalidate(_progressRect);
                }
            }
            
        }

        private void _animate_Progress(object sender, PaintEventArgs e)
        {
            if (_inFirstTimeMode)
                return;
            if (e.ClipRectangle.Width <= 0 )
                return;
            // Skips painting during the first tick.
            if (_progressSegments <= 1)
                return;
            if (_progressRect.Width <= 0)
                return;

            using (SolidBrush brush = new SolidBrush( _progressPanel.ForeColor))
            {
                e.Graphics.FillRectangle(brush, _progressRect);
            }
        }

        private void _closeWindowCallback(object sender, EventArgs e)
        {
            // Double-clicking the window, the status label or the bar starts the fade-out.
            CloseForm();
        }

        private void _versionLabelCallback(object sender, EventArgs e)
        {
			// Filled in on Load, before the window first shows.
			_copyrightLabel.Text = Messages.FormatCopyrightWithVersion(ProductInfo.ProductVersion.GetDisplayVersion(), "2009");
			notAuthorizedLabel.Text = "Non-profit Use Version";
			notAuthorizedLabel.Visible = true;
		}
	}

	/// <summary>
	/// Reads and writes string values under HKCU\Software\Jalnora\GeneXus.
	/// </summary>
	public static class RegistryAccess
	{
        /// <summary>
        /// Retrieves the string registry value if it exists.
        /// </summary>
        /// <param name="key"></param>
        /// <param name="defaultValue"></param>
        /// <returns></returns>
        public static string GetStringRegistryValue(string key, string defaultValue)
        {
            // Opens Software under the current user read-only, then looks for the nested subkeys.
            // The default value is returned when either subkey or the named value is missing.
            RegistryKey localMachineKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software");
            RegistryKey softwareKey = localMachineKey.OpenSubKey("Jalnora", false);
            if (softwareKey != null)
            {
                RegistryKey appKey = softwareKey.OpenSubKey("GeneXus", true);
                if (appKey != null)
                {
                    foreach (string name in appKey.GetValueNames())
                    {
                        // Value names are compared exactly, so case counts.
                        if (name == key)
                            return (string)appKey.GetValue(name);
                    }
                }
            }
            return defaultValue;
        }

		/// <summary>
		/// Sets the string registry value.
		/// </summary>
		/// <param name="key"></param>
		/// <param name="value"></param>
        public static void SetStringRegistryValue(string key, string value)
        {
			RegistryKey localMachineKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software", true);
            // CreateSubKey opens each level or creates it when it is missing, so the first save
            // also creates the key path.
            RegistryKey softwareKey = localMachineKey.CreateSubKey("Jalnora");
			if (softwareKey != null)
			{
				RegistryKey appKey = softwareKey.CreateSubKey("GeneXus");
				if (appKey != null)
				{
					appKey.SetValue(key, value);
				}
			}
        }
	}
}
