/*
 * Supplies default answers for product information and feature authorization. Every feature and
 * feature category is reported as supported, and the provider is never remote or in first-time
 * use. Font, theme, style and the start pages are all null, while the templates path comes from
 * the shared path helper. Every member is virtual, so a product-specific subclass can replace any
 * single answer.
 */
using System.Drawing;
using Jalnora.Architecture.Common.Product;
using Jalnora.Architecture.UI.Framework;
using Jalnora.Architecture.UI.Framework.Services;

namespace Jalnora.Core.UI.Services
{
	public class DefaultProductInfoProvider : IProductInfoService, IProductAuthorizer
	{
		private System.Drawing.Icon m_Icon;
		public virtual System.Drawing.Icon Icon
		{
			get
			{
				return m_Icon;
			}
			set
			{
				// The icon can only be assigned while it is still null, so the first non-null
				// value stored is kept and later assignments are ignored; assigning null while it
				// is empty leaves it empty.
				if (m_Icon == null)
				{
					m_Icon = value;
				}
			}
		}
		public virtual string FontName
		{
			get
			{
				return null;
			}
		}
		public virtual bool SupportOnlyOneDataStore
		{
			get
			{
				return false;
			}
		}
		public virtual string TemplatesPath
		{
			get
			{
				return Jalnora.Common.Helpers.IO.PathHelper.TemplatesPath;
			}
		}
		public virtual string DefaultTheme
		{
			get
			{
				return null;
			}
		}
		public virtual string DefaultStyle
		{
			get
			{
				return null;
			}
		}
		public virtual bool HasProductInfoProvider()
		{
			return true;
		}
		public virtual bool IsFirstTimeUse()
		{
			return false;
		}
		public virtual bool IsRemote()
		{
			return false;
		}
		/// <summary>
		/// Both Support overloads answer true, so nothing is hidden or blocked by feature or by
		/// category.
		/// </summary>
		public virtual bool Support(Features features)
		{
			return true;
		}
		public virtual bool Support(string featureCategory)
		{
			return true;
		}
		public virtual void TransformCommand(Jalnora.Packages.Definition.CommandDefinition def)
		{
		}
		public virtual void OnAuthorizationRequired()
		{
		}
		/// <summary>
		/// With no product, there is no landing page, no page after a knowledge base is created
		/// and no default category.
		/// </summary>
		public virtual StartPageSettings GetLandingPage()
		{
			return null;
		}
		public virtual StartPageSettings GetAfterKBCreatedPage()
		{
			return null;
		}
		public virtual string GetDefaultCategoryName()
		{
			return null;
		}
	}
}
