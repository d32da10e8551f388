/*
 * Declares two factory delegates: one builds a comparer view from a view name and two document
 * parts, the other a blame view from a name and one part. Also declares the base frame contract,
 * with a title, an icon and a color-change notice.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Services;
using Jalnora.Udm.Framework;
using Jalnora.Common.Framework.Commands;
using System.Drawing;
using Jalnora.Architecture.UI.Framework.Objects;

namespace Jalnora.Architecture.UI.Framework.Services.Comparer
{
    public delegate IComparerView GetComparerView(string viewName, IGxDocumentPart leftDoc, IGxDocumentPart rightDoc);

    public delegate IBlameView GetBlameView(string viewName, IGxDocumentPart doc);

    public interface IPartFrame
    {
        void OnColorChanged();

        string Title { get; set; }
        Icon Icon { get; set; }
    }
}
