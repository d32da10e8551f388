/*
 * The three distribution file formats: Kbx, Xpz and Xpw.
 */
namespace Jalnora.Architecture.Common.Services
{
	public enum DistributionFormat
	{
		Kbx,
		Xpz,
		Xpw
	}
}
