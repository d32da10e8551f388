/*
 * A stateless property value shown with a disabled feel; its only behavior is the fixed label
 * returned by ToString.
 */
using System.ComponentModel;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Common.CustomTypes
{
	[Jalnora.Common.Properties.CustomPropertyFeel(PropertyFeel = Jalnora.Common.Properties.CustomPropertyFeelAttribute.Feel.Disabled)]
    [TypeConverter(typeof(DisconnectFromServerActionConverter))]
    public class DisconnectFromServerAction
    {
        public override string ToString()
        {
            return "Disconnect from Server";
        }
    }
}
