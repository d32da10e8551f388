/*
 * Shows the property only when MasterPage holds a reference with a non-null key other than
 * EntityKey.Empty. A missing reference or an empty key hides it. MasterPage is the one dependency.
 */
using System.Windows.Forms;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.ModelParts;
using Jalnora.Architecture.Common.Helpers;

namespace Jalnora.Elderen.Common.Resolvers.Visible
{
	internal class ShowMasterPagePopUpVisibleResolver : IVisibleResolver
	{
		#region IVisibleResolver Members
		public bool IsVisible(IPropertyBag properties)
		{
			WebPanelReference masterPage = properties.GetPropertyValue<WebPanelReference>("MasterPage");
			return masterPage != null && masterPage.ObjKey != null && masterPage.ObjKey != EntityKey.Empty;
		}
		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return new string[] { "MasterPage" };
		}

		#endregion
	}
}
