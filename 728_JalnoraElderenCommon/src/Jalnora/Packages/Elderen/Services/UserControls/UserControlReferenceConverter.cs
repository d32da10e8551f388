using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;

using Jalnora.Common.Properties;

using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Services;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common;

namespace Jalnora.Packages.Elderen.Services.UserControls
{
    /// <summary>
    /// Converts between user control names and UserControlReference, offering only controls whose
    /// type is grid.
    /// </summary>
    public class UserControlReferenceConverter : TypeConverter
    {
        #region Overrides of TypeConverter

        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string);
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return destinationType == typeof(string);
        }

        /// <summary>
        /// Converts the given object to the type of this converter, using the specified context and culture information.
        /// </summary>
        /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext" /> that provides a format context.</param>
        /// <param name="culture">An optional <see cref="T:System.Globalization.CultureInfo" />. If not supplied, the current culture is assumed.</param>
        /// <param name="value">The <see cref="T:System.Object" /> to convert.</param>
        /// <returns>
        /// An <see cref="T:System.Object" /> that represents the converted value.
        /// </returns>
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            // Non-string input yields null rather than an exception.
            if (!(value is string))
                return null;

            // The context may be null here, so no filter applies; the model lookup below still
            // receives that context.
            IUserControlFilter filter = context?.Instance as IUserControlFilter;

            string stringId = value.ToString();
            var filterStringId = Jalnora.Architecture.Common.Converters.ConverterHelper.GetModelFromContext(context);
            // Definitions are taken from the model found in the context, so the same name can
            // resolve differently per model.
            foreach (ControlDefinition definition in CalroRaServices.UserControlsManager.GetControlDefinitionCollection(filterStringId))
            {
                if (definition.Name == stringId && definition.ControlType == "grid")
                {
                    // A name rejected by the filter ends the search, so the method returns null
                    // instead of trying later entries with the same name.
                    if (filter != null && !filter.Valid(definition))
                        break;

                    return new UserControlReference(definition.Name);
                }
            }

            return null;
        }

        /// <summary>
        /// Converts the given value object to the specified type, using the specified context and culture information.
        /// </summary>
        /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext" /> that provides a format context.</param>
        /// <param name="culture">An optional <see cref="T:System.Globalization.CultureInfo" />. If not supplied, the current culture is assumed.</param>
        /// <param name="value">The <see cref="T:System.Object" /> to convert.</param>
        /// <param name="destinationType">The <see cref="T:System.Type" /> to convert the <paramref name="value" /> parameter to.</param>
        /// <returns>
        /// An <see cref="T:System.Object" /> that represents the converted value.
        /// </returns>
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            // Anything that is not a reference, null included, converts to an empty string, which
            // matches the blank entry in the standard values.
            if (value is UserControlReference)
                return ((UserControlReference)value).Id;

            return "";
        }

        /// <summary>
        /// Exclusive, so the grid allows picking only from the list and no free text.
        /// </summary>
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return true;
        }

        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            // Unlike ConvertFrom, context must not be null here.
            IUserControlFilter filter = context.Instance as IUserControlFilter;

            List<UserControlReference> controlList = new List<UserControlReference>();
            // A reference with an empty id comes first so the user can clear the selection.
            controlList.Add(new UserControlReference(""));

            var filterContext = Jalnora.Architecture.Common.Converters.ConverterHelper.GetModelFromContext(context);
            foreach (ControlDefinition definition in CalroRaServices.UserControlsManager.GetControlDefinitionCollection(filterContext))
            {
                // The filter runs before the grid check, so it also sees non-grid definitions.
                if (filter == null || filter.Valid(definition))
                {
                    if (definition.ControlType == "grid")
                        controlList.Add(new UserControlReference(definition.Name));

                }
            }

            return new TypeConverter.StandardValuesCollection(controlList.ToArray());
        }
        #endregion
    }
}
