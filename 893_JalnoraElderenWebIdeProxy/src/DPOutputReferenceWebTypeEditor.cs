/*
 * Configures a modal web type editor that opens the shared object selector limited to SDT objects.
 * The constructor records two settings through the base class's SetProperty: the allowed type and
 * the dialog component.
 */
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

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
    /// Editor de Sdts
    /// </summary>
    public class DPOutputReferenceWebTypeEditor : ModalWebTypeEditor
    {
        #region Constructors
        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="DPOutputReferenceWebTypeEditor"/>
        /// </summary>
        public DPOutputReferenceWebTypeEditor()
            : base()
        {
            // The allowed type is passed as the SDT class GUID in string form, the same form the
            // other editors use under TYPES_ALLOWED.
            this.SetProperty(TYPES_ALLOWED, typeof(Jalnora.Elderen.Common.Objects.SDT).GUID.ToString());
            // The 'object' key is given the object selector component, so no custom dialog is
            // chosen here.
            this.SetProperty(WEB_COMPONENT_NAME, OBJECT_SELECTOR_COMPONENT);
        }
        #endregion	
    }
}
