/*
 * Holds a named set of event topics, an event-argument type and a predicate for deciding whether
 * an event should fire. The constructor stores none of its arguments and every property getter
 * returns null, so Name, EventTopics and EventArgumentType read as null. ShouldFireEvent returns
 * true for any args.
 */
using System;
using System.Collections.Generic;

namespace Microsoft.Practices.CompositeUI
{
    internal class WorkItem
    {
        private string name;
        /// <summary>
        /// Starts as an empty dictionary, but the EventTopics property does not return it.
        /// </summary>
        private Dictionary<string, Microsoft.Practices.CompositeUI.EventBroker.EventTopic> eventTopics = new Dictionary<string, Microsoft.Practices.CompositeUI.EventBroker.EventTopic>();

        public WorkItem(string name, Type eventArgumentType, Predicate<EventArgs> matchEventArgument)
        {
        }

        public string Name
        {
            get { return null; }
            private set { }
        }

        public Dictionary<string, Microsoft.Practices.CompositeUI.EventBroker.EventTopic> EventTopics
        {
            get { return null; }
            private set { }
        }

        private Type eventArgumentType;
        private Predicate<EventArgs> matchEventArgument;

        public Type EventArgumentType
        {
            get { return null; }
            private set { }
        }

        private Predicate<EventArgs> MatchEventArgument
        {
            get { return null; }
            set { }
        }

        public bool ShouldFireEvent(EventArgs args)
        {
            return true;
        }
    }
}
