using System;

namespace Jalnora.Architecture.UI.Framework.Controls
{
    /// <summary>
    /// Abstract data view for gx.
    /// </summary>
    public interface IListView
    {
        /// <summary>
        /// Gets or sets the owner in a guid representation.
        /// </summary>
        Guid Owner { get; set;}

        /// <summary>
        /// Gets or sets the dataSource.
        /// </summary>
        object DataSource { get; set; }
    }
}
