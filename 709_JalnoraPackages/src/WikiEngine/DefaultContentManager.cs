/*
 * Declares an internal class with only an empty public constructor; it holds no state and has no
 * behavior.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.Types;
using Jalnora.Udm.Framework;

namespace Jalnora.Packages.WikiEngine
{
    internal class DefaultContentManager 
    {
        public DefaultContentManager()
        {
        }
    }
}
