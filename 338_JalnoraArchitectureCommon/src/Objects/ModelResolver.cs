using Jalnora.Architecture.Common.Loaders;

namespace Jalnora.Architecture.Common.Objects
{
	/// <summary>
	/// What the models of the knowledge base are resolved with: the loader of their parts, and
	/// whether the knowledge base is being opened or a minor copy of a model is being made.
	/// </summary>
	internal static class ModelResolver
	{
		internal static IKBModelLoader Loader;

		internal static bool fOpeningKB;

		internal static bool IsMinorCopy;
	}
}
