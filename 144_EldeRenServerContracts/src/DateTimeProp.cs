/*
 * Carries a named date and time value in a property transfer, serialized under the contracts'
 * shared XML namespace. The constructor with arguments accepts only UTC values, which keeps dates
 * consistent across time zones.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace EldeRen.Server.Contracts
{
    [DataContract]
    [XmlType(Namespace = "http://schemas.datacontract.org/2004/07/EldeRen.Server.Contracts")]
    public class DateTimeProp : TransferProp
    {
        //must be DateTime
        [DataMember]
        [XmlElement(Order = 0)]
        public DateTime Value;
        public DateTimeProp(string name, DateTime value)
        {
            // DateTime.MinValue and DateTime.MaxValue pass whatever their Kind. Any other value
            // must have Kind Utc. For example, a DateTime.Now value is Local and throws, and a
            // parsed value with no zone is Unspecified and also throws.
            if (value != DateTime.MinValue && value != DateTime.MaxValue && value.Kind != DateTimeKind.Utc)
            {
                throw new Exception(string.Format("Date '{0}' is of kind '{1}' instead of 'UTC'. All dates must be set as Coordinated Universal Time (UTC)", value, value.Kind));
            }
            Name = name;
            Value = value;
        }
        public override string ToString()
        {
            return Value.ToString();
        }
        /// <summary>
        /// The parameterless constructor runs no UTC check and leaves Name and Value at their
        /// defaults.
        /// </summary>
        public DateTimeProp()
        {
        }
    }
}
