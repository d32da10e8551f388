using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;

namespace Jalnora.Specifier.Helper
{
    /// <summary>
    /// Hands out integer handles so screen specs can be referred to by number.
    /// </summary>
    public interface IScreenSpecManager
    {
        /// <summary>
        /// Returns the object previously assigned to the specified handle.
        /// </summary>
        IScreenSpec Get(int handle);

        /// <summary>
        /// Assign a screen spec to the specified handle and initializes and returns the screen spec object.
        /// </summary>
        int Create(KBModel model, EntityKey objKey, int genNro);

        /// <summary>
        /// Frees the object behind the handle; Get with that handle should not be used afterwards.
        /// </summary>
        void Release(int handle);
    }
}
