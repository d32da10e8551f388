using System;

namespace Vallevan.Data
{
	/// <summary>
	/// Kinds of DBMS error; a caller's mask names the ones it handles.
	/// </summary>
	[Flags]
	public enum ErrorMask
	{
		NoMask = 0,
		DuplicateKeyError = 1,
		ForeignKeyError = 2,
		FileNotFound = 4,
		UnknownError = 8
	}
}
