/*
 * Wraps a parsed Figma document as an IDesignFile. The three style getters stream the style lists
 * held on Root. GetVisitables builds the list of top-level nodes that callers walk, once per file.
 * Building that list also changes the tree under Root.Document: master components are moved out of
 * component sets into the set's parent, and a component that sits below a non-canvas node is
 * replaced in place by an InstanceNode built from it. Root must be set before any member here
 * runs.
 */
using DesignFileReader.Interfaces;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace DesignFileReader.FigmaModel
{
    public class FigmaFile : IDesignFile
    {
        public string Name { get; set; }

        public FigmaRoot Root { get; set; }

        public string OriginalUrl { get; set; }

        public string OriginalPath { get; set; }

        public HashSet<string> InternalImages { get; internal set; }

        public HashSet<string> InternalFonts { get; internal set; }

        public Image Preview { get; set; }

        /// <summary>
        /// Filled on the first GetVisitables call and returned as is afterwards, so the tree
        /// rewrite runs only once.
        /// </summary>
        private IList<IVisitable> m_rootVisitables;

        public IEnumerable<ILayerStyle> GetLayerStyles()
        {
            // The typed foreach casts each entry to LayerStyle. The body runs lazily, so Root is
            // read only when the caller enumerates.
            foreach (LayerStyle style in Root.LayerStyles)
            {
                yield return style;
            }
        }

        public IEnumerable<ITextStyle> GetTextStyles()
        {
            foreach (TextStyle text in Root.TextStyles)
            {
                yield return text;
            }
        }

        public IEnumerable<IColorStyle> GetColorStyles()
        {
            foreach (ColorStyle color in Root.ColorStyles)
            {
                yield return color;
            }
        }

        public override string ToString()
        {
            return string.Format("Loaded containing {0} canvas", Root.Document.Children.Count);
        }

        /// <summary>
        /// Explicit interface member, so it is reachable only through an IDesignFile reference.
        /// </summary>
        IList<IVisitable> IDesignFile.GetVisitables()
        {
            if (m_rootVisitables == null)
            {
                m_rootVisitables = new List<IVisitable>();
                foreach(Node node in Root.Document.Children)
                {
                    // Canvases whose name starts with an underscore are left out. An unnamed
                    // canvas is kept.
                    if(node.Name == null || !node.Name.StartsWith("_"))
                        m_rootVisitables.Add(node);
                }

                foreach (var (parentNode, child) in Root.MasterComponents)
                {
                    var parent = parentNode;

                    if (parentNode is ComponentSetNode componentSet)
                    {
                        var index = componentSet.Children.IndexOf(child);
                        // A component that is not found in its set, or whose set's parent id is
                        // missing from Root.Elements, is skipped and never added to the list.
                        if (index < 0 || !Root.Elements.TryGetValue(componentSet.ParentId, out parent))
                            continue;

                        componentSet.Children.RemoveAt(index);
                        // An emptied set is removed from its parent.
                        if(componentSet.Children.Count == 0)
                        {
                            parent.Children.Remove(componentSet);
                        }
                        // The moved component takes its FullName and the id of its new parent.
                        child.Name = child.FullName;
                        child.ParentId = parent.Id;
                        parent.Children.Add(child);
                    }

                    // After a move, parent is the set's former parent. Below a canvas the
                    // component stays as it is. Elsewhere it is replaced at the same index by an
                    // InstanceNode, and if it is not among parent's children the pair is skipped.
                    if (!(parent is CanvasNode))
                    {
                        var index = parent.Children.IndexOf(child);
                        if (index < 0) continue;
                        var instance = new InstanceNode(child);
                        parent.Children.RemoveAt(index);
                        parent.Children.Insert(index, instance);
                    }

                    m_rootVisitables.Add(child);
                }
            }

            return m_rootVisitables;
        }
    }
}
