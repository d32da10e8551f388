/*
 * A comparer view that exposes a WWDevicesComparerForm built from both document parts as its
 * Control and forwards swap, first-difference, color and release calls to it. CompareParts reports
 * Changed or Equal from a content comparison of the two parts, not from the form's tree.
 */
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.FrameworkDE.Comparer;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Jalnora.Patterns.WorkWithDevices.Editor.Comparer
{
    class WWDevicesComparerView : ComparerView
    {
        #region Fields

        readonly IGxDocumentPart m_LeftDoc;
        readonly IGxDocumentPart m_RightDoc;
        readonly WWDevicesComparerForm m_ComparerForm;

        #endregion

        #region Constructor

        internal WWDevicesComparerView(string viewName, IGxDocumentPart leftDoc, IGxDocumentPart rightDoc)
            : base(viewName)
        {
            m_LeftDoc = leftDoc;
            m_RightDoc = rightDoc;
            // The form is built at once, so constructing the view runs the full tree comparison of
            // both instances.
            m_ComparerForm = new WWDevicesComparerForm(m_LeftDoc, rightDoc);
        }

        #endregion

        #region Properties

        public override Control Control
        {
            get { return m_ComparerForm; }
        }

        #endregion

        #region Overrides

        public override Architecture.UI.Framework.Services.Comparer.PartMode CompareParts()
        {

            // To avoid comparing parts that have the same guid but are in different KBs
            if (!Architecture.BL.Framework.Services.BLServices
                                                    .Comparer
                                                    .AreEqualInContent(m_LeftDoc.Part,
                                                                       m_RightDoc.Part,
                                                                       loadFormulas: true,
                                                                       compareObjectOptions: null))
            {
                return Architecture.UI.Framework.Services.Comparer.PartMode.Changed;
            }

            return Architecture.UI.Framework.Services.Comparer.PartMode.Equal;
        }

        public override void SwapSides()
        {
            // The form's GoToFirstDiff, OnColorChanged and Release do nothing, so only this swap
            // call has an effect.
            m_ComparerForm.SwapSides();
        }

        public override void GoToFirstDiff()
        {
            m_ComparerForm.GoToFirstDiff();
        }

        public override void OnColorChanged()
        {
            m_ComparerForm.OnColorChanged();
        }

        public override void Release()
        {
            m_ComparerForm.Release();
        }

        #endregion
    }
}
