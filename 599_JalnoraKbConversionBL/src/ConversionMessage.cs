/*
 * Declares a callback type that receives one text message.
 */
namespace Jalnora.KbConversion.BL
{
	public delegate void ConversionMessage(string msg);
}
