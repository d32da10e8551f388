/*
 * Defines two event payloads for conversational instances. The first carries an instance, a
 * KBModel and a string-to-string dictionary, and the second carries only the instance.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Common.Properties;

namespace Elderen.Patterns.Conversational
{
    #region Events

    public class ConversationalResourcesEventArgs : EventArgs
    {
        public ConversationalInstance Instance;
        public KBModel Model;
        public Dictionary<string, string> ObjectsToUpdate;

        /// <summary>
        /// Stores the given references as they are, with no null checks. The dictionary is not
        /// copied, so the event and its caller share the same map.
        /// </summary>
        public ConversationalResourcesEventArgs(ConversationalInstance instance, KBModel model, Dictionary<string, string> objectsToUpdate)
        {
            this.Instance = instance;
            this.Model = model;
            this.ObjectsToUpdate = objectsToUpdate;
        }
    }

    public class ConversationalInstanceArgs : EventArgs
    {
        public ConversationalInstance Instance;

        public ConversationalInstanceArgs(ConversationalInstance instance) { this.Instance = instance; }
    }

#endregion
}
