/*
 * Attribute that records a property name, read from the "Property" entry of a
 * CustomAttributeArgument when it is constructed.
 */
using System;

namespace Jalnora.Common.Properties
{
    /// <summary>
    /// Indica la propiedad a samplear.
    /// </summary>
	[CLSCompliant(false)]
    public class PropertyBindingAttribute : Attribute
    {
        public string PropertyName { get; set; }

        public PropertyBindingAttribute(CustomAttributeArgument arg)
        {
            PropertyName = arg.GetValue("Property");
        }
    }
}
