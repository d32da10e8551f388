/*
 * Defines data-contract shapes for conversational fields. ConversationalVariable and
 * ConversationalAttribute both implement IConversationalFieldElement over a shared set of
 * settings, and InputConditionElement holds one When/Then/RedirectTo rule that either can carry in
 * its Conditions list. Each class keeps private fields and exposes them through Internal*
 * properties whose DataMember names become the serialized keys, while the interface methods read
 * the same fields for code that treats both kinds alike. The message getters and
 * InternalConditions return fresh lists; GetConditions and the
 * InternalRequiredMessages/InternalErrorMessages properties return the stored lists themselves.
 */
using System.Collections.Generic;
using System;
using System.Runtime.Serialization.Json;
using System.Runtime.Serialization;

namespace Elderen.Packages.BotGenerator.GxBot
{
	/// <summary>
	/// A conversational variable: its name is serialized under "Variable", and it can carry quick
	/// replies, which ConversationalAttribute does not.
	/// </summary>
	[DataContract]
    public class ConversationalVariable : IConversationalFieldElement
    {
        private string m_Name;
        private string m_Description;
        private bool m_IsRequired;
		private bool m_QuickRepliesAllow;
		private bool m_IsFilterable;
		private bool m_IsOrderable;
		private QuickReplies m_QuickReplies;
        private List<string> m_RequiredMsg;
        /// <summary>
        /// DataContract deserialization builds the object without running field initializers, so
        /// this list can be null if "Conditions" is absent from the input. That is why the getter
        /// below checks for null, and GetConditions can then return null.
        /// </summary>
        private List<InputConditionElement> m_InputConditions = new List<InputConditionElement>();
		private string m_Entity;
		private bool m_MatchWithEntity;
        private bool m_AskAgain;
        private int m_TryLimit;
        private List<string> m_ErrorMsg;
        private string m_DataType;
		private bool m_CleanInContext;
		private bool m_IsCollection;

        [DataMember(Name = "Conditions")]
        public List<InputConditionElement> InternalConditions
        {
            // Returns a new list holding the same condition objects, so adding or removing items
            // on it does not change the stored conditions; a null store gives an empty list.
            get
            {
                List<InputConditionElement> ret = new List<InputConditionElement>();
                if (m_InputConditions != null)
                {
                    m_InputConditions.ForEach(cond => { ret.Add(cond); });
                }
                return ret;
            }
            // Replaces the stored list with a copy of value; value must not be null, since ForEach
            // is called on it.
            set
            {
                m_InputConditions = new List<InputConditionElement>();
                value.ForEach(cond => { m_InputConditions.Add(cond); });
            }
        }

        [DataMember(Name = "TryLimit")] public int InternalTryLimit { get => m_TryLimit; set => m_TryLimit = value; }
        [DataMember(Name = "AskAgain")] public bool InternalAskAgain { get => m_AskAgain; set => m_AskAgain = value; }
        [DataMember(Name = "MatchWithEntity")] public bool InternalMatchWithEntity { get => m_MatchWithEntity; set => m_MatchWithEntity = value; }
        [DataMember(Name = "Entity")] public string InternalEntity { get => m_Entity; set => m_Entity = value; }
        /// <summary>
        /// Reading requires DataType to have been set, because ToUpper is called on the stored
        /// string. For example, "date" is serialized as "DATE", while GetDataType still returns
        /// "date".
        /// </summary>
        [DataMember(Name = "DataType")] public string InternalDataType { get => m_DataType.ToUpper(); set => m_DataType = value; }
        [DataMember(Name = "Variable")] public string InternalVariable { get => m_Name; set => m_Name = value; }
        [DataMember(Name = "Description")] public string InternalDescription { get => m_Description; set => m_Description = value; }
        [DataMember(Name = "IsRequired")] public bool InternalIsRequired { get => m_IsRequired; set => m_IsRequired = value; }
		[DataMember(Name = "QuickRepliesAllow")] public bool InternalQuickRepliesAllow { get => m_QuickRepliesAllow; set => m_QuickRepliesAllow = value; }
		[DataMember(Name = "IsFilterable")] public bool InternalIsFilterable { get => m_IsFilterable; set => m_IsFilterable = value; }
		[DataMember(Name = "IsOrderable")] public bool InternalIsOrderable { get => m_IsOrderable; set => m_IsOrderable = value; }
		[DataMember(Name = "QuickReplies")] public QuickReplies InternalQuickReplies { get => m_QuickReplies; set => m_QuickReplies = value; }
        [DataMember(Name = "RequiredMessages")] public List<string> InternalRequiredMessages { get => m_RequiredMsg; set => m_RequiredMsg = value; }
		[DataMember(Name = "ErrorMessages")] public List<string> InternalErrorMessages { get => m_ErrorMsg; set => m_ErrorMsg = value; }
		[DataMember(Name = "CleanInContext")] public bool InternalCleanInContext { get => m_CleanInContext; set => m_CleanInContext = value; }
		[DataMember(Name = "IsCollection")] public bool InternalIsCollection { get => m_IsCollection; set => m_IsCollection = value; }

		string IConversationalFieldElement.GetName()
		{
			return this.InternalVariable;
		}

		string IConversationalFieldElement.GetDescription()
		{
			return this.InternalDescription;
		}

		bool IConversationalFieldElement.GetIsRequired()
		{
			return this.InternalIsRequired;
		}

		bool IConversationalFieldElement.GetQuickRepliesAllow()
		{
			return this.InternalQuickRepliesAllow;
		}

		bool IConversationalFieldElement.GetIsFilterable()
		{
			return this.InternalIsFilterable;
		}

		bool IConversationalFieldElement.GetIsOrderable()
		{
			return this.InternalIsOrderable;
		}

		bool IConversationalFieldElement.CleanInContext()
		{
			return this.InternalCleanInContext;
		}

		/// <summary>
		/// Copies the stored messages into a new list, so callers get an empty list rather than
		/// null when none were set.
		/// </summary>
		List<string> IConversationalFieldElement.GetRequiredMessages()
		{
			var messages = new List<string>();
			if (this.InternalRequiredMessages != null)
			{
				this.InternalRequiredMessages.ForEach((o) => { messages.Add(o); });
			}
			return messages;
		}

		List<string> IConversationalFieldElement.GetErrorMessages()
		{
			var messages = new List<string>();
			if (this.InternalErrorMessages != null)
			{
				this.InternalErrorMessages.ForEach((o) => { messages.Add(o); });
			}
			return messages;
		}

		/// <summary>
		/// Reads the field directly, giving the same value as InternalIsCollection.
		/// </summary>
		bool IConversationalFieldElement.GetIsCollection()
		{
			return this.m_IsCollection;
		}

		/// <summary>
		/// Flattens QuickReplies.Messages to their Message strings in order; with no quick replies
		/// the result is an empty list.
		/// </summary>
		public List<string> GetQuickReplies()
		{
			var messages = new List<string>();
			if (this.InternalQuickReplies != null)
			{
				this.InternalQuickReplies.Messages.ForEach((o) => { messages.Add(o.Message); });
			}
			return messages;
		}

		public string GetEntity()
		{
			return m_Entity;
		}

		/// <summary>
		/// Variables have no cardinality, transaction or custom match, so these three return fixed
		/// empty or false values, unlike ConversationalAttribute.
		/// </summary>
		public string GetCardinality()
		{
			return "";
		}

		public bool IsCustom()
		{
			return false;
		}

		public string FromTransaction()
		{
			return "";
		}

		public bool GetAskAgain()
		{
			return this.m_AskAgain;
		}

		public int GetTryLimit()
		{
			return this.m_TryLimit;
		}

		/// <summary>
		/// Returns the stored list itself, so changes made by the caller are seen by this object,
		/// unlike the copy from InternalConditions.
		/// </summary>
		public List<InputConditionElement> GetConditions()
		{
			return this.m_InputConditions;
		}

        public string GetDataType()
        {
            return this.m_DataType;
        }
    }

	/// <summary>
	/// A conversational attribute: the same settings as a variable, with its name under
	/// "Attribute", plus Transaction and Cardinality, and no quick replies.
	/// </summary>
	[DataContract]
	public class ConversationalAttribute : IConversationalFieldElement
	{
		private string m_Description;
		private string m_Name;
		private bool m_IsRequired;
		private bool m_QuickRepliesAllow;
		private bool m_IsFilterable;
		private bool m_IsOrderable;
		private List<string> m_RequiredMsg;
		private List<string> m_ErrorMsg;
		private List<InputConditionElement> m_InputConditions = new List<InputConditionElement>();
		private string m_Entity;
		private string m_Cardinality;
		private bool m_MatchWithEntity;
		private string m_Transaction;
		private bool m_AskAgain;
		private int m_TryLimit;
		private string m_DataType;
		private bool m_CleanInContext;
		private bool m_IsCollection;

		/// <summary>
		/// Copy semantics match ConversationalVariable: the getter returns a new list, and the
		/// setter copies a non-null value.
		/// </summary>
		[DataMember(Name = "Conditions")]
		public List<InputConditionElement> InternalConditions
		{
			get
			{
				List<InputConditionElement> ret = new List<InputConditionElement>();
				if (m_InputConditions != null)
				{
					m_InputConditions.ForEach(cond => { ret.Add(cond); });
				}
				return ret;
			}
			set
			{
				m_InputConditions = new List<InputConditionElement>();
				value.ForEach(cond => { m_InputConditions.Add(cond); });
			}
		}

		[DataMember(Name = "TryLimit")] public int InternalTryLimit { get => m_TryLimit; set => m_TryLimit = value; }
		[DataMember(Name = "AskAgain")] public bool InternalAskAgain { get => m_AskAgain; set => m_AskAgain = value; }
		[DataMember(Name = "Transaction")] public string InternalTransaction { get => m_Transaction; set => m_Transaction = value; }
		[DataMember(Name = "Cardinality")] public string InternalCardinality { get => m_Cardinality; set => m_Cardinality = value; }
		[DataMember(Name = "MatchWithEntity")] public bool InternalMatchWithEntity { get => m_MatchWithEntity; set => m_MatchWithEntity = value; }
		[DataMember(Name = "Entity")] public string InternalEntity { get => m_Entity; set => m_Entity = value; }
		/// <summary>
		/// Serialized upper-cased, like the variable's DataType; GetDataType returns the stored
		/// casing.
		/// </summary>
		[DataMember(Name = "DataType")] public string InternalDataType { get => m_DataType.ToUpper(); set => m_DataType = value; }
		[DataMember(Name = "Attribute")] public string InternalAttribute { get => m_Name; set => m_Name = value; }
		[DataMember(Name = "Description")] public string InternalDescription { get => m_Description; set => m_Description = value; }
		[DataMember(Name = "IsRequired")] public bool InternalIsRequired { get => m_IsRequired; set => m_IsRequired = value; }
		[DataMember(Name = "QuickRepliesAllow")] public bool InternalQuickRepliesAllow { get => m_QuickRepliesAllow; set => m_QuickRepliesAllow = value; }
		[DataMember(Name = "IsFilterable")] public bool InternalIsFilterable { get => m_IsFilterable; set => m_IsFilterable = value; }
		[DataMember(Name = "IsOrderable")] public bool InternalIsOrderable { get => m_IsOrderable; set => m_IsOrderable = value; }
		[DataMember(Name = "RequiredMessages")] public  List<string> InternalRequiredMessages { get => m_RequiredMsg; set => m_RequiredMsg = value; }
		[DataMember(Name = "ErrorMessages")] public List<string> InternalErrorMessages { get => m_ErrorMsg; set => m_ErrorMsg = value; }
		[DataMember(Name = "CleanInContext")] public bool InternalCleanInContext { get => m_CleanInContext; set => m_CleanInContext = value; }
		[DataMember(Name = "IsCollection")] public bool InternalIsCollection { get => m_IsCollection; set => m_IsCollection = value; }

		string IConversationalFieldElement.GetName()
		{
			return this.InternalAttribute;
		}

		string IConversationalFieldElement.GetDescription()
		{
			return this.InternalDescription;
		}

		bool IConversationalFieldElement.GetIsRequired()
		{
			return this.InternalIsRequired;
		}

		bool IConversationalFieldElement.GetQuickRepliesAllow()
		{
			return this.InternalQuickRepliesAllow;
		}

		bool IConversationalFieldElement.GetIsFilterable()
		{
			return this.InternalIsFilterable;
		}

		bool IConversationalFieldElement.GetIsOrderable()
		{
			return this.InternalIsOrderable;
		}

		List<string> IConversationalFieldElement.GetRequiredMessages()
		{
			var messages = new List<string>();
			if (this.InternalRequiredMessages != null)
			{
				this.InternalRequiredMessages.ForEach((o) => { messages.Add(o); });
			}
			return messages;
		}

		List<string> IConversationalFieldElement.GetErrorMessages()
		{
			var messages = new List<string>();
			if (this.InternalErrorMessages != null)
			{
				this.InternalErrorMessages.ForEach((o) => { messages.Add(o); });
			}
			return messages;
		}

		bool IConversationalFieldElement.CleanInContext()
		{
			return this.InternalCleanInContext;
		}

		bool IConversationalFieldElement.GetIsCollection()
		{
			return this.m_IsCollection;
		}

		public string GetDataType()
		{
			return this.m_DataType;
		}

		/// <summary>
		/// Attributes store no quick replies, so a new empty list is returned every time.
		/// </summary>
		public List<string> GetQuickReplies()
		{
			return new List<string>();
		}

		public string GetEntity()
		{
			return this.m_Entity;
		}

		public string GetCardinality()
		{
			return this.m_Cardinality;
		}

		/// <summary>
		/// Reports the MatchWithEntity setting; for a ConversationalVariable, IsCustom is false
		/// whatever MatchWithEntity holds.
		/// </summary>
		public bool IsCustom()
		{
			return this.m_MatchWithEntity;
		}

		public string FromTransaction()
		{
			return this.m_Transaction;
		}

		public bool GetAskAgain()
		{
			return this.m_AskAgain;
		}

		public int GetTryLimit()
		{
			return this.m_TryLimit;
		}

		/// <summary>
		/// Returns the stored list, not a copy.
		/// </summary>
		public List<InputConditionElement> GetConditions()
		{
			return this.m_InputConditions;
		}
	}

	/// <summary>
	/// One input condition: the serialized "When" text, plus a "Then" value and a "RedirectTo"
	/// target, each a plain string.
	/// </summary>
	[DataContract]
	public class InputConditionElement
	{
		private string m_RedirectTo;
		private string m_Then;
		private string m_Condition;

		[DataMember(Name = "RedirectTo")] public string InternalRedirectTo { get => m_RedirectTo; set => m_RedirectTo = value; }
		[DataMember(Name = "Then")] public string InternalThen { get => m_Then; set => m_Then = value; }
		/// <summary>
		/// The key "When" maps to InternalCondition, so the property name and the serialized key
		/// differ.
		/// </summary>
		[DataMember(Name = "When")] public string InternalCondition { get => m_Condition; set => m_Condition = value; }
	}
}
