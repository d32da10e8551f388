using Jalnora.Architecture.Language.Parser.Data;

namespace Jalnora.Common.Language.Parser
{
	// The handle cells and the native heap of the module, as its builders here call them.
	internal unsafe partial class Module1
	{
		internal static ObjectBase ati(cm* pp) { return global::Module1.ati(pp); }

		internal static void atj(cm* pp) { global::Module1.atj(pp); }

		internal static ObjectBaseCollection atg(cn* pp) { return global::Module1.atg(pp); }

		internal static void ath(cn* pp) { global::Module1.ath(pp); }

		internal static void* @new(uint _Size) { return global::Module1.@new(_Size); }

		internal static void delete(void* p, uint _Size) { global::Module1.delete(p, _Size); }
	}
}
