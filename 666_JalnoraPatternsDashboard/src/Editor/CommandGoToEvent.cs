/*
 * Editor command that opens the pattern instance's Events part at the event belonging to an Action
 * element, and acts as the default command. Query enables it only for Action elements whose Name
 * is set. Exec takes the event name from DashboardEditorHelper.ItemEventName and does nothing when
 * that name is empty.
 */
using System;
using Jalnora.Common;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Properties;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.BL.Framework;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Patterns.Dashboard.Helpers;
using Jalnora.Patterns.Dashboard;

namespace Jalnora.Patterns.Dashboard.Editor
{
	public class CommandGoToEvent : PatternEditorCommand
	{
		public CommandGoToEvent(PatternInstanceElement onElement) : base(onElement)
		{
		}

		override public string Text => Jalnora.Patterns.Dashboard.Resources.Strings.GoToEvent;

		override public bool IsDefault
		{
			get
			{
				// Makes this the default command for the element.
				return true;
			}
		}

		public override void Query(CommandData cmdData, CommandStatus status)
		{
			if (BaseElement.Type == InstanceElements.Action)
			{
				string itemName = BaseElement.Attributes.GetPropertyValue<string>(InstanceAttributes.Action.Name);
				// A Link or any other element type is never enabled, even when its Name is set.
				status.Enable(!string.IsNullOrEmpty(itemName));
			}
			else
			{
				status.Enable(false);
			}
		}

		public override void Exec(CommandData cmdData)
		{
			string eventName = DashboardEditorHelper.ItemEventName(BaseElement);
			// Exec does not repeat Query's type check; it only tests whether the helper produced
			// an event name.
			if (!string.IsNullOrEmpty(eventName))
			{
				// The position is built from the instance's Events part and the event name, so the
				// editor opens at that event.
				Jalnora.Architecture.UI.Framework.Services.UIServices.Objects.Open(BaseElement.Instance, OpenDocumentOptions.ObjectVersionPart(PartType.Events, new Jalnora.Elderen.Common.Location.EventPosition(BaseElement.Instance.Parts[PartType.Events], eventName)));
			}
		}
	}
}
