/*
 * Holds the settings of one attribute in a conversational pattern instance and moves them between
 * public properties, a data-contract view and a PatternInstanceElement tree read by LoadFrom and
 * written by SaveTo. Each setting is a field paired with a flag that records whether it still
 * holds its default. Public setters clear the flag, LoadFrom takes it from the element, and SaveTo
 * writes only settings whose flag is clear. The attribute itself is kept as an object and as a
 * reference, and is resolved lazily through the owning instance's model, which is reached via
 * Parent. Input conditions are a child collection that is loaded, saved, cloned and navigated
 * alongside these settings.
 */
namespace Elderen.Patterns.Conversational
{
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Collections;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Udm.Framework;
using Attribute = Jalnora.Elderen.Common.Objects.Attribute;

	[DataContract]
	public class AttributeElement : IAttributesItem, IConversationalInstanceElement
	{
		/// <summary>
		/// Set to the element's name by LoadFrom; Initialize resets it to "&lt;Unknown&gt;".
		/// </summary>
		protected string m_ElementName;
		/// <summary>
		/// Extra name/value pairs stored by SetPropertyValue. SaveTo writes them ahead of the named
		/// settings. Initialize replaces the dictionary with an empty one, so after LoadFrom it is
		/// empty.
		/// </summary>
		protected IDictionary<string, object> m_XProperties;
		#region Properties members

		/// <summary>
		/// Each setting below is followed by an m_Is...Default flag. The flag stays true until a
		/// public setter or LoadFrom says otherwise, and SaveAttribute skips any setting whose flag
		/// is true. The field initializers repeat the values Initialize assigns, and both
		/// constructors call Initialize.
		/// </summary>
		private Attribute m_Attribute;
		/// <summary>
		/// Persisted form of the attribute. The Attribute getter turns it back into m_Attribute on
		/// first use.
		/// </summary>
		private KBObjectReference m_AttributeReference;
		private bool m_IsAttributeDefault = true;
		private bool m_AutoInferred;
		private bool m_IsAutoInferredDefault = true;
		private string m_Description;
		private bool m_IsDescriptionDefault = true;
		private bool m_IsRequired = true;
		private bool m_IsIsRequiredDefault = true;
		private bool m_QuickRepliesAllow = true;
		private bool m_IsQuickRepliesAllowDefault = true;
		private bool m_IsFilterable = true;
		private bool m_IsIsFilterableDefault = true;
		private bool m_IsOrderable = true;
		private bool m_IsIsOrderableDefault = true;
		private string m_DataType = "VarChar";
		private bool m_IsDataTypeDefault = true;
		private bool m_IsForeign;
		private bool m_IsIsForeignDefault = true;
		private string m_Cardinality = "High";
		private bool m_IsCardinalityDefault = true;
		private bool m_MatchWithEntity;
		private bool m_IsMatchWithEntityDefault = true;
		private string m_Entity;
		private bool m_IsEntityDefault = true;
		private string m_Type;
		private bool m_IsTypeDefault = true;
		private string m_Transaction;
		private bool m_IsTransactionDefault = true;
		private bool m_AskAgain;
		private bool m_IsAskAgainDefault = true;
		private int m_TryLimit = 2;
		private bool m_IsTryLimitDefault = true;
		private bool m_NotIsInView = true;
		private bool m_IsNotIsInViewDefault = true;
		private bool m_IsCollection;
		private bool m_IsIsCollectionDefault = true;
		private StringValue m_AskMessages;
		private bool m_IsAskMessagesDefault = true;
		private StringValue m_OnErrormessages;
		private bool m_IsOnErrormessagesDefault = true;
		private bool m_CleanInContext;
		private bool m_IsCleanInContextDefault = true;
		/// <summary>
		/// Created by Initialize with this element as its parent, so it is not null after
		/// construction.
		/// </summary>
		private InputConditionsElement m_InputConditions;

		#endregion

		#region DataContract properties

		/// <summary>
		/// The data-contract properties read and write the fields directly. Except for the two
		/// message lists, their setters leave the default flags untouched, so values set through
		/// them are not written by SaveTo unless a flag was already cleared.
		/// </summary>
		[DataMember(Name = "Conditions")]
		public List<InputConditionElement> InternalConditions
		{
			get
			{
				// Returns a fresh copy, so changing the returned list does not change the stored
				// conditions.
				List<InputConditionElement> ret = new List<InputConditionElement>();
				
				if (m_InputConditions != null)
					m_InputConditions.ForEach(cond => ret.Add(cond));
				
				return ret;
			}
			set
			{
                // Appends each incoming condition to the existing collection instead of replacing
                // it.
                value.ForEach(cond => { m_InputConditions.Add(cond); });
			}
		}
		
		[DataMember(Name = "Attribute")]
		public string InternalAttribute
		{
			get
			{
				// Looks the object up by the reference's EntityKey in the owning instance's model
				// and returns its Name. This needs a reference and a Parent chain that reaches a
				// ConversationalInstance.
				return ((Entity)Jalnora.Architecture.Common.Objects.KBObject.Get(this.Instance.Model, m_AttributeReference.EntityKey)).Name;
			}

			set
			{
				m_Attribute.Name = value;
			}
		}

		[DataMember(Name = "Description")]
		public string InternalDescription
		{
			get
			{
				return m_Description;
			}

			set
			{
				m_Description = value;
			}
		}

		[DataMember(Name = "IsRequired")]
		public bool InternalIsRequired
		{
			get
			{

				return m_IsRequired;
			}

			set
			{				
				m_IsRequired = value;
			}
		}

		[DataMember(Name = "IsCollection")]
		public bool InternalIsCollection
		{
			get
			{

				return m_IsCollection;
			}

			set
			{				
				m_IsCollection = value;
			}
		}
		[DataMember(Name = "QuickRepliesAllow")]
		public bool InternalQuickRepliesAllow
		{
			get
			{

				return m_QuickRepliesAllow;
			}

			set
			{
				m_QuickRepliesAllow = value;
			}
		}
		
		[DataMember(Name = "IsFilterable")]
		public bool InternalIsFilterable
		{
			get
			{

				return m_IsFilterable;
			}

			set
			{
				m_IsFilterable = value;
			}
		}
		
		[DataMember(Name = "IsOrderable")]
		public bool InternalIsOrderable
		{
			get
			{

				return m_IsOrderable;
			}

			set
			{
				m_IsOrderable = value;
			}
		}
		
		[DataMember(Name = "RequiredMessages")]
		public List<string> InternalRequiredMessages
		{
			get
			{
                List<string> requiredMessages = new List<string>();
                // The stored text is split on ';'. Empty pieces are dropped and the others are
                // trimmed. For example ";Name?;Again" splits into "", "Name?" and "Again", which
                // gives ["Name?", "Again"].
                if (m_AskMessages != null)
                foreach ( var message in m_AskMessages.ToString().Split(';'))
                {
                        if (!message.Equals(""))
                        { 
                                requiredMessages.Add(message.Trim());
                        }
                }
                return requiredMessages;
			}

			set
			{
				// Each message is appended after a ';' through the public AskMessages setter,
				// which also clears its default flag so SaveTo persists it. string.Format writes a
				// null argument as empty. Starting from null, ["A", "B"] therefore gives ";A" and
				// then ";A;B", and the getter above drops the leading empty piece.
				value.ForEach(m => AskMessages = new StringValue(string.Format("{0};{1}",AskMessages,m)));
			}
		}
		
		[DataMember(Name = "ErrorMessages")]
		public List<string> InternalErrorMessages
		{
			get
			{
                List<string> errorMessages = new List<string>();
                // Same splitting rule as the required messages, applied to the error messages.
                if (OnErrormessages != null)
                foreach ( var message in OnErrormessages.ToString().Split(';'))
                {
                        if (!message.Equals(""))
                        { 
                                errorMessages.Add(message.Trim());
                        }
                }
                return errorMessages;
			}

			set
			{
				// Same appending rule as the required messages. Going through the public
				// OnErrormessages setter clears that setting's default flag.
				value.ForEach(m => OnErrormessages = new StringValue(string.Format("{0};{1}",OnErrormessages,m)));
			}
		}
		
		[DataMember(Name = "Entity")]
		public string InternalEntity
		{
			get
			{
				// When the attribute is not matched to an entity, the data type is reported in the
				// entity's place.
				if (!m_MatchWithEntity)
					return m_DataType;
				return m_Entity;
			}

			set
			{
				m_Entity = value;
			}
		}
				
		[DataMember(Name = "DataType")]
		public string InternalDataType
		{
			get
			{
				// Reported in upper case, so the default "VarChar" serializes as "VARCHAR". The
				// stored value keeps its original case.
				return m_DataType.ToUpper();
			}

			set
			{
				m_DataType = value;
			}
		}
				
		[DataMember(Name = "Cardinality")]
		public string InternalCardinality
		{
			get
			{
				// Cardinality only means something with entity matching; otherwise an empty string
				// is serialized.
				if (m_MatchWithEntity)
					return m_Cardinality;
				return "";
			}

			set
			{
				m_Cardinality = value;
			}
		}
		
		[DataMember(Name = "MatchWithEntity")]
		public bool InternalMatchWithEntity
		{
			get
			{

				return m_MatchWithEntity;
			}

			set
			{
				m_MatchWithEntity = value;
			}
		}
		
		[DataMember(Name = "Transaction")]
		public string InternalTransaction
		{
			get
			{

				return m_Transaction;
			}

			set
			{
				m_Transaction = value;
			}
		}

		[DataMember(Name = "TryLimit")]
		public int InternaTryLimit
		{
			get
			{

				return m_TryLimit;
			}

			set
			{
				m_TryLimit = value;
			}
		}
		
		[DataMember(Name = "AskAgain")]
		public bool InternaAskAgain
		{
			get
			{

				return m_AskAgain;
			}

			set
			{				
				m_AskAgain = value;
			}
		}

		[DataMember(Name = "CleanInContext")]
		public bool InternaCleanInContext
		{
			get
			{

				return m_CleanInContext;
			}

			set
			{				
				m_CleanInContext = value;
			}
		}
		#endregion
		
		public AttributeElement() 
		{ 
			// Initialize sets every field. Without it m_XProperties and m_InputConditions would
			// stay null.
			Initialize();
		}

		public AttributeElement(Attribute attribute)
		{
			Initialize();
			// Goes through the property setter, so the reference is built and the attribute's
			// default flag is cleared.
			this.Attribute = attribute;
		}

		#region Public methods
		
		/// <summary>
		/// Puts every setting back to its default with its flag set. It also replaces the extra
		/// properties and the input-condition collection with new empty ones. LoadFrom calls it
		/// before reading, so nothing from an earlier state survives a load.
		/// </summary>
		public void Initialize()
		{
			m_ElementName = "<Unknown>";
			m_XProperties = new Dictionary<string, object>();
			
			m_Attribute = null;
			m_AttributeReference = null;
			m_IsAttributeDefault = true;
			m_AutoInferred = false;
			m_IsAutoInferredDefault = true;
			m_Description = "";
			m_IsDescriptionDefault = true;
			m_IsRequired = true;
			m_IsIsRequiredDefault = true;
			m_QuickRepliesAllow = true;
			m_IsQuickRepliesAllowDefault = true;
			m_IsFilterable = true;
			m_IsIsFilterableDefault = true;
			m_IsOrderable = true;
			m_IsIsOrderableDefault = true;
			m_DataType = "VarChar";
			m_IsDataTypeDefault = true;
			m_IsForeign = false;
			m_IsIsForeignDefault = true;
			m_Cardinality = "High";
			m_IsCardinalityDefault = true;
			m_MatchWithEntity = false;
			m_IsMatchWithEntityDefault = true;
			m_Entity = "";
			m_IsEntityDefault = true;
			m_Type = "";
			m_IsTypeDefault = true;
			m_Transaction = "";
			m_IsTransactionDefault = true;
			m_AskAgain = false;
			m_IsAskAgainDefault = true;
			m_TryLimit = 2;
			m_IsTryLimitDefault = true;
			m_NotIsInView = true;
			m_IsNotIsInViewDefault = true;
			m_IsCollection = false;
			m_IsIsCollectionDefault = true;
			m_AskMessages = null;
			m_IsAskMessagesDefault = true;
			m_OnErrormessages = null;
			m_IsOnErrormessagesDefault = true;
			m_CleanInContext = false;
			m_IsCleanInContextDefault = true;
			m_InputConditions = new InputConditionsElement();
			// The collection is parented to this element and named here, since SaveTo and
			// GetElement both look it up by the name "InputConditions".
			m_InputConditions.Parent=this;
			m_InputConditions.ElementName="InputConditions";
		}

		public ConversationalInstance Instance
		{
			// Requires Parent to be set; each model lookup in this class goes through here.
			get { return Parent.Instance; }
		}

		public AttributesElement Parent { get; internal set; }

		IConversationalInstanceElement IConversationalInstanceElement.Parent
		{
			get { return this.Parent; }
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

		public Attribute Attribute
		{
			get
			{
				// Lazy resolution. After LoadFrom only the reference is known, so the object is
				// fetched from the model once and then cached in m_Attribute.
				if (m_Attribute == null && m_AttributeReference != null)
				{
					m_Attribute = (Attribute)m_AttributeReference.GetKBObject(this.Instance.Model);
				}
				return m_Attribute;
			}

			set
			{
				m_Attribute = value;
				// Keeps the object and its reference in step. Setting null clears both, but it
				// still marks the setting as non-default.
				m_AttributeReference = (value != null) ? new KBObjectReference(value) : null;
				m_IsAttributeDefault = false;
			}
		}

		public string AttributeName
		{
			get
			{
				// Null when no attribute is set or resolved. ToString and the IAttributesItem
				// members depend on this.
				return (Attribute!=null) ? Attribute.Name : (null);
			}
		}
		public bool AutoInferred
		{
			get
			{
				return m_AutoInferred;
			}

			set
			{
				m_AutoInferred = value;
				m_IsAutoInferredDefault = false;
			}
		}

		public string Description
		{
			get
			{
				return m_Description;
			}

			set
			{
				m_Description = value;
				m_IsDescriptionDefault = false;
			}
		}
		public bool IsRequired
		{
			get
			{
				return m_IsRequired;
			}

			set
			{
				m_IsRequired = value;
				m_IsIsRequiredDefault = false;
			}
		}
		public bool QuickRepliesAllow
		{
			get
			{
				return m_QuickRepliesAllow;
			}

			set
			{
				m_QuickRepliesAllow = value;
				m_IsQuickRepliesAllowDefault = false;
			}
		}
		public bool IsFilterable
		{
			get
			{
				return m_IsFilterable;
			}

			set
			{
				m_IsFilterable = value;
				m_IsIsFilterableDefault = false;
			}
		}
		public bool IsOrderable
		{
			get
			{
				return m_IsOrderable;
			}

			set
			{
				m_IsOrderable = value;
				m_IsIsOrderableDefault = false;
			}
		}
		public string DataType
		{
			get
			{
				return m_DataType;
			}

			set
			{
				m_DataType = value;
				m_IsDataTypeDefault = false;
			}
		}
		public bool IsForeign
		{
			get
			{
				return m_IsForeign;
			}

			set
			{
				m_IsForeign = value;
				m_IsIsForeignDefault = false;
			}
		}
		public string Cardinality
		{
			get
			{
				return m_Cardinality;
			}

			set
			{
				m_Cardinality = value;
				m_IsCardinalityDefault = false;
			}
		}
		public bool MatchWithEntity
		{
			get
			{
				return m_MatchWithEntity;
			}

			set
			{
				m_MatchWithEntity = value;
				m_IsMatchWithEntityDefault = false;
			}
		}
		public string Entity
		{
			get
			{
				return m_Entity;
			}

			set
			{
				m_Entity = value;
				m_IsEntityDefault = false;
			}
		}
		public string Type
		{
			get
			{
				return m_Type;
			}

			set
			{
				m_Type = value;
				m_IsTypeDefault = false;
			}
		}
		public string Transaction
		{
			get
			{
				return m_Transaction;
			}

			set
			{
				m_Transaction = value;
				m_IsTransactionDefault = false;
			}
		}
		public bool AskAgain
		{
			get
			{
				return m_AskAgain;
			}

			set
			{
				m_AskAgain = value;
				m_IsAskAgainDefault = false;
			}
		}
		public int TryLimit
		{
			get
			{
				return m_TryLimit;
			}

			set
			{
				m_TryLimit = value;
				m_IsTryLimitDefault = false;
			}
		}
		public bool NotIsInView
		{
			get
			{
				return m_NotIsInView;
			}

			set
			{
				m_NotIsInView = value;
				m_IsNotIsInViewDefault = false;
			}
		}
		public bool IsCollection
		{
			get
			{
				return m_IsCollection;
			}

			set
			{
				m_IsCollection = value;
				m_IsIsCollectionDefault = false;
			}
		}
		public StringValue AskMessages
		{
			get
			{
				return m_AskMessages;
			}

			set
			{
				m_AskMessages = value;
				m_IsAskMessagesDefault = false;
			}
		}
		public StringValue OnErrormessages
		{
			get
			{
				return m_OnErrormessages;
			}

			set
			{
				m_OnErrormessages = value;
				m_IsOnErrormessagesDefault = false;
			}
		}
		public bool CleanInContext
		{
			get
			{
				return m_CleanInContext;
			}

			set
			{
				m_CleanInContext = value;
				m_IsCleanInContextDefault = false;
			}
		}

		public InputConditionsElement InputConditions
		{
			get { return m_InputConditions; }
		}

		/// <summary>
		/// Creates an empty condition, adds it to the collection and returns it for the caller to
		/// fill in.
		/// </summary>
		public InputConditionElement AddInputCondition()
		{
			InputConditionElement inputConditionElement = new InputConditionElement();
			this.m_InputConditions.Add(inputConditionElement);
			return inputConditionElement;
		}
		
		public string InternalPath { get; internal set; }
		
		/// <summary>
		/// Rebuilds this element from a stored "Attribute" element: a type check, then Initialize,
		/// then one value and one default flag per setting, then the children.
		/// </summary>
		internal void LoadFrom(PatternInstanceElement element)
		{
			this.InternalPath = element.InternalPath;
			

			if (element == null)
				throw new ArgumentNullException("element");

			// Any other element type is rejected before any state is changed.
			if (element.Type != "Attribute")
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'",
															GetType().FullName, "Attribute"));

			// Reset first, so a setting missing from the element keeps its default value and flag.
			this.Initialize();
			m_ElementName = element.Name;

			// Only the reference is read. m_Attribute stays null until the Attribute getter
			// resolves it.
			m_AttributeReference = element.Attributes.GetPropertyValue<KBObjectReference>("attributeReference");
			m_IsAttributeDefault = element.Attributes.IsPropertyDefault("attribute");
			m_AutoInferred = element.Attributes.GetPropertyValue<bool>("autoInferred");
			m_IsAutoInferredDefault = element.Attributes.IsPropertyDefault("autoInferred");
			m_Description = element.Attributes.GetPropertyValue<string>("description");
			m_IsDescriptionDefault = element.Attributes.IsPropertyDefault("description");
			m_IsRequired = element.Attributes.GetPropertyValue<bool>("isRequired");
			m_IsIsRequiredDefault = element.Attributes.IsPropertyDefault("isRequired");
			m_QuickRepliesAllow = element.Attributes.GetPropertyValue<bool>("quickRepliesAllow");
			m_IsQuickRepliesAllowDefault = element.Attributes.IsPropertyDefault("quickRepliesAllow");
			m_IsFilterable = element.Attributes.GetPropertyValue<bool>("isFilterable");
			m_IsIsFilterableDefault = element.Attributes.IsPropertyDefault("isFilterable");
			m_IsOrderable = element.Attributes.GetPropertyValue<bool>("isOrderable");
			m_IsIsOrderableDefault = element.Attributes.IsPropertyDefault("isOrderable");
			m_DataType = element.Attributes.GetPropertyValue<string>("dataType");
			m_IsDataTypeDefault = element.Attributes.IsPropertyDefault("dataType");
			m_IsForeign = element.Attributes.GetPropertyValue<bool>("isForeign");
			m_IsIsForeignDefault = element.Attributes.IsPropertyDefault("isForeign");
			m_Cardinality = element.Attributes.GetPropertyValue<string>("cardinality");
			m_IsCardinalityDefault = element.Attributes.IsPropertyDefault("cardinality");
			m_MatchWithEntity = element.Attributes.GetPropertyValue<bool>("matchWithEntity");
			m_IsMatchWithEntityDefault = element.Attributes.IsPropertyDefault("matchWithEntity");
			m_Entity = element.Attributes.GetPropertyValue<string>("entity");
			m_IsEntityDefault = element.Attributes.IsPropertyDefault("entity");
			m_Type = element.Attributes.GetPropertyValue<string>("type");
			m_IsTypeDefault = element.Attributes.IsPropertyDefault("type");
			m_Transaction = element.Attributes.GetPropertyValue<string>("transaction");
			m_IsTransactionDefault = element.Attributes.IsPropertyDefault("transaction");
			m_AskAgain = element.Attributes.GetPropertyValue<bool>("askAgain");
			m_IsAskAgainDefault = element.Attributes.IsPropertyDefault("askAgain");
			m_TryLimit = element.Attributes.GetPropertyValue<int>("tryLimit");
			m_IsTryLimitDefault = element.Attributes.IsPropertyDefault("tryLimit");
			m_NotIsInView = element.Attributes.GetPropertyValue<bool>("notIsInView");
			m_IsNotIsInViewDefault = element.Attributes.IsPropertyDefault("notIsInView");
			m_IsCollection = element.Attributes.GetPropertyValue<bool>("isCollection");
			m_IsIsCollectionDefault = element.Attributes.IsPropertyDefault("isCollection");
            m_AskMessages = element.Attributes.GetPropertyValue<StringValue>("askMessages");
			m_IsAskMessagesDefault = element.Attributes.IsPropertyDefault("askMessages");
            m_OnErrormessages = element.Attributes.GetPropertyValue<StringValue>("onErrormessages");
			m_IsOnErrormessagesDefault = element.Attributes.IsPropertyDefault("onErrormessages");
			m_CleanInContext = element.Attributes.GetPropertyValue<bool>("cleanInContext");
			m_IsCleanInContextDefault = element.Attributes.IsPropertyDefault("cleanInContext");
        
          string currChild;
          // Only a child named "InputConditions" is recognised, and other children are ignored.
          // Each of its children is loaded into a new InputConditionElement and added in order.
          foreach (PatternInstanceElement child in element.Children)
          {
              currChild = child.Name;
              switch (currChild) {
                        case "InputConditions":
                                    foreach (PatternInstanceElement temp6 in child.Children) {
                            InputConditionElement InputConditionsElement_tmp6 = new InputConditionElement();
                            InputConditionsElement_tmp6.LoadFrom(temp6);
                            this.InputConditions.Add(InputConditionsElement_tmp6);}
                    break;
              }
          }
		}
		/// <summary>
		/// Writes this element into a stored "Attribute" element. The target is cleared first, and
		/// the serializing marker is set silently around the writes and removed at the end.
		/// </summary>
		internal void SaveTo(PatternInstanceElement element)
		{
			if (element == null) throw new ArgumentNullException("element");
			if (element.Type != "Attribute")
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be saved to elements of type '{1}'",
															GetType().FullName, "Attribute"));

			element.Initialize();
			element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);
        
            // Extra properties are always passed as non-default, so each one with a non-null value
            // is written, and they are written before the named settings.
            foreach (KeyValuePair<string, Object> kv in m_XProperties)
                this.SaveAttribute(element, kv.Key, kv.Value, false);

this.SaveAttribute(element, "attributeReference", m_AttributeReference, m_IsAttributeDefault);
this.SaveAttribute(element, "autoInferred", m_AutoInferred, m_IsAutoInferredDefault);
this.SaveAttribute(element, "description", m_Description, m_IsDescriptionDefault);
this.SaveAttribute(element, "isRequired", m_IsRequired, m_IsIsRequiredDefault);
this.SaveAttribute(element, "quickRepliesAllow", m_QuickRepliesAllow, m_IsQuickRepliesAllowDefault);
this.SaveAttribute(element, "isFilterable", m_IsFilterable, m_IsIsFilterableDefault);
this.SaveAttribute(element, "isOrderable", m_IsOrderable, m_IsIsOrderableDefault);
this.SaveAttribute(element, "dataType", m_DataType, m_IsDataTypeDefault);
this.SaveAttribute(element, "isForeign", m_IsForeign, m_IsIsForeignDefault);
this.SaveAttribute(element, "cardinality", m_Cardinality, m_IsCardinalityDefault);
this.SaveAttribute(element, "matchWithEntity", m_MatchWithEntity, m_IsMatchWithEntityDefault);
this.SaveAttribute(element, "entity", m_Entity, m_IsEntityDefault);
this.SaveAttribute(element, "type", m_Type, m_IsTypeDefault);
this.SaveAttribute(element, "transaction", m_Transaction, m_IsTransactionDefault);
this.SaveAttribute(element, "askAgain", m_AskAgain, m_IsAskAgainDefault);
this.SaveAttribute(element, "tryLimit", m_TryLimit, m_IsTryLimitDefault);
this.SaveAttribute(element, "notIsInView", m_NotIsInView, m_IsNotIsInViewDefault);
this.SaveAttribute(element, "isCollection", m_IsCollection, m_IsIsCollectionDefault);
this.SaveAttribute(element, "askMessages", m_AskMessages, m_IsAskMessagesDefault);
this.SaveAttribute(element, "onErrormessages", m_OnErrormessages, m_IsOnErrormessagesDefault);
this.SaveAttribute(element, "cleanInContext", m_CleanInContext, m_IsCleanInContextDefault);
// The "InputConditions" container is created only when there is at least one condition. With none
// the loop does not run, so the lookup by name is never reached.
if(m_InputConditions!=null){
  if(m_InputConditions.Count>0)
    element.Children.AddNewElement("InputConditions");
  foreach(InputConditionElement m in this.InputConditions){
    PatternInstanceElement temp = element.Children["InputConditions"].Children.AddNewElement("InputCondition");
    m.SaveTo(temp);
  }
}
            
			// The element's path is copied back only after the element has been written.
			this.InternalPath = element.InternalPath;
			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
		}

        /// <summary>
        /// Writes a value only when its flag says it was set explicitly and the value is not null.
        /// A default or null setting leaves no entry in the element.
        /// </summary>
        private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
        {
            if (!isAttDefault && attValue != null)
                            element.Attributes.SilentSetPropertyValue(attName, attValue);
        }

		/// <summary>
		/// Copies the settings through the public setters, so every default flag in the copy is
		/// cleared and SaveTo on the copy writes every non-null setting. The extra properties,
		/// ElementName, Parent and InternalPath are not copied. Reading this.Attribute may resolve
		/// the reference through Instance.
		/// </summary>
		public AttributeElement Clone()
		{
			AttributeElement o = new AttributeElement();
o.Attribute=this.Attribute;
o.AutoInferred=this.AutoInferred;
o.Description=this.Description;
o.IsRequired=this.IsRequired;
o.QuickRepliesAllow=this.QuickRepliesAllow;
o.IsFilterable=this.IsFilterable;
o.IsOrderable=this.IsOrderable;
o.DataType=this.DataType;
o.IsForeign=this.IsForeign;
o.Cardinality=this.Cardinality;
o.MatchWithEntity=this.MatchWithEntity;
o.Entity=this.Entity;
o.Type=this.Type;
o.Transaction=this.Transaction;
o.AskAgain=this.AskAgain;
o.TryLimit=this.TryLimit;
o.NotIsInView=this.NotIsInView;
o.IsCollection=this.IsCollection;
o.AskMessages=this.AskMessages;
o.OnErrormessages=this.OnErrormessages;
o.CleanInContext=this.CleanInContext;
 
            // Each condition is cloned rather than shared, so the copy's conditions can be changed
            // independently.
            foreach (InputConditionElement child in InputConditions)
                o.InputConditions.Add(child.Clone());
			return o;
		}

		IConversationalInstanceElement IConversationalInstanceElement.Clone()
		{
			return this.Clone();
		}
		
		/// <summary>
		/// Follows a path of child segments, removing them from the caller's list as they are used.
		/// An empty path means this element. Only "InputConditions" is a valid first segment: alone
		/// it yields the collection; otherwise the next segment must be "InputCondition", and its
		/// index selects the entry to recurse into.
		/// </summary>
		internal object GetElement(List<string> path)
		{
			if (path.Count == 0)
				return this;

			string childName;
			int index;
			ConversationalInstance.ParseChildPath(path[0], out childName, out index);

			path.RemoveAt(0);
            string lastChild="";
			if(childName == "InputConditions")
            {
                if (path.Count==0)
                    return InputConditions;
                ConversationalInstance.ParseChildPath(path[0], out lastChild, out index);
                if (lastChild != "InputCondition")
                        throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", childName+"/"+lastChild, GetType()));
                path.RemoveAt(0);
                // An index outside the collection returns null instead of throwing, unlike an
                // unknown child name.
                if(InputConditions!=null && index>=0 && index<InputConditions.Count)
                    return InputConditions[index].GetElement(path);
                return null;
            }
            
			throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", childName, GetType()));
		}

		public override string ToString()
		{
			// AttributeName is null without an attribute, and Format writes that as an empty
			// string.
			return string.Format(System.Globalization.CultureInfo.CurrentCulture, "{0}", this.AttributeName);
		}
		#endregion

		/// <summary>
		/// Names the cardinality values. "High" is also the default that Initialize assigns.
		/// </summary>
		public static class CardinalityValue
		{
			public const string High = "High";
	        public const string Low = "Low";

		}
		/// <summary>
		/// The attribute name serves as both the identifier and the display name, so both are null
		/// when no attribute is set.
		/// </summary>
		string IAttributesItem.Id => this.AttributeName;
		string IAttributesItem.Name => this.AttributeName;
		ITypedObject IAttributesItem.TypeInfo => this.Attribute;
		string IAttributesItem.BasedOn => "Attribute:" + this.AttributeName;
		/// <summary>
		/// An attribute counts as an enumeration when its "IDEnumDefinedValues" property is set;
		/// without an attribute the answer is false.
		/// </summary>
		bool IAttributesItem.IsEnum => this.Attribute != null && this.Attribute.GetPropertyValue("IDEnumDefinedValues") != null;
		bool IAttributesItem.SupportsLink => SupportsLinkHelper.SupportsLink(this.Attribute);

		private string m_ResolvedDescription = String.Empty;
	}
}
