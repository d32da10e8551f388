/*
 * Reacts after a property handled by this resolver is set or reset, refreshing the owning pattern
 * instance element through InstanceHelper.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Types;
using Jalnora.Common.Collections;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Patterns.QueryDashboard.Helpers;

namespace Jalnora.Patterns.QueryDashboard.Resolvers.Object
{
	class ObjectResolver : IResolver, IAfterSetValueHandler 
	{
		#region IAfterSetValueHandler Members

		public void OnAfterResetValueHandler (IPropertyBag properties, PropertyValueChangedArgs e) { 
			// The bag must be a PropertyManager whose Owner is a PatternInstanceElementAttributes.
			// Otherwise an as-cast yields null, and reading Owner or Element throws.
			PatternInstanceElement element = ((properties as PropertyManager).Owner as PatternInstanceElementAttributes).Element;
			InstanceHelper.InitializeObjectElements(element);
		}

		public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			PatternInstanceElement element = ((properties as PropertyManager).Owner as PatternInstanceElementAttributes).Element;
			KBObject obj = ResolverHelper.GetKBObject(properties);

			// A one-item list holds the chosen object for UpdateQueryViewerXMLs. Adding filters
			// and initializing the elements follow, in that order.
			List<KBObject> objects = new List<KBObject>() { obj };

			InstanceHelper.UpdateQueryViewerXMLs(objects);
			InstanceHelper.AddNeededFilters(element);
			InstanceHelper.InitializeObjectElements(element);
		}

		#endregion
	}
}
