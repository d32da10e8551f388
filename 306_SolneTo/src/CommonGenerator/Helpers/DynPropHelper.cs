/*
 * Records which properties of which controls are dynamic, as a list of DynpropControl entries
 * keyed by control name. Add appends a property to the entry for that control only if it is not
 * already there, or creates the entry if none matches. The value helpers record and query the
 * fixed property name "Gxvalue".
 */
using Jalnora.Generators.Metadata.WWSD.Common;
using System.Collections.Generic;

namespace CommonGenerator.Helpers
{
	public class DynPropHelper
	{
		public static void Add(List<DynpropControl> dynamicProperties, string controlName, string propertyName)
		{
			DynpropControl dynpropControl = dynamicProperties.Find(prop => prop.Control == controlName);
			if (dynpropControl != null)
			{
				if(!dynpropControl.Property.Contains(propertyName))
					dynpropControl.Property.Add(propertyName);
			} else
			{
				dynamicProperties.Add(new DynpropControl { Control = controlName, Property = { propertyName } });
			}
		}

		public static void AddDynamicValue(List<DynpropControl> dynamicProperties, string controlName)
		{
			Add(dynamicProperties, controlName, "Gxvalue");
		}

		public static bool IsDynamicValue(List<DynpropControl> dynamicProperties, string controlName)
		{
			DynpropControl dynpropControl = dynamicProperties.Find(prop => prop.Control == controlName);
			return dynpropControl != null && dynpropControl.Property.Contains("Gxvalue");
		}
	}
}
