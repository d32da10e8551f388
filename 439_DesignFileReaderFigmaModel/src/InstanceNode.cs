/*
 * Models a placed component instance and works out how it differs from its source component. Every
 * lookup goes through Root.Elements by id. GetOverridesValues walks the instance's descendants,
 * maps each sublayer id back to the component element it mirrors, and compares visibility, text,
 * image, symbol and colour properties. Each difference is recorded as an OverrideValue whose name
 * is a slash-separated path plus a property suffix. The list is computed on the first call and
 * cached in a field, and building it also writes resolved text style ids back into the text nodes
 * it compares.
 */
using DesignFileReader.Interfaces;
using DesignFileReader.Utils;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DesignFileReader.FigmaModel
{
    public class InstanceNode : LayerNode, IDesignFileSymbolInstance
    {
        [JsonProperty("componentId", NullValueHandling = NullValueHandling.Ignore)]
        public string ComponentId { get; set; }
        [JsonProperty("type")]
        public override NodeType Type { get; set; } = NodeType.Instance;
        public InstanceNode() : base() { }
        /// <summary>
        /// Builds an instance by copying every writable public property visible on LayerNode from
        /// the component, so the new node starts as a copy of the component's layer data.
        /// </summary>
        public InstanceNode(ComponentNode component) : base()
        {
            var componentProps = typeof(LayerNode).GetProperties();
            foreach (var p in componentProps.Where(x => x.CanWrite))
            {
                p.SetValue(this, p.GetValue(component, null), null);
            }
            // Linking and the type reset come after the copy, because the loop also copied the
            // component's Type. Resizing constraints are cleared rather than carried over.
            this.ComponentId = component.Id;
            Type = NodeType.Instance;
            m_ResizingConstraints = null;
        }

        /// <summary>
        /// Instances without clipped content report -1 for every corner index instead of the base
        /// corner value.
        /// </summary>
        protected override double GetCorner(int idx)
        {
            if (!HasClippedContent)
            {
                return -1;
            }
            return base.GetCorner(idx);
        }
        /// <summary>
        /// Uses the source component's fill style when ComponentId resolves to a ComponentNode in
        /// Root.Elements; otherwise falls back to this node's own fill style.
        /// </summary>
        public override FillStyle GetFillStyle()
        {
            Node component;
            if (Root.Elements.TryGetValue(ComponentId, out component) && component is ComponentNode)
            {
                return component.GetFillStyle();
            }
            return base.GetFillStyle();
        }
        [JsonIgnore]
        public string SymbolID
        {
            get { return ComponentId; }
        }

        /// <summary>
        /// Cached result of GetOverridesValues, null until the first call.
        /// </summary>
        IList<IDesignFileOverrideValue> m_OverridesValues;
        /// <summary>
        /// Created on first use by GetOverrides.
        /// </summary>
        Dictionary<string, object> m_Overrides;
        static IList<string> s_OverrideNames = new List<string>();
        public IList<IDesignFileOverrideValue> GetOverridesValues()
        {
            // Wraps the node in an OverrideValue, which copies the node's properties, and appends
            // it with the given override name and value.
            void AddOverride(Node child, string name, string value)
            {
                m_OverridesValues.Add(new OverrideValue(child) { OverrideName = name, Value = value });
            }
            // The whole block below runs only on the first call for an instance.
            if (m_OverridesValues == null)
            {
                m_OverridesValues = new List<IDesignFileOverrideValue>();
                {
                    Node component;
                    if (Root.Elements.TryGetValue(ComponentId, out component))
                    {
                        // When the instance has no fill of its own but the component has one, a
                        // transparent fill override clears the inherited colour. Border and
                        // gradient follow the same rule, with the gradient using Gradient.Empty.
                        if (this.GetBackgroundColor() == null)
                        {
                            if (component.GetBackgroundColor()?.Length > 0)
                            {
                                AddOverride(this, Id + "_color:fill-0", "#FFFFFF00");
                            }
                        }
                        if (this.GetBorderColor() == null)
                        {
                            if (component.GetBorderColor()?.Length > 0)
                            {
                                AddOverride(this, Id + "_color:border-0", "#FFFFFF00");
                            }
                        }
                        if (this.GetGradient() == null)
                        {
                            if (component.GetGradient() != null)
                            {
                                AddOverride(this, Id + "_color:gradient-0", Gradient.Empty.ToString());
                            }
                        }
                    }
                }

                // Pre-order walk that yields this node and its descendants whose ids start with
                // "I". A BooleanOperationNode or a path FigmaReader ignores ends the branch. A
                // nested instance is resolved to its component only to test whether it is exported
                // as an image, which also ends the branch; otherwise recursion follows the node's
                // own children.
                IEnumerable<Node> _AllChildOverrides(Node node)
                {
                    if (node is BooleanOperationNode)
                    {
                        yield break;
                    }
                    if (FigmaReader.IgnoreElement(node.FullPath))
                    {
                        yield break;
                    }
                    if (node.Id.StartsWith("I"))
                    {
                        yield return node;
                    }
                    Node component = node;
                    if (component is InstanceNode instance)
                    {
                        if (Root.Elements.TryGetValue(instance.ComponentId, out var element))
                        {
                            component = element;
                        }
                    }
                    if (component.IsExportedAsImage())
                    {
                        yield break;
                    }
                    foreach (Node child in node.Children)
                    {
                        foreach (Node ch in _AllChildOverrides(child))
                        {
                            yield return ch;
                        }
                    }
                }
                foreach (Node child in _AllChildOverrides(this))
                {
                    // A sublayer id lists a semicolon-separated chain after the prefix. For
                    // example, "I1:2;3:4;5:6" gives ["1:2","3:4","5:6"], and the last entry is the
                    // component element this sublayer mirrors.
                    String[] ids = child.Id.Substring(1).Split(';');
                    String lastId = ids.Last();
                    // Only sublayers whose mirrored element exists and has the same node type are
                    // compared.
                    if (Root.Elements.TryGetValue(lastId, out var inst) && child.Type == inst.Type)
                    {
                        // Every id except the last must name an InstanceNode, otherwise an
                        // exception is thrown. Skip(1) drops the outermost entry, so for the
                        // example above names holds the Id of node 3:4, and the path becomes
                        // "3:4/5:6".
                        var names = ids.Take(ids.Length - 1).Select((compId, idx) =>
                        {
                            if (Root.Elements.TryGetValue(compId, out var node))
                            {
                                if (node is InstanceNode i)
                                {
                                    return (idx == 0) ? i.ComponentId : i.Id;
                                }
                                throw new Exception(string.Format("Node '{0}' has type {1}, expecing {2} (layer: {3})", compId, node.Type, NodeType.Instance, node.FullPath));
                            }
                            throw new Exception("Node '" + compId + "' is undefined (layer: " + child.FullPath + ")");
                        }).Skip(1).ToList();

                        var layerID = this.Id;
                        // When the sublayer is the background of this instance, the path ends in
                        // this instance's id instead of the mirrored element's, and the last name
                        // is removed.
                        if (child.IsBackgroundOf(layerID))
                        {
                            lastId = layerID;
                            if (names.Count > 0)
                            {
                                layerID = names[names.Count - 1];
                                names.RemoveAt(names.Count - 1);
                            }
                        }
                        var path = string.Join("/", names.Append(lastId));
                        // A hidden sublayer produces only an empty _symbolID override; none of its
                        // other properties are compared.
                        if (!child.Visible)
                        {
                            AddOverride(child, path + "_symbolID", string.Empty);
                        }
                        else if (child is TextNode t)
                        {
                            // Text is compared only against a text element in the component;
                            // otherwise the sublayer is skipped.
                            if (!(inst is TextNode t2))
                            {
                                continue;
                            }
                            if (!t.Characters.Equals(t2.Characters))
                            {
                                AddOverride(child, path + "_stringValue", t.Characters);
                            }
                            // These assignments write into the Text entry of each node's Styles.
                            // The component's style id is kept only if Root.Styles knows it. The
                            // instance's id falls back to the component's when its own is unknown.
                            if (t2.SharedStyleID == null && t2.Styles.TryGetValue(StyleType.Text, out string t2StyleID))
                            {
                                t2.SharedStyleID = (Root.Styles.ContainsKey(t2StyleID) ? t2StyleID : null);
                            }
                            if (t.Styles.TryGetValue(StyleType.Text, out string tStyleId))
                            {
                                t.SharedStyleID = (Root.Styles.ContainsKey(tStyleId) ? tStyleId : t2.SharedStyleID);
                            }

                            // Style, colour, alignment, font family and size each produce an
                            // override only when the instance has a value that does not equal the
                            // component's.
                            if (t.SharedStyleID?.Length > 0)
                            {
                                if (t2.SharedStyleID?.Equals(t.SharedStyleID) != true)
                                {
                                    AddOverride(child, path + "_textStyle", t.SharedStyleID);
                                }
                            }
                            var tColor = t.GetTextColor();
                            if (tColor?.Length > 0)
                            {
                                if (t2.GetTextColor()?.Equals(tColor) != true)
                                {
                                    AddOverride(child, path + "_textColor", tColor);
                                }
                            }
                            var tAlign = t.GetParagraphAlign();
                            if (tAlign != null)
                            {
                                if ((t2.GetParagraphAlign()?.Equals(tAlign)) != true)
                                {
                                    AddOverride(child, path + "_textHAlign", tAlign.ToString().ToLower());
                                }
                            }
                            var tDecoration = t.GetTextDecorations();
                            // A decoration override is added only when the instance has at least
                            // one decoration and every component decoration is among them. Only
                            // the first instance decoration is written, in lowercase.
                            if (tDecoration.Length > 0 && t2.GetTextDecorations().All(td => tDecoration.Contains(td)))
                            {
                                AddOverride(child, path + "_textDecoration", tDecoration[0].ToString().ToLower());
                            }
                            // The font family is recorded under the _textWeight suffix.
                            var tFont = t.GetFontFamily();
                            if (tFont?.Length > 0)
                            {
                                if (t2.GetFontFamily()?.Equals(tFont) != true)
                                {
                                    AddOverride(child, path + "_textWeight", tFont);
                                }
                            }
                            var tFontSize = t.GetFontSize();
                            if (tFontSize > 0)
                            {
                                if (!t2.GetFontSize().Equals(tFontSize))
                                {
                                    AddOverride(child, path + "_textSize", tFontSize.ToString());
                                }
                            }

                        }
                        else if (child is LayerNode l && inst is LayerNode l2)
                        {
                            {
                                // Images are compared only with an image element in the component,
                                // and processing of the sublayer always stops here. If the
                                // component image is the background of a parent FrameNode, the
                                // path is just that frame's id.
                                if (child is ImageNode img)
                                {
                                    if (l2 is ImageNode img2)
                                    {
                                        if (Root.Elements.TryGetValue(img2.ParentId, out var imgNode2) && img2.IsBackgroundOf(imgNode2.Id) && imgNode2 is FrameNode)
                                        {
                                            path = imgNode2.Id;
                                        }
                                        if (!img.ImageRef.Equals(img2.ImageRef))
                                        {
                                            AddOverride(child, path + "_stringValue", img.ImageRef);
                                        }
                                    }
                                    continue;
                                }
                                else if (child is InstanceNode cInst)
                                {
                                    // Nested instances are skipped when the component side is not
                                    // an instance or when either component id cannot be resolved.
                                    // Differing components give a _symbolID override with the new
                                    // component id and nothing more. Matching components fall
                                    // through to the layer checks below.
                                    if (!(l2 is InstanceNode compInst) || !Root.Elements.TryGetValue(cInst.ComponentId, out Node childComponent) || !Root.Elements.TryGetValue(compInst.ComponentId, out Node component))
                                    {
                                        continue;
                                    }
                                    if (!childComponent.Id.Equals(component.Id))
                                    {
                                        AddOverride(child, path + "_symbolID", childComponent.Id);
                                        continue;
                                    }
                                }

                                // A shared layer style is recorded whenever the sublayer has one,
                                // without comparing it to the component's.
                                if (l.SharedStyleID?.Length > 0)
                                {
                                    AddOverride(child, path + "_layerStyle", l.SharedStyleID);
                                }
                                // Fill, border and gradient overrides are added when the sublayer
                                // has a value that differs from the component element's value or
                                // that the component element lacks.
                                var bkgColor = l.GetBackgroundColor();
                                if (bkgColor?.Length > 0)
                                {
                                    if (l2.GetBackgroundColor()?.Equals(bkgColor) != true)
                                    {
                                        AddOverride(child, path + "_color:fill-0", bkgColor);
                                    }
                                }
                                var borderColor = l.GetBorderColor();
                                if (borderColor?.Length > 0)
                                {
                                    if (l2.GetBorderColor()?.Equals(borderColor) != true)
                                    {
                                        AddOverride(child, path + "_color:border-0", borderColor);
                                    }
                                }
                                var c = l.GetGradient();
                                if (c != null)
                                {
                                    if (l2.GetGradient()?.Equals(c) != true)
                                    {
                                        AddOverride(child, path + "_color:gradient-0", c.Value.ToString());
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return m_OverridesValues;
        }
        /// <summary>
        /// Returns one dictionary per instance, created empty on first use; every caller gets and
        /// fills the same object.
        /// </summary>
        public Dictionary<string, object> GetOverrides()
        {
            if (m_Overrides == null)
            {
                m_Overrides = new Dictionary<string, object>();
            }
            return m_Overrides;
        }
        /// <summary>
        /// Override entry that starts as a copy of every writable public Node property of the
        /// overridden node, plus the override name and value.
        /// </summary>
        public class OverrideValue : Node, IDesignFileOverrideValue
        {
            public OverrideValue(Node node) : base()
            {
                var componentProps = typeof(Node).GetProperties();
                foreach (var p in componentProps.Where(x => x.CanWrite))
                {
                    p.SetValue(this, p.GetValue(node, null), null);
                }
            }
            public string OverrideName { get; set; }
            public string Value { get; set; }
        }
    }
}
