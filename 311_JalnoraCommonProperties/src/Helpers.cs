/*
 * Builds a display label for any object in the form "type: name". IDescriptive objects give their
 * own Type and Description. Others give their class name and the value of a "Name" property found
 * through TypeDescriptor, e.g. "Pump: P1", or ToString when there is no such property or its value
 * is null.
 */
using System;
using System.ComponentModel;

namespace Jalnora.Common.Properties
{
    public class Helpers
    {
        public static string GetDescription(object obj)
        {
            IDescriptive desc = obj as IDescriptive;

            if (desc != null)
            {
                return desc.Type + ": " + desc.Description;
            }
            else
            {
                string name = obj.ToString();

                PropertyDescriptorCollection props = TypeDescriptor.GetProperties(obj);

                if (props["Name"] != null)
                {
                    object nameValue = props["Name"].GetValue(obj);

                    if (nameValue != null)
                    {
                        name = nameValue.ToString();
                    }
                }

                return obj.GetType().Name + ": " + name;
            }
        }
    }
}
