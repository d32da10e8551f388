/*
 * Creates IReftypeStructureWrapper instances and asserts text lines with a bool result. It also
 * converts strings into Prolog forms: list, plain and string.
 */
using Jalnora.Elderen.Common.Interop;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Elderen.Common.Services
{
	public interface IPrologService : IGxService
	{
		IReftypeStructureWrapper CreateInstance();
		bool Assert(string line);
		string ConvertToPrologList(params string[] items);
		string ConvertToProlog(string text);
		string ConvertToPrologString(string text);
	}
}
