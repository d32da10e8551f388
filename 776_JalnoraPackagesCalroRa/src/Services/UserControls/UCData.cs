/*
 * Holds the data that describes one user control: identity, description text, files and
 * references, render and sample markup, and lists of properties, events, methods and scripts. The
 * constructor sets a default namespace. The render and collection members start as empty
 * instances, and AddEvent appends new entries to Events.
 */
using System.Collections.Generic;
using Jalnora.Common.Helpers;

namespace Jalnora.Packages.CalroRa.Services.UserControls
{
    internal class UCData
    {
        public UCData()
        {
            Namespace = "KB Controls";
        }

        internal void AddEvent(string name)
        {
            // With one argument the event's On value repeats its name, so AddEvent("Click") stores
            // Name "Click" and On "Click".
            AddEvent(name, name);
        }
        internal void AddEvent(string name, string on)
        {
            UCEvent e = new UCEvent { Name = name, On = on };
            Events.Add(e);
        }

        public string Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public bool IncludeInControlInfo { get; set; }
        public string DesignRender { get; set; }
        /// <summary>
        /// These three string lists have no initializer, so they stay null until assigned.
        /// </summary>
        public List<string> JSFiles { get; set; }
        public List<string> Files { get; set; }
        public List<string> References { get; set; }
        public string Namespace { get; set; }
        public string Library { get;  internal set; }
        public string BaseClass { get; internal set; }

        public UCRender Render { get; set; } = new UCRender();
        public UCRender Sample { get; set; } = new UCRender();

        public List<UCProperty> Properties { get; set; } = new List<UCProperty>();
        public List<UCEvent> Events { get; set; } = new List<UCEvent>();
        public List<UCMethod> Methods { get; internal set; } = new List<UCMethod>();
        public List<UCMethod> AfterShowScripts { get; internal set; } = new List<UCMethod>();
        public List<UCMethod> BeforeShowScripts { get; internal set; } = new List<UCMethod>();
    }

    internal class UCRender
    {
        public string Value { get; set; }
    }

    internal class UCEvent
    {
        public string Name { get; set; }
        public string On { get; set; }
    }

    public class UCProperty
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Type { get; set; }
        public string Default { get; set; }
        /// <summary>
        /// Values is a public field, not a property, and starts as null.
        /// </summary>
        public List<string> Values;
        public string Filter { get; internal set; }
    }

    internal class UCMethod
    {
        public string Name { get; internal set; }
        public string Source { get; internal set; }
    }
}
