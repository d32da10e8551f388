/*
 * Returns the object itself when it is an IPropertyBag, and otherwise whatever
 * PropertiesObject.GetFrom finds for it.
 */
namespace Jalnora.Common.Properties
{
    public static class PropertyBag
    {
        public static IPropertyBag GetFrom(object obj)
        {
            if (obj is IPropertyBag)
            {
                return (IPropertyBag)obj;
            }
            else
            {
                return PropertiesObject.GetFrom(obj);
            }
        }
    }
}
