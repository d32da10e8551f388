/*
 * Holds internal string constants in GUID text form that identify tool windows; the class has no
 * state or methods, so callers only read these values.
 */
namespace EldeRen.UI.Resources
{
    /// <summary>
    /// Identifiers of the tool windows
    /// </summary>
    internal class ToolWindowsIds
    {
        /// <summary>
        /// Each const value is built into every place in this assembly that uses it, so an edited
        /// value takes effect only once those places are recompiled.
        /// </summary>
        internal const string CategoryView = "77257775-EF4E-4e7a-BC86-314EA4108D89";
        internal const string FolderView = "77336751-475B-442f-9DEF-579587040B22";
        internal const string OutputTitle = "59CE53BC-F419-402b-AC09-AC275ED21AB9";
        internal const string ErrorList = "FA491432-0435-4213-A444-A251AB7BC1E8";
        internal const string WorkWithObjects = "6D3FD93F-3CAF-4498-A27B-DF36E3842249";
        internal const string HelpSearch = "D77ED0D0-D60C-42c7-B422-D11304A0DE92";
        internal const string StartPageTitle = "DACC56F7-75F7-44FC-B588-859647143B1C";
        internal const string ListAttribute = "A1F13296-1221-483b-81A5-18C499C1142C";
        internal const string Preferences = "34EA746F-69AB-4e65-AC13-7A0E5B8929E2";
        internal const string FormPreviewToolWindow = "24AC2E66-9368-49A4-A219-9F21980801C8";
        internal const string ResponsiveSizes = "F0D407C4-8FEF-4CE6-A1D2-6203C45DFB0E";
    }
}
