using System.Drawing.Design;
using System.Windows.Forms;

using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.WebIdeProxy.TypeEditors;

namespace Jalnora.Elderen.WebIdeProxy
{
    /// <summary>
    /// Editor de referencias a columnas
    /// </summary>
    public class ColumnsReferenceWebTypeEditor : ModalWebTypeEditor
    {
        #region Constructors
        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="ColumnsReferenceWebTypeEditor"/>
        /// </summary>
        public ColumnsReferenceWebTypeEditor()
            : base()
        {
        }
        #endregion
    }
}
