/*
 * Defines two compile-time boolean constants; being const, their values are baked into each place
 * that references them.
 */
namespace Jalnora.Elderen.Debugx.SocketServer
{
	internal class ProductObsoleteConstants
	{
		public const bool OBSOLETE_FROM_18 = false;
		public const bool OBSOLETE_FROM_18_ERROR = true;
	}
}
