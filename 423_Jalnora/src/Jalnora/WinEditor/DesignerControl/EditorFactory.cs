/*
 * Builds a designer editor for one form class. It picks an item factory by form type, loads the
 * class's canvas into a new design surface, wraps the surface in a HostControl and then sets the
 * grid and snapping options. Text forms get a visible grid with snapping; all other types use snap
 * lines and no grid.
 */
using System;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using Jalnora.Elderen.Common.Parts.Form.DOM;
using Jalnora.WinEditor.DesignerControl.Loaders;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.WinEditor.DesignerControl.Factories;

namespace Jalnora.WinEditor.DesignerControl
{
    public class EditorFactory
    {
        public static IItemFactory GetFactory(BaseEditor editor, Elderen.Common.Parts.Form.FormType formType)
        {
            switch (formType)
            {
                case Elderen.Common.Parts.Form.FormType.WinForms:
                    return new WinFormItemFactory(editor);
                case Elderen.Common.Parts.Form.FormType.Text:
                    return new TextItemFactory(editor);
                case Elderen.Common.Parts.Form.FormType.Mobile:
                    return new MobileItemFactory(editor);
                // Any form type not matched above falls back to the WinForms factory.
                default:
                    // por ahora... no hay forma de tener o no editores diferentes.
                    return new WinFormItemFactory(editor);
            }
        }

        public static HostControl CreateEditor(BaseEditor editor, FormDocument document, FormClass formClass)
        {
            IItemFactory factory = EditorFactory.GetFactory(editor, formClass.Type);

            // The canvas comes from the document's definition for this class's Id, and the same
            // factory is handed to the loader that fills the surface.
            HostControl hostControl = CreateEditor(new FormLoader(document.GetDefinition(formClass.Id).Canvas, factory), formClass.Type);

            // Options are set only after loading has begun and the host control exists, and they
            // are reached through HostControl.Services.
            if (formClass.Type == Elderen.Common.Parts.Form.FormType.Text)
            {
                hostControl.Services.Options.GridSize = FormClass.TextGridSize;
                hostControl.Services.Options.ShowGrid = true;
                hostControl.Services.Options.UseSnapLines = false;
                hostControl.Services.Options.SnapToGrid = true;
            }
            else
            {
                hostControl.Services.Options.UseSnapLines = true;
                hostControl.Services.Options.ShowGrid = false;
                hostControl.Services.Options.SnapToGrid = false;
            }

            return hostControl;
        }

        private static HostControl CreateEditor(DesignerLoader loader, Elderen.Common.Parts.Form.FormType formType)
        {
            HostSurface hostSurface = new HostSurface();
            // BeginLoad runs before HostControl is built because HostControl attaches the
            // surface's View in its constructor.
            hostSurface.BeginLoad(loader);

            return new HostControl(hostSurface, formType);
        }
    }
}
