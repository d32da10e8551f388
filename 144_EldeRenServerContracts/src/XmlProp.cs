/*
 * Carries a named string expected to hold XML in a property transfer. Neither the constructor nor
 * serialization parses or checks the content.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace EldeRen.Server.Contracts
{
    [DataContract]
    [XmlType(Namespace = "http://schemas.datacontract.org/2004/07/EldeRen.Server.Contracts")]
    public class XmlProp : TransferProp
    {
        //must be a string which is assumed to contain XML content
        [DataMember]
        [XmlElement(Order = 0)]
        public string Value;
        public XmlProp(string name, string value)
        {
            Name = name;
            Value = value;
        }
        public override string ToString()
        {
            // Returns Value itself, so this gives null when Value is unset, unlike the value-type
            // property classes.
            return Value;
        }
        public XmlProp()
        {
        }
    }
}
