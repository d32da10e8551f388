/*
 * Column names of the table indexes editor; Name and Order have the same text as in the data view
 * indexes editor.
 */
using System;

namespace Jalnora.Packages.Editors.TableEditor.Indexes
{
    internal static class EditorColumn
    {
        public const String Name = "Name";
        public const String Order = "Order";
        public const String Description = "Description";
    }
}
