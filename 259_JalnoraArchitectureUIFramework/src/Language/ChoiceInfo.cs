using System;
using System.Linq;

namespace Jalnora.Architecture.UI.Framework.Language
{
	/// <summary>
	/// A choice offered by the choice managers of the languages.
	/// </summary>
	public class ChoiceInfo
	{
		/// <summary>
		/// The kinds of choices a choice manager offers. Each kind is one bit, so the choice managers
		/// OR the kinds they support into one mask and test a kind against it.
		/// </summary>
		[Flags]
		public enum ChoiceType : ulong
		{
			None = 0,
			Attribute = 1UL << 0,
			Attribute_Value_Reference = 1UL << 1,
			BuiltInFunction = 1UL << 2,
			BusinessComponent = 1UL << 3,
			Call_PgmName = 1UL << 4,
			Call_WebPanel = 1UL << 5,
			Change_LogicalName = 1UL << 6,
			Constant = 1UL << 7,
			Control = 1UL << 8,
			CustomControl = 1UL << 9,
			Dashboard = 1UL << 10,
			DataProvider = 1UL << 11,
			DataProviderFields = 1UL << 12,
			DataProviderStandaloneFields = 1UL << 13,
			DataSelector = 1UL << 14,
			DataSelectorCondition = 1UL << 15,
			Domain = 1UL << 16,
			EnumConstant = 1UL << 17,
			Event = 1UL << 18,
			EventChoice = 1UL << 19,
			EventSuffixChoice = 1UL << 20,
			Exit_In_WhenDuplicateCallableObject = 1UL << 21,
			ExternalObject = 1UL << 22,
			For_Column = 1UL << 23,
			Function = 1UL << 24,
			GridProperties = 1UL << 25,
			Image = 1UL << 26,
			MemVar = 1UL << 27,
			Method = 1UL << 28,
			Module = 1UL << 29,
			Namespace = 1UL << 30,
			Object = 1UL << 31,
			OfflineDatabase = 1UL << 32,
			Panel = 1UL << 33,
			Pattern = 1UL << 34,
			Physical_Name = 1UL << 35,
			Procedure = 1UL << 36,
			Property = 1UL << 37,
			Query = 1UL << 38,
			Reference = 1UL << 39,
			Rule = 1UL << 40,
			Rules = 1UL << 41,
			SDPanel = 1UL << 42,
			SDPanelProperties = 1UL << 43,
			SDT = 1UL << 44,
			SDTransactionProperties = 1UL << 45,
			SDTransactionResult = 1UL << 46,
			Startup_Exit_Point = 1UL << 47,
			StaticMethod = 1UL << 48,
			StructureLevel = 1UL << 49,
			SystemFunction = 1UL << 50,
			Table = 1UL << 51,
			Theme = 1UL << 52,
			ThemeClass = 1UL << 53,
			Transaction = 1UL << 54,
			UDP = 1UL << 55,
			Variable = 1UL << 56,
			Variables = 1UL << 57,
			Web = 1UL << 58,
			WebPanel = 1UL << 59,
			WorkPanel = 1UL << 60,
			WorkWithDevices = 1UL << 61,
			XNVProperties = 1UL << 62,
			// The process modeler's condition language (660) names one more kind, and three kinds under
			// its own names: its relevant data are written with & as variables are, its domains are
			// ObjClass.Domain's kind, and an unmapped object class is no kind.
			SpecialSymbol = 1UL << 63,
			RelevantData = Variable,
			StructuredDomain = Domain,
			Undefined = None,
			// The older names (728's choice image provider) of the kinds whose icons they show.
			objAttribute = Attribute,
			objFormData = DataSelector,
			objFunction = Function,
			objProcedure = Procedure,
			objSDT = SDT,
			objTransaction = Transaction,
			objVariable = Variable,
			objWebAPI = WebPanel,
			objWorkAPI = WorkPanel,
			objWebComponent = Control,
			objDomain = Domain,
			objExternalObject = ExternalObject,
			objRules = Rules,
			objNoneKBObject = DataProvider,
			objDevice = WorkWithDevices,
			objSDPanel = SDPanel,
			objDashboard = Dashboard
		}

		/// <summary>
		/// Every kind but None.
		/// </summary>
		public static readonly ChoiceType[] AllChoiceTypes = Enum.GetValues(typeof(ChoiceType)).Cast<ChoiceType>().Where(t => t != ChoiceType.None).Distinct().ToArray();

		/// <summary>
		/// The kinds written after a prefix: "dom:", "themeclass:" and "image:".
		/// </summary>
		public static readonly ChoiceType[] PreffixableObjects = { ChoiceType.Domain, ChoiceType.ThemeClass, ChoiceType.Image };

		public ChoiceInfo(string name, ChoiceType type) : this(name, type, string.Empty) { }

		public ChoiceInfo(string name, ChoiceType type, string description) : this(name, type, description, string.Empty) { }

		public ChoiceInfo(string name, ChoiceType type, string description, string text) : this(name, type, description, text, string.Empty, IntelliSenseAction.None) { }

		public ChoiceInfo(string name, ChoiceType type, string description, string text, string postText, IntelliSenseAction postAction)
		{
			Name = name;
			Type = type;
			Description = description;
			Text = text;
			PostText = postText;
			PostAction = postAction;
		}

		/// <summary>
		/// The name shown in the choice list.
		/// </summary>
		public string Name { get; set; }

		/// <summary>
		/// The text the choice inserts; empty when picking it inserts nothing more.
		/// </summary>
		public string Text { get; set; }

		/// <summary>
		/// The text inserted after the caret.
		/// </summary>
		public string PostText { get; set; }

		/// <summary>
		/// What follows the insertion.
		/// </summary>
		public IntelliSenseAction PostAction { get; set; }

		public string Description { get; set; }

		public ChoiceType Type { get; set; }
	}
}
