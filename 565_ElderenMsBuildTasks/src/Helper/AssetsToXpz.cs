/*
 * Turns a directory tree of image files into export text by rendering an embedded template with
 * one entry per image. Files are grouped by a name derived from their path with density markers
 * removed. Several density or format variants of one picture therefore become items of a single
 * image under the given parent module. Each image gets a Guid hashed from its name and the first
 * file's content, and each item reads its file as base64 when the template asks for Content.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework;
using Antlr4.StringTemplate;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;


namespace Elderen.MsBuild.Tasks.Helper
{

    class AssetsToXpz
    {
        /// <summary>
        /// Reads the whole file on each call, so every access to ImageItem.Content reads the file
        /// again.
        /// </summary>
        public static string GetImageFromFile(string imageFile) => Convert.ToBase64String(File.ReadAllBytes(imageFile));

        internal static string ToXpzString(string directoryToExplore, string filter, Module parent, string renderingMode = "Automatic")
        {
            string str;
            using (Stream manifestResourceStream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("Genexus.MsBuild.Tasks.Helper.Images.xml"))
            {
                str = new StreamReader(manifestResourceStream).ReadToEnd();
            }
            Template template = new Template(str, '$', '$');
            // Keyed by fully qualified name, so variants of the same image found anywhere in the
            // tree merge into one entry.
            Dictionary<string, ExportImage> images = new Dictionary<string, ExportImage>();
            ExploreDirectory(images, directoryToExplore, filter, parent, renderingMode);
            template.Add("Images", images.Values);
            return template.Render();
        }

        /// <summary>
        /// One image in the rendered output; Items holds its density and format variants.
        /// </summary>
        internal class ExportImage
        {
            public Guid Id { get; set; } = Guid.NewGuid();
            public string Name { get; set; }
            public string FullyQualifiedName { get; set; }
            public Guid ParentGuid { get; set; } = Guid.Empty;
            public string ParentName { get; set; }
            public List<ImageItem> Items = new List<ImageItem>();
        }

        private static void ExploreDirectory(Dictionary<string, ExportImage> images, string directoryToExplore, string filter, Module parent, string renderingMode)
        {
            // The starting directory is also the root from which relative image names are
            // measured.
            ExploreDirectory(images, directoryToExplore, directoryToExplore, filter, parent, renderingMode);
        }

        private static void ExploreDirectory(Dictionary<string, ExportImage> images, string directoryToExplore, string root, string filter, Module parent, string renderingMode)
        {
            // Entries are split on commas only, not trimmed, and compared with the lowercased file
            // name without extension; without a filter every image qualifies.
            var filterList = string.IsNullOrEmpty(filter) ? null : new List<string>(filter.Split(','));

            string[] files = Directory.GetFiles(directoryToExplore);

            foreach (string file in files)
            {
                // Skips names that start with a dot.
                if (!string.IsNullOrWhiteSpace(file) && Path.GetFileName(file)[0] != '.')
                {
                    string fileName = Path.GetFileNameWithoutExtension(file);
                    if ((filterList == null || filterList.Contains(fileName.ToLower())) &&
                        Regex.IsMatch(Path.GetExtension(file), "(.jpg|.jpeg|.png|.gif|.svg)$"))
                    {
                        // Removing the root prefix gives the path relative to the start directory,
                        // and that path becomes the image name.
                        string validname = GetValidName(file.Substring(root.Length), out string density);
                        string fullyQualifiedName = parent.QualifiedNameString + "." + validname;

                        if (!images.TryGetValue(fullyQualifiedName, out ExportImage exportImage))
                        {
                            using (MD5 md5 = MD5.Create())
                            {
                                // MD5 yields exactly the 16 bytes a Guid needs, so the same name
                                // and file text always give the same Id; only the first variant
                                // found for a name sets it.
                                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(validname + File.ReadAllText(file)));
                                exportImage = new ExportImage()
                                {
                                    Name = validname,
                                    ParentName = parent.QualifiedNameString,
                                    ParentGuid = parent.Guid,
                                    FullyQualifiedName = fullyQualifiedName,
                                    Id = new Guid(hash)
                                };
                                images[fullyQualifiedName] = exportImage;
                            }
                        }

                        var item = new ImageItem()
                        {
                            Name = Path.GetFileName(file),
                            Path = file,
                            Extension = Path.GetExtension(file).ToLower(),
                            Density = density,
                            RenderingMode = renderingMode
                        };

                        if (!exportImage.Items.Any(it => it.Density == item.Density && it.Extension == item.Extension))
                        {
                            exportImage.Items.Add(item);
                        }
                    }
                }
            }

            // A directory's files are handled before its subdirectories, which decides which
            // duplicate wins.
            string[] directories = Directory.GetDirectories(directoryToExplore);

            foreach (string directory in directories)
            {
                ExploreDirectory(images, directory, root, filter, parent, renderingMode);
            }
        }

        private static string GetValidName(string file, out string density)
        {
            density = "";
            string res = file;
            if (res[0] == Path.DirectorySeparatorChar)   res = res.Substring(1);
            // Order matters: longer directory markers come first because 'hdpi/' is contained in
            // 'xhdpi/', which is contained in 'xxhdpi/'; only the first match is removed.
            string[,] specialDirs = new string[12, 2] {
                { $"xxxhdpi{Path.DirectorySeparatorChar}", "_4x" },
                { $"xxhdpi{Path.DirectorySeparatorChar}", "_3x" },
                { $"xhdpi{Path.DirectorySeparatorChar}", "_2x" },
                { $"hdpi{Path.DirectorySeparatorChar}", "_1.5x" },
                { $"mdpi{Path.DirectorySeparatorChar}", "_1x" },
                { $"ldpi{Path.DirectorySeparatorChar}", "_0.75x" },                    
                { "@0.75x", "_0.75x" },
                { "@1x", "_1x" },
                { "@1.5x", "_1.5x" },
                { "@2x", "_2x" },
                { "@3x", "_3x" },
                { "@4x", "_4x" }
            };

            for (int i = 0; i < specialDirs.GetLength(0); i++)
            {
                if (res.Contains(specialDirs[i, 0]))
                {
                    density = specialDirs[i, 1];
                    res = res.Replace(specialDirs[i, 0], "");
                    break;
                }
            }

            // Example with '/' as separator: '/xhdpi/logo.png' becomes 'xhdpi/logo.png', matches
            // 'xhdpi/' for density _2x, leaves 'logo.png' and ends as 'logo' before validation.
            var ext = Path.GetExtension(res);

            if (!string.IsNullOrEmpty(ext))
            {
                res = res.Substring(0, res.Length - ext.Length);
            }
            // Needed when a marker at the start leaves a separator behind, for example
            // '@2x/logo.png' becoming '/logo.png'.
            if (res[0] == Path.DirectorySeparatorChar)   res = res.Substring(1);
            return Image.CreateValidNameFrom(null, res);
        }
    }

    class ImageItem
    {
        public string Name { get; set; }
        public string Content { get => AssetsToXpz.GetImageFromFile(Path); }

        public string Path { get; set; }
        public string Extension { get; internal set; }
        public string Density { get; internal set; }
        public string RenderingMode { get; internal set; }
    }
}
