/*
 * Carries a login's outcome, a LoginResults value plus an optional message, as event data.
 */
using System;
using Jalnora.AddInManager.Auth;

namespace Jalnora.AddInManager.Core.Controllers
{
	public class LoginCompletedEventArgs : EventArgs
	{
		public LoginCompletedEventArgs() { }

		public LoginResults Result { get; set; }
		public string Message { get; set; }
	}

}
