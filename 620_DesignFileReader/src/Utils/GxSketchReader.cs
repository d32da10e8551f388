/*
 * Unpacks a zipped design package into a temporary folder and hands the single sketch file found
 * under its gx folder to SketchReader. It then moves that file, its previews, images and fonts
 * into the output folder and records image and font names on the returned design.
 * ExtractToDirectory rewrites entry names as it extracts, keeping unchanged the prefixes of
 * directory entries it has already met, which are stored in m_Paths. Serialize goes the other way:
 * it writes a SketchFile's user, document, meta and page objects as JSON entries of a new zip, and
 * DecimalJsonConverter shapes how numbers appear.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using DesignModel;
using DesignFileReader.Interfaces;
using System.IO.Compression;
using System.Text;
using Jalnora.Common.Helpers.IO;
using System.Windows.Media;
using DesignFileReader.SketchModel;
using System.Text.RegularExpressions;
using System.Globalization;

namespace Utils
{
   
    public class GxSketchReader : DesignModel.IDesignReader
    {
        /// <summary>
        /// Original, uncleaned names of directory entries seen during extraction; later entries are
        /// matched against them by prefix, and the set lives on the instance, so it grows across
        /// calls.
        /// </summary>
        private System.Collections.Generic.HashSet<string> m_Paths = new System.Collections.Generic.HashSet<string>();

        /// <summary>
        /// Builds a random name under the user's temp folder and creates that folder before
        /// returning its path, so the caller gets a directory that already exists.
        /// </summary>
        public string GetTemporaryDirectory()
        {
            string tempDirectory = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(tempDirectory);
            return tempDirectory;
        }

        /// <summary>
        /// Wraps the two strings into a DeserializeParameter with no conversion output, so no
        /// progress lines are written.
        /// </summary>
        public IDesignFile DeserializeDesignFile(string file, string outputFolder)
        {
            return DeserializeDesignFile(new DesignModel.DeserializeParameter() { FileSource = file, ResoucesPath = outputFolder }) ;
        }

        /// <summary>
        /// The output folder is deleted first so it ends up holding only what this call moves into
        /// it; all renaming happens in a fresh temporary folder, not in the source package.
        /// </summary>
        public IDesignFile DeserializeDesignFile(DesignModel.DeserializeParameter parm)
        {
            string outputFolder = parm.ResoucesPath;
            if (Directory.Exists(outputFolder))
            {
                Directory.Delete(outputFolder, true);
            }

            string temporaryFolderPath = Jalnora.Common.Helpers.IO.PathHelper.CreateTemporaryPath("gxsketch");

            string filePath = parm.FileSource;
            // May be null; the progress line below is skipped then, and the same object is passed
            // on to SketchReader.
            DesignModel.IConversionOutput conversionOutput = parm.ConvertionOutput;

            try
            {
                // Dots in the package name become underscores, e.g. "My.Design.gxsketch" gives
                // "My_Design"; the sketch file is renamed to match this below.
                string gxFileName = Path.GetFileNameWithoutExtension(filePath).Replace('.', '_');
                string fileExt = Path.GetExtension(filePath);

                if (conversionOutput != null)
                    conversionOutput.AddLine(string.Format(Resources.UnpackingGxSketch, fileExt));

                // Entry names are read as UTF-8; extraction also rewrites names, so later steps
                // look for the rewritten forms.
                ExtractToDirectory(filePath, temporaryFolderPath, Encoding.GetEncoding("utf-8"));

                // Only direct children of gx are searched, and EndsWith is case-sensitive, so
                // "a.Sketch" would not be found; a missing gx folder throws here and is rewrapped
                // by the catch.
                System.Collections.Generic.List<string> filesPath = Directory.GetFiles
                    (Path.Combine(temporaryFolderPath, "gx"), "*.*")
                    ?.Where(f => f.EndsWith(".sketch") || f.EndsWith(".sketchcloud")).ToList();

                if (filesPath == null || filesPath.Count == 0)
                    throw new Exception("Sketch file is missing");

                // More than one candidate is rejected, naming each, so only one sketch file is
                // ever read.
                if (filesPath.Count > 1)
                    throw new Exception(string.Format("GxSketch file contains {0} sketch files: {1}", filesPath.Count, string.Join(", ", filesPath.Select(x=> Path.GetFileName(x)))));
                string filePathSketch = filesPath.First();
                string filePathSketchName = Path.GetFileNameWithoutExtension(filePathSketch);
                string filePathSketchExt = Path.GetExtension(filePathSketch);

                // Dots left in the base name become underscores, e.g. "home.v2.sketch" becomes
                // "home_v2.sketch", matching how the package name was treated.
                if (filePathSketchName.Contains('.'))
                {
                    string newName = filePathSketchName.Replace('.', '_');
                    string newFilePath = Path.Combine(Path.GetDirectoryName(filePathSketch), newName + filePathSketchExt);
                    File.Move(filePathSketch, newFilePath);
                    filePathSketchName = newName;
                    filePathSketch = newFilePath;
                }

                // The comparison ignores case, so a sketch that differs from the package name only
                // in case keeps its own name.
                if (!filePathSketchName.Equals(gxFileName, StringComparison.OrdinalIgnoreCase))
                {
                    string newFilePath = filePathSketch.Replace(filePathSketchName, gxFileName);

                    File.Move(filePathSketch, newFilePath);

                    // Replacing ".sketch" yields the sibling resource folder: "Home.sketch" gives
                    // "HomeImages", and "Home.sketchcloud" gives "HomeImagescloud", the cloud form
                    // probed further down.
                    if (Directory.Exists(filePathSketch.Replace(".sketch", "Images")))
                    {
                        Directory.Move(filePathSketch.Replace(".sketch", "Images"), newFilePath.Replace(".sketch", "Images"));
                    }
                    if (Directory.Exists(filePathSketch.Replace(".sketch", "Fonts")))
                    {
                        Directory.Move(filePathSketch.Replace(".sketch", "Fonts"), newFilePath.Replace(".sketch", "Fonts"));
                    }
                    // This form strips the whole file name, so it points at a folder named just
                    // Fonts beside the sketch, which is moved to the renamed Fonts folder.
                    if (Directory.Exists(filePathSketch.Replace(filePathSketchName + ".sketch", "Fonts")))
                    {
                        Directory.Move(filePathSketch.Replace(filePathSketchName + ".sketch", "Fonts"), newFilePath.Replace(".sketch", "Fonts"));
                    }

                    // Later lookups of the Images and Fonts folders are built from this renamed
                    // base name.
                    filePathSketch = newFilePath;
                    filePathSketchName = Path.GetFileNameWithoutExtension(filePathSketch);
                }

                // SketchReader does the parsing; it gets the gx folder as its resources path, so
                // it reads the extracted files where they lie.
                SketchReader reader = new SketchReader();

                var design = reader.DeserializeDesignFile(new DeserializeParameter() { FileSource = filePathSketch ,
                    ResoucesPath = Path.Combine(temporaryFolderPath, "gx"),
                    ConvertionOutput = conversionOutput });

                

                //main previews folder
                DirectoryInfo directoryPreviews = new DirectoryInfo(Path.Combine(temporaryFolderPath, "gx", "gx-preview"));
                // Previews move to output/gx-preview; subfolders are mirrored first so files
                // inside them have a target directory.
                if (directoryPreviews.Exists)
                {
                    DirectoryInfo destPreviewFolder = new DirectoryInfo(Path.Combine(outputFolder, "gx-preview"));

                    foreach (DirectoryInfo previewDirectory in directoryPreviews.GetDirectories("*", SearchOption.AllDirectories))
                    {
                        Directory.CreateDirectory(previewDirectory.FullName.Replace(directoryPreviews.FullName, destPreviewFolder.FullName));
                    }

                    foreach (FileInfo previewFile in directoryPreviews.GetFiles("*.*", SearchOption.AllDirectories))
                    {
                        // Each target path is made by swapping the source root for the destination
                        // root in the full name.
                        File.Move(previewFile.FullName, previewFile.FullName.Replace(directoryPreviews.FullName, destPreviewFolder.FullName));
                    }
                }

                string pathImages = Path.Combine(temporaryFolderPath, "gx", filePathSketchName + "Images");
                DirectoryInfo dirImages = new DirectoryInfo(pathImages);
                // Falls back to the "cloud"-suffixed folder, which is what a .sketchcloud file's
                // images folder is called after the renames above.
                if (!dirImages.Exists)
                {
                    DirectoryInfo dirImagesCloud = new DirectoryInfo(pathImages + "cloud");
                    if (dirImagesCloud.Exists)
                        dirImages = dirImagesCloud;
                }

                if (dirImages.Exists)
                {
                    foreach (FileInfo file in dirImages.GetFiles("*", SearchOption.AllDirectories))
                    {
                        // Files whose name starts with a digit get an "Img" prefix, e.g. "3.png"
                        // becomes "Img3.png"; this happens in the temporary folder before copying.
                        if (Char.IsDigit(file.Name[0]))
                        {
                            string newName = "Img" + file.Name;
                            string newPath = Path.Combine(file.DirectoryName, newName);
                            File.Move(file.FullName, newPath);
                        }
                    }

                    DirectoryInfo dirDestImages = new DirectoryInfo(Path.Combine(outputFolder, filePathSketchName + "Images"));
                    Directories.CopyFiles(dirImages, dirDestImages);

                    // Names are read back from the destination, subfolders included, so the list
                    // reflects what was copied; only the file name, not its folder, is stored.
                    foreach (FileInfo file in dirDestImages.GetFiles("*", SearchOption.AllDirectories))
                    {
                        design.InternalImages.Add(file.Name);
                    }
                }

                string pathFonts = Path.Combine(temporaryFolderPath, "gx", filePathSketchName + "Fonts");
                DirectoryInfo dirFonts = new DirectoryInfo(pathFonts);
                // If neither Fonts nor Fontscloud exists, an empty Fonts folder is created on
                // disk, but dirFonts keeps its earlier cached Exists value of false.
                if (!dirFonts.Exists)
                {
                    DirectoryInfo dirFontsCloud = new DirectoryInfo(pathFonts + "cloud");
                    if (dirFontsCloud.Exists)
                        dirFonts = dirFontsCloud;
                    else
                        Directory.CreateDirectory(pathFonts);
                }

                // Fonts from the shared gx/fonts folder are gathered into the per-sketch font
                // folder, after which the shared folder is removed.
                DirectoryInfo dirAllFonts = new DirectoryInfo(Path.Combine(temporaryFolderPath, "gx", "fonts"));
                if (dirAllFonts.Exists)
                {
                    if (!dirFonts.Exists)
                    {
                        dirFonts.Create();
                        // DirectoryInfo caches Exists; Refresh makes the check below see the
                        // folder just created, otherwise the font loop would be skipped.
                        dirFonts.Refresh();
                    }

                    foreach (FileInfo file in dirAllFonts.GetFiles("*", SearchOption.AllDirectories))
                    {
                        // Files from nested folders are flattened into one folder by name.
                        file.MoveTo(Path.Combine(dirFonts.FullName, file.Name));
                    }

                    dirAllFonts.Delete(true);
                }

                if (dirFonts.Exists)
                {
                    foreach (FileInfo file in dirFonts.GetFiles("*", SearchOption.AllDirectories))
                    {
                        string fontExtension = file.Extension.ToLower();
                        // The extension is lowercased before matching, so ".TTF" counts as ".ttf";
                        // files with other extensions keep their names.
                        if (AssetFormat.FONTS.Any(x => x.Equals(fontExtension)))
                        {
                            // WPF's GlyphTypeface opens the font file to read its family and face
                            // names; the en-us entries are used, and the lookup throws if a font
                            // has none.
                            GlyphTypeface glyphTypeface = new GlyphTypeface(new Uri(file.FullName));
                            string family = glyphTypeface.FamilyNames[new CultureInfo("en-us")];
                            string style = glyphTypeface.FaceNames[new CultureInfo("en-us")];

                            // Spaces are dropped from family-face, e.g. "Open Sans" and "Bold"
                            // with ".ttf" give "OpenSans-Bold.ttf".
                            string newName = family + "-" + style + fontExtension;
                            newName = newName.Replace(" ", "");

                            // A renamed font's old name is removed from InternalFonts, so only the
                            // new name, added after copying, remains.
                            if (file.Name != newName && design.InternalFonts.Contains(file.Name))
                            {
                                design.InternalFonts.Remove(file.Name);
                            }

                            string newPath = Path.Combine(file.DirectoryName, newName);
                            File.Move(file.FullName, newPath);
                        }
                    }

                    DirectoryInfo dirDestFonts = new DirectoryInfo(Path.Combine(outputFolder, filePathSketchName + "Fonts"));
                    Directories.CopyFiles(dirFonts, dirDestFonts);

                    foreach (FileInfo file in dirDestFonts.GetFiles("*", SearchOption.AllDirectories))
                    {
                        design.InternalFonts.Add(file.Name);
                    }
                }

                //file
                string newPathFileSketch = Path.Combine(outputFolder, Path.GetFileName(filePathSketch));
                File.Move(filePathSketch, newPathFileSketch);
                design.OriginalPath = newPathFileSketch;

                return design;
            }
            catch (System.Exception ex)
            {
                // Any failure is rethrown as a plain Exception carrying the package file name and
                // the original message only.
                throw new System.Exception("Error reading " + Path.GetFileName(filePath) + ": " + ex.Message);
            }
        }

        /// <summary>
        /// Extracts every entry under ouputPath, renaming as it goes; a directory entry must come
        /// before the files under it, since files take their kept prefix from directories already
        /// recorded in m_Paths.
        /// </summary>
        private void ExtractToDirectory(string zipFilePath, string ouputPath, Encoding encoding)
        {
            using (System.IO.Compression.ZipArchive archive = ZipFile.Open(zipFilePath, System.IO.Compression.ZipArchiveMode.Read, encoding))
            {
                // ToList takes a snapshot of the entries before the loop.
                foreach (ZipArchiveEntry entry in archive.Entries.ToList())
                {
                    try
                    {
                        // Zero-length entries are skipped unless the lowercased name ends in
                        // fonts/, images/ or gx/ (optionally with cloud before the slash) or
                        // contains gx-preview; e.g. "gx/HomeImages/" is kept, but an empty
                        // "gx/readme.txt" is not.
                        if (entry.Length == 0 &&
                           !Regex.IsMatch(entry.FullName.ToLower(), @"(fonts|images|gx)(cloud)?/$|gx-preview"))
                            continue;

                        string filePath = entry.FullName;

                        // Names under gx-preview are kept exactly as stored.
                        if (!filePath.Contains("gx-preview"))
                        {
                            if (entry.Length > 0)
                            {
                                // For a file, the matching recorded directory name is kept
                                // verbatim and only the rest is cleaned. There, every character
                                // except letters, digits, dot and @ becomes an underscore, so
                                // slashes below that directory flatten into the file name, e.g.
                                // "gx/" plus "a b/c.png" gives "gx/a_b_c.png".
                                string prefixPath = m_Paths.Where(x => entry.FullName.StartsWith(x)).LastOrDefault();
                                filePath = filePath.Replace(prefixPath, "");
                                filePath = Regex.Replace(filePath, "[^A-Za-z0-9\\.@]", "_");
                                filePath = Path.Combine(prefixPath, filePath);
                            }

                            // The whole path is cleaned again, this time keeping slashes, and runs
                            // of underscores collapse to one, e.g. "a__b" becomes "a_b".
                            filePath = Regex.Replace(filePath, "[^A-Za-z0-9\\.@/]", "_");
                            filePath = Regex.Replace(filePath, @"_+", "_");
                        }

                        string fullPath = Path.Combine(ouputPath, filePath);
                        fullPath = Jalnora.Common.Helpers.IO.PathHelper.SanitizePath(fullPath);

                        // A trailing separator is added to the base so that an output folder
                        // "C:\out" does not accept "C:\out2\x"; any entry resolving outside the
                        // base stops the whole extraction.
                        string basePath = Path.GetFullPath(ouputPath).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
                        if (!Path.GetFullPath(fullPath).StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
                            throw new Exception("Entry is outside the target directory");

                        // Zero-length entries that reach here are treated as directories; the
                        // original entry name is recorded because later entries are compared by
                        // their original names.
                        if (entry.Length == 0)
                        {
                            m_Paths.Add(entry.FullName);
                            Directory.CreateDirectory(fullPath);
                        }
                        else
                        {
                            // An existing file at the same path is overwritten.
                            entry.ExtractToFile(fullPath, true);
                        }
                    }
                    catch (Exception e)
                    {
                        // Wrapped with the entry name; the exception ends the loop, so entries
                        // after it are not extracted.
                        throw new Exception("Error copying " + entry.FullName + " from .gxsketch: " + e.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the zip in memory and writes the file only after the archive is disposed, since
        /// the zip's central directory is written on disposal; leaveOpen true keeps the
        /// MemoryStream usable for that copy.
        /// </summary>
        public void Serialize(SketchFile file, string filePath)
        {
            using (var outStream = new MemoryStream())
            {
                using (var archive = new ZipArchive(outStream, ZipArchiveMode.Create, true))
                {
                    var userEntry = archive.CreateEntry("user.json");
                    AddFile(file.User, userEntry);

                    var documentEntry = archive.CreateEntry("document.json");
                    AddFile(file.Document, documentEntry);

                    var metaEntry = archive.CreateEntry("meta.json");
                    AddFile(file.Meta, metaEntry);

                    foreach (Page p in file.Pages.Values)
                    {
                        // Each page is stored as pages/<Id>.json; two pages with the same Id would
                        // create two entries with one name.
                        var pageEntry = archive.CreateEntry("pages/" + p.Id + ".json");
                        AddFile(p, pageEntry);
                    }
                }

                // FileMode.Create replaces any existing file; the stream is rewound because
                // writing left it at its end.
                using (var fileStream = new FileStream(filePath, FileMode.Create))
                {
                    outStream.Seek(0, SeekOrigin.Begin);
                    outStream.CopyTo(fileStream);
                }
            }
        }

        /// <summary>
        /// Disposing the writer flushes the JSON into the entry before the entry stream closes;
        /// StreamWriter here writes UTF-8 without a byte order mark.
        /// </summary>
        private void AddFile(object obj, ZipArchiveEntry entry)
        {
            using (Stream stream = entry.Open())
            using (var writer = new StreamWriter(stream))
            {
                writer.Write(GetJsonString(obj));
            }
        }

        private string GetJsonString(object obj)
        {
            JsonSerializerSettings settings = new JsonSerializerSettings();
            settings.NullValueHandling = NullValueHandling.Ignore;
            settings.Converters.Add(new DecimalJsonConverter());
            settings.StringEscapeHandling = StringEscapeHandling.EscapeNonAscii;

            return JsonConvert.SerializeObject(obj, Formatting.Indented, settings);
        }

        /// <summary>
        /// Write-only converter that prints whole numbers without a fractional part, and other
        /// doubles and floats with up to 16 significant digits in invariant culture.
        /// </summary>
        private class DecimalJsonConverter : JsonConverter
        {
            public override bool CanRead => false;

            public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
            {
                throw new NotImplementedException("Unnecessary because CanRead is false. The type will skip the converter.");
            }

            public override bool CanConvert(Type objectType)
            {
                return objectType == typeof(decimal) || objectType == typeof(float) || objectType == typeof(double);
            }

            public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
            {
                // Whole values are written as integers, e.g. double 12.0 becomes 12;
                // Convert.ToInt64 throws OverflowException for whole doubles outside the long
                // range.
                if (IsWholeValue(value))
                {
                    writer.WriteRawValue(JsonConvert.ToString(Convert.ToInt64(value)));
                    return;
                }

                if (value is double doubleValue)
                {
                    writer.WriteRawValue(doubleValue.ToString("G16", CultureInfo.InvariantCulture));
                    return;
                }

                // Floats never count as whole, since IsWholeValue checks only decimal and double,
                // so even 2f is written by this branch.
                if (value is float floatValue)
                {
                    writer.WriteRawValue(floatValue.ToString("G16", CultureInfo.InvariantCulture));
                    return;
                }

                // Only a decimal with a nonzero scale reaches this line.
                writer.WriteRawValue(JsonConvert.ToString(value));
            }

            private static bool IsWholeValue(object value)
            {
                if (value is decimal decimalValue)
                {
                    // Bits 16 to 23 of the decimal's flags word hold its scale, the count of
                    // digits after the point; only scale 0 counts as whole, so 2m is whole but
                    // 2.0m, with scale 1, is written as a decimal.
                    int precision = (decimal.GetBits(decimalValue)[3] >> 16) & 0x000000FF;
                    return precision == 0;
                }

                if (value is double doubleValue)
                {
                    // A double is whole when truncation leaves it unchanged, e.g. 3.0 is whole and
                    // 3.5 is not.
                    return (doubleValue == System.Math.Truncate(doubleValue));
                }

                return false;
            }
        }
    }
}
