/*
 * Adapts a generic bot definition to Watson. It builds one WatsonIntent per intent, turns those
 * into dialogs, and collects entity names, context items and media items for the rendered
 * workspace. GenerateWatsonDialogs sets the order: intents, then dialogs, then items read from the
 * dialogs' contexts, then media items. MergeEntities, AddEntity and the WatsonEntitiesToJson
 * getter all grow the same entity list. Each of them matches entries by exact name, so adding a
 * name again keeps a single entry.
 */
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common;
using Elderen.Packages.BotGenerator.GxBot;
using Elderen.Packages.BotGenerator.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Elderen.Packages.BotGenerator.Generators.WatsonBot
{
    class WatsonCustomBot : GxBotGenerator
    {
        public string WorkspaceId { get; set; }
        public string User { get; set; }
        public string Password { get; set; }
        public override string Provider { get { return "Watson"; } }
        /// <summary>
        /// Reformatted from NotUnderstoodMessages on every read; nothing is cached.
        /// </summary>
        public List<string> NotUnderstoodMesagesFormatted { get { return ConversationalParser.FormatMessages(NotUnderstoodMessages, WatsonConversationalFormat.GetInstance(true)); } }

        private List<WatsonDialog> m_WatsonDialogs = new List<WatsonDialog>();
        public List<WatsonDialog> WatsonDialogs { get { return m_WatsonDialogs; } }
        /// <summary>
        /// Set from the out value of WatsonDialog.GetDialogs in GenerateWatsonDialogs; it stays
        /// null until that runs.
        /// </summary>
        private string m_LastRootNode;
        public string LastRootNode { get { return m_LastRootNode; } set { m_LastRootNode = value; } }
        private List<WatsonIntent> m_WatsonIntents = new List<WatsonIntent>();
        private List<WatsonBotEntity> m_WatsonEntities = new List<WatsonBotEntity>();
        /// <summary>
        /// Holds context variable names taken from the dialogs; HasItem compares them
        /// case-insensitively.
        /// </summary>
        private List<string> m_Items = new List<string>();
        private List<Elderen.Packages.BotGenerator.GxBot.Item> m_BotItems = new List<Elderen.Packages.BotGenerator.GxBot.Item>();
        public override string InternalName { get { return SerializatedName; } }
        public List<WatsonIntent> WatsonIntents { get { return m_WatsonIntents; } set { m_WatsonIntents = value; } }
        public List<WatsonBotEntity> WatsonEntities { get { return m_WatsonEntities; } set { m_WatsonEntities = value; } }
        /// <summary>
        /// Reading this property has side effects. When entity redirects exist, it first adds their
        /// entity names to m_WatsonEntities, plus any entity found in response conditions or slot
        /// redirect conditions, and then returns that same list. AddEntity skips names already
        /// present, so repeated reads add no duplicates. Without redirects, the list comes back
        /// unchanged.
        /// </summary>
        public List<WatsonBotEntity> WatsonEntitiesToJson
        {
            get
            {
                if (base.InternaEntityRedirect != null)
                {
                    foreach (EntityRedirect entity in base.InternaEntityRedirect)
                    {
                        AddEntity(entity.EntityName);
                    }

                    foreach (Response response in Responses)
                    {
                        string dependentFunction = response.Conditions;
                        // An entity name is taken only when GetEntitiesFromString returns
                        // something different from the condition text it was given.
                        string canditateEntity = ConversationalParser.GetEntitiesFromString(dependentFunction, WatsonConversationalFormat.GetInstance(true));
                        if (!canditateEntity.Equals(dependentFunction))
                        {
                            AddEntity(canditateEntity);
                        }
                    }

                    foreach (Slot slot in Slots)
                    {
                        // Slot redirect conditions are scanned the same way as response
                        // conditions.
                        slot.Redirections.ForEach(conCondition =>
                        {
                            string dependentFunction = conCondition.RedirectCondition;
                            string canditateEntity = ConversationalParser.GetEntitiesFromString(dependentFunction, WatsonConversationalFormat.GetInstance(true));
                            if (!canditateEntity.Equals(dependentFunction))
                            {
                                AddEntity(canditateEntity);
                            }
                        });
                    }
                }
                return m_WatsonEntities;
            }
            set { m_WatsonEntities = value; }
        }
        public List<string> Items { get { return m_Items; } set { m_Items = value; } }
        public bool IsDisambiguationEnabled { get; set; }
        public string DisambiguationMessage { get; set; }
        public string DisambiguationCancellationMessage { get; set; }

        /// <summary>
        /// Disambiguation settings are copied from the source bot once, at construction.
        /// </summary>
        public WatsonCustomBot(GxBotGenerator bot) : base(bot)
        {
            IsDisambiguationEnabled = bot.InternalDisambiguation;
            DisambiguationMessage = bot.InternalDisambiguationMessage;
            DisambiguationCancellationMessage = bot.InternalDisambiguationCancellationMessage;
        }

        /// <summary>
        /// For each incoming entity with a valid name, every local entity with the same
        /// case-sensitive name takes its values and fuzzy-match flag. An incoming name with no
        /// local match is appended as it is, and invalid names are dropped. The flag is reset after
        /// each incoming entity, so one match cannot suppress later additions.
        /// </summary>
        public void MergeEntities(List<WatsonBotEntity> entities)
        {
            bool found = false;
            foreach (WatsonBotEntity entity in entities)
            {
                if (WatsonTypes.IsValidEntity(entity.Entity))
                {
                    foreach (WatsonBotEntity safeEntity in m_WatsonEntities)
                    {
                        if (safeEntity.Name.Equals(entity.Name))
                        {
                            safeEntity.Values = entity.Values;
                            safeEntity.FuzzyMatch = entity.FuzzyMatch;
                            found = true;
                        }
                    }
                    if (!found)
                    {
                        m_WatsonEntities.Add(entity);
                    }
                    found = false;
                }
            }
        }

        public void GenerateWatsonDialogs()
        {
            GenerateWatsonIntents();
            // Strips spaces from the generic intent names; for example, "Book Flight" becomes
            // "BookFlight".
            Intents.ForEach(o => o.Name = o.Name.Replace(" ", ""));
            string lastRootNode;
            m_WatsonDialogs = WatsonDialog.GetDialogs(WatsonIntents, out lastRootNode, this);
            LastRootNode = lastRootNode;
            GenerateItems();
            GenerateMediaItems();
        }

        /// <summary>
        /// Handles each slot whose entity is not custom and whose type is BINARY. It registers a
        /// BINARY companion item named after the slot plus "Serialized" (slot "Photo" gives
        /// "PhotoSerialized") and keeps the slot's collection flag. The item is not added when
        /// ExistMediaItem reports it as present.
        /// </summary>
        private void GenerateMediaItems()
        {
            Intents.ForEach(intent => {
                intent.Slots.ForEach(slot => {
                    if (!slot.Entity.CustomEntity)
                    {
                        if (slot.GetEntity.Equals(eDBType.BINARY.ToString()))
                        {
                            Elderen.Packages.BotGenerator.GxBot.Item serializedItem = new Elderen.Packages.BotGenerator.GxBot.Item($"{slot.Name}Serialized", eDBType.BINARY, slot.IsCollection, 0, 0);
                            if (!ExistMediaItem(serializedItem))
                            {
                                m_BotMediaItems.Add(serializedItem);
                            }
                        }
                    }
                });
            });
        }

        /// <summary>
        /// Appends one WatsonIntent per intent, in intent order, carrying the UI generation flags
        /// and the responses. PreviousSilbing holds the name of the intent just before it: for
        /// intents A, B, C the values are null, "A" and "B".
        /// </summary>
        public void GenerateWatsonIntents()
        {
            foreach (GxBot.Intent intent in this.Intents)
            {
                List<string> composite = new List<string>();
                if (intent.Composite != null)
                {
                    intent.Composite.ForEach(o => composite.Add(o.Replace(" ", "")));
                }
                WatsonIntent watsonIntent = new WatsonIntent(intent);
                watsonIntent.GenerateSD = InternalSdGenerationUI;
                watsonIntent.GenerateWeb = InternalWebGenerationUI;
                watsonIntent.Responses = intent.Responses;
                if (Intents.IndexOf(intent) == 0) { watsonIntent.PreviousSilbing = null; }
                else { watsonIntent.PreviousSilbing = Intents.ElementAt(Intents.IndexOf(intent) - 1).Name; }
                m_WatsonIntents.Add(watsonIntent);
            }
        }

        /// <summary>
        /// Adds each dialog context property name to m_Items once, ignoring case, so "Name" and
        /// "name" give one item. Dialogs without a context are skipped.
        /// </summary>
        public void GenerateItems()
        {
            m_WatsonDialogs.ForEach(dialog =>
            {
                if (dialog.Context != null)
                {
                    foreach (KeyValuePair<string, dynamic> item in dialog.Context.Props)
                    {
                        if (!HasItem(item.Key))
                        {
                            m_Items.Add(item.Key);
                        }
                    }
                }
            });
        }

        /// <summary>
        /// Extends the base item list with one keyword item per dialog context property, based on
        /// ATTCUSTOMTYPE. Properties already in the list, or accepted by IsStandardItem, are
        /// skipped. The resulting list is also kept in m_BotItems.
        /// </summary>
        public override List<Elderen.Packages.BotGenerator.GxBot.Item> BotItems
        {
            get
            {
                List<Elderen.Packages.BotGenerator.GxBot.Item> items = base.BotItems;
                m_WatsonDialogs.ForEach(dialog =>
                {
                    if (dialog.Context != null)
                    {
                        foreach (KeyValuePair<string, dynamic> item in dialog.Context.Props)
                        {
                             Elderen.Packages.BotGenerator.GxBot.Item newItem = new Elderen.Packages.BotGenerator.GxBot.Item(item.Key, eDBType.GX_KEYWORD, false, 0, 0);
                            newItem.BasedOn = "ATTCUSTOMTYPE";
                            if (!ExistBotItem(newItem, items) && !IsStandardItem(item.Key))
                            {
                                items.Add(newItem);
                            }
                        }
                    }
                });
                m_BotItems = items;
                return items;
            }
        }

        /// <summary>
        /// Matches by exact name; a null entity list counts as no match.
        /// </summary>
        public bool existWatsonEntity(WatsonBotEntity entity)
        {
            if (m_WatsonEntities == null)
            {
                return false;
            }
            foreach (WatsonBotEntity currentEntity in m_WatsonEntities)
            {
                if (currentEntity.Name.Equals(entity.Name))
                {
                    return true;
                }
            }
            return false;
        }

        public bool HasItem(string item)
        {
            foreach (string currentItem in m_Items)
            {
                if (currentItem.ToLower().Equals(item.ToLower()))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Adds an entity only when its name is valid and no entity has that exact name. The new
        /// entity has a null source and uses the name as its description.
        /// </summary>
        public void AddEntity(string entity)
        {
            if (!WatsonTypes.IsValidEntity(entity))
            {
                return;
            }
            bool alreadyExist = false;
            foreach (WatsonBotEntity currentEntity in m_WatsonEntities)
            {
                if (currentEntity.Name.Equals(entity))
                {
                    alreadyExist = true;
                }
            }
            if (!alreadyExist)
            {
                m_WatsonEntities.Add(new WatsonBotEntity(null, entity, entity));
                alreadyExist = false;
            }
        }
    }
}
