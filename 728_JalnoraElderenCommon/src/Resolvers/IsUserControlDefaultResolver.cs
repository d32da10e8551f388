/*
 * Works out from the ControlType property whether a control is a user control and which data
 * sources its definition allows. IsUserControlDefaultResolver compares ControlType against a fixed
 * set of built-in kinds. The three value resolvers look up the control definition through
 * UserControlResolversHelper and each tests one DataSourceAllowed flag. All four resolvers return
 * the same dependency array, so each is recomputed from ControlType alone.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Architecture.BL.Framework;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Converters;

namespace Jalnora.Elderen.Common.Resolvers
{
    public class IsUserControlDefaultResolver : IDefaultResolver
    {

        /// <summary>
        /// Every resolver here returns this array by reference, so callers must not modify its
        /// contents.
        /// </summary>
        internal static readonly string[] m_UserControlDepends = new string[] {"ControlType"};

        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            value = false;

            // A missing or non-int ControlType gives no default and leaves value false.
            object controlTypeValue = properties.GetPropertyValue("ControlType");
            if(controlTypeValue != null && controlTypeValue is int)
            {
                int controlType = (int)controlTypeValue;
                // Any int outside the eight built-in kinds listed counts as a user control: a
                // CHECKBOX type gives false, while an id not in this list gives true.
                if (controlType != (int)QPControlType.CHECKBOX && controlType != (int)QPControlType.RADIOBUTTON &&
                   controlType != (int)QPControlType.COMBO_BOX && controlType != (int)QPControlType.GRID &&
                   controlType != (int)QPControlType.EDIT && controlType != (int)QPControlType.HIDDEN &&
                   controlType != (int)QPControlType.LISTBOX && controlType != (int)QPControlType.UNKNOWN_CONTROL)
                {
                    value = true;
                }
                else
                {
                    value = false;
                }
                return true;
            }
            
            return false;
        }

        public string[] GetDependencies()
        {
            return m_UserControlDepends;
        }
    }

    /// <summary>
    /// Looks up the definition registered for the ControlType id in the given model. It returns
    /// false when ControlType is missing or not an int, or when no definition comes back.
    /// </summary>
    class UserControlResolversHelper
    {
        internal static bool TryGetDefinition(KBModel model, IPropertyBag properties, out ControlDefinition controlDefinition)
        {
            controlDefinition = null;
            
            object controlTypeValue = properties.GetPropertyValue("ControlType");
            if (controlTypeValue != null && controlTypeValue is int)
            {
                controlDefinition = CalroRaServices.UserControlsManager.GetControlInfoById(model, (int)controlTypeValue);
            }

            return controlDefinition != null;
        }


    }
    public class IsUserControlWithFixedValuesDefaultResolver : IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            ControlDefinition controlDefinition;
            // The && short-circuits, so the Static bit is tested only when a definition exists;
            // without one the value is false, and the resolver still reports success.
            value = UserControlResolversHelper.TryGetDefinition(Jalnora.Architecture.Common.Converters.ConverterHelper.GetModelFromObject(properties), properties, out controlDefinition) && 
                (controlDefinition.DataSourceAllowed & DataSourceAllowed.Static) == DataSourceAllowed.Static;

            return true;
        }

        public string[] GetDependencies()
        {
            return IsUserControlDefaultResolver.m_UserControlDepends;
        }
    }

    public class IsUserControlWithDynamicValuesDefaultResolver : IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            ControlDefinition controlDefinition;
            // The mask test requires the Dynamic bit to be set, whatever other bits the definition
            // carries; a missing definition gives false.
            value = UserControlResolversHelper.TryGetDefinition(Jalnora.Architecture.Common.Converters.ConverterHelper.GetModelFromObject(properties), properties, out controlDefinition) &&
                (controlDefinition.DataSourceAllowed & DataSourceAllowed.Dynamic) == DataSourceAllowed.Dynamic;

            return true;
        }


        public string[] GetDependencies()
        {
            return IsUserControlDefaultResolver.m_UserControlDepends;
        }
    }

    public class IsUserControlWithCustomValuesDefaultResolver : IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            ControlDefinition controlDefinition;
            // The mask test requires the Custom bit to be set; for example, a definition allowing
            // Static and Custom gives true here and false in the Dynamic resolver.
            value = UserControlResolversHelper.TryGetDefinition(Jalnora.Architecture.Common.Converters.ConverterHelper.GetModelFromObject(properties), properties, out controlDefinition) &&
                (controlDefinition.DataSourceAllowed & DataSourceAllowed.Custom) == DataSourceAllowed.Custom;

            return true;
        }

        public string[] GetDependencies()
        {
            return IsUserControlDefaultResolver.m_UserControlDepends;
        }

    }

}
