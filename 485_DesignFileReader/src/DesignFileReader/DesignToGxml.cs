/*
 * Converts a design file into generated gxml files (stencils, panels, menus, colors, a theme or
 * design system object, placeholder images), writing each to disk and reporting progress through
 * an output sink. Inspect runs three visitor passes over the file's visitables in a fixed order:
 * master ids, then stencils, then panels. Each later visitor is built from the earlier ones, and
 * the results are bundled into a FileNavigator. Generate then calls the individual Generate* steps
 * in sequence, and each reads what it needs from that navigator. Before a panel is written, its
 * alternative layouts are nested into a device/platform/orientation tree and can be converted to
 * relative layouts.
 */
using DesignFileReader.Interfaces;
using DesignFileReader.Visitors;
using DesignFileReader.Visitors.ElderenModel;
using DesignToGxml.Models.ElderenModel;
using LayoutEngines;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;

namespace DesignFileReader
{
    public class DesignToGxml
    {

        /// <summary>
        /// Theme name taken from options.Style in Generate and passed to every serializer call
        /// afterwards, so it must be set before any Generate* step runs.
        /// </summary>
        private string m_theme;

        /// <summary>
        /// Sink for progress, warning and error lines, and for exceptions logged by WriteObject.
        /// </summary>
        private DesignModel.IConversionOutput Output { get; set; }

        public DesignToGxml(DesignModel.IConversionOutput output)
        {
            this.Output = output;
        }
        /// <summary>
        /// The ".gxml" suffix is always appended, so a name such as "Home.themes" ends up as
        /// "Home.themes.gxml" in the given folder.
        /// </summary>
        private void WriteGxml(string path, string name, string content)
        {
            string file = Path.Combine(path, name + ".gxml");
            Output.AddLine("Generating " + Path.GetFileName(file));
            File.WriteAllText(file, content);
        }

        /// <summary>
        /// Carries the visitor results from Inspect to the Generate* steps, which read masters,
        /// panels, menus, used images and colors from it.
        /// </summary>
        public class FileNavigator
        {
            public ColorsVisitor Colors { get; set; }
            public PanelVisitor VisitorPanels { get; set; }
            public MasterIdVisitor VisitorStencilsMaster { get; set; }
            public StencilVisitor VisitorStencils { get; set; }
            public IDesignFile DesignFile { get; set; }
        }

        /// <summary>
        /// Builds the style factory and runs the visitor passes; the order matters because each
        /// visitor takes the previous ones as constructor input.
        /// </summary>
        public static FileNavigator Inspect(IDesignFile designFile, GenerationOptions options, IKBModelProxy model, string theme, DesignModel.IConversionOutput output = null)
        {
            ColorsVisitor visitorColors = new ColorsVisitor();
            // Colors are loaded first because every factory variant below is constructed from this
            // visitor.
            visitorColors.LoadStyles(designFile, options.GenerateImportForWeb);

            ThemeStyleFactory themeStyleFactory;
            // A design system output takes precedence over the web/mobile choice; the web flag
            // only picks between the other two factories.
            if (options.GenerateDesignSystem)
            {
                themeStyleFactory = new DesignSystemFactory(theme, options.GenerateImportForWeb, model, visitorColors);
            }
            else if (options.GenerateImportForWeb)
            {
                themeStyleFactory = new ThemeStyleWebFactory(theme, model, visitorColors);
            }
            else
            {
                themeStyleFactory = new ThemeStyleMobileFactory(theme, model, visitorColors);
            }

            themeStyleFactory.Module = options.Module;

            // master ids
            MasterIdVisitor visitorStencilsMaster = new MasterIdVisitor(themeStyleFactory, model)
            {
                Output = output,
                Module = options.Module
            };
            // First pass collects the master ids, and DeterminesControls runs only after every
            // element has been visited.
            foreach (IVisitable element in designFile.GetVisitables())
            {
                element.Accept(visitorStencilsMaster);
            }
            visitorStencilsMaster.DeterminesControls();

            // all stencils
            StencilVisitor visitorStencils = new StencilVisitor(visitorStencilsMaster, model, options.GenerateImportForWeb, themeStyleFactory)
            {
                Output = output,
                Module = options.Module
            };
            // Second pass needs the finished master visitor, so it cannot start before
            // DeterminesControls.
            foreach (IVisitable element in designFile.GetVisitables())
            {
                element.Accept(visitorStencils);
            }

            // panel
            PanelVisitor visitorPanels = new PanelVisitor(
                visitorStencils,
                visitorStencils.GetThemeStyleFactory(),
                visitorStencils.UsedImages,
                visitorStencilsMaster,
                options.GeneratePanelAsStencils,
                model)
            {
                Output = output,
                Module = options.Module
            };

            //Properties for preview in Figma. 
            string filePath = Path.Combine(Path.GetDirectoryName(designFile.OriginalPath), "gx-preview");
            // Preview images are used only when a "gx-preview" folder exists next to the source
            // design file; otherwise PreviewImagesPath is left unset.
            if (Directory.Exists(filePath))
            {
                visitorPanels.PreviewImagesPath = filePath;
            }

            foreach (IVisitable element in designFile.GetVisitables())
            {
                element.Accept(visitorPanels);
            }
            // Events are generated only after all panels have been visited.
            visitorPanels.GenerateEvents();

            // Only the design system factory receives the collected colors and font faces; the
            // other factories get neither.
            if (themeStyleFactory is DesignSystemFactory dsFactory)
            {
                dsFactory.Colors = visitorColors.Colors;
                dsFactory.FontFaces = new HashSet<(string, string, bool)>(
                    designFile.InternalFonts.Select(font =>
                            {
                                // For "Open Sans.ttf" the alias is "Open Sans" and the file name
                                // becomes "Open-Sans.ttf" before GetValidName sanitizes it; isWeb
                                // is true when ".ttf" is in the web font list.
                                string alias = Path.GetFileNameWithoutExtension(font);
                                string ext = Path.GetExtension(font);
                                string filename = alias.Replace(" ", "-") + ext;
                                filename = SerializeAssets.GetValidName(filename, "", new string[] { "-" });
                                bool isWeb = AssetFormat.FONTS.Contains(ext);
                                return (alias, filename, isWeb);
                            }));
            }

            return new FileNavigator()
            {
                Colors = visitorColors,
                VisitorPanels = visitorPanels,
                VisitorStencilsMaster = visitorStencilsMaster,
                VisitorStencils = visitorStencils,
                DesignFile = designFile,
            };
        }

        /// <summary>
        /// Name passed when creating the temporary download folder.
        /// </summary>
        public static string DWNLD_BASE_FORMAT => "gxdwnld";
        /// <summary>
        /// Absolute URLs on these hosts are returned unchanged instead of being downloaded.
        /// </summary>
        private static string[] DOMAIN_EXCEPTIONS = new string[] { "www.figma.com" };

        /// <summary>
        /// Returns a local path for the design: http/https URLs on other hosts are downloaded into
        /// a temporary folder, and anything else (local paths, other schemes, excepted hosts) is
        /// returned as given.
        /// </summary>
        public static string GetDesignLocalFile(string file, DesignModel.IConversionOutput output)
        {
            if (Uri.TryCreate(file, UriKind.Absolute, out Uri uri))
            {
                if ((uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
                {
                    if (!DOMAIN_EXCEPTIONS.Contains(uri.Host))
                    {
                        string dwnldPath = Jalnora.Common.Helpers.IO.PathHelper.CreateTemporaryPath(DWNLD_BASE_FORMAT);
                        Directory.CreateDirectory(dwnldPath);
                        // The downloaded file keeps the last segment of the URL path as its name;
                        // an existing file with that name is deleted first so the download
                        // replaces it.
                        string downloadedFile = Path.Combine(dwnldPath, Path.GetFileName(uri.LocalPath));
                        if (File.Exists(downloadedFile))
                            File.Delete(downloadedFile);
                        try
                        {
                            output?.AddLine(global::DesignToGxml.Resources.DownloadingRemote);
                            using (WebClient client = new WebClient())
                            {
                                client.DownloadFile(file, downloadedFile);
                            }
                            return downloadedFile;
                        }
                        catch
                        {
                            // With no output sink the download error propagates; with one it is
                            // reported, and the original URL string is returned by the final
                            // statement.
                            if (output == null)
                                throw;
                            output.AddErrorLine("Could not download '" + file + "'");
                        }
                    }
                }
            }
            return file;
        }

        /// <summary>
        /// Runs Inspect once, then the generation steps in order; GeneratePanels must come before
        /// GenerateNavigationMenu because the menu is built from the panels it returns.
        /// </summary>
        public void Generate(IDesignFile designFile, GenerationOptions options, IKBModelProxy model)
        {

            // Modifies the caller's options: images go to the main output folder when no separate
            // images folder is set.
            if (string.IsNullOrEmpty(options.ImagesOutputfolder))
                options.ImagesOutputfolder = options.OutputFolder;

            m_theme = options.Style;
            string fileName = GetValidDesignFileName(designFile.Name);

            FileNavigator navigator = Inspect(designFile, options, model, m_theme, Output);

            GenerateStencils(options, navigator);

            Canvas[] panels = GeneratePanels(options, navigator);

            GenerateMenues(options, navigator);

            GenerateColorPalette(options, fileName, navigator);

            GenerateTheme(options, fileName, navigator);

            GenerateNavigationMenu(options, fileName, panels, navigator);

            GenerateImages(designFile, options, model, navigator);

            CheckFontFormats(designFile);
        }

        /// <summary>
        /// Writes one stencil per master, limited to the names in options.Stencils (compared
        /// lowercased) unless that list is null.
        /// </summary>
        private void GenerateStencils(GenerationOptions options, FileNavigator navigator)
        {
            var stencils = navigator.VisitorStencilsMaster.Masters;

            ThemeStyleFactory theme = navigator.VisitorPanels.GetThemeStyleFactory();
            foreach (StencilMaster stencil in stencils)
            {
                if (options.Stencils == null || options.Stencils.Contains(stencil.InnerControl.Name.ToLower()))
                {
                    // The stencil visitor is set as provider before generation because WriteObject
                    // calls panel.StencilProvider.HasStencil when converting relative layouts.
                    stencil.InnerControl.StencilProvider = navigator.VisitorStencils;
                    GeneratePanel(options, stencil.InnerControl, theme, true);
                }
            }
        }

        private Canvas[] GeneratePanels(GenerationOptions options, FileNavigator navigator)
        {
            // Distinct drops repeats when the same canvas is stored under several dictionary keys,
            // so each panel is written once; options.Artboards filters by lowercased name, and
            // null means all panels.
            Canvas[] panels = navigator.VisitorPanels.Panels.Values.Distinct().ToArray();
            ThemeStyleFactory theme = navigator.VisitorPanels.GetThemeStyleFactory();
            foreach (Canvas panel in panels)
            {
                if (options.Artboards == null || options.Artboards.Contains(panel.Name.ToLower()))
                    GeneratePanel(options, panel, theme, true);
            }
            return panels;
        }

        private void GenerateTheme(GenerationOptions options, string designFileName, FileNavigator navigator)
        {
            // Exactly one of the two files is written: "<name>.dso.gxml" for a design system,
            // otherwise "<name>.themes.gxml".
            if (options.GenerateDesignSystem)
            {
                WriteGxml(options.OutputFolder, designFileName + ".dso",
                    SerializeAssets.DsoToGxmlString(m_theme, navigator.VisitorPanels.GetThemeStyleFactory() as DesignSystemFactory));
            }
            else
            {
                WriteGxml(options.OutputFolder, designFileName + ".themes", SerializeAssets.ThemesToGxmlString(m_theme, navigator.VisitorPanels.GetThemeStyleFactory()));
            }
        }

        private void GenerateColorPalette(GenerationOptions options, string designFileName, FileNavigator navigator) 
        {    
            // Skipped for design systems, because their colors are already handed to the
            // DesignSystemFactory in Inspect.
            if (options.GenerateColors && !options.GenerateDesignSystem)
            {
                WriteGxml(options.OutputFolder, designFileName + ".colors", SerializeAssets.ColorsToGxmlString(m_theme, navigator.Colors));
            }
        }

        private void GenerateMenues(GenerationOptions options, FileNavigator navigator)
        {
            // One file per menu collected by the panel visitor, named "<menu>.menu.gxml"; nothing
            // is written for web imports.
            if (!options.GenerateImportForWeb && options.GenerateMenu)
            {
                foreach (Menu m in navigator.VisitorPanels.MenuProvider.Menus.Values)
                {
                    WriteGxml(options.OutputFolder, m.Name + ".menu", m.ToGxml(options.GenerateImportForWeb));
                }
            }
        }

        /// <summary>
        /// Strips a leading 36-character GUID that is followed by text: "&lt;guid&gt;-My Design"
        /// becomes "My Design", after which invalid characters are replaced.
        /// </summary>
        private static string GetValidDesignFileName(string name)
        {
            //in case we receive the URL#id format for first element in the URL
            if (name.Length > 36 && Guid.TryParse(name.Substring(0, 36), out _))
                name = name.Substring(36).TrimStart('-').Trim();
            return ControlFactory.ReplaceInvalidCharacters(name, null);
        }

        /// <summary>
        /// True when a design image with the same base name (case-insensitive) has a supported
        /// extension; file names containing '@' are ignored, and a file with no extension counts as
        /// ".png".
        /// </summary>
        private static bool HasValidImageFormat(string name, ICollection<string> options)
            => options
            .Where(file => !file.Contains('@') && Path.GetFileNameWithoutExtension(file).Equals(name, StringComparison.OrdinalIgnoreCase))
            .Any(file =>
                {
                    var extension = Path.GetExtension(file).ToLower();
                    if (extension.Length == 0)
                        extension = ".png";
                    return AssetFormat.IMAGES.Contains(extension);
                });

        /// <summary>
        /// Writes placeholder images for referenced images that have no valid match among the
        /// design's internal images.
        /// </summary>
        private void GenerateImages(IDesignFile designFile, GenerationOptions options, IKBModelProxy model, FileNavigator navigator)
        {
            //Generate images
            if (!options.GenerateImages)
                return;

            IEnumerable<string> images = navigator.VisitorPanels.UsedImages;

            if (images?.Count() > 0)
            {
                string path = Path.Combine(options.ImagesOutputfolder, "Images");
                if (!Directory.Exists(path))
                    Directory.CreateDirectory(path);

                //Create a blank image for invalid images (not found in design or KB)
                foreach (var img in images)
                {
                    string cleanedImage = GxImage.CleanImage(img);
                    // The placeholder is saved as "<name>.png" and added to InternalImages, so a
                    // later entry with the same cleaned name finds a match and is not reported
                    // again.
                    if (!HasValidImageFormat(cleanedImage, designFile.InternalImages))
                    {
                        Output.AddWarningLine("Using a placeholder image because '" + cleanedImage + "' was not found in the Design File nor in the Knowledge Base");
                        FileInfo fi = new FileInfo(Path.Combine(path, cleanedImage + ".png"));
                        global::DesignToGxml.Resources.DefaultImage.Save(fi.FullName);
                        designFile.InternalImages.Add(fi.Name);
                    }
                }
            }
        }

        /// <summary>
        /// Builds a menu with one button per panel, sorted by name; each button's event is keyed by
        /// the quoted panel name and calls the module-qualified panel name, e.g. Home becomes a
        /// call to the qualified Home followed by "()".
        /// </summary>
        private void GenerateNavigationMenu(GenerationOptions options, string designFileName, Canvas[] panels, FileNavigator navigator)
        {
            if (!options.GenerateImportForWeb && !options.GeneratePanelAsStencils)
            {
                var btns = panels.OrderBy(x => x.Name).Select(x =>
                new Button(x.Name) { Events = { ["'" + x.Name + "'"] = ControlFactory.QualifyName(x.Name, options.Module) + "()" } }
                ).ToList();

                Menu menu = new Menu(navigator.VisitorPanels.MenuProvider, btns)
                {
                    Name = designFileName + "Menu",
                    Module = options.Module,
                };

                WriteGxml(options.OutputFolder, designFileName + "Menu.menu", menu.ToGxml(options.GenerateImportForWeb));
            }
        }

        /// <summary>
        /// Non-canvas controls are ignored; canvases first get their alternative layouts nested,
        /// then are written.
        /// </summary>
        private void GeneratePanel(GenerationOptions options, Control panel, ThemeStyleFactory themeStyleFactory, bool convertMainTable)
        {
            if (panel is Canvas canvas)
            {
                Canvas panelWithLayouts = HierarchizeLayouts(canvas);
                WriteObject(options, panelWithLayouts, convertMainTable, themeStyleFactory);
            }
        }

        /// <summary>
        /// Only warns about unsupported font extensions; nothing is removed or converted.
        /// </summary>
        private void CheckFontFormats(IDesignFile designFile)
        {
            if (designFile.InternalFonts == null)
                return;
            foreach (var item in designFile.InternalFonts)
            {
                string ext = Path.GetExtension(item).ToLower();
                if (!AssetFormat.FONTS.Any(x => x == ext))
                    Output.AddWarningLine("Font file with '" + ext + "' extension not supported (caused by '" + item + "'). Please check https://wiki.elderen.com/commwiki/wiki?46880");
            }
        }

        /// <summary>
        /// Exceptions are logged rather than rethrown, so a failing panel does not stop the loops
        /// in GenerateStencils and GeneratePanels from writing the rest.
        /// </summary>
        private void WriteObject(GenerationOptions options, Canvas panel, bool convertMainTable, ThemeStyleFactory themeStyleFactory)
        {
            try
            {
                if (options.GenerateRelativeLayouts)
                {
                    var factory = new LayoutContainerFactory();
                    // The tolerance is never below 4; web mode is used only when the factory
                    // targets web and the panel is not itself a registered stencil.
                    LayoutConverter.Options conversionOptions = new LayoutConverter.Options
                    {
                        Tolerance = Math.Max(4, GenerationOptions.RelativeLayoutTolerance),
                        ImportForWeb = themeStyleFactory.ImportForWeb && !panel.StencilProvider.HasStencil(panel.ID),
                    };

                    panel = ConvertMultiLayout(panel, convertMainTable, themeStyleFactory, factory, conversionOptions);
                }
                string extension = "";
                string objectName = "";
                string directoryPath = Path.Combine(options.OutputFolder, panel.Directory);
                if (!Directory.Exists(directoryPath))
                    Directory.CreateDirectory(directoryPath);

                // Symbol masters are written as stencils with their nesting depth as a prefix,
                // e.g. depth 2 and name "Button" gives "2#Button.stencil.gxml", and return early
                // so no code file is written for them.
                if (panel.Tag is IDesignFileSymbolMaster)
                {
                    extension = ".stencil";
                    objectName = panel.MaximumNestedStencilDepth() + "#" + panel.Name.Trim() + extension;
                    WriteGxml(directoryPath, objectName, PanelVisitor.RenderPanel(panel, PanelVisitor.RenderPanelOption.StencilObject, themeStyleFactory.ImportForWeb));
                    return;
                }


                if (options.GeneratePanelAsStencils)
                {
                    string stencilFilename = Path.Combine(directoryPath, objectName);
                    File.WriteAllText(stencilFilename, PanelVisitor.RenderPanel(panel, PanelVisitor.RenderPanelOption.StencilInstance, themeStyleFactory.ImportForWeb));
                    extension = ".stencil";
                    objectName = panel.Name.Trim() + "Stencil" + extension;
                    WriteGxml(directoryPath, objectName, PanelVisitor.RenderPanel(panel, PanelVisitor.RenderPanelOption.StencilObject, themeStyleFactory.ImportForWeb));
                }
                else
                {
                    // Panels with a content holder become ".master" objects; all others use the
                    // plain panel name.
                    extension = panel.ContentHolder == null ? "" : ".master";
                    objectName = panel.Name.Trim() + extension;
                    WriteGxml(directoryPath, objectName, PanelVisitor.RenderPanel(panel, PanelVisitor.RenderPanelOption.LayoutAndClickEvents, themeStyleFactory.ImportForWeb));
                }

                // A separate "<name>.code.gxml" file holding only the code is written when the
                // panel has code.
                if (!string.IsNullOrEmpty(panel.Code))
                {
                    string codeObject = panel.Name.Trim() + ".code";
                    WriteGxml(directoryPath, codeObject, PanelVisitor.RenderPanel(panel, PanelVisitor.RenderPanelOption.JustCode, themeStyleFactory.ImportForWeb));
                }
            }
            catch (Exception ex)
            {
                Output.LogException(ex);
            }


        }

        /// <summary>
        /// Converts the panel and, recursively, every alternative layout at any depth with the same
        /// factory and options, replacing each AlternativeLayouts list with the converted canvases.
        /// </summary>
        public static Canvas ConvertMultiLayout(Canvas panel, bool asRelative, ThemeStyleFactory themeFactory, LayoutContainerFactory tableFactory, LayoutConverter.Options options)
        {
            Canvas c = ConvertSingleLayout(panel, asRelative, themeFactory, tableFactory, options);
            List<Canvas> l = new List<Canvas>();
            foreach (var altPanel in c.AlternativeLayouts)
            {
                Canvas nc = ConvertMultiLayout(altPanel, asRelative, themeFactory, tableFactory, options);
                l.Add(nc);
            }
            c.AlternativeLayouts = l;
            return c;
        }

        /// <summary>
        /// Moves fixed-position controls out first, then converts the layout and lets the theme
        /// factory add margins to the result.
        /// </summary>
        public static Canvas ConvertSingleLayout(Canvas panel, bool asRelative, ThemeStyleFactory themeFactory, LayoutContainerFactory tableFactory, LayoutConverter.Options options)
        {
            var converter = new LayoutConverter(ConvertFixedPositionControls(panel, options), tableFactory, options);
            Canvas c = converter.Convert(asRelative) as Canvas;
            themeFactory.AddMargins(c);
            return c;
        }

        public static Canvas ConvertFixedPositionControls(Canvas panel, LayoutConverter.Options options)
        {
            // Edges that merely touch count as overlap: a control at X 0 with width 10 overlaps
            // one at X 10.
            bool IsOverlapped(Control r1, Control r2)
            {
                return r1.X.Value + r1.Width.Value >= r2.X.Value &&
                       r1.Y.Value + r1.Height.Value >= r2.Y.Value &&
                       r1.X.Value <= r2.X.Value + r2.Width.Value &&
                       r1.Y.Value <= r2.Y.Value + r2.Height.Value;
            }

            var fixedControls = panel.GetFixedControls().ToList();
            if (fixedControls.Count > 0)
            {
                // The scrollable canvas copies the panel's bounds, theme class and tag and has
                // ZOrder 0; fixed controls later get ZOrder + 1.
                Canvas scrollableCanvas = new Canvas(panel.X, panel.Y, panel.Width, panel.Height, null)
                {
                    Name = panel.Name + "Scrollable",
                    OverflowBehaviour = Canvas.OverflowBehaviourValue.Add_Scroll,
                    Constraints = Constraints.LeftFixedWidth | Constraints.TopFixed,
                    Margin = Spacing.Zero(),
                    ThemeClass = panel.ThemeClass,
                    ApplicationBarHeight = panel.ApplicationBarHeight,
                    Tag = panel.Tag,
                    ZOrder = 0,
                };
                // Height and every child's Y are reduced by the app bar height, e.g. a bar of 56
                // moves a control at Y 100 to Y 44.
                scrollableCanvas.Height.Value -= panel.ApplicationBarHeight;
                foreach (var item in panel.Controls.Values.ToList())
                {
                    panel.RemoveControl(item);
                    scrollableCanvas.AddControl(item);
                    item.Y.Value -= panel.ApplicationBarHeight;
                }

                // Fixed controls, already shifted in the loop above, are moved back to the panel
                // itself, so they stay outside the scrollable area.
                foreach (Control item in fixedControls)
                {
                    if (item.Parent is Canvas canvas)
                    {
                        canvas.RemoveControl(item);
                        panel.AddControl(item);
                        item.ZOrder += 1;
                    }
                }

                Control[] controls = scrollableCanvas.Controls.Values.ToArray();
                // Each unordered pair of remaining controls is checked once; the first overlap
                // wraps the scrollable canvas in a one-cell table of the same size, and the loop
                // stops.
                foreach ((Control rect1, Control rect2) in controls.SelectMany((fst, i) => controls.Skip(i + 1).Select(snd => (fst, snd))))
                {
                    if (IsOverlapped(rect1, rect2))
                    {
                        Table scrollableTable = Table.FromCanvas(scrollableCanvas, scrollableCanvas.X, scrollableCanvas.Y, scrollableCanvas.Width, scrollableCanvas.Height);
                        scrollableTable.Name = scrollableTable.Name + "Table";
                        scrollableTable.Rows = 1;
                        scrollableTable.RowStyle.Add(scrollableCanvas.Height);
                        scrollableTable.Cols = 1;
                        scrollableTable.ColumnStyle.Add(scrollableCanvas.Width);
                        scrollableTable[0, 0] = scrollableCanvas;

                        scrollableCanvas = scrollableTable;
                        break;
                    }
                }

                panel.AddControl(scrollableCanvas);
            }

            return panel;
        }

        /// <summary>
        /// Nests the panel and its alternative layouts into one tree keyed by Device + Platform +
        /// Orientation, then puts the original events and code back on the root.
        /// </summary>
        public static Canvas HierarchizeLayouts(Canvas panel)
        {
            var events = panel.Events;
            var code = panel.Code;

            List<Canvas> alternativeLayouts = new List<Canvas>(panel.AlternativeLayouts.Append(panel));
            panel.AlternativeLayouts.Clear();

            // Placeholder root with zero size and empty platform keys, used only when no layout
            // has all three keys empty; its ID is derived from the name, so the same name always
            // yields the same ID.
            Canvas c = new Canvas(panel.Name)
            {
                ID = NewGuid(panel.Name).ToString(),
                Width = LayoutUnit.Absolute(0),
                Height = LayoutUnit.Absolute(0),
                X = LayoutUnit.Absolute(0),
                Y = LayoutUnit.Absolute(0),
                Platform = "",
                Device = "",
                Orientation = "",
                Tag = panel.Tag,
                ThemeClass = panel.ThemeClass,
            };
            c = Table.FromCanvas(c, c.X, c.Y, c.Width, c.Height); ;
            // Web layouts swap Platform and Device so their keys start with "Web" and sort
            // together; AssignChildren swaps them back after nesting.
            alternativeLayouts.ForEach(x =>
            {
                if (x.Platform == "Web")
                {
                    x.Platform = x.Device;
                    x.Device = "Web";
                }
            });
            // Sorting puts a layout with empty keys first, and a prefix key such as "Web" before
            // longer keys like "WebDesktop" and "WebMobile".
            alternativeLayouts = alternativeLayouts.OrderBy(x => x?.Device + x?.Platform + x?.Orientation).ToList();
            Canvas main = alternativeLayouts.FirstOrDefault();
            if (new string[] { main?.Platform, main?.Device, main?.Orientation }.All(x => string.IsNullOrEmpty(x)))
            {
                c = main;
                alternativeLayouts = alternativeLayouts.Skip(1).ToList();
            }
            // Deterministic GUID from the first 16 of the 20 SHA-1 bytes of the UTF-8 name.
            Guid NewGuid(string source)
            {
                byte[] abPrefix = Encoding.UTF8.GetBytes(source);
                abPrefix = new SHA1CryptoServiceProvider().ComputeHash(abPrefix);
                Array.Resize(ref abPrefix, 16);
                return new Guid(abPrefix);
            }
            AssignChildren(c, ref alternativeLayouts);
            c.Events = events;
            c.Code = code;
            return c;
        }

        /// <summary>
        /// Consumes the sorted list from the front, attaching each layout whose key starts with the
        /// root key. With keys "", "Web", "WebDesktop", "WebMobile": "Web" goes under the root,
        /// "WebDesktop" under "Web", then "WebMobile" fails the "WebDesktop" prefix, returns to the
        /// "Web" level and is added there.
        /// </summary>
        internal static void AssignChildren(Canvas rootPanel, ref List<Canvas> childrenPanels)
        {
            string rootKey = rootPanel?.Device + rootPanel?.Platform + rootPanel?.Orientation;

            while (childrenPanels.Count > 0)
            {
                var currentChild = childrenPanels.FirstOrDefault();
                string compareKey = currentChild?.Device + currentChild?.Platform + currentChild?.Orientation;

                // The head is removed before the recursive call, so each child sees only the
                // layouts after it; a non-matching head is put back so the caller can place it.
                childrenPanels = childrenPanels.Skip(1).ToList();
                if (compareKey.StartsWith(rootKey))
                {
                    AssignChildren(currentChild, ref childrenPanels);
                    // The swap back happens after recursion, so the swapped key is the one used
                    // when matching this child's own descendants.
                    if (currentChild.Device == "Web")
                    {
                        currentChild.Device = currentChild.Platform;
                        currentChild.Platform = "Web";
                    }
                    rootPanel.AlternativeLayouts.Add(currentChild);
                }
                else
                {
                    childrenPanels.Insert(0, currentChild);
                    return;
                }
            }
        }
    }
}
