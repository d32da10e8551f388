/*
 * Exposes product settings and capabilities by delegating each member to the provider in
 * CoreBase.Core.Product. When that is null, it falls back to one shared default provider. The
 * provider is resolved again on every call rather than stored, so a product registered later takes
 * effect immediately. The same resolved provider also serves as the product authorizer.
 */
using System;
using System.Drawing;
using Jalnora.Architecture.Common.Product;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Packages.Definition;

namespace Jalnora.Core.UI.Services
{
	/// <summary>
	/// Defines service provider.
	/// </summary>
	public class ProductInfoService: AbstractService, IProductInfoService, IProductAuthorizer
	{
		#region Ctor

		/// <summary>
		/// Static, so it is shared by all instances, and used only while CoreBase.Core.Product is
		/// null.
		/// </summary>
		static DefaultProductInfoProvider s_DefaultProduct = new DefaultProductInfoProvider();

		#endregion

		#region GuidId Members

		public override Guid Id
		{
			get { return UIServicesGuid.SProductInfoService; }
		}

		#endregion

		#region IProductFactory Members

		public virtual string TemplatesPath
		{
			get { return GetProductInfoProvider().TemplatesPath; }
		}

        /// <summary>
        /// Alias of DefaultStyle, so overriding DefaultStyle changes both.
        /// </summary>
        public virtual string DefaultTheme => DefaultStyle;
        public virtual string DefaultStyle
        {
            get { return GetProductInfoProvider().DefaultStyle; }
        }

		public Icon Icon
		{
			get { return GetProductInfoProvider().Icon; }
			// The value is stored on whichever provider is current at that moment, not on this
			// service.
			set { GetProductInfoProvider().Icon = value; }
		}

		public string FontName
		{
			get { return GetProductInfoProvider().FontName; }
		}

        public bool SupportOnlyOneDataStore
        {
            get { return GetProductInfoProvider().SupportOnlyOneDataStore; }
        }

        public bool IsFirstTimeUse()
		{
			return GetProductInfoProvider().IsFirstTimeUse();
		}

		public bool IsRemote()
		{
			return GetProductInfoProvider().IsRemote();
		}

		public void TransformCommand(CommandDefinition def)
		{
			GetProductInfoProvider().TransformCommand(def);
		}

		public StartPageSettings GetLandingPage()
		{
			return GetProductInfoProvider().GetLandingPage();
		}

		public StartPageSettings GetAfterKBCreatedPage()
		{
			return GetProductInfoProvider().GetAfterKBCreatedPage();
		}

		public string GetDefaultCategoryName()
		{
			return GetProductInfoProvider().GetDefaultCategoryName();
		}

		public bool HasProductInfoProvider()
		{
			return CoreBase.Core.Product != null;
		}

        public bool Support(Features features)
        {
            return GetProductInfoProvider().Support(features);
        }

        public bool Support(string category)
        {
            return GetProductInfoProvider().Support(category);
        }

        #endregion

		#region IProductAuthorizer Members

		/// <summary>
		/// The resolved provider, including the default one, must also implement
		/// IProductAuthorizer, or the cast throws InvalidCastException.
		/// </summary>
		public void OnAuthorizationRequired()
		{
			((IProductAuthorizer)GetProductInfoProvider()).OnAuthorizationRequired();
		}

		#endregion

		#region Helpers

		/// <summary>
		/// Reads CoreBase.Core.Product twice: once through HasProductInfoProvider and once to
		/// return it.
		/// </summary>
		IProductInfoService GetProductInfoProvider()
		{
			if (!HasProductInfoProvider())
			{
				return s_DefaultProduct;
			}
			return CoreBase.Core.Product;
		}

		#endregion
	}
}
