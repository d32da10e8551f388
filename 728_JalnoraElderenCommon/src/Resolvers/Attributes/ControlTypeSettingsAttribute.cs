/*
 * An attribute placed on a property descriptor to state whether the property's control type may be
 * a user control. The static SupportsUserControl helpers find the descriptor from a
 * type-descriptor context or a property bag and read this attribute through PropertiesHelper. They
 * fall back to a default instance, whose value is true, when no descriptor or no attribute is
 * found.
 */
using System;
using System.ComponentModel;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers.Attributes
{
    public class ControlTypeSettingsAttribute : Attribute
    {
        /// <summary>
        /// A shared instance built with the parameterless constructor, so the fallback answer is
        /// true.
        /// </summary>
        private static ControlTypeSettingsAttribute DefaultSettings = new ControlTypeSettingsAttribute();

        private bool m_HandlesUserControl = true;

        public ControlTypeSettingsAttribute() { }
        public ControlTypeSettingsAttribute(CustomAttributeArgument args)
        {
            // Only the exact lowercase string "false" turns support off; "False" or any other
            // value keeps it on.
            HandlesUserControl = args.GetValue("SupportUserControl") != "false";
        }

        public bool HandlesUserControl
        {
            get { return m_HandlesUserControl; }
            private set { m_HandlesUserControl = value; }
        }

        internal static bool SupportsUserControl(ITypeDescriptorContext context)
        {
            PropertyDescriptor propDescriptor = null;
            if (context != null)
            {
                propDescriptor = context.PropertyDescriptor;
            }
            return SupportsUserControl(propDescriptor);
        }

        internal static bool SupportsUserControl(IPropertyBag properties, string propName)
        {
            PropertyDescriptor propDescriptor = null;
            // A bag that is not a PropertyManager, or that lacks the named property definition,
            // yields a null descriptor and so gets the default.
            if (properties is PropertyManager && ((PropertyManager)properties).ContainsDefinition(propName))
            {
                propDescriptor = ((PropertyManager)properties).GetPropertyDescriptor(propName);
            }
            return SupportsUserControl(propDescriptor);
        }

        private static bool SupportsUserControl(PropertyDescriptor propDescriptor)
        {
            ControlTypeSettingsAttribute settings = PropertiesHelper.GetDescriptorSettings<ControlTypeSettingsAttribute>(propDescriptor);
            if (settings != null)
            {
                return settings.HandlesUserControl;
            }
            else
            {
                return DefaultSettings.HandlesUserControl;
            }
        }
    }
}
