using System;

namespace Jalnora.Common.Collections
{
    /// <summary>
    /// An item that tells when its own data changes, so the collection holding it can pass the
    /// notice on.
    /// </summary>
    public interface IBaseItemModifiable
    {
        event EventHandler DataChanged;
    }
}
