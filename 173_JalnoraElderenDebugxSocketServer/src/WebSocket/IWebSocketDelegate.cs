/*
 * Callback interface through which the server hands messages to its host and asks it for resource
 * bytes by name, theme and language.
 */
using System.ServiceModel.Channels;

namespace Jalnora.Elderen.Debugx.SocketServer.WebSocket
{
    public interface IWebSocketDelegate
    {
        void OnMessageRecived(Message msg, IClientContext client);
        bool TryGetResource(string name, string theme, string language, out byte[] data, out string contentType);
    }
}
