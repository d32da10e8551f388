/*
 * Abstract base for editor rows that wrap a DataViewPlatform. Every such row uses the Platform
 * item kind and is always editable. Its data is exposed through Platform, which is null if the
 * stored data is another type.
 */
using System;

using Jalnora.Common.Controls.Editors;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Editors.Common;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Packages.Editors.DataViewEditor.Common.Items
{
    internal abstract class PlatformItemBase : StructItem
    {
        public PlatformItemBase(StructPartEditor editor, DataViewPlatform data)
            : base(editor, ItemKind.Platform, data)
        {
        }
        public override Boolean CanEdit() 
        {
            return true; 
        }
        public DataViewPlatform Platform
        {
            get { return this.Data as DataViewPlatform; }
        }
    }
}
