/*
 * Answers the host framework's product-information and authorization queries, mostly with fixed
 * values. The two start pages share one StartPageManager, created in the constructor and exposed
 * to each page's scripts, and their addresses come from per-user settings with a fallback. When
 * authorization is required, an AuthorizeDialog is shown modally and disposed once it closes.
 */
using System;
using System.Drawing;

using Jalnora.Elderen.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Architecture.UI.Framework;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Helpers;
using Jalnora.Common.Configuration;
using Jalnora.Common.Controls.Basic;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Security;

using Elderen.Win.Managers;
using Elderen.Win.Resources;

namespace Elderen.Win.UserInterface
{
	//IProductAuthorizer
	public class ProductInformation : Jalnora.Architecture.UI.Framework.Services.IProductInfoService, Jalnora.Architecture.Common.Product.IProductAuthorizer
	{
		StartPageManager _StartPageManager;

		public ProductInformation()
		{
			_StartPageManager = new StartPageManager();
		}
		#region IProductInfoService Members
		
		/// <summary>
		/// First use means MainWindow.Environment.LastKB is null or empty.
		/// </summary>
		public bool IsFirstTimeUse()
		{
			return string.IsNullOrEmpty(MainWindow.Environment.LastKB);
		}

		public bool IsRemote()
		{
			return false;
		}

		public StartPageSettings GetLandingPage()
		{
			return new StartPageSettings(GetLandingPageUrl(1)) { ObjectForScripting = _StartPageManager };
		}

		public StartPageSettings GetAfterKBCreatedPage()
		{
			return new StartPageSettings(GetLandingPageUrl(2)) { ObjectForScripting = _StartPageManager };
		}

		public bool HasProductInfoProvider()
		{
			return true;
		}

		/// <summary>
		/// Every feature is supported except None and CustomWindowApplication.
		/// </summary>
		public bool Support(Features features)
		{
			if ((features == Features.None) || (Features.CustomWindowApplication == features))
				return false;

			return true;
		}

		/// <summary>
		/// Only the Advanced properties category is hidden.
		/// </summary>
		public bool Support(string category)
		{
			if (category == PropertiesCategories.Advanced)
				return false;

			return true;
		}

		public string GetDefaultCategoryName()
		{
			return Messages.CommonCategory;
		}

		public Icon Icon { get; set; }

		public string FontName
		{
			get	{ return "Verdana"; }
		}

		public string TemplatesPath
		{
			get { return Jalnora.Common.Helpers.IO.PathHelper.TemplatesPath; }
		}

		public string DefaultStyle
		{
			get { return null; }
		}

		public bool SupportOnlyOneDataStore
		{
			get { return false; }
		}

		public void TransformCommand(Jalnora.Packages.Definition.CommandDefinition def)
		{
		}

		/// <summary>
		/// For c = 1 the user setting "GetLandingPage1" is read, and if it is missing or empty the
		/// result is "easyopen", so the landing page (1) and the after-KB-created page (2) both
		/// fall back to the same value.
		/// </summary>
		private string GetLandingPageUrl(int c)
		{
			string _GetLandingPageSetting = "";
			ConfigurationHelper.TryGetUserSetting("GetLandingPage" + c.ToString(), out _GetLandingPageSetting);
			if (string.IsNullOrEmpty(_GetLandingPageSetting))
			{
				_GetLandingPageSetting = "easyopen";
			}
			return _GetLandingPageSetting;
		}


		#endregion

		#region IProductAuthorizer Members

		public void OnAuthorizationRequired()
		{
			using (AuthorizeDialog dlgAuthorize = new AuthorizeDialog())
			{
				dlgAuthorize.ShowDialog();
			}
		}

		#endregion

	}
}
