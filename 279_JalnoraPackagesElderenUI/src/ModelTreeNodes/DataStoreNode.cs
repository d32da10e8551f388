/*
 * Wraps one GxDataStore as a leaf node in the model explorer tree. The base node gets empty text
 * and no icons, and each read of the text, data, saved data or selected icon takes its value from
 * the wrapped data store.
 */
using Jalnora.Elderen.Common.Entities;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.ModelExplorer.Nodes;
using System.Drawing;
using Jalnora.Architecture.Common.Resources;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Structure;
using System.Windows.Forms;
using Jalnora.Core.UI;

namespace Jalnora.Packages.Elderen.UI.ModelTreeNodes
{
    public class DataStoreNode : VirtualNode
    {
        protected readonly GxDataStore m_Object;

        public DataStoreNode(GxDataStore obj)
            : this(obj, false)
        { }

        /// <summary>
        /// Lets a subclass choose whether the node is a container; the public constructor always
        /// passes false.
        /// </summary>
        protected DataStoreNode(GxDataStore obj, bool isContainer)
            : base("", null, null, isContainer)
        {
            m_Object = obj;
        }

        public GxDataStore DataStore
        {
            get { return m_Object; }
        }

        public override string Text
        {
            // Concatenating with an empty string calls the data store's ToString, and gives ""
            // rather than throwing when m_Object is null.
            get { return m_Object + ""; }
        }

        public override object Data
        {
            get { return m_Object; }
        }

        public override ISaveableNodeData DataToSave
        {
            get
            {
                // The saved data wraps the data store's Model, not the data store itself.
                return new SaveableEntityWraper(m_Object.Model);
            }
        }

        public override Icon SelectedIcon
        {
            get { return Jalnora.Elderen.Common.ModelParts.DataStoreDefinitionFactory.GetIcon(m_Object); }
        }
    }
}
