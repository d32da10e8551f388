/*
 * Declares a positionable editor that can navigate to an event given its name.
 */
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	public interface IEventsEditor : IPositionable
	{
		void GoToEvent(string eventName);		
	}
}
