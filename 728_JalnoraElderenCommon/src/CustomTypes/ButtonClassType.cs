/*
 * A class-type value for buttons, converted and edited through ButtonClassTypeConverter.
 */
using System.ComponentModel;

namespace Jalnora.Elderen.Common.CustomTypes
{
    [TypeConverter(typeof(ButtonClassTypeConverter))]
    public class ButtonClassType : ClassType
    {
        public ButtonClassType(string val)
            : base(val)
        { }
    }
}
