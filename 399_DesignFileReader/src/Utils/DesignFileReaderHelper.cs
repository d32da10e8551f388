using Jalnora.Common.Exceptions;
using System.IO;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Text;
using DesignFileReader.Interfaces;
using System;
using Jalnora.Common.Helpers.IO;

namespace Utils
{
    public static class DesignFileReaderHelper
    {
        /// <summary>
        ///   Gets the specified entry's content.
        /// </summary>
        /// <param name="entry"> The entry. </param>
        /// <returns> </returns>
        /// <exception cref="System.ArgumentNullException">entry</exception>
        public static string GetEntryContent(ZipArchiveEntry entry)
        {
            if (entry == null)
                throw new ArgumentNullException(nameof(entry));

            using (Stream stream = entry.Open())
            using (var reader = new StreamReader(stream))
            {
                return reader.ReadToEnd();
            }
        }

        /// <summary>
        ///   Gets the output folder.
        /// </summary>
        /// <param name="file"> </param>
        /// <param name="basePath"> </param>
        /// <returns> </returns>
        public static string GetOutputFolder(string file, string basePath = null)
        {

            // An MD5 hash of the path names the folder, so the same file always maps to the same
            // folder.
            string folder = Path.Combine(basePath ?? Path.GetTempPath(), "gxdesign-" + GetHash(file));
            // Registered as temporary, so it can be removed later.
            TempIOManager.Single.AddTempDirectory(folder);           
            return folder;
        }



        /// <summary>
        ///   Gets the hash.
        /// </summary>
        /// <param name="input"> The input. </param>
        /// <returns> </returns>
        private static string GetHash(string input)
        {
            using (MD5 md5 = MD5.Create())
            {
                // A 16-byte MD5 digest fills a Guid exactly, which gives a hyphenated hex name.
                var result = new Guid(md5.ComputeHash(Encoding.UTF8.GetBytes(input)));
                return result.ToString();
            }
        }

        /// <summary>
        /// Default logic for ignore object based on visible property and name prefix
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static bool IgnoreDesignObject(IDesignFileObject obj)
        {

            // Throws if Name is null. Names starting with an underscore mark objects to hide.
            return !obj.IsVisible || obj.Name.StartsWith("_");
        }

        public static void VisitIDesignParent(IVisitor visitor, IDesignParent parent)
        {

            // The dynamic cast picks the VisitEnter overload for the runtime type; a type with no
            // matching overload fails at run time.
            dynamic p = parent;
            if (visitor.VisitEnter(p)) //Check for ignore real page
            {
                visitor.Visit(p);

                foreach (IDesignFileObject child in parent.GetChildren())
                {
                    // Fills in the parent only when it is missing.
                    child.Parent = child.Parent ?? parent;
                    try
                    {
                        child.Accept(visitor);
                    }
                    catch (Exception exc)
                    {
                        // One failing child is logged so that its siblings still get visited.
                        ExceptionManager.LogException(exc);
                    }
                }

                visitor.VisitLeave(p);
            }
        }


    }
}
