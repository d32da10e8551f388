/*
 * Extends the control property view for grids by appending the grid's data element attributes
 * after the base extenders, with the "name" property hidden from that set. Data attributes are
 * skipped when the element belongs to a Stencil or no grid data is found.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Patterns.WorkWithDevices.Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Attribute = System.Attribute;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	public class GridProperties : ControlProperties
	{
		private class GridDataWrapper : CustomTypeDescriptorWrapper
		{
			public GridDataWrapper(PatternInstanceElementAttributes atts)
				: base(atts)
			{
			}

			public override PropertyDescriptorCollection GetProperties(Attribute[] attributes)
			{
				// Filters "name" out of the data set so that it is not listed as a property of the
				// grid.
				return new PropertyDescriptorCollection(base.GetProperties(attributes).OfType<PropertyDescriptor>().Where((PropertyDescriptor p) => p.Name != "name")
					.ToArray());
			}
		}

		public GridProperties(string typeName, Control control)
			: base(typeName, control)
		{
		}

		public override IEnumerable<ICustomTypeDescriptor> GetPropertiesExtenders()
		{
			// Base extenders come first, so GetPropertiesExtender still returns the grid element's
			// own attributes.
			foreach (ICustomTypeDescriptor propertiesExtender in base.GetPropertiesExtenders())
			{
				yield return propertiesExtender;
			}
			PatternInstanceElement patternInstanceElement = Element;
			if (patternInstanceElement != null && !(patternInstanceElement.Instance?.OwnerObject is Stencil))
			{
				PatternInstanceElement gridData = LayoutReferenceHelper.GetGridData(patternInstanceElement);
				if (gridData != null)
				{
					yield return new GridDataWrapper(gridData.Attributes);
				}
			}
		}
	}
}
