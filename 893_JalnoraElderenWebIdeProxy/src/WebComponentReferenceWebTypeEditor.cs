/*
 * Modal web editor for references to web panels; it opens the shared object selector limited to
 * the WebPanel type.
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
    /// Editor de WebPanels
    /// </summary>
    public class WebComponentReferenceWebTypeEditor : ModalWebTypeEditor
    {
        #region Constructors
        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="WebComponentReferenceWebTypeEditor"/>
        /// </summary>
        public WebComponentReferenceWebTypeEditor()
            : base()
        {
            // The WebPanel class GUID in string form is recorded as the only allowed type.
            this.SetProperty(TYPES_ALLOWED, typeof(WebPanel).GUID.ToString());
            // The generic object selector component is named here instead of a custom dialog.
            this.SetProperty(WEB_COMPONENT_NAME, OBJECT_SELECTOR_COMPONENT);
        }
        #endregion	
    }
}
