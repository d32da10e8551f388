/*
 * Plugs an XML Schema import wizard into the external-object inspector contract. Inspect shows the
 * wizard; when the user confirms, the chosen schema types are turned into knowledge-base objects
 * under the dialog's target folder and imported through ExternalObjectImporter. The caller gets
 * back false with no objects both when the wizard is cancelled and when the import has run.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Services;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common.Resources;
using System.Drawing;
using Jalnora.Architecture.UI.Framework.Wizards;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Collections;
using Jalnora.EldeRen.Inspectors.Common;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Elderen.Common.Properties;
using System.Reflection;
using System.Xml.Serialization;
using Jalnora.Common.Controls.Basic;
using Jalnora.Udm.Framework.Explorer.Browser;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Properties;
using System.Threading.Tasks;
using Jalnora.Architecture.Common.Exceptions;
using System.Xml;


namespace Jalnora.EldeRen.Inspectors
{
    public class XmlSchemaInspector : IExternalObjectInspector
    {
        /// <summary>
        /// Lazily built from Icon by the Bitmap getter and then reused.
        /// </summary>
        private Bitmap m_Bitmap;

        #region IExternalObjectInspector Members

        public string Name
        {
            get
            {
                return Jalnora.Elderen.Common.Resources.Messages.XMLImport;
            }
        }

        public string Description
        {
            get { return "XML Schema import wizard"; }
        }

        public Icon Icon
        {
            get
            {
                return Jalnora.Elderen.Common.Resources.Images.SDT;
            }
        }

        public Bitmap Bitmap
        {
            get
            {
                // Conversion happens once; if Icon is null the field stays null and the check
                // repeats on every call.
                if (m_Bitmap == null && Icon != null)
                    m_Bitmap = Jalnora.Common.Helpers.GDI.GdiHelper.ToBitmap(Icon);
                return m_Bitmap;
            }
        }

        public Jalnora.Elderen.Common.Properties.EXO.Type_Enum Type
        {
            get { return Jalnora.Elderen.Common.Properties.EXO.Type_Enum.xSD; }
        }

        private bool Inspect(Jalnora.Architecture.Common.Objects.KBModel model, string name, string description, Jalnora.Architecture.Common.Objects.IKBObjectParent parent, out IEnumerable<Jalnora.Architecture.Common.Objects.KBObject> externalObjects)
        {
            using (XmlSchemaInspectorDialog dialog = new XmlSchemaInspectorDialog())
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    externalObjects = null;
                    return false;
                }

                // The dialog's prefix, target folder and selected types drive the import; this
                // method's name, description and parent arguments are not used, and the fixed name
                // becomes the temporary file XmlSchemaImportFile.xpz. The call stays inside the
                // using block because the dialog is read before it is disposed.
                ImportExternalObject(model, dialog.GetRelatedObjectPrefix(), "XmlSchemaImportFile", "", dialog.TargetParent, dialog.GetTypes());
            }
            externalObjects = null;
            return false;
        }

        /// <summary>
        /// The wizard runs synchronously on the calling thread before the Task object is
        /// constructed; the Task only carries the captured result pair.
        /// </summary>
        public Task<(bool success, IEnumerable<Jalnora.Architecture.Common.Objects.KBObject> externalObjects)> Inspect(Jalnora.Architecture.Common.Objects.KBModel model, string name, string description, Jalnora.Architecture.Common.Objects.IKBObjectParent parent)
        {
            IEnumerable<Jalnora.Architecture.Common.Objects.KBObject> externalObjects;
            bool success = Inspect(model, name, description, parent, out externalObjects);
            return new Task<(bool, IEnumerable<Jalnora.Architecture.Common.Objects.KBObject>)>(delegate
            {
                return (success, externalObjects);
            });
        }

        #endregion

        /// <summary>
        /// BuildGxNames must run first: its map from schema qualified names to object names is
        /// passed to LoadSchema together with l, the list that is then handed to Import.
        /// </summary>
        void ImportExternalObject(Jalnora.Architecture.Common.Objects.KBModel model, string prefix, string name, string description, Jalnora.Architecture.Common.Objects.IKBObjectParent parent, List<IGxXmlType> structs)
        {
            List<KBObject> l = new List<KBObject>();
            Dictionary<XmlQualifiedName, GxObjectName> dic = KBObjectBuilder.BuildGxNames(prefix, structs);

            KBObjectBuilder.LoadSchema(model, parent, structs, dic, l);
            ExternalObjectImporter.Import(model, name, l);
        }

    }
}
