/*
 * Carries a named 64-bit integer in a property transfer, serialized under the contracts' shared
 * XML namespace. The value is stored as given.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace EldeRen.Server.Contracts
{
    [DataContract]
    [XmlType(Namespace = "http://schemas.datacontract.org/2004/07/EldeRen.Server.Contracts")]
    public class LongProp : TransferProp
    {
        //must be long
        [DataMember]
        [XmlElement(Order = 0)]
        public long Value;
        public LongProp(string name, long value)
        {
            Name = name;
            Value = value;
        }
        public override string ToString()
        {
            // Uses the current culture's default number format.
            return Value.ToString();
        }
        public LongProp()
        {
        }
    }
}
