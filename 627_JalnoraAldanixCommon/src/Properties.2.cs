/*
 * Gathers, per diagram part, the string keys under which that part's properties sit in an
 * IPropertyBag, along with display names and typed accessors over those keys. Each nested class
 * stands for one part. For most properties it pairs a const key with a _DisplayName property and a
 * static Get/Set pair that forwards to GetPropertyValue<T> or SetPropertyValue with that key, so
 * the key string is the only thing reader and writer share. Properties whose value is one of a
 * fixed set of codes also get an _Enum, whose EnumerationValue attributes name the codes, and a
 * _Values class holding the same codes as string constants. The string-typed setters for those
 * properties call ValueInConstants with the matching _Values class before writing, while their
 * getters return the raw stored string.
 */
namespace Jalnora.Aldanix.Common
{
    using System;
    using Jalnora.Common;
    using Jalnora.Common.Properties;
    using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes;
    using Jalnora.Architecture.Common.Objects;
    using Jalnora.Aldanix.Common.CustomTypes;
    
    // <summary>
    // This class contains property's names, type and description for each Part.
    // </summary>
    public static partial class Properties
    {
        public static partial class BusinessProcessDiagram
        {	
			/// <summary>
			/// Maps the two states to the codes "No" and "Yes". The integer values 0 and 1 are
			/// independent of the attribute strings, so renumbering members changes ordinals but
			/// not the codes they map to.
			/// </summary>
			public enum InstanceCreation_Enum
			{
				[EnumerationValue("No")]
				Disabled = 0,
				[EnumerationValue("Yes")]
				Enabled = 1
			}
			
			/// <summary>
			/// Repeats the attribute codes of InstanceCreation_Enum as constants. Nothing links the
			/// two, so a code changed in one place must be changed in the other by hand.
			/// </summary>
			public static class InstanceCreation_Values
			{
				public const string Disabled = "No";
				public const string Enabled = "Yes";
			}

			/// <summary>
			/// Only two units exist: "D" for whole days and "H" for a single unit covering hours
			/// and minutes together.
			/// </summary>
			public enum TimeUnit_Enum
			{
				[EnumerationValue("D")]
				Days = 0,
				[EnumerationValue("H")]
				HoursAndMinutes = 1
			}
			
			/// <summary>
			/// String twins of the TimeUnit_Enum attribute codes, to be kept identical to them.
			/// </summary>
			public static class TimeUnit_Values
			{
				public const string Days = "D";
				public const string HoursAndMinutes = "H";
			}

            /// <summary>
            /// Reads the entry under the LastUpdatedOn key as a plain string. No date parsing
            /// happens here, so callers must interpret its format themselves.
            /// </summary>
            public static string GetLastUpdatedOn(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(LastUpdatedOn);
            }
            /// <summary>
            /// Hands the string to the bag unchanged, with no format check.
            /// </summary>
            public static void SetLastUpdatedOn(IPropertyBag properties, System.String value)
            {
                properties.SetPropertyValue(LastUpdatedOn, value);
            }

            /// <summary>
            /// Literal label used for display only; the entry itself is found through the Warning
            /// key.
            /// </summary>
            public static string Warning_DisplayName { get { return "Warning"; } }
            /// <summary>
            /// Reads the entry as a SimpleTimeSpan. The type argument must match what SetWarning
            /// stored under the same key.
            /// </summary>
            public static SimpleTimeSpan GetWarning(IPropertyBag properties)
            {
                return properties.GetPropertyValue<SimpleTimeSpan>(Warning);
            }
            /// <summary>
            /// Stores the SimpleTimeSpan as given; no range or sign check is made here.
            /// </summary>
            public static void SetWarning(IPropertyBag properties, SimpleTimeSpan value)
            {
                properties.SetPropertyValue(Warning, value);
            }
        }	
		/// <summary>
		/// Two properties of a document attached to a process: the document reference and the
		/// Shared flag.
		/// </summary>
		public static class BusinessProcessDocument
        {	
			
            /// <summary>
            /// Bag key for the referenced document object.
            /// </summary>
            public const string Document = "PWFDocRef";
            /// <summary>
            /// Label comes from DocumentClassName, a member of the enclosing Properties class,
            /// rather than a literal, so it follows whatever that member returns.
            /// </summary>
            public static string Document_DisplayName { get { return DocumentClassName; } }
            /// <summary>
            /// Typed as KBObjectReference, the same type SetDocument writes under this key.
            /// </summary>
            public static KBObjectReference GetDocument(IPropertyBag properties)
            {
                return properties.GetPropertyValue<KBObjectReference>(Document);
            }
            public static void SetDocument(IPropertyBag properties, KBObjectReference value)
            {
                properties.SetPropertyValue(Document, value);
            }

            /// <summary>
            /// The key wording differs from the label "Shared". Only the key identifies the entry,
            /// so the label can change without moving the stored value.
            /// </summary>
            public const string Shared = "PWFPrcDocPropagate";
            public static string Shared_DisplayName { get { return "Shared"; } }
            /// <summary>
            /// Reads the flag as a Boolean from the entry under Shared.
            /// </summary>
            public static System.Boolean GetShared(IPropertyBag properties)
            {
                return properties.GetPropertyValue<System.Boolean>(Shared);
            }
            public static void SetShared(IPropertyBag properties, System.Boolean value)
            {
                properties.SetPropertyValue(Shared, value);
            }
        }	
		/// <summary>
		/// Name and Description here use the same key strings as EndEvent's Name and Description,
		/// so code using either class's constant reaches the same bag entry.
		/// </summary>
		public static class Choice
        {	
			
            public const string Description = "PWFTaskDsc";
            public static string Description_DisplayName { get { return "Description"; } }
            public static string GetDescription(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Description);
            }
            public static void SetDescription(IPropertyBag properties, System.String value)
            {
                properties.SetPropertyValue(Description, value);
            }

            /// <summary>
            /// Identical to EndEvent.Name; the two must stay equal for that sharing to hold.
            /// </summary>
            public const string Name = "PWFTaskName";
            public static string Name_DisplayName { get { return "Name"; } }
            public static string GetName(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Name);
            }
            public static void SetName(IPropertyBag properties, System.String value)
            {
                properties.SetPropertyValue(Name, value);
            }

            /// <summary>
            /// Key and label are the same literal, and the same key is declared again in Connector
            /// and EndEvent.
            /// </summary>
            public const string ResolversTrigger = "ResolversTrigger";
            public static string ResolversTrigger_DisplayName { get { return ResolversTrigger; } }
            /// <summary>
            /// Boolean read of the ResolversTrigger entry.
            /// </summary>
            public static System.Boolean GetResolversTrigger(IPropertyBag properties)
            {
                return properties.GetPropertyValue<System.Boolean>(ResolversTrigger);
            }
            public static void SetResolversTrigger(IPropertyBag properties, System.Boolean value)
            {
                properties.SetPropertyValue(ResolversTrigger, value);
            }
        }	
		/// <summary>
		/// Properties of a sequence-flow connector: its kind, its condition (code, procedure, rule
		/// in two forms), the subprocess mappings, and its label text.
		/// </summary>
		public static class Connector
        {	
			/// <summary>
			/// Default, Procedure and Rule map to the codes "D", "P" and "R". The codes, not the
			/// ordinals 0 to 2, are what ConditionType_Values repeats and SetConditionType checks
			/// against.
			/// </summary>
			public enum ConditionType_Enum
			{
				[EnumerationValue("D")]
				Default = 0,
				[EnumerationValue("P")]
				Procedure = 1,
				[EnumerationValue("R")]
				Rule = 2
			}
			
			/// <summary>
			/// Constants checked by SetConditionType. Adding a code to the enum without adding it
			/// here leaves the two sets out of step.
			/// </summary>
			public static class ConditionType_Values
			{
				public const string Default = "D";
				public const string Procedure = "P";
				public const string Rule = "R";
			}

            /// <summary>
            /// Inside this class the simple name ConnectorType means this constant in expressions.
            /// Where a type is expected it still means the imported ConnectorType type, because
            /// type-name lookup in a class only considers nested types.
            /// </summary>
            public const string ConnectorType = "PWFConnType";
            public static string ConnectorType_DisplayName { get { return "Connector type"; } }
            /// <summary>
            /// The return type and type argument are the imported type, while the call argument is
            /// the key constant above.
            /// </summary>
            public static ConnectorType GetConnectorType(IPropertyBag properties)
            {
                return properties.GetPropertyValue<ConnectorType>(ConnectorType);
            }
            public static void SetConnectorType(IPropertyBag properties, ConnectorType value)
            {
                properties.SetPropertyValue(ConnectorType, value);
            }

            /// <summary>
            /// Integer condition code, stored separately from the condition type and from the
            /// procedure and rule entries.
            /// </summary>
            public const string ConditionCode = "PWFSeqConnCndCode";
            public static string ConditionCode_DisplayName { get { return "Condition code"; } }
            public static System.Int32 GetConditionCode(IPropertyBag properties)
            {
                return properties.GetPropertyValue<System.Int32>(ConditionCode);
            }
            public static void SetConditionCode(IPropertyBag properties, System.Int32 value)
            {
                properties.SetPropertyValue(ConditionCode, value);
            }

            /// <summary>
            /// Key differs from EndEvent.ConditionProcedure, so same-named constants in different
            /// part classes do not refer to the same entry.
            /// </summary>
            public const string ConditionProcedure = "PWFSeqConnCndPrg";
            public static string ConditionProcedure_DisplayName { get { return "Condition procedure"; } }
            public static KBObjectReference GetConditionProcedure(IPropertyBag properties)
            {
                return properties.GetPropertyValue<KBObjectReference>(ConditionProcedure);
            }
            public static void SetConditionProcedure(IPropertyBag properties, KBObjectReference value)
            {
                properties.SetPropertyValue(ConditionProcedure, value);
            }

            /// <summary>
            /// The Src entry holds the ConditionalRuleDeclaration under a key ending in Rule.
            /// ConditionRule below holds the ConditionalRuleDeclarationText under a key ending in
            /// RuleTxt. They are separate entries, and writing one does not update the other.
            /// </summary>
            public const string ConditionRuleSrc = "PWFSeqConnCndRule";
            public static string ConditionRuleSrc_DisplayName { get { return "Condition rule src"; } }
            public static ConditionalRuleDeclaration GetConditionRuleSrc(IPropertyBag properties)
            {
                return properties.GetPropertyValue<ConditionalRuleDeclaration>(ConditionRuleSrc);
            }
            public static void SetConditionRuleSrc(IPropertyBag properties, ConditionalRuleDeclaration value)
            {
                properties.SetPropertyValue(ConditionRuleSrc, value);
            }

            /// <summary>
            /// Separate entry for a procedure reference tied to the condition rule. None of the
            /// setters here create, update or clear it.
            /// </summary>
            public const string AutoGeneratedConditionRuleProcedure = "PWFSeqConnCndRulePrg";
            public static string AutoGeneratedConditionRuleProcedure_DisplayName { get { return "Auto-generated condition rule procedure"; } }
            public static KBObjectReference GetAutoGeneratedConditionRuleProcedure(IPropertyBag properties)
            {
                return properties.GetPropertyValue<KBObjectReference>(AutoGeneratedConditionRuleProcedure);
            }
            public static void SetAutoGeneratedConditionRuleProcedure(IPropertyBag properties, KBObjectReference value)
            {
                properties.SetPropertyValue(AutoGeneratedConditionRuleProcedure, value);
            }

            /// <summary>
            /// Text form of the condition rule, stored under its own key.
            /// </summary>
            public const string ConditionRule = "PWFSeqConnCndRuleTxt";
            public static string ConditionRule_DisplayName { get { return "Condition rule"; } }
            public static ConditionalRuleDeclarationText GetConditionRule(IPropertyBag properties)
            {
                return properties.GetPropertyValue<ConditionalRuleDeclarationText>(ConditionRule);
            }
            public static void SetConditionRule(IPropertyBag properties, ConditionalRuleDeclarationText value)
            {
                properties.SetPropertyValue(ConditionRule, value);
            }

            /// <summary>
            /// Key for the code chosen from ConditionType_Values.
            /// </summary>
            public const string ConditionType = "PWFSeqConnCndType";
            public static string ConditionType_DisplayName { get { return "Condition type"; } }
            /// <summary>
            /// Returns the stored code string, not a ConditionType_Enum value, so compare it with
            /// ConditionType_Values constants, for example "R" for Rule.
            /// </summary>
            public static string GetConditionType(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(ConditionType);
            }
            /// <summary>
            /// Checks the code before storing it. If the check throws, SetPropertyValue is never
            /// reached and the bag keeps its previous value. Only this entry is written; the
            /// condition code, procedure and rule entries are left as they were.
            /// </summary>
            public static void SetConditionType(IPropertyBag properties, string value)
			{
				// Any result of this call is ignored, so it can block the write only by throwing.
				ValueInConstants(value, typeof(ConditionType_Values));
                properties.SetPropertyValue(ConditionType, value);
            }

            /// <summary>
            /// List of data mappings passed and read through the bag as one DataMappingList value.
            /// </summary>
            public const string SubprocessParameterMappings = "PWFSeqConnSubProcessMappings";
            public static string SubprocessParameterMappings_DisplayName { get { return "Subprocess parameter mappings"; } }
            public static DataMappingList GetSubprocessParameterMappings(IPropertyBag properties)
            {
                return properties.GetPropertyValue<DataMappingList>(SubprocessParameterMappings);
            }
            public static void SetSubprocessParameterMappings(IPropertyBag properties, DataMappingList value)
            {
                properties.SetPropertyValue(SubprocessParameterMappings, value);
            }

            /// <summary>
            /// Label text of the connector, a plain string with no checks.
            /// </summary>
            public const string Text = "PWFSeqConnText";
            public static string Text_DisplayName { get { return "Text"; } }
            public static string GetText(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Text);
            }
            public static void SetText(IPropertyBag properties, System.String value)
            {
                properties.SetPropertyValue(Text, value);
            }

            /// <summary>
            /// This Type entry holds a SequenceFlowConnectorType and is separate from the
            /// ConnectorType entry above.
            /// </summary>
            public const string Type = "PWFSeqConnType";
            public static string Type_DisplayName { get { return "Type"; } }
            /// <summary>
            /// A static overload taking a bag, distinct from object.GetType() by its parameter, so
            /// call it as Connector.GetType(bag) to get the connector's sequence-flow type.
            /// </summary>
            public static SequenceFlowConnectorType GetType(IPropertyBag properties)
            {
                return properties.GetPropertyValue<SequenceFlowConnectorType>(Type);
            }
            /// <summary>
            /// Stores the SequenceFlowConnectorType under the PWFSeqConnType key.
            /// </summary>
            public static void SetType(IPropertyBag properties, SequenceFlowConnectorType value)
            {
                properties.SetPropertyValue(Type, value);
            }

            /// <summary>
            /// Same key string as Choice.ResolversTrigger and EndEvent.ResolversTrigger.
            /// </summary>
            public const string ResolversTrigger = "ResolversTrigger";
            public static string ResolversTrigger_DisplayName { get { return ResolversTrigger; } }
            public static System.Boolean GetResolversTrigger(IPropertyBag properties)
            {
                return properties.GetPropertyValue<System.Boolean>(ResolversTrigger);
            }
            public static void SetResolversTrigger(IPropertyBag properties, System.Boolean value)
            {
                properties.SetPropertyValue(ResolversTrigger, value);
            }

        }	
		/// <summary>
		/// Properties of a document object: naming, template use, signature, search, storage and
		/// its file type code.
		/// </summary>
		public static class Document
        {	
			/// <summary>
			/// Ordinals follow the lexical order of the codes, not their numeric order. For
			/// example, Other is 1 but stored as "100", MsExcel is 2 and stored as "2", and Pdf is
			/// 3 and stored as "20". Convert through the codes, never by casting ordinals.
			/// </summary>
			public enum Type_Enum
			{
				[EnumerationValue("1")]
				MsWord = 0,
				[EnumerationValue("100")]
				Other = 1,
				[EnumerationValue("2")]
				MsExcel = 2,
				[EnumerationValue("20")]
				Pdf = 3,
				[EnumerationValue("3")]
				MsPowerPoint = 4,
				[EnumerationValue("31")]
				OoTextDocument = 5,
				[EnumerationValue("32")]
				OoSpreadsheet = 6,
				[EnumerationValue("33")]
				OoPresentation = 7,
				[EnumerationValue("41")]
				StarWriter = 8,
				[EnumerationValue("42")]
				StarCalc = 9,
				[EnumerationValue("43")]
				StarImpress = 10,
				[EnumerationValue("50")]
				Text = 11,
				[EnumerationValue("51")]
				Xml = 12,
				[EnumerationValue("60")]
				ImageGif = 13,
				[EnumerationValue("61")]
				ImageJpeg = 14,
				[EnumerationValue("62")]
				ImageBmp = 15,
				[EnumerationValue("70")]
				ZipFile = 16
			}
			
			/// <summary>
			/// Code strings accepted by SetType, kept equal to the Type_Enum attributes.
			/// </summary>
			public static class Type_Values
			{
				public const string MsWord = "1";
				public const string Other = "100";
				public const string MsExcel = "2";
				public const string Pdf = "20";
				public const string MsPowerPoint = "3";
				public const string OoTextDocument = "31";
				public const string OoSpreadsheet = "32";
				public const string OoPresentation = "33";
				public const string StarWriter = "41";
				public const string StarCalc = "42";
				public const string StarImpress = "43";
				public const string Text = "50";
				public const string Xml = "51";
				public const string ImageGif = "60";
				public const string ImageJpeg = "61";
				public const string ImageBmp = "62";
				public const string ZipFile = "70";
			}

            /// <summary>
            /// Unlike Choice, the Description key here is the plain word "Description", and the
            /// label reuses it.
            /// </summary>
            public const string Description = "Description";
            public static string Description_DisplayName { get { return Description; } }
            public static string GetDescription(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Description);
            }
            public static void SetDescription(IPropertyBag properties, System.String value)
            {
                properties.SetPropertyValue(Description, value);
            }

            /// <summary>
            /// Key "Name" doubles as its own label, and differs from the PWFTaskName key used by
            /// Choice.
            /// </summary>
            public const string Name = "Name";
            public static string Name_DisplayName { get { return Name; } }
            public static string GetName(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Name);
            }
            public static void SetName(IPropertyBag properties, System.String value)
            {
                properties.SetPropertyValue(Name, value);
            }

            /// <summary>
            /// Flag kept apart from the Template reference below. Setting one does not change the
            /// other.
            /// </summary>
            public const string BasedOnTemplate = "PWFDocBasedOnTpl";
            public static string BasedOnTemplate_DisplayName { get { return "Based on template"; } }
            public static System.Boolean GetBasedOnTemplate(IPropertyBag properties)
            {
                return properties.GetPropertyValue<System.Boolean>(BasedOnTemplate);
            }
            public static void SetBasedOnTemplate(IPropertyBag properties, System.Boolean value)
            {
                properties.SetPropertyValue(BasedOnTemplate, value);
            }

            /// <summary>
            /// Boolean flag read and written with no dependency on other entries.
            /// </summary>
            public const string DigitalSignatureRequired = "PWFDocDigSigReq";
            public static string DigitalSignatureRequired_DisplayName { get { return "Digital signature required"; } }
            public static System.Boolean GetDigitalSignatureRequired(IPropertyBag properties)
            {
                return properties.GetPropertyValue<System.Boolean>(DigitalSignatureRequired);
            }
            public static void SetDigitalSignatureRequired(IPropertyBag properties, System.Boolean value)
            {
                properties.SetPropertyValue(DigitalSignatureRequired, value);
            }

            /// <summary>
            /// Boolean flag stored under its own key, with no link to other entries.
            /// </summary>
            public const string EnableFullTextSearch = "PWFDocFullTextSearch";
            public static string EnableFullTextSearch_DisplayName { get { return "Enable full text search"; } }
            public static System.Boolean GetEnableFullTextSearch(IPropertyBag properties)
            {
                return properties.GetPropertyValue<System.Boolean>(EnableFullTextSearch);
            }
            public static void SetEnableFullTextSearch(IPropertyBag properties, System.Boolean value)
            {
                properties.SetPropertyValue(EnableFullTextSearch, value);
            }

            /// <summary>
            /// Reference to the template object, stored independently of BasedOnTemplate.
            /// </summary>
            public const string Template = "PWFDocTpl";
            public static string Template_DisplayName { get { return "Template"; } }
            public static KBObjectReference GetTemplate(IPropertyBag properties)
            {
                return properties.GetPropertyValue<KBObjectReference>(Template);
            }
            public static void SetTemplate(IPropertyBag properties, KBObjectReference value)
            {
                properties.SetPropertyValue(Template, value);
            }

            public const string Type = "PWFDocType";
            public static string Type_DisplayName { get { return "Type"; } }
            /// <summary>
            /// Returns the stored code such as "20", not a Type_Enum member.
            /// </summary>
            public static string GetType(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Type);
            }
            /// <summary>
            /// Checks the code against Type_Values before storing. If the check throws, the bag
            /// keeps the old type.
            /// </summary>
            public static void SetType(IPropertyBag properties, string value)
			{
				// Any result is ignored, so an unknown code can stop the write only through an
				// exception.
				ValueInConstants(value, typeof(Type_Values));
                properties.SetPropertyValue(Type, value);
            }

            /// <summary>
            /// Boolean flag for cloud storage, stored under its own key.
            /// </summary>
            public const string EnableCloudStorage = "PWFEnableCloudStorage";
            public static string EnableCloudStorage_DisplayName { get { return "Enable Cloud Storage"; } }
            public static System.Boolean GetEnableCloudStorage(IPropertyBag properties)
            {
                return properties.GetPropertyValue<System.Boolean>(EnableCloudStorage);
            }
            public static void SetEnableCloudStorage(IPropertyBag properties, System.Boolean value)
            {
                properties.SetPropertyValue(EnableCloudStorage, value);
            }

            /// <summary>
            /// A list of object references stored and returned as a single KBObjectReferenceList
            /// value.
            /// </summary>
            public const string OnActionPerformed = "PWFOnActionPerformed";
            public static string OnActionPerformed_DisplayName { get { return "On action performed"; } }
            public static KBObjectReferenceList GetOnActionPerformed(IPropertyBag properties)
            {
                return properties.GetPropertyValue<KBObjectReferenceList>(OnActionPerformed);
            }
            public static void SetOnActionPerformed(IPropertyBag properties, KBObjectReferenceList value)
            {
                properties.SetPropertyValue(OnActionPerformed, value);
            }
        }	
		public static partial class EndEvent
        {
            /// <summary>
            /// Label comes from ActivityClassName instead of a literal.
            /// </summary>
            public const string Activity = "PWFEventActivityToCom";
            public static string Activity_DisplayName { get { return ActivityClassName; } }
            /// <summary>
            /// Typed as ActivityReference rather than KBObjectReference, unlike the other reference
            /// entries.
            /// </summary>
            public static ActivityReference GetActivity(IPropertyBag properties)
            {
                return properties.GetPropertyValue<ActivityReference>(Activity);
            }
            public static void SetActivity(IPropertyBag properties, ActivityReference value)
            {
                properties.SetPropertyValue(Activity, value);
            }

            /// <summary>
            /// Calendar reference, separate from the SubmitToCalendar flag below. Neither setter
            /// touches the other.
            /// </summary>
            public const string Calendar = "PWFEventCalendar";
            public static string Calendar_DisplayName { get { return "Calendar"; } }
            public static KBObjectReference GetCalendar(IPropertyBag properties)
            {
                return properties.GetPropertyValue<KBObjectReference>(Calendar);
            }
            public static void SetCalendar(IPropertyBag properties, KBObjectReference value)
            {
                properties.SetPropertyValue(Calendar, value);
            }

            /// <summary>
            /// Key PWFEventCndApp differs from Connector's PWFSeqConnCndPrg even though the
            /// constant names match.
            /// </summary>
            public const string ConditionProcedure = "PWFEventCndApp";
            public static string ConditionProcedure_DisplayName { get { return "Condition procedure"; } }
            public static KBObjectReference GetConditionProcedure(IPropertyBag properties)
            {
                return properties.GetPropertyValue<KBObjectReference>(ConditionProcedure);
            }
            public static void SetConditionProcedure(IPropertyBag properties, KBObjectReference value)
            {
                properties.SetPropertyValue(ConditionProcedure, value);
            }

            /// <summary>
            /// Declaration form of the event's condition rule. Its text form lives under
            /// ConditionRule, a separate key.
            /// </summary>
            public const string ConditionRuleSrc = "PWFEventCndRule";
            public static string ConditionRuleSrc_DisplayName { get { return "Condition rule src"; } }
            public static ConditionalRuleDeclaration GetConditionRuleSrc(IPropertyBag properties)
            {
                return properties.GetPropertyValue<ConditionalRuleDeclaration>(ConditionRuleSrc);
            }
            public static void SetConditionRuleSrc(IPropertyBag properties, ConditionalRuleDeclaration value)
            {
                properties.SetPropertyValue(ConditionRuleSrc, value);
            }

            /// <summary>
            /// Text form, stored under a key ending in RuleTxt, paired with ConditionRuleSrc.
            /// </summary>
            public const string ConditionRule = "PWFEventCndRuleTxt";
            public static string ConditionRule_DisplayName { get { return "Condition rule"; } }
            public static ConditionalRuleDeclarationText GetConditionRule(IPropertyBag properties)
            {
                return properties.GetPropertyValue<ConditionalRuleDeclarationText>(ConditionRule);
            }
            public static void SetConditionRule(IPropertyBag properties, ConditionalRuleDeclarationText value)
            {
                properties.SetPropertyValue(ConditionRule, value);
            }

            public const string ConditionType = "PWFEventCndType";
            public static string ConditionType_DisplayName { get { return "Condition type"; } }
            /// <summary>
            /// Returns the raw stored code string.
            /// </summary>
            public static string GetConditionType(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(ConditionType);
            }
            /// <summary>
            /// Checks the code against ConditionType_Values as resolved from EndEvent before
            /// storing. A throw from the check leaves the bag unchanged.
            /// </summary>
            public static void SetConditionType(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(ConditionType_Values));
                properties.SetPropertyValue(ConditionType, value);
            }
			
            /// <summary>
            /// Error code kept as a string, with no format check.
            /// </summary>
            public const string ErrorCode = "PWFEventErrorCode";
            public static string ErrorCode_DisplayName { get { return "Error code"; } }
            public static string GetErrorCode(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(ErrorCode);
            }
            public static void SetErrorCode(IPropertyBag properties, System.String value)
            {
                properties.SetPropertyValue(ErrorCode, value);
            }

            /// <summary>
            /// Boolean flag under its own key, independent of IsThrow.
            /// </summary>
            public const string InterruptsActivity = "PWFEventInterrupts";
            public static string InterruptsActivity_DisplayName { get { return "Interrupts activity"; } }
            public static System.Boolean GetInterruptsActivity(IPropertyBag properties)
            {
                return properties.GetPropertyValue<System.Boolean>(InterruptsActivity);
            }
            public static void SetInterruptsActivity(IPropertyBag properties, System.Boolean value)
            {
                properties.SetPropertyValue(InterruptsActivity, value);
            }

            /// <summary>
            /// Boolean flag under its own key, independent of InterruptsActivity.
            /// </summary>
            public const string IsThrow = "PWFEventIsThrow";
            public static string IsThrow_DisplayName { get { return "Is throw"; } }
            public static System.Boolean GetIsThrow(IPropertyBag properties)
            {
                return properties.GetPropertyValue<System.Boolean>(IsThrow);
            }
            public static void SetIsThrow(IPropertyBag properties, System.Boolean value)
            {
                properties.SetPropertyValue(IsThrow, value);
            }

            /// <summary>
            /// Boolean flag stored apart from the Calendar reference.
            /// </summary>
            public const string SubmitToCalendar = "PWFEventSbmCalendar";
            public static string SubmitToCalendar_DisplayName { get { return "Submit to calendar"; } }
            public static System.Boolean GetSubmitToCalendar(IPropertyBag properties)
            {
                return properties.GetPropertyValue<System.Boolean>(SubmitToCalendar);
            }
            public static void SetSubmitToCalendar(IPropertyBag properties, System.Boolean value)
            {
                properties.SetPropertyValue(SubmitToCalendar, value);
            }

            /// <summary>
            /// Procedure reference for the timer date expression. It is not checked against the
            /// timer expression type.
            /// </summary>
            public const string DateExpressionProcedure = "PWFEventTimerDateExprApp";
            public static string DateExpressionProcedure_DisplayName { get { return "Date expression procedure"; } }
            public static KBObjectReference GetDateExpressionProcedure(IPropertyBag properties)
            {
                return properties.GetPropertyValue<KBObjectReference>(DateExpressionProcedure);
            }
            public static void SetDateExpressionProcedure(IPropertyBag properties, KBObjectReference value)
            {
                properties.SetPropertyValue(DateExpressionProcedure, value);
            }

            /// <summary>
            /// Timer definition held as a plain string.
            /// </summary>
            public const string TimerDefinition = "PWFEventTimerDefinition";
            public static string TimerDefinition_DisplayName { get { return "Timer definition"; } }
            public static string GetTimerDefinition(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(TimerDefinition);
            }
            public static void SetTimerDefinition(IPropertyBag properties, System.String value)
            {
                properties.SetPropertyValue(TimerDefinition, value);
            }

            public const string TimerExpressionType = "PWFEventTimerDefinitionExprType";
            public static string TimerExpressionType_DisplayName { get { return "Timer expression type"; } }
            /// <summary>
            /// Returns the raw code string for the timer expression type.
            /// </summary>
            public static string GetTimerExpressionType(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(TimerExpressionType);
            }
            /// <summary>
            /// Checks the code against TimerExpressionType_Values first; only if that passes does
            /// the value reach the bag.
            /// </summary>
            public static void SetTimerExpressionType(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(TimerExpressionType_Values));
                properties.SetPropertyValue(TimerExpressionType, value);
            }

            public const string LapseExpressionProcedure = "PWFEventTimerLapseExprApp";
            public static string LapseExpressionProcedure_DisplayName { get { return "Lapse expression procedure"; } }
            public static KBObjectReference GetLapseExpressionProcedure(IPropertyBag properties)
            {
                return properties.GetPropertyValue<KBObjectReference>(LapseExpressionProcedure);
            }
            public static void SetLapseExpressionProcedure(IPropertyBag properties, KBObjectReference value)
            {
                properties.SetPropertyValue(LapseExpressionProcedure, value);
            }

            /// <summary>
            /// Declaration form, typed MathRuleDeclaration rather than the conditional rule types
            /// used above.
            /// </summary>
            public const string LapseExpressionRuleSrc = "PWFEventTimerLapseExprRule";
            public static string LapseExpressionRuleSrc_DisplayName { get { return "Lapse expression rule src"; } }
            public static MathRuleDeclaration GetLapseExpressionRuleSrc(IPropertyBag properties)
            {
                return properties.GetPropertyValue<MathRuleDeclaration>(LapseExpressionRuleSrc);
            }
            public static void SetLapseExpressionRuleSrc(IPropertyBag properties, MathRuleDeclaration value)
            {
                properties.SetPropertyValue(LapseExpressionRuleSrc, value);
            }

            /// <summary>
            /// Separate reference entry. Nothing here keeps it in step with LapseExpressionRuleSrc.
            /// </summary>
            public const string AutoGeneratedLapseExpressionRuleProcedure = "PWFEventTimerLapseExprRuleApp";
            public static string AutoGeneratedLapseExpressionRuleProcedure_DisplayName { get { return "Auto-generated lapse expression rule procedure"; } }
            public static KBObjectReference GetAutoGeneratedLapseExpressionRuleProcedure(IPropertyBag properties)
            {
                return properties.GetPropertyValue<KBObjectReference>(AutoGeneratedLapseExpressionRuleProcedure);
            }
            public static void SetAutoGeneratedLapseExpressionRuleProcedure(IPropertyBag properties, KBObjectReference value)
            {
                properties.SetPropertyValue(AutoGeneratedLapseExpressionRuleProcedure, value);
            }

            /// <summary>
            /// Text form of the lapse rule, under a key ending in RuleTxt.
            /// </summary>
            public const string LapseExpressionRule = "PWFEventTimerLapseExprRuleTxt";
            public static string LapseExpressionRule_DisplayName { get { return "Lapse expression rule"; } }
            public static MathRuleDeclarationText GetLapseExpressionRule(IPropertyBag properties)
            {
                return properties.GetPropertyValue<MathRuleDeclarationText>(LapseExpressionRule);
            }
            public static void SetLapseExpressionRule(IPropertyBag properties, MathRuleDeclarationText value)
            {
                properties.SetPropertyValue(LapseExpressionRule, value);
            }

            public const string LapseExpressionType = "PWFEventTimerLapseExprType";
            public static string LapseExpressionType_DisplayName { get { return "Lapse expression type"; } }
            public static string GetLapseExpressionType(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(LapseExpressionType);
            }
            /// <summary>
            /// Checks the code against LapseExpressionType_Values, then stores it. A throw from the
            /// check skips the store.
            /// </summary>
            public static void SetLapseExpressionType(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(LapseExpressionType_Values));
                properties.SetPropertyValue(LapseExpressionType, value);
            }

            /// <summary>
            /// Has a label but no typed accessors, so callers read and write it through the bag
            /// with this key directly.
            /// </summary>
            public const string TimerUsage = "PWFEventTimerType";
            public static string TimerUsage_DisplayName { get { return "Timer usage"; } }

            /// <summary>
            /// Key-only entries with no label or accessors. Callers pass these constants to the bag
            /// themselves and must pick the value type on their own.
            /// </summary>
            public const string TimeUnit = "PWFEventTimeUnit";
            public const string Trigger = "PWFEventTrigger";
            /// <summary>
            /// Same key as Choice.Description, so both names reach one entry.
            /// </summary>
            public const string Description = "PWFTaskDsc";
            public const string Name = "PWFTaskName";
            public const string Roles = "PWFTaskRoles";
            /// <summary>
            /// Src and non-Src pairs follow the rule pattern above: the Src key holds one form and
            /// the key with a Text suffix holds the other, as separate entries.
            /// </summary>
            public const string TimerCycleSrc = "PWFTimerCycle";
            public const string TimerCycle = "PWFTimerCycleText";
            public const string TimerDateSrc = "PWFTimerDate";
            public const string TimerDate = "PWFTimerDateText";
            public const string TimerDurationSrc = "PWFTimerDuration";
            public const string TimerDuration = "PWFTimerDurationText";
            /// <summary>
            /// Third declaration of this key string, matching Choice and Connector.
            /// </summary>
            public const string ResolversTrigger = "ResolversTrigger";
        }
	}
}
