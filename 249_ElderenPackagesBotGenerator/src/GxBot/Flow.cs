/*
 * Data-contract types carry a conversational flow's serialized definition: triggers, messages,
 * nested composite flows, input fields, a view with its attributes and response templates, and
 * input redirections. The generator reference is handed down through setters, from Flow to View to
 * ConversationalAttributes to each variable. The parent's Instance must therefore be assigned
 * before the child's setter runs, or the child keeps a null reference. Variables flagged
 * IsFromView read their type, collection flag, length and decimals from the generator's variable
 * definition, looked up lazily. Several list subclasses add a property whose setter appends to the
 * list. Conditions have double quotes swapped for single quotes on read, then go through
 * ConversationalParser.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Jalnora.Udm.Framework;
using Elderen.Patterns.Conversational;
using Elderen.Patterns.Conversational.Custom;

namespace Elderen.Packages.BotGenerator.GxBot {
	/// <summary>
	/// A conversational flow as deserialized; KBObjectKey is derived from the two serialized KB
	/// object members rather than stored.
	/// </summary>
	[DataContract]
	public class Flow {
		internal GxBotGenerator Instance { get; set; }
		private int m_UserInputIndex;
		private View m_View;
		private int m_KBObjectId;
		private string m_KBObjectType;

		/// <summary>
		/// Each read advances the counter before returning it, so the first read of a Flow gives 1
		/// and the next gives 2; any read, even one only for display, consumes a number.
		/// </summary>
		public int InternalUserInputIndex {
			get {
				m_UserInputIndex++;
				return m_UserInputIndex;
			}
		}
		/// <summary>
		/// Gives null when the type string is null or empty; otherwise Guid.Parse turns the type
		/// into a Guid, which throws FormatException if it is not one, and pairs it with
		/// KBObjectId. The setter discards its value.
		/// </summary>
		public EntityKey KBObjectKey {
			get {
				if (string.IsNullOrEmpty(KBObjectType))
					return null;
				return new EntityKey(Guid.Parse(KBObjectType), KBObjectId);
			} set { }
		}
		[DataMember(Name = "KBObjectType")]
		public string KBObjectType {
			get => m_KBObjectType;
			set => m_KBObjectType = value;
		}
		[DataMember(Name = "KBObjectId")]
		public int KBObjectId {
			get => m_KBObjectId;
			set => m_KBObjectId = value;
		}
		[DataMember(Name = "FlowGuid")]
		public string FlowGuid { get; set; }
		[DataMember(Name = "Name")]
		public string InternalName { get; set; }
		[DataMember(Name = "Triggers")]
		public List<string> InternalTriggers { get; set; }
		[DataMember(Name = "GeneralMessages")]
		public List<string> InternalGeneralMessages { get; set; }
		[DataMember(Name = "CompositeFlows")]
		public Composite InternalCompositeFlows { get; set; }
		[DataMember(Name = "Fields")]
		public Fields InternalFields { get; set; }
		[DataMember(Name = "Action")]
		public string InternalAction { get; set; }
		[DataMember(Name = "View")]
		public View InternalView {
			get => m_View;
			// Copies the Flow's current Instance onto the view at assignment time; assigning
			// Instance to the Flow later does not reach a view already set.
			set {
				m_View = value;
				if (m_View != null)
					m_View.Instance = Instance;
			}
		}
		[DataMember(Name = "DigressionInReturn")]
		public bool InternalDigressionInReturn { get; set; }
		[DataMember(Name = "DigressionIn")]
		public bool InternalDigressionIn { get; set; }

		/// <summary>
		/// Callers always get a list: the fields as interface elements, or a new empty list when no
		/// Fields were deserialized.
		/// </summary>
		public List<IConversationalFieldElement> GetFields() {
			if (InternalFields != null) {
				return InternalFields.GetFields();
			}
			return new List<IConversationalFieldElement>();
		}

		public string ConversationalObjectName { get; set; }
	}

	public class FieldElementHelper {
		/// <summary>
		/// Stamps the same user input onto every redirection in place and returns the same list, so
		/// a null list comes back as null.
		/// </summary>
		public static List<InputRedirectionElement> SetUserInputForRedirections(List<InputRedirectionElement> redirections, string userInput) {
			if (redirections != null) {
				redirections.ForEach(redirection => {
					redirection.UserInput = userInput;
				});
			}
			return redirections;
		}
	}

	/// <summary>
	/// One input variable of a flow or view. When IsFromView is true, the type-related getters
	/// defer to the generator's variable definition instead of the deserialized values.
	/// </summary>
	[DataContract]
	public class ConversationalVariableElement : IConversationalFieldElement {
		internal GxBotGenerator Instance { get; set; }
		public bool IsFromView = false;
		public ConversationalVariableDefinition m_Definition;
		/// <summary>
		/// Looks the definition up once by variable name and caches it in m_Definition; Instance
		/// must be set first, as ConversationalAttributes does when it marks a variable IsFromView.
		/// </summary>
		private void InitializeDefinition() {
			if (m_Definition == null) {
				m_Definition = Instance.GetVariable(InternalVariable);
			}
		}

		private string m_Name;
		private string m_DataType;
		private int m_InternalRedirectionIndex;
		private List<InputRedirectionElement> m_Redirections = new List<InputRedirectionElement>();
		/// <summary>
		/// Same pre-increment counter as Flow.InternalUserInputIndex: 1, 2, 3… on successive reads,
		/// per instance.
		/// </summary>
		public int InternalRedirectionIndex {
			get {
				m_InternalRedirectionIndex++;
				return m_InternalRedirectionIndex;
			}
		}
		[DataMember(Name = "Variable")]
		public string InternalVariable {
			get {
				m_Redirections = FieldElementHelper.SetUserInputForRedirections(m_Redirections, m_Name);
				return m_Name;
			}
			set {
				m_Name = value;
				m_Redirections = FieldElementHelper.SetUserInputForRedirections(m_Redirections, m_Name);
			}
		}
		[DataMember(Name = "Redirections")]
		public List<InputRedirectionElement> InternalRedirections {
			get {
				if (m_Redirections != null) {
					return m_Redirections;
				}
				return new List<InputRedirectionElement>();
			}
			set {
				m_Redirections = new List<InputRedirectionElement>();
				value.ForEach(redirection => {
					m_Redirections.Add(redirection);
				});
			}
		}
		[DataMember(Name = "TryLimit")]
		public int InternalTryLimit { get; set; }
		[DataMember(Name = "AskAgain")]
		public bool InternalAskAgain { get; set; }
		[DataMember(Name = "MatchWithEntity")]
		public bool InternalMatchWithEntity { get; set; }
		[DataMember(Name = "Entity")]
		public string InternalEntity { get; set; }
		[DataMember(Name = "DataType")]
		public string InternalDataType {
			// From a view the definition's DataType is returned as is; otherwise the stored value
			// is upper-cased, e.g. "numeric" gives "NUMERIC", and null stays null.
			get {
				if (IsFromView) {
					InitializeDefinition();
					return m_Definition.DataType;
				} else {
					return m_DataType?.ToUpper();
				}
			}
			set => m_DataType = value;
		}
		[DataMember(Name = "Description")]
		public string InternalDescription { get; set; }
		[DataMember(Name = "RequiredMessages")]
		public List<string> InternalRequiredMessages { get; set; }
		[DataMember(Name = "ErrorMessages")]
		public List<string> InternalErrorMessages { get; set; }
		[DataMember(Name = "CleanInContext")]
		public bool InternalCleanInContext { get; set; }
		[DataMember(Name = "IsCollection")]
		public bool InternalIsCollection {
			get {
				if (IsFromView) {
					InitializeDefinition();
					return m_Definition.IsCollection;
				} else {
					return m_IsCollection;
				}
			}
			set => m_IsCollection = value;
		}
		[DataMember(Name = "ValidationProcedureKey")]
		public EntityKey ValidationProcedureKey { get; set; }
		[DataMember(Name = "Required")]
		public string InternalRequired { get; set; }
		[DataMember(Name = "RequiredCondition")]
		public string InternalRequiredCondition { get; set; }
		private int m_Length;
		[DataMember(Name = "Length")]
		public int InternalLength {
			get {
				if (IsFromView) {
					InitializeDefinition();
					return m_Definition.Length;
				} else {
					return m_Length;
				}
			}
			set => m_Length = value;
		}
		private int m_Decimals;
		[DataMember(Name = "Decimals")]
		public int InternalDecimals {
			get {
				if (IsFromView) {
					InitializeDefinition();
					return m_Definition.Decimals;
				} else {
					return m_Decimals;
				}
			}
			set => m_Decimals = value;
		}
		[DataMember(Name = "DigressionOut")]
		public bool InternalDigressionOut { get; set; }

		string IConversationalFieldElement.GetName() {
			return InternalVariable;
		}

		string IConversationalFieldElement.GetDescription() {
			return InternalDescription;
		}

		bool IConversationalFieldElement.CleanInContext() {
			return InternalCleanInContext;
		}

		/// <summary>
		/// Returns a copy, so callers can change the result without touching the stored messages.
		/// </summary>
		List<string> IConversationalFieldElement.GetRequiredMessages() {
			var messages = new List<string>();
			InternalRequiredMessages.ForEach(o => messages.Add(o));
			return messages;
		}

		List<string> IConversationalFieldElement.GetErrorMessages() {
			var messages = new List<string>();
			InternalErrorMessages.ForEach(o => messages.Add(o));
			return messages;
		}

		bool IConversationalFieldElement.GetIsCollection() {
			return InternalIsCollection;
		}

		public string GetEntity() {
			return InternalEntity;
		}

		/// <summary>
		/// Fixed answers: no cardinality, never custom, and no source transaction for this element
		/// type.
		/// </summary>
		public string GetCardinality() {
			return "";
		}

		public bool IsCustom() {
			return false;
		}

		public string FromTransaction() {
			return "";
		}

		private bool m_IsCollection;

		public bool GetAskAgain() {
			return InternalAskAgain;
		}

		public int GetTryLimit() {
			return InternalTryLimit;
		}

		/// <summary>
		/// Returns the backing list itself without stamping UserInput; unlike InternalRedirections
		/// it does not replace null with an empty list.
		/// </summary>
		public List<InputRedirectionElement> GetRedirections() {
			return m_Redirections;
		}

		/// <summary>
		/// Raw stored value: not upper-cased and ignoring IsFromView, so it can differ from
		/// InternalDataType.
		/// </summary>
		public string GetDataType() {
			return m_DataType;
		}

		public EntityKey GetProcedureKey() {
			return ValidationProcedureKey;
		}

		/// <summary>
		/// Case-sensitive parse of the stored text. When parsing fails or the text is null, the
		/// result is the enum's default (zero) value.
		/// </summary>
		public RequiredInputValues RequiredType() {
			Enum.TryParse(InternalRequired, out RequiredInputValues requiredType);
			return requiredType;
		}

		public string RequiredCondition() {
			return InternalRequiredCondition;
		}

		public int GetLength() {
			return InternalLength;
		}

		public int GetDecimals() {
			return InternalDecimals;
		}

		public bool GetDigression() {
			return InternalDigressionOut;
		}
	}

	/// <summary>
	/// Holds a view's variables. Each variable added through the setter is tied to the generator
	/// and marked IsFromView.
	/// </summary>
	[DataContract]
	public class ConversationalAttributes {
		internal GxBotGenerator Instance { get; set; }
		private List<ConversationalVariableElement> m_Variables;
		[DataMember(Name = "Variables")]
		public List<ConversationalVariableElement> InternalVariables {
			get {
				if (m_Variables == null) {
					m_Variables = new List<ConversationalVariableElement>();
				}
				return m_Variables;
			}
			set {
				if (m_Variables == null) {
					m_Variables = new List<ConversationalVariableElement>();
				}
				value.ForEach(o => {
					o.Instance = Instance;
					o.IsFromView = true;
					m_Variables.Add(o);
				});
			}
		}

		/// <summary>
		/// Presents the variables as interface elements in a new list.
		/// </summary>
		internal List<IConversationalFieldElement> GetFields() {
			var variablesWithInterface = new List<IConversationalFieldElement>();
			InternalVariables.ForEach(o => variablesWithInterface.Add(o));
			return variablesWithInterface;
		}
	}

	[DataContract]
	public class Order {
		[DataMember(Name = "Name")]
		public string InternalName { get; set; }
		private List<OrderAttribute> m_Attributes;
		[DataMember(Name = "Attributes")]
		public List<OrderAttribute> InternalAttributes {
			get {
				if (m_Attributes == null) {
					m_Attributes = new List<OrderAttribute>();
				}
				return m_Attributes;
			}
			set {
				if (m_Attributes == null) {
					m_Attributes = new List<OrderAttribute>();
				}
				value.ForEach(o => m_Attributes.Add(o));
			}
		}
	}

	[DataContract]
	public class View {
		internal GxBotGenerator Instance { get; set; }
		[DataMember(Name = "Name")]
		public string InternalName { get; set; }
		private ConversationalAttributes m_Attributes;
		[DataMember(Name = "Attributes")]
		public ConversationalAttributes InternalAttributes {
			get {
				if (m_Attributes == null) {
					m_Attributes = new ConversationalAttributes();
				}
				return m_Attributes;
			}
			set {
				m_Attributes = value;
				if (m_Attributes != null)
					m_Attributes.Instance = Instance;
			}
		}
		[DataMember(Name = "Templates")]
		public List<Messages> InternalTemplates { get; set; }
		/// <summary>
		/// On every read, each template is renumbered 1-based by position, including unconditional
		/// ones, before only those with a condition are returned. For templates [A with condition,
		/// B without, C with condition], the indices are 1, 2, 3 and the result is A(1), C(3).
		/// </summary>
		public List<Messages> GetConditionalResponses
		{
			get
			{
				var index = 1;
				return InternalTemplates.Where(temp =>
				{
					temp.InternalIndex = index++;
					return !string.IsNullOrEmpty(temp.InternalCondition);
				}).ToList();
			}
		}
		/// <summary>
		/// The first template without a condition, or null when every template has one.
		/// </summary>
		public Messages GetNonConditionalResponse
		{
			get
			{
				return InternalTemplates.Where(temp => string.IsNullOrEmpty(temp.InternalCondition)).FirstOrDefault();
			}
		}
		public List<IConversationalFieldElement> GetFields() {
			return InternalAttributes.GetFields();
		}
	}

	[DataContract]
	public class OrderAttribute {
		[DataMember(Name = "Name")]
		public string InternalName { get; set; }
		[DataMember(Name = "Attribute")]
		public string InternalAttribute { get; set; }
		[DataMember(Name = "Description")]
		public string InternalDescription { get; set; }
		[DataMember(Name = "Ascending")]
		public bool InternalAscending { get; set; }
	}

	[CollectionDataContract]
	public class Fields : List<ConversationalVariableElement> {

		/// <summary>
		/// Copies the list's own elements into a list typed by the interface.
		/// </summary>
		internal List<IConversationalFieldElement> GetFields() {
			var variablesWithInterface = new List<IConversationalFieldElement>();
			ForEach(o => variablesWithInterface.Add(o));
			return variablesWithInterface;
		}
	}

	[DataContract]
	public class Filter {
		private List<FilterAttributes> m_Attributes;
		[DataMember(Name = "Attributes")]
		public List<FilterAttributes> InternalAttributes {
			get => m_Attributes;
			set {
				if (m_Attributes == null) {
					m_Attributes = new List<FilterAttributes>();
				}
				m_Attributes = value;
			}
		}
		[DataMember(Name = "Conditions")]
		public Conditions InternalConditions { get; set; }
	}

	[DataContract]
	public class FilterAttributes {
		[DataMember(Name = "Name")]
		public string Name { get; set; }
		[DataMember(Name = "Description")]
		public string Description { get; set; }
	}

	/// <summary>
	/// List wrappers whose property returns the list itself and whose setter appends the given
	/// items.
	/// </summary>
	public class OrdersDeserializated : List<Order> {

		public List<Order> Orders {
			get => this;
			set { value.ForEach(o => Add(o)); }
		}
	}

	public class Composite : List<Flow> {
		public List<Flow> Flows {
			get => this;
			set { value.ForEach(o => Add(o)); }
		}
	}

	[DataContract]
	public class QuickReplies {
		private List<MessageDeserialized> m_Messages;
		/// <summary>
		/// The getter creates an empty list when none is set, and the setter replaces the list with
		/// the given value.
		/// </summary>
		[DataMember(Name = "QuickReplies")]
		public List<MessageDeserialized> Messages {
			get {
				if (m_Messages == null) {
					m_Messages = new List<MessageDeserialized>();
				}
				return m_Messages;
			}
			set {
				if (m_Messages == null) {
					m_Messages = new List<MessageDeserialized>();
				}
				m_Messages = value;
			}
		}
	}

	[DataContract]
	public class MessageDeserialized {
		[DataMember(Name = "Message")]
		public string Message { get; set; }
	}

	/// <summary>
	/// Message list wrappers: the property exposes the list itself, and assigning to it appends the
	/// items instead of replacing them.
	/// </summary>
	public class Welcome : List<MessageDeserialized> {

		public List<MessageDeserialized> Messages {
			get => this;
			set { value.ForEach(o => Add(o)); }
		}
	}

	public class RequiredMsg : List<MessageDeserialized> {

		public List<MessageDeserialized> Messages {
			get => this;
			set { value.ForEach(o => Add(o)); }
		}
	}

	public class ErrorMsg : List<MessageDeserialized> {

		public List<MessageDeserialized> Messages {
			get => this;
			set { value.ForEach(o => Add(o)); }
		}
	}

	public class TriggersMsgs : List<MessageDeserialized> {

		public List<MessageDeserialized> Messages {
			get => this;
			set { value.ForEach(o => Add(o)); }
		}
	}

	public class GeneralMessages : List<MessageDeserialized> {

		public List<MessageDeserialized> Messages {
			get => this;
			set { value.ForEach(o => Add(o)); }
		}
	}

	[DataContract]
	public class Messages {
		private string m_InternalCondition;
		[DataMember(Name = "ResponseName")]
		public string InternalResponseName { get; set; }
		[DataMember(Name = "Condition")]
		public string InternalCondition {
			// The raw condition is stored unchanged; reads replace every double quote with a
			// single quote, so Name = "x" reads as Name = 'x'.
			get => m_InternalCondition?.Replace('"', "'"[0]);
			set => m_InternalCondition = value;
		}
		[DataMember(Name = "Style")]
		public string InternalStyle { get; set; }
		[DataMember(Name = "Format")]
		public List<string> InternalFormat { get; set; }
		[DataMember(Name = "ComponentType")]
		public string InternalComponentType { get; set; }
		[DataMember(Name = "WebComponent")]
		public EntityKey InternalWebComponet { get; set; }
		[DataMember(Name = "SdComponent")]
		public EntityKey InternalSdComponet { get; set; }
		[DataMember(Name = "RedirectTo")]
		public string InternalRedirectTo { get; set; }
		public int InternalIndex { get; set; }
		/// <summary>
		/// Only the exact, case-sensitive style "redirect to" maps to Redirection; any other style
		/// gives TextMessage.
		/// </summary>
		public string ResponseType {
			get {
				if (InternalStyle.Equals("redirect to")) {
					return "Redirection";
				} else {
					return "TextMessage";
				}
			}
		}
		/// <summary>
		/// Recomputed on every read by formatting the quote-normalized condition with a new
		/// CommandHandlerConversationalFormat.
		/// </summary>
		public string GXCondition { 
			get => Elderen.Packages.BotGenerator.Helpers.ConversationalParser.FormatCondition(InternalCondition, new Elderen.Packages.BotGenerator.Helpers.CommandHandlerConversationalFormat()); 
		}
	}

	[DataContract]
	public class InputRedirectionElement {

		[DataMember(Name = "RedirectTo")]
		public string RedirectTo { get; set; }
		private string m_RedirectCondition;
		[DataMember(Name = "RedirectCondition")]
		public string RedirectCondition {
			get => m_RedirectCondition?.Replace('"', "'"[0]);
			set => m_RedirectCondition = value;
		}
		public string GXCondition
		{
			get => Elderen.Packages.BotGenerator.Helpers.ConversationalParser.FormatCondition(RedirectCondition, new Elderen.Packages.BotGenerator.Helpers.CommandHandlerConversationalFormat());
		}
		/// <summary>
		/// Removes every space from the target, so "Go Home" becomes "GoHome".
		/// </summary>
		public string TargetEvent { get => RedirectTo.Replace(" ", "").Trim(); }
		/// <summary>
		/// A redirection counts only when both its target and its condition are non-empty.
		/// </summary>
		public bool IsRedirect { get => !string.IsNullOrEmpty(RedirectTo) && !string.IsNullOrEmpty(RedirectCondition); }
		public string EldeRenFormatCondition { get => Helpers.ConversationalParser.FormatConditionForEldeRenCode(RedirectCondition, Helpers.EldeRenCodeConversationalFormat.GetInstance()); }
		/// <summary>
		/// Filled in by FieldElementHelper with the owning variable's name.
		/// </summary>
		public string UserInput { get; set; }
	}

	public class Conditions { }
}
