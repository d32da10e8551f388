/*
 * Exposes a single lazily created web browser control as both the start page and its tool window.
 * Every page operation is re-invoked on the UI thread through UIServices.Environment when called
 * from another thread. BeforeNavigate from the browser is re-raised to this service's subscribers
 * on that thread, but only after Initialize has attached the handler. A navigation error opens the
 * fallback page saved by the last OpenPage call, and a flag guards against re-entry.
 */
using System.ComponentModel;
using System.Security.Permissions;

using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.Common.Services;
using Jalnora.Core.UI.Controls;
using System.Runtime.CompilerServices;
using Jalnora.FrameworkDE.WebUtils;
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Reflection;
using ChromiumBrowser;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Web;
using Jalnora.FrameworkDE;
using Jalnora.Common;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Exceptions;

namespace Jalnora.Core.UI.Services
{
    public class DCOStartPageService : AbstractService, IStartPageService
    {
        private Jalnora.Core.UI.Controls.WebBrowser m_StartPage;

        public DCOStartPageService()
        {
        }

        #region IService Members
        public override Guid Id
        {
            get
            {
                return UIServicesGuid.SStartPageService;
            }
        }

        public override void Initialize()
        {
            this.StartPage.BeforeNavigate += new CancelEventHandler(StartPage_BeforeNavigate);
        }
        #endregion

        /// <summary>Whether the start page shows its own context menu.</summary>
        public bool HandleContextMenu
        {
            get { return StartPage.HandleContextMenu; }
            set { StartPage.HandleContextMenu = value; }
        }

        /// <summary>
        /// Created on first use, so whichever member touches it first builds it. The navigate-error
        /// handler is attached once, at creation.
        /// </summary>
        private Jalnora.Core.UI.Controls.WebBrowser StartPage
		{
			get
                {
				if (this.m_StartPage == null)
                    {
					this.m_StartPage = new Jalnora.Core.UI.Controls.WebBrowser();
					this.m_StartPage.NavigateErrorEvent += new NavigateErrorEventHandler(StartPage_NavigateErrorEvent);
				}
				return this.m_StartPage;
			}
		}

		private bool LoadingErrorPage { get; set; }

		/// <summary>
		/// Opening the fallback goes through OpenPage(StartPageSettings), which passes null as the
		/// static page and so clears ErrorSettings. One error therefore loads the fallback at most
		/// once, until another call supplies a new one. The flag stops an error raised while the
		/// fallback is opening from starting it again, and finally resets it even if OpenPage
		/// throws.
		/// </summary>
		private void StartPage_NavigateErrorEvent(object sender, NavigateErrorEventArgs e)
			{
			if (this.ErrorSettings != null && !this.LoadingErrorPage)
				 {
				try
                    {
                    this.LoadingErrorPage = true;
                    this.OpenPage(this.ErrorSettings);
                    }
				finally
					{
					this.LoadingErrorPage = false;
					}
				}
			}

		private void StartPage_BeforeNavigate(object sender, CancelEventArgs e)
		{
			// Marshals to the UI thread so BeforeNavigate subscribers run there, with the
			// browser's CancelEventArgs passed through unchanged.
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.Invoke(new OnBeforeNavigateDelegate(OnBeforeNavigate), sender, e);
				return;
			}
			OnBeforeNavigate(sender, e);
		}

		public event CancelEventHandler BeforeNavigate;

		private void OnBeforeNavigate(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (this.BeforeNavigate != null)
				this.BeforeNavigate(sender, e);
		}

		#region IStartPageService Members
		public IStartPage Page
        {
			get
                {
					return StartPage;
                }
        }

        private StartPageSettings ErrorSettings { get; set; }

        public void OpenPage(String url, String title)
        {
			OpenPage(url, title, null);
        }
		public void OpenPage(String url, String title, object scriptingFunctions)
		{
			OpenPage(url, title, scriptingFunctions, null);
		}
		public void OpenPage(StartPageSettings settings)
        {
			OpenPage(settings.Url, settings.Title, settings.ObjectForScripting, null);
		}
		public void OpenPage(StartPageSettings settings, StartPageSettings staticStartPage)
			{
			OpenPage(settings.Url, settings.Title, settings.ObjectForScripting, staticStartPage);
			}

		private void OpenPage(String url, String title, object scriptingFunctions, StartPageSettings staticSP)
		{
			// ErrorSettings is stored before marshalling, so it is set on the calling thread and
			// again when the call re-enters on the UI thread. Passing null clears any earlier
			// fallback.
			this.ErrorSettings = staticSP;
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.Invoke(new OpenPageDelegate(OpenPage), url, title, scriptingFunctions, staticSP);
				return;
			}
			// Only the url, title and scripting object reach the browser. The static page is kept
			// only as the error fallback.
			this.StartPage.OpenPage(new StartPageSettings(url) { Title = title, ObjectForScripting = scriptingFunctions });
		}


		public void SetPage(string htmlPage)
		{
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.Invoke(new Action<string>(SetPage), htmlPage);
				return;
			}
			StartPage.SetPage(htmlPage);
		}

		public void SetSmartPart(string idSmartPart, string content)
		{
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.Invoke(new Action<string, string>(SetSmartPart), idSmartPart, content);
				return;
			}
			StartPage.SetSmartPart(idSmartPart, content);
		}

		public void RefreshContents()
		{
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.Invoke(new MethodInvoker(RefreshContents));
				return;
			}
			StartPage.RefreshContents();
		}

        public IToolWindow ToolWindow
        {
			get
                {
					return StartPage;
                }
        }
		#endregion

		/// <summary>
		/// Delegates whose signatures match the private methods handed to Environment.Invoke.
		/// </summary>
		private delegate void OnBeforeNavigateDelegate(object sender, CancelEventArgs e);
		private delegate void OpenPageDelegate(string url, string title, object scriptingFunctions, StartPageSettings staticSP);

	}

	
}
