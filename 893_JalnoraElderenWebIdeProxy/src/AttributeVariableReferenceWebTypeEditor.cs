using System.Drawing.Design;
using System.Windows.Forms;
using System.ComponentModel;

using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.WebIdeProxy.TypeEditors;

namespace Jalnora.Elderen.WebIdeProxy
{
    /// <summary>
    /// Editor de referencias a atributos y variables
    /// </summary>
    public class AttributeVariableReferenceWebTypeEditor : ModalWebTypeEditor
    {
        #region Constructors
        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="AttributeVariableReferenceWebTypeEditor"/>
        /// </summary>
        public AttributeVariableReferenceWebTypeEditor()
            : base()
        {
        }
        #endregion
    }
}
