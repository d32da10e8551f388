/*
 * Adds its ControlDefinition to a user control's info.
 */
using Jalnora.Elderen.Common.Services;

namespace Jalnora.Elderen.Common.Parts.WebForm
{
	public interface IWebUserControl : IUserControlInfo
	{
		ControlDefinition Definition { get; }
	}
}
