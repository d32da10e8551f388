namespace Jalnora.Architecture.Language.Parser
{
	/// <summary>
	/// Grammar a buffer is parsed with. Unknown is rejected before parsing.
	/// </summary>
	public enum ParserType
	{
		Unknown = 0,
		Cmd = 1,
		Rules = 2,
		StructureRuleEvt = 3,
		Formula = 4,
		Condition = 5,
		Expression = 6,
		Events = 7,
		Procedure = 8,
		ProcedurePart = 9,
		ProcedureEvent = 10,
		Function = 11,
		GenDeclaration = 12,
		Debugger = 13,
		NavigationRule = 14,
		Param = 15,
		ViewStructure = 16,
		XPathExpression = 17,
		WorkWith = 18,
		WorkWithPlus = 19,
		WorkWithDynamicsPattern = 20,
		Variables = 21,
		Web = 22,
		WebPanel = 23,
		TrnEvent = 24,
		TrnRule = 25,
		TrnProperties = 26,
		Rule = 27,
		Default = 28,
		Module = 29,
		DataSelector = 30,
		Diagram = 31,
		Edt = 32,
		Export = 33,
		ExpressionParser = 34,
		GridImplicitCodeBlock = 35,
		HTMLEvent = 36,
		Image = 37,
		MobilePanel = 38,
		ObjectProperties = 39,
		Pattern = 40,
		PatternSource = 41,
		Rio = 42,
		SD = 43,
		Theme = 44,
		ThemeClass = 45,
		UI = 46,
		WidgetPart = 47,
		APIDataTypesDefinition = 48,
		APIOperation = 49,
		ApiMethodRule = 50,
		BCAST = 51,
		BPMDraw = 52,
		Blockchain = 53,
		ComputeVariableValue = 54,
		Genexus = 55,
		// The grammars below are those of the property editors' converters (lists, conditions,
		// field specifiers); their values were made for this build.
		Logical = 56,
		ExpressionsList = 57,
		indexList = 58,
		orderList = 59,
		parametros = 60,
		attributeList = 61,
		sdtItem = 62,
		Action = 63,
		StructureItem = 64,
		// The condition and parameter grammars of the text editor controls; their values were
		// made for this build, after those above (56-64).
		Conditions = 65,
		ProcedureConditions = 66,
		DataSelectorConditions = 67,
		DataSelectorParameters = 68,
		// The C# source of a data provider and the order clause of a data selector; values made
		// for this build.
		CSharp = 90,
		DataSelectorOrder = 91,
		// The rules of a smart-device panel (627's KBObjectHelper reads its workflow parameters with
		// it); value made for this build.
		UserControlRules = 92,
		// Other names the custom types give the grammars above.
		None = Unknown,
		ElderenCondition = Condition,
		Index = indexList,
		ParseOrderByRule = orderList,
		ParmRule = parametros,
		ParseAttributesRule = attributeList,
		SpecItems = sdtItem,
		Unique = attributeList,
		// The base table name grammar; its value was made for this build, apart from those above.
		BaseTableText = 80,
		// The grammar of stencil sources; its value was made for this build, after those above.
		Stencil = 69,
		// The report and panel grammars and the unvalidated forms of the rules, events and
		// condition grammars, and the SD action and event grammars; their values were made for this
		// build, after those above.
		Report = 92,
		Panel = 93,
		RuleLangNonValidated = 94,
		EventsNonValidated = 95,
		ConditionNonValidated = 96,
		SDAction = 97,
		SDEvent = 98,
		// A program's source (a field specifier written as procedure code).
		Prg = Procedure,
		// No parser given (the unknown one), and C-like source (a value of its own).
		Undefined = Unknown,
		C = 99,
		// The names 246's Language package maps part types to: a part with no grammar (the unknown
		// one), the statements of procedure-like sources, and a data provider's source (a value of
		// its own).
		Invalid = Unknown,
		Statement = Procedure,
		DataProvider = 100,
		// The lexical grammar alone (279's ObjectParametersEditorControl validates a date constant
		// with it); a value of its own.
		Lexical = 101,
	}
}
