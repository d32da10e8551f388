/*
 * Abstract base that combines UITypeEditor with the IWebTypeEditor contract. Derived editors
 * expose a name, an editor style and a string property dictionary, and they share the constant
 * keys and values used to fill that dictionary.
 */
using System.Drawing.Design;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers;

namespace Jalnora.Elderen.WebIdeProxy.TypeEditors
{
    /// <summary>
    /// Clase base para los editores de tipo para web
    /// </summary>
    public abstract class WebTypeEditorBase : UITypeEditor, IWebTypeEditor
    {
        protected const string TYPES_ALLOWED = "TypesAllowed";
        protected const string OBJECT_SELECTOR_COMPONENT = "OPENOBJDLG";
        /// <summary>
        /// Key under which editors store the web component to open, either
        /// OBJECT_SELECTOR_COMPONENT or a custom component name.
        /// </summary>
        protected const string WEB_COMPONENT_NAME = "object";
        protected const string MODAL_DIALOG_TYPE = "modal-dialog-editor";
        protected const string DYNCOMBO_DIALOG_TYPE = "dyn-combo-editor";
        protected const string TYPESCOMBO_DIALOG_TYPE = "types-combo-editor";
        protected const string DATATYPE_PROVIDER_URL = "datatypeprovider.aspx";

        public abstract string Name { get; }
        public abstract WebEditorStyle EditorStyle { get; }
        public abstract Dictionary<string, string> Properties { get; }
    }

    
}
