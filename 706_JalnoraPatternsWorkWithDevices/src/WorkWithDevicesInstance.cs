/*
 * Models the root of a Work With Devices pattern instance: a business component attribute,
 * optional notifications, and an ordered collection of levels. Load and FastLoad build the object
 * from a PatternInstance and reuse a copy cached in a property of that instance. Load also caches
 * its result and clears the cache when the instance's pattern part raises InstanceChanged.
 * LoadFrom and SaveTo convert to and from the PatternInstanceElement tree, and each child does the
 * same for its own element. GetElement<TElement> turns an element's internal path into segments
 * and walks them down through notifications or levels, with ParseChildPath splitting a segment
 * such as "level[2]" into name and zero-based index.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns;

using Jalnora.Architecture.Common.Collections;
using Jalnora.Common.Collections;
using Jalnora.Common.Helpers.Xml;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;

namespace Jalnora.Patterns.WorkWithDevices
{
    public class WorkWithDevicesInstance : IElementWithPath, IWorkWithDevicesInstanceElement
    {
        /// <summary>
        /// Fixed at construction; Settings and Clone both rely on it.
        /// </summary>
        private readonly KBModel m_Model;

        private Module m_Module;
        private int m_Id;
        private string m_Name;
        protected String m_ElementName;
        protected IDictionary<String, Object> m_XProperties;
        private string m_BusinessComponent;
        private bool m_IsBusinessComponentDefault;
        private NotificationsElement m_Notifications;
        /// <summary>
        /// A new collection is created by every Initialize call, so levels held before a reload are
        /// dropped.
        /// </summary>
        private BaseCollection<LevelElement> m_Levels;
        private Transaction m_ParentObject;
        private string m_InternalPath;

        public string Path
        {
            get
            {
                return "/instance";
            }
        }

        private static string INSTANCE_CACHE_PROPERTY
        {
            get
            {
                // Rebuilt on each access from the pattern definition's name, for example a
                // definition named "P" gives "Instance::P::Object".
                return string.Format("Instance::{0}::Object", WorkWithDevicesPattern.Definition.Name);
            }
        }

        public static WorkWithDevicesInstance Load(PatternInstance instance)
        {
            if (instance == null)
                throw new ArgumentNullException(nameof(instance));

            // Returns the object cached by an earlier Load, so repeated calls share one object
            // until the cache is reset.
            WorkWithDevicesInstance inst = TryGetCached(instance);
            if (inst != null)
                return inst;

            WorkWithDevicesInstance obj = new WorkWithDevicesInstance(instance);

            // Subscribes before caching; when the handler later runs, it removes the cached object
            // so the next Load rebuilds from the changed data.
            instance.PatternPart.InstanceChanged += obj.AssociatedInstance_InstanceChanged;
            // The silent setter stores the object on the instance; the name suggests this avoids
            // the normal change signalling, but that is outside this code.
            instance.SilentSetPropertyValue(INSTANCE_CACHE_PROPERTY, obj);

            return obj;
        }

        /// <summary>
        /// Load instance object to the model, but don't hook it to InstanceChanged to clear cache and don't update instance properties.
        /// This is intended only for use by in-memory conversions such as FROM/TO.
        /// For regular object handling, use the Load method.
        /// </summary>
        public static WorkWithDevicesInstance FastLoad(PatternInstance instance)
        {
            if (instance == null)
                throw new ArgumentNullException(nameof(instance));

            // FastLoad still reuses a cached object when Load has stored one, but a new object it
            // builds is neither cached nor subscribed.
            WorkWithDevicesInstance ret = TryGetCached(instance);
            if (ret != null)
                return ret;

            return new WorkWithDevicesInstance(instance);
        }

        private static WorkWithDevicesInstance TryGetCached(PatternInstance instance)
        {
            return instance.GetPropertyValue<WorkWithDevicesInstance>(INSTANCE_CACHE_PROPERTY);
        }

        private void AssociatedInstance_InstanceChanged(object sender, InstanceChangedEventArgs args)
        {
            // Clears the cache on the instance carried in the event arguments, not on the sender.
            args.Instance.ResetProperty(INSTANCE_CACHE_PROPERTY);
        }

        public WorkWithDevicesSettings Settings
        {
            get
            {
                // Looked up from the model on every access rather than stored.
                return WorkWithDevicesSettings.Get(Model);
            }
        }

        public WorkWithDevicesInstance(KBModel model)
        {
            m_Model = model;
            // Starts in the root module; loading from a PatternInstance replaces it with that
            // instance's module.
            m_Module = model.RootModule;
            Initialize();
        }

        public WorkWithDevicesInstance(PatternInstance instance) :
            this(instance.Model)
        {
            // Runs after the model constructor's Initialize, so the initial state is reset again
            // during the load.
            LoadFrom(instance);
        }

        public void Initialize()
        {
            m_ElementName = "<Unknown>";
            m_XProperties = new Dictionary<String, Object>();
            m_BusinessComponent = "";
            m_IsBusinessComponentDefault = true;
            m_Notifications = null;
            m_Levels = new BaseCollection<LevelElement>();
            // Every level added later, whether through AddLevel, LoadFrom or Clone, has its Parent
            // set to this instance by this handler.
            m_Levels.ItemAdded += new EventHandler<CollectionItemEventArgs<LevelElement>>(Levels_ItemAdded);
        }

        #region Properties

        public KBModel Model
        {
            get { return m_Model; }
        }

        /// <summary>
        /// Gets the module where this instance belongs.
        /// </summary>
        public Module Module
        {
            get { return m_Module; }
        }
        /// <summary>
        /// Element property 'id' (no description available).
        /// </summary>
        public int Id
        {
            get { return m_Id; }
        }
        /// <summary>
        /// Element property 'name' (no description available).
        /// </summary>
        public string Name
        {
            get { return m_Name; }
            internal set { m_Name = value; }
        }

        public Transaction ParentObject
        {
            get { return m_ParentObject; }
            private set { m_ParentObject = value; }
        }

        WorkWithDevicesInstance IWorkWithDevicesInstanceElement.Instance
        {
            get { return this; }
        }

        IWorkWithDevicesInstanceElement IWorkWithDevicesInstanceElement.Parent
        {
            // Null marks this as the top of the parent chain that LevelElement.Instance climbs.
            get { return null; }
        }

        internal string ElementName
        {
            get { return m_ElementName; }
        }

        #endregion

        #region IPropertiesBag Members

        public void SetPropertyValue(string name, object val)
        {
            m_XProperties[name] = val;
        }

        public bool TryGetPropertyValue(string name, out object val)
        {
            return m_XProperties.TryGetValue(name, out val);
        }

        #endregion

        public string BusinessComponent
        {
            get { return m_BusinessComponent; }
            set
            {
                m_BusinessComponent = value;
                m_IsBusinessComponentDefault = false;
            }
        }
        public NotificationsElement Notifications
        {
            get { return m_Notifications; }
            set
            {
                m_Notifications = value;
                if (m_Notifications != null)
                    m_Notifications.Parent = this;
            }
        }

        public IBaseCollection<LevelElement> Levels
        {
            get { return m_Levels; }
        }
        public LevelElement AddLevel()
        {
            LevelElement newLevel = new LevelElement();
            // Adding raises ItemAdded, so the returned level already has this instance as Parent.
            m_Levels.Add(newLevel);
            return newLevel;
        }
        public LevelElement AddLevel(string id)
        {
            LevelElement newLevel = new LevelElement(id);
            m_Levels.Add(newLevel);
            return newLevel;
        }
        public LevelElement FindLevel(string id)
        {
            // Compares ids with ordinary string equality, which is case-sensitive.
            return Levels.Find(delegate (LevelElement levelElement) { return levelElement.Id == id; });
        }
        private void Levels_ItemAdded(object sender, CollectionItemEventArgs<LevelElement> e)
        {
            e.Data.Parent = this;
        }

        private void LoadFrom(PatternInstance instance)
        {
            // Id, name and module are set after Initialize, which does not reset them, so the
            // nested element load that follows keeps them.
            Initialize();
            m_Id = instance.Id;
            m_Name = instance.Name;
            m_Module = instance.Module;

            LoadFrom(instance.PatternPart.RootElement);
            // Direct cast; it throws InvalidCastException when the instance's KB object is not a
            // Transaction.
            ParentObject = (Transaction)instance.KBObject;
        }

        public void SaveTo(PatternInstance instance)
        {
            // Writes to the pattern part's root element only; Id, Name and ParentObject are not
            // written back here.
            SaveTo(instance.PatternPart.RootElement);
        }

        public string InternalPath
        {
            get { return m_InternalPath; }
            internal set { m_InternalPath = value; }
        }

        internal void LoadFrom(PatternInstanceElement element)
        {
            InternalPath = element.InternalPath;
            if (element == null)
                throw new ArgumentNullException("element");
            if (element.Type != "Instance")
                throw new PatternInstanceException(String.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", this.GetType().FullName, "Instance"));

            // Empties notifications and levels before reading children, so reloading does not
            // duplicate levels.
            Initialize();
            m_ElementName = element.Name;
            m_BusinessComponent = element.Attributes.GetPropertyValue<string>("businessComponent");
            m_IsBusinessComponentDefault = element.Attributes.IsPropertyDefault("businessComponent");

            // Levels are appended in element order, and that order becomes the index that
            // "level[n]" paths use. Other child names are ignored.
            foreach (PatternInstanceElement childElement in element.Children)
            {
                switch (childElement.Name)
                {
                    case "notifications":
                        NotificationsElement childNotifications = new NotificationsElement();
                        childNotifications.LoadFrom(childElement);
                        this.Notifications = childNotifications;
                        break;
                    case "level":
                        LevelElement childLevel = new LevelElement();
                        childLevel.LoadFrom(childElement);
                        this.Levels.Add(childLevel);
                        break;
                }
            }
        }

        internal void SaveTo(PatternInstanceElement element)
        {
            if (element == null)
                throw new ArgumentNullException("element");
            if (element.Type != "Instance")
                throw new PatternInstanceException(String.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", this.GetType().FullName, "Instance"));

            element.Initialize();
            element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);

            foreach (KeyValuePair<String, Object> kvp in m_XProperties)
            {
                SaveAttribute(element, kvp.Key, kvp.Value, false);
            }
            // The business component is written only when it is non-default and non-null.
            SaveAttribute(element, "businessComponent", m_BusinessComponent, m_IsBusinessComponentDefault);

            if (m_Notifications != null)
            {
                PatternInstanceElement childNotifications = element.Children.AddNewElement("notifications");
                m_Notifications.SaveTo(childNotifications);
            }
            // Levels are saved in collection order, matching the positional indexes used by
            // GetElement.
            if (m_Levels != null)
            {
                foreach (LevelElement childLevel in Levels)
                {
                    PatternInstanceElement child = element.Children.AddNewElement("level");
                    childLevel.SaveTo(child);
                }
            }

            InternalPath = element.InternalPath;

            element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
        }

        private void SaveAttribute(PatternInstanceElement element, string attName, Object attValue, bool isAttDefault)
        {
            if (!isAttDefault && attValue != null)
                element.Attributes.SilentSetPropertyValue(attName, attValue);
        }

        public WorkWithDevicesInstance Clone()
        {
            // A fresh instance from the same model keeps only the model; Id, Name, ParentObject
            // and InternalPath stay unset, and Module is the root module.
            WorkWithDevicesInstance cloned = new WorkWithDevicesInstance(Model);
            cloned.BusinessComponent = this.BusinessComponent;
            if (this.Notifications != null)
                cloned.Notifications = this.Notifications.Clone();
            foreach (LevelElement childLevel in this.Levels)
            {
                // Adding to the clone's Levels raises its ItemAdded, so each cloned level is
                // parented to the clone.
                cloned.Levels.Add(childLevel.Clone());
            }
            return cloned;
        }
        IWorkWithDevicesInstanceElement IWorkWithDevicesInstanceElement.Clone()
        {
            return this.Clone();
        }

        public TElement GetElement<TElement>(PatternInstanceElement element) where TElement : class
        {
            if (element == null)
                throw new ArgumentNullException("element");

            string path = element.InternalPath;
            // For example "/instance/level[2]/list" splits into "instance", "level[2]", "list",
            // because empty pieces from leading or doubled slashes are dropped.
            List<string> parts = new List<string>(path.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries));
            if (parts.Count < 1 || parts[0] != "instance")
                throw new PatternInstanceException(String.Format("Element with path {0} not found in instance", element.Path));
            // Walking starts below the root, since the root segment names this object.
            parts.RemoveAt(0);    // Removes the instance name

            object ret = GetElement(parts);
            // A null result, where a named child is absent or a level index is out of range, is
            // returned as null rather than treated as a type mismatch.
            if (ret != null && !(ret is TElement))
                throw new PatternInstanceException(String.Format("Element with path {0} is not of type {1}", path, typeof(TElement).FullName));
            return (TElement)ret;
        }

        internal static void ParseChildPath(string childPath, out string childName, out int childIndex)
        {
            // The regex can match an empty name at the start, so the result always succeeds but
            // its groups may be empty.
            Match m = ms_Regex.Match(childPath);
            // If the name group is empty, for example for "[2]" or a segment starting with a
            // non-word character, the whole segment is kept as the name.
            childName = childPath;
            if (m.Groups["name"].Length > 0)
                childName = m.Groups["name"].Value;
            childIndex = 0;
            if (m.Groups["index"].Length > 0)
            {
                // Converts the one-based index to zero-based, so "level[2]" gives 1 and "level[0]"
                // gives -1. If the digits overflow Int32, TryParse fails and sets the index to 0.
                if (Int32.TryParse(m.Groups["index"].Value, out childIndex))
                    childIndex = childIndex - 1;
            }
        }

        internal object GetElement(List<string> path)
        {
            if (path.Count == 0)
                return this;
            string childName;
            int childIndex;
            ParseChildPath(path[0], out childName, out childIndex);
            path.RemoveAt(0);
            switch (childName)
            {
                case "notifications":
                    if (this.Notifications != null)
                        return this.Notifications.GetElement(path);
                    break;
                case "level":
                    // Indexes outside 0 to Count-1, such as -1 from "[0]", fall through and return
                    // null instead of throwing.
                    if (this.Levels != null && childIndex >= 0 && childIndex < this.Levels.Count)
                        return this.Levels[childIndex].GetElement(path);
                    break;
                default:
                    throw new PatternInstanceException(String.Format("Child '{0}' not found in '{1}'.", childName, this.GetType()));
            }
            return null;
        }

        public override string ToString()
        {
            return "Work With";
        }

        /// <summary>
        /// Captures a word-character name and an optional bracketed decimal index, for example
        /// "level" and "3" from "level[3]".
        /// </summary>
        private static Regex ms_Regex = new Regex(@"(?<name>\w*)(\[(?<index>[0-9]+)\])?");
    }
}
