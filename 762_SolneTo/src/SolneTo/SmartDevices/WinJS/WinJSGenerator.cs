/*
 * Generates WinJS pages for one object by rendering StringTemplate group files into .html, .css
 * and .js files under a modules/js folder. Generate builds a MainData, derives the output folder
 * from the object's qualified name, and then branches. Each panel of a WorkWithDevices or SDPanel
 * object becomes an MPage; any other object becomes a single MDashboardPage. The Get...Parameters
 * methods build these layouts, skip any whose .html output is newer than the spec list file, and
 * call the abstract SetThemes, which subclasses implement through ApplyThemes. GenerateObject
 * renders every output and imports platform-specific templates selected by PLATFORM when they
 * exist.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.CompilerServices;
using System.IO;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Collections;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Properties;
using Jalnora.Common.Tracing;
using Jalnora.Generators;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Types;
using Jalnora.Udm.Framework;
using Antlr4.StringTemplate;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Generators.Tools.UIGenerator;
using Jalnora.Generators.Metadata.WWSD;
using Jalnora.Generators.Metadata.Dashboard;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Specifier.Helper;

namespace SolneTo.SmartDevices.WinJS
{
	public abstract class WinJSGenerator : IGenerator
	{
    #region Properties
    
    /// <summary>
    /// When this is null, GenerateObject writes files with File.WriteAllText's default encoding.
    /// </summary>
    private Encoding textEncoding;
    private string outputDirectory;

    /// <summary>
    /// Used in error messages and to build the path of platform-specific template overrides in
    /// GenerateObject.
    /// </summary>
    public abstract string PLATFORM { get; }

    public Encoding TextEncoding
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return textEncoding; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { textEncoding = value; }
    }

    public string OutputDirectory
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return outputDirectory; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { outputDirectory = value; }
    }

    #endregion

    #region Methods

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected WinJSGenerator() 
    { 
    }

    /// <summary>
    /// Called while a layout is built, after its page CSS is set and before processing. It is
    /// expected to fill layout.ThemeCSS.
    /// </summary>
    public abstract void SetThemes(MainData data, MSdObject layout);

    [MethodImpl(MethodImplOptions.NoInlining)]
    public virtual void Generate(object input, string outputDirectory)
    {
        // Renders without a main object, so the shared context comes from a MainData created for a
        // null main.
        Generate(null, input, outputDirectory);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public virtual void Generate(object main, object input, string baseDirectory)
    {
        string directory = Path.GetDirectoryName(baseDirectory);
        // The input's MainData is created inside the shared context of the main object's MainData.
        MainData data = MainData.Create(input, MainData.Create(main, null).SharedContext);
        TraceManager.Debug("Generating object: " + data.QualifiedName + " in directory: " + baseDirectory);

        OutputDirectory = baseDirectory;
        Directory.CreateDirectory(baseDirectory);        
        string outputFolder = Path.Combine(baseDirectory, "modules/js");
        // The folder is modules/js under the base directory, plus a subfolder joined from every
        // underscore-separated segment of the qualified name except the last. A name with a single
        // segment adds no subfolder.
        string nameSpace = GetNameSpace(data);
        if (!String.IsNullOrEmpty(nameSpace))
        {
            outputFolder = Path.Combine(outputFolder, nameSpace);
        }
 
        Directory.CreateDirectory(outputFolder);
        
        KBObject spec = data.GetKBObject();


        // The spec list file's timestamp decides, through IsOutputOlder, whether each output is
        // regenerated.
        FileInfo specFile = new FileInfo(ApplicationMetadataGenerator.GetSpecListFileName(spec));

        if (data.Data.Type == ObjClass.WorkWithDevices || data.Data.Type == ObjClass.SDPanel)
        {
            //WorkWithDevices...
            WorkWithDefinition workwithDefinitionDesign = data.Metadata;
            // first is cleared at the top of each panel iteration. The no-valid-layout error is
            // therefore reported only when GetPanels yields no panels, not when every panel is
            // skipped as up to date.
            bool first = true;
            workwithDefinitionDesign.Model = data.Model;
            foreach (PanelDefinition panelDefinition in workwithDefinitionDesign.GetPanels())
            {
                first = false;
                string output;
                MPage layout;
                // A false return means the output is up to date, and nothing is written for that
                // panel.
                if (GetWWSDParameters(specFile, main, data, panelDefinition, outputFolder, out output, out layout))
                {
                    // All three files share one base name; GenerateObject adds the extension.
                    GenerateHtml(layout, Path.Combine(outputFolder, output));
                    GenerateCss(layout, Path.Combine(outputFolder, output));
                    GenerateJs(layout, Path.Combine(outputFolder, output));
                }
            }
            if (first)
            {
                CommonServices.Output.AddErrorLine(Strings.FormatNoValidLayout(data.Name, PLATFORM));
            }
        }
        else
        {
            //Dashboard
            string output;
            MDashboardPage layoutDashboard;
            if (GetDashboardParameters(specFile, data, data.Dashboard, outputFolder, out output, out layoutDashboard))
            {
                // Dashboards get only .html and .js output; no CSS file is generated for them.
                layoutDashboard.Title = data.Description;
                if (data.IsSplit)
                    layoutDashboard.Control = "split";
                GenerateDashboardHtml(layoutDashboard, Path.Combine(outputFolder, output));
                GenerateJs(layoutDashboard, Path.Combine(outputFolder, output));
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void GenerateDashboardHtml(MDashboardPage layout, string outputPath)
    {
        // Unlike panel pages, which use the main template, the dashboard chooses its template in
        // mPage_html.stg by layout.Template.
        GenerateObject(layout, outputPath + ".html", Path.Combine(PathHelper.StartupPath, @"Templates\WinJS\mPage_html.stg"),
           layout.Template);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void GenerateHtml(object layout, string outputPath)
    {
        GenerateObject(layout, outputPath + ".html", Path.Combine(PathHelper.StartupPath, @"Templates\WinJS\mPage_html.stg"),
           "main");
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void GenerateCss(object layout, string outputPath)
    {
        GenerateObject(layout, outputPath + ".css", Path.Combine(PathHelper.StartupPath, @"Templates\WinJS\Scss\mPage_scss.stg"),
           "main");
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void GenerateJs(object layout, string outputPath)
    {
        GenerateObject(layout, outputPath + ".js", Path.Combine(PathHelper.StartupPath, @"Templates\WinJS\mPage_modulejs.stg"),
           "main");
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool GetWWSDParameters(FileInfo specFile, object main, MainData data, PanelDefinition panel, string baseDir, out string output, out MPage layout)
    {
        layout = null;
        // Example: data Orders, panel List and suffix Grid give Orders_List_Grid. Any dots become
        // underscores.
        output = GetWinJSName(data.Name, panel.Name, panel.Suffix, "").Replace('.', '_');
        if (!IsOutputOlder(specFile, Path.Combine(baseDir, output)))
        {
            return false;
        }

        string label;
        // The label joins panel and suffix with an underscore, but unlike output it leaves out the
        // object name.
        if (panel.Suffix.Length > 0)
        {
            label = panel.Name + "_" + panel.Suffix;
        }
        else
        {
            label = panel.Name;
        }

        layout = new MPage(label, data.Name, data.FullName, data.Type, panel, main);
        WWSectionDefinition section = panel as WWSectionDefinition;
        layout.TitleClass = "titlecontent";
        // Sections get a different title class from plain panels.
        if (section != null)
        {
            layout.TitleClass = "sectiontitlecontent";
        }

        string path = output;
        // With isFolder set, the namespace ends in a backslash. A_B_Orders gives A\B\, so the page
        // CSS reference is A\B\ plus the output name plus .css.
        string nameSpace = GetNameSpace(data, true);
        if (!String.IsNullOrEmpty(nameSpace))
            path = nameSpace + output;

        layout.PageCSS.Add(new CssReference(path + ".css"));
        // Themes are added before Process is called, so the layout passed to Process already holds
        // them.
        SetThemes(data, layout);
        layout.State.MainData = data;
        layout = layout.Process();
        return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool GetDashboardParameters(FileInfo specFile, MainData data, DashboardDefinition dashboard, string baseDir, out string output, out MDashboardPage layout)
    {
        // A dashboard is named after the object alone, with no panel or namespace parts.
        output = data.Name;
        layout = null;
        if (!IsOutputOlder(specFile, Path.Combine(baseDir, output)))
        {
            return false;
        }
        layout = new MDashboardPage(data.Name, dashboard);
        // Both CSS lists are replaced with empty ones first, so ApplyThemes starts with no theme
        // sheets.
        layout.PageCSS = new List<CssReference>();
        layout.ThemeCSS = new List<CssReference>();
        SetThemes(data, layout);

        return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private bool IsOutputOlder(FileInfo spec, string output)
    {
        // Only the .html file is checked, on behalf of every output sharing that base name. The
        // method returns true, meaning rebuild, when that file is missing or the spec was written
        // later in UTC.
        FileInfo output_fi = new FileInfo(output + ".html");
        if (!output_fi.Exists)
        {
            return true;
        }
        else
        {
            return spec.LastWriteTimeUtc > output_fi.LastWriteTimeUtc;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal void ApplyThemes(MainData data, MSdObject layout, string platform, List<string> mediaNames)
    {
        IList<KeyValuePair<string, Theme>> themes = SDHelper.GetApplicableThemes(data.Model, platform);
        if (themes == null && themes.Count == 0)
        {
            throw new System.ApplicationException(Strings.FormatWin8NoTheme(platform));
        }
        IEnumerable<PatternInstanceElement> platformParts = SDHelper.GetWorkWithDevicesPlatforms(data.Model);
        string file;
        bool alreadyAdded;
        CssReference styleSheet;
        // Each applicable theme adds at most one sheet, named after the theme. A sheet whose file
        // is already in ThemeCSS is skipped, so repeated calls or duplicate theme names add
        // nothing.
        foreach (var layoutTheme in themes)
        {
            file = layoutTheme.Value.Name + ".css";
            alreadyAdded = false;
            //The css file was already added
            for (int i = 0; i < layout.ThemeCSS.Count; i++)
            {
                if (layout.ThemeCSS[i].File == file)
                {
                    alreadyAdded = true;
                    break;
                }
            }
            if (!alreadyAdded)
            {
                styleSheet = new CssReference(file);
                // The theme's key is matched to a platform part by its KeyValueString. That part's
                // min and max dimensions become a media bound only if at least one of them is
                // non-zero.
                PatternInstanceElement activePlatform = platformParts.FirstOrDefault(p => p.KeyValueString == layoutTheme.Key);
                if (activePlatform != null)
                {
                    int start = activePlatform.Attributes.GetPropertyValue<int>("TP_Min_Dimension");
                    int end = activePlatform.Attributes.GetPropertyValue<int>("TP_Max_Dimension");

                    if (start != 0 || end != 0)
                    {
                        styleSheet.LayoutMedia = new MediaLayout();
                        styleSheet.LayoutMedia.Bounds.Add(new MediaBounds { Min = start, Max = end });
                    }
                }
                layout.ThemeCSS.Add(styleSheet);
            }
        }

        // The first sheet without bounds becomes the fallback: it is marked Not and given the
        // first bound of every other bounded sheet. Example: a default theme and a tablet theme
        // bounded 600 to 1024 leave the default marked Not with bound 600 to 1024. A lone sheet
        // gets no media.
        CssReference def = layout.ThemeCSS.FirstOrDefault(s => s.LayoutMedia == null);
        if (def != null && layout.ThemeCSS.Count > 1)
        {
            def.LayoutMedia = new MediaLayout();
            def.LayoutMedia.Not = true;
            foreach (CssReference o in layout.ThemeCSS)
            {
                if (def.File != o.File && o.LayoutMedia != null)
                {
                    def.LayoutMedia.Bounds.Add(o.LayoutMedia.Bounds[0]);
                }
            }
        }
        
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ProcessMissingDimensions(List<CssReference> refs)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void GenerateObject(object input, string outputFile, string templateFile, string groupName)
    {
        FileInfo fileInf = new FileInfo(outputFile);
        CommonServices.Output.AddLine(Strings.FormatGenerating(fileInf.Name));

        // The listener collects template errors, but they are checked only after the file is
        // written. A rendered file therefore exists even when the exception is thrown.
        GXSTErrorListener er = new GXSTErrorListener();
        TemplateGroupFile templates = new TemplateGroupFile(templateFile);
        templates.Listener = er;
        // If a file exists at the path with the Templates\WinJS\ segment replaced by PLATFORM, its
        // templates are imported into the base group.
        string platformTemplateFile = templateFile.Replace(@"Templates\WinJS\", PLATFORM);
        if (File.Exists(platformTemplateFile))
        {
            TemplateGroupFile platformTemplates = new TemplateGroupFile(platformTemplateFile);
            templates.ImportTemplates(platformTemplates);
        }
        Template t = templates.GetInstanceOf(groupName);
        // Every template receives the layout as inputObject.
        t.Add("inputObject", input);
        if (TextEncoding == null)
        {
            File.WriteAllText(
                    outputFile, t.Render());
        }
        else
        {
            File.WriteAllText(
                    outputFile, t.Render(), TextEncoding);
        }
        if (er.HasErrors)
        {
            throw new Exception(Strings.Win8StringTemplateErrors);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private string GetNameSpace(MainData data, bool isFolder = false)
    {
        // Splits on underscores, drops empty entries and joins every segment but the last. For
        // example, A_B_Orders gives AB, or A\B\ when isFolder is set, and a single segment gives
        // an empty string.
        string[] a = data.QualifiedName.ToString().Split(new String[] { "_" }, StringSplitOptions.RemoveEmptyEntries);
        if (a.Length == 0)
            return null;
        string output = "";
        if (isFolder)
        {
            output = @"\";
        }
        var t = new StringBuilder();
        for (int i = 0; i < a.Length - 1; i++)
        {
            t.AppendFormat("{0}{1}", a[i], output);
        }
        return t.ToString();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private string GetWinJSName(string main, string pnl, string suffix, string mPageSuffix)
    {
        // Empty parts are skipped, so no doubled or trailing underscores appear. The only caller
        // passes an empty mPageSuffix.
        string output = main;
        if (pnl.Length > 0)
        {
            output += "_" + pnl;
        }
        if (suffix.Length > 0)
        {
            output += "_" + suffix;
        }
        if (mPageSuffix.Length > 0)
        {
            output += "_" + mPageSuffix;
        }
        return output;
    }
    #endregion
	}
}
