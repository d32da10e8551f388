/*
 * Edits a GenericJSONCollection property by opening GenericJSONCollectionEditor on a copy of the
 * value, set to the data type found for the object being edited. The copy is returned only when
 * the dialog ends with OK.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using Jalnora.Architecture.UI.Framework;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.GXplorer.Common.CustomTypes;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Framework;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Elderen.Common.Services;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common;
using Jalnora.Common.Framework;
using Jalnora.Elderen.Common.Parts.Attributes;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects.Properties;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Architecture.Common.Framework.Services;
using Jalnora.Elderen.Common.Layout.Elements;

namespace Jalnora.GXplorer.UI.TypeEditors
{
    public class GenericJSONCollectionTypeEditor : UITypeEditor
    {

        public GenericJSONCollectionTypeEditor()
        {
        
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            GenericJSONCollection genericCollection;
            // A null value gets a fresh collection for editing. Because value itself is not
            // reassigned, cancelling still returns null.
            if (value == null)
                genericCollection = new GenericJSONCollection();
            else
                genericCollection = (value as GenericJSONCollection).Clone();

            // Sets the copy to the type that GenericHelper derives from the object whose property
            // is being edited. This replaces whatever Type the stored value carried.
            GeneXusType geneXusType = GenericHelper.GetDataTypeFromContextInstance(context.Instance);
            genericCollection.Type = geneXusType;

            using (GenericJSONCollectionEditor editor = new GenericJSONCollectionEditor(genericCollection))
            {
                DialogResult result = editor.ShowDialog();

                if (result == DialogResult.OK)
                {
                    // On OK the editor's ValueCollection becomes the result. Any other result
                    // returns the value passed in.
                    value = editor.ValueCollection;
                }
            }

            return value;
        }


        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return false;
        }
    }
}
