/*
 * A class path type with its own converter. The converter parses text through the base class-path
 * converter, then copies the result into a ReadonlyClassPathType by way of its text form, and
 * returns null when the base gives no result.
 */
using System.ComponentModel;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.CustomTypes
{
    [TypeConverter(typeof(ReadonlyClassPathTypeConverter))]
    public class ReadonlyClassPathType : ClassPathType
    {
        public ReadonlyClassPathType(string pathList) : base(pathList)
        {
        }

        public ReadonlyClassPathType(ClassPathType list)
            : this(list.ToString())
        {
        }
    }


    class ReadonlyClassPathTypeConverter : ClassPathTypeConverter
    {
        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            ClassPathType parent = base.ConvertFrom(context, culture, value) as ClassPathType;
            if (parent != null)
            {
                return new ReadonlyClassPathType(parent);
            }
            return null;
        }

    }
}
