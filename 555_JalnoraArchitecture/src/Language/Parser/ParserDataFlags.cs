using System;

namespace Jalnora.Architecture.Language.Parser
{
	/// <summary>
	/// State bits of a validation pass, set and cleared as the walk enters and leaves statements.
	/// </summary>
	[Flags]
	public enum ParserDataFlags : long
	{
		None = 0,
		NoError = 1L << 0,
		OnlyStandards = 1L << 1,
		SilentMode = 1L << 2,
		ReadOnly = 1L << 3,
		ReadOnlyWarning = 1L << 4,
		InBlock = 1L << 5,
		InCommand = 1L << 6,
		WritingCommand = 1L << 7,
		IsRule = 1L << 8,
		IsProgram = 1L << 9,
		ProgramPrefix = 1L << 10,
		ProgramParameters = 1L << 11,
		AllowPrograms = 1L << 12,
		AllowImplicitConversion = 1L << 13,
		AvoidProcessDependencies = 1L << 14,
		CombinedPEM = 1L << 15,
		ContainsExplicitParameters = 1L << 16,
		DataProvider = 1L << 17,
		DisableFilterProgramValidation = 1L << 18,
		EXEC_SERVER = 1L << 19,
		GENERATEBY = 1L << 20,
		ImplicitAccess = 1L << 21,
		IntellisenseMode0 = 1L << 22,
		NoVAlidatePropertyAndFunction = 1L << 23,
		OLDSYNTAX = 1L << 24,
		RevisableStatement = 1L << 25,
		StatementsCondition = 1L << 26,
		SupportsMissingObject = 1L << 27,
		TranslationValidationError = 1L << 28,
		AllowsDefaultOutput = 1L << 29,
		Silent = SilentMode,
		Procedures = 1L << 30,
		Sdt = 1L << 31,
		SDTInstance = 1L << 32,
		NestedCall = 1L << 33,
	}
}
