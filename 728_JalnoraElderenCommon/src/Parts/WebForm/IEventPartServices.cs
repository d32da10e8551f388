using System.Collections.Generic;

namespace Jalnora.Elderen.Common.Parts.WebForm
{
	/// <summary>
	/// An instance whose event properties list the events valid for it and can add a user event.
	/// </summary>
	public interface IEventPartServices
	{
		IEnumerable<string> ValidEventNames();
		void AddUserEvent(string eventName);
	}
}
