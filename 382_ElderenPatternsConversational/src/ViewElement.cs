/*
 * Holds the response view of a flow: optional response parameters and an ordered list of message
 * templates, with the owning FlowElement as parent. An ItemAdded handler on the template
 * collection sets each added template's Parent to this view, whichever way it is added:
 * AddMessages, LoadFrom, Clone, the InternalTemplates setter or Messages.Add. LoadFrom and SaveTo
 * map the view to and from a PatternInstanceElement of type "View", and GetElement resolves a path
 * through responseParameters or an indexed messages entry.
 */
using Jalnora.Common.Collections;
using Jalnora.Common.Controls;
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns.Objects;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Elderen.Patterns.Conversational
{
    /// <summary>
    /// As a conversational component it reports ComponentType.Unknown and null Description and
    /// ObjectName.
    /// </summary>
    [DataContract]
    public class ViewElement : IConversationalComponent, IConversationalInstanceElement
    {
        protected string m_ElementName;
        protected IDictionary<string, object> m_XProperties;
        private ResponseAttributesElement m_ResponseParameters;
        private BaseCollection<MessagesElement> m_Messages;
        private FlowElement m_Parent;

        /// <summary>
        /// Maps to the element name, which stays "&lt;Unknown&gt;" until LoadFrom copies the real
        /// name.
        /// </summary>
        [DataMember(Name = "Name")]
        public string InternalName
        {
            get { return m_ElementName; }
            set { m_ElementName = value; }
        }

        [DataMember(Name = "Attributes")]
        public ResponseAttributesElement InternalAttributes {
            get { return m_ResponseParameters; }
            set { m_ResponseParameters = value; }
        }

        /// <summary>
        /// The getter returns a new list holding the current templates; the setter appends to the
        /// existing ones without clearing them.
        /// </summary>
        [DataMember(Name = "Templates")]
        public List<MessagesElement> InternalTemplates {
            get
            {
                List<MessagesElement> ret = new List<MessagesElement>();
                Messages.ForEach((MessagesElement msg) => { ret.Add(msg); });
                return ret;
            }
            set { value.ForEach((MessagesElement v) => { Messages.Add(v); }); }
        }


        public ViewElement()
        {
            Initialize();
        }

        /// <summary>
        /// A fresh collection is created and the parenting handler is attached to it, so calling
        /// this from LoadFrom discards all previous templates and parameters.
        /// </summary>
        public void Initialize()
        {
            m_ElementName = "<Unknown>";
            m_XProperties = new Dictionary<string, object>();
            m_ResponseParameters = null;
            m_Messages = new BaseCollection<MessagesElement>();
            m_Messages.ItemAdded += new EventHandler<CollectionItemEventArgs<MessagesElement>>(Messages_ItemAdded);
        }

        public ConversationalInstance Instance
        {
            // Resolved through the owning flow, so Parent must be set.
            get { return Parent.Instance; }
        }

        public FlowElement Parent
        {
            get { return m_Parent; }
            internal set { m_Parent = value; }
        }
        IConversationalInstanceElement IConversationalInstanceElement.Parent
        {
            get { return Parent; }
        }

        internal string ElementName
        {
            get { return m_ElementName; }
        }



        public void SetPropertyValue(string name, object val)
        {
             m_XProperties[name] = val;
        }

        public bool TryGetPropertyValue(string name, out object val)
        {
            return m_XProperties.TryGetValue(name, out val);
        }

        /// <summary>
        /// A non-null value is re-parented to this view; null clears the parameters.
        /// </summary>
        public ResponseAttributesElement ResponseParameters
        {
            get { return m_ResponseParameters; }
            set
            {
                m_ResponseParameters = value;
                if (m_ResponseParameters != null) { m_ResponseParameters.Parent = this; }
            }
        }

        /// <summary>
        /// Exposed through the collection interface; adding through it still fires ItemAdded, so
        /// parenting is kept.
        /// </summary>
        public IBaseCollection<MessagesElement> Messages
        {
            get
            {
                return m_Messages;
            }
        }


        /// <summary>
        /// Adds a new message template to this collection.
        /// </summary>
        /// <returns>The new element added.</returns>
        public MessagesElement AddMessages()
        {
            MessagesElement ret = new MessagesElement();
            m_Messages.Add(ret);
            return ret;
        }


        /// <summary>
        /// Runs for every template added to m_Messages and makes this view its parent.
        /// </summary>
        private void Messages_ItemAdded(object sender, CollectionItemEventArgs<MessagesElement> e)
        {
            e.Data.Parent = this;
        }


        
        private string m_InternalPath;
        public string InternalPath
        {
            get { return m_InternalPath; }
            internal set
            {
                m_InternalPath = value;
            }
        }

        /// <summary>
        /// Requires an element of type "View". Each "messages" child becomes one template in the
        /// stored order, a later responseParameters child replaces an earlier one, and other child
        /// names are ignored.
        /// </summary>
        internal void LoadFrom(PatternInstanceElement element)
        {
            InternalPath = element.InternalPath;
            if (element == null) { throw new ArgumentNullException("element"); }
            if (element.Type != "View")
            {
                throw new Jalnora.Packages.Patterns.PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", GetType().FullName, "View"));
            }
            Initialize();
            m_ElementName = element.Name;

            foreach (PatternInstanceElement childElement in element.Children)
            {
                switch (childElement.Name)
                {
                    case "responseParameters":
                        ResponseAttributesElement responseParameters = new ResponseAttributesElement();
                        responseParameters.LoadFrom(childElement);
                        ResponseParameters = responseParameters;
                        break;

                    case "messages":
                        MessagesElement message = new MessagesElement();
                        message.LoadFrom(childElement);
                        Messages.Add(message);
                        break;
                }
            }
        }

        /// <summary>
        /// Requires an element of type "View"; the element is cleared, then responseParameters and
        /// one "messages" child per template are written in collection order.
        /// </summary>
        internal void SaveTo(PatternInstanceElement element)
        {
            if (element == null) { throw new ArgumentNullException("element"); }
            if (element.Type != "View")
            {
                throw new Jalnora.Packages.Patterns.PatternInstanceException(string.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", GetType().FullName, "View"));
            }
            element.Initialize();

            if (m_ResponseParameters != null)
            {
                PatternInstanceElement childElement = element.Children.AddNewElement("responseParameters");
                m_ResponseParameters.SaveTo(childElement);
            }
            if (m_Messages != null)
            {
                foreach (MessagesElement message in Messages)
                {
                    PatternInstanceElement childElement = element.Children.AddNewElement("messages");
                    message.SaveTo(childElement);
                }
            }

            InternalPath = element.InternalPath;
            // Resets the same marker that FlowElement.SaveTo sets on its own element.
            element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
        }

        private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
        {
            if (!isAttDefault && attValue != null)
            {
                element.Attributes.SilentSetPropertyValue(attName, attValue);
            }
        }

        /// <summary>
        /// Parameters and templates are cloned recursively; the copy keeps the name
        /// "&lt;Unknown&gt;" and has no Parent, extra properties or path.
        /// </summary>
        public ViewElement Clone()
        {
            ViewElement ret = new ViewElement();

            if (ResponseParameters != null)
            {
                ret.ResponseParameters = ResponseParameters.Clone();
            }
            foreach (MessagesElement message in Messages)
            {
                ret.Messages.Add(message.Clone());
            }
            return ret;
        }

        IConversationalInstanceElement IConversationalInstanceElement.Clone()
        {
            return Clone();
        }

        /// <summary>
        /// Consumes path segments in place like FlowElement.GetElement; an empty list returns this
        /// view, a known but absent child or an out-of-range template index returns null, and an
        /// unknown name throws.
        /// </summary>
        internal object GetElement(List<string> path)
        {
            if (path.Count == 0)
            {
                return this;
            }

            string childName;
            int childIndex;
            ConversationalInstance.ParseChildPath(path[0], out childName, out childIndex);
            path.RemoveAt(0);

            switch (childName)
            {
                case "responseParameters":
                    if (ResponseParameters != null)
                    {
                        return ResponseParameters.GetElement(path);
                    }
                    break;
                case "messages":
                    if (Messages != null && childIndex >= 0 && childIndex < Messages.Count)
                    {
                        return Messages[childIndex].GetElement(path);
                    }
                    break;
                default:
                    throw new Jalnora.Packages.Patterns.PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", childName, GetType()));
            }

            return null;
        }

        /// <summary>
        /// Always "Response", whatever the element name.
        /// </summary>
        public override string ToString()
        {
            return "Response";
        }

        public string Description
        {
            get { return null; }
        }

        public string ObjectName
        {
            get { return null; }
        }

        ComponentType IConversationalComponent.ComponentType
        {
            get { return ComponentType.Unknown; }
        }
    }
}
