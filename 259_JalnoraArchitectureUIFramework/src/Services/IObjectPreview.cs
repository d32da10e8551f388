/*
 * Contract for showing a list of KBObject instances as a preview.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.UI.Framework.Services
{
    public interface IObjectPreview
    {
        void Show(List<KBObject> objects);
    }
}
