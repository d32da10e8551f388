/*
 * Gives a control the AutoResize value of its parent control as its default. This applies when the
 * bag is a PropertyManager owned by an IControl that has a parent. The parent's properties are
 * read through its PropertyObject.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Parts;
using Jalnora.Common.Collections;
using Jalnora.Common.Framework.Objects;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class FormColumnAutoResizeDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
            PropertyManager manager = properties as PropertyManager;
            if (manager != null && manager.Owner is IControl)
            {
                // Controls without a parent, and bags whose owner is not a control, report no
                // default.
                IControl parent = (manager.Owner as IControl).Parent;

                if (parent != null)
                {
                    PropertiesObject parentProperties = parent.PropertyObject as PropertiesObject;
                    value = parentProperties.GetPropertyValue<bool>("AutoResize");
                    return true;
                }
            }
            value = null;
            return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
