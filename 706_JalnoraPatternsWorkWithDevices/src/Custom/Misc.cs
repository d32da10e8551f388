/*
 * Resolvers that let a control property, here horizontal and vertical alignment, default to the
 * same property of its base control as found by LayoutReferenceHelper. Inheritance applies only
 * when the bag is a PropertyManager owned by pattern element attributes and a per-thread switch
 * allows it. After any set or reset, the cached base-control properties are invalidated so later
 * defaults read current values.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Types;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Specification;
using Jalnora.Patterns.WorkWithDevices.Helpers;

using _LayoutReferenceHelper = Jalnora.Patterns.WorkWithDevices.Helpers.LayoutReferenceHelper;

namespace Jalnora.Patterns.WorkWithDevices.Custom
{
    /// <summary>
    /// Hereda el estilo (propiedades del atributo 'styles') desde el control "base",
    /// es decir, el control de refresh, generalmente.
    /// </summary>
    public class BaseControlResolver : IResolver, IDefaultResolver, IAfterSetValueHandler
    {
        private string m_PropertyName;
        /// <summary>
        /// ThreadStatic gives each thread its own switch, so disabling inheritance on one thread
        /// leaves others unaffected.
        /// </summary>
        [ThreadStatic]
        private static bool s_InheritanceDisabled = false;

        public BaseControlResolver(string propName)
        {
            m_PropertyName = propName;
        }

        public static bool InheritanceEnabled
        {
            get { return !s_InheritanceDisabled; }
            set { s_InheritanceDisabled = !value; }
        }

        /// <summary>
        /// Hereda el estilo del control "base"
        /// </summary>
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            PropertyManager mgr = properties as PropertyManager;
            if (mgr != null && mgr.Owner is PatternInstanceElementAttributes && InheritanceEnabled)
            {
                IPropertyBag baseControlProperties = _LayoutReferenceHelper.GetBaseControlProperties(properties);
                if (baseControlProperties != null)
                {
                    value = baseControlProperties.GetPropertyValue(m_PropertyName);
                    var spec = mgr.GetPropertyDescriptor(m_PropertyName);
                    // An inherited value is used only if this bag has no descriptor for the
                    // property or the descriptor accepts the value; otherwise no default is
                    // returned.
                    if (spec == null || spec.IsValidValue(value))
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

        #region IAfterSetValueHandler Members
        
        /// <summary>
        /// Re-entry guard: if invalidating the cache leads back into this handler on the same
        /// resolver, the nested call returns at once.
        /// </summary>
        private bool suspendAfterSet;

        public virtual void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
        {
            if (this.suspendAfterSet) 
                return;

            try 
            {
                this.suspendAfterSet = true;
                _LayoutReferenceHelper.InvalidateCache_BaseControlProperties(properties);
            }
            finally 
            {
                // Cleared in finally so an exception during invalidation cannot leave the handler
                // suspended for good.
                this.suspendAfterSet = false;
            }
        }

        public virtual void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
        {
            this.OnAfterSetValueHandler(properties, e);
        }

        #endregion
    }

    public class HorizontalAlignResolvers : BaseControlResolver
    {
        public HorizontalAlignResolvers(): base("hAlign")
        {
        }
    }

    public class VerticalAlignResolvers : BaseControlResolver
    {
        public VerticalAlignResolvers(): base("vAlign")
        {
        }
    }
}
