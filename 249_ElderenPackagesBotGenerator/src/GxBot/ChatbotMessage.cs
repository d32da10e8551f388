/*
 * Models the chatbot pieces the generator handles: named actions and categories, messages split
 * into dialog parts, and entities with their values and synonyms. A ChatbotMessage parses its text
 * once, in its constructor. It runs the shared entity-parameter pattern from ConversationalParser
 * over the text and cuts it into an ordered list of DialogPart objects, with plain text between
 * entity references. BotEntity and EntityValue carry entity data, and EntityValue maps its
 * properties to the JSON keys "value" and "synonyms".
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Elderen.Packages.BotGenerator;
using Elderen.Packages.BotGenerator.Helpers;
using Elderen.Packages.BotGenerator.Resources;
using Elderen.Packages.BotGenerator.Wrappers;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Elderen.Packages.BotGenerator.GxBot
{
    class Action
    {
        public string Name { get; set; }
        public Action(string name)
        {
            Name = name;
        }
    }

    class Category
    {
        string m_Name;
        public Category(string m_name)
        {
            this.m_Name = m_name;
        }
        public string Name { get => m_Name; set => m_Name = value; }
    }

    class ChatbotMessage : IBotComponent
    {
        public Guid Id { get; set; }
        public string Message { get; set; }
        /// <summary>
        /// Filled by InitializeParts in message order; calling InitializeParts again appends a
        /// second set rather than replacing the first.
        /// </summary>
        public List<DialogPart> Parts = new List<DialogPart>();
        public ChatbotMessage(string m_Message)
        {
            this.Message = m_Message;
            Parts = new List<DialogPart>();
            InitializeParts();
        }

        /// <summary>
        /// True when the message holds an '@' character anywhere; it does not use the pattern that
        /// InitializeParts applies.
        /// </summary>
        public bool ContainsEntityReference
        {
            get
            {
                return Message.Contains("@");
            }
        }


        /// <summary>
        /// Walks the matches in order, keeping start as the index just past the previous match, and
        /// emits the text between matches as plain parts. Example: in a 15-character message with
        /// one 6-character match at index 4, it adds Substring(0,4), then the entity part, sets
        /// start to 10 and adds the trailing Substring(10,5). With no match, the whole message
        /// becomes a single part.
        /// </summary>
        public void InitializeParts()
        {
            IEnumerable<System.Text.RegularExpressions.Match> collection = ConversationalParser.m_RegexEntitiesParameter.Matches(Message).OfType<System.Text.RegularExpressions.Match>();
            if (collection.Count() > 0)
            {
                List<System.Text.RegularExpressions.Match> lstMatches = collection.ToList();
                int start = 0;
                lstMatches.ForEach(match =>
                {
                    string msg = String.Empty;
                    // Text before a match is taken only when the match is not at the very start,
                    // and two back-to-back matches yield an empty text part between them.
                    if (match.Index > 0)
                    {
                        msg = Message.Substring(start, match.Index - start);
                        Parts.Add(new DialogPart(msg));
                    }
                    string[] EntityAndParameter = match.Value.Split(':');
                    // A match with no ':' adds no part, so its text is dropped from Parts.
                    // Otherwise element 1 of the split, stripped of braces, becomes the part's
                    // Message, element 0, stripped of '&', becomes Parameter, and Entity is empty.
                    if (EntityAndParameter.Length > 1)
                    {
                        Parts.Add(new DialogPart(EntityAndParameter[1].Replace("{", "").Replace("}", ""), "", EntityAndParameter[0].Replace("&", "")));
                    }
                    start = match.Index + match.Length;
                    // Trailing text is added once, after the last match, and only when characters
                    // follow it.
                    if (lstMatches.Last().Equals(match))
                        if (start < Message.Length)
                        {
                            msg = Message.Substring(start, Message.Length - start);
                            Parts.Add(new DialogPart(msg));
                        }
                });
            }
            else
            {
                Parts.Add(new DialogPart(Message));
            }
        }
        /// <summary>
        /// Returns the entity name unchanged; because it is virtual, derived types can supply
        /// another mapping.
        /// </summary>
        public virtual string GetSystemEntity(string entity)
        {
            return entity;
        }
    }

    class DialogPart
    {
        public string Message { get; set; }
        public string Entity { get; set; }
        public string Parameter { get; set; }
        public DialogPart(string message)
        {
            this.Message = message;
        }
        public DialogPart(string message, string entity, string parameter)
        {
            this.Message = message;
            this.Entity = entity;
            this.Parameter = parameter;
        }
    }

    [DataContract]
    class BotEntity : IBotComponent
    {
        string m_Name;
        List<EntityValue> m_Values;
        bool m_CustomEntity;
        public BotEntity()
        {

        }
        public BotEntity(string m_Name, List<EntityValue> m_Values, bool m_CustomEntity)
        {
            this.m_Name = m_Name;
            this.m_Values = m_Values;
            this.m_CustomEntity = m_CustomEntity;

        }
        public Guid Id { get; set; }
        public string Name { get => m_Name; set => m_Name = value; }
        public List<EntityValue> Values { get => m_Values; set => m_Values = value; }
        public bool CustomEntity { get => m_CustomEntity; set => m_CustomEntity = value; }
    }
    [DataContract]
    class EntityValue
    {
        string m_Value;
        List<string> m_Synonyms;
        public EntityValue(string m_Value, List<string> m_Synonyms)
        {
            this.m_Value = m_Value;
            this.m_Synonyms = m_Synonyms;
        }
        [DataMember(Name = "value")]
        public string Value { get => m_Value; set => m_Value = value; }
        [DataMember(Name = "synonyms")]
        public List<string> Synonyms { get => m_Synonyms; set => m_Synonyms = value; }
    }
}
