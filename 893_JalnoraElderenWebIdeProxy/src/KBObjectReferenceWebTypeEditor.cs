/*
 * Modal web type editor for references to KB objects, configured from an optional settings
 * attribute. With settings, each allowed type GUID is recorded under TYPES_ALLOWED, and the dialog
 * component is chosen afterwards. It is the image selector when Image is the only allowed type and
 * the generic object selector otherwise.
 */
using System;
using System.Drawing.Design;
using System.Windows.Forms;

using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Collections;
using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.WebIdeProxy.TypeEditors;

namespace Jalnora.Elderen.WebIdeProxy
{
    /// <summary>
    /// Editor de propiedades KBObject
    /// </summary>
    public class KBObjectReferenceWebTypeEditor : ModalWebTypeEditor
    {
        /// <summary>
        /// SetCustomEditor compares the allowed type against this value by its string form.
        /// </summary>
        private static string IMAGE_TYPE = typeof(Jalnora.Elderen.Common.Objects.Image).GUID.ToString();

        #region Constructors
        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="KBObjectReferenceWebTypeEditor"/>
        /// </summary>
        public KBObjectReferenceWebTypeEditor() : base()
        {
            this.SetProperty(WEB_COMPONENT_NAME, OBJECT_SELECTOR_COMPONENT);
        }

        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="KBObjectReferenceWebTypeEditor"/>
        /// </summary>
        /// <param name="set">Atributo que se está editando</param>
        public KBObjectReferenceWebTypeEditor(KBObjectReferenceSettingsAttribute set) : base()
        {
            // Without settings no type restriction is recorded, so only the component name is set.
            if (set == null)
            {
                this.SetProperty(WEB_COMPONENT_NAME, OBJECT_SELECTOR_COMPONENT);
            }
            else
            {
                // Each type GUID is passed in a separate call under the same TYPES_ALLOWED key.
                foreach (Guid type in set.Types)
                {
                    this.SetProperty(TYPES_ALLOWED, type.ToString());
                }
                
                if (!this.SetCustomEditor(set.Types))
                {
                    this.SetProperty(WEB_COMPONENT_NAME, OBJECT_SELECTOR_COMPONENT);
                }

            }
        }

        /// <summary>
        /// Returns true only when types holds exactly one GUID and that GUID is the Image type. For
        /// null, empty or multiple types it sets nothing and returns false. Example: {Image}
        /// selects imageselectorcomponent, while {Image, Procedure} falls back to the object
        /// selector.
        /// </summary>
        private bool SetCustomEditor(IBaseCollection<Guid> types)
        {
            if (types != null && types.Count == 1)
            {
                if (types[0].ToString() == IMAGE_TYPE)
                {
                    this.SetProperty(WEB_COMPONENT_NAME, "imageselectorcomponent");
                    return true;
                }
            }
            return false;
        }

        #endregion	
    }
}
