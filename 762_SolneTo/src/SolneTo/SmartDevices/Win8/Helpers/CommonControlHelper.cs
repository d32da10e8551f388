/*
 * Builds the list of event-to-action bindings for one control. ProcessEvents derives them from the
 * panel's action names, and AddEvent appends one more binding, creating the list when needed.
 */
using System;
using System.Collections.Generic;
using Jalnora.Generators.Metadata.WWSD;

namespace SolneTo.SmartDevices.Win8.Helpers
{
    class CommonControlHelper
    {
        #region Static Methods

        public static List<ControlEvent> ProcessEvents(IPanelModel panelModel, IControl control)
        {
            if (panelModel.Actions != null)
            {
                List<ControlEvent> events = new List<ControlEvent>();
                foreach (ActionDefinition action in panelModel.Actions.Action)
                {
                    // An action named "Button1.Click" splits into two parts and matches only when
                    // the first part equals the control name exactly. It then yields Event "click"
                    // and Action "Button1.Click". Names with no dot or with several dots are
                    // skipped.
                    string[] parts = action.Name.Split('.');
                    if (parts.Length == 2 && parts[0] == control.ControlName)
                    {
                        events.Add(new ControlEvent { Event = parts[1].ToLower(), Action = action.Name });
                    }
                }
                return events;
            }
            // A panel with no actions gives null, not an empty list; AddEvent accepts that null
            // and starts a new list.
            return null;
        }

        public static List<ControlEvent> AddEvent(List<ControlEvent> events, string name, string action)
        {
            if (events == null)
            {
                events = new List<ControlEvent>();
            }
            events.Add(new ControlEvent { Event = name, Action = action }); 
            return events;
        }

        #endregion
    }
}
