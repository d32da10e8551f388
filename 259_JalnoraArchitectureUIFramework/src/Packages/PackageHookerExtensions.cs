using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.UI.Framework.Packages
{
	/// <summary>
	/// A part is shown where its part type is: every hooker holds the type's form (677's theme editor
	/// hooker only that one), and the ones that also hold the part's form answer it by the part's type.
	/// </summary>
	public static class PackageHookerExtensions
	{
		public static bool IsPartVisible(this IPackageHooker hooker, KBObjectPart part)
		{
			return hooker.IsPartVisible(part.Type);
		}
	}
}
