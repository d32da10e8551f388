namespace Jalnora.Elderen.Common.Entities
{
	/// <summary>
	/// Numeric values identify the UI kind and should not change.
	/// </summary>
	public enum UIType
	{
		Web = 1,
		Win = 2,
		SD = 3,
	}

	/// <summary>
	/// Generator ids are fixed numbers. The gaps in the sequence are deliberate, so existing values
	/// must not be renumbered.
	/// </summary>
	public enum GeneratorType
	{
		// No generator of its own: the one the environment gives by default.
		SystemDefault = 0,
		RPG = 5,
		CBL = 6,
		VbCS = 7,
		C = 8,
		VFP = 9,
		VfpCS = 10,
		JavaWin = 11,
		JavaWeb = 12,
		CSharpWeb = 15,
		CSharpWin = 18,
		CSharpCompact = 19,
		RubyWeb = 22,
		SmartDevices = 26,
		ObjectiveC = 27,
		Android = 28,
		JS = 29,
		Swift = 31,
		NetCore = 41,
		/// <summary>The .NET generator under the name of its framework version.</summary>
		Net_20 = CSharpWeb,
		CS_NET_Framework = CSharpWeb,
		/// <summary>The C++ (ODBC) generator: value made for this build; nothing in the tree gives it.</summary>
		CPP_ODBC = 114,
		/// <summary>
		/// The preview, documentation and text generators, and the obsolete ones the helpers still
		/// name: values made for this build, apart from the fixed ids above.
		/// </summary>
		JSPreview = 101,
		HTML = 102,
		KnowledgeBase = 103,
		Docs = 104,
		AbstractLanguage = 105,
		Report_ASC = 106,
		Report_HTML = 107,
		Report_XML = 108,
		TSM_MobilePhone = 109,
		SamsungSmartPhone = 110,
		WindowsCE = 111,
		Visual_Prolog_6 = 112,
		StarletDotNet = 113,
		/// <summary>
		/// The .NET Core generator's template folder name, and the Nemo generators (134's
		/// NemoPackage and Helper): values made for this build; nothing in the tree gives them.
		/// </summary>
		NetCore2 = 115,
		NemoGxNetCoreGenerator = 116,
		NemoCydaRa1Generator = 117,
		/// <summary>No generator: value made for this build (no generator id is 0).</summary>
		None = 0,
		// The names some callers give the Java generators (web, and Windows for the office).
		Java = JavaWeb,
		JavaOffice = JavaWin,
		// The name 234's ActivationDialog and 279's CommandManager give the smart devices (native mobile)
		// generator: its samples "need a Native generator".
		Native = SmartDevices,
		// The names 627's process modeler gives the .NET, .NET Core and default generators; Python's
		// id is made for this build (nothing in the tree gives it).
		NET = CSharpWeb,
		CSharp = CSharpWeb,
		NETCore = NetCore,
		Genexus = SystemDefault,
		Python = 118,
		// The names 626's build tasks give the generators (the .NET Framework web and MVC, .NET Core,
		// Java web and mobile, and the native mobile ones); values not among the fixed ids above are
		// made for this build.
		NETFrameworkASSPX = CSharpWeb,
		NETCoreASSPX = NetCore,
		NETFrameworkMVC = 119,
		JavaSpring = JavaWeb,
		JavaMobile = 120,
		CSharpMobile = 121,
		NATIVE_CS_ANDROID = CSharpMobile,
		ObjCMobile = ObjectiveC,
		MAVEN_ANDROID = Android,
	}

	/// <summary>
	/// A message identified by both a full name and a numeric id.
	/// </summary>
	public interface ITranslationMessage
	{
		string FullName { get; }
		int Id { get; }
	}
}
