using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// The module's start-up support types: load failures and the load progress.
internal static class d
{
	internal enum Progress
	{
		NotStarted,
		Started,
		Finished
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	[NativeCppClass]
	internal struct LanguageSupport { }

	internal class ModuleLoadException : Exception
	{
		public ModuleLoadException(string message) : base(message) { }

		public ModuleLoadException(string message, Exception innerException) : base(message, innerException) { }
	}

	/// <summary>
	/// A load failure followed by a second failure while cleaning it up: the first is the inner
	/// exception, the second is kept as NestedException.
	/// </summary>
	internal class ModuleLoadExceptionHandlerException : ModuleLoadException
	{
		public ModuleLoadExceptionHandlerException(string message, Exception innerException, Exception nestedException) : base(message, innerException)
		{
			NestedException = nestedException;
		}

		public Exception NestedException { get; private set; }
	}
}
