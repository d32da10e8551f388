/*
 * A name, value and type triple, all held as strings, that serializes with the data contract name
 * Property.
 */
using System.Runtime.Serialization;

namespace EldeRen.Server.Contracts.Resources
{
    [DataContract(Name = "Property")]
    public class PropertyResource
    {
        public PropertyResource()
        {
        }

        /// <summary>
        /// Any non-string value must be converted to text by the caller before it is stored here.
        /// </summary>
        public PropertyResource(string name, string value, string type)
        {
            this.Name = name;
            this.Value = value;
            this.Type = type;
        }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Value { get; set; }

        [DataMember]
        public string Type { get; set; }
    }
}
