/*
 * Declares the callback signature raised when a login finishes, and the login outcomes as distinct
 * powers of two, including cancellation.
 */
using Jalnora.Elderen.Common.Commands;
using Jalnora.AddInManager.Auth;
using Jalnora.AddInManager.Core.Helpers;
using Jalnora.AddInManager.Core.Model;

namespace Jalnora.AddInManager.Core.Controllers
{	
	#region EventHandlers
	public delegate void LoginCompletedEventHandler(object sender, LoginCompletedEventArgs e);
	#endregion

	#region Enums
	public enum LoginResults
	{
		Sucessfully = 1,
		NetError = 2,
		LogError = 4,
		Cancelled = 8
	}
	#endregion
}
