// Written from its caller (734's DVGSystemClass passes EndiansOrder.Native to
// PrologRuntime.GetInstance(int)): the runtime the analysis runs on, which no part holds. Native is
// the runtime written in C# itself (PrologRuntime.Implementations.CSHARP).
namespace Jalnora.ReverseEngineering.Config
{
	public struct EndiansOrder
	{
		public const int Native = 3;
	}
}
