/*
 * Holds the conversational pattern's settings as an object tree. The root carries a
 * keepResourcesUpdated attribute and seven child elements: welcome messages, welcome triggers,
 * insert/search/update/delete trigger messages and transaction. Get caches one instance per model
 * in a model property and rebuilds it whenever the pattern settings' VersionId changes. LoadFrom
 * reads a "Config" PatternInstanceElement and replaces each known child with a freshly loaded one.
 * SaveTo writes the non-default attributes and each child back to same-named child elements.
 * GetElement walks a slash-separated internal path from the "Config" root through the children,
 * and ParseChildPath splits each segment into a name and a zero-based index.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns.Objects;
using System;
using System.IO;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Elderen.Patterns.Conversational
{
    public class ConversationalSettings : IConversationalSettingsElement
    {
        /// <summary>
        /// The three values KeepResourcesUpdated is meant to take. Initialize writes the literal
        /// "Prompt" directly, which matches Prompt here.
        /// </summary>
        public static class KeepResourcesUpdatedValue
        {
            public const string Prompt = "Prompt";
            public const string True = "True";
            public const string False = "False";
        }

        #region Caching

        /// <summary>
        /// The model property key under which the cached settings object is stored. It embeds the
        /// pattern definition's name, so each pattern definition gets its own key.
        /// </summary>
        private static string MODEL_CACHE_PROPERTY
        {
            get { return string.Format("Model::{0}::Settings", ConversationalPattern.Definition.Name); }
        }

        /// <summary>
        /// Returns the cached object for the model, building it only when none is stored or its
        /// version is stale. For example, a first call with settings version 5 finds null, loads
        /// from the settings, tags the object with 5 and stores it. Later calls return that same
        /// instance until the settings report 6, when a new one is built. Because callers share the
        /// instance, changes made to it are seen by later Get calls on the same model; use Clone
        /// for a private copy.
        /// </summary>
        public static ConversationalSettings Get(KBModel model)
        {
            PatternSettings settings = PatternSettings.Get(model, ConversationalPattern.Definition);

            ConversationalSettings localSettings = model.GetPropertyValue<ConversationalSettings>( MODEL_CACHE_PROPERTY);
            // A version mismatch means the pattern settings changed after this object was built,
            // so the cached copy is discarded and rebuilt.
            if (((localSettings == null) || (localSettings.VersionId != settings.VersionId)))
            {
                localSettings = new ConversationalSettings(settings);
                localSettings.VersionId = settings.VersionId;
                model.SilentSetPropertyValue(MODEL_CACHE_PROPERTY, localSettings);
            }
            return localSettings;
        }

        /// <summary>
        /// Removing the property makes the next Get rebuild from PatternSettings whatever the
        /// version is.
        /// </summary>
        internal static void ResetCache(KBModel model)
        {
            model.ResetProperty(MODEL_CACHE_PROPERTY);
        }

        /// <summary>
        /// The PatternSettings version this object was loaded from. Only Get sets it, so objects
        /// built directly with a constructor keep 0.
        /// </summary>
        private int m_VersionId;

        internal int VersionId
        {
            get { return m_VersionId; }
            private set { m_VersionId = value; }
        }

        #endregion

        #region Constructors + Init

        private readonly KBModel m_Model;
        /// <summary>
        /// Name of the element this object was loaded from, or "&lt;Unknown&gt;" until LoadFrom
        /// runs.
        /// </summary>
        protected string m_ElementName;
        /// <summary>
        /// Extra name/value pairs from SetPropertyValue. SaveTo writes them as attributes, and
        /// Initialize, which runs at the start of LoadFrom, empties them.
        /// </summary>
        protected IDictionary<string, object> m_XProperties;
        private String m_KeepResourcesUpdated;
        /// <summary>
        /// True while keepResourcesUpdated still holds its default; while it is true, SaveTo leaves
        /// that attribute unwritten.
        /// </summary>
        private bool m_IsKeepResourcesUpdatedDefault;
        private SettingsWelcomeMessagesElement m_WelcomeMessages;
        private SettingsWelcomeTriggersElement m_WelcomeTriggers;
        private SettingsInsertTriggerMessagesElement m_InsertTriggerMessages;
        private SettingsSearchTriggerMessagesElement m_SearchTriggerMessages;
        private SettingsUpdateTriggerMessagesElement m_UpdateTriggerMessages;
        private SettingsDeleteTriggerMessagesElement m_DeleteTriggerMessages;
        private SettingsTransactionElement m_Transaction;
        /// <summary>
        /// Set from the element's InternalPath by LoadFrom and again after SaveTo.
        /// </summary>
        private string m_InternalPath;


        /// <summary>
        /// Gives an object with default values only, bound to the model.
        /// </summary>
        public ConversationalSettings(KBModel model)
        {
            this.m_Model = model;
            this.Initialize();
        }

        /// <summary>
        /// Chains to the model constructor, which runs Initialize, and then loads from the
        /// settings' root element, which initializes again before reading.
        /// </summary>
        public ConversationalSettings(PatternSettings settings)
            : this(settings.Model)
        {
            this.LoadFrom(settings);
        }

        /// <summary>
        /// Resets every field except the model and InternalPath, and creates fresh children whose
        /// Parent is this object. LoadFrom calls it first, so any child absent from the source
        /// element keeps these defaults.
        /// </summary>
        public void Initialize()
        {
            m_ElementName = "<Unknown>";
            m_XProperties = new Dictionary<string, object>();
            this.m_KeepResourcesUpdated = "Prompt";
            this.m_IsKeepResourcesUpdatedDefault = true;
            this.m_WelcomeMessages = new SettingsWelcomeMessagesElement();
            this.m_WelcomeMessages.Parent = this;
            this.m_WelcomeTriggers = new SettingsWelcomeTriggersElement();
            this.m_WelcomeTriggers.Parent = this;
            this.m_InsertTriggerMessages = new SettingsInsertTriggerMessagesElement();
            this.m_InsertTriggerMessages.Parent = this;
            this.m_SearchTriggerMessages = new SettingsSearchTriggerMessagesElement();
            this.m_SearchTriggerMessages.Parent = this;
            this.m_UpdateTriggerMessages = new SettingsUpdateTriggerMessagesElement();
            this.m_UpdateTriggerMessages.Parent = this;
            this.m_DeleteTriggerMessages = new SettingsDeleteTriggerMessagesElement();
            this.m_DeleteTriggerMessages.Parent = this;
            this.m_Transaction = new SettingsTransactionElement();
            this.m_Transaction.Parent = this;
        }

        #endregion


        public KBModel Model
        {
            get { return this.m_Model; }
        }

        /// <summary>
        /// As the root of the settings element tree, this object is its own Settings and has no
        /// Parent, so a walk up the Parent chain ends here.
        /// </summary>
        ConversationalSettings IConversationalSettingsElement.Settings
        {
            get { return this; }
        }

        IConversationalSettingsElement IConversationalSettingsElement.Parent
        {
            get { return null; }
        }

        internal string ElementName
        {
            get { return this.m_ElementName; }
        }


        /// <summary>
        /// Overwrites any value already stored under the same name.
        /// </summary>
        public void SetPropertyValue(string name, object val)
        {
            this.m_XProperties[name] = val;
        }

        public Boolean TryGetPropertyValue(string name, out object val)
        {
            return this.m_XProperties.TryGetValue(name, out val);
        }


        /// <summary>
        /// The setter marks the value as non-default even if it equals "Prompt", so SaveTo then
        /// writes the attribute explicitly.
        /// </summary>
        public String KeepResourcesUpdated
        {
            get
            {

                return this.m_KeepResourcesUpdated;
            }
            set
            {
                this.m_KeepResourcesUpdated = value;
                this.m_IsKeepResourcesUpdatedDefault = false;
            }
        }
        /// <summary>
        /// Null is rejected, and the assigned element is reparented to this object so its Parent
        /// always points at the settings root; the other six child properties below follow the same
        /// rule.
        /// </summary>
        public SettingsWelcomeMessagesElement WelcomeMessages
        {
            get
            {
                return this.m_WelcomeMessages;
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }
                this.m_WelcomeMessages = value;
                this.m_WelcomeMessages.Parent = this;
            }
        }

        public SettingsWelcomeTriggersElement WelcomeTriggers
        {
            get
            {
                return this.m_WelcomeTriggers;
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }
                this.m_WelcomeTriggers = value;
                this.m_WelcomeTriggers.Parent = this;
            }
        }

        public SettingsInsertTriggerMessagesElement InsertTriggerMessages
        {
            get
            {
                return this.m_InsertTriggerMessages;
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }
                this.m_InsertTriggerMessages = value;
                this.m_InsertTriggerMessages.Parent = this;
            }
        }

        public SettingsSearchTriggerMessagesElement SearchTriggerMessages
        {
            get
            {
                return this.m_SearchTriggerMessages;
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }
                this.m_SearchTriggerMessages = value;
                this.m_SearchTriggerMessages.Parent = this;
            }
        }

        public SettingsUpdateTriggerMessagesElement UpdateTriggerMessages
        {
            get
            {
                return this.m_UpdateTriggerMessages;
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }
                this.m_UpdateTriggerMessages = value;
                this.m_UpdateTriggerMessages.Parent = this;
            }
        }

        public SettingsDeleteTriggerMessagesElement DeleteTriggerMessages
        {
            get
            {
                return this.m_DeleteTriggerMessages;
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }
                this.m_DeleteTriggerMessages = value;
                this.m_DeleteTriggerMessages.Parent = this;
            }
        }
        public SettingsTransactionElement Transaction
        {
            get
            {
                return this.m_Transaction;
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }
                this.m_Transaction = value;
                this.m_Transaction.Parent = this;
            }
        }

        /// <summary>
        /// Delegates to the element overload using the root element of the settings' pattern part;
        /// that overload runs Initialize again.
        /// </summary>
        private void LoadFrom(PatternSettings settings)
        {
            this.Initialize();
            LoadFrom(settings.PatternPart.RootElement);
        }

        /// <summary>
        /// Writes into the settings' root element, which must be of type "Config" or the element
        /// overload throws.
        /// </summary>
        public void SaveTo(PatternSettings settings)
        {
            SaveTo(settings.PatternPart.RootElement);
        }

        public String InternalPath
        {
            get
            {
                return this.m_InternalPath;
            }
            internal set
            {
                this.m_InternalPath = value;
            }
        }

        /// <summary>
        /// Throws unless the element's Type is "Config", then resets to defaults before reading.
        /// Only keepResourcesUpdated is read as an attribute; the rest comes from the children.
        /// </summary>
        internal void LoadFrom(PatternInstanceElement element)
        {
            this.InternalPath = element.InternalPath;
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }

            if (element.Type != "Config")
            {
                throw new Jalnora.Packages.Patterns.PatternInstanceException(String.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", this.GetType().FullName, "Config"));
            }

            this.Initialize();
            this.m_ElementName = element.Name;

            // The value and its default flag are read together, so an attribute left at its
            // default stays unwritten on the next SaveTo.
            this.m_KeepResourcesUpdated = element.Attributes.GetPropertyValue<String>("keepResourcesUpdated");
            this.m_IsKeepResourcesUpdatedDefault = element.Attributes.IsPropertyDefault("keepResourcesUpdated");

            // Children are matched by Name. A known name replaces the default child through the
            // property setter, which also reparents it. If two children share a name, the later
            // one wins.
            foreach (PatternInstanceElement childElem in (element.Children))
            {
                switch (childElem.Name)
                {
                    case "WelcomeMessages":
                        SettingsWelcomeMessagesElement objWelcomeMessages = new SettingsWelcomeMessagesElement();
                        objWelcomeMessages.LoadFrom(childElem);
                        this.WelcomeMessages = objWelcomeMessages;
                        break;
                    case "WelcomeTriggers":
                        SettingsWelcomeTriggersElement objWelcomeTriggers = new SettingsWelcomeTriggersElement();
                        objWelcomeTriggers.LoadFrom(childElem);
                        this.WelcomeTriggers = objWelcomeTriggers;
                        break;
                    case "InsertTriggerMessages":
                        SettingsInsertTriggerMessagesElement objInsertTriggerMessages = new SettingsInsertTriggerMessagesElement();
                        objInsertTriggerMessages.LoadFrom(childElem);
                        this.InsertTriggerMessages = objInsertTriggerMessages;
                        break;
                    case "SearchTriggerMessages":
                        SettingsSearchTriggerMessagesElement objSearchTriggerMessages = new SettingsSearchTriggerMessagesElement();
                        objSearchTriggerMessages.LoadFrom(childElem);
                        this.SearchTriggerMessages = objSearchTriggerMessages;
                        break;
                    case "UpdateTriggerMessages":
                        SettingsUpdateTriggerMessagesElement objUpdateTriggerMessages = new SettingsUpdateTriggerMessagesElement();
                        objUpdateTriggerMessages.LoadFrom(childElem);
                        this.UpdateTriggerMessages = objUpdateTriggerMessages;
                        break;
                    case "DeleteTriggerMessages":
                        SettingsDeleteTriggerMessagesElement objDeleteTriggerMessages = new SettingsDeleteTriggerMessagesElement();
                        objDeleteTriggerMessages.LoadFrom(childElem);
                        this.DeleteTriggerMessages = objDeleteTriggerMessages;
                        break;
                    case "Transaction":
                        SettingsTransactionElement objTransaction = new SettingsTransactionElement();
                        objTransaction.LoadFrom(childElem);
                        this.Transaction = objTransaction;
                        break;
                    // Children with unknown names are ignored rather than rejected.
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Throws unless the element's Type is "Config". The "PatternInstanceElementIsSerializing"
        /// marker is set on the element while attributes and children are written, and it is
        /// cleared at the end.
        /// </summary>
        internal void SaveTo(PatternInstanceElement element)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }

            if (element.Type != "Config")
            {
                throw new Jalnora.Packages.Patterns.PatternInstanceException(String.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", this.GetType().FullName, "Config"));
            }

            element.Initialize();
            element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);

            // Extra properties are written first and always count as non-default, with null values
            // skipped. keepResourcesUpdated is written after them, so when it is non-default it
            // overwrites an extra property of the same name.
            foreach (KeyValuePair<string, object> keyVal in m_XProperties)
            {
                this.SaveAttribute(element, keyVal.Key, keyVal.Value, false);
            }

            this.SaveAttribute(element, "keepResourcesUpdated", this.m_KeepResourcesUpdated, this.m_IsKeepResourcesUpdatedDefault);

            if (m_WelcomeMessages != null)
            {
                // Each child is saved into the child element with the same name that LoadFrom
                // matches on, which keeps the save and load round trip symmetric.
                PatternInstanceElement childWelcomeMessages = element.Children["WelcomeMessages"];
                m_WelcomeMessages.SaveTo(childWelcomeMessages);
            }

            if (m_WelcomeTriggers != null)
            {
                PatternInstanceElement childWelcomeTriggers = element.Children["WelcomeTriggers"];
                m_WelcomeTriggers.SaveTo(childWelcomeTriggers);
            }

            if (m_InsertTriggerMessages != null)
            {
                PatternInstanceElement childInsertTriggerMessages = element.Children["InsertTriggerMessages"];
                m_InsertTriggerMessages.SaveTo(childInsertTriggerMessages);
            }

            if (m_SearchTriggerMessages != null)
            {
                PatternInstanceElement childSearchTriggerMessages = element.Children["SearchTriggerMessages"];
                m_SearchTriggerMessages.SaveTo(childSearchTriggerMessages);
            }

            if (m_UpdateTriggerMessages != null)
            {
                PatternInstanceElement childUpdateTriggerMessages = element.Children["UpdateTriggerMessages"];
                m_UpdateTriggerMessages.SaveTo(childUpdateTriggerMessages);
            }

            if (m_DeleteTriggerMessages != null)
            {
                PatternInstanceElement childDeleteTriggerMessages = element.Children["DeleteTriggerMessages"];
                m_DeleteTriggerMessages.SaveTo(childDeleteTriggerMessages);
            }

            if (m_Transaction != null)
            {
                PatternInstanceElement childTransaction = element.Children["Transaction"];
                m_Transaction.SaveTo(childTransaction);
            }

            // InternalPath is refreshed from the element only after all children have been
            // written.
            this.InternalPath = element.InternalPath;

            element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
        }

        /// <summary>
        /// Writes only values that are non-default and non-null. A skipped attribute is read back
        /// as default by LoadFrom.
        /// </summary>
        private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
        {
            if (!isAttDefault && attValue != null)
            {
                element.Attributes.SilentSetPropertyValue(attName, attValue);
            }
        }

        /// <summary>
        /// Builds a new object on the same model with cloned children. Assigning
        /// KeepResourcesUpdated through the property marks it non-default even when the source was
        /// default, so saving a clone writes that attribute. ElementName, extra properties,
        /// InternalPath and VersionId are not copied.
        /// </summary>
        public ConversationalSettings Clone()
        {
            return new ConversationalSettings(this.Model)
            {
                KeepResourcesUpdated = this.KeepResourcesUpdated,
                WelcomeMessages = this.WelcomeMessages.Clone(),
                WelcomeTriggers = this.WelcomeTriggers.Clone(),
                InsertTriggerMessages = this.InsertTriggerMessages.Clone(),
                SearchTriggerMessages = this.SearchTriggerMessages.Clone(),
                UpdateTriggerMessages = this.UpdateTriggerMessages.Clone(),
                DeleteTriggerMessages = this.DeleteTriggerMessages.Clone(),
                Transaction = this.Transaction.Clone()
            };
        }

        IConversationalSettingsElement IConversationalSettingsElement.Clone()
        {
            return this.Clone();
        }

        /// <summary>
        /// Resolves an element by its InternalPath. The path must start with "Config", otherwise
        /// this throws. A null lookup result passes through as null, and a result of the wrong type
        /// throws.
        /// </summary>
        public TElement GetElement<TElement>(PatternInstanceElement element)
            where TElement : class
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }

            string internalPath = element.InternalPath;

            // Empty segments are dropped by the split. For example, "/Config/Transaction/" becomes
            // ["Config", "Transaction"], and after the root is removed ["Transaction"] is handed
            // to the Transaction child's GetElement with an empty list.
            List<string> pathParts = new List<string>(internalPath.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries));
            if ((pathParts.Count < 1) || pathParts[0] != "Config")
            {
                throw new Jalnora.Packages.Patterns.PatternInstanceException(String.Format("Element with path {0} not found in settings", element.Path));
            }
            pathParts.RemoveAt(0);

            var obj = GetElement(pathParts);
            if (obj != null && !(obj is TElement))
            {
                throw new Jalnora.Packages.Patterns.PatternInstanceException(String.Format("Element with path {0} is not of type {1}", internalPath, typeof(TElement).FullName));
            }

            return (TElement)obj;
        }

        /// <summary>
        /// Splits a segment such as "Messages[3]" into name "Messages" and index 2, turning the
        /// one-based index in the path into a zero-based one. Without brackets the index is 0, and
        /// "[0]" gives -1. When TryParse fails on a digit string too large for Int32, it leaves 0.
        /// If the name group is empty, the whole segment is kept as the name.
        /// </summary>
        internal static void ParseChildPath(string childPath, out string childName, out int childIndex)
        {
            Match m = ms_Regex.Match(childPath);

            childName = childPath;
            if (m.Groups["name"].Length > 0)
            {
                childName = m.Groups["name"].Value;
            }

            childIndex = 0;
            if (m.Groups["index"].Length > 0)
            {
                if (Int32.TryParse(m.Groups["index"].Value, out childIndex))
                {
                    childIndex = childIndex - 1;
                }
            }
        }

        /// <summary>
        /// Consumes the caller's list in place, removing the first segment before handing the rest
        /// to the matching child. An empty list means this object itself. A null child yields null,
        /// and an unknown name throws.
        /// </summary>
        internal Object GetElement(List<string> path)
        {

            if (path.Count == 0)
            {
                return this;
            }

            string currentPath;
            int currentIndex;
            ParseChildPath(path[0], out currentPath, out currentIndex);
            path.RemoveAt(0);

            switch (currentPath)
            {
                case "WelcomeMessages":
                    return (WelcomeMessages != null) ? WelcomeMessages.GetElement(path) : null;
                case "WelcomeTriggers":
                    return (WelcomeTriggers != null) ? WelcomeTriggers.GetElement(path) : null;
                case "InsertTriggerMessages":
                    return (InsertTriggerMessages != null) ? InsertTriggerMessages.GetElement(path) : null;
                case "SearchTriggerMessages":
                    return (SearchTriggerMessages != null) ? SearchTriggerMessages.GetElement(path) : null;
                case "UpdateTriggerMessages":
                    return (UpdateTriggerMessages != null) ? UpdateTriggerMessages.GetElement(path) : null;
                case "DeleteTriggerMessages":
                    return (DeleteTriggerMessages != null) ? DeleteTriggerMessages.GetElement(path) : null;
                case "Transaction":
                    return (Transaction != null) ? Transaction.GetElement(path) : null;

            }
            throw new Jalnora.Packages.Patterns.PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", currentPath, GetType()));
        }

        /// <summary>
        /// Shared by every call to ParseChildPath. Because \w* may match empty, a match is always
        /// found at the start of the segment; for "[2]" the name group is empty and the index is
        /// "2".
        /// </summary>
        private static Regex ms_Regex = new Regex(@"(?<name>\w*)(\[(?<index>[0-9]+)\])?");

        /// <summary>
        /// Fixed display text that does not depend on any loaded values.
        /// </summary>
        public override string ToString()
        {
            return "Conversational Configuration";
        }
    }
}
