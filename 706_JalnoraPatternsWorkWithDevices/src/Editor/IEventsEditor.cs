using Jalnora.Architecture.UI.Framework.Analysis;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Designers;
using Jalnora.Architecture.UI.Framework.Selection;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	public interface IEventsEditor : IPositionable
	{
		/// <summary>
		/// eventName is used to find the event the editor should move to.
		/// </summary>
		void GoToEvent(string eventName);		
	}
}
