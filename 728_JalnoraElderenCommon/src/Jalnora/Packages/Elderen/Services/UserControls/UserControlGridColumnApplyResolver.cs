/*
 * Applies a property only when the bag's parent, found through ContextWebProp.GetParent, has a
 * SflRender value that is a UserControlReference whose Id equals the configured control type.
 * Without a parent the property does not apply.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts.WebForm;

namespace Jalnora.Packages.Elderen.Services.UserControls
{
    public class UserControlGridColumnApplyResolver : IApplyResolver
    {
        readonly string m_ControlType;
        public UserControlGridColumnApplyResolver(string controlType)
        {
            m_ControlType = controlType;
        }

        #region IApplyResolver Members

        public bool IsApplicable(IPropertyBag properties)
        {
            IPropertyBag parent = ContextWebProp.GetParent(properties);
            if (parent != null)
            {
                object parentControlType = parent.GetPropertyValue("SflRender");
                if (parentControlType is Jalnora.Elderen.Common.CustomTypes.UserControlReference)
                {
                    if (((Jalnora.Elderen.Common.CustomTypes.UserControlReference)parentControlType).Id == m_ControlType)
                        return true;
                }
            }
            return false;
        }

        #endregion

        #region IResolver Members

        /// <summary>
        /// Dependencies come from ContextWebProp.DEPENDENCIES_PARENT rather than SflRender, because
        /// the value checked is read from the parent bag, not this one.
        /// </summary>
        public string[] GetDependencies()
        {
            return ContextWebProp.DEPENDENCIES_PARENT;
        }

        #endregion
    }
}
