/*
 * Signature for handlers that receive a DataEventArgs payload from a sender.
 */
namespace Jalnora.Aldanix.Utils
{
	public delegate void OutputHandler(object sender, DataEventArgs data);
}
