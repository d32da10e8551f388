/*
 * Turns a Figma file URL into a local design package: it reads the document and its styles through
 * the Figma REST API, downloads frame previews, exported images and fonts into an output folder,
 * and zips that folder into a ".gxfig" file. DeserializeDesignFile drives everything in a fixed
 * order. It prepares the folder, fetches the document, gathers URL maps from GetPreviews,
 * GetImages and GetFonts, writes them to disk with the Save methods, and then zips the result.
 * Every JSON response and downloaded file is cached by path, so a file that already exists is read
 * back instead of fetched again. Two static HttpClient fields are shared by all calls and disposed
 * at the end of each run.
 */
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers.IO;
using DesignFileReader;
using DesignFileReader.FigmaModel;
using DesignFileReader.Interfaces;
using DesignModel;
using Newtonsoft.Json;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using System.Windows.Media;

namespace Utils
{
    /// <summary>
    /// Reads a Figma document given by URL and returns it as an IDesignFile together with its
    /// downloaded assets.
    /// </summary>
    public class FigmaReader : IDesignReader
    {
        /// <summary>
        /// Caps both the number of parallel downloads in WaitAll and the per-host connection limit
        /// set in the static constructor.
        /// </summary>
        private static readonly int MAX_CONCURRENCY = Environment.ProcessorCount;
        private const int MAX_IMAGE_SIZE = 5000000;
        /// <summary>
        /// Maps query keys of a Figma browser URL to REST API keys; a null value drops the key. For
        /// example, "version-id" is sent as "version" and "node-id" is not sent at all.
        /// </summary>
        private static readonly Dictionary<string, string> QUERY_MAP = new Dictionary<string, string>()
        {
            ["node-id"] = null,
            ["version-id"] = "version"
        };
        /// <summary>
        /// Endpoint for the CSS font descriptions that SaveFonts requests when a font is neither a
        /// URL, a local file nor an installed system font.
        /// </summary>
        private const string GOOGLE_FONTS_BASE_URL = "https://fonts.googleapis.com/css";
        /// <summary>
        /// Maps lowercase font names to full paths of installed font files. It is filled once by
        /// the static constructor and read by SaveFonts.
        /// </summary>
        private static readonly IDictionary<string, string> s_SystemFonts = new Dictionary<string, string>();

        /// <summary>
        /// Runs once per process. It sets TLS 1.2 and the connection limit on ServicePointManager,
        /// which affects every web request in the process, and indexes the system fonts folder.
        /// </summary>
        static FigmaReader()
        {
            ServicePointManager.Expect100Continue = true;
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            ServicePointManager.DefaultConnectionLimit = MAX_CONCURRENCY;

            // Only files whose extension appears in AssetFormat.FONTS are indexed.
            foreach (FileInfo systemFontFile in new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.Fonts)).GetFiles()
                .Where(f => AssetFormat.FONTS.Contains(f.Extension)))
            {
                string fontName = Path.GetFileNameWithoutExtension(systemFontFile.Name).ToLower();
                // When names collide, the first file found keeps the entry, and its family-based
                // alias is registered only then.
                if (!s_SystemFonts.ContainsKey(fontName))
                {
                    s_SystemFonts[fontName] = systemFontFile.FullName;

                    FontFamily fontFamily = Fonts.GetFontFamilies(systemFontFile.FullName).FirstOrDefault();
                    if (fontFamily != null && fontFamily.FamilyNames.Count > 0 && fontFamily.FamilyTypefaces.Count > 0)
                    {
                        // Builds a second key from the family name and the first face name, with
                        // spaces turned to dashes. For example, family "Arial" with face "Bold"
                        // gives "arial-bold", which is the form SaveFonts builds from
                        // "family:style" strings.
                        string altFontName = (fontFamily.FamilyNames.Values.First() + " " + fontFamily.FamilyTypefaces.First().AdjustedFaceNames.First().Value)
                            .Replace(' ', '-').ToLower();
                        if (!s_SystemFonts.ContainsKey(altFontName))
                        {
                            s_SystemFonts[altFontName] = systemFontFile.FullName;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when any '/'- or '\'-separated segment starts with '_'. For example,
        /// "Page/_draft/Icon" is ignored and "Page/Icon_1" is not; a null path gives false.
        /// </summary>
        internal static bool IgnoreElement(string fullPath)
        {
            return fullPath?.Split('/', '\\').Any(x => x.StartsWith("_")) ?? false;
        }

        internal static string GetValidFileName(string name, string replace = "_")
        {
            name = PathHelper.GetValidPath(name, replace);
            string extension = Path.GetExtension(name);
            // Without an extension the whole name is processed. A name that begins with its
            // extension, such as ".png", gives index 0 and is returned after GetValidPath only.
            int index = extension.Length > 0 ? name.LastIndexOf(extension) : name.Length;
            if (index > 0)
            {
                name = name.Substring(0, index);
                string scale = string.Empty;
                int iAt = name.IndexOf('@');
                // A '@' at position 0 is not treated as a scale marker.
                if (iAt > 0)
                {
                    scale = name.Substring(iAt);
                    name = name.Substring(0, iAt);
                }

                name = Regex.Replace(name, @"\W+", replace, RegexOptions.IgnoreCase);
                name += scale + extension;
            }
            return name;
        }

        /// <summary>
        /// Runs each action on the thread pool with at most MAX_CONCURRENCY running at once, and
        /// blocks until all are done. An exception thrown by an action is logged and does not stop
        /// the others or reach the caller.
        /// </summary>
        private void WaitAll(IList<Action> actions, IConversionOutput output)
        {
            if (actions.Count == 0)
            {
                return;
            }

            using (var throttler = new SemaphoreSlim(initialCount: MAX_CONCURRENCY))
            {
                Task.WhenAll(actions.Select(action => Task.Run(async () =>
                {
                    await throttler.WaitAsync();
                    try
                    {
                        action.Invoke();
                    }
                    catch (Exception e)
                    {
                        ExceptionManager.LogException(e);
                    }
                    finally
                    {
                        throttler.Release();
                    }
                }))).Wait();
            }
        }

        /// <summary>
        /// Downloads image URLs keyed by image name into one folder and returns the saved file
        /// names, compared case-insensitively. Images are downloaded one host group at a time, in
        /// parallel within a group.
        /// </summary>
        private HashSet<string> SaveImages(IDictionary<string, string> images, string internalImagesPath, IConversionOutput output)
        {
            if (!Directory.Exists(internalImagesPath))
            {
                Directory.CreateDirectory(internalImagesPath);
            }
            
            // A concurrent bag is used because the download actions add names from several threads
            // at once.
            var imagesBag = new ConcurrentBag<string>();

            // Entries with a null or empty URL fall into the group with an empty key, and that
            // group is skipped below.
            var groups = images.GroupBy(x => x.Value?.Length > 0 ? new Uri(x.Value).Host : string.Empty);
            foreach (var group in groups)
            {
                if (string.IsNullOrEmpty(group.Key))
                {
                    continue;
                }
                
                var actions = new List<Action>();
                foreach (var image in group)
                {
                    actions.Add(delegate ()
                    {
                        if (string.IsNullOrEmpty(image.Value))
                        {
                            output?.AddErrorLine(string.Format(Resources.ImageFailed, image.Key, Resources.ErrorUrlMissing));
                            return;
                        }

                        string fileName = GetValidFileName(image.Key);
                        // Names starting with a digit get an "Img" prefix. For example,
                        // "1header.png" is saved as "Img1header.png".
                        if (fileName.Length > 0 && char.IsDigit(fileName[0]))
                        {
                            fileName = "Img" + fileName;
                        }
                        if (IgnoreElement(fileName)) return;

                        try
                        {
                            output?.AddLine(string.Format(Resources.ImageDownloading, fileName));
                            string localPath = Path.Combine(internalImagesPath, fileName);
                            // DownloadFile does nothing when the file already exists, so images
                            // carried over from a previous package are reused.
                            DownloadFile(image.Value, localPath);

                            imagesBag.Add(Path.GetFileName(fileName));
                        }
                        catch (Exception e)
                        {
                            output?.AddErrorLine(string.Format(Resources.ImageFailed, image.Key, e.Message));
                        }
                    });
                }

                WaitAll(actions, output);
            }

            return new HashSet<string>(imagesBag, StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Puts each font into the fonts folder and returns the saved file names. A font value is
        /// handled in one of three ways: as a URL to download, as a local path to copy, or as a
        /// "family:style" string from GetFonts that is looked up among the system fonts and
        /// otherwise fetched through Google Fonts CSS.
        /// </summary>
        private HashSet<string> SaveFonts(IDictionary<string, string> fonts, string internalFontPath, IConversionOutput output)
        {
            if (!Directory.Exists(internalFontPath))
            {
                Directory.CreateDirectory(internalFontPath);
            }

            var hashSet = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (var font in fonts)
            {
                string fontName = font.Key;
                string fontResource = font.Value;

                if (fontResource.StartsWith("http"))
                {
                    // Remote asset is stored in node styles, the font is downloaded it
                    string path = Path.Combine(internalFontPath, fontName);
                    output?.AddLine(string.Format(Resources.FontGetting, fontName));
                    // The ref overload lets DownloadFile add an extension taken from the response,
                    // so the name recorded next matches the file actually written.
                    DownloadFile(fontResource, ref path);
                    
                    string fontPath = fontName + Path.GetExtension(path);
                    hashSet.Add(fontPath);
                }
                else if (File.Exists(fontResource))
                {
                    // Local asset is stored in node styles, just the font is copied
                    string fullname = $"{fontName}{Path.GetExtension(fontResource)}";
                    string path = Path.Combine(internalFontPath, fullname);
                    output?.AddLine(string.Format(Resources.FontCopying, fullname));
                    File.Copy(fontResource, path);
                    
                    hashSet.Add(fullname);
                }
                else
                {
                    // Font family exists, try copying it from internal fonts
                    string altFontName = fontName.ToLower();
                    // Falls back to a "family-style" key. For example, fontName "Roboto" with
                    // resource "Roboto:700" becomes "roboto-700", which matches the aliases built
                    // in the static constructor.
                    if (!s_SystemFonts.ContainsKey(altFontName))
                    {
                        var parts = fontResource.Split(':');
                        altFontName = fontName.Replace(parts.First(), string.Join("-", parts)).ToLower();
                    }
                    if (s_SystemFonts.TryGetValue(altFontName, out string systemFont))
                    {
                        string fullname = $"{fontName}{Path.GetExtension(systemFont)}";
                        string path = Path.Combine(internalFontPath, fullname);
                        output?.AddLine(string.Format(Resources.FontCopying, fullname));
                        // An existing copy is kept, and the name is still recorded.
                        if (!File.Exists(path))
                        {
                            File.Copy(systemFont, path);
                        }
                        hashSet.Add(fullname);
                        continue;
                    }

                    // The CSS response is written to a temporary file next to the fonts and
                    // deleted in the finally block on every path, including the continue below.
                    string tmpPath = Path.Combine(internalFontPath, fontName + ".css");
                    try
                    {
                        string fontFamily = HttpUtility.UrlEncode(fontResource);
                        // HttpUtility.UrlEncode encodes the ':' in "family:style", for example
                        // "Roboto%3a700".
                        string requestUrl = $"{GOOGLE_FONTS_BASE_URL}?family={fontFamily}&lang=latin";
                        DownloadFile(requestUrl, tmpPath);

                        string res = File.ReadAllText(tmpPath);
                        if (!res.Contains("url("))
                        {
                            throw new Exception("Missing url attribute in CSS:\n" + res);
                        }

                        // Takes the text between the first "url(" and the next ")" as the font
                        // URL, and below the text inside the first "format('...')" as the format,
                        // which defaults to "truetype".
                        int indexUrl = res.IndexOf("url(") + "url(".Length;
                        int endIndexUrl = res.Substring(indexUrl).IndexOf(")");
                        string fontPath = res.Substring(indexUrl, endIndexUrl);

                        string fontMimeType = "truetype";
                        if (res.Contains("format("))
                        {
                            int indexMimeType = res.IndexOf("format('") + "format('".Length;
                            int endIndexMimeType = res.Substring(indexMimeType).IndexOf("')");
                            fontMimeType = res.Substring(indexMimeType, endIndexMimeType);
                        }

                        // "woff" and "woff2" keep their own extension; every other format,
                        // including the default, is saved as ".ttf".
                        string fontExt = fontMimeType switch
                        {
                            "woff" => ".woff",
                            "woff2" => ".woff2",
                            _ => ".ttf"
                        };

                        string fileName = fontName.Replace(" ", "-") + fontExt;
                        output?.AddLine(string.Format(Resources.FontDownloading, fileName));

                        string tmpFilePath = Path.Combine(internalFontPath, fileName);
                        DownloadFile(fontPath, tmpFilePath);

                        // The file stays downloaded, but it is reported only when its extension is
                        // a known font format.
                        if (!AssetFormat.FONTS.Any(x => x.Equals(fontExt))) continue;

                        hashSet.Add(fileName);
                    }
                    catch (Exception) { }
                    finally
                    {
                        File.Delete(tmpPath);
                    }
                }
            }

            return hashSet;
        }

        /// <summary>
        /// Downloads frame preview images into paths under the previews folder that mirror their
        /// "Page/Frame.png" keys, creating subfolders as needed. As in SaveImages, each host group
        /// runs in parallel.
        /// </summary>
        private void SavePreviews(IDictionary<string, string> previews, string internalPreviewsPath, IConversionOutput output)
        {
            if (!Directory.Exists(internalPreviewsPath))
            {
                Directory.CreateDirectory(internalPreviewsPath);
            }

            var groups = previews.GroupBy(x => x.Value?.Length > 0 ? new Uri(x.Value).Host : string.Empty);
            foreach (var group in groups)
            {
                var actions = new List<Action>();
                foreach (var preview in group)
                {
                    actions.Add(delegate ()
                    {
                        try
                        {
                            // Keys from GetPreviews are built with Path.Combine, so backslashes
                            // are normalised before the ignore check and the split.
                            string fullPath = preview.Key.Replace("\\", "/");
                            if (IgnoreElement(fullPath)) return;

                            output?.AddLine(string.Format(Resources.PreviewDownloading, fullPath));
                            string localPath = PathHelper.SanitizePath(Path.Combine(fullPath.Split('\\', '/').Prepend(internalPreviewsPath).ToArray()));
                            string localDir = Path.GetDirectoryName(localPath);
                            if (!Directory.Exists(localDir))
                            {
                                Directory.CreateDirectory(localDir);
                            }

                            // An empty URL makes DownloadFile return -1 without writing anything,
                            // so such previews are silently absent.
                            DownloadFile(preview.Value, localPath);
                        }
                        catch (Exception e)
                        {
                            output?.AddErrorLine(string.Format(Resources.PreviewFailed, preview.Key, e.Message));
                        }
                    });
                }
                WaitAll(actions, output);
            }
            
        }

        /// <summary>
        /// Fetches the document JSON (cached as document.json) and throws on an API error. When the
        /// document lists styles, it also fetches their node definitions pinned to the same version
        /// (cached as styles.json), where an error is only a warning. The result is then
        /// initialised through root.Init().
        /// </summary>
        private FigmaRoot GetFigmaDocument(string query, string key, string token, string outputFolder, IConversionOutput output)
        {
            var root = Execute<FigmaRoot>(token, $"/v1/files/{key}?{query}", outputFolder, "document.json", output);
            if (root.Error)
            {
                throw new Exception(string.Format(Resources.FileFailed, root.Status, root.Message));
            }

            if (root.Styles?.Count > 0)
            {
                string orderedIds = string.Join(",", root.Styles.Keys.Select(id => HttpUtility.UrlEncode(id)));
                var figmaNode = Execute<FigmaNode>(token, $"/v1/files/{key}/nodes?ids={orderedIds}&version={root.Version}", outputFolder, "styles.json", output);
                if (figmaNode.Error)
                {
                    output.AddWarningLine(string.Format(Resources.FileFailed, figmaNode.Status, figmaNode.Message));
                }

                foreach (var figmaNodeRoot in figmaNode.Nodes)
                {
                    if (figmaNodeRoot.Value != null)
                        root.StyleDefinition[figmaNodeRoot.Key] = figmaNodeRoot.Value.Document;
                }
            }

            return root.Init();
        }

        /// <summary>
        /// Builds a map from image file name to download URL. It makes one export request per
        /// (format, scale) group of node ids, running in parallel through WaitAll, and then one
        /// request for the file's image fills. Where both sources give a name, the first non-empty
        /// URL wins.
        /// </summary>
        private Dictionary<string, string> GetImages(FigmaRoot root, string key, string token, string outputFolder, IConversionOutput output)
        {
            // A concurrent dictionary is needed because the export actions write to it from
            // several threads.
            var figmaImages = new ConcurrentDictionary<string, string>();
            
            var actions = new List<Action>();
            foreach (var group in root.GetGroupedImageRefs())
            {
                if (group.Value.Count == 0) continue;
                
                string ids = string.Join(",", group.Value.Select(x => HttpUtility.UrlEncode(x.Item1)));
                double scale = group.Key.Item2;
                string format = group.Key.Item1;
                actions.Add(delegate ()
                {
                    string query = $"ids={ids}&scale={scale}&format={format}&version={root.Version}";
                    var figmaImage = Execute<FigmaImage>(token, $"/v1/images/{key}?{query}", outputFolder, $"exported_images_{format}@{scale}.json", output);
                    // Scale 1 adds no suffix; scale 2 adds "@2x".
                    string sScale = group.Key.Item2 == 1 ? "" : $"@{scale}x";

                    foreach (var image in figmaImage.Images)
                    {
                        // Skip nodes (frames or images) having ignoring elements in their FullPath
                        if (IsIgnoreElement(image.Key)) continue;
                        
                        // Image keys returned by the API are node ids, which are matched back to
                        // the (id, name) pair of the request.
                        var nodeId = group.Value.FirstOrDefault(x => x.Item1 == image.Key);
                        if (root.Elements.TryGetValue(nodeId.Item1, out Node node))
                        {
                            // swap image name by component name (if exist)
                            var component = node as ComponentNode;
                            if (component != null)
                            {
                                nodeId.Item2 = component.FullName;
                            }
                        }

                        string nodeAlias = string.Join("/", nodeId.Item2.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries)
                            .Select(x => x.Trim()));

                        string imageName = $"{nodeAlias}{sScale}.{group.Key.Item1}";
                        if (!figmaImages.TryGetValue(imageName, out string oImage) || string.IsNullOrEmpty(oImage))
                            figmaImages[imageName] = image.Value;

                        continue;

                        // An image is skipped when it has no recorded full paths, or when every
                        // one of its paths contains a segment starting with '_'.
                        bool IsIgnoreElement(string name)
                        {
                            if (root.ImagesFullpath.TryGetValue(name, out List<string> paths))
                            {
                                return paths.All(IgnoreElement);
                            }
                            return true;
                        }
                    }
                });
            }

            WaitAll(actions, output);
            // Image fills of the file, keyed by their reference, are added after the exports. They
            // are cached as internal_images.json.
            var metaFigmaImages = Execute<FigmaMeta>(token, $"/v1/files/{key}/images", outputFolder, $"internal_images.json", output);
            foreach (var image in metaFigmaImages.Meta.Images)
            {
                // Skip nodes (frames or images) having ignoring elements in their FullPath
                if (IsIgnoreElement(image.Key)) continue;

                string imageName = image.Key;
                if(!figmaImages.TryGetValue(imageName, out string oImage) || string.IsNullOrEmpty(oImage))
                    figmaImages[imageName] = image.Value;
                continue;

                bool IsIgnoreElement(string name)
                {
                    if (root.ImagesFullpath.TryGetValue(name, out List<string> paths))
                    {
                        return paths.All(IgnoreElement);
                    }
                    return true;
                }
            }
            return new(figmaImages);
        }

        /// <summary>
        /// Maps each font key to a "family:style" string, the form SaveFonts parses when the value
        /// is neither a URL nor a file. The API is not called here.
        /// </summary>
        private Dictionary<string, string> GetFonts(FigmaRoot root, string key, string token, string outputFolder, IConversionOutput output)
        {
            var fonts = new Dictionary<string, string>();
            foreach (var font in root.GetFonts())
            {
                string sFontFamily = $"{font.Value.Item1}:{font.Value.Item2}";
                fonts[font.Key] = sFontFamily;
            }

            return fonts;
        }

        /// <summary>
        /// Requests one rendered image per top-level frame of each page, skipping frames with
        /// ignored paths, in a single API call cached as previews.json. It returns a map from
        /// "Page/Frame.format" paths to image URLs.
        /// </summary>
        private Dictionary<string, string> GetPreviews(FigmaRoot root, string key, string token, string outputFolder, IConversionOutput output, string format = "png")
        {
            var previews = new Dictionary<string, string>();
            var nodes = new Dictionary<string, string>();
            foreach (var page in root.Document.Children)
            {
                foreach (var rootFrame in page.Children.Where(x => x.Type == NodeType.Frame && !IgnoreElement(x.FullPath)))
                {
                    string relativePath = PathHelper.GetValidPath(rootFrame.Name, "");
                    // Two frames with the same id would collide here, but two frames with the same
                    // name on one page produce duplicate paths, and the later frame's URL replaces
                    // the earlier one in previews.
                    nodes[rootFrame.Id] = Path.Combine(page.Name, relativePath + "." + format);
                }
            }

            if (nodes.Count > 0)
            {
                var uniqueRootFrameIds = string.Join(",", nodes.Select(x => HttpUtility.UrlEncode(x.Key)));
                string query = $"ids={uniqueRootFrameIds}&format={format}";

                var figmaPreview = Execute<FigmaImage>(token, $"/v1/images/{key}?{query}", outputFolder, "previews.json", output);

                foreach (var image in figmaPreview.Images)
                {
                    string imagePath = nodes[image.Key];
                    previews[imagePath] = image.Value;
                }
            }

            return previews;
        }

        /// <summary>
        /// Same as the ref overload, but the caller does not see any extension that gets added.
        /// </summary>
        private long DownloadFile(string requestUrl, string downloadPath) => DownloadFile(requestUrl, ref downloadPath);

        /// <summary>
        /// Downloads a URL to a path and returns the file length. An existing file is returned as
        /// is without a request, and an empty URL returns -1. When the path has no extension, one
        /// is taken from the response and appended to downloadPath.
        /// </summary>
        private long DownloadFile(string requestUrl, ref string downloadPath)
        {
            if (File.Exists(downloadPath))
            {
                return new FileInfo(downloadPath).Length;
            }

            if (string.IsNullOrEmpty(requestUrl))
            {
                return -1;
            }

            var reqUri = new Uri(requestUrl);
            // One shared client serves all downloads. It is replaced under the lock whenever a
            // request targets a different host, which is why SaveImages and SavePreviews process
            // one host group at a time.
            lock (m_DownloadLock)
            {
                if (m_DownloadClient?.BaseAddress.Host != reqUri.Host)
                {
                    m_DownloadClient?.Dispose();
                    m_DownloadClient = new System.Net.Http.HttpClient();
                    m_DownloadClient.BaseAddress = new Uri($"{reqUri.Scheme}://{reqUri.Host}:{reqUri.Port}");
                }
            }

            HttpResponseMessage response = m_DownloadClient.GetAsync(reqUri.PathAndQuery).Result;
            if (!response.IsSuccessStatusCode)
            {
                throw new Exception($"Could not download file from '{requestUrl}' ({response.StatusCode}: {response.ReasonPhrase})");
            }

            if (string.IsNullOrEmpty(Path.GetExtension(downloadPath)))
            {
                // The Content-Disposition file name takes priority over the media type. For
                // example, "image/jpeg" with no file name gives ".jpg", and an unlisted type
                // throws, so nothing is written.
                string mediaType = response.Content.Headers.ContentType?.MediaType;
                string fileName = response.Content.Headers.ContentDisposition?.FileName;
                string extension = fileName == null
                    ? (mediaType.EndsWith("png") ? ".png"
                    : mediaType.EndsWith("jpeg") ? ".jpg"
                    : mediaType.EndsWith("gif") ? ".gif"
                    : mediaType.EndsWith("sfnt") || mediaType.EndsWith("ttf") ? ".ttf"
                    : mediaType.EndsWith("woff") ? ".woff"
                    : mediaType.EndsWith("ms-fontobject") || mediaType.EndsWith("eot") ? ".eot"
                    : mediaType.EndsWith("plain") ? ".txt"
                    : throw new Exception($"Unsupported file with content-type: {mediaType}"))
                    : Path.GetExtension(fileName);

                downloadPath += extension;
            }

            using (Stream stream = response.Content.ReadAsStreamAsync().Result)
            using (FileStream fileStream = File.Create(downloadPath))
            {
                stream.CopyTo(fileStream);
                return fileStream.Length;
            }
        }

        private static HttpClient m_FigmaClient = null;
        private const string FIGMA_URL = "https://api.figma.com";
        /// <summary>
        /// Sends a GET to the Figma API and returns the JSON body. The client is created on first
        /// use with the token header, so the token of the first call is used until Dispose clears
        /// the client.
        /// </summary>
        private static string FigmaRequest(string requestUri, string token)
        {
            if (m_FigmaClient == null)
            {
                m_FigmaClient = new HttpClient
                {
                    BaseAddress = new Uri(FIGMA_URL),
                    Timeout = TimeSpan.FromMinutes(5)
                };
                m_FigmaClient.DefaultRequestHeaders.Add("X-FIGMA-TOKEN", token);
            }

            // A trailing '?' left by an empty query is removed before sending.
            var response = m_FigmaClient.GetAsync(requestUri.TrimEnd('?')).Result;
            var json = response.Content.ReadAsStringAsync().Result;
            // An empty body is replaced by serialized FigmaData holding the request, the HTTP
            // status and the reason, so the caller still has JSON to deserialize.
            json = string.IsNullOrEmpty(json) ? JsonConvert.SerializeObject(new FigmaData() { Name = requestUri, Status = (int)response.StatusCode, Message = response.ReasonPhrase }) : json;
            return json;
        }

        private static object m_DownloadLock = new object();
        private static HttpClient m_DownloadClient = null;
        /// <summary>
        /// Disposes the client and clears the field, so the next request creates a fresh client.
        /// </summary>
        internal static void Dispose(ref HttpClient httpClient)
        {
            httpClient?.Dispose();
            httpClient = null;
        }

        /// <summary>
        /// Returns the cached JSON file when it exists in dirPath. Otherwise it calls the API,
        /// deserializes the response and writes it back as JSON under fileName, so later runs over
        /// the same folder skip the request.
        /// </summary>
        private T Execute<T>(string token, string requestUri, string dirPath, string fileName, IConversionOutput output)
        {
            output?.AddLine(string.Format(Resources.FileGetting, fileName));

            string filePath = Path.Combine(dirPath, fileName);
            if (File.Exists(filePath))
            {
                return JsonConvert.DeserializeObject<T>(File.ReadAllText(filePath), Converter.Settings);
            }

            string json = FigmaRequest(requestUri, token);
            T res = JsonConvert.DeserializeObject<T>(json, Converter.Settings);
            using (FileStream outputFile = File.Create(filePath))
            using (StreamWriter outputWriter = new StreamWriter(outputFile))
            {
                // The deserialized object is re-serialized rather than the raw response text, so
                // the cached file has the shape of T.
                outputWriter.WriteLine(JsonConvert.SerializeObject(res, Converter.Settings));
            }
            return res;
        }

        /// <summary>
        /// Convenience entry point that takes the token from the machine-level GX_FIGMA_TOKEN
        /// environment variable and passes it on under the "Figma Token" key.
        /// </summary>
        public IDesignFile DeserializeDesignFile(string file, string outputFolder)
        {
            string key = Environment.GetEnvironmentVariable("GX_FIGMA_TOKEN", EnvironmentVariableTarget.Machine);
            return DeserializeDesignFile(new DeserializeParameter()
            {
                FileSource = file,
                ResoucesPath = outputFolder,
                ProviderProperties = new Dictionary<string, string>() {{"Figma Token", key}}
            });
        }

        /// <summary>
        /// Replaces zipPath with a zip of dirPath. The archive is built in the parent of dirPath
        /// and then moved, because zipPath may lie inside dirPath, as it does for the .gxfig
        /// package.
        /// </summary>
        private void ZipFile(string dirPath, string zipPath)
        {
            if (string.IsNullOrEmpty(zipPath) || string.IsNullOrEmpty(dirPath) || !Directory.Exists(dirPath))
            {
                return;
            }

            // Deleted first so the old archive is not included in the new one and the final move
            // has no existing destination.
            if (File.Exists(zipPath))
            {
                File.Delete(zipPath);
            }

            string zipFile = Path.GetFileName(zipPath);
            string tmpPath = Path.Combine(Directory.GetParent(dirPath).FullName, zipFile);
            System.IO.Compression.ZipFile.CreateFromDirectory(dirPath, tmpPath);
            File.Move(tmpPath, zipPath);
        }

        /// <summary>
        /// Extracts zipPath into a cleared dirPath, because extracting over existing files throws.
        /// </summary>
        private void UnzipFile(string zipPath, string dirPath)
        {
            if (string.IsNullOrEmpty(zipPath) || string.IsNullOrEmpty(dirPath) || !File.Exists(zipPath))
            {
                return;
            }

            if (Directory.Exists(dirPath))
            {
                DeleteDirectory(dirPath);
            }

            System.IO.Compression.ZipFile.ExtractToDirectory(zipPath, dirPath);
        }

        private void DeleteDirectory(string dirPath, bool recursive = true)
        {
            foreach (string file in Directory.GetFiles(dirPath, "*", recursive ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly))
            {
                // Resets attributes so read-only files do not stop the directory delete.
                File.SetAttributes(file, FileAttributes.Normal);
            }
            Directory.Delete(dirPath, recursive);
        }

        /// <summary>
        /// Main entry point. It validates the token, derives the file key and API query from the
        /// URL, and seeds or clears the output folder from a previous run. It then fetches the
        /// document and assets and returns a FigmaFile whose .gxfig package contains the whole
        /// output folder.
        /// </summary>
        public IDesignFile DeserializeDesignFile(DeserializeParameter parm)
        {
            string outputFolder = parm.ResoucesPath;  // Path to resources files (images)
            string file = parm.FileSource;            // Path or uri to figma source
            IConversionOutput output = parm.ConvertionOutput;

            // Returns the file key from the file url
            string GetKey(Uri uri)
            {
                // Requires an https host ending in "figma.com", one path segment, and then a key
                // of 22 to 128 letters or digits, with an optional remaining path or query.
                if (!Regex.IsMatch(uri.OriginalString, @"^https:\/\/[\w\.-]+\.?figma\.com\/([\w-]+)\/([0-9a-z]{22,128})(?:[\/\?].*)?$", RegexOptions.IgnoreCase))
                {
                    throw new Exception($"Invalid Figma URL '{uri.OriginalString}'");
                }
                if (uri.Segments.Length < 3)
                {
                    throw new Exception($"Figma URL '{uri.AbsolutePath}' does not match with /v1/files/:key pattern");
                }
                return uri.Segments[2].TrimEnd('/');
            }

            // Returns the REST API query from the file url
            string GetQuery(Uri uri)
            {
                var nvc = HttpUtility.ParseQueryString(uri.Query);

                // convert query from Figma ('version-id') to restAPI ('version')
                var querys = nvc.AllKeys.Where(x => QUERY_MAP.TryGetValue(x, out var y) && y != null).ToDictionary(x => QUERY_MAP[x], x => nvc[x]);
                // add other params: geometry=paths, plugin_data=shared
                querys["geometry"] = "paths";
                querys["plugin_data"] = "shared";

                return string.Join("&", querys.Select(x => $"{x.Key}={HttpUtility.UrlEncode(x.Value)}"));
            }

            // Get the Figma token
            string token = null;
            parm.ProviderProperties?.TryGetValue("Figma Token", out token);
            if (string.IsNullOrEmpty(token))
            {
                throw new Exception("Figma token is not specified");
            }
            
            // Check output folder
            if (!Directory.Exists(outputFolder))
            {
                Directory.CreateDirectory(outputFolder);
            }

            Uri fileUri = new Uri(file);
            string key = GetKey(fileUri);
            string query = GetQuery(fileUri);

            try
            {
                // Looks up the output folder of an earlier run of the same file; its cached JSON
                // and downloads decide what gets fetched again.
                string previousOutputFolder = DesignFileReaderHelper.GetOutputFolder(file, null);

                // Prepare outputFolder for reading if previousOutput exists
                if (Directory.Exists(previousOutputFolder))
                {
                    // When the earlier folder is the current one, it is wiped so that every cache
                    // check in Execute and DownloadFile misses and everything is fetched fresh.
                    if (previousOutputFolder.Equals(outputFolder, StringComparison.OrdinalIgnoreCase))
                    {
                        // remove all old files
                        DeleteDirectory(previousOutputFolder);
                        Directory.CreateDirectory(previousOutputFolder);
                    }
                    else
                    {
                        // unzip old files
                        string previousOutputFile = Directory.EnumerateFiles(previousOutputFolder, "*" + ".gxfig").FirstOrDefault();
                        // Otherwise the earlier package is unpacked into the new folder, so cached
                        // JSON and assets are reused, and the old folder is removed.
                        UnzipFile(previousOutputFile, outputFolder);
                        DeleteDirectory(previousOutputFolder);
                    }
                }

                // Set the static output for ignored nodes
                Converter.Output = output;

                // Converts the FigmaModel.FigmaFile to FigmaFile expected by DesignReader
                FigmaRoot root = GetFigmaDocument(query, key, token, outputFolder, output);
                
                // Download remote resources: previews, images and fonts
                var previews = GetPreviews(root, key, token, outputFolder, output);
                var images = GetImages(root, key, token, outputFolder, output);
                var fonts = GetFonts(root, key, token, outputFolder, output);

                // Update internal assets folders
                string saveImagesPath = Path.Combine(outputFolder, "gx-preview");
                SavePreviews(previews, saveImagesPath, output);
                
                string validName = PathHelper.GetValidPath(root.Name, "");
                string saveContentPath = Path.Combine(outputFolder, validName);
                // Images and fonts go to sibling folders named after the document with "Images"
                // and "Fonts" appended, not into subfolders.
                var internalImages = SaveImages(images, saveContentPath + "Images", output);
                var internalFonts = SaveFonts(fonts, saveContentPath + "Fonts", output);

                FigmaFile file_ = new FigmaFile()
                {
                    Root = root,
                    InternalImages = internalImages,
                    InternalFonts = internalFonts,
                    OriginalPath = saveContentPath + ".gxfig",
                    OriginalUrl = file,
                    Name = root.Name
                };

                // Zips the whole output folder, including cached JSON and previews, into the
                // .gxfig path that a later run can unpack.
                ZipFile(outputFolder, file_.OriginalPath);

                return file_;
            }
            catch (Exception e)
            {
                throw new Exception("Error reading file from " + file, e);
            }
            finally
            {
                // Both static clients are cleared on success and on failure, so the next call
                // rebuilds them, with its own token for the Figma client.
                Dispose(ref m_FigmaClient);
                Dispose(ref m_DownloadClient);
            }
        }
    }
}
