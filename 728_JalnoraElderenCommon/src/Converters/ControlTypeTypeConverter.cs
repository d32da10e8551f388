/*
 * Converts integer control type ids to display text and back, and lists the control types allowed
 * for a property. ConvertTo shows a valid control's description, or its name when the control is
 * KB-specific. ConvertFrom matches text against the standard values first, then falls back to a
 * lookup by description. GetStandardValues adds user controls that pass a validity resolver. The
 * resolver comes from a custom property definition if present, otherwise from the virtual
 * GetValidResolver, which the web subclass overrides.
 */
using System;
using Jalnora.Udm.Framework;
using System.ComponentModel;
using System.Globalization;
using Jalnora.Architecture.Common.Converters;
using Jalnora.Common.Helpers.Reflection;
using Jalnora.Architecture.Common.Objects;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Resolvers.Attributes;
using Jalnora.Architecture.BL.Framework.Services;

namespace Jalnora.Elderen.Common.Converters
{
    public class ControlTypeTypeConverter : StandardValuesConverter
    {
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            // Without the knowledge manager, no control lookup happens and the base converter
            // handles the value.
            if(BLServices.IsKnowledgeManagerAvailable)
            {
                // The value is unboxed as int, so a value of any other type throws.
                ControlDefinition def = CalroRaServices.UserControlsManager.GetControlInfoById(ConverterHelper.GetModelFromContext(context), (int)value);
                if (def != null && def.ValidControl)
                {
                    // Controls that are not KB-specific display their description; KB-specific
                    // ones display their name.
                    if(!def.KBSpecific)
                        return def.Description;

                    return def.Name;
                }
            }
            
            return base.ConvertTo(context, culture, value, destinationType);


        }
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (BLServices.IsKnowledgeManagerAvailable)
            {
                string str = (string)value;
                KBModel model = ConverterHelper.GetModelFromContext(context);
                // Text is matched first against the same id list the property offers, so only
                // controls valid for this property can match here.
                foreach(int id in ((ControlTypeTypeConverter)this).GetStandardValues(context))
                {
                    ControlDefinition def = CalroRaServices.UserControlsManager.GetControlInfoById(model, id);
                    // The match is case-insensitive on description or name, and the first hit
                    // wins; for example, "edit" matches a control described as "Edit".
                    if (System.StringComparer.OrdinalIgnoreCase.Equals(def.Description, str) ||
                        System.StringComparer.OrdinalIgnoreCase.Equals(def.Name, str))
                        return id;
                }

                // The fallback can find controls outside the offered list, by description only,
                // but it still requires ValidControl.
                ControlDefinition cd = CalroRaServices.UserControlsManager.GetDefinitionByDesc(model, str);
                if (cd != null && cd.ValidControl)
                    return cd.ControlInfoId;

            }
			return base.ConvertFrom(context, culture, value);
        }
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            StandardValuesCollection baseValues = base.GetStandardValues(context);
            // This is the default resolver; a custom property descriptor's own definition resolver
            // replaces it.
            IValidResolver resolver = GetValidResolver();
            ICustomPropertyDescriptor descriptor = context.PropertyDescriptor as ICustomPropertyDescriptor;
            if (descriptor != null)
            {
                resolver = descriptor.Definition.ValidResolver;
            }
            List<int> result = new List<int>();
            foreach (object value in baseValues)
            {
                result.Add((int)value);
            }
            IPropertyBag manager;
            // The property bag given to the resolver is the custom descriptor's manager, otherwise
            // the edited instance if it is a property bag, else null.
            ICustomPropertyDescriptor customDef = context.PropertyDescriptor as ICustomPropertyDescriptor;
            if (customDef != null)
            {
                manager = customDef.Manager;
            }
            else
            {
                manager = context.Instance as IPropertyBag;
            }
            // User controls are appended only when ControlTypeSettingsAttribute reports that this
            // context supports them.
            if(ControlTypeSettingsAttribute.SupportsUserControl(context))
            {
                foreach (ControlDefinition def in CalroRaServices.UserControlsManager.GetControlDefinitionCollection(ConverterHelper.GetModelFromContext(context)))
                {
                    // A control is listed only if it is not deprecated, is included in control
                    // info, and the resolver accepts its id for this bag.
                    if (!def.IsDeprecated)
                        if (def.IncludeInControlInfo)
                            if (resolver.IsValid(manager, def.ControlInfoId))
                                result.Add(def.ControlInfoId);
                }
            }
            return new StandardValuesCollection(result.ToArray());
        }

        /// <summary>
        /// Overridable hook for the default resolver; it matters only when the descriptor is not a
        /// custom one.
        /// </summary>
        protected virtual IValidResolver GetValidResolver()
        {
            return new ControlTypeValidResolver();
        }
    }

    /// <summary>
    /// Behaves the same as the base class, but uses WebControlTypeValidResolver as the default
    /// resolver.
    /// </summary>
    public class WebControlTypeTypeConverter : ControlTypeTypeConverter
    {
        protected override IValidResolver GetValidResolver()
        {
            return new WebControlTypeValidResolver();
        }
    }
}
