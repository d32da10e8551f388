/*
 * Returns the change-notification interface for an object. That is the object itself when it
 * implements INotifyPropertyValueChanged, otherwise the PropertiesObject that
 * PropertiesObject.GetFrom finds, or null for a null object or when neither applies.
 */
namespace Jalnora.Common.Properties
{
    public static class NotifyValueChanged
    {
        public static INotifyPropertyValueChanged GetFrom(object obj)
        {
            if (obj != null)
            {
                //es INotifyPropertyValueChanged?
                if (obj is INotifyPropertyValueChanged pvc)
                {
                    return pvc;
                }

                //puede castearse a PropertiesObject, que si es INotifyPropertyValueChanged?
                PropertiesObject po = PropertiesObject.GetFrom(obj);
                if (po != null)
                {
                    return po;
                }
            }

            return null;
        }
    }
}
