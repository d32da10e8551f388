/*
 * Inspects a design file and shows what an import would bring in: a tree of panels, stencils,
 * images, fonts and theme classes or a design system, each with a check state, plus preview tabs
 * for the selected node. Analyze runs the reader, fills each root node through the Load methods
 * and sorts the tree while m_Loading is set, so selection and check events are ignored until
 * filling ends. Check marks are drawn as state images instead of native check boxes. Each toggle
 * is pushed down to descendants and up to ancestors, then CalculateSelection rebuilds the public
 * name lists. Selecting a node picks a preview by the type of its Tag.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Xml;
using Jalnora.Elderen.UI.Resources;
using Jalnora.Packages.Editors.Text.Monaco;
using Jalnora.Patterns.WorkWithDevices.StringRepresentation;
using DesignFileReader;
using DesignFileReader.Interfaces;
using DesignFileReader.Visitors;
using DesignFileReader.Visitors.GenexusModel;
using DesignToGxml.Models.GenexusModel;
using GeneXus.Editors;
using GeneXus.Editors.WebEditors.Editor;
using LayoutEngines;
using Svg;
using Control = DesignFileReader.Visitors.GenexusModel.Control;
using Jalnora.Common.Helpers.GDI;
using Text = DesignFileReader.Visitors.GenexusModel.Text;

namespace SketchInspector
{
    public partial class ImportSketchAnalysisTool : UserControl
    {
        /// <summary>
        /// Result of the last Analyze; its panel visitor, colors and design file path feed every
        /// loader, so no loader may run before Inspect assigns it.
        /// </summary>
        private DesignFileReader.DesignToGxml.FileNavigator m_Navigator;
        /// <summary>
        /// Root nodes looked up by Name from the designer tree; Analyze clears only their children,
        /// never the roots themselves.
        /// </summary>
        private readonly TreeNode m_PanelsNode;
        private readonly TreeNode m_StencilsNode;
        private readonly TreeNode m_ImagesNode;
        private readonly TreeNode m_FontsNode;
        private readonly TreeNode m_ThemeNode;
        /// <summary>
        /// Built only outside design mode, so these editors stay null while a designer hosts the
        /// control.
        /// </summary>
        private readonly GxxmlControlEditor m_LayoutCode;
        private readonly SourceControlEditor m_SourceCode;
        private readonly WebDesignTokensEditor m_DesignTokens;
        private readonly WebDesignStyleEditor m_DesignStyles;
        /// <summary>
        /// Theme name passed to Analyze; it becomes the block name in the generated tokens and
        /// styles texts.
        /// </summary>
        private string m_Name;
        private bool m_importForWeb { get; set; }
        private bool m_importDesignSystem { get; set; }
        /// <summary>
        /// True while the tree is being filled or while a toggle is being propagated; AfterCheck
        /// and SelectionChanged return early while it is set.
        /// </summary>
        private bool m_Loading;

        /// <summary>
        /// Rebuilt by CalculateSelection. An empty list stands for the whole root being checked;
        /// otherwise the list is refilled with the lowercase names of checked nodes, preceded by a
        /// "-" entry for all lists but Colors.
        /// </summary>
        public List<string> Panels { get; internal set; } = new List<String>();
        public List<string> Stencils { get; internal set; } = new List<string>();
        public List<string> Images { get; set; } = new List<string>();
        public List<string> Fonts { get; set; } = new List<string>();
        public List<string> Colors { get; set; } = new List<string>();
        public List<string> Styles { get; set; } = new List<string>();

        public ImportSketchAnalysisTool()
        {
            InitializeComponent();
            // initialize treeview
            treeInspector.CheckBoxes = false;
            // With no native boxes to click, mouse clicks on the state image and the space key set
            // Checked themselves.
            treeInspector.NodeMouseClick += TreeInspector_MouseClick;
            treeInspector.KeyDown += TreeInspector_KeyDown;

            // changing captions
            tabPageComposition.Text = Resources.Resources.tabPageComposition;
            tabPageLayout.Text = Resources.Resources.tabPageLayout;
            tabPageSource.Text = Resources.Resources.tabPageSource;
            tabPageDesignTokens.Text = Resources.Resources.tabPageDesignTokens;
            tabPageDesignStyles.Text = Resources.Resources.tabPageDesignStyles;

            // check-node-tree names
            m_PanelsNode = treeInspector.Nodes["PanelsNode"];
            m_StencilsNode = treeInspector.Nodes["StencilsNode"];
            m_ImagesNode = treeInspector.Nodes["ImagesNode"];
            m_FontsNode = treeInspector.Nodes["FontsNode"];
            m_ThemeNode = treeInspector.Nodes["ThemeNode"];

            // Site is null at run time; when a designer sites the control in design mode the
            // editors are not created and the tab pages stay empty.
            if (this.Site == null || !this.Site.DesignMode)
            {
                m_LayoutCode = new GxxmlControlEditor() { Dock = DockStyle.Fill };
                tabPageLayout.Controls.Add(m_LayoutCode);

                m_SourceCode = new SourceControlEditor() { Enabled = true, Dock = DockStyle.Fill };
                tabPageSource.Controls.Add(m_SourceCode);

                m_DesignTokens = new WebDesignTokensEditor() { Dock = DockStyle.Fill };
                m_DesignTokens.InitializeEditor();
                // Both design-system views are put into read-only mode through script calls; the
                // tokens view is also switched to its text view.
                m_DesignTokens.ExecuteJavaScriptAsync("SetReadonlyMode()");
                m_DesignTokens.ExecuteJavaScriptAsync("SetViewMode('text')");
                tabPageDesignTokens.Controls.Add(m_DesignTokens);

                m_DesignStyles = new WebDesignStyleEditor() { Dock = DockStyle.Fill };
                m_DesignStyles.InitializeEditor();
                m_DesignStyles.ExecuteJavaScriptAsync("SetReadonlyMode()");
                tabPageDesignStyles.Controls.Add(m_DesignStyles);
            }

            treeInspector.StateImageList = new ImageList();
            // Size scaled for screen DPI so the drawn boxes match the system font size.
            treeInspector.StateImageList.ImageSize = ScreenDPI.GetSize(16, 16);
            // Images are added in enum value order and Uninitialized (-1) falls to default and is
            // skipped, so list index 0 is Unchecked, 1 Checked and 2 Mixed; a CheckNodeState cast
            // to int can then be used directly as a StateImageIndex.
            foreach (var d in ((CheckNodeState[])Enum.GetValues(typeof(CheckNodeState))).OrderBy(x => (int)x))
            {
                var bmp = new Bitmap(ScreenDPI.ScaleWidth(16), ScreenDPI.ScaleHeight(16));
                var gfx = Graphics.FromImage(bmp);
                switch (d)
                {
                    case CheckNodeState.Unchecked:
                        CheckBoxRenderer.DrawCheckBox(gfx, new Point(0, 1), CheckBoxState.UncheckedNormal);
                        break;
                    case CheckNodeState.Checked:
                        CheckBoxRenderer.DrawCheckBox(gfx, new Point(0, 1), CheckBoxState.CheckedNormal);
                        break;
                    case CheckNodeState.Mixed:
                        CheckBoxRenderer.DrawCheckBox(gfx, new Point(0, 1), CheckBoxState.MixedNormal);
                        break;
                    default:
                        continue;
                }
                treeInspector.StateImageList.Images.Add(bmp);
            }
        }

        /// <summary>
        /// Rebuilds the whole tree for one design file. The web and design-system flags are written
        /// into the caller's options object before Inspect, so that object keeps them afterwards.
        /// </summary>
        public void Analyze(IDesignFile designFile, GenerationOptions options, IKBModelProxy model, string theme, bool importForWeb, bool importDesignSystem)
        {
            m_Name = theme;
            m_importForWeb = importForWeb;
            m_importDesignSystem = importDesignSystem;
            // Set before any node is added, so the Checked assignments and selection changes made
            // while filling raise no propagation or preview work.
            m_Loading = true;
            try
            {
                options.GenerateImportForWeb = importForWeb;
                options.GenerateDesignSystem = importDesignSystem;
                // Inspect must come first: every loader below reads m_Navigator, and
                // ImageDirectory and FontsDirectory are derived from its design file path.
                m_Navigator = DesignFileReader.DesignToGxml.Inspect(designFile, options, model, theme, null);
                ClearNodes();
                LoadPanels(m_Navigator.VisitorPanels);

                LoadStencils(m_Navigator.VisitorStencilsMaster);
                // Exported images go in before missing ones, so LoadMissingImages can skip every
                // image already found on disk by its node key.
                LoadExportedImages(ImageDirectory);
                LoadMissingImages(ImageDirectory);
                LoadFonts(FontsDirectory);
                // The theme root either holds a design system as its Tag with no children, or
                // holds Colors and Classes child nodes.
                if (options.GenerateDesignSystem)
                {
                    LoadDesignSystem();
                }
                else
                {
                    LoadThemeClasses();
                }
                // Root states: panels and stencils are checked when they have any child; fonts and
                // images only when every child is checked and that asset kind is generated (All is
                // true for no children, so an empty root follows the option alone); theme is
                // checked when it has children or a design system is generated.
                m_PanelsNode.Checked = m_PanelsNode.Nodes.Count > 0;
                m_PanelsNode.ExpandAll();
                m_StencilsNode.Checked = m_StencilsNode.Nodes.Count > 0;
                m_StencilsNode.Expand();
                m_FontsNode.Checked = m_FontsNode.Nodes.Cast<TreeNode>().All(x => x.Checked) && (options.GenerateFonts);
                m_FontsNode.Expand();
                m_ThemeNode.Checked = m_ThemeNode.Nodes.Count > 0 || options.GenerateDesignSystem;
                m_ThemeNode.Expand();
                m_ImagesNode.Checked = m_ImagesNode.Nodes.Cast<TreeNode>().All(x => x.Checked) && (options.GenerateImages);
                m_ImagesNode.ExpandAll();
            }
            finally
            {
                // Kept in finally so the tree is sorted, states are synced and m_Loading is reset
                // even when Inspect or a loader throws; with the flag left on, every later check
                // and selection event would be ignored.
                treeInspector.TreeViewNodeSorter = new InnerNodeSort();
                treeInspector.Sort();
                foreach (TreeNode node in treeInspector.Nodes)
                {
                    // Each leaf gets its state image from its Checked flag or marker key, and the
                    // result is pushed up through its ancestors.
                    foreach (var n in node.TraverseLeafs())
                    {
                        UpdateNodeState(n);
                    }
                }
                m_Loading = false;
            }
            // Runs after m_Loading is cleared, so the selection it sets reaches SelectionChanged
            // and shows a preview.
            StartSelection();
        }
        /// <summary>
        /// Sort comparer: siblings are ordered by Text with culture-aware CompareTo; it returns 0
        /// whenever the first node has no parent, so top-level nodes are not ordered by text.
        /// </summary>
        class InnerNodeSort : System.Collections.IComparer
        {
            public int Compare(object x, object y)
            {
                TreeNode tx = x as TreeNode;
                TreeNode ty = y as TreeNode;
                if (tx.Parent == null && tx.Parent == null) return 0;
                return tx.Text.CompareTo(ty.Text);
            }
        }

        /// <summary>
        /// Adds one node per file found in the image directory and, recursively, its
        /// subdirectories, all placed directly under the Images root; files of a directory come in
        /// name order before its subfolders. Node Name is the file name without extension, which is
        /// what LoadMissingImages and the Images list match on.
        /// </summary>
        private void LoadExportedImages(string sourceDirectory)
        {
            if (!Directory.Exists(sourceDirectory)) return;
            foreach (var f in Directory.GetFiles(sourceDirectory).OrderBy(x => x))
            {
                var key = Path.GetFileNameWithoutExtension(f);
                var node = new TreeNode(Path.GetFileName(f))
                {
                    Name = key,
                    Tag = new EmbeddedImage { Image = f },
                    ToolTipText = key
                };
                node.Checked = true;

                // Unsupported extensions stay checked but get the "unsupported" marker key, which
                // UpdateNodeState turns into the mixed image.
                if (!AssetFormat.IMAGES.Any(x => node.Text.EndsWith(x)))
                {
                    node.Checked = true;
                    node.StateImageKey = "unsupported";
                    node.Text += " (not supported)";
                }

                int posAt = node.Text.IndexOf('@');
                if (posAt > 0)
                {
                    string extBase = Path.GetExtension(node.Text);
                    string keyBase = node.Text.Substring(0, posAt);
                    if (m_ImagesNode.Nodes.Find(keyBase, true).FirstOrDefault(x => Path.GetExtension(x.Text).Equals(extBase)) == null)
                    {
                        node.Checked = false;
                        node.Text += " (1x missing)";
                    }
                }

                m_ImagesNode.Nodes.Add(node);
            }

            foreach (var f in Directory.GetDirectories(sourceDirectory))
            {
                LoadExportedImages(f);
            }
        }

        /// <summary>
        /// Adds nodes for images the panels use but no exported file supplied, matched by node key
        /// (file name without extension). Each points at name + ".png" in the given directory,
        /// stays checked and carries the "missing" marker key so it is drawn as mixed.
        /// </summary>
        private void LoadMissingImages(string sourceDirectory)
        {
            foreach (var img in m_Navigator.VisitorPanels.UsedImages.OrderBy(x => x))
            {
                if (!m_ImagesNode.Nodes.ContainsKey(img))
                {
                    string fullpath = Path.Combine(sourceDirectory, img + ".png");
                    var node = new TreeNode(img)
                    {
                        Name = img,
                        Tag = new EmbeddedImage { Image = fullpath },
                        ToolTipText = img
                    };
                    node.Text += " (missing on disk)";
                    node.Checked = true;
                    node.StateImageKey = "missing";
                    if (!m_ImagesNode.Nodes.ContainsKey(node.Text))
                        m_ImagesNode.Nodes.Add(node);
                }
            }
        }

        /// <summary>
        /// Focuses the tree, selects the first panel when there is one (raising AfterSelect and its
        /// preview), scrolls to the first root and computes the initial selection lists.
        /// </summary>
        private void StartSelection()
        {
            treeInspector.Focus();
            if (m_PanelsNode.Nodes.Count > 0) treeInspector.SelectedNode = m_PanelsNode.Nodes[0];
            treeInspector.TopNode = treeInspector.Nodes[0];
            treeInspector.Nodes[0].EnsureVisible();
            CalculateSelection();
        }

        /// <summary>
        /// Only the children go; the root nodes and their Names remain for the next load.
        /// </summary>
        private void ClearNodes()
        {
            m_PanelsNode.Nodes.Clear();
            m_StencilsNode.Nodes.Clear();
            m_ImagesNode.Nodes.Clear();
            m_FontsNode.Nodes.Clear();
            m_ThemeNode.Nodes.Clear();
        }

        private void LoadStencils(MasterIdVisitor visitorStencils)
        {
            // Distinct drops repeated master instances; masters are listed in order of their inner
            // control name.
            foreach (StencilMaster m in visitorStencils.Masters.Distinct().OrderBy(x => x.InnerControl.Name))
            {
                LoadStencil(m);
            }
        }

        private void LoadStencil(StencilMaster p)
        {
            var name = p.InnerControl.Name;
            TreeNode node = new TreeNode(name)
            {
                Tag = p.InnerControl,
                ToolTipText = name
            };

            node.Checked = true;
            // Only masters whose inner control is a Canvas get a node; the others are dropped.
            if (node.Tag is Canvas)
            {
                m_StencilsNode.Nodes.Add(node);
            }
        }

        private void LoadPanels(PanelVisitor visitorPanels)
        {
            // Each distinct panel is restructured by HierarchizeLayouts before LoadPanel converts
            // it and adds its node.
            foreach (Canvas p in visitorPanels.Panels.Values.Distinct().OrderBy(x => x.Name))
            {
                var panel = DesignFileReader.DesignToGxml.HierarchizeLayouts(p);
                LoadPanel(panel);
            }
        }

        /// <summary>
        /// Builds the two texts shown in the design-system tabs, each wrapped as a named block with
        /// every source line written as a line break, a tab and the line. For theme "T" and tokens
        /// "a" and "b" on two lines, tokenFile holds the lines "tokens T", "{", an empty line,
        /// "\ta", "\tb" and "}".
        /// </summary>
        private void LoadDesignSystem()
        {
            m_ThemeNode.Text = "Design System";
            m_ThemeNode.Nodes.Clear();

            DesignSystemFactory systemFactory = m_Navigator.VisitorPanels.GetThemeStyleFactory() as DesignSystemFactory;

            StringBuilder tokenFile = new StringBuilder();
            StringBuilder styleFile = new StringBuilder();

            tokenFile.AppendLine("tokens " + m_Name);
            tokenFile.AppendLine("{");
            foreach (string s in systemFactory.GetTokens.Split(new string[] { Environment.NewLine }, StringSplitOptions.None))
                tokenFile.AppendLine().Append('\t').Append(s);
            tokenFile.AppendLine();
            tokenFile.AppendLine("}");

            styleFile.AppendLine("styles " + m_Name);
            styleFile.AppendLine("{");
            foreach (string s in systemFactory.GetStyles.Split(new string[] { Environment.NewLine }, StringSplitOptions.None))
                styleFile.AppendLine().Append('\t').Append(s);
            styleFile.AppendLine();
            styleFile.AppendLine("}");

            // The root's Tag carries both texts for the preview; no child nodes are added, so when
            // this root is unchecked CalculateSelection leaves Colors and Styles unchanged.
            m_ThemeNode.Tag = new DesignSystem { Tokens = tokenFile.ToString(), Styles = styleFile.ToString() };
        }

        /// <summary>
        /// Fills the theme root with Colors and Classes groups; Tag is reset to null so selecting
        /// the root hides every tab.
        /// </summary>
        private void LoadThemeClasses()
        {
            m_ThemeNode.Text = "Theme";
            m_ThemeNode.Nodes.Clear();
            LoadColors(m_Navigator.Colors);
            LoadClasses(m_Navigator.VisitorPanels);

            // menu theme must be expanded 
            m_ThemeNode.ExpandAll();
            m_ThemeNode.Tag = null;
        }

        private void LoadColors(ColorsVisitor colorVisitor)
        {
            // NewNode names the group "Colors", the key CalculateSelection uses to find it.
            TreeNode node = NewNode("Colors", null);
            foreach (GxColor o in colorVisitor.Colors)
            {
                var key = o.Name;
                TreeNode n = new TreeNode(key)
                {
                    Tag = o,
                    Checked = true,
                    ToolTipText = key
                };
                node.Nodes.Add(n);
            }
            m_ThemeNode.Nodes.Add(node);
        }

        /// <summary>
        /// Adds one node per file in the fonts directory, top level only, in name order. FontFile
        /// reads and registers each file as it is listed; node Name and label are the file name
        /// with extension. Unlike images, unsupported fonts are unchecked.
        /// </summary>
        private void LoadFonts(string fontDirectory)
        {
            if (!Directory.Exists(fontDirectory)) return;
            foreach (string f in Directory.GetFiles(fontDirectory).OrderBy(x => x))
            {
                var font = new FontFile(f);
                var key = font.Name;
                var node = new TreeNode(font.File)
                {
                    Name = font.File,
                    Tag = font,
                    ToolTipText = key
                };
                node.Checked = true;

                if (!AssetFormat.FONTS.Any(x => node.Text.EndsWith(x)))
                {
                    node.Checked = false;
                    node.Text += " (not supported)";
                }

                m_FontsNode.Nodes.Add(node);
            }
        }

        /// <summary>
        /// Builds the Classes subtree. Roots are standard styles whose name starts with the base
        /// prefix and whose parent name matches no style; LoadThemeClass adds each root's
        /// descendants and selectors. The selector group is labelled "Selectors" for web imports
        /// and "Transformations" otherwise, and is attached last, only when at least one selector
        /// was found.
        /// </summary>
        private void LoadClasses(PanelVisitor panelVisitor)
        {
            var themeStyles = panelVisitor.GetThemeStyleFactory().ThemeStyle;
            var parentNode = NewNode("Classes", null);
            var selectorsNode = NewNode(panelVisitor.ImportForWeb ? "Selectors" : "Transformations", null);

            // The prefix is the ToString text of BaseStyle.BaseStyleAttributes with every
            // "Attribute" removed; a value printing as "FooAttributes" would give "Foos".
            string basePrefix = BaseStyle.BaseStyleAttributes.ToString().Replace("Attribute", "");
            foreach (StyleElement style in themeStyles.Where(x => x.Name.StartsWith(basePrefix) && x.Standard).Where(x => !themeStyles.Any(y => y.Name == x.ParentName)).OrderBy(x => x.Name))
            {
                LoadThemeClass(style, themeStyles, parentNode, selectorsNode);
            }

            if (selectorsNode.Nodes.Count > 0)
            {
                parentNode.Nodes.Add(selectorsNode);
                selectorsNode.Collapse();
            }
            m_ThemeNode.Nodes.Add(parentNode);
        }

        /// <summary>
        /// Adds parentTheme under parentNode, its child styles (matched by ParentName) beneath it
        /// depth-first in name order, and its selectors as flat nodes under the shared
        /// selectorsNode.
        /// </summary>
        private void LoadThemeClass(StyleElement parentTheme, IEnumerable<StyleElement> styles, TreeNode parentNode, TreeNode selectorsNode)
        {
            TreeNode node = NewNodeTheme(parentTheme);
            foreach (StyleElement child in styles.Where(x => x.ParentName == parentTheme.Name).OrderBy(x => x.Name))
            {
                LoadThemeClass(child, styles, node, selectorsNode);
            }
            // Load Selectors that are found at themeStyle 
            foreach (StyleElement theme in parentTheme.Selectors.Values)
            {
                // Set a name.
                string aux = theme.ParentName;
                // Selector elements are renamed in place: the selector name is a format string
                // filled with the owner style's name, and a former ParentName is prepended as a
                // comma-joined class list. For selector "{0}:hover" under "Btn" with ParentName
                // "Base" the name becomes "Base, .Btn:hover", and the style object itself keeps
                // that name.
                theme.ParentName = null;
                string selector = theme.Name;
                theme.Name = String.Format(selector, parentTheme.Name);
                if (!String.IsNullOrEmpty(aux))
                {
                    theme.Name = aux + ", ." + theme.Name;
                }
                selectorsNode.Nodes.Add(NewNode(theme.Name, theme));
            }
            node.Collapse();
            parentNode.Nodes.Add(node);
        }

        /// <summary>
        /// Replaces the structure tree with the panel's control hierarchy, the first level in the
        /// canvas's sorted order, expanded and scrolled to the first child. A null panel leaves the
        /// previous tree in place.
        /// </summary>
        private void LoadStructure(Canvas p)
        {
            if (p == null) return;
            TreeNode node = NewNodeControl(p);
            LoadTreeStructureNode(node, p.GetSortedControls());
            structureTree.Nodes.Clear();
            structureTree.Nodes.Add(node);
            node.ExpandAll();
            if (node.Nodes.Count > 0) node.Nodes[0].EnsureVisible();
        }

        /// <summary>
        /// The image list is filled on first use with one icon per control type, keyed by type
        /// name. Key lookup gives -1 for any type not listed, while a null tag gets 0, the generic
        /// icon under the empty key.
        /// </summary>
        private int GetIconIndex(object p)
        {
            if (p == null) return 0;
            if (controlsImageList.Images.Count == 0)
            {
                controlsImageList.Images.Add(string.Empty, Jalnora.Elderen.UI.Resources.Images.Control);
                controlsImageList.Images.Add(typeof(DesignFileReader.Visitors.GenexusModel.Button).Name, Jalnora.Elderen.UI.Resources.Images.Button);
                controlsImageList.Images.Add(typeof(Table).Name, Jalnora.Elderen.UI.Resources.Images.Table);
                controlsImageList.Images.Add(typeof(Canvas).Name, Jalnora.Elderen.UI.Resources.Images.Canvas);
                controlsImageList.Images.Add(typeof(Grid).Name, Jalnora.Elderen.UI.Resources.Images.Grid);
                controlsImageList.Images.Add(typeof(GxImage).Name, Jalnora.Elderen.UI.Resources.Images.Image);
                controlsImageList.Images.Add(typeof(StencilReference).Name, Jalnora.Elderen.UI.Resources.Images.Stencil);
                controlsImageList.Images.Add(typeof(Tab).Name, Jalnora.Elderen.UI.Resources.Images.Tab);
                controlsImageList.Images.Add(typeof(Text).Name, Jalnora.Elderen.UI.Resources.Images.TextBlock);
                controlsImageList.Images.Add(typeof(Wheel).Name, Jalnora.Elderen.UI.Resources.Images.Control);
                controlsImageList.Images.Add(typeof(Slider).Name, Jalnora.Elderen.UI.Resources.Images.Control);
                controlsImageList.Images.Add(typeof(StyleElement).Name, Jalnora.Elderen.UI.Resources.Images.ThemeClasses);
                controlsImageList.Images.Add(typeof(ContentHolder).Name, Jalnora.Elderen.UI.Resources.Images.ContentPlaceHolder);
            }
            return controlsImageList.Images.IndexOfKey(p.GetType().Name);
        }

        /// <summary>
        /// Renders the panel to an XML document with a Root element and splits it in two: the
        /// Controls part becomes the layout editor text, and the event code, data variables, SDTs
        /// and data providers become one sectioned source text.
        /// </summary>
        private void LoadLayoutAndSource(Canvas panel)
        {
            string panelSDTAndCcode = PanelVisitor.RenderPanel(panel, PanelVisitor.RenderPanelOption.RenderCode, m_importForWeb);
            var document = new XmlDocument();
            document.Load(new StringReader(panelSDTAndCcode));

            var xRoot = document.SelectSingleNode("/Root");
            var id = xRoot.Attributes["id"]?.Value;
            // For id "P1" and importFor "web" (any case) the wrapper is "<detail id='P1'
            // type='Web'><layout>…</layout></detail>"; without a web importFor the controls sit
            // directly inside detail. From here on iff is never null.
            id = id?.Length > 0 ? " id='" + id + "'" : string.Empty;
            var iff = xRoot.Attributes["importFor"]?.Value;
            iff = iff?.Length > 0 && iff.Equals("WEB", StringComparison.OrdinalIgnoreCase) ? " type='Web'" : string.Empty;
            var layout = document.SelectSingleNode("/Root/Controls").InnerXml;
            layout = iff.Length > 0 ? "<layout>" + layout + "</layout>" : layout;
            layout = "<detail" + id + iff + ">" + layout + "</detail>";
            string gxmlData = GxmlConverter.ToGxml(layout);
            m_LayoutCode.SetText(gxmlData);

            StringBuilder sb = new StringBuilder();

            sb.AppendLine("#Events");
            // Event code is copied only when non-empty, but the section markers are written either
            // way, so each section header appears even when empty.
            var code = document.SelectSingleNode("/Root/Code/text()")?.InnerText;
            if (code?.Length > 0) sb.AppendLine(code);
            sb.AppendLine("#End");
            sb.AppendLine();

            sb.AppendLine("#Variables");
            // Every data element anywhere under Controls declares a variable. The name loses its
            // leading '&' and the type its "SDT:"; elements with no name or with a name already
            // written are skipped, so the first occurrence wins. For attribute "&Customer" of type
            // "SDT:Person" the lines are "Customer", "[", "\tDataType = 'Person'" and "]".
            XmlNodeList data = document.SelectNodes("/Root/Controls//data");
            var added = new List<string>();
            foreach (XmlNode node in data)
            {
                string name = node.Attributes["attribute"]?.Value.TrimStart('&');
                string type = node.Attributes["type"]?.Value.Replace("SDT:", "");
                if (name == null || added.Contains(name)) continue;
                // initialValue is HTML-decoded and written unquoted, only when non-empty.
                var initial = WebUtility.HtmlDecode(node.Attributes["initialValue"]?.Value ?? string.Empty);
                sb.AppendLine(name);
                sb.AppendLine("[");
                sb.Append('\t').AppendLine("DataType = '" + type + "'");
                if (initial.Length > 0) sb.Append('\t').AppendLine("InitialValue = " + initial);
                sb.AppendLine("]");
                added.Add(name);
            }
            sb.AppendLine("#End");
            sb.AppendLine();

            sb.AppendLine("#SDTs");
            // Each SDT is written as its name with a braced list of properties, each property
            // followed by a tab-indented DataType block.
            var sdts = document.SelectSingleNode("/Root/SDTs") as XmlElement;
            if (sdts != null && sdts.ChildNodes.Count > 0)
            {
                foreach (XmlElement sdt in sdts.ChildNodes)
                {
                    sb.AppendLine(sdt.GetAttribute("name"));
                    sb.AppendLine("{");
                    foreach (XmlElement prop in sdt.ChildNodes)
                    {
                        string pName = prop.GetAttribute("name");
                        string pType = prop.GetAttribute("type");
                        sb.Append('\t').AppendLine(pName);
                        sb.Append('\t').AppendLine("[");
                        sb.Append('\t', 2).AppendLine("DataType = '" + pType + "'");
                        sb.Append('\t').AppendLine("]");
                    }
                    sb.AppendLine("}");
                }
            }
            sb.AppendLine("#End");
            sb.AppendLine();

            sb.AppendLine("#DataProviders");
            // Data provider texts are appended as they are with no separator, so each must carry
            // its own line breaks.
            var dataProvider = document.SelectSingleNode("/Root/DataProviders") as XmlElement;
            if (dataProvider != null && dataProvider.ChildNodes.Count > 0)
            {
                foreach (XmlElement prog in dataProvider.ChildNodes)
                {
                    sb.Append(prog.InnerText);
                }
            }
            sb.AppendLine("#End");

            var source = sb.ToString();
            m_SourceCode.SetText(source);
        }

        /// <summary>
        /// Nested canvases are walked through their Controls values, not the sorted order used for
        /// the first level.
        /// </summary>
        private void LoadTreeStructureNode(TreeNode root, IEnumerable<Control> values)
        {
            foreach (Control o in values)
            {
                TreeNode node = NewNodeControl(o);
                root.Nodes.Add(node);
                if (o is Canvas c)
                {
                    LoadTreeStructureNode(node, c.Controls.Values);
                }
            }
        }
        /// <summary>
        /// Converts one panel layout and adds it under parentNode (the Panels root by default),
        /// then adds its alternative layouts recursively as its children. Tolerance is at least 4
        /// even when the global setting is lower, and web conversion is used only for web imports
        /// of panels that are not themselves stencils.
        /// </summary>
        private void LoadPanel(Canvas panel, TreeNode parentNode = null)
        {
            parentNode = parentNode ?? m_PanelsNode;
            LayoutContainerFactory containerFactory = new LayoutContainerFactory();
            LayoutConverter.Options options = new LayoutConverter.Options() { Tolerance = Math.Max(4, GenerationOptions.RelativeLayoutTolerance), ImportForWeb = m_Navigator.VisitorPanels.ImportForWeb && !panel.StencilProvider.HasStencil(panel.ID) };
            var themeStyleFactory = m_Navigator.VisitorPanels.GetThemeStyleFactory();
            // The converted panel replaces the local reference; its AlternativeLayouts are walked
            // and then cleared, so the converted object keeps none afterwards.
            panel = DesignFileReader.DesignToGxml.ConvertSingleLayout(panel, true, themeStyleFactory, containerFactory, options);
            TreeNode newNode = NewNodeControl(panel);
            parentNode.Nodes.Add(newNode);
            foreach (var alt in panel.AlternativeLayouts)
            {
                LoadPanel(alt, newNode);
            }
            panel.AlternativeLayouts.Clear();
        }

        private TreeNode NewNodeControl(DesignFileReader.Visitors.GenexusModel.Control o)
        {
            if (o is Canvas panel)
            {
                // For a canvas, the non-empty platform, device and orientation texts are joined
                // with single spaces: values "Android", empty and "Landscape" give "Home (Android
                // Landscape)", since each Trim drops the space left by an empty part. With all
                // three empty the plain name is used.
                string altlay = string.Empty;
                altlay = (altlay + " " + panel.Platform).Trim();
                altlay = (altlay + " " + panel.Device).Trim();
                altlay = (altlay + " " + panel.Orientation).Trim();
                if (!string.IsNullOrEmpty(altlay))
                {
                    return NewNode(panel.Name + " (" + altlay + ")", o);
                }
            }
            return NewNode(o.Name, o);
        }
        private TreeNode NewNodeTheme(StyleElement o)
        {
            return NewNode(SketchInspectorDialog.CleanName(o.Name), o);
        }

        /// <summary>
        /// Node Name equals the label, which the Nodes["Colors"] and Nodes["Classes"] lookups rely
        /// on. Every new node starts checked, and its icon comes from the type of its tag.
        /// </summary>
        private TreeNode NewNode(string name, object o)
        {
            return new TreeNode(name)
            {
                Name = name,
                Tag = o,
                ImageIndex = GetIconIndex(o),
                SelectedImageIndex = GetIconIndex(o),
                Checked = true,
                ToolTipText = name
            };
        }

        /// <summary>
        /// Shows the preview for the node's Tag type and sets which tabs are present. The previous
        /// background image is disposed first, even while loading. A null Tag removes all tabs; a
        /// tag of any other type leaves tabs as they are.
        /// </summary>
        private void SelectionChanged(TreeNode node)
        {
            imageBox.BackgroundImage?.Dispose();
            imageBox.BackgroundImage = null;
            imageBox.Visible = false;
            if (m_Loading)
                return;
            if (node.Tag == null)
            {
                RemoveTab(tabPageComposition);
                RemoveTab(tabPageLayout);
                RemoveTab(tabPageSource);
                RemoveTab(tabPageDesignTokens);
                RemoveTab(tabPageDesignStyles);
                return;
            }

            // With a preview image the composition splits 50/50 between image and structure tree;
            // without one the image column gets 0% and the tree 100%.
            if (node.Tag is Canvas panel)
            {
                LoadStructure(panel);
                LoadLayoutAndSource(panel);
                if (panel.PreviewImage != null)
                {
                    imageBox.Image = panel.PreviewImage;
                    imageBox.Dock = DockStyle.Fill;
                    imageBox.SizeMode = PictureBoxSizeMode.Zoom;
                    imageBox.Visible = true;
                    tableLayoutPanelComposition.ColumnStyles[0].SizeType = SizeType.Percent;
                    tableLayoutPanelComposition.ColumnStyles[0].Width = 50F;
                    tableLayoutPanelComposition.ColumnStyles[1].SizeType = SizeType.Percent;
                    tableLayoutPanelComposition.ColumnStyles[1].Width = 50F;
                }
                else
                {
                    tableLayoutPanelComposition.ColumnStyles[0].SizeType = SizeType.Percent;
                    tableLayoutPanelComposition.ColumnStyles[0].Width = 0F;
                    tableLayoutPanelComposition.ColumnStyles[1].SizeType = SizeType.Percent;
                    tableLayoutPanelComposition.ColumnStyles[1].Width = 100F;
                }
                structureTree.Visible = true;
                AddTab(tabPageComposition);
                AddTab(tabPageLayout);
                AddTab(tabPageSource);
                RemoveTab(tabPageDesignTokens);
                RemoveTab(tabPageDesignStyles);
                return;
            }

            if (node.Tag is GxImage img)
            {
                var filename = GetFilePath(img);
                ShowImage(filename);
                return;
            }

            if (node.Tag is EmbeddedImage image)
            {
                var filename = image.Image;
                // Nodes from LoadMissingImages already point at .png; extensionless paths get .png
                // here.
                if (Path.GetExtension(filename).Length == 0) filename += ".png";
                ShowImage(filename);
                return;
            }

            // Style nodes show their rendered style text in the layout editor, the only tab kept.
            if (node.Tag is StyleElement theme)
            {
                m_LayoutCode.SetText(theme.RenderThemeStyle);
                imageBox.Visible = false;
                structureTree.Visible = false;
                RemoveTab(tabPageComposition);
                AddTab(tabPageLayout);
                RemoveTab(tabPageSource);
                RemoveTab(tabPageDesignTokens);
                RemoveTab(tabPageDesignStyles);
                return;
            }

            if (node.Tag is FontFile font)
            {
                ShowFont(font);
                return;
            }

            if (node.Tag is GxColor color)
            {
                ShowColor(color);
                return;
            }

            // The two texts go into the read-only editors; only the Tokens and Styles tabs stay.
            if (node.Tag is DesignSystem system)
            {
                m_DesignTokens.SetText(system.Tokens);
                m_DesignStyles.SetText(system.Styles);
                imageBox.Visible = false;
                structureTree.Visible = false;
                RemoveTab(tabPageComposition);
                RemoveTab(tabPageLayout);
                RemoveTab(tabPageSource);
                AddTab(tabPageDesignTokens);
                AddTab(tabPageDesignStyles);
            }
        }

        /// <summary>
        /// Tag of image nodes from disk or from the used-image list, holding the full path that
        /// ShowImage opens.
        /// </summary>
        class EmbeddedImage
        {
            public string Image;
        }

        /// <summary>
        /// Tag of the theme root when a design system is generated; Tokens and Styles are the texts
        /// built by LoadDesignSystem.
        /// </summary>
        class DesignSystem
        {
            public string Tokens { get; set; }
            public string Styles { get; set; }
            public string Elements { get; set; }
        }

        /// <summary>
        /// Design file path without its extension; assets live in sibling folders named after it,
        /// e.g. for "/designs/Home.design" images come from "/designs/HomeImages" and fonts from
        /// "/designs/HomeFonts".
        /// </summary>
        private string m_DesignFileName => Path.Combine(Path.GetDirectoryName(m_Navigator.DesignFile.OriginalPath), Path.GetFileNameWithoutExtension(m_Navigator.DesignFile.OriginalPath));
        private string ImageDirectory => m_DesignFileName + "Images";
        private string FontsDirectory => m_DesignFileName + "Fonts";

        /// <summary>
        /// The extension is compared lowercase, with none treated as .png; unsupported extensions
        /// give a blank 1x1 bitmap. SVG files are rasterized, other formats load through
        /// Image.FromFile. The returned bitmap is a copy, so the loaded image and its file are
        /// released when the using block ends.
        /// </summary>
        private Image GetImageFromFile(string fileName)
        {
            string ext = Path.GetExtension(fileName).ToLower();
            if (ext.Length == 0) ext = ".png";
            if (!AssetFormat.IMAGES.Contains(ext))
            {
                return new Bitmap(1, 1);
            }

            using (Image img = ext.Equals(".svg") ? SvgDocument.Open(fileName).Draw() : Image.FromFile(fileName))
            {
                return new Bitmap(img);
            }
        }

        /// <summary>
        /// Builds a tile of 2×size pixels with the top-left and bottom-right squares filled and the
        /// rest transparent; as the picture box background it repeats behind transparent parts of
        /// the image. A size of zero or less gives null.
        /// </summary>
        private Image GetCheckerboardBackground(Color color, int size)
        {
            if (size <= 0)
            {
                return null;
            }
            Bitmap bmp = new Bitmap(size * 2, size * 2);
            using (SolidBrush brush = new SolidBrush(color))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.FillRectangle(brush, 0, 0, size, size);
                    g.FillRectangle(brush, size, size, size, size);
                }
            }
            return bmp;
        }

        private void ShowImage(string fileName)
        {
            // When the file does not exist no image is shown, yet the layout and tabs still switch
            // to the image view.
            if (File.Exists(fileName))
            {
                Image img = GetImageFromFile(fileName);
                imageBox.Dock = DockStyle.None;
                imageBox.SizeMode = PictureBoxSizeMode.Normal;
                imageBox.Size = new Size(img.Width, img.Height);
                // Square size is a tenth of the smaller image side, at least 5: a 200×80 image
                // gives 8 (a 16-pixel tile), a 30×30 one gives 5.
                int checkerboardSize = Math.Max(5, Math.Min(img.Width, img.Height) / 10);
                imageBox.BackgroundImage = GetCheckerboardBackground(Color.LightGray, checkerboardSize);
                imageBox.Visible = true;
                imageBox.Image = img;
            }
            tableLayoutPanelComposition.ColumnStyles[1].SizeType = SizeType.Percent;
            tableLayoutPanelComposition.ColumnStyles[1].Width = 0F;
            tableLayoutPanelComposition.ColumnStyles[0].SizeType = SizeType.Percent;
            tableLayoutPanelComposition.ColumnStyles[0].Width = 100F;
            structureTree.Visible = false;
            AddTab(tabPageComposition);
            RemoveTab(tabPageLayout);
            RemoveTab(tabPageSource);
            RemoveTab(tabPageDesignTokens);
            RemoveTab(tabPageDesignStyles);
        }

        private void ShowFont(FontFile font)
        {
            // Same single-column layout as an image, with the specimen sheet autosized.
            imageBox.Image = GetNewImageFromFont(font);
            imageBox.Dock = DockStyle.Fill;
            imageBox.SizeMode = PictureBoxSizeMode.AutoSize;
            tableLayoutPanelComposition.ColumnStyles[1].SizeType = SizeType.Percent;
            tableLayoutPanelComposition.ColumnStyles[1].Width = 0F;
            tableLayoutPanelComposition.ColumnStyles[0].SizeType = SizeType.Percent;
            tableLayoutPanelComposition.ColumnStyles[0].Width = 100F;
            imageBox.Visible = true;
            structureTree.Visible = false;
            AddTab(tabPageComposition);
            RemoveTab(tabPageLayout);
            RemoveTab(tabPageSource);
            RemoveTab(tabPageDesignTokens);
            RemoveTab(tabPageDesignStyles);
        }

        /// <summary>
        /// Builds a specimen sheet: one row per size from 12 to 72, with the size label in the
        /// default UI font at the left and a pangram in the font at that size, each row stacked
        /// below the previous one through NewStackedImage. A font file with no families yields a
        /// blank 1x1 bitmap.
        /// </summary>
        private Bitmap GetNewImageFromFont(FontFile font)
        {
            Bitmap finalImage = new Bitmap(1, 1);
            if (font.Families.Length == 0)
            {
                return finalImage;
            }
            string txt = "XX";
            using (FontFamily family = font.Families[0])
            {
                using (Font titleFont = new Font(SystemFonts.DefaultFont.FontFamily, 8, FontStyle.Regular))
                {
                    using (Font bodyFont = new Font(family, 10, FontStyle.Regular))
                    {
                        using (Graphics g1 = Graphics.FromImage(finalImage))
                        {
                            using (SolidBrush blackBrush = new SolidBrush(Color.Black))
                            {
                                using (Pen blackPen = new Pen(blackBrush))
                                {
                                    string sampleText = "The quick brown fox jumps over the lazy dog. 1234567890";
                                    // The label column is as wide as "XX" in the 8 pt title font;
                                    // g1 draws on the seed bitmap only to measure strings.
                                    int xTitleWidth = (int)g1.MeasureString(txt, titleFont).Width;
                                    int xTitleHeight = (int)g1.MeasureString(txt, titleFont).Height;
                                    float[] sizes = { 12, 18, 24, 48, 60, 72 };
                                    foreach (int size in sizes)
                                    {
                                        using (Font sizedFont = new Font(family, size))
                                        {
                                            int xBodyTextWidth = (int)g1.MeasureString(sampleText, sizedFont).Width;
                                            int xBodyTextHeight = (int)g1.MeasureString(sampleText, sizedFont).Height;
                                            using (Bitmap tempImage = new Bitmap(xBodyTextWidth + xTitleWidth, Math.Max(xBodyTextHeight, xTitleHeight)))
                                            {
                                                using (Graphics g2 = Graphics.FromImage(tempImage))
                                                {
                                                    g2.Clear(Color.White);
                                                    // The label is offset by half the height difference,
                                                    // (bodyHeight - titleHeight) / 2, to center it
                                                    // against the sample row.
                                                    g2.DrawString(size.ToString(), titleFont, blackBrush, 0, (xBodyTextHeight - xTitleHeight) / 2);
                                                    g2.DrawString(sampleText, sizedFont, blackBrush, xTitleWidth, 0);
                                                    // NewStackedImage draws into a new bitmap, so the
                                                    // previous sheet is disposed and replaced; the sheet
                                                    // grows by one row per size.
                                                    Bitmap newBitmap = NewStackedImage(finalImage, tempImage);
                                                    finalImage.Dispose();
                                                    finalImage = newBitmap;
                                                }
                                            }
                                        }
                                    }

                                    return finalImage;
                                }
                            }
                        }
                    }
                }
            }
        }

        private void ShowColor(GxColor color)
        {
            // Same single-column layout as fonts, showing the swatch image autosized.
            imageBox.Image = GetNewColorGrid(color);
            imageBox.Dock = DockStyle.Fill;
            imageBox.SizeMode = PictureBoxSizeMode.AutoSize;
            tableLayoutPanelComposition.ColumnStyles[1].SizeType = SizeType.Percent;
            tableLayoutPanelComposition.ColumnStyles[1].Width = 0F;
            tableLayoutPanelComposition.ColumnStyles[0].SizeType = SizeType.Percent;
            tableLayoutPanelComposition.ColumnStyles[0].Width = 100F;
            imageBox.Visible = true;
            structureTree.Visible = false;
            AddTab(tabPageComposition);
            RemoveTab(tabPageLayout);
            RemoveTab(tabPageSource);
            RemoveTab(tabPageDesignTokens);
            RemoveTab(tabPageDesignStyles);
        }

        /// <summary>
        /// Draws a 100×70 swatch in the color's ARGB with the name and value lines to its right.
        /// Width leaves one character gap plus the longer line, counted at the width of "X": for
        /// name "Primary" the lines have 13 and 14 characters, so the width is 100 + 15 × width of
        /// X.
        /// </summary>
        private Bitmap GetNewColorGrid(GxColor color)
        {
            Bitmap finalImage = new Bitmap(1, 1);

            using (Graphics g1 = Graphics.FromImage(finalImage))
            {
                using (SolidBrush blackBrush = new SolidBrush(Color.Black))
                {
                    using (Font bodyFont = new Font(SystemFonts.DefaultFont.FontFamily, 10, FontStyle.Regular))
                    {
                        Rectangle emptyRectangle = new Rectangle(0, 0, 100, 70);
                        string title = "Name: " + color.Name;
                        string title2 = "Value: " + color.Value;
                        int txtHeight = (int)g1.MeasureString("X", bodyFont).Height;
                        int txtWidth = (int)g1.MeasureString("X", bodyFont).Width;
                        using (Brush solidBrush = new SolidBrush(Color.FromArgb(color.Alpha, color.Red, color.Green, color.Blue)))
                        {
                            using (Bitmap tempImage = new Bitmap(emptyRectangle.Width + txtWidth * (1 + Math.Max(title.Length, title2.Length)), emptyRectangle.Height))
                            {
                                using (Graphics g2 = Graphics.FromImage(tempImage))
                                {
                                    g2.Clear(Color.White);
                                    g2.FillRectangle(solidBrush, emptyRectangle);
                                    g2.DrawString(title, bodyFont, blackBrush, emptyRectangle.Width + txtWidth, (float)0);
                                    g2.DrawString(title2, bodyFont, blackBrush, emptyRectangle.Width + txtWidth, txtHeight);
                                    Bitmap newBitmap = NewStackedImage(finalImage, tempImage);
                                    finalImage.Dispose();
                                    finalImage = newBitmap;
                                    return finalImage;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads one font file from its bytes into its own PrivateFontCollection. The constructor
        /// throws IOException when the path is empty or the file does not exist; File, name plus
        /// extension, serves as the node key.
        /// </summary>
        class FontFile
        {
            private readonly string m_Path;
            private readonly string m_Name;
            private readonly string m_Extension;
            private readonly PrivateFontCollection m_PrivateFontCollection = new PrivateFontCollection();
            public string Name => m_Name;
            public string File => m_Name + m_Extension;

            public FontFamily[] Families => m_PrivateFontCollection.Families;

            public FontFile(string path)
            {
                if (string.IsNullOrEmpty(path) || !System.IO.File.Exists(path))
                    throw new IOException("Source path '" + path + "' does not exist");

                m_Path = path;
                m_Name = Path.GetFileNameWithoutExtension(m_Path);
                m_Extension = Path.GetExtension(m_Path);
                AddFont(m_Path);
            }

            private void AddFont(string filePath)
            {
                AddFont(System.IO.File.ReadAllBytes(filePath));
            }

            private void AddFont(byte[] fontBytes)
            {
                // The bytes are pinned so the garbage collector cannot move them during
                // AddMemoryFont; the handle is freed in finally even when that call throws.
                GCHandle fontData = GCHandle.Alloc(fontBytes, GCHandleType.Pinned);
                try
                {
                    IntPtr fontPtr = fontData.AddrOfPinnedObject();
                    m_PrivateFontCollection.AddMemoryFont(fontPtr, fontBytes.Length);
                }
                finally
                {
                    fontData.Free();
                }
            }
        }

        /// <summary>
        /// Values equal the state image list indices built in the constructor; -1 is the tree's
        /// no-state-image value, which UpdateChildrenState checks when changeUnknownOnly is set.
        /// </summary>
        private enum CheckNodeState
        {
            Uninitialized = -1,
            Unchecked = 0,
            Checked = 1,
            Mixed = 2,
        }

        private void TreeInspector_AfterSelect(object sender, TreeViewEventArgs e)
        {
            SelectionChanged(e.Node);
        }

        /// <summary>
        /// Rebuilds the public lists from the current check states. With the Panels root unchecked
        /// and children "Home" checked and "Login" unchecked, Panels becomes ["-", "home"].
        /// </summary>
        private void CalculateSelection()
        {
            if (m_PanelsNode.Checked)
            {
                Panels = new List<string>();//all
            }
            else
            {
                Panels = new List<String>() { "-" };//void
                foreach (TreeNode n in m_PanelsNode.Nodes)
                {
                    // Panels and Stencils use the lowercased Text, including any " (platform …)"
                    // suffix, while Images and Fonts use the lowercased Name.
                    AddToCollection(n, Panels, (x) => (x).Text.ToLower());
                }
            }
            if (m_StencilsNode.Checked)
            {
                Stencils = new List<string>();
            }
            else
            {
                Stencils = new List<string>() { "-" };
                foreach (TreeNode n in m_StencilsNode.Nodes)
                {
                    AddToCollection(n, Stencils, (x) => (x).Text.ToLower());
                }
            }
            if (m_ImagesNode.Checked)
            {
                Images = new List<string>();
            }
            else
            {
                Images = new List<string>() { "-" };
                foreach (TreeNode n in m_ImagesNode.Nodes)
                {
                    AddToCollection(n, Images, (x) => (x).Name.ToLower());
                }
            }
            if (m_FontsNode.Checked)
            {
                Fonts = new List<string>();
            }
            else
            {
                Fonts = new List<string>() { "-" };
                foreach (TreeNode n in m_FontsNode.Nodes)
                {
                    AddToCollection(n, Fonts, (x) => (x).Name.ToLower());
                }
            }
            if (m_ThemeNode.Checked)
            {
                Colors = new List<string>();
                Styles = new List<string>();
            }
            else if (m_ThemeNode.Nodes.Count > 0)
            {
                // Lists are refreshed only when the theme root is checked or has children. The
                // group lookups by key depend on the names NewNode gave in LoadThemeClasses.
                if (m_ThemeNode.Nodes["Colors"].Checked)
                {
                    Colors = new List<string>();
                }
                else
                {
                    Colors = new List<string>();
                    foreach (TreeNode n in m_ThemeNode.Nodes["Colors"].Nodes)
                    {
                        AddToCollection(n, Colors, (x) => (x).Text.ToLower());
                    }
                }
                if (m_ThemeNode.Nodes["Classes"].Checked)
                {
                    Styles = new List<string>();
                }
                else
                {
                    Styles = new List<string>() { "-" };
                    foreach (TreeNode n in m_ThemeNode.Nodes["Classes"].Nodes)
                    {
                        AddToCollection(n, Styles, (x) => (x).Text.ToLower());
                    }
                }
            }
        }

        /// <summary>
        /// Pre-order walk: a checked node adds its name, and children are visited whether or not
        /// the node is checked, so a checked child under an unchecked parent still counts.
        /// </summary>
        private void AddToCollection(TreeNode node, List<string> collection, Func<TreeNode, string> eval)
        {
            if (node.Checked)
            {
                collection.Add(eval(node));
            }
            if (node.Nodes.Count == 0) return;
            foreach (TreeNode n in node.Nodes)
            {
                AddToCollection(n, collection, eval);
            }
        }

        private void TreeInspector_MouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Toggles only when the click lands on the state image; setting Checked raises
            // AfterCheck, which propagates the change.
            var info = treeInspector.HitTest(e.X, e.Y);
            if (info == null || info.Location != TreeViewHitTestLocations.StateImage) return;
            e.Node.Checked = !e.Node.Checked;
        }

        private void TreeInspector_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space && sender is TreeView tv)
            {
                // Space toggles the selected node the same way as a click on its state image.
                tv.SelectedNode.Checked = !tv.SelectedNode.Checked;
            }
        }

        private void TreeInspector_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (m_Loading)
            {
                return;
            }

            // While propagating, the Checked changes made on children and parents each raise
            // AfterCheck; the flag makes those calls return at once instead of recursing. The
            // selection lists are then recomputed once.
            m_Loading = true;
            UpdateNodeState(e.Node); //children view + parent indeterminate view state
            m_Loading = false;
            CalculateSelection();
        }

        /// <summary>
        /// A node carrying a marker key ("unsupported" or "missing") gets the Mixed image once; the
        /// key is then cleared so later toggles show plain checked or unchecked. The node's checked
        /// value and image then go to all descendants, and its ancestors are recomputed.
        /// </summary>
        private void UpdateNodeState(TreeNode node)
        {
            node.StateImageIndex = node.StateImageKey.Length > 0 ? (int)CheckNodeState.Mixed : node.Checked ? (int)CheckNodeState.Checked : (int)CheckNodeState.Unchecked;
            node.StateImageKey = "";
            UpdateChildrenState(node.Nodes, node.Checked, node.StateImageIndex, false);
            UpdateParentState(node.Parent, node.Checked);
        }

        /// <summary>
        /// Applies the value and image to every descendant; with changeUnknownOnly only nodes still
        /// at -1 change, but the walk goes on below the nodes it skips.
        /// </summary>
        private void UpdateChildrenState(TreeNodeCollection children, bool check, int stateImageIndex, bool changeUnknownOnly)
        {
            if (children.Count == 0) return;
            foreach (TreeNode n in children)
            {
                if (!changeUnknownOnly || n.StateImageIndex == -1)
                {
                    n.Checked = check;
                    n.StateImageIndex = stateImageIndex;
                }
                UpdateChildrenState(n.Nodes, check, stateImageIndex, changeUnknownOnly);
            }
        }

        /// <summary>
        /// Walks up from the toggled node's parent to the root. Each ancestor takes the toggled
        /// value as its Checked flag and gets a state image chosen from the images of its direct
        /// children, with the first Mixed child ending the count.
        /// </summary>
        private void UpdateParentState(TreeNode parent, bool check)
        {
            //all children same state => make the parent same state
            //children with mixed states => parent mixed state
            //children with some unchecked and some checked => parent mixed state  
            if (parent == null) { return; }
            int countChecked = 0;
            int countUnchecked = 0;
            int countMixed = 0;
            foreach (TreeNode n in parent.Nodes)
            {
                if (n.StateImageIndex == (int)CheckNodeState.Checked)
                {
                    countUnchecked++;
                }
                else if (n.StateImageIndex == (int)CheckNodeState.Mixed)
                {
                    countMixed++;
                    break;
                }
                else
                {
                    countChecked++;
                }
            }
            parent.Checked = check;
            if (countMixed > 0)
            {
                parent.StateImageIndex = (int)CheckNodeState.Mixed;
            }
            else if (countUnchecked > 0 && countChecked == 0)
            {
                parent.StateImageIndex = parent.Checked ? (int)CheckNodeState.Checked : (int)CheckNodeState.Mixed;
            }
            else if (countUnchecked > 0)
            {
                parent.StateImageIndex = (int)CheckNodeState.Mixed;
            }
            else
            {
                parent.StateImageIndex = parent.Checked ? (int)CheckNodeState.Mixed : (int)CheckNodeState.Unchecked;
            }
            UpdateParentState(parent.Parent, check);
        }

        private void RemoveTab(TabPage tabPage)
        {
            // Removing or adding a page already in that state does nothing.
            if (tabDetail.TabPages.IndexOf(tabPage) >= 0)
                tabDetail.TabPages.Remove(tabPage);
        }

        private void AddTab(TabPage tabPage)
        {
            // Pages are appended at the end, so tab order follows the order of AddTab calls
            // whenever pages are re-added.
            if (tabDetail.TabPages.IndexOf(tabPage) < 0)
                tabDetail.TabPages.Add(tabPage);
        }

        /// <summary>
        /// Result is as wide as the wider input and as tall as both together, with bmp2 drawn below
        /// bmp1 on white; the inputs are not disposed here, so callers dispose them.
        /// </summary>
        private static Bitmap NewStackedImage(Bitmap bmp1, Bitmap bmp2)
        {
            Bitmap finalImage = new Bitmap(Math.Max(bmp1.Width, bmp2.Width), bmp1.Height + bmp2.Height);
            using (Graphics g = Graphics.FromImage(finalImage))
            {
                g.Clear(Color.White);
                g.DrawImage(bmp1, 0, 0);
                g.DrawImage(bmp2, 0, bmp1.Height);
            }
            return finalImage;
        }
    }
}
