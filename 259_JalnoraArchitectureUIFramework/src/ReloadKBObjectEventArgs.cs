using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.UI.Framework
{
    /// <summary>
    /// Event arguments to handle a object reload request
    /// </summary>
    public class ReloadKBObjectEventArgs : KBObjectEventArgs
    {
        /// <summary>
        /// Initializes a new instance of <see cref="ReloadKBObjectEventArgs"/> object.
        /// </summary>
        /// <param name="obj">The object to reload</param>
        /// <param name="silentReloadOnly">Indicates if the editors should ask for confirmation to save the changes (if requiered to reload the object)</param>
        public ReloadKBObjectEventArgs(KBObject obj, bool silentReloadOnly = false)
            : base(obj)
        {
            // Fixed at construction and read-only afterwards; when omitted it is false.
            SilentReloadOnly = silentReloadOnly;
        }

        /// <summary>
        /// Initializes a new instance of <see cref="ReloadKBObjectEventArgs"/> object.
        /// </summary>
        /// <param name="model">The model where the object is located.</param>
        /// <param name="objKey">The id that indicates the object to reload</param>
        /// <param name="silentReloadOnly">Indicates if the editors should ask for confirmation to save the changes (if requiered to reload the object)</param>
        public ReloadKBObjectEventArgs(KBModel model, EntityKey objKey, bool silentReloadOnly = false)
            : base(model, objKey)
        {
            // This overload names the object by model and key instead of passing the loaded
            // object; the flag follows the same rule.
            SilentReloadOnly = silentReloadOnly;
        }

        /// <summary>
        /// Indicates if the editors should ask for confirmation to save the changes (if requiered to reload the object)
        /// </summary>
        public bool SilentReloadOnly { get; }
    }
}
