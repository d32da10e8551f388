/*
 * Works out, for one language code, where its localized strings, licenses text and images live,
 * and finds which languages are installed as files. A static constructor scans the localization
 * folder once and records every code found in a "Strings.<code>" file name. Each instance turns a
 * code into its resource paths and a numeric id. Instances compare equal when their codes match.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Jalnora.Common.Helpers.IO;

namespace Jalnora.AddInManager.Helpers
{
    public class Language
    {
        #region Constant
        /// <summary>
        /// These paths are format templates whose {0} takes a language code; with "es" the strings
        /// template becomes the localization folder's "Strings.es".
        /// </summary>
        public static string LOCATION_DIRECTORY = Path.Combine(PathHelper.PackagesPath, @"Config\Loc");
        public static string LOCATION_STRINGS_FILE_PATH = Path.Combine(LOCATION_DIRECTORY, "Strings.{0}");
        public static string LOCATION_LICENSES_FILE_PATH = Path.Combine(LOCATION_DIRECTORY, "Licenses.{0}");
        /// <summary>
        /// Takes two placeholders: the language code first, then the image file name.
        /// </summary>
        public static string LOCATION_IMAGES_URI = "/Jalnora.AddInManager.Core;component/Resources/Images/{0}/{1}";
        #endregion


        #region AvailableLanguages Implementation
        /// <summary>
        /// Keyed and valued by the same code; the key only serves to drop a code seen twice.
        /// </summary>
        private static Dictionary<string, string> _AvailableLanguages = new Dictionary<string, string>();


        /// <summary>
        /// Static field initializers run before this body, so LOCATION_DIRECTORY is already
        /// combined when the scan reads it.
        /// </summary>
        static Language()
        {
            LoadAvailableLanguages();
        }


        /// <summary>
        /// A fixed list of 11 codes that does not depend on the files on disk; each call builds a
        /// new array.
        /// </summary>
        public static string[] SupportedLanguages
        {
            get
            {
                return new string[11] { "en", "es", "pt", "fr", "it", "ja", "el", "de","zh", "zh-CN", "zh-TW" };
            }
        }


        /// <summary>
        /// Built fresh on each call from the codes the scan found; empty if the folder could not be
        /// listed.
        /// </summary>
        public static string[] AvailableLanguages
        {
            get
            {
                string[] languages = new string[_AvailableLanguages.Count];
                int i = 0;

                foreach (KeyValuePair<string, string> language in _AvailableLanguages)
                {
                    languages[i] = language.Value;
                    i++;
                }
                return languages;
            }
        }


        private static void LoadAvailableLanguages()
        {
            string languagesLocation = LOCATION_DIRECTORY;
            // Matched against the full paths that GetFiles returns, and not anchored at the start,
            // so any path containing "Strings." followed by at least one character qualifies.
            Regex languagesPattern = new Regex(@"Strings\..+$");
            string[] languageFiles = null;
            string fileLanguage;

            try
            {
                // Only an access-denied error is caught; it leaves languageFiles null, so no
                // language is recorded.
                languageFiles = Directory.GetFiles(languagesLocation);
            }
            catch (UnauthorizedAccessException e)
            {
                Logger.LoggerInstance.LogException(e, "Jalnora.AddInManager.Helpers.Language.LoadAvailableLanguages()");
            }

            if (languageFiles != null)
            {
                foreach (string file in languageFiles)
                {
                    if (languagesPattern.IsMatch(file))
                    {
                        // The code is the text after the last dot: "Strings.zh-CN" gives ".zh-CN"
                        // and then "zh-CN", while "Strings.es.bak" would give "bak".
                        fileLanguage = System.IO.Path.GetExtension(file);
                        if (fileLanguage.StartsWith("."))
                        {
                            fileLanguage = fileLanguage.Substring(1, fileLanguage.Length - 1);
                        }
                        if (!_AvailableLanguages.ContainsKey(fileLanguage))
                        {
                            _AvailableLanguages.Add(fileLanguage, fileLanguage);
                        }
                    }
                }
            }
        }
        #endregion


        #region Instances

        public Language(string code)
        {
            this.Code = code;
            // "{0}" is passed as the second argument so the placeholder survives for later: "es"
            // gives ".../Images/es/{0}", which is filled in with an image file name.
            this.ImagesBaseUri = string.Format(LOCATION_IMAGES_URI, Code, "{0}");
            this.LicensesFileName = string.Format(LOCATION_LICENSES_FILE_PATH, Code);
            this.StringsFileName = string.Format(LOCATION_STRINGS_FILE_PATH, Code);
            // Only en, es and pt get distinct ids; every other code, including supported ones such
            // as "fr", gets 1, the same as English.
            switch (code)
            {
                case "en":
                    Id = 1;
                    break;
                case "es":
                    Id = 2;
                    break;
                case "pt":
                    Id = 3;
                    break;
                default:
                    Id = 1;
                    break;
            }
        }


        public int Id { get; private set; }
        public string Code { get; private set; }
        public string ImagesBaseUri { get; private set; }
        public string LicensesFileName { get; private set; }
        public string StringsFileName { get; private set; }
        #endregion


        #region Translatable Instances
        /// <summary>
        /// Equality rests only on Code, compared case-sensitively; a null code and an empty code
        /// count as equal to each other.
        /// </summary>
        public override bool Equals(Object obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (!(obj is Language))
            {
                return false;
            }
            if (string.IsNullOrEmpty(this.Code))
            {
                return string.IsNullOrEmpty(((Language)obj).Code);
            }
            else
            {
                return this.Code.Equals(((Language)obj).Code);
            }
        }


        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        #endregion
    }
}
