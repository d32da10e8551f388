/*
 * Gives the program's user-facing text as static members, each looked up by key in the
 * "Json2SDT.Resources.Messages" resources of this assembly through one shared
 * CachingResourceManager. Plain properties return the stored text for the current Culture. Each
 * Format pair takes that text as a template and fills its numbered placeholders with the given
 * arguments, using either Culture or a caller-supplied format provider. No result is stored in
 * this class, so every read performs a new lookup.
 */
using Jalnora.Common.Localization;
using System.ComponentModel;

namespace Json2SDT.Resources
{
    public static class Messages
    {
        /// <summary>
        /// This is created once, on first use of the class. The base name must match the embedded
        /// resource name, or no key will be found.
        /// </summary>
        static CachingResourceManager resourceMan = new CachingResourceManager("Json2SDT.Resources.Messages", typeof(Messages).Assembly);

        /// <summary>
        /// This exposes the shared manager under its base type. EditorBrowsable Advanced keeps it
        /// out of default IntelliSense listings.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager { get { return resourceMan; } }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static System.Globalization.CultureInfo Culture { get; set; }

        public static string Description { get { return ResourceManager.GetString("Description", Culture); } }

        public static string done { get { return ResourceManager.GetString("done", Culture); } }

        public static string DuplicatedItem { get { return ResourceManager.GetString("DuplicatedItem", Culture); } }

        /// <summary>
        /// Passing Culture as the provider means one setting decides both which translation is used
        /// and how numbers or dates in the arguments are formatted.
        /// </summary>
        public static string FormatDuplicatedItem(object arg0, object arg1, object arg2) { return FormatDuplicatedItem(Culture, arg0, arg1, arg2); }

        /// <summary>
        /// string.Format throws FormatException if the template names a placeholder index above
        /// {2}, because only three arguments are supplied.
        /// </summary>
        public static string FormatDuplicatedItem(System.IFormatProvider provider, object arg0, object arg1, object arg2) { return string.Format(provider, DuplicatedItem, arg0, arg1, arg2); }

        public static string GeneratingStructure { get { return ResourceManager.GetString("GeneratingStructure", Culture); } }

        public static string Hello { get { return ResourceManager.GetString("Hello", Culture); } }

        public static string FormatHello(object arg0) { return FormatHello(Culture, arg0); }

        public static string FormatHello(System.IFormatProvider provider, object arg0) { return string.Format(provider, Hello, arg0); }

        public static string ItemAsLevel { get { return ResourceManager.GetString("ItemAsLevel", Culture); } }

        public static string FormatItemAsLevel(object arg0) { return FormatItemAsLevel(Culture, arg0); }

        public static string FormatItemAsLevel(System.IFormatProvider provider, object arg0) { return string.Format(provider, ItemAsLevel, arg0); }

        public static string ItemTypeUpdate { get { return ResourceManager.GetString("ItemTypeUpdate", Culture); } }

        public static string FormatItemTypeUpdate(object arg0, object arg1) { return FormatItemTypeUpdate(Culture, arg0, arg1); }

        public static string FormatItemTypeUpdate(System.IFormatProvider provider, object arg0, object arg1) { return string.Format(provider, ItemTypeUpdate, arg0, arg1); }

        public static string Name { get { return ResourceManager.GetString("Name", Culture); } }

        public static string ReplaceExistent { get { return ResourceManager.GetString("ReplaceExistent", Culture); } }

        public static string Saving { get { return ResourceManager.GetString("Saving", Culture); } }

        public static string FormatSaving(object arg0) { return FormatSaving(Culture, arg0); }

        public static string FormatSaving(System.IFormatProvider provider, object arg0) { return string.Format(provider, Saving, arg0); }

        public static string SDTGeneration { get { return ResourceManager.GetString("SDTGeneration", Culture); } }

        public static string SDTSaved { get { return ResourceManager.GetString("SDTSaved", Culture); } }

        public static string FormatSDTSaved(object arg0, object arg1) { return FormatSDTSaved(Culture, arg0, arg1); }

        public static string FormatSDTSaved(System.IFormatProvider provider, object arg0, object arg1) { return string.Format(provider, SDTSaved, arg0, arg1); }

        public static string Unknowntype { get { return ResourceManager.GetString("Unknowntype", Culture); } }

        public static string FormatUnknowntype(object arg0, object arg1, object arg2, object arg3) { return FormatUnknowntype(Culture, arg0, arg1, arg2, arg3); }

        /// <summary>
        /// The four arguments are packed into an explicit array here. The other Format methods pass
        /// their arguments one by one.
        /// </summary>
        public static string FormatUnknowntype(System.IFormatProvider provider, object arg0, object arg1, object arg2, object arg3) { return string.Format(provider, Unknowntype, new object[] { arg0, arg1, arg2, arg3 }); }

        public static string UnsupportedType { get { return ResourceManager.GetString("UnsupportedType", Culture); } }

        public static string FormatUnsupportedType(object arg0, object arg1) { return FormatUnsupportedType(Culture, arg0, arg1); }

        public static string FormatUnsupportedType(System.IFormatProvider provider, object arg0, object arg1) { return string.Format(provider, UnsupportedType, arg0, arg1); }

        /// <summary>
        /// Unlike most keys above, WarningsFound has no Format companion, so its text is used as it
        /// is.
        /// </summary>
        public static string WarningsFound { get { return ResourceManager.GetString("WarningsFound", Culture); } }

    }
}
