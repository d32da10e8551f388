/*
 * Wraps a device type identifier as a property value. The parameterless constructor leaves the
 * identifier null, and ToString returns it unchanged, so such an instance prints as null.
 */
using System;
using System.ComponentModel;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.CustomTypes
{
	[Serializable]
    [TypeConverter(typeof(DeviceTypeTypeConverter))]
    public class DeviceType
    {

        public DeviceType()
        {
        }

        public DeviceType(string id)
        {
            this.id = id;
        }

        private string id;
        public string Identifier
        {
            get { return this.id; }
        }

        public override string ToString()
        {
            return Identifier;
        }
    }
}
