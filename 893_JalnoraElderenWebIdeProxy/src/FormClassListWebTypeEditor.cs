using System.Windows.Forms;
using System.Windows.Forms.Design;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Collections;
using Jalnora.Elderen.WebIdeProxy.TypeEditors;

namespace Jalnora.Elderen.WebIdeProxy
{
    /// <summary>
    /// Editor de lista de clases de formulario
    /// </summary>
    public class FormClassListWebTypeEditor : ModalWebTypeEditor
    {
        #region Constructors
        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="FormClassListWebTypeEditor"/>
        /// </summary>
        public FormClassListWebTypeEditor()
            : base()
        {
        }
        #endregion
    }
}
