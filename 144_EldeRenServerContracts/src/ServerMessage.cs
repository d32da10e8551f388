using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace EldeRen.Server.Contracts
{
    /// <summary>
    /// Carries a typed text message from the server inside a SimpleTransfer message list.
    /// </summary>
    [DataContract]
    [XmlType(Namespace = "http://schemas.datacontract.org/2004/07/EldeRen.Server.Contracts")]
    public class ServerMessage
    {
        private MessageType m_type;
        private string m_text;

        /// <summary>
        /// Because the Obsolete attribute's error flag is true, any direct call to this constructor
        /// fails to compile. The constructor stays available only to code that creates instances
        /// through reflection.
        /// </summary>
        [Obsolete("The parameterles constructor is for internal (async calls) only", true)]
        public ServerMessage() { }
        public ServerMessage(MessageType type, string message)
        {
            m_type = type;
            // Every text gets the "EldeRen Server: " prefix, so a message built here always shows
            // where it came from.
            m_text = "EldeRen Server: " + message;
        }
        /// <summary>
        /// Enum.ToObject does not check that the value is defined, so an int with no matching
        /// MessageType member is still stored, and it prints as a number.
        /// </summary>
        public ServerMessage(int type, string message)
        {
            m_type = (MessageType)Enum.ToObject(typeof(MessageType), type);
            // Gets the same prefix as the typed constructor, so both constructors give the same
            // text.
            m_text = "EldeRen Server: " + message;
        }

        [DataMember]
        [XmlElement(IsNullable = true, Order = 0)]
        public string Text
        {
            get { return m_text; }
            // The setter stores the value exactly as given and adds no prefix. Deserialized or
            // assigned text keeps whatever it already contains.
            set { m_text = value; }
        }
        [DataMember]
        [XmlElement(Order = 1)]
        public MessageType Type
        {
            get { return m_type; }
            set { m_type = value; }
        }
        public override string ToString()
        {
            // Prints the type first, then the stored text. A message built by a constructor
            // therefore looks like "{type}: EldeRen Server: {message}".
            return string.Format("{0}: {1}", m_type.ToString(), m_text);
        }
    }
}
