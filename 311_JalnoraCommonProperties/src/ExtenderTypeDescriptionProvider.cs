/*
 * Type description provider that lets each IExtendsProperties instance supply its own descriptor
 * through GetPropertiesExtender. When the extender is null, or the instance is not such an object,
 * the provider registered for TExtendedType before this one answers.
 */
using System.ComponentModel;

namespace Jalnora.Common.Properties
{
    public class ExtenderTypeDescriptionProvider<TExtendedType> : TypeDescriptionProvider where TExtendedType : IExtendsProperties
    {
        public ExtenderTypeDescriptionProvider() :
            base(TypeDescriptor.GetProvider(typeof(TExtendedType)))
        {
        }

        public override ICustomTypeDescriptor GetExtendedTypeDescriptor(object instance)
        {
            if (instance is IExtendsProperties extGraphics)
            {
                ICustomTypeDescriptor extender = extGraphics.GetPropertiesExtender();

                if (extender != null)
                {
                    return extender;
                }
            }

            return base.GetExtendedTypeDescriptor(instance);
        }
    }
}
