/*
 * Structure column names for the data view editor; the platforms row matches its cells against
 * InternalName.
 */
using System;

namespace Jalnora.Packages.Editors.DataViewEditor.Structure
{
    internal static class EditorColumn
    {
        public const String InternalName = "Internal Name";
        public const String ExternalName = "External Name";
        public const String Description = "Description";
    }
}
