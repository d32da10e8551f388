/*
 * Holds one flow of a conversational pattern instance: flow settings, optional user-input fields,
 * nested sub-flows in a composite collection and a response view. Each setting has a paired "is
 * default" flag that its public setter clears, and SaveTo writes a setting only when that flag is
 * false and the value is non-null. LoadFrom rebuilds the flow and its children from a
 * PatternInstanceElement tree of type "Flow", and SaveTo writes them back in the same shape.
 * GetElement walks a list of path segments down to a nested element. The Internal* members expose
 * the same state to DataContract serialization, and Instance is resolved up the Parent chain.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Controls;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts.Layout;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Udm.Framework;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Elderen.Patterns.Conversational
{
    /// <summary>
    /// Only the members marked DataMember take part in data contract serialization; the plain
    /// public properties and the default flags do not.
    /// </summary>
    [DataContract]
    public class FlowElement : IConversationalInstanceElement
    {
        /// <summary>
        /// Possible Flow.Cardinality values.
        /// </summary>
        public static class CardinalityValue
        {
            /// <summary>
            /// Initialize uses Low as the starting cardinality.
            /// </summary>
            public const string High = "High";
            public const string Low = "Low";
        }

        /// <summary>
        /// Possible Flow.Pattern values.
        /// </summary>
        public static class PatternValue
        {
            /// <summary>
            /// Initialize uses Form as the starting pattern.
            /// </summary>
            public const string Form = "form";
            public const string Query = "query";
        }

        /// <summary>
        /// Key last stored or computed; the KBObjectKey getter overwrites it whenever a
        /// conversational object can be resolved.
        /// </summary>
        private EntityKey m_KBObjectKey;
        protected string m_ElementName;
        /// <summary>
        /// Free-form extra properties from SetPropertyValue; SaveTo writes all of them as
        /// non-default attributes before the named ones.
        /// </summary>
        protected IDictionary<string, object> m_XProperties;
        private KBObject m_ConversationalObject;
        /// <summary>
        /// The reference is what LoadFrom and SaveTo persist; the KBObject itself is resolved from
        /// it lazily by the ConversationalObject getter.
        /// </summary>
        private KBObjectReference m_ConversationalObjectReference;
        /// <summary>
        /// Each m_Is...Default flag starts true in Initialize, becomes false in the matching public
        /// setter, and is read back from the element in LoadFrom.
        /// </summary>
        private bool m_IsConversationalObjectDefault;
        private string m_Cardinality;
        private bool m_IsCardinalityDefault;
        private string m_Name;
        private bool m_IsNameDefault;
        private bool m_FromTransaction;
        private bool m_IsFromTransactionDefault;
        private bool m_ForRender;
        private bool m_IsForRenderDefault;
        private bool m_Confirmation;
        private bool m_IsConfirmationDefault;
        private string m_Pattern;
        private bool m_IsPatternDefault;
        private bool m_AfterInsert;
        private bool m_IsAfterInsertDefault;
        private string m_Action;
        private bool m_IsActionDefault;
        private string m_RedirectTo;
        private bool m_IsRedirectToDefault;
        private StringValue m_CommandMessages;
        private bool m_IsCommandMessagesDefault;
        private StringValue m_TriggerMessages;
        private bool m_IsTriggerMessagesDefault;
        private AttributesElement m_UserInput;
        private CompositeElement m_Composite;
        private ViewElement m_Response;
        private IConversationalInstanceElement m_Parent;

        /// <summary>
        /// The Internal* accessors write fields directly and leave the default flags alone, so a
        /// value set only through them keeps its flag true and SaveTo does not write it.
        /// </summary>
        [DataMember(Name = "Cardinality")]
        public string InternalCardinality
        {
            get { return m_Cardinality; }
            set { m_Cardinality = value; }
        }

        [DataMember(Name = "KBObjectKey")]
        public EntityKey KBObjectKey
        {
            // Reading has side effects: when ConversationalObject resolves (possibly loading it
            // through the reference), the stored key is replaced by that object's key and the same
            // key is pushed into every sub-flow in Composite. When nothing resolves, the last
            // stored key is returned unchanged.
            get
            {
                if (ConversationalObject != null)
                {
                    KBObjectKey = ConversationalObject.Key;

                    if (Composite != null)
                    {
                        Composite.ForEach((FlowElement composite) => { composite.KBObjectKey = ConversationalObject.Key; });
                    }
                }
                return m_KBObjectKey;
            }
            set
            {
                m_KBObjectKey = value;
            }
        }

        [DataMember(Name = "RedirectTo")]
        public string InternalRedirectTo
        {
            get { return m_RedirectTo; }
            set { m_RedirectTo = value; }
        }

        [DataMember(Name = "Name")]
        public string InternalName
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        [DataMember(Name = "Confirmation")]
        public bool InternalConfirmation
        {
            get { return m_Confirmation; }
            set { m_Confirmation = value; }
        }

        [DataMember(Name = "Pattern")]
        public string InternalPattern
        {
            get { return m_Pattern; }
            set { m_Pattern = value; }
        }

        [DataMember(Name = "AfterInsert")]
        public bool InternalAfterInsert
        {
            get { return m_AfterInsert; }
            set { m_AfterInsert = value; }
        }

        [DataMember(Name = "Triggers")]
        public List<string> InternalTriggers
        {
            // The setter goes through TriggerMessages, so it clears the default flag and appends
            // each item with a ';' separator; applying [a, b] to a stored "x" gives "x;a" and then
            // "x;a;b". It appends rather than replaces.
            get { return SerializationHelper.MessagesFormat(TriggerMessages.ToString()); }
            set {
                value.ForEach((string m) => { TriggerMessages = new StringValue(string.Format("{0};{1}", TriggerMessages.ToString(), m)); });
            }
        }

        [DataMember(Name = "Commands")]
        public List<string> InternalCommands
        {
            // Same append rule as InternalTriggers, applied to CommandMessages.
            get { return SerializationHelper.MessagesFormat(CommandMessages.ToString()); }
            set {
                value.ForEach((string m) => { CommandMessages = new StringValue(string.Format("{0};{1}", CommandMessages.ToString(), m)); });
            }
        }

        [DataMember(Name = "GeneralMessages")]
        public List<string> InternalGeneralMessages
        {
            // Reading always yields an empty list. Writing appends each message to the Format of
            // the first template in Response, joined with ';', so a non-empty list needs Response
            // to hold at least one template.
            get { return new List<string>(); }
            set
            {
                value.ForEach((string m) => { Response.Messages[0].Format = new StringValue(string.Format("{0};{1}", Response.Messages[0].Format, m)); });
            }
        }

        [DataMember(Name = "CompositeFlows")]
        public CompositeElement InternalCompositeFlows
        {
            get { return m_Composite; }
            set { m_Composite = value; }
        }

        [DataMember(Name = "Fields")]
        public AttributesElement InternalFields
        {
            get { return m_UserInput; }
            set { m_UserInput = value; }
        }

        [DataMember(Name = "Action")]
        public string InternalAction
        {
            get { return m_Action; }
            set { m_Action = value; }
        }

        [DataMember(Name = "View")]
        public ViewElement InternalView
        {
            get { return m_Response; }
            set { m_Response = value; }
        }

        public FlowElement()
        {
            Initialize();
        }

        /// <summary>
        /// Resets every setting and marks all of them default, and replaces the composite and
        /// response with fresh empty ones owned by this flow, so calling it from LoadFrom drops any
        /// previous children. Parent, InternalPath and the stored key are not touched.
        /// </summary>
        public void Initialize()
        {
            m_ElementName = "<Unknown>";
            m_XProperties = new Dictionary<string, object>();
            m_ConversationalObject = null;
            m_ConversationalObjectReference = null;
            m_IsConversationalObjectDefault = true;
            m_Cardinality = FlowElement.CardinalityValue.Low;
            m_IsCardinalityDefault = true;
            m_Name = "";
            m_IsNameDefault = true;
            m_FromTransaction = false;
            m_IsFromTransactionDefault = true;
            m_ForRender = false;
            m_IsForRenderDefault = true;
            m_Confirmation = false;
            m_IsConfirmationDefault = true;
            m_Pattern = FlowElement.PatternValue.Form;
            m_IsPatternDefault = true;
            m_AfterInsert = false;
            m_IsAfterInsertDefault = true;
            m_Action = "";
            m_IsActionDefault = true;
            m_RedirectTo = null;
            m_IsRedirectToDefault = true;
            m_CommandMessages = null;
            m_IsCommandMessagesDefault = true;
            m_TriggerMessages = null;
            m_IsTriggerMessagesDefault = true;
            m_UserInput = null;
            m_Composite = new CompositeElement();
            // The composite gets this flow as parent and the fixed element name "composite",
            // matching the child name used by LoadFrom, SaveTo and GetElement.
            m_Composite.Parent = this;
            m_Composite.ElementName = "composite";
            m_Response = new ViewElement();
            m_Response.Parent = this;
        }

        public ConversationalInstance Instance
        {
            // Resolved up the Parent chain, so it needs a non-null Parent at every level up to the
            // instance.
            get { return Parent.Instance; }
        }

        public IConversationalInstanceElement Parent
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
        /// The getter loads the object from the reference on first use through Instance.Model, so a
        /// flow with a reference but no Parent chain cannot resolve it. The setter rebuilds the
        /// reference from the object, or clears it for null, and always marks the value
        /// non-default.
        /// </summary>
        public KBObject ConversationalObject
        {
            get
            {
                if ((m_ConversationalObject == null) &&
                    (m_ConversationalObjectReference != null))
                {
                    m_ConversationalObject = m_ConversationalObjectReference.GetKBObject(Instance.Model);
                }
                return m_ConversationalObject;
            }
            set
            {
                m_ConversationalObject = value;
                m_ConversationalObjectReference = (value != null) ? new KBObjectReference(value) : null;
                m_IsConversationalObjectDefault = false;
            }
        }

        public string ConversationalObjectName
        {
            get
            {
                // Null when neither an object nor a reference is available.
                if (ConversationalObject == null)
                {
                    return null;
                }
                return ConversationalObject.Name;
            }
        }

        public string Cardinality
        {
            get { return m_Cardinality; }
            // Assigning a value here, even the same one, marks cardinality non-default so SaveTo
            // writes it; the setters below follow the same rule for their own flags.
            set
            {
                m_Cardinality = value;
                m_IsCardinalityDefault = false;
            }
        }

        public string Name
        {
            get { return m_Name; }
            set
            {
                m_Name = value;
                m_IsNameDefault = false;
            }
        }

        public bool FromTransaction
        {
            get { return m_FromTransaction; }
            set
            {
                m_FromTransaction = value;
                m_IsFromTransactionDefault = false;
            }
        }

        public bool ForRender
        {
            get { return m_ForRender; }
            set
            {
                m_ForRender = value;
                m_IsForRenderDefault = false;
            }
        }

        public bool Confirmation
        {
            get { return m_Confirmation; }
            set
            {
                m_Confirmation = value;
                m_IsConfirmationDefault = false;
            }
        }

        public string Pattern
        {
            get { return m_Pattern; }
            set
            {
                m_Pattern = value;
                m_IsPatternDefault = false;
            }
        }

        public bool AfterInsert
        {
            get { return m_AfterInsert; }
            set
            {
                m_AfterInsert = value;
                m_IsAfterInsertDefault = false;
            }
        }

        public string Action
        {
            get { return m_Action; }
            set
            {
                m_Action = value;
                m_IsActionDefault = false;
            }
        }


        public string RedirectTo
        {
            get { return m_RedirectTo; }
            set
            {
                m_RedirectTo = value;
                m_IsRedirectToDefault = false;
            }
        }

        public StringValue CommandMessages
        {
            get { return m_CommandMessages; }
            set
            {
                m_CommandMessages = value;
                m_IsCommandMessagesDefault = false;
            }
        }

        public StringValue TriggerMessages
        {
            get { return m_TriggerMessages; }
            set
            {
                m_TriggerMessages = value;
                m_IsTriggerMessagesDefault = false;
            }
        }

        /// <summary>
        /// No default flag: SaveTo writes a userInput child whenever this is non-null. A non-null
        /// value is re-parented to this flow.
        /// </summary>
        public AttributesElement UserInput
        {
            get { return m_UserInput; }
            set
            {
                m_UserInput = value;
                if (m_UserInput != null) { m_UserInput.Parent = this; }
            }
        }

        /// <summary>
        /// Read-only; the instance is created in Initialize and callers change its contents, not
        /// the reference.
        /// </summary>
        public CompositeElement Composite
        {
            get
            {
                return m_Composite;
            }
        }

        /// <summary>
        /// Null is rejected here and the new view is re-parented to this flow; InternalView assigns
        /// the field directly without either step.
        /// </summary>
        public ViewElement Response
        {
            get { return m_Response; }
            set
            {
                if (value == null) { throw new ArgumentNullException("value"); }
                m_Response = value;
                m_Response.Parent = this;
            }
        }

        /// <summary>
        /// Adds a new flow to the collection of Composite objects.
        /// </summary>
        /// <returns>The flow added.</returns>
        public FlowElement AddFlow()
        {
            // The new flow starts with all settings at their defaults and is appended at the end
            // of Composite.
            FlowElement ret = new FlowElement();
            m_Composite.Add(ret);
            return ret;
        }

        private string m_InternalPath;
        /// <summary>
        /// Copied from the element in LoadFrom and SaveTo, so it names the last element this flow
        /// was read from or written to.
        /// </summary>
        public string InternalPath
        {
            get { return m_InternalPath; }
            internal set
            {
                m_InternalPath = value;
            }
        }

        /// <summary>
        /// Requires an element of type "Flow". Initialize runs first so no earlier state survives,
        /// then each setting and its default flag are copied from the element's attributes. The
        /// KBObject itself stays null and is resolved later from the reference.
        /// </summary>
        internal void LoadFrom(PatternInstanceElement element)
        {
            InternalPath = element.InternalPath;
            if (element == null) { throw new ArgumentNullException("element"); }
            if (element.Type != "Flow")
            {
                throw new Jalnora.Packages.Patterns.PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", GetType().FullName, "Flow"));
            }
            Initialize();
            m_ElementName = element.Name;
            m_ConversationalObjectReference = element.Attributes.GetPropertyValue<KBObjectReference>("conversationalObjectReference");
            // The default flag is looked up under "conversationalObject" while the value comes
            // from "conversationalObjectReference".
            m_IsConversationalObjectDefault = element.Attributes.IsPropertyDefault("conversationalObject");
            m_Cardinality = element.Attributes.GetPropertyValue<string>("cardinality");
            m_IsCardinalityDefault = element.Attributes.IsPropertyDefault("cardinality");
            m_Name = element.Attributes.GetPropertyValue<string>("name");
            m_IsNameDefault = element.Attributes.IsPropertyDefault("name");
            m_FromTransaction = element.Attributes.GetPropertyValue<bool>("fromTransaction");
            m_IsFromTransactionDefault = element.Attributes.IsPropertyDefault("fromTransaction");
            m_ForRender = element.Attributes.GetPropertyValue<bool>("forRender");
            m_IsForRenderDefault = element.Attributes.IsPropertyDefault("forRender");
            m_Confirmation = element.Attributes.GetPropertyValue<bool>("confirmation");
            m_IsConfirmationDefault = element.Attributes.IsPropertyDefault("confirmation");
            m_Pattern = element.Attributes.GetPropertyValue<string>("pattern");
            m_IsPatternDefault = element.Attributes.IsPropertyDefault("pattern");
            m_AfterInsert = element.Attributes.GetPropertyValue<bool>("afterInsert");
            m_IsAfterInsertDefault = element.Attributes.IsPropertyDefault("afterInsert");
            m_Action = element.Attributes.GetPropertyValue<string>("action");
            m_IsActionDefault = element.Attributes.IsPropertyDefault("action");
            m_RedirectTo = element.Attributes.GetPropertyValue<string>("redirectTo");
            m_IsRedirectToDefault = element.Attributes.IsPropertyDefault("redirectTo");
            m_CommandMessages = element.Attributes.GetPropertyValue<StringValue>("commandMessages");
            m_IsCommandMessagesDefault = element.Attributes.IsPropertyDefault("commandMessages");
            m_TriggerMessages = element.Attributes.GetPropertyValue<StringValue>("triggerMessages");
            m_IsTriggerMessagesDefault = element.Attributes.IsPropertyDefault("triggerMessages");

            // Only userInput, composite and response children are read; other child names are
            // ignored, and a repeated userInput or response replaces the earlier one.
            foreach (PatternInstanceElement childElement in element.Children)
            {
                switch (childElement.Name)
                {
                    case "userInput":
                        AttributesElement userInput = new AttributesElement();
                        userInput.LoadFrom(childElement);
                        UserInput = userInput;
                        break;

                    case "composite":
                        // Each child of the composite node becomes one sub-flow, loaded
                        // recursively and kept in the same order.
                        foreach (PatternInstanceElement flowElement in childElement.Children)
                        {
                            FlowElement flow = new FlowElement();
                            flow.LoadFrom(flowElement);
                            Composite.Add(flow);
                        }
                        break;

                    case "response":
                        ViewElement response = new ViewElement();
                        response.LoadFrom(childElement);
                        Response = response;
                        break;
                }
            }

        }

        /// <summary>
        /// Requires an element of type "Flow". The element is cleared first, so it ends up holding
        /// only what this flow writes.
        /// </summary>
        internal void SaveTo(PatternInstanceElement element)
        {
            if (element == null) { throw new ArgumentNullException("element"); }
            if (element.Type != "Flow")
            {
                throw new Jalnora.Packages.Patterns.PatternInstanceException(string.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", GetType().FullName, "Flow"));
            }
            element.Initialize();
            // The PatternInstanceElementIsSerializing marker is set for the duration of the write
            // and reset at the end of this method.
            element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);

            // Extra properties are written first as non-default; a named setting saved below under
            // the same attribute name is applied after them.
            foreach (KeyValuePair<string, object> attribute in m_XProperties)
            {
                SaveAttribute(element, attribute.Key, attribute.Value, false);
            }
            SaveAttribute(element, "conversationalObjectReference", m_ConversationalObjectReference, m_IsConversationalObjectDefault);
            SaveAttribute(element, "cardinality", m_Cardinality, m_IsCardinalityDefault);
            SaveAttribute(element, "name", m_Name, m_IsNameDefault);
            SaveAttribute(element, "fromTransaction", m_FromTransaction, m_IsFromTransactionDefault);
            SaveAttribute(element, "forRender", m_ForRender, m_IsForRenderDefault);
            SaveAttribute(element, "confirmation", m_Confirmation, m_IsConfirmationDefault);
            SaveAttribute(element, "pattern", m_Pattern, m_IsPatternDefault);
            SaveAttribute(element, "afterInsert", m_AfterInsert, m_IsAfterInsertDefault);
            SaveAttribute(element, "action", m_Action, m_IsActionDefault);
            SaveAttribute(element, "redirectTo", m_RedirectTo, m_IsRedirectToDefault);
            SaveAttribute(element, "commandMessages", m_CommandMessages, m_IsCommandMessagesDefault);
            SaveAttribute(element, "triggerMessages", m_TriggerMessages, m_IsTriggerMessagesDefault);

            if (m_UserInput != null)
            {
                PatternInstanceElement childElement = element.Children.AddNewElement("userInput");
                m_UserInput.SaveTo(childElement);
            }
            if (m_Composite != null)
            {
                // A composite node is created only when there is at least one sub-flow, and each
                // sub-flow becomes a "flow" child under it in collection order; with zero
                // sub-flows no composite node is written.
                if (m_Composite.Count > 0)
                {
                    element.Children.AddNewElement("composite");
                }
                foreach (FlowElement flow in Composite)
                {
                    PatternInstanceElement flowElement = element.Children["composite"].Children.AddNewElement("flow");
                    flow.SaveTo(flowElement);
                }
            }

            if (m_Response != null)
            {
                // The response child is looked up by name on the cleared element rather than
                // created with AddNewElement.
                PatternInstanceElement childElement = element.Children["response"];
                m_Response.SaveTo(childElement);
            }

            InternalPath = element.InternalPath;
            element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");

        }

        /// <summary>
        /// Writes a value only when it is non-default and non-null; e.g. cardinality "High" set
        /// through Cardinality is written, while the initial "Low" with its flag still true is not.
        /// </summary>
        private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
        {
            if (!isAttDefault && attValue != null)
            {
                element.Attributes.SilentSetPropertyValue(attName, attValue);
            }
        }

        /// <summary>
        /// Copies settings through the public setters, so every one becomes non-default in the copy
        /// even where it was default here, and the copy's SaveTo writes all non-null values.
        /// UserInput, sub-flows and Response are cloned recursively; the conversational object and
        /// message values are assigned as they are. The copy has no Parent, extra properties,
        /// stored key or path.
        /// </summary>
        public FlowElement Clone()
        {
            FlowElement ret = new FlowElement();
            ret.ConversationalObject = ConversationalObject;
            ret.Cardinality = Cardinality;
            ret.Name = Name;
            ret.FromTransaction = FromTransaction;
            ret.ForRender = ForRender;
            ret.Confirmation = Confirmation;
            ret.Pattern = Pattern;
            ret.AfterInsert = AfterInsert;
            ret.Action = Action;
            ret.RedirectTo = RedirectTo;
            ret.CommandMessages = CommandMessages;
            ret.TriggerMessages = TriggerMessages;
            if (UserInput != null)
            {
                ret.UserInput = UserInput.Clone();
            }
            foreach (FlowElement subFlow in Composite)
            {
                ret.Composite.Add(subFlow.Clone());
            }
            ret.Response = Response.Clone();

            return ret;
        }

        IConversationalInstanceElement IConversationalInstanceElement.Clone()
        {
            return Clone();
        }

        /// <summary>
        /// Consumes the list in place: each level removes the segments it uses and passes the rest
        /// down, so a caller that needs the list afterwards must pass a copy. An empty list returns
        /// this flow. E.g. ["composite", a flow segment with index 1, "response"] removes
        /// "composite", then the flow segment, and asks the second sub-flow to resolve
        /// ["response"].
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
                case "userInput":
                    if (UserInput != null)
                    {
                        return UserInput.GetElement(path);
                    }
                    break;
                case "composite":
                    // "composite" as the last segment returns the collection itself.
                    if (path.Count == 0) { return Composite; }
                    string childName2;
                    int childIndex2;
                    ConversationalInstance.ParseChildPath(path[0], out childName2, out childIndex2);
                    // Only "flow" children may follow "composite"; anything else throws.
                    if (childName2 != "flow")
                    {
                        throw new Jalnora.Packages.Patterns.PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", childName + "/" + childName2, GetType()));
                    }
                    path.RemoveAt(0);
                    // An index outside 0..Count-1 falls through to the null result instead of
                    // throwing.
                    if (Composite != null && childIndex2 >= 0 && childIndex2 < Composite.Count)
                    {
                        return Composite[childIndex2].GetElement(path);
                    }
                    break;
                case "response":
                    if (Response != null)
                    {
                        return Response.GetElement(path);
                    }
                    break;
                // An unknown child name throws, whereas a known but absent child returns null.
                default:
                    throw new Jalnora.Packages.Patterns.PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", childName, GetType()));
            }

            return null;
        }

        /// <summary>
        /// Uses the flow Name, which is empty for a flow whose name was never set or loaded.
        /// </summary>
        public override string ToString()
        {
            return string.Format(CultureInfo.CurrentCulture, "Flow: {0}", Name);
        }
    }
}
