using System.Runtime.Serialization;

namespace EldeRen.Server.Contracts
{
    /// <summary>
    /// The kind of a server message sent back to the client (ServerMessage.Type).
    /// </summary>
    [DataContract]
    public enum MessageType
    {
        [EnumMember]
        Error
    }
}
