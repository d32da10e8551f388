/*
 * Describes a documentation view of a KB object part. It holds a wiki page, its editable content,
 * a dirty flag and a mode, lists the entity references it contains, and raises property value
 * change notifications.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Wiki;
using Jalnora.Udm.Framework.References;

namespace Jalnora.Elderen.Common.Parts
{
    /// <summary>
    /// Gives the interface a fixed COM identity through System.Runtime.InteropServices.
    /// </summary>
    [Guid("7D867FF1-EE7A-46a3-ABD1-10AB393FA62C")]
    public interface IDocumentation : INotifyPropertyValueChanged
    {
        String Name { get; }
        Mode Mode { get; }
        bool Dirty { get; set; }

        KBModel Model { get; }
        KBObjectPart Part { get; }
        WikiPage Page { get; set; }

        string EditableContent { get; }
        IEnumerable<EntityReference> GetReferences();
    }
}
