/*
 * Extends IBlameView with a revision made of property strings; unlike the frame's void version,
 * AddRevisionToBlame here returns a bool.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Jalnora.Udm.Framework;
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Objects;

namespace Jalnora.Architecture.UI.Framework.Services.Comparer
{
    public interface IBlamePropertiesView: IBlameView
    {
        bool AddRevisionToBlame(IList<string> newPart, BlameRevisionInfo revisionInfo);
    }
}
