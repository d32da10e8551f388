// Written from its caller (AssertLines, which fills these in): the specifier's Prolog fact formats,
// a resource class no part holds. No .resx in the tree gives their texts, so they are missing.
namespace Jalnora.Specifier.Helper {
    using Jalnora.Common.Localization;

    /// <summary>
    ///   The Prolog fact formats that AssertLines fills in.
    /// </summary>
    internal static class PrologText {
        private static global::Jalnora.Common.Localization.CachingResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    resourceMan = new CachingResourceManager("Jalnora.Specifier.Helper.PrologText", typeof(PrologText).Assembly);
                }
                return resourceMan;
            }
        }

        internal static string VARIABLEPROPHEADER { get { return ResourceManager.GetString("VARIABLEPROPHEADER"); } }

        internal static string ATTRIBUTEPROPHEADER { get { return ResourceManager.GetString("ATTRIBUTEPROPHEADER"); } }

        internal static string StdColor { get { return ResourceManager.GetString("StdColor"); } }

        internal static string Menu { get { return ResourceManager.GetString("Menu"); } }

        internal static string ToolbarMenu { get { return ResourceManager.GetString("ToolbarMenu"); } }

        internal static string ErrorLine { get { return ResourceManager.GetString("ErrorLine"); } }

        internal static string WarnErrGenPattern { get { return ResourceManager.GetString("WarnErrGenPattern"); } }

        internal static string ErrorErrGenPattern { get { return ResourceManager.GetString("ErrorErrGenPattern"); } }
    }
}
