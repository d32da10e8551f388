/*
 * Loads the UI text and image locations for the configured language and serves them through a
 * single lazily created instance. Its constructor reads the language from ConfigManager, parses
 * that language's strings file and licenses file as key=value lines into one text map, and builds
 * a fixed map of image URIs. Callers look up text through the indexer, which falls back to the key
 * itself. They can also look up image locations or take a copy of all texts. Everything is read
 * once, so later changes to the configuration or the files are not picked up.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Security;
using Jalnora.AddInManager.Helpers;

namespace Jalnora.AddInManager.Helpers
{
    public class TranslationManager
    {
        #region  Constants
        private const string ADDIN_MANAGER_NAME = "Add-In Manager";
        /// <summary>
        /// Used to split each "key=value" line; the strings file and the licenses file split it
        /// differently.
        /// </summary>
        private static char[] EQUAL_SEPARATOR = new char[] { '=' };
        private static char[] END_OF_LINE = new char[] { '\r', '\n' };
        #endregion


        #region Static Methods
        /// <summary>
        /// static singleton 
        /// </summary>
        private static TranslationManager _Manager = null;
        /// <summary>
        /// All file reading happens in the constructor, so the first access to this property pays
        /// the I/O cost.
        /// </summary>
        public static TranslationManager Manager
        {
            get
            {
                if (_Manager == null)
                {
                    _Manager = new TranslationManager();
                }
                return _Manager;
            }
        }
        #endregion


        #region Instance Variables
        private Dictionary<string, string> _Texts;
        private Dictionary<string, string> _Images;
        private Language _ConfiguratedLanguage;
        #endregion


        #region Instance Properties
        /// <summary>
        /// A missing key returns the key itself, so the UI shows the code rather than failing; this
        /// is also what happens when both files failed to load.
        /// </summary>
        public string this[string textCode]
        {
            get
            {
                if (_Texts.ContainsKey(textCode))
                {
                    return _Texts[textCode];
                }
                else
                {
                    return textCode;
                }
            }
        }


        /// <summary>
        /// The language of the neded resource is updated depending on the last configuration loaded.
        /// </summary>
        public Language ConfiguratedLanguage
        {
            get
            {
                return _ConfiguratedLanguage;
            }
        }
        #endregion


        #region Instance Methods


        /// <summary>
        /// Returns null and writes a debug-only warning when the code is not one of the image keys
        /// filled in by the constructor.
        /// </summary>
        public string GetImageLocation(string imageCode)
        {
            if (!_Images.ContainsKey(imageCode))
            {
                Logger.LoggerInstance.DebugLog(Logger.WARNING_MESSAGE, "AddInManager.Core.Views.TranslationManager.GetImage(string, Language)", "No existe una imagen de codigo " + imageCode + " para el idioma " + _ConfiguratedLanguage.Code);
                return null;
            }
            return _Images[imageCode];
        }


        /// <summary>
        /// Devuelve los strings cargados para el idioma actual.
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, string> GetStrings()
        {
            // Returns a copy, so callers can change it without touching the texts the indexer
            // serves.
            Dictionary<string, string> strings = new Dictionary<string, string>();
            foreach (KeyValuePair<string, string> item in this._Texts)
            {
                strings.Add(item.Key, item.Value);
            }
            return strings;
        }
        #endregion


        #region Constructor
        private TranslationManager()
        {
            // With no configuration manager the language falls back to "en". Otherwise the
            // configured code is used as given, and a code with no file on disk ends up with no
            // texts.
            if (ConfigManager.Manager != null)
            {
                _ConfiguratedLanguage = new Language(ConfigManager.Manager[ConfigManager.LANGUAGE, false]);
            }
            else
            {
                _ConfiguratedLanguage = new Language("en");
            }

            // Created before any read so that the indexer and GetStrings still work when both
            // files fail to load.
            this._Texts = new Dictionary<string, string>();

            string stringsFile = _ConfiguratedLanguage.StringsFileName;

            string[] linesStrings = null;
            try
            {
                using (StreamReader sr = new StreamReader(stringsFile))
                {
                    // Splitting on both CR and LF while dropping empty pieces turns CRLF endings
                    // into single lines and drops blank lines. numLine therefore counts only
                    // non-empty lines and can differ from the line number in the file.
                    linesStrings = sr.ReadToEnd().Split(END_OF_LINE, StringSplitOptions.RemoveEmptyEntries);
                }
            }
            catch (IOException e)
            {
                // A missing file or folder raises an IOException subtype, is logged here, and
                // leaves linesStrings null, so parsing is skipped.
                Logger.LoggerInstance.LogException(e, "Jalnora.AddInManager.Helpers.TranslationManager.ctor()");
            }
            catch (SecurityException e)
            {
                Logger.LoggerInstance.LogException(e, "Jalnora.AddInManager.Helpers.TranslationManager.ctor()");
            }

            int numLine = 0;
            if (linesStrings != null)
            {
                foreach (string line in linesStrings)
                {
                    numLine++;
                    // Empty pieces are dropped, so "KEY==text" still gives two parts, while "KEY="
                    // gives one part and the line is skipped. A line with two separate '=' signs
                    // gives three parts and is also skipped.
                    string[] parsedValue = line.Split(EQUAL_SEPARATOR, StringSplitOptions.RemoveEmptyEntries);
                    if (parsedValue.Length != 2)
                    {
                        Logger.LoggerInstance.DebugLog(Logger.WARNING_MESSAGE, "Jalnora.AddInManager.Helpers.TranslationManager.ctor()", string.Format("The line {0} of localized strings file has an invalid format.", numLine));
                        continue;  // skip this line
                    }
                    // Dictionary.Add throws on a repeated key, so a key repeated within a file, or
                    // present in both files, makes the constructor throw.
                    _Texts.Add(parsedValue[0], JoinValues(parsedValue, 1));
                }
            }

            // License texts are merged into the same map as the UI strings and are read through
            // the same indexer.
            string licensesFile = _ConfiguratedLanguage.LicensesFileName;
            numLine = 1;
            linesStrings = null;
            try
            {
                using (StreamReader sr = new StreamReader(licensesFile))
                {
                    linesStrings = sr.ReadToEnd().Split(END_OF_LINE, StringSplitOptions.RemoveEmptyEntries);
                }
            }
            catch (IOException e)
            {
                Logger.LoggerInstance.LogException(e, "Jalnora.AddInManager.Helpers.TranslationManager.ctor()");
            }
            catch (SecurityException e)
            {
                Logger.LoggerInstance.LogException(e, "Jalnora.AddInManager.Helpers.TranslationManager.ctor()");
            }

            numLine = 0;
            if (linesStrings != null)
            {
                foreach (string line in linesStrings)
                {
                    numLine++;
                    // Empty pieces are kept here, so "KEY=" is accepted with an empty value,
                    // unlike in the strings file; any extra '=' still makes the line invalid.
                    string[] parsedValue = line.Split(EQUAL_SEPARATOR);
                    if (parsedValue.Length != 2)
                    {
                        Logger.LoggerInstance.DebugLog(Logger.WARNING_MESSAGE, "Jalnora.AddInManager.Helpers.TranslationManager.ctor()", string.Format("The line {0} of localized licenses strings file has an invalid format.", numLine));
                        continue;  // skip this line
                    }
                    // Escape sequences written literally in the file become control characters, so
                    // a stored "Line one\nLine two" turns into two lines of text.
                    _Texts.Add(parsedValue[0], JoinValues(parsedValue, 1).Replace("\\r", "\r").Replace("\\n", "\n").Replace("\\t", "\t"));
                }
            }
            // Five fixed keys, each resolved against the configured language's image folder; two
            // of them point to the same free.png.
            _Images = new Dictionary<string, string>();
            // Each entry fills the language's image base, e.g. for "es":
            // "/Jalnora.AddInManager.Core;component/Resources/Images/es/free.png".
            _Images.Add("CONTROL_ONLINE_VIEW_DETAILS_IMG1", string.Format(_ConfiguratedLanguage.ImagesBaseUri, "free.png"));
            _Images.Add("CONTROL_ONLINE_VIEW_DETAILS_IMG2", string.Format(_ConfiguratedLanguage.ImagesBaseUri, "install.png"));
            _Images.Add("CONTROL_ONLINE_VIEW_DETAILS_IMG3", string.Format(_ConfiguratedLanguage.ImagesBaseUri, "install_des.png"));
            _Images.Add("PRICE_LABEL_IMG_01", string.Format(_ConfiguratedLanguage.ImagesBaseUri, "free.png"));
            _Images.Add("CONTROL_HEADER_IMG_01", string.Format(_ConfiguratedLanguage.ImagesBaseUri, "home_static.png"));
        }
        #endregion


        #region Privated data
        /// <summary>
        /// Returns null for a null array and "" when startIndex is past the end. The callers only
        /// pass two-part arrays with startIndex 1, so the loop never runs and the result is
        /// value[1].
        /// </summary>
        private static string JoinValues(string[] value, int startIndex)
        {
            if (value == null)
            {
                return null;
            }
            if (value.Length <= startIndex)
            {
                return "";
            }
            string text = value[startIndex];
            for (int i = startIndex + 1; i < value.Length; i++)
            {
                text = text + EQUAL_SEPARATOR + value[i];
            }
            return text;
        }
        #endregion
    }
}
