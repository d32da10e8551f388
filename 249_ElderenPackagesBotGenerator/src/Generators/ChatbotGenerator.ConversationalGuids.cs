/*
 * Finds or produces the GUIDs that generated chatbot objects use, and reports whether generation
 * must be forced. getInstance hands out one shared object, and the model and bot name sit in
 * static fields, so every call overwrites them for all callers. The name ConversationalGuids is
 * resolved through the bot's pattern instance. Any other name is resolved through the knowledge
 * base object named after the bot and that name.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Packages.Patterns.Objects;
using Elderen.Patterns.Conversational;
using System;

namespace Elderen.Packages.BotGenerator.Generators
{
    public class ConversationalGuids
    {
        static ConversationalGuids s_Instance;
        static string m_BotName;
        const string CONVERSATIONAL_GUIDS_PROPERTY = "ConversationalGuids";

        static KBModel Model;


        ConversationalGuids(){}

        public static ConversationalGuids getInstance(KBModel model)
        {
            if (s_Instance == null)
            {
                s_Instance = new ConversationalGuids();
            }
            // Model is replaced on every call, even when the instance already exists.
            Model = model;
            return s_Instance;
        }
        public string BotName { get => m_BotName; 
            set {
                m_BotName = value;
            }
        }

        /// <summary>
        /// Returns the GUID of an existing object or stored value, or else a new random GUID. The
        /// new GUID is not stored, so two calls for a missing name give different values.
        /// </summary>
        public Guid SetConversationalGuid(KBModel model, QualifiedName botName, string name)
        {
            BotName = botName.ObjectName;
            s_Instance = getInstance(model);
            ConversationalGuid convGuid = GetConversationalGuid(model, botName, name);
            if (convGuid == null)
            {
                convGuid = new ConversationalGuid(Guid.NewGuid(), name, DateTime.Now);
            }
            return convGuid.Guid;
        }

        /// <summary>
        /// Null objects and objects that are not pattern instances are left alone. Otherwise the
        /// instance's VersionId is saved as bytes in its version-independent output.
        /// </summary>
        public void SetLastGeneratedVersion(KBObject kbObject, string botName)
        {
            if (kbObject == null)
            {
                return;
            }
            if (kbObject is PatternInstance instance)
            {
                BotName = botName;
                s_Instance = getInstance(kbObject.Model);

                instance.SaveVersionIndependentOutput(
                    1712, 0, DateTime.Now,
                    BitConverter.GetBytes(instance.VersionId));
            }
        }

        /// <summary>
        /// Generation is forced unless a GUID is found and the model still holds an object with
        /// that GUID.
        /// </summary>
        public bool ForceGeneration(KBModel model, QualifiedName botName, string name)
        {
            BotName = botName.ObjectName;
            s_Instance = getInstance(model);
            bool forceGeneration = true;
            ConversationalGuid convGuid = GetConversationalGuid(model, botName, name);
            if (convGuid != null && model.Objects.Get(convGuid.Guid) != null)
            {
                forceGeneration = false;
            }
            return forceGeneration;
        }

        ConversationalInstance GetInstance(KBModel model, QualifiedName botName)
        {
            PatternInstance instance = PatternInstance.Get(model, new Guid("6A4853FC-1CA9-457E-A69F-292718C3F931"), botName);
            if (instance == null)
            {
                return null;
            }

            ConversationalInstance convInstance = ConversationalInstance.Load(instance, true);

            return convInstance;
        }

        /// <summary>
        /// For the name ConversationalGuids, the value is parsed from the instance's stored text,
        /// and new Guid throws FormatException if that text is not a GUID. Otherwise, bot Sales
        /// with name Greet looks for an Objects entry whose qualified name combines SalesChatbot
        /// and Greet. Returns null when nothing matches, and the Generated time is always the
        /// current time.
        /// </summary>
        public ConversationalGuid GetConversationalGuid(KBModel model, QualifiedName botName, string name)
        {
            if (name.Equals(CONVERSATIONAL_GUIDS_PROPERTY))
            {
                ConversationalInstance cInstance = GetInstance(model, botName);
                if (cInstance == null)
                {
                    return null;
                }
                if (String.IsNullOrEmpty(cInstance.ConversationalGuids))
                {
                    return null;
                }
                return new ConversationalGuid(new Guid(cInstance.ConversationalGuids), name, DateTime.Now);
            }

            QualifiedName qualifiedName = new QualifiedName($"{botName.ObjectName}Chatbot", name);

            KBObject kbObject = model.Objects.Get("Objects", qualifiedName);
            if (kbObject == null)
                return null;
            return new ConversationalGuid(kbObject.Guid, name, DateTime.Now);
        }
    }

    public class ConversationalGuid
    {
        public Guid Guid
        {
            get;
            set;
        }

        public string Name
        {
            get;
            set;
        }

        public DateTime Generated
        {
            get;
            set;
        }

        public ConversationalGuid(Guid guid, string name, DateTime generated)
        {
            Guid = guid;
            Name = name;
            Generated = generated;
        }
    }
}
