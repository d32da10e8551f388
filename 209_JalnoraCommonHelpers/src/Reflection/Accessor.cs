/*
 * Reads and writes object properties by a dotted path using reflection. Each segment may be a
 * public or non-public instance property. A missing property or a null value partway along makes a
 * read return null and a write do nothing, without throwing.
 */
using System;

namespace Jalnora.Common.Helpers.Reflection
{
    using System.Reflection;

    public static class Accessor
    {
        public static object GetPropValue(this object obj, string name)
        {
            // For "Address.City", this reads Address and then reads City on that result.
            foreach (var part in name.Split('.'))
            {
                if (obj == null) { return null; }

                var info = obj.GetType().GetProperty(part, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
                if (info == null) { return null; }

                obj = info.GetValue(obj, null);
            }
            return obj;
        }
        public static T GetPropValue<T>(this object obj, string name)
        {
            var retval = obj.GetPropValue(name);
            // A missing path and a null value look the same here, so both give default(T), for
            // example 0 for int.
            if (retval == null) { return default(T); }

            // throws InvalidCastException if types are incompatible
            return (T)retval;
        }

        public static void SetPropValue(this object obj, string name, object value)
        {
            if (obj == null) { return; }
            var info = (PropertyInfo)null;
            var owner = obj;
            foreach (var part in name.Split('.'))
            {
                if (obj == null) { return; }
               
                info = obj.GetType().GetProperty(part, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
                if (info == null) { return ; }

                // The owner follows the object that holds the current segment, so SetValue is
                // applied to the parent of the last property.
                owner = obj;
                obj = info.GetValue(obj, null);
            }
            info?.SetValue(owner, value);
        }
    }
}
