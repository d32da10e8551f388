/*
 * Column names used to choose cells in the data view indexes editor.
 */
using System;

namespace Jalnora.Packages.Editors.DataViewEditor.Indexes
{
    internal static class EditorColumn
    {
        public const String Name = "Name";
        public const String Order = "Order";
    }
}
