/*
 * Declares a UI element contract that inherits model-context and naming members and adds three
 * untyped Hashtables for model, action and event info. The grid element variant adds two strings.
 */
using SolneTo.SmartDevices.Extensions.Transform.Context;
using SolneTo.SmartDevices.Extensions.Transform.XControls;
using Jalnora.Generators.Metadata.WWSD.Common;
using System.Collections;

namespace SolneTo.SmartDevices.Extensions.Transform.UIModel
{
	public interface IUIElement : IContextualElement, INamedControl
	{
		Hashtable UIModelInfo { get; set; }
		Hashtable UIActionsInfo { get; set; }
		Hashtable UIEventsInfo { get; set; }
	}

	public interface IUIGridElement : IUIElement
	{
		string Collection { get; set; }

		string DataProvider { get; set; }
	}
}
