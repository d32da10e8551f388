/*
 * Queries a remote add-in marketplace over HTTP and stores the replies in a local cache file and
 * in the shared AddinsManagerStatus.Status object. Each public method builds a JSON parameter
 * object, URL-encodes it onto a base URL read from ConfigManager, sends a GET through WebRequest
 * and parses the reply. UpdateAddinsCache merges the downloaded add-in list with the cache file,
 * which holds one JSON add-in per line, and advances LastSync. GetLastVersion fetches one product,
 * Search returns one page of results and sets notification fields on error, and MakeReview turns a
 * response header into a MakeReviewResult. Web failures are caught and logged, and they update
 * HasConnection.
 */
using Jalnora.AddInManager.Core.Controllers;
using Jalnora.AddInManager.Core.GUI.Components;
using Jalnora.AddInManager.Core.Helpers;
using Jalnora.AddInManager.Core.Model;
using Jalnora.AddInManager.Helpers;
using Jalnora.AddInManager.Helpers.GeneXus;
using Jayrock.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Web;
using System.Windows;

namespace Jalnora.AddInManager.Core.ServicesConsumers
{
    internal class MKPServicesProxy
    {
        /// <summary>
        /// MakeReview reads this response header as its numeric result, and the codes below are the
        /// text values attached to the matching MakeReviewResult members.
        /// </summary>
        private const string CONTENT_ERROR_HEADER = "Content-Error";
        private const string CONTENT_ERROR_OK = "200";
        private const string CONTENT_ERROR_UNAUTHORIZED = "401";
        private const string CONTENT_ERROR_FORBIDEN = "403";
        private const string CONTENT_ERROR_NOT_ALLOWED = "405";
        private const string CONTENT_ERROR_NOT_ACCEPTABLE = "406";
        private const string CONTENT_ERROR_ITS_OWNER = "409";
        private const string CONTENT_ERROR_NO_ADDIN = "410";
        private const string CONTENT_ERROR_NO_VERSION = "411";

        #region Constructors

        /// <summary>
        /// The proxy keeps no instance state: every method reads configuration and writes the
        /// shared AddinsManagerStatus.Status directly.
        /// </summary>
        public MKPServicesProxy()
        {}

        #endregion

        #region Marketplace services URLs

        /// <summary>
        /// Read once from configuration when the class is first used. The URL-encoded JSON is
        /// concatenated straight onto each value, so a configured value has to end exactly where
        /// the parameter belongs.
        /// </summary>
        public static string MKPServicesURL_GetAllProductsInfo = ConfigManager.Manager[ConfigManager.MKPURL_GET_ALL_PRODUCTS_INFO, false];
        public static string MKPServicesURL_GetProductInfo = ConfigManager.Manager[ConfigManager.MKPURL_GET_PRODUCT_INFO, false];
        public static string MKPServicesURL_DownloadAddin = ConfigManager.Manager[ConfigManager.MKPURL_DOWNLOAD_ADDIN, false];
        public static string MKPServicesURL_Search = ConfigManager.Manager[ConfigManager.MKPURL_SEARCH, false];
        public static string MKPServicesURL_MakeReview = ConfigManager.Manager[ConfigManager.MKPURL_MAKE_REVIEW, false];

        #endregion

        /// <summary>
        /// Downloads add-ins changed since a start date, keeps cached entries the reply did not
        /// include, and rewrites the cache file. LastSync moves forward only if the file was
        /// written and every downloaded entry passed validation. Otherwise the next call asks again
        /// from the same date.
        /// </summary>
        public void UpdateAddinsCache()
        {
            bool cleanCache = false;
            bool.TryParse(ConfigManager.Manager[ConfigManager.CLEAN_CACHE, false], out cleanCache);

            bool fullUpdateNecessary = false;
            bool forceCacheUpdate = false;
            bool connected = false;

            string result = string.Empty;

            // TryParse leaves false when the setting is missing or is not "true" or "false", so a
            // forced update happens only when it is set explicitly.
            bool.TryParse(ConfigManager.Manager[ConfigManager.FORCE_CACHE_UPDATE, false], out forceCacheUpdate);
            DateTime lastUpdateDateTime;

            string cacheFileFullPath = ConfigManager.Manager.CacheFileFullPath;
            // A full update sends DEFAULT_TIME as the last-update date instead of LastSync. It
            // happens when there is no cache file, when the refresh period has elapsed, or when a
            // forced update is configured.
            if (!File.Exists(cacheFileFullPath) || AddinsManagerStatus.Status.CacheRefreshPeriodCompleted() || forceCacheUpdate)
            {
                fullUpdateNecessary = true;
                lastUpdateDateTime = AddinsManagerStatus.DEFAULT_TIME;
            }
            else
            {
                lastUpdateDateTime = AddinsManagerStatus.Status.LastSync;
            }

            var filter = new JsonGetInfoFilter
            {
                Category = String.Empty,
                GXBuild = Installed.BuildNumber.ToString(),
                GXPackage = Installed.PackageCompatibilityNumber.ToString(),
                GXUpgrade = Installed.Upgrade,
                GXVersion = Installed.VersionName,
                GXFullVersion = Installed.Version,
                JustFree = false,
                LastUpdateDateTime = lastUpdateDateTime
            };
            string filterAsString = JsonGetInfoFilter.ToJson(filter);
            // The JSON is URL-encoded and appended as is, so for example {"a":1} is sent as
            // %7b%22a%22%3a1%7d after the configured prefix.
            string url = MKPServicesURL_GetAllProductsInfo + HttpUtility.UrlEncode(filterAsString);
            try
            {
                WebRequest request = WebRequest.Create(url);
                WebResponse response = request.GetResponse();

                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                {
                    result = reader.ReadToEnd();
                }
                // connected is set only after the whole body has been read, so any failure before
                // that point leaves the cache file and LastSync untouched.
                connected = true;
                AddinsManagerStatus.Status.HasConnection = true;
            }
            catch (WebException wex)
            {
                AddinsManagerStatus.Status.HasConnection = false;
                Logger.LoggerInstance.LogException(wex, "AddInManager.Core.ServicesConsumers.MKPServicesProxy.UpdateAddinsCache()", string.Format("Could not connect to marketplace service at {0}", url));

                if(wex.Status == System.Net.WebExceptionStatus.ConnectFailure)
                {
                    AddinsManagerStatus.Status.HasConnection = false;
                }
            }
            catch (Exception e)
            {
                // Non-web errors are recorded only as a debug log and leave HasConnection as it
                // was.
                Logger.LoggerInstance.DebugLog(Logger.EXCEPTION_CATEGORY, "AddInManager.Core.ServicesConsumers.MKPServicesProxy.UpdateAddinsCache()", string.Format("Msg: {0}; Stacktrace: {1}.", e.Message, e.StackTrace));
            }

            if (connected)
            {
                string[] dataCache = null;

                if (File.Exists(cacheFileFullPath))
                {
                    using (StreamReader sr = new StreamReader(cacheFileFullPath))
                    {
                        // WriteLine ends lines with Environment.NewLine. On Windows each piece
                        // therefore keeps a trailing carriage return, and the piece after the last
                        // newline is empty, which the IsNullOrEmpty check below skips.
                        dataCache = sr.ReadToEnd().Split('\n');
                    }
                }

                List<JsonAddin> cacheAddins = new List<JsonAddin>();
                if (dataCache != null)
                {
                    foreach (string s in dataCache)
                    {
                        if (!string.IsNullOrEmpty(s))
                        {
                            try
                            {
                                // A line that cannot be parsed is logged and dropped, and the
                                // remaining lines are still read.
                                cacheAddins.Add(JsonAddin.FromJson(s));
                            }
                            catch (Exception ex)
                            {
                                Logger.LoggerInstance.LogException(ex, "AddInManager.Core.ServicesConsumers.MKPServiceProxy.UpdateAddinsCache()",
                                    string.Format("Could not convert the read string in an instance of JsonAddin. Json string: {0}.", result));
                            }
                        }

                    }
                }

                Dictionary<string, JsonAddin> netAddins = new Dictionary<string, JsonAddin>();
                // netAddins is keyed by Name. Names in the reply must be unique, because
                // Dictionary.Add throws on a second entry with the same key and this loop has no
                // try around it.
                List<JsonAddin> newAddins = JsonAddin.FromJsonCollection(result);
                bool allValid = true;

                foreach (var newAddin in newAddins)
                {
                    if (newAddin.AreFieldValuesValid())
                    {
                        netAddins.Add(newAddin.Name, newAddin);
                    }
                    else
                    {
                        // An invalid downloaded entry is left out of the cache and blocks the
                        // LastSync update below.
                        allValid = false;
                    }
                }

                // Cached entries fill in only the names the service did not return, so downloaded
                // data wins. For example, a cache with A and B plus a reply with a newer B gives a
                // file holding the newer B and the old A. Cached entries are validated again
                // before being kept.
                foreach (JsonAddin cacheAddin in cacheAddins)
                {
                    if (!netAddins.ContainsKey(cacheAddin.Name))
                    {
                        if (cacheAddin.AreFieldValuesValid())
                        {
                            netAddins.Add(cacheAddin.Name, cacheAddin);
                        }
                    }
                }

                bool cacheIsReady = true;
                try
                {
                    // Opening with append false truncates the file. If a write fails partway, the
                    // file can hold only part of the entries, and cacheIsReady stays false.
                    using (StreamWriter sw = new StreamWriter(cacheFileFullPath, false))
                    {
                        try
                        {
                            foreach (KeyValuePair<string, JsonAddin> keyValuePair in netAddins)
                            {
                                sw.WriteLine(JsonAddin.ToJson(keyValuePair.Value));
                            }
                        }
                        catch (Exception ex)
                        {
                            cacheIsReady = false;
                            Logger.LoggerInstance.LogException(ex, "",
                                string.Format("Failed to write addin json line to cache file {0}.", cacheFileFullPath));
                        }
                    }
                }
                catch (Exception ex)
                {
                    cacheIsReady = false;
                    Logger.LoggerInstance.LogException(ex, "",
                        string.Format("Failed to open or create cache file {0} to writing.", cacheFileFullPath));
                }

                if (cacheIsReady)
                {
                    if (allValid)
                    {
                        // The date comes from Today and the time from Now, which drops sub-second
                        // precision. For example, 14:05:09.734 is stored as 14:05:09.
                        DateTime hrMarket = DateTime.Now;
                        DateTime dtHoje = DateTime.Today;
                        AddinsManagerStatus.Status.LastSync = new DateTime(dtHoje.Year, dtHoje.Month, dtHoje.Day,
                            hrMarket.Hour, hrMarket.Minute, hrMarket.Second);

                        if (forceCacheUpdate)
                        {
                            // The forced-update flag is cleared and saved, so the next call goes
                            // back to the normal full-or-incremental choice.
                            ConfigManager.Manager.ChangeParameterValue(ConfigManager.FORCE_CACHE_UPDATE, false.ToString());
                            ConfigManager.Manager.Save();
                        }

                        if (fullUpdateNecessary)
                        {
                            Logger.LoggerInstance.Log(string.Format("[{0}] Cache full updated.", Logger.INFO_MESSAGE));
                        }
                    }
                }
            }
        }

        private bool UrlsAreValid(List<string> urls)
        {
            if (urls == null)
            {
                return true;
            }

            bool allValid = true;

            for (int i = 0; allValid && i < urls.Count; allValid = Uri.IsWellFormedUriString(urls[i++], UriKind.Relative)) ;

            return allValid;
        }

        /// <summary>
        /// found is true only when the reply held a non-empty add-in that converted to an Addin.
        /// error is true only when parsing or conversion threw. A web failure gives found false,
        /// error false and a null result. Exceptions other than WebException from the request are
        /// not caught here.
        /// </summary>
        public Addin GetLastVersion(string addinName, string addinInstalledVersion, out bool found, out bool error)
        {
            error = false;
            Addin addinLastVersion = null;
            bool connection = false;
            string result = string.Empty;

            var filter = new JsonGetProductInfoFilter()
            {
                GXBuild = Installed.BuildNumber.ToString(),
                GXFullVersion = Installed.Version,
                GXPackage = Installed.PackageCompatibilityNumber.ToString(),
                GXUpgrade = Installed.Upgrade,
                GXVersion = Installed.VersionNumber.ToString(),
                ProductName = addinName
            };
            string filterAsString = JsonGetProductInfoFilter.ToJson(filter);
            string urlGetAddin = MKPServicesURL_GetProductInfo + HttpUtility.UrlEncode(filterAsString);
            try
            {
                WebRequest request = WebRequest.Create(urlGetAddin);
                WebResponse response = request.GetResponse();

                StreamReader reader = new StreamReader(response.GetResponseStream());
                result = reader.ReadToEnd();

                connection = true;
                AddinsManagerStatus.Status.HasConnection = true;
            }
            catch (WebException wex)
            {
                // HasConnection stays true for web errors other than ConnectFailure, such as an
                // HTTP error status, and becomes false only when the connection itself failed.
                AddinsManagerStatus.Status.HasConnection = wex.Status != System.Net.WebExceptionStatus.ConnectFailure;

                Logger.LoggerInstance.LogException(wex, "AddInManager.Core.ServicesConsumers.MKPServicesProxy.GetLastVersion(string, string)");
            }

            if (connection)
            {
                try
                {
                    var addinResult = JsonAddin.FromJson(result);
                    // An empty add-in object in the reply leaves the result null, so found is
                    // false without error being set.
                    if (!addinResult.IsEmpty())
                    {
                        addinLastVersion = addinResult.ToAddin();
                    }
                }
                catch (Exception ex)
                {
                    error = true;
                    Logger.LoggerInstance.LogException(ex, "AddInManager.Core.ServicesConsumers.MKPServicesProxy.GetLastVersion(string, string)");
                }
            }

            found = (addinLastVersion != null);
            return addinLastVersion;
        }

        /// <summary>
        /// Returns one page of matching add-ins and sets both out counts. On any caught failure it
        /// returns an empty list with both counts at zero. DateTime.MinValue is sent as the
        /// last-update date, and the category goes through GetCategoryId.
        /// </summary>
        public List<Addin> Search(string searchKey, AddinTypes category, int pageSize, int pageNumber, out int qtyPages, out int qtyResults)
        {
            int categoryId = GetCategoryId(category);

            var searchParams = new JsonSearchParams
            {
                Category = categoryId,
                PageNumber = pageNumber,
                PageSize = pageSize,
                SearchKey = searchKey,
                SearchOrder = 0,
                Filter = new JsonGetInfoFilter
                {
                    Category = "",
                    GXBuild = Installed.BuildNumber.ToString(),
                    GXPackage = Installed.PackageCompatibilityNumber.ToString(),
                    GXUpgrade = Installed.Upgrade,
                    GXVersion = Installed.VersionName,
                    GXFullVersion = Installed.Version,
                    JustFree = false,
                    LastUpdateDateTime = DateTime.MinValue
                }
            };

            string paramsAsString = JsonSearchParams.ToJson(searchParams);
            string url = MKPServicesURL_Search + HttpUtility.UrlEncode(paramsAsString);

            try
            {
                WebRequest request = WebRequest.Create(url);

                WebResponse response = request.GetResponse();

                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                {
                    // The parameter string variable is reused to hold the reply body.
                    paramsAsString = reader.ReadToEnd();
                }

                JsonSearchResults results = JsonSearchResults.FromJson(paramsAsString);
                qtyPages = results.QtyPages;
                qtyResults = results.QtyResults;

                AddinsManagerStatus.Status.HasConnection = true;
                return results.ListAddins();
            }
            catch (WebException wex)
            {
                // When the service answered with a 5xx status, the connection is treated as
                // working, and a notification offering RepeatSearch is raised. Other HTTP
                // statuses, such as 404, are only logged. The cast assumes the configured URL is
                // HTTP.
                if (wex.Response != null)
                {
                    int status = (int)((HttpWebResponse)wex.Response).StatusCode;
                    if (status >= 500 && status < 600)
                    {
                        AddinsManagerStatus.Status.HasConnection = true;
                        AddinsManagerStatus.Status.ErrorMsg = TranslationManager.Manager["CONTROL_POPUP_STR_04"];
                        AddinsManagerStatus.Status.NotificationAction = ControlNotificationBar.NotificationAction.RepeatSearch;
                        AddinsManagerStatus.Status.ErrorAction = TranslationManager.Manager["CONTROL_NOTIFICATION_BAR_STR_05"];
                        AddinsManagerStatus.Status.ErrorOcurred = true;
                    }
                }
                else
                {
                    // When there is no response, HasConnection becomes false. A notification is
                    // raised only for a name-resolution failure, so a timeout, for example, sets
                    // HasConnection false with no notification.
                    if (wex.Status == WebExceptionStatus.NameResolutionFailure)
                    {
                        AddinsManagerStatus.Status.ErrorMsg = TranslationManager.Manager["CONTROL_POPUP_STR_04"];
                        AddinsManagerStatus.Status.NotificationAction = ControlNotificationBar.NotificationAction.RepeatSearch;
                        AddinsManagerStatus.Status.ErrorAction = TranslationManager.Manager["CONTROL_NOTIFICATION_BAR_STR_05"];
                        AddinsManagerStatus.Status.ErrorOcurred = true;
                    }
                    AddinsManagerStatus.Status.HasConnection = false;
                }

                Logger.LoggerInstance.LogException(wex, "AddInManager.Core.ServicesConsumenrs.MKPServicesProxy.Search(string, int, int)");
            }
            catch (Exception ex)
            {
                // Non-web errors, such as a reply that cannot be parsed, are logged and fall
                // through to the empty result, leaving the status fields unchanged.
                Logger.LoggerInstance.LogException(ex, "AddInManager.Core.ServicesConsumenrs.MKPServicesProxy.Search(string, int, int)");
            }

            qtyPages = 0;
            qtyResults = 0;
            return new List<Addin>();
        }

        /// <summary>
        /// The review is sent entirely in the URL query. reviewRanking.ToString() uses the current
        /// culture, so 4.5 becomes "4,5" under a culture that uses a decimal comma. A null addin
        /// throws before the try block.
        /// </summary>
        public MakeReviewResult MakeReview(Addin addin, string reviewText, double reviewRanking, int languageId)
        {
            int status = 200;
            var reviewParams = new JsonMakeReviewParams
            {
                AddinName = addin.Name,
                AddinVersion = addin.Version,
                LanguageId = languageId,
                LoginKey = LoggedUserManager.Manager.SessionKey,
                ReviewRanking = reviewRanking.ToString(),
                ReviewText = reviewText
            };
            string paramsAsString = JsonMakeReviewParams.ToJson(reviewParams);

            string url = MKPServicesURL_MakeReview + HttpUtility.UrlEncode(paramsAsString);

            try
            {
                WebRequest request = WebRequest.Create(url);

                WebResponse response = request.GetResponse();
                string resultContent = response.Headers[CONTENT_ERROR_HEADER];
                // A missing header gives int.Parse(null), which throws ArgumentNullException, and
                // a non-numeric header throws FormatException. Both end up as InternalError (11).
                // A number outside the enum, such as 500, is still cast and returned as an
                // undefined MakeReviewResult.
                status = int.Parse(resultContent);

                AddinsManagerStatus.Status.HasConnection = true;
            }
            catch (WebException wex)
            {
                // GetResponse also throws WebException for HTTP error statuses, so a reply with a
                // non-success status becomes NetError rather than the header's code.
                status = 10; //net error
                AddinsManagerStatus.Status.HasConnection = false;
                Logger.LoggerInstance.DebugLog(Logger.EXCEPTION_CATEGORY, "AddInManager.Core.ServicesConsumenrs.MKPServicesProxy.MakeReview(Addin, string, string, double, int)", wex.Message);
            }
            catch (Exception ex)
            {
                status = 11; //Internal error
                Logger.LoggerInstance.DebugLog(Logger.EXCEPTION_CATEGORY, "AddInManager.Core.ServicesConsumenrs.MKPServicesProxy.MakeReview(Addin, string, string, double, int)", ex.Message);
            }

            return (MakeReviewResult)status;
        }

        /// <summary>
        /// Each numeric value matches the code in the Content-Error header, and its StringValue
        /// carries the same code as text. NetError and InternalError are local codes that
        /// MakeReview assigns itself when the request or the header parsing fails.
        /// </summary>
        public enum MakeReviewResult
        {
            [StringValue(CONTENT_ERROR_OK)]
            Successfully = 200,
            [StringValue(CONTENT_ERROR_UNAUTHORIZED)]
            Unauthorized = 401,
            [StringValue(CONTENT_ERROR_FORBIDEN)]
            SessionExpired = 403,
            [StringValue(CONTENT_ERROR_NOT_ALLOWED)]
            NoDownload = 405,
            [StringValue(CONTENT_ERROR_NOT_ACCEPTABLE)]
            ExistingReview = 406,
            [StringValue(CONTENT_ERROR_ITS_OWNER)]
            UserItsOwner = 409,
            [StringValue(CONTENT_ERROR_NO_ADDIN)]
            AddinNotFound = 410,
            [StringValue(CONTENT_ERROR_NO_VERSION)]
            VersionNotFound = 411,
            [StringValue("010")]
            NetError = 10,
            [StringValue("011")]
            InternalError = 11,
        };

        /// <summary>
        /// Maps the add-in type to the marketplace category number used in the search parameters.
        /// The ushort.MaxValue start value is always overwritten, because the default branch sends
        /// any other type to 0, which means everything.
        /// </summary>
        private int GetCategoryId(AddinTypes category)
        {
            //0 - everything
            //1 - extensions
            //2 - ui parts
            //3 - patterns
            //4 - external tools
            //5 - external objects
            //6 - samples
            int categoryId = ushort.MaxValue;

            switch (category)
            {
                case AddinTypes.Extension:
                    categoryId = 1;
                    break;
                case AddinTypes.UserControls:
                    categoryId = 2;
                    break;
                case AddinTypes.Patterns:
                    categoryId = 3;
                    break;
                case AddinTypes.ExternalTools:
                    categoryId = 4;
                    break;
                case AddinTypes.ExternalObjects:
                    categoryId = 5;
                    break;
                case AddinTypes.Samples:
                    categoryId = 6;
                    break;
                default:
                    categoryId = 0;
                    break;
            }

            return categoryId;
        }
    }
}
