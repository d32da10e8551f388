using System.Drawing.Design;
using System.Windows.Forms;

using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.WebIdeProxy.TypeEditors;

namespace Jalnora.Elderen.WebIdeProxy
{
    /// <summary>
    /// Editor de la propiedad BasedOnType en domain
    /// </summary>
    public class BasedOnTypeWebTypeEditor : ModalWebTypeEditor
    {
        #region Constructors
        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="BasedOnTypeWebTypeEditor"/>
        /// </summary>
        public BasedOnTypeWebTypeEditor()
            : base()
        {
            // Restricts the object selector to Domain objects, so a domain can only be based on
            // another domain.
            this.SetProperty(TYPES_ALLOWED, typeof(Domain).GUID.ToString());
            this.SetProperty(WEB_COMPONENT_NAME, OBJECT_SELECTOR_COMPONENT);
        }
        #endregion	
    }
}
