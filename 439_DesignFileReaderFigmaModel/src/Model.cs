/*
 * Turns Figma file JSON into a typed node tree and derives lookup tables from it. NodeConverter
 * picks the concrete Node class from each object's "type" field, turns some rectangles into
 * ImageNode, and turns frames directly under a canvas into panels. After deserialization,
 * FigmaRoot.Init must be called: it post-processes the document, copies instances of components
 * missing from Elements onto a separate canvas, then reads instance overrides. The image,
 * component and style properties are built on first read and cached, so they reflect the tree and
 * StyleDefinition as they were at that moment. The enums give the value sets the model uses.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using DesignFileReader;


using DesignFileReader.Interfaces;

namespace DesignFileReader.FigmaModel
{
  /// <summary>
  /// Json.NET converter for any property typed as Node or a subclass; it only reads, and writing is
  /// left to the default serializer.
  /// </summary>
  public class NodeConverter : JsonConverter
  {
    /// <summary>
    /// Name of the JSON field that selects the concrete node class.
    /// </summary>
    static string _type = "type";
    /// <summary>
    /// Prefix for the class name built in ReadJson, so node classes must live in this same
    /// namespace.
    /// </summary>
    static string _namespace = typeof(NodeConverter).Namespace;
    /// <summary>
    /// Copies the shared converter settings but uses a contract resolver of its own in place of the
    /// shared one; Deserialize and ReadJson both use these settings.
    /// </summary>
    static JsonSerializerSettings _settings = new JsonSerializerSettings
    {
      NullValueHandling = DesignFileReader.Converter.Settings.NullValueHandling,
      MetadataPropertyHandling = DesignFileReader.Converter.Settings.MetadataPropertyHandling,
      DateParseHandling = DesignFileReader.Converter.Settings.DateParseHandling,
      Converters = DesignFileReader.Converter.Settings.Converters,
      ContractResolver = new NodeSpecifiedConcreteClassConverter()
    };

    public override bool CanConvert(Type objectType)
    {
      return typeof(Node).IsAssignableFrom(objectType);
    }

    public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
    {
      // A JSON null yields a null node without loading an object.
      if(reader.TokenType == JsonToken.Null) return null;
      JObject jo = JObject.Load(reader);

      // This runs outside the try, so a missing or unparsable "type" field throws to the caller
      // instead of being logged. The class name is the NodeType name plus "Node", e.g.
      // NodeType.Rectangle gives DesignFileReader.FigmaModel.RectangleNode.
      NodeType t = NodeTypeConverter.FromString(jo[_type].ToObject<string>());
      string nodeType = $"{_namespace}.{t}Node";
      try {
        // With throwOnError true, an unknown class name raises TypeLoadException, which is logged
        // below.
        Type type = Type.GetType(nodeType, true);
        var node = JsonConvert.DeserializeObject(jo.ToString(), type, _settings);
        if(node is RectangleNode n)
        {
          // Only visible fills count, taken in reverse list order.
          IEnumerable<Paint> fills = n.Fills?.Where(f => f.Visible).Reverse();
          if(fills?.Any() == true)
          {
            Paint image = fills.FirstOrDefault(f => f.Type == PaintType.Image);
            // The rectangle becomes an ImageNode when it has a visible image fill and no fill
            // before it in the reversed order is fully opaque. A fill is opaque when its color
            // alpha times its opacity is exactly 1, or when every gradient stop passes that test.
            // Example: a solid fill with alpha 1 and opacity 0.5 gives 0.5, so the image still
            // shows; with opacity 1 the node stays a rectangle. A null color or stop list never
            // counts as opaque.
            if(image != null && !fills.TakeWhile(f => f != image)
              .Any(f => f.Color?.A * f.Opacity == 1 || f.GradientStops?.All(g => g.Color?.A * f.Opacity == 1) == true))
              node = Deserialize<ImageNode>(jo);
          }
        }
        else if(node is CanvasNode c)
        {
          // Frames directly under a canvas are swapped for PanelNode.FromFrame results, and OfType
          // drops any child that is not a Node.
          c.Children = c.GetChildren().Select(child => child is FrameNode f ? (IDesignFileObject)PanelNode.FromFrame(f) : child).OfType<Node>().ToList();
        }
        return node;
      }
      catch (TypeLoadException) {
        Converter.Output?.AddErrorLine($"{nodeType} is undefined");
      }
      catch (Exception e) {
        Converter.Output?.AddErrorLine($"{e.Message} (node {jo["id"]})");
      }
      return null;
    }

    public override bool CanWrite => false;

    /// <summary>
    /// Never called by Json.NET because CanWrite is false.
    /// </summary>
    public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
    {
      throw new NotSupportedException();
    }
    /// <summary>
    /// Re-reads the same JSON as class T with this converter's settings; ReadJson uses it to
    /// replace a rectangle with an ImageNode.
    /// </summary>
    internal static object Deserialize<T>(JObject jo)
    {
      Type type = Type.GetType(typeof(T).FullName, true);
      return JsonConvert.DeserializeObject(jo.ToString(), type, _settings);
    }
  }


  /// <summary>
  /// Fields shared by file and node responses, plus the error status and message.
  /// </summary>
  public class FigmaData
  {
    [JsonProperty("name")]
    public string Name { get; set; }

    /// <summary>
    /// 	Only present for team/organization files (not drafts or personal files)
    ///   One of: owner, editor, or viewer.
    /// </summary>
    [JsonProperty("role", NullValueHandling = NullValueHandling.Ignore)]
    public string Role { get; set; }

    /// <summary>
    /// Either FIGMA or FIGJAM
    /// </summary>
    [JsonProperty("editorType", NullValueHandling = NullValueHandling.Ignore)]
    public string EditorType { get; set; }

    /// <summary>
    /// 	Will follow this format: YYYY-MM-DDTHH:mm:ss.sssZ.
    /// </summary>
    [JsonProperty("lastModified", NullValueHandling = NullValueHandling.Ignore)]
    public string LastModified { get; set; }

    [JsonProperty("thumbnailUrl", NullValueHandling = NullValueHandling.Ignore)]
    public Uri ThumbnailUrl { get; set; }

    /// <summary>
    /// error code
    /// </summary>
    [JsonProperty("status", NullValueHandling = NullValueHandling.Ignore)]
    public int Status { get; set; }

    [JsonProperty("err", NullValueHandling = NullValueHandling.Ignore)]
    public string Message { get; set; }

    /// <summary>
    /// True only when the status is positive and a message is present.
    /// </summary>
    [JsonIgnore]
    public bool Error => Status > 0 && !string.IsNullOrEmpty(Message);

  }


  /// <summary>
  /// A whole Figma file: the document tree, component and style metadata, and caches derived from
  /// the tree.
  /// </summary>
  public class FigmaRoot: FigmaData
  {

    [JsonProperty("document")]
    public Node Document { get; set; }

    [JsonProperty("components")]
    public IDictionary<string, Component> Components { get; set;  }

    [JsonProperty("componentSets")]
    public IDictionary<string, ComponentSet> ComponentSets { get; set; }

    [JsonProperty("schemaVersion", NullValueHandling = NullValueHandling.Ignore)]
    public long SchemaVersion { get; set; }

    [JsonProperty("styles", NullValueHandling = NullValueHandling.Ignore)]
    public IDictionary<string, Style> Styles { get; set; }


    [JsonProperty("version", NullValueHandling = NullValueHandling.Ignore)]
    public string Version { get; set; }

    /// <summary>
    /// 	The access level the user has for the link used in the request. 
    ///   One of: view, comment, edit.
    /// </summary>
    [JsonProperty("linkAccess", NullValueHandling = NullValueHandling.Ignore)]
    public string LinkAccess { get; set; }

    /// <summary>
    /// Order matters: Postprocess runs first with a (0,0) offset, then external components are
    /// resolved against Elements and Components, then overrides are read. Dots in the name become
    /// underscores, e.g. "App.v2" gives "App_v2".
    /// </summary>
    public FigmaRoot Init()
    {
      Document.Postprocess(this, (0,0));
      LoadExternalComponents();
      LoadOverrideStyles();
      Name = Name.Replace('.', '_');
      return this;
    }

    /// <summary>
    /// For every instance whose component is listed in Components but not present in Elements, a
    /// ComponentNode copy of the instance is placed on a separate canvas.
    /// </summary>
    void LoadExternalComponents()
    {
      // Strips the instance prefix and its separator from descendant ids, e.g. prefix "I12:3"
      // turns "I12:3;45:6" into "45:6". Each renamed child is reparented and registered in
      // Elements. Frames, groups and boolean operations pass the same prefix down; any other child
      // extends it with its new id. Children whose ids lack the prefix are left alone and not
      // descended into.
      void RemoveInstancePrefixFromChildren(Node node, string prefix)
      {
        node.Root = this;
        foreach(Node child in node.Children.OfType<Node>())
        {
          if( child.Id.StartsWith(prefix))
          { 
            child.Id = child.Id.Substring(prefix.Length + 1);
            child.ParentId = node.Id;
            Elements[child.Id] = child;
            string prefix1 = child is FrameNode || child is GroupNode  || child is BooleanOperationNode ? prefix: $"{prefix};{child.Id}";
            RemoveInstancePrefixFromChildren(child, prefix1);
          }
        }
      }

      // Fixed id for the canvas holding the copied components.
      CanvasNode externalComponents = new CanvasNode
      {
        Id = "100000000:1",
        Type = NodeType.Canvas,
        Name = "LocalComponents",
        Root = this,
        ParentId = Document.Id
      };

      // ToList takes a snapshot because the loop adds entries to Elements.
      foreach (InstanceNode instance in Elements.Values.OfType<InstanceNode>().ToList())
      {
        if(!Elements.ContainsKey(instance.ComponentId) && Components.TryGetValue(instance.ComponentId, out var component))
        {
          // The type is set to Component only during the JSON round trip, so the result carries
          // that type; the instance gets its own type back right after.
          instance.Type = NodeType.Component;
          var external = Newtonsoft.Json.JsonConvert.DeserializeObject<ComponentNode>(
              Newtonsoft.Json.JsonConvert.SerializeObject(instance, Converter.Settings),
              Converter.Settings);
          instance.Type = NodeType.Instance;
          RemoveInstancePrefixFromChildren(external, $"I{instance.Id.TrimStart('I')}");
          external.Id = instance.ComponentId;
          Elements[external.Id] = external;
          external.ParentId = externalComponents.Id;
          externalComponents.Children.Add(external); 
        }
      }
      // The canvas is added to the document only when it holds at least one component.
      if(externalComponents.Children.Count > 0)
      { 
        Document.Children.Add(externalComponents);
        Elements[externalComponents.Id] = externalComponents;
      }
    }

    void LoadOverrideStyles()
    {
      // ToList forces the lazy Select so GetOverridesValues runs on each instance; the results are
      // discarded.
      Elements.Values.OfType<InstanceNode>().Select(x => x.GetOverridesValues()).ToList();
    }

    /// <summary>
    /// Nodes keyed by id; LoadExternalComponents adds to it.
    /// </summary>
    [JsonIgnore]
    public Dictionary<string, Node> Elements { get; } = new Dictionary<string, Node>();


    IDictionary<string, List<string>> m_ImagesFullpath;
    [JsonIgnore]
    public IDictionary<string, List<string>> ImagesFullpath
    {
      // Built on first read, grouping paths by id, since one id or image reference can appear at
      // several paths.
      get
      {
        if(m_ImagesFullpath == null)
        {
          m_ImagesFullpath = GetImageRefsAndPath(Document)
            .GroupBy(x => x.id)
            .ToDictionary(g => g.Key, g => g.Select(y => y.path).ToList());
        }
        return m_ImagesFullpath;
      }
    }
    /// <summary>
    /// Groups export entries by format and scale, listing the id and name of each node to export.
    /// </summary>
    public IDictionary<(string format, double constraint), List<(string id, string name)>> GetGroupedImageRefs()
    {
      return GetExportImageRefs(Document)
        .GroupBy(x => (x.format, x.constraint)).ToDictionary(g => g.Key, g => g.Select(x => (x.id, x.name)).ToList());
    }
    internal static IEnumerable<(string id, string name, double constraint, string format)> GetExportImageRefs (Node root)
    {
      // A node whose full path IgnoreElement accepts is skipped together with its whole subtree.
      if(Utils.FigmaReader.IgnoreElement(root.FullPath))
        yield break;

      if (root.ExportSettings != null)
        foreach (var item in root.ExportSettings)
          yield return (root.Id, root.Name, item.Constraint.Value, item.Format.ToLower());

      if (root.Children != null)
        foreach (var child in root.Children)
          foreach (var item in GetExportImageRefs(child))
            yield return item;

    }
    /// <summary>
    /// Keyed by GetFontFamilyName; when several text nodes share a key, the first one found
    /// supplies family, weight and size.
    /// </summary>
    public IDictionary<string, (string Family, int Weight, int Size)> GetFonts()
    {
      return GetFonts(Document).GroupBy(x => x.key).ToDictionary(g => g.Key, g => g.Select(x => (x.family, x.weight, x.size)).FirstOrDefault());

    }
    internal static IEnumerable<(string key, string family, int weight, int size)> GetFonts(Node root)
    {
      if (root.Type == NodeType.Text && root.Style != null) {
        // Weight and size are truncated to int.
        yield return (root.Style.GetFontFamilyName(), root.Style.FontFamily, (int)root.Style.FontWeight, (int)root.Style.FontSize);
      }
      if (root.Children != null)
        foreach(Node child in root.Children.OfType<Node>())
          foreach (var item in GetFonts(child))
              yield return item;
    }

    internal static IEnumerable<(string id, string path)> GetImageRefsAndPath (Node root, string path = null)
    {
      if(root == null)
        yield break;

      if (root.ExportSettings != null)
        foreach (var item in root.ExportSettings)
          yield return (root.Id, $"{path}/{root.Name}@{item.Constraint.Value}x.{item.Format}");

      if (root.Fills != null)
        foreach (var item in root.Fills.Where(x => x.Type == PaintType.Image))
          yield return (item.ImageRef, path + "/" + item.ImageRef);

      if (root.Children != null)
              foreach (var child in root.Children)
                  foreach (var item in GetImageRefsAndPath(child, $"{path}/{child.Name}"))
                      yield return item;
    }
    
    IList<(Node, ComponentNode)> m_MasterComponents;
    [JsonIgnore]
    public IList<(Node parent, ComponentNode node)> MasterComponents
    {
      // Built once from the document; later changes to the tree are not seen.
      get
      {
        if(m_MasterComponents == null) 
        { 
          m_MasterComponents = new List<(Node, ComponentNode)>(GetMasterComponents(Document));
        }
        return m_MasterComponents;
      }
    }

    /// <summary>
    /// A node whose name starts with "_" is skipped with its whole subtree. Each component is
    /// paired with its direct parent, and its own children are still searched.
    /// </summary>
    internal static IEnumerable<(Node parent, ComponentNode node)> GetMasterComponents(Node root, Node parent = null)
    {
      if(root.Name.StartsWith("_"))
        yield break;

      if (root is ComponentNode component)
      { 
        yield return (parent, component);
      }
      if (root.Children != null)
      { 
        foreach (var child in root.Children.OfType<Node>())
          foreach (var item in GetMasterComponents(child, root))
              yield return item;
      }
    }

    IList<ColorStyle> m_ColorStyles;
    [JsonIgnore]
    public IList<ColorStyle> ColorStyles
    {
      // Each style whose defining node is a rectangle with no effects and a fill color becomes a
      // ColorStyle; other styles are skipped. Styles and StyleDefinition must be set before the
      // first read.
      get
      {
        if(m_ColorStyles == null)
        {
          m_ColorStyles = new List<ColorStyle> ();
          foreach(var item in Styles) {
            if (StyleDefinition.TryGetValue(item.Key, out var node) && node is RectangleNode rect)
            { 

              if (rect.Effects.Count > 0)
                continue;
              string color = rect.GetFillColor();
              if (color == null)
                continue;

              var colorStyle = new ColorStyle(item.Key, item.Value.Name, color);
              m_ColorStyles.Add(colorStyle);
            } 
          }
        }

        return m_ColorStyles;
      }
    }
    IList<TextStyle> m_TextStyles;
    [JsonIgnore]
    public IList<TextStyle> TextStyles
    {
      get
      {
        // Each style whose defining node is a TextNode becomes a TextStyle, built from that node.
        if(m_TextStyles == null)
        {
          m_TextStyles = new List<TextStyle> ();
          foreach(var item in Styles) {
            if (StyleDefinition.TryGetValue(item.Key, out var node) && node is TextNode text){
                var textStyle = new TextStyle(item.Key, item.Value.Name, text);
                m_TextStyles.Add(textStyle);
            } 
          }
        }
        return m_TextStyles;
      }
    }

    IList<LayerStyle> m_LayerStyles;
    [JsonIgnore]
    public IList<LayerStyle> LayerStyles
    {
      get
      {
        // Returns the same list on every read, created empty on the first.
        if(m_LayerStyles == null)
        {
          m_LayerStyles = new List<LayerStyle>();
        }
        return m_LayerStyles;
      }
    }




    /// <summary>
    /// Maps style ids to the nodes that define them; ColorStyles and TextStyles look styles up
    /// here.
    /// </summary>
    [JsonIgnore]
    public IDictionary<string, Node> StyleDefinition { get; set;} = new Dictionary<string, Node> ();
  }

  /// <summary>
  /// Response to a request for specific nodes, one FigmaRoot per requested id; defaults to an empty
  /// map.
  /// </summary>
  public class FigmaNode: FigmaData
  {
    /// <summary>
    /// map of node Ids to one node (the requested node id) of figma file
    /// </summary>
    [JsonProperty("nodes", NullValueHandling = NullValueHandling.Ignore)]
    public IDictionary<string, FigmaRoot> Nodes { get; set; } = new Dictionary<string, FigmaRoot>();
  }
}

namespace DesignFileReader.FigmaModel
{

  public enum AlignMode
  {
    Auto, Center, Min, Max, SpaceBetween, Baseline,
  }

  public enum BlendMode
  {
    PassThrough, Normal, Darken, Multiply, LinearBurn, ColorBurn, Lighten, Screen, LinearDodge,
    ColorDodge, Overlay, SoftLight, HardLight, Difference, Exclusion, Hue, Saturation, Color, Luminosity,
  }

  public enum BooleanOperationType
  {
    Union, Intersect, Subtract, Exclude,
  }

  public enum ConnectorLineType
  {
    Elbowed, Straight,
  }

  public enum ConstraintType
  {
    Scale, Width, Height,
  }

  public enum EasingType
  {
    EaseIn, EaseOut, EaseInOut, Linear,
  }

  public enum EffectType
  {
    InnerShadow, DropShadow, LayerBlur, BackgroundBlur
  }

  public enum FillType
  {
    Image, Solid
  }
  
  /// <summary>
  /// Each name plus "Node" is the class NodeConverter loads, e.g. Rectangle gives RectangleNode.
  /// </summary>
  public enum NodeType {
    Document, Canvas, Frame, Group, Vector, BooleanOperation, Star, Line, Ellipse, 
    RegularPolygon, Rectangle, Text, Slice, Component, ComponentSet, Instance, 
    Sticky, ShapeWithText, Connector, Section,
  }

  public enum Horizontal {
    Scale, Left, LeftRight, Right, Center,
  }

  public enum HorizontalAlignmnet {
    Left, Right, Center, Justified,
  }

  public enum HyperlinkType {
    Url, Node,
  }

  public enum LayoutAlign {
    Inherit, Stretch, Min, Center, Max,
  }

  public enum LayoutMode {
    None, Horizontal, Vertical,
  }

  public enum LayoutWrap {
    Wrap, NoWrap,
  }

  public enum LineHeightUnit {
    Pixels, FontSizePercent, IntrinsicPercent,
  }

  public enum Magnet {
    Auto, Top, Bottom, Left, Right,
  }

  public enum GridAlignment {
    Stretch, Min, Max, Center,
  }

  public enum GridPattern {
    Columns, Rows, Grid,
  }

  public enum OverflowDirection {
    None, HorizontalScrolling, VerticalScrolling, HorizontanAndVerticalScrolling,
  }

  /// <summary>
  /// Image marks a fill as an image reference for NodeConverter and GetImageRefsAndPath.
  /// </summary>
  public enum PaintType {
    Solid, GradientLinear, GradientRadial, GradientAngular, GradientDiamond, Image, Emoji,
  }

  public enum ScaleMode {
    Fill, Fit, Tile, Stretch,
  }

  public enum ScrollBehaviorType {
    Scroll, Fixed, Sticky,
  }

  public enum ShapeType {
    Sqaure, Ellipse, RoundedRectangle, Diamond, TriangleDown, ParallelogramRight, ParallelogramLeft,
  }

  public enum SizingMode {
    Fixed, Auto,
  }

  public enum StrokeAlign {
    Center, Inside, Outside,
  }

  public enum StrokeCapType {
    None, Round, Square, LineArrow, TriangleArrow, TriangleFilled, DiamondFilled, CircleFilled,
  }

  public enum StrokeJoinType {
    Miter, Bevel, Round,
  }

  public enum StyleType {
    Fill, Fills, Text, Effect, Grid, Stroke, Strokes
  }

  public enum TextAutoResize {
    None, Height, WidthAndHeight, Truncate,
  }

  public enum TextCase {
    Original, Upper, Lower, Title, SmallCaps, SmallCapsForced, 
  }

  public enum TextDecoration {
    None, Strikethrough, Underline, 
  }

  public enum Vertical {
    Scale, Top, TopBottom, Bottom, Center,
  }

  public enum VerticalAlignment {
    Top, Bottom, Center,
  }

  public enum WindingRule {
    None, Nonzero, Evenodd,
  }

}
