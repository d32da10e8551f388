/*
 * Reacts to changes of the element's Object property. A set refreshes the query viewer XMLs and
 * data provider interfaces for the chosen object, adds the filters the element needs and then
 * reinitialises the element's object elements; a reset only reinitialises them.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Patterns.QueryDashboard.Helpers;

namespace Jalnora.Patterns.QueryDashboard.Resolvers
{
	internal class ObjectResolver : IResolver, IAfterSetValueHandler
	{
		public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			InstanceHelper.InitializeObjectElements((((PropertyManager)(object)properties).Owner as PatternInstanceElementAttributes).Element);
		}

		public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			PatternInstanceElement element = (((PropertyManager)(object)properties).Owner as PatternInstanceElementAttributes).Element;
			KBObject propertyValue = properties.GetPropertyValue<KBObject>("Object");
			// The helpers take a list, so the single chosen object is wrapped in a one-item list.
			List<KBObject> list = new List<KBObject>();
			list.Add(propertyValue);
			InstanceHelper.UpdateQueryViewerXMLs(list);
			InstanceHelper.UpdateDataProviderInterfaces(list);
			InstanceHelper.AddNeededFilters(element);
			InstanceHelper.InitializeObjectElements(element);
		}
	}
}
