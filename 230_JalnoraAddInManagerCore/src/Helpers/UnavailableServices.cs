/*
 * Names unreachable services; None is zero and All is -1, so every bit is set.
 */
namespace Jalnora.AddInManager.Core.Helpers
{
	public enum UnavailableServices
	{
		None = 0,
		LoginService = 1,
		NotifyService = 2,
		All = -1
	}
}
