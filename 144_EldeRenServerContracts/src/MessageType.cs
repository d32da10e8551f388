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
        Error,
        // the kinds 511's ServerOutputListener and TeamWorkService2Handler send
        [EnumMember]
        error,
        [EnumMember]
        warning,
        [EnumMember]
        message,
        [EnumMember]
        Status
    }
}
