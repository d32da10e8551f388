// Written from its callers (604's specifier helper: the ToProlog specs, GenBaseDaemon, GenPrologDaemon,
// Processing/PrologFact, DynServiceHelper, StructureSpec; 522's native-specifier bridge sets its values):
// the specifier's process-wide state, which no part holds. The Prolog engine itself is the native
// specifier's (205/236 SqlLegacyWrapper's PrologFunc over its native library, not in the build); it is
// reached through the IPrologFunctions held here.
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;

namespace Jalnora.Specifier.Helper
{
	/// <summary>
	/// What the specification running in this process works on: the Prolog engine facts are asserted
	/// to and queried from (StructureSpec swaps in a recorder while a structure is asserted), the
	/// generator, model and object being specified, and the specifier's facade.
	/// </summary>
	public static class Global
	{
		public static IPrologFunctions Prolog { get; set; }

		/// <summary>The id of the generator being specified or generated for.</summary>
		public static int CurrentGenerator { get; set; }

		public static KBModel CurrentModel { get; set; }

		public static EntityKey CurrentObjectKey { get; set; }

		public static ISpecifierFacade SpecifierFacade { get; set; }
	}
}
