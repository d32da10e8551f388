/*
 * Names of the four table structure editor columns, kept as constant strings.
 */
using System;

namespace Jalnora.Packages.Editors.TableEditor.Structure
{
    internal static class EditorColumn
    {
        public const String Name = "Name";
        public const String Type = "Type";
        public const String Description = "Description";
        public const String Formula = "Formula";
    }
}
