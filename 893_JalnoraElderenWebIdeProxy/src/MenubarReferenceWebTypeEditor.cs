using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using System.ComponentModel.Design;
using Jalnora.Elderen.WebIdeProxy.TypeEditors;

namespace Jalnora.Elderen.WebIdeProxy
{
    /// <summary>
    /// Editor de KBObjectReference
    /// </summary>
    public class MenubarReferenceWebTypeEditor : ModalWebTypeEditor
    {
        #region Constructors

        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="MenubarReferenceWebTypeEditor"/>
        /// </summary>
        public MenubarReferenceWebTypeEditor() : base()
        {
            // Limits the selector to Menubar objects, using the Menubar type GUID as a string.
            this.SetProperty(TYPES_ALLOWED, typeof(Menubar).GUID.ToString());
            this.SetProperty(WEB_COMPONENT_NAME, OBJECT_SELECTOR_COMPONENT);
        }

        #endregion
    }
}
