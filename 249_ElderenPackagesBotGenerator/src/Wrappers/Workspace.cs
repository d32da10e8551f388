/*
 * Top-level container for the generated intents, entities and dialog nodes. All lists start empty
 * for callers to fill, and LastRootNode is left unset.
 */
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Elderen.Common.Parts.WebForm;
using Elderen.Packages.BotGenerator.Generators;
using Elderen.Packages.BotGenerator.Helpers;
using System;
using System.Collections.Generic;

namespace Elderen.Packages.BotGenerator.Wrappers
{
    public class Workspace : IBotComponent
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public DateTime Created { get; set; }
        public List<Intent> Intents { get; set; }
        public List<Entity> Entities { get; set; }
        public string Description { get; set; }
        public List<Dialog> Dialogs { get; set; }

        public Guid WorkspaceId { get; set; }
        public string LastRootNode { get; set; }

        public Workspace()
        {
            WorkspaceId = Guid.NewGuid();
            // Id and WorkspaceId start as the same new Guid, but each can be reassigned on its own
            // afterwards.
            Id = WorkspaceId;
            Intents = new List<Intent>();
            Entities = new List<Entity>();
            Dialogs = new List<Dialog>();
            Created = DateTime.Now;
            // The description stamps the local date and time, formatted by the current culture.
            Description = "Genexus generated bot on " + DateTime.Now.ToShortDateString() + " at " + DateTime.Now.ToShortTimeString();
        }
    }
}
