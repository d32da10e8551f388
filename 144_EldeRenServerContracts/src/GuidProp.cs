/*
 * Carries a named Guid value in a property transfer, serialized under the contracts' shared XML
 * namespace. The value is stored as given, with no checks.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace EldeRen.Server.Contracts
{
    [DataContract]
    [XmlType(Namespace = "http://schemas.datacontract.org/2004/07/EldeRen.Server.Contracts")]
    public class GuidProp : TransferProp
    {
        //must be Guid
        [DataMember]
        [XmlElement(Order = 0)]
        public Guid Value;
        public GuidProp(string name, Guid value)
        {
            Name = name;
            Value = value;
        }
        public override string ToString()
        {
            // Guid.ToString() uses the default hyphenated form of 32 hex digits in five groups.
            return Value.ToString();
        }
        public GuidProp()
        {
        }
    }
}
