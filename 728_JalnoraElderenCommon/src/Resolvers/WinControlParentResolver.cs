/*
 * Resolves the parent of a form control's properties. An IDesignControl owner with a parent
 * control yields that parent's Properties; otherwise a FormElement owner yields its Parent. The
 * result is null when the bag is not a PropertyManager or neither case applies. The constructor is
 * private, so callers use the Instance property.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts.Form;
using Jalnora.Elderen.Common.Parts.Form.DOM;

namespace Jalnora.Elderen.Common.Resolvers
{
    public class WinControlParentResolver : IParentResolver
    {
        static private WinControlParentResolver m_Instance = new WinControlParentResolver();
        
        public static WinControlParentResolver Instance
        {
            get
            {
                return WinControlParentResolver.m_Instance;
            }
        }

        private WinControlParentResolver()
        {
        
        }

        public object GetParent(IPropertyBag properties, string propNameFor)
        {
            object parentProperties = null;
            PropertyManager manager = properties as PropertyManager;
            if (manager != null)
            {
                IDesignControl parent = manager.Owner as IDesignControl;
                // An IDesignControl without a ParentControl falls through to the FormElement
                // check, so an owner that is both can still get its element's parent.
                if (parent != null && parent.ParentControl != null)
                {
                    parentProperties = parent.ParentControl.Properties;
                }
                else
                {
                    FormElement owner = manager.Owner as FormElement;
                    if (owner != null)
                    {
                        // This branch returns the Parent element itself, whereas the control
                        // branch returns the parent's Properties.
                        parentProperties = owner.Parent;
                    }
                }
            }
            return parentProperties;
        }
    }
}
