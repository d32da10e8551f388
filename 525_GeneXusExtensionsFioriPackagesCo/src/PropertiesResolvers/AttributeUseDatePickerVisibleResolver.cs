/*
 * Visibility rules for the two date picker options. The picker flag is shown for attributes or
 * domains of date or datetime type. The flat-display subclass reuses that static type check and
 * also requires the picker flag to be on, adding it as its dependency.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common;
using Attribute = Jalnora.Elderen.Common.Objects.Attribute;

namespace GeneXus.Extensions.FioriPackagesCommon.PropertiesResolvers
{
    class AttributeUseDatePickerVisibleResolver : IVisibleResolver
    {
		#region IVisibleResolver Members

        public virtual bool IsVisible(IPropertyBag properties)
        {
            try
            {
                return IsVisible2(properties);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// internal static so the subclass can combine it with its own condition.
        /// </summary>
        internal static bool IsVisible2(IPropertyBag properties)
        {
            KBObject obj = ResolverHelper.GetObject(properties);

            // Stays null for any object that is neither an Attribute nor a Domain, including a
            // null object, so the result is false.
            eDBType? type = null;
            if (obj is Attribute) type = ((Attribute)obj).Type;
            else if (obj is Domain)
                type = ((Domain)obj).Type;

            // Only DATE and DATETIME pass; every other type hides the property.
            return type.HasValue && (type.Value == eDBType.DATE || type.Value == eDBType.DATETIME);//Fecha y fecha tiempo
        }

        public virtual string[] GetDependencies()
        {
            // Returns null because the result rests on the object's type, not on other bag values.
            return null;
        }

        #endregion
    }

    class AttributeDateDisplayFlatVisibleResolver : AttributeUseDatePickerVisibleResolver
    {
        /// <summary>
        /// Listing the picker flag ties this property's visibility to that flag's value.
        /// </summary>
        public override string[] GetDependencies()
        {
            return new string[] { "Fiori_USE_DATE_PICKER" };
        }
        public override bool IsVisible(IPropertyBag properties)
        {
            try
            {
                // Any exception from either the type check or reading the flag hides the property.
                return IsVisible3(properties);
            }
            catch
            {
                return false;
            }
        }

        private static bool IsVisible3(IPropertyBag properties)
        {
            return IsVisible2(properties) && properties.GetPropertyValue<bool>("Fiori_USE_DATE_PICKER");
        }
    }
}
