namespace Jalnora.GXquery.Converter
{
    /// <summary>
    /// The texts the converter writes to its output: a section's start and end, and what it
    /// could not find.
    /// </summary>
    internal class Messages
    {
        internal static string StartSection
        {
            get { return "{0} started"; }
        }

        internal static string EndSection
        {
            get { return "{0} finished"; }
        }

        internal static string MetadataNotFound
        {
            get { return "Metadata not found: {0}"; }
        }

        internal static string FolderNotFound
        {
            get { return "Folder not found: {0}"; }
        }
    }
}
