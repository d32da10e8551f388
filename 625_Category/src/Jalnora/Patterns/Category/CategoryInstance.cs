/*
 * Holds a category pattern instance in memory: it loads the instance's root element tree into
 * typed objects, lets callers edit them, and writes them back. The root carries
 * showLeafItemsInTreeView and three children: an AttributesNameElement, a TransactionsNameElement
 * and an ItemAttributesElement collection of AttributeElement entries, each pointing back here as
 * Parent. LoadFrom and SaveTo walk the tree top-down, each child copying its own values under the
 * rule that only non-default values are written. GetElement maps an element's InternalPath such as
 * "/instance/viewItemAttributes/itemAttribute[2]" onto the matching object.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Collections;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Udm.Framework;
using ObjAttribute = Jalnora.Elderen.Common.Objects.Attribute;

namespace Jalnora.Patterns.Category
{
    public class CategoryInstance : ICategoryInstanceElement
    {
        // Attributes
        private readonly KBModel m_Model;
        /// <summary>
        /// Starts as the model's root module; loading from a PatternInstance replaces it with that
        /// instance's module.
        /// </summary>
        private Module m_Module;
        /// <summary>
        /// Zero until the object is loaded from a PatternInstance.
        /// </summary>
        private int m_Id;
        private string m_Name;
        protected string m_ElementName;
        protected IDictionary<string, object> m_XProperties;
        /// <summary>
        /// Starts true and counts as default until the setter runs or LoadFrom reads a stored
        /// value.
        /// </summary>
        private bool m_ShowLeafItemsInTreeView;
        private bool m_IsShowLeafItemsInTreeViewDefault;
        private AttributesNameElement m_AttributesName;
        private TransactionsNameElement m_TransactionsName;
        private ItemAttributesElement m_ViewItemAttributes;

        // Data fields in patterninstance not as attributes
        private Transaction m_ParentObject;
        /// <summary>
        /// Path of the element this object was last loaded from or saved to.
        /// </summary>
        private string m_InternalPath;

        /// <summary>
        /// Reads model.RootModule at once, so model must not be null. Initialize then builds empty
        /// children; nothing is loaded.
        /// </summary>
        public CategoryInstance(KBModel model)
        {
            m_Model = model;
            m_Module = model.RootModule;
            Initialize();
        }

        /// <summary>
        /// Chains to the model constructor and then loads the whole instance, so instance must not
        /// be null.
        /// </summary>
        public CategoryInstance(PatternInstance instance)
            : this(instance.Model)
        {
            LoadFrom(instance);
        }

        /// <summary>
        /// Replaces all three children with fresh ones whose Parent is this. The collection's
        /// Parent must be set before anything is added, because its ItemAdded handler throws
        /// otherwise. Id, Name, Module and ParentObject are left as they are.
        /// </summary>
        public void Initialize()
        {
            m_ElementName = "<Unknown>";
            m_XProperties = new Dictionary<string, object>();
            m_ShowLeafItemsInTreeView = true;
            m_IsShowLeafItemsInTreeViewDefault = true;
            m_AttributesName = new AttributesNameElement();
            m_AttributesName.Parent = this;
            m_TransactionsName = new TransactionsNameElement();
            m_TransactionsName.Parent = this;
            m_ViewItemAttributes = new ItemAttributesElement();
            m_ViewItemAttributes.Parent = this;
            // Named to match the child name that LoadFrom, SaveTo and GetElement use for the
            // collection.
            m_ViewItemAttributes.ElementName = "viewItemAttributes";
        }

        // Properties
        public KBModel Model => m_Model;

        public Module Module => m_Module;

        public int Id => m_Id;

        public string Name
        {
            get => m_Name;
            internal set { m_Name = value; }
        }

        public Transaction ParentObject
        {
            get => m_ParentObject;
            private set { m_ParentObject = value; }
        }

        /// <summary>
        /// This object is the root: it has no parent and is its own Instance, which ends the
        /// Instance lookup that children make through Parent.
        /// </summary>
        CategoryInstance ICategoryInstanceElement.Instance => this;

        ICategoryInstanceElement ICategoryInstanceElement.Parent => null;

        internal string ElementName => m_ElementName;

        public void SetPropertyValue(string name, object val)
        {
            m_XProperties[name] = val;
        }

        public bool TryGetPropertyValue(string name, out object val)
        {
            return m_XProperties.TryGetValue(name, out val);
        }

        public bool ShowLeafItemsInTreeView
        {
            get => m_ShowLeafItemsInTreeView;
            set
            {
                m_ShowLeafItemsInTreeView = value;
                m_IsShowLeafItemsInTreeViewDefault = false;
            }
        }

        /// <summary>
        /// Rejects null and re-parents the new element, so a loaded or cloned element is attached
        /// to this instance.
        /// </summary>
        public AttributesNameElement AttributesName
        {
            get => m_AttributesName;
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }

                m_AttributesName = value;
                m_AttributesName.Parent = this;
            }
        }

        public TransactionsNameElement TransactionsName
        {
            get => m_TransactionsName;
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }

                m_TransactionsName = value;
                m_TransactionsName.Parent = this;
            }
        }

        /// <summary>
        /// Read-only; only Initialize replaces the collection.
        /// </summary>
        public ItemAttributesElement ViewItemAttributes => m_ViewItemAttributes;

        // Methods
        public AttributeElement AddAttribute()
        {
            AttributeElement element = new AttributeElement();
            // The collection's ItemAdded handler sets the new entry's Parent to this.
            m_ViewItemAttributes.Add(element);
            return element;
        }

        /// <summary>
        /// The attribute constructor marks the attribute non-default before the entry is added.
        /// </summary>
        public AttributeElement AddAttribute(ObjAttribute attribute)
        {
            AttributeElement element = new AttributeElement(attribute);
            m_ViewItemAttributes.Add(element);
            return element;
        }


        /// <summary>
        /// Compares each entry's Attribute, cast to KBObject, with the argument using KBObject's
        /// ==; reading Attribute may trigger its lazy lookup.
        /// </summary>
        public AttributeElement FindAttribute(ObjAttribute attribute)
        {
            return ViewItemAttributes.Find(delegate(AttributeElement attributeElement)
            {
                return (KBObject) attributeElement.Attribute == attribute;
            });
        }

        // Load data from instance element
        private void LoadFrom(PatternInstance instance)
        {
            // Id, Name and Module come from the PatternInstance itself and the rest from its root
            // element; the second Initialize inside LoadFrom(element) leaves these three fields
            // alone.
            Initialize();
            m_Id = instance.Id;
            m_Name = instance.Name;
            m_Module = instance.Module;
            LoadFrom(instance.PatternPart.RootElement);
            // The instance's KBObject is cast to Transaction, so an object of another type makes
            // the cast throw.
            ParentObject = (Transaction) instance.KBObject;
        }

        // Save data to instance
        public void SaveTo(PatternInstance instance)
        {
            // Writes only the root element tree; Id, Name, Module and ParentObject are not saved.
            SaveTo(instance.PatternPart.RootElement);
        }

        // Instance as category element
        public string InternalPath
        {
            get => m_InternalPath;
            internal set { m_InternalPath = value; }
        }

        internal void LoadFrom(PatternInstanceElement element)
        {
            if (element == null)
            {
                throw new System.ArgumentNullException("element");
            }

            // InternalPath is copied before the type check, so it changes even when the load is
            // rejected.
            InternalPath = element.InternalPath;
            if (element.Type != "Instance")
            {
                throw new PatternInstanceException(string.Format(
                    "Objects of class '{0}' can only be loaded from elements of type '{1}'", this.GetType().FullName,
                    "Instance"));
            }

            // Resets the children so any child missing from the element stays a fresh default.
            Initialize();
            m_ElementName = element.Name;
            m_ShowLeafItemsInTreeView =
                element.Attributes.GetPropertyValue<bool>("showLeafItemsInTreeView");
            m_IsShowLeafItemsInTreeViewDefault = element.Attributes.IsPropertyDefault("showLeafItemsInTreeView");
            // Children are matched by name. Unknown names are skipped, and a repeated
            // attributesName or transactionsName replaces the earlier one.
            foreach (PatternInstanceElement childElement in element.Children)
            {
                string key = childElement.Name;
                switch (key)
                {
                    case "attributesName":
                        {
                            AttributesNameElement child = new AttributesNameElement();
                            child.LoadFrom(childElement);
                            AttributesName = child;
                            break;
                        }

                    case "transactionsName":
                        {
                            TransactionsNameElement child = new TransactionsNameElement();
                            child.LoadFrom(childElement);
                            TransactionsName = child;
                            break;
                        }

                    case "viewItemAttributes":
                        // Stored items are appended in stored order; each is loaded before Add
                        // sets its Parent.
                        foreach (PatternInstanceElement child2 in childElement.Children)
                        {
                            AttributeElement child = new AttributeElement();
                            child.LoadFrom(child2);
                            ViewItemAttributes.Add(child);
                        }

                        break;
                }
            }
        }

        internal void SaveTo(PatternInstanceElement element)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }

            if (element.Type != "Instance")
            {
                throw new PatternInstanceException(string.Format(
                    "Objects of class '{0}' can only be saved to elements of type '{1}'", this.GetType().FullName,
                    "Instance"));
            }

            element.Initialize();
            // The serializing marker is set before any value is written and removed at the end of
            // SaveTo.
            element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);
            // Extra properties go first, so a non-default fixed value of the same name overwrites
            // them.
            foreach (KeyValuePair<string, object> kvp in m_XProperties)
            {
                SaveAttribute(element, kvp.Key, kvp.Value, false);
            }

            SaveAttribute(element, "showLeafItemsInTreeView", m_ShowLeafItemsInTreeView, m_IsShowLeafItemsInTreeViewDefault);
            if (m_AttributesName != null)
            {
                // Looks up the child named "attributesName" and lets the child's own SaveTo check
                // its type and write its settings.
                PatternInstanceElement child = element.Children["attributesName"];
                m_AttributesName.SaveTo(child);
            }

            if (m_TransactionsName != null)
            {
                PatternInstanceElement child2 = element.Children["transactionsName"];
                m_TransactionsName.SaveTo(child2);
            }

            if (m_ViewItemAttributes != null)
            {
                // Adds one "itemAttribute" child per entry in collection order, so stored order
                // matches list order and the 1-based indexes that GetElement parses.
                foreach (AttributeElement child4 in ViewItemAttributes)
                {
                    PatternInstanceElement parentElement = element.Children["viewItemAttributes"];
                    PatternInstanceElement child3 = parentElement.Children.AddNewElement("itemAttribute");
                    child4.SaveTo(child3);
                }
            }

            // Picks up the element's path once the save has finished.
            InternalPath = element.InternalPath;
            element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
        }

        private void SaveAttribute(PatternInstanceElement element, string attName, object attValue,
            bool isAttDefault)
        {
            if (!isAttDefault)
            {
                if (attValue != null)
                {
                    element.Attributes.SilentSetPropertyValue(attName, attValue);
                }
            }
        }

        /// <summary>
        /// Builds a copy on the same model with cloned children. Id, Name, ParentObject and extra
        /// properties are not copied, Module resets to the root module, and ShowLeafItemsInTreeView
        /// becomes non-default in the copy.
        /// </summary>
        public CategoryInstance Clone()
        {
            CategoryInstance target = new CategoryInstance(this.Model);
            target.ShowLeafItemsInTreeView = this.ShowLeafItemsInTreeView;
            target.AttributesName = this.AttributesName.Clone();
            target.TransactionsName = this.TransactionsName.Clone();
            // Adding each cloned entry through the collection sets its Parent to the copy.
            for (int i = 0; i < ViewItemAttributes.Count; i++)
            {
                target.ViewItemAttributes.Add(ViewItemAttributes[i].Clone());
            }

            return target;
        }

        ICategoryInstanceElement ICategoryInstanceElement.Clone()
        {
            return Clone();
        }

        /// <summary>
        /// Resolves an element to the object that represents it. The path's first part must be
        /// "instance", which names this object, and the rest is resolved by GetElement(List). A
        /// result of another type throws, while a null result is returned as null.
        /// </summary>
        public TElement GetElement<TElement>(PatternInstanceElement element) where TElement : class
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }

            string path = element.InternalPath;
            // Empty parts are dropped, so "/instance/attributesName" becomes ["instance",
            // "attributesName"].
            List<string> pathList = new List<string>(path.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries));
            if ((pathList.Count < 1) || (pathList[0] != "instance"))
            {
                throw new PatternInstanceException(string.Format("Element with path {0} not found in instance",
                    element.Path));
            }

            // When calling GetElement later, path should not include "instance" in this instance
            pathList.RemoveAt(0);
            // Returns this when the path was just "instance".
            object ret = this.GetElement(pathList);
            if (ret != null && !(ret is TElement))
            {
                throw new PatternInstanceException(string.Format("Element with path {0} is not of type {1}", path,
                    typeof(TElement).FullName));
            }

            return (TElement) ret;
        }

        // Accepts a string of the form "element" or "element[index]"
        // Returns a string with only the element
        // and index in a int (or 0 if not present)
        internal static void ParseChildPath(string childPath, out string childName, out int childIndex)
        {
            // The pattern can match an empty string, so Match always succeeds; childName keeps the
            // whole input when no word characters start it. For example, "itemAttribute[3]" gives
            // name "itemAttribute" and index 2, and "attributesName" gives index 0.
            Match m = ms_Regex.Match(childPath);
            childName = childPath;
            if (m.Groups["name"].Length > 0)
            {
                childName = m.Groups["name"].Value;
            }

            childIndex = 0;
            if (m.Groups["index"].Length > 0)
            {
                // "[0]" yields -1, which GetElement's range check turns into null. An index too
                // large for int fails TryParse, which leaves childIndex at 0.
                if (int.TryParse(m.Groups["index"].Value, out childIndex))
                {
                    // Paths pass in an index starting on 1 and
                    // PatternInstanceElement expects something starting at 0
                    childIndex = childIndex - 1;
                }
            }
        }

        /// <summary>
        /// Consumes the path from the front, changing the caller's list, and hands the remainder to
        /// the matching child. The index on the first segment is ignored. Returns null when a child
        /// is null or an item index is out of range; an unknown segment throws.
        /// </summary>
        internal object GetElement(List<string> path)
        {
            if (path.Count == 0)
            {
                return this;
            }

            string child;
            int childSubIndex;
            ParseChildPath(path[0], out child, out childSubIndex);
            path.RemoveAt(0);
            switch (child)
            {
                case "attributesName":
                    if (AttributesName != null)
                    {
                        return AttributesName.GetElement(path);
                    }

                    break;
                case "transactionsName":
                    if (TransactionsName != null)
                    {
                        return TransactionsName.GetElement(path);
                    }

                    break;
                case "viewItemAttributes":
                    // A path that stops at the collection, such as "/instance/viewItemAttributes",
                    // returns the collection itself.
                    if (path.Count == 0)
                    {
                        return ViewItemAttributes;
                    }

                    // Now find the proper element in the collection
                    string itemAttribute;
                    int itemSubIndex;
                    ParseChildPath(path[0], out itemAttribute, out itemSubIndex);
                    if (itemAttribute != "itemAttribute")
                    {
                        throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.",
                            child + "/" + itemAttribute, this.GetType()));
                    }

                    path.RemoveAt(0);
                    // For example, "itemAttribute[2]" parses to index 1 and selects the second
                    // entry; an index out of range falls through to null.
                    if (ViewItemAttributes != null && itemSubIndex >= 0 && itemSubIndex < ViewItemAttributes.Count)
                    {
                        return ViewItemAttributes[itemSubIndex].GetElement(path);
                    }

                    break;
                default:
                    throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", child,
                        this.GetType()));
            }

            return null;
        }

        public override string ToString()
        {
            return "Category Pattern Instance";
        }

        /// <summary>
        /// Fetched from CategorySettings for this model on each read and not cached here.
        /// </summary>
        public CategorySettings Settings => CategorySettings.Get(Model);

        /// <summary>
        /// Shared by all instances: a run of word characters, optionally followed by a bracketed
        /// decimal index.
        /// </summary>
        private static Regex ms_Regex = new Regex(@"(?<name>\w*)(\[(?<index>[0-9]+)\])?");
    }
}
