/*
 * Default resolvers for action and action-group captions and for the click event an action
 * triggers. An action's caption is derived from its onClickEvent, and its onClickEvent from its
 * caption, through shared helpers.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Patterns.WorkWithDevices.Custom
{
    /// <summary>
    /// Task #68260 - Caption debe tener como valor por defecto el nombre del evento (botón).
    /// </summary>  
    public class ActionCaptionResolver : IResolver, IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            value = CaptionExpressionDefaultResolver.GetDefaultCaption(properties, "onClickEvent");
            // When the helper yields null, returning false leaves the property without a derived
            // default.
            return value != null; // Valor por defecto NONE de la propiedad
        }

        public string[] GetDependencies()
        {
            return null;
        }
    }

    public class ActionGroupCaptionResolver : IResolver, IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            value = properties.GetPropertyValue("controlName");
            return value != null;
        }

        public string[] GetDependencies()
        {
            return null;
        }
    }

    public class ActionClickEventResolver : IResolver, IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            // The helper both fills value and decides the return. Caption is the dependency
            // declared below.
            return BtnEventDefaultResolver.GetEventFromCaption(properties, "caption", "onClickEvent", out value);
        }

        public string[] GetDependencies()
        {
            return new string[] { "caption" };
        }
    }
}
