/*
 * Command kinds with numeric codes that are not listed in numeric order; Unknown gets 0, the
 * default value.
 */
namespace Jalnora.Debugx.Common
{
	public enum CommandType
	{
		Unknown,
		Assign = 107,
		Call = 104,
		Commit = 132,
		Confirm = 151,
		Delete = 113,
		/// <summary>
		/// With no initializer this follows Delete = 113, so it takes 114, not 1.
		/// </summary>
		DoWhile,
		Do = 145,
		EndDo = 115,
		DoCase = 152,
		Case = 153,
		Otherwise = 164,
		EndCase = 154,
		/// <summary>
		/// At 99999 this is far above every other code.
		/// </summary>
		EmptyLine = 99999,
		Exit = 139,
		Event = 146,
		EndEvent = 147,
		Load = 155,
		Level = 156,
		ForEach = 121,
		EndFor = 128,
		If = 109,
		Else = 110,
		EndIf = 111,
		Message = 141,
		New = 117,
		WhenDuplicate = 129,
		EndNew = 127,
		Refresh = 148,
		Return = 118,
		Rollback = 157,
		SQLCode = 167,
		Sub = 143,
		EndSub = 144,
		CSharpCode = 183,
		VisualBasicCode = 161,
		JavaCode = 166,
		VisualFoxProCode = 105,
		DebugxUpdateValues = 990,
		DebugxEntryPoint = 991
	}
}
