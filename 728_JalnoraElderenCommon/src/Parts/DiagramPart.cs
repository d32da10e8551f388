/*
 * Keeps a diagram as a Graph inside a knowledge-base object part, creating a default graph when
 * none was stored. At most one diagram editor can be attached at a time. While one is attached,
 * Graph and Mode come from the editor's graph and dirty flag. Detaching, either directly or when
 * the editor closes, marks the part updated if the editor was dirty. Stored bytes are read back
 * through a binder that maps older type and assembly names onto this assembly. References are
 * taken from the KB object nodes on every layer.
 */
namespace Jalnora.Elderen.Common.Parts
{
    using System.Xml.XPath;
    using System;
    using Microsoft.VisualBasic;
    using System.Collections;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Text.RegularExpressions;
    using Jalnora.Architecture.Common.Objects;
    using Jalnora.Architecture.Common.Services;
    using Jalnora.Architecture.Common.Descriptors;
    using Jalnora.Architecture.UI.Framework.Services;
    using Jalnora.Common.Helpers;
    using Jalnora.Common.Helpers.Kmw;
    using Jalnora.Common.Helpers.Structure;
    using Jalnora.Common.Diagnostics;
    using Jalnora.Common.Framework.Selection;
    using Jalnora.Common.Properties;
    using Jalnora.Udm.Framework;
    using Jalnora.Udm.Framework.References;
    using Jalnora.Common.Framework.Commands;
    using Jalnora.Architecture.Common.Collections;
    using Jalnora.Architecture.Common.Helpers;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Runtime.Serialization;
    using Jalnora.Elderen.Common.Parts.Diagram;
    using Jalnora.Common.Collections;

    [Guid("a5e6a251-2df0-44d8-adab-1da237574326")]
    [KBObjectPartDescriptor("Diagram", "Jalnora.Elderen.Common.Resources.Images, Diagram")]
    public class DiagramPart : KBObjectPart
    {
        public DiagramPart(KBObject kbObject)
            : base(TypeGuid, kbObject)
        {
        }

        /// <summary>
        /// Comes from the Guid attribute on the class and is passed to the base constructor.
        /// </summary>
        static public Guid TypeGuid
        {
            get
            {
                return typeof(DiagramPart).GUID;
            }
        }

        #region Attach

        /// <summary>
        /// Loaded lazily; see MyGraph.
        /// </summary>
        private Graph myGraph;
        /// <summary>
        /// Null while no editor is attached.
        /// </summary>
        private IDiagramEditor Editor;

        private void UpdateEditor()
        {
            UpdateEditor(this.MyGraph);
        }

        private void UpdateEditor(Graph graph)
        {
            if (this.Editor != null)
                this.Editor.LoadFromGraph(graph);
        }

        private void SetEditorDirty(bool @set)
        {
            if (this.Editor != null)
                this.Editor.IsDirty = @set;
        }

        /// <summary>
        /// Throws if an editor is already attached. The dirty flag is cleared after loading so that
        /// loading the graph is not counted as a change.
        /// </summary>
        public void AttachEditor(IDiagramEditor editor)
        {
            if (this.Editor != null)
                throw new GxException(Resources.Messages.ExDiagramNotAttachMoreThanOneEditor);

            this.Editor = editor;
            this.Editor.AfterCloseEditor += new EventHandler<EventArgs>(this.AfterCloseEditor);

            this.UpdateEditor(this.MyGraph);
            this.Editor.IsDirty = false;
        }

        void AfterCloseEditor(object sender, EventArgs args)
        {
            DetachEditor(this.Editor);
        }

        /// <summary>
        /// Ignores editors other than the attached one. The dirty check runs before Editor is
        /// cleared, because Mode reads the editor's state while one is attached.
        /// </summary>
        public void DetachEditor(IDiagramEditor editor)
        {
            if (this.Editor == editor)
            {
                if (this.Editor.IsDirty)
                    this.SetModeModified(Jalnora.Udm.Framework.Entity.Modification.Update);

                this.Editor = null;
            }
        }

        /// <summary>
        /// EnsureDeserialization runs first so stored data is loaded before a fresh graph is
        /// created as a fallback.
        /// </summary>
        private Graph MyGraph
        {
            get
            {
                this.EnsureDeserialization();

                if (this.myGraph == null)
                    this.CreateNewGraph();

                return this.myGraph;
            }

            set
            {
                this.myGraph = value;
            }
        }

        /// <summary>
        /// Creates one active layer; a Module also gets an expanded node for itself at (25, 25),
        /// 150 wide and 1 high.
        /// </summary>
        private void CreateNewGraph()
        {
            this.myGraph = new Graph();

            Layer layer = new Layer(Guid.NewGuid());
            this.myGraph.Layers.Add(layer);
            this.myGraph.ActiveLayerId = layer.Id;

            if (this.KBObject is Module)
                layer.Nodes.Add(
                    new ModuleNode(this.KBObject.Guid)
                    {
                        Bounds = new RectangleF(25, 25, 150, 1),
                        KBObjectReference = new KBObjectReference(this.KBObject.Key),
                        Expanded = true
                    });
        }

        #endregion

        #region Properties

        [Jalnora.Common.Helpers.Kmw.KmwElement]
        public Graph Graph
        {
            // While an editor is attached, its graph is returned, so serialization sees the
            // editor's contents.
            get
            {
                if (this.Editor != null)
                    return this.Editor.Graph;

                return this.MyGraph;
            }
        }

        /// <summary>
        /// Deleted always wins. With an editor attached, its dirty flag alone decides between
        /// Modified and Default.
        /// </summary>
        public override Jalnora.Common.Mode Mode
        {
            get
            {
                if (base.Mode == Jalnora.Common.Mode.Deleted)
                    return Jalnora.Common.Mode.Deleted;

                if (this.Editor != null)
                {
                    if (this.Editor.IsDirty)
                        return Jalnora.Common.Mode.Modified;
                    else
                        return Jalnora.Common.Mode.Default;
                }

                return base.Mode;
            }
            set
            {
                base.Mode = value;
                // Any mode other than Default marks an attached editor dirty, and Default clears
                // it.
                this.SetEditorDirty(value != Jalnora.Common.Mode.Default);
            }
        }

        #endregion

        #region IReferencesProvider Members

        /// <summary>
        /// Yields the entity key of every KB object node with a reference, across all layers.
        /// </summary>
        private IEnumerable<EntityKey> GetReferencedEntities()
        {
            foreach (Layer layer in this.Graph.Layers)
                foreach (Node node in layer.Nodes)
                {
                    KBObjectNode kboNode = node as KBObjectNode;

                    if (kboNode != null)
                    {
                        KBObjectReference reference = kboNode.KBObjectReference;

                        if (reference != null)
                            yield return reference.EntityKey;
                    }
                }
            yield break;
        }

        public override IEnumerable<Jalnora.Udm.Framework.References.EntityReference> GetPartReferences()
        {
            foreach (EntityKey key in this.GetReferencedEntities())
                if (this.KBObject.Key != key)
                    yield return new Jalnora.Udm.Framework.References.EntityReference(this.KBObject.Model, this.KBObject.Key, new Jalnora.Udm.Framework.References.EntityReferenceTo(key));

            yield break;
        }

        #endregion

        #region KBObjectPart Members

        /// <summary>
        /// The wait cursor is restored in finally, even when conversion throws.
        /// </summary>
        protected override byte[] SerializeData()
        {
            byte[] result;
            System.Windows.Forms.Cursor lastCursor = System.Windows.Forms.Cursor.Current;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            try
            {
                result = (byte[])Jalnora.Common.Helpers.Convert.ToByteArray(this.Graph, null);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = lastCursor;
            }

            return result;
        }

        protected internal override void BeforeSaveKBObject()
        {
            // Lets an attached editor save modules it changed before the object itself is saved.
            if (this.Editor != null)
                this.Editor.SaveChangedModules();
        }

        protected override void DeserializeData(byte[] data)
        {
            System.Windows.Forms.Cursor lastCursor = System.Windows.Forms.Cursor.Current;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            try
            {
                // The loaded graph replaces myGraph, and an attached editor is reloaded to show
                // it.
                this.MyGraph = Graph.Deserialize(data, null, DiagramPart.DeserializationBinder.Binder);
                this.UpdateEditor();
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = lastCursor;
            }
        }

        #endregion

        #region Serialization

        private sealed class DeserializationBinder : SerializationBinder
        {
            /// <summary>
            /// Captures the simple assembly name before the first comma of a full assembly name.
            /// </summary>
            private Regex m_AssemblyNameRegex = new Regex("(?<name>^.*?),.*");
            private Regex m_GenericItemTypeRegex = new Regex(@"(?<type>.*?)\[\[(?<itemtype>.*?),(?<assembly>.*?)]]");

            private string ConvertAssemblyInfo(string value)
            {
                string result = value;

                Match m = m_AssemblyNameRegex.Match(value);

                // Trimmed, case-insensitive match; only that one assembly name is redirected to
                // the assembly containing this binder.
                if (m.Success && m.Groups["name"].Value.Trim().ToLower() == "jalnora.packages.diagram")
                    result = typeof(DeserializationBinder).Assembly.FullName;

                return result;
            }

            private string ConvertTypeName(string value)
            {
                // Renames the namespace inside the type name, including inside generic arguments.
                return value.Replace("Packages.Diagram.DOM", "Elderen.Common.Parts.Diagram");
            }

            public override Type BindToType(string assemblyName, string typeName)
            {
                typeName = ConvertTypeName(typeName);

                // For a single-argument generic such as List`1[[Item, Asm]], the argument's
                // assembly is also converted before the name is rebuilt.
                Match m = m_GenericItemTypeRegex.Match(typeName);

                if (m.Success)
                    typeName = string.Format("{0}[[{1}, {2}]]", m.Groups["type"], m.Groups["itemtype"].Value, ConvertAssemblyInfo(m.Groups["assembly"].Value));

                assemblyName = this.ConvertAssemblyInfo(assemblyName);
                // Type.GetType returns null when the combined name cannot be resolved.
                return System.Type.GetType(System.Reflection.Assembly.CreateQualifiedName(assemblyName, typeName));
            }

            #region Singleton

            /// <summary>
            /// Created on first access through Binder and reused afterwards.
            /// </summary>
            static private DeserializationBinder m_Binder;

            public static DeserializationBinder Binder
            {
                get
                {
                    if (m_Binder == null)
                        m_Binder = new DeserializationBinder();

                    return m_Binder;
                }
            }

            #endregion

        }

        #endregion

        #region KMW

        /// <summary>
        /// Builds a new graph from the "Graph" child node, or leaves it empty when that node is
        /// absent. It sets myGraph directly without updating an attached editor or changing the
        /// mode, and always returns true.
        /// </summary>
        internal bool KmwImport(IReferenceResolver resolver, XPathNavigator partNavigator)
        {
            Graph graph = new Graph();

            XPathNavigator n;
            if (Jalnora.Common.Helpers.Xml.XPathNavHelper.SelectSingleNode(partNavigator, "Graph", out n))
                graph.KmwImport(this.Model, resolver, n);

            this.myGraph = graph;

            return true;
        }

        #endregion
    }
}
