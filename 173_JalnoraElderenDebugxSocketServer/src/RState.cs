/*
 * Enumerates parser states, from METHOD through URL, VERSION and headers to BODY and OK.
 */
namespace Jalnora.Elderen.Debugx.SocketServer
{
    public enum RState
    {
        METHOD,
        URL,
        URLPARM,
        URLVALUE,
        VERSION,
        HEADERKEY,
        HEADERVALUE,
        BODY,
        OK
    }
}
