/*
 * Data-transfer classes that move add-in catalog data between JSON text and the application's
 * Addin and Review model objects. Each class follows the same path. FromJson parses text with
 * Jayrock's JsonConvert.Import into a JsonObject, and FromJsonObject reads every key with a direct
 * cast. GetJsonObject builds a JsonObject from the properties, and ToJson exports that object back
 * to a string. Nested data is handed down the chain: search results hold add-ins, each add-in
 * holds reviews, and search parameters hold an info filter. Several add-in and review values such
 * as price, rating, download count and date travel as strings; ToAddin and ToReview parse them,
 * and CopyFrom formats them back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Jalnora.AddInManager.Helpers;
using Jayrock.Json;
using Jayrock.Json.Conversion;

namespace Jalnora.AddInManager.Core.Model
{
    /// <summary>
    /// Representa a cada uno de los Addins obtenidos en la respuesta.
    /// </summary>
    public class JsonAddin
    {

        /// <summary>
        /// Starts every list empty, so CopyFrom can clear and append, and ToAddin and GetJsonObject
        /// can iterate, without a null check. FromJsonObject replaces these lists with fresh ones
        /// anyway.
        /// </summary>
        public JsonAddin()
        {
            Images = new List<string>();
            Reviews = new List<JsonReview>();
            ProductsNames = new List<string>();
            Tags = new List<string>();
        }

        /// <summary>
        /// Builds the domain Addin. Each JsonReview is converted with ToReview, Category is matched
        /// against the string value of each AddinTypes member, and the text fields holding price,
        /// download count, date and rating are parsed. Price and Rating must not be null, because
        /// Replace is called on them before parsing.
        /// </summary>
        public Addin ToAddin()
        {
            List<Review> reviews = new List<Review>();
            foreach (JsonReview jr in this.Reviews)
            {
                reviews.Add(jr.ToReview());
            }

            // Extension is the fallback. A category that matches none of the five strings keeps
            // this value, and the mismatch only shows up as a warning in the debug log.
            AddinTypes addinType = AddinTypes.Extension;
            if (this.Category == EnumStringValue.GetStringValue(AddinTypes.Extension))
            {
                addinType = AddinTypes.Extension;
            }
            else if (this.Category == EnumStringValue.GetStringValue(AddinTypes.ExternalObjects))
            {
                addinType = AddinTypes.ExternalObjects;
            }
            else if (this.Category == EnumStringValue.GetStringValue(AddinTypes.ExternalTools))
            {
                addinType = AddinTypes.ExternalTools;
            }
            else if (this.Category == EnumStringValue.GetStringValue(AddinTypes.Patterns))
            {
                addinType = AddinTypes.Patterns;
            }
            else if (this.Category == EnumStringValue.GetStringValue(AddinTypes.UserControls))
            {
                addinType = AddinTypes.UserControls;
            }
            else
            {
                Logger.LoggerInstance.DebugLog(Logger.WARNING_MESSAGE, "AddInManager.Core.Model.JsonAddin.ToAddin()", "No existe la categoria: " + this.Category);
            }


            // Each TryParse leaves its output at zero, or DateTime.MinValue for the date, when the
            // text cannot be parsed, so bad values become defaults instead of exceptions. The dot
            // in Price and Rating is swapped for a comma before parsing with the current culture;
            // for example, a Rating of "4.5" is parsed as "4,5".
            float price;
            float.TryParse(this.Price.Replace('.', ','), out price);
            int downloadQty;
            int.TryParse(this.DownloadQty, out downloadQty);
            DateTime date;
            DateTime.TryParse(this.Date, out date);
            float rating = 0;
            float.TryParse(this.Rating.Replace('.', ','), out rating);

            // Argument order must match the Addin constructor exactly. The three string lists are
            // passed as they are, while reviews go in as the converted list built above.
            Addin addin = new Addin(Name, Version, Description,
                                    Author, ReleaseNotes, CoverURL, License, price,
                                    downloadQty, this.ReviewsQty, this.LikesQty, date,
                                    this.IsModifiedDate, this.MainItemSize, this.MainItemName, rating,
                                    this.OwnerId, this.IsOwnerUser, this.ViewProductVersionURL, this.ViewDeveloperURL,
                                    this.DocumentationURL, this.ExampleURL, this.ProductsNames, this.Images, this.Tags, reviews, addinType);
            // ReviewComparer(false) orders by descending date, so after this sort the most recent
            // review comes first and any null review goes last.
            addin.Reviews.Sort(new ReviewComparer(false));
            return addin;
        }

        /// <summary>
        /// Fills this object from a domain Addin, the reverse of ToAddin. The enum type becomes its
        /// string value, and date, download count, price and rating are formatted with the current
        /// culture so ToAddin can parse them again. Tags, Images and ProductsNames are cleared
        /// before refilling, while reviews are added to whatever the Reviews list already holds.
        /// </summary>
        public void CopyFrom(Addin addin)
        {
            this.Author = addin.Author;
            // Category is stored as the enum's string value, the same text ToAddin compares
            // against, so a round trip yields the same AddinTypes.
            this.Category = EnumStringValue.GetStringValue(addin.Type);
            this.Tags.Clear();
            this.Tags.AddRange(addin.Tags);
            this.CoverURL = addin.CoverURL;
            // ToShortDateString drops the time of day, so a round trip through ToAddin yields
            // midnight of the same day.
            this.Date = addin.Date.ToShortDateString();
            this.Description = addin.Description;
            this.DownloadQty = addin.DownloadQty.ToString();
            this.Id = addin.Id;
            this.Images.Clear();
            this.Images.AddRange(addin.ImagesUrls);
            this.IsModifiedDate = addin.IsUpdated;
            this.License = addin.License;
            this.MainItemName = addin.MainItemName;
            this.MainItemSize = addin.MainItemSize;
            this.Name = addin.Name;
            // Price and Rating use the current culture's number format. In a culture whose decimal
            // separator is a comma, ToString gives "4,5", the dot swap in ToAddin changes nothing,
            // and the value parses back as 4.5.
            this.Price = addin.Price.ToString();
            this.Rating = addin.Rating.ToString();
            this.ReleaseNotes = addin.ReleaseNotes;
            this.ProductsNames.Clear();
            this.ProductsNames.AddRange(addin.ProductsNames);
            this.ReviewsQty = addin.ReviewsQty;
            this.DocumentationURL = addin.DocumentationURL;
            this.ExampleURL = addin.ExampleURL;
            this.LikesQty = addin.LikesQty;
            this.OwnerId = addin.OwnerId;
            // Each Review is wrapped in a new JsonReview through its CopyFrom, which trims Message
            // and UserName and turns null into empty text.
            addin.Reviews.ForEach(delegate (Review r)
                {
                    JsonReview review = new JsonReview();
                    review.CopyFrom(r);
                    this.Reviews.Add(review);
                });
            this.Version = addin.Version;
            this.ViewProductVersionURL = addin.ViewProductVersionURL;
        }

        /// <summary>
        /// Only an Id equal to the empty string counts as empty; a null Id makes this return false.
        /// </summary>
        public bool IsEmpty()
        {
            return this.Id == "";
        }

        /// <summary>
        /// Checks the five URL properties with Uri.IsWellFormedUriString for absolute URIs.
        /// FirstOrDefault returns the first one that fails, and the object counts as valid when
        /// that returned value is null or empty.
        /// </summary>
        public bool AreFieldValuesValid()
        {
            bool isValid = true;

            List<string> _urlsToCheck = new List<string>(5);
            _urlsToCheck.Clear();
            _urlsToCheck.Add(this.CoverURL);
            _urlsToCheck.Add(this.DocumentationURL);
            _urlsToCheck.Add(this.ExampleURL);
            _urlsToCheck.Add(this.ViewDeveloperURL);
            _urlsToCheck.Add(this.ViewProductVersionURL);

            // A relative value such as "img/a.png" is not an absolute URI, so it is returned as
            // is, is not empty, and makes the result false.
            isValid &= string.IsNullOrEmpty(_urlsToCheck.FirstOrDefault(delegate(string s) { return !Uri.IsWellFormedUriString(s, UriKind.Absolute); }));


            return isValid;
        }

        /// <summary>
        /// Nos sirve para realizar las comparaciones por fecha
        /// </summary>
        private class ReviewComparer : IComparer<Review>
        {
            /// <summary>
            /// Defaults to descending order, the same order ToAddin requests explicitly.
            /// </summary>
            public ReviewComparer(): this(false){ }

            public ReviewComparer(bool asc)
            {
                this.AscendingOrder = asc;
            }

            public bool AscendingOrder { get; private set; }

            /// <summary>
            /// Descending order comes from swapping the arguments rather than negating the result.
            /// With x earlier than y, PrivateComparar(y, x) is positive, so x sorts after y.
            /// </summary>
            public int Compare(Review x, Review y)
            {
                return this.AscendingOrder ? PrivateComparar(x, y) : PrivateComparar(y, x);
            }

            /// <summary>
            /// Places null before any review and treats two nulls as equal, then compares by Date.
            /// Combined with the swap in Compare, this puts nulls last in a descending sort.
            /// </summary>
            public int PrivateComparar(Review x, Review y)
            {
                if (x == null)
                {
                    if (y == null)
                    {
                        return 0;
                    }
                    else
                    {
                        return -1;
                    }
                }
                else
                {
                    if (y == null)
                    {
                        return 1;
                    }
                    else
                    {
                        return x.Date.CompareTo(y.Date);
                    }
                }
            }
        }

        /// <summary>
        /// Instance shortcuts pass this to the static versions, so the null branches there are
        /// never taken from these calls.
        /// </summary>
        public JsonObject GetJsonObject()
        {
            return GetJsonObject(this);
        }
        public string ToJson()
        {
            return ToJson(this);
        }
        /// <summary>
        /// Returns an empty string for null rather than null, unlike the ToJson methods of
        /// JsonGetInfoFilter, JsonGetProductInfoFilter and JsonSearchResults.
        /// </summary>
        public static string ToJson(JsonAddin value)
        {
            if (value == null)
            {
                return string.Empty;
            }

            string json = JsonConvert.ExportToString(GetJsonObject(value));
            return json;
        }
        /// <summary>
        /// Writes every property under its own name, exporting the three string lists as arrays and
        /// each review as a nested object. The lists must not be null, because ToArray and Count
        /// are called on them.
        /// </summary>
        public static JsonObject GetJsonObject(JsonAddin value)
        {
            if (value == null)
            {
                return null;
            }

            JsonObject jsonObject = new JsonObject();
            // These key names are the JSON contract shared with FromJsonObject. Renaming one here
            // without changing it there breaks the round trip.
            jsonObject["Id"] = value.Id;
            jsonObject["Name"] = value.Name;
            jsonObject["Version"] = value.Version;
            jsonObject["Description"] = value.Description;
            jsonObject["Author"] = value.Author;
            jsonObject["ReleaseNotes"] = value.ReleaseNotes;
            jsonObject["Category"] = value.Category;
            jsonObject["CoverURL"] = value.CoverURL;
            jsonObject["License"] = value.License;
            jsonObject["Price"] = value.Price;
            jsonObject["DownloadQty"] = value.DownloadQty;
            jsonObject["Date"] = value.Date;
            jsonObject["Rating"] = value.Rating;
            jsonObject["OwnerId"] = value.OwnerId;
            jsonObject["ViewProductVersionURL"] = value.ViewProductVersionURL;
            jsonObject["ViewDeveloperURL"] = value.ViewDeveloperURL;
            jsonObject["MainItemName"] = value.MainItemName;
            jsonObject["DocumentationURL"] = value.DocumentationURL;
            jsonObject["ExampleURL"] = value.ExampleURL;
            jsonObject["IsModifiedDate"] = value.IsModifiedDate;
            jsonObject["IsOwnerUser"] = value.IsOwnerUser;
            jsonObject["MainItemSize"] = value.MainItemSize;
            jsonObject["ReviewsQty"] = value.ReviewsQty;
            jsonObject["LikesQty"] = value.LikesQty;
            jsonObject["Tags"] = value.Tags.ToArray();
            jsonObject["ProductsNames"] = value.ProductsNames.ToArray();
            jsonObject["Images"] = value.Images.ToArray();

            // Reviews are written in list order, each through JsonReview.GetJsonObject, which
            // trims Message and UserName again.
            JsonArray reviews = new JsonArray();
            for (var i = 0; i < value.Reviews.Count; i ++)
            {
                reviews.Add(JsonReview.GetJsonObject(value.Reviews[i]));
            }
            jsonObject["Reviews"] = reviews;
            
            return jsonObject;
        }

        /// <summary>
        /// Only null is short-circuited here, whereas the other FromJson methods in this file also
        /// return null for an empty string.
        /// </summary>
        public static JsonAddin FromJson(string json)
        {
            if (json == null)
            {
                return null;
            }

            // The parsed value is cast to JsonObject, so the text must hold a JSON object at the
            // top level.
            JsonObject jsonObject = (JsonObject)JsonConvert.Import(typeof(JsonObject), json);
            return FromJsonObject(jsonObject);
        }

        /// <summary>
        /// Reads each key with a direct cast, so the JSON types must match. IsModifiedDate and
        /// IsOwnerUser must be JSON booleans, and LikesQty, MainItemSize and ReviewsQty must be
        /// JSON numbers converted with ToInt32; the text fields are cast to string.
        /// </summary>
        public static JsonAddin FromJsonObject(JsonObject jsonObject)
        {
            if (jsonObject == null)
            {
                return null;
            }

            JsonAddin jsonAddin = new JsonAddin();
            jsonAddin.Author = (string)jsonObject["Author"];
            jsonAddin.Category = (string)jsonObject["Category"];
            jsonAddin.CoverURL = (string)jsonObject["CoverURL"];
            jsonAddin.Date = (string)jsonObject["Date"];
            jsonAddin.Description = (string)jsonObject["Description"];
            jsonAddin.DocumentationURL = (string)jsonObject["DocumentationURL"];
            jsonAddin.DownloadQty = (string)jsonObject["DownloadQty"];
            jsonAddin.ExampleURL = (string)jsonObject["ExampleURL"];
            jsonAddin.Id = (string)jsonObject["Id"];
            jsonAddin.IsModifiedDate = (bool)jsonObject["IsModifiedDate"];
            jsonAddin.IsOwnerUser = (bool)jsonObject["IsOwnerUser"];
            jsonAddin.License = (string)jsonObject["License"];
            jsonAddin.LikesQty = ((JsonNumber)jsonObject["LikesQty"]).ToInt32();
            jsonAddin.MainItemName = (string)jsonObject["MainItemName"];
            jsonAddin.MainItemSize = ((JsonNumber)jsonObject["MainItemSize"]).ToInt32();
            jsonAddin.Name = (string)jsonObject["Name"];
            jsonAddin.OwnerId = (string)jsonObject["OwnerId"];
            jsonAddin.Price = (string)jsonObject["Price"];
            jsonAddin.Rating = (string)jsonObject["Rating"];
            jsonAddin.ReleaseNotes = (string)jsonObject["ReleaseNotes"];
            jsonAddin.ReviewsQty = ((JsonNumber)jsonObject["ReviewsQty"]).ToInt32();
            jsonAddin.Version = (string)jsonObject["Version"];
            jsonAddin.ViewDeveloperURL = (string)jsonObject["ViewDeveloperURL"];
            jsonAddin.ViewProductVersionURL = (string)jsonObject["ViewProductVersionURL"];
            // The constructor's lists are replaced with fresh ones, so an array absent from the
            // JSON leaves an empty list rather than a null one.
            jsonAddin.Tags = new List<string>();
            jsonAddin.ProductsNames = new List<string>();
            jsonAddin.Images = new List<string>();
            jsonAddin.Reviews = new List<JsonReview>();

            // List<string>
            JsonArray tags = (JsonArray)jsonObject["Tags"];
            // A null array is skipped. Otherwise each element is cast to string as it is added,
            // and the same pattern repeats for product names and images below.
            if (tags != null)
            {
                foreach (var tag in tags)
                {
                    jsonAddin.Tags.Add((string)tag);
                }
            }

            // List<string>
            JsonArray productsNames = (JsonArray)jsonObject["ProductsNames"];
            if (productsNames != null)
            {
                foreach (var productsName in productsNames)
                {
                    jsonAddin.ProductsNames.Add((string)productsName);
                }
            }

            // List<string>
            JsonArray images = (JsonArray)jsonObject["Images"];
            if (images != null)
            {
                foreach (var imagen in images)
                {
                    jsonAddin.Images.Add((string)imagen);
                }
            }

            // Each review element is cast to JsonObject and converted with
            // JsonReview.FromJsonObject, keeping the array's order.
            JsonArray reviews = (JsonArray)jsonObject["Reviews"];
            if (reviews != null)
            {
                foreach (var re in reviews)
                {
                    jsonAddin.Reviews.Add(JsonReview.FromJsonObject((JsonObject)re));
                }
            }

            return jsonAddin;
        }

        /// <summary>
        /// Parses a top-level JSON array of add-ins and skips null elements, so the returned list
        /// can be shorter than the array.
        /// </summary>
        public static List<JsonAddin> FromJsonCollection(string json)
        {
            List<JsonAddin> lja = new List<JsonAddin>();

            // The parsed value is cast to JsonArray, so the text must be a JSON array at the top
            // level.
            JsonArray jsonArray = (JsonArray)JsonConvert.Import(typeof(JsonArray), json);
            foreach (var item in jsonArray)
            {
                if (item != null)
                {
                    JsonAddin _ja = FromJsonObject((JsonObject)item);
                    if (_ja != null)
                    {
                        lja.Add(_ja);
                    }
                }
            }

            return lja;
        }

        public string Id { get; set; }
        public string Name { get; set; }
        public string Version { get; set; }
        public string Description { get; set; }
        public string Author { get; set; }
        public string ReleaseNotes { get; set; }
        public string Category { get; set; }
        public string CoverURL { get; set; }
        public string License { get; set; }
        /// <summary>
        /// Price, DownloadQty, Date and Rating are kept as text, exactly as the JSON carries them.
        /// ToAddin parses them and CopyFrom formats them.
        /// </summary>
        public string Price { get; set; }
        public string DownloadQty { get; set; }
        public string Date { get; set; }
        public string Rating { get; set; }
        public string OwnerId { get; set; }
        public string ViewProductVersionURL { get; set; }
        public string ViewDeveloperURL { get; set; }
        public string MainItemName { get; set; }
        public string DocumentationURL { get; set; }
        public string ExampleURL { get; set; }
        public bool IsModifiedDate { get; set; }
        public bool IsOwnerUser { get; set; }
        public int MainItemSize { get; set; }
        public int ReviewsQty { get; set; }
        public int LikesQty { get; set; }
        public List<string> Tags { get; set; }
        public List<string> ProductsNames { get; set; }
        public List<string> Images { get; set; }

        /// <summary>
        /// Reviews con la siguiente estructura: "Reviews": [{JsonReview},{JsonReview},{...}]
        /// </summary>
        public List<JsonReview> Reviews { get; set; }
    }

    /// <summary>
    /// Referente a una review dentro de un addin (por lo general representa la última review de un addin en petición de info de addins)
    /// </summary>
    public class JsonReview
    {
        public JsonReview()
        { }

        /// <summary>
        /// Builds a domain Review, copying Message into the Messaje property. Rating gets the same
        /// dot-to-comma swap as in ToAddin and must not be null, and an unparsable Date leaves
        /// DateTime.MinValue.
        /// </summary>
        public Review ToReview()
        {
            float rating = 0;
            float.TryParse(this.Rating.Replace(".", ","), out rating);
            Review r = new Review() { LanguageId = this.LanguageId, Messaje = this.Message, Rating = rating, UserId = this.UserId, UserName = this.UserName, Version = this.Version };

            DateTime date;
            DateTime.TryParse(this.Date, out date);
            r.Date = date;
            return r;
        }

        /// <summary>
        /// Fills from a domain Review. The date keeps only its short date text, and Rating is
        /// formatted with the current culture so ToReview can parse it back.
        /// </summary>
        public void CopyFrom(Review r)
        {
            this.Date = r.Date.ToShortDateString();
            this.LanguageId = r.LanguageId;
            // Trimming here and null becoming string.Empty match what GetJsonObject and
            // FromJsonObject do, so Message and UserName look the same on every path.
            this.Message = string.IsNullOrEmpty(r.Messaje) ? string.Empty : r.Messaje.Trim();
            this.Rating = r.Rating.ToString();
            this.UserId = r.UserId;
            this.UserName = string.IsNullOrEmpty(r.UserName) ? string.Empty : r.UserName.Trim();
            this.Version = r.Version;
            // VersionName receives the same value as Version.
            this.VersionName = r.Version;
        }

        public string ToJson()
        {
            return ToJson(this);
        }
        public JsonObject GetJsonObject()
        {
            return GetJsonObject(this);
        }
        /// <summary>
        /// Message and UserName are trimmed, and null is written as an empty string, so they are
        /// normalised on every export even when set directly.
        /// </summary>
        public static JsonObject GetJsonObject(JsonReview value)
        {
            if (value == null)
            {
                return null;
            }

            JsonObject jsonObject = new JsonObject();
            jsonObject["Message"] = string.IsNullOrEmpty(value.Message) ? string.Empty: value.Message.Trim();
            jsonObject["UserId"] = value.UserId;
            jsonObject["VersionName"] = value.VersionName;
            jsonObject["UserName"] = string.IsNullOrEmpty(value.UserName) ? string.Empty : value.UserName.Trim();
            jsonObject["Rating"] = value.Rating;
            jsonObject["LanguageId"] = value.LanguageId;
            jsonObject["Version"] = value.Version;
            jsonObject["Date"] = value.Date;

            return jsonObject;
        }
        public static string ToJson(JsonReview value)
        {
            if (value == null)
            {
                return string.Empty;
            }

            JsonObject jsonObject = GetJsonObject(value);
            return JsonConvert.ExportToString(jsonObject);
        }
        /// <summary>
        /// LanguageId must be a JSON number converted with ToInt32, and the remaining fields are
        /// string casts.
        /// </summary>
        public static JsonReview FromJsonObject(JsonObject jsonObject)
        {
            if (jsonObject == null)
            {
                return null;
            }

            JsonReview jsonReview = new JsonReview();
            jsonReview.Message = (string)jsonObject["Message"];

            jsonReview.UserId = (string)jsonObject["UserId"];
            jsonReview.VersionName = (string)jsonObject["VersionName"];
            jsonReview.UserName = (string)jsonObject["UserName"];
            jsonReview.Rating = (string)jsonObject["Rating"];
            jsonReview.LanguageId = ((JsonNumber)jsonObject["LanguageId"]).ToInt32();
            jsonReview.Version = (string)jsonObject["Version"];
            jsonReview.Date = (string)jsonObject["Date"];
            // Message was read above and is replaced here by its trimmed form; null or empty text
            // becomes string.Empty, and UserName gets the same treatment.
            jsonReview.Message = string.IsNullOrEmpty(jsonReview.Message) ? string.Empty : jsonReview.Message.Trim();
            jsonReview.UserName = string.IsNullOrEmpty(jsonReview.UserName) ? string.Empty : jsonReview.UserName.Trim();
            return jsonReview;
        }
        /// <summary>
        /// Null or empty text returns null without calling the parser.
        /// </summary>
        public static JsonReview FromJson(string json)
        {
            if (string.IsNullOrEmpty(json))
            {
                return null;
            }

            JsonObject jsonObject = (JsonObject)JsonConvert.Import(typeof(JsonObject), json);
            return FromJsonObject(jsonObject);
        }

        public string Message { get; set; }
        public string UserId { get; set; }
        public string VersionName { get; set; }
        public string UserName { get; set; }
        public string Rating { get; set; }
        public int LanguageId { get; set; }
        public string Version { get; set; }
        public string Date { get; set; }
    }

    /// <summary>
    /// Nos sirve para enviar el filtro en la petición a la API para solicitar los addins existentes (versión extendida)
    /// </summary>
    public class JsonGetInfoFilter
    {
        public JsonGetInfoFilter()
        { }
        public string ToJson()
        {
            return ToJson(this);
        }
        public JsonObject GetJsonObject()
        {
            return GetJsonObject(this);
        }
        /// <summary>
        /// Writes the filter fields under their property names, with LastUpdateDateTime written as
        /// text in the current culture's general date and short time pattern ("g").
        /// </summary>
        public static JsonObject GetJsonObject(JsonGetInfoFilter value)
        {
            if (value == null)
            {
                return null;
            }

            JsonObject jsonObject = new JsonObject();
            jsonObject["JustFree"] = value.JustFree;
            jsonObject["Category"] = value.Category;
            jsonObject["GXVersion"] = value.GXVersion;
            jsonObject["GXBuild"] = value.GXBuild;
            jsonObject["GXUpgrade"] = value.GXUpgrade;
            jsonObject["GXPackage"] = value.GXPackage;
            jsonObject["GXFullVersion"] = value.GXFullVersion;
            // The "g" pattern keeps hours and minutes only, so a time of 14:05:37 comes back from
            // FromJsonObject as 14:05:00.
            jsonObject["LastUpdateDateTime"] = value.LastUpdateDateTime.ToString("g");
            return jsonObject;
        }
        /// <summary>
        /// Returns null, not an empty string, for a null filter, unlike JsonAddin, JsonReview,
        /// JsonSearchParams and JsonDownloadParams.
        /// </summary>
        public static string ToJson(JsonGetInfoFilter value)
        {
            if (value == null)
            {
                return null;
            }

            JsonObject jsonObject = GetJsonObject(value);
            return JsonConvert.ExportToString(jsonObject);
        }
        public static JsonGetInfoFilter FromJson(string json)
        {
            if (string.IsNullOrEmpty(json))
            {
                return null;
            }

            JsonObject jsonObject = (JsonObject)JsonConvert.Import(typeof(JsonObject), json);
            return FromJsonObject(jsonObject);
        }
        /// <summary>
        /// JustFree must be a JSON boolean, and LastUpdateDateTime must be a string the current
        /// culture can parse. The rest are string casts.
        /// </summary>
        public static JsonGetInfoFilter FromJsonObject(JsonObject jsonObject)
        {
            if (jsonObject == null)
            {
                return null;
            }
            JsonGetInfoFilter jsonGetInfoFilter = new JsonGetInfoFilter();
            jsonGetInfoFilter.JustFree = (bool)jsonObject["JustFree"];
            jsonGetInfoFilter.Category = (string)jsonObject["Category"];
            jsonGetInfoFilter.GXVersion = (string)jsonObject["GXVersion"];
            jsonGetInfoFilter.GXBuild = (string)jsonObject["GXBuild"];
            jsonGetInfoFilter.GXUpgrade = (string)jsonObject["GXUpgrade"];
            jsonGetInfoFilter.GXPackage = (string)jsonObject["GXPackage"];
            jsonGetInfoFilter.GXFullVersion = (string)jsonObject["GXFullVersion"];
            // DateTime.Parse throws on unparsable text, unlike the TryParse calls in ToAddin and
            // ToReview.
            jsonGetInfoFilter.LastUpdateDateTime = DateTime.Parse((string)jsonObject["LastUpdateDateTime"]);
            return jsonGetInfoFilter;
        }

        // PROPIEDADES PUBLICAS
        public bool JustFree { get; set; }
        public string Category { get; set; }
        public string GXVersion { get; set; }
        public string GXBuild { get; set; }
        public string GXUpgrade { get; set; }
        public string GXPackage { get; set; }
        public string GXFullVersion { get; set; }
        public DateTime LastUpdateDateTime { get; set; }
    }

    /// <summary>
    /// Carries a product name plus the same GX version strings as JsonGetInfoFilter, serialized
    /// with the same FromJson, FromJsonObject, GetJsonObject and ToJson pattern.
    /// </summary>
    public class JsonGetProductInfoFilter
    {
        public JsonGetProductInfoFilter()
        {
        }

        public string ToJson()
        {
            return ToJson(this);
        }

        public JsonObject GetJsonObject()
        {
            return GetJsonObject(this);
        }

        /// <summary>
        /// Returns null for a null value, like JsonGetInfoFilter.ToJson.
        /// </summary>
        public static string ToJson(JsonGetProductInfoFilter value)
        {
            if (value == null)
            {
                return null;
            }

            JsonObject jsonObject = GetJsonObject(value);
            return JsonConvert.ExportToString(jsonObject);
        }

        public static JsonObject GetJsonObject(JsonGetProductInfoFilter value)
        {
            if (value == null)
            {
                return null;
            }

            JsonObject jsonObject = new JsonObject();

            jsonObject["ProductName"] = value.ProductName;
            jsonObject["GXVersion"] = value.GXVersion;
            jsonObject["GXBuild"] = value.GXBuild;
            jsonObject["GXUpgrade"] = value.GXUpgrade;
            jsonObject["GXPackage"] = value.GXPackage;
            jsonObject["GXPackage"] = value.GXPackage;
            jsonObject["GXFullVersion"] = value.GXFullVersion;

            return jsonObject;
        }

        public static JsonGetProductInfoFilter FromJson(string json)
        {
            if (string.IsNullOrEmpty(json))
            {
                return null;
            }

            JsonObject jsonObject = (JsonObject)JsonConvert.Import(typeof(JsonObject), json);
            return FromJsonObject(jsonObject);
        }
        /// <summary>
        /// Every field is a string cast, read back under the same keys GetJsonObject writes.
        /// </summary>
        public static JsonGetProductInfoFilter FromJsonObject(JsonObject jsonObject)
        {
            if (jsonObject == null)
            {
                return null;
            }
            JsonGetProductInfoFilter jsonGetProductInfoFilter = new JsonGetProductInfoFilter();

            jsonGetProductInfoFilter.ProductName = (string)jsonObject["ProductName"];
            jsonGetProductInfoFilter.GXVersion = (string)jsonObject["GXVersion"];
            jsonGetProductInfoFilter.GXBuild = (string)jsonObject["GXBuild"];
            jsonGetProductInfoFilter.GXUpgrade = (string)jsonObject["GXUpgrade"];
            jsonGetProductInfoFilter.GXPackage = (string)jsonObject["GXPackage"];
            jsonGetProductInfoFilter.GXPackage = (string)jsonObject["GXPackage"];
            jsonGetProductInfoFilter.GXFullVersion = (string)jsonObject["GXFullVersion"];

            return jsonGetProductInfoFilter;
        }

        // PUBLIC PROPERTIES
        public string ProductName { get; set; }
        public string GXVersion { get; set; }
        public string GXBuild { get; set; }
        public string GXUpgrade { get; set; }
        public string GXPackage { get; set; }
        public string GXFullVersion { get; set; }

        
    }

    /// <summary>
    /// Nos sirve para enviar la petición a la API para solicitar los addins existentes
    /// </summary>
    public class JsonSearchParams
    {
        public JsonSearchParams()
        { }

        public string ToJson()
        {
            return ToJson(this);
        }
        public JsonObject GetJsonObject()
        {
            return GetJsonObject(this);
        }

        /// <summary>
        /// Retorna el JsonObject de un objeto
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static JsonObject GetJsonObject(JsonSearchParams value)
        {
            if (value == null)
            {
                return null;
            }

            JsonObject jsonObject = new JsonObject();
            jsonObject["Category"] = value.Category;
            jsonObject["PageNumber"] = value.PageNumber;
            jsonObject["PageSize"] = value.PageSize;
            jsonObject["SearchKey"] = value.SearchKey;
            jsonObject["SearchOrder"] = value.SearchOrder;
            jsonObject["Filter"] = JsonGetInfoFilter.GetJsonObject(value.Filter);

            return jsonObject;
        }

        /// <summary>
        /// Retorna el texto json para un
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string ToJson(JsonSearchParams value)
        {
            if (value == null)
            {
                return string.Empty;
            }

            JsonObject jsonObject = GetJsonObject(value);
            return JsonConvert.ExportToString(jsonObject);
        }

        public static JsonSearchParams FromJson(string json)
        {
            if (string.IsNullOrEmpty(json))
            {
                return null;
            }

            JsonObject jsonObject = (JsonObject)JsonConvert.Import(typeof(JsonObject), json);
            return FromJsonObject(jsonObject);

        }
        /// <summary>
        /// Category, PageNumber, PageSize and SearchOrder must be JSON numbers. Filter is read back
        /// through JsonGetInfoFilter.FromJsonObject, so a null Filter value gives a null Filter,
        /// while a present one must carry JustFree and a parsable LastUpdateDateTime.
        /// </summary>
        public static JsonSearchParams FromJsonObject(JsonObject jsonObject)
        {
            if (jsonObject == null)
            {
                return null;
            }

            JsonSearchParams jsonSearchParams = new JsonSearchParams();
            jsonSearchParams.Category = ((JsonNumber)jsonObject["Category"]).ToInt32();
            jsonSearchParams.PageNumber = ((JsonNumber)jsonObject["PageNumber"]).ToInt32();
            jsonSearchParams.PageSize = ((JsonNumber)jsonObject["PageSize"]).ToInt32();
            jsonSearchParams.SearchKey = (string)jsonObject["SearchKey"];
            jsonSearchParams.SearchOrder = ((JsonNumber)jsonObject["SearchOrder"]).ToInt32();
            jsonSearchParams.Filter = JsonGetInfoFilter.FromJsonObject((JsonObject)jsonObject["Filter"]);

            return jsonSearchParams;
        }

        /// <summary>
        /// Category is a number here, while JsonAddin and JsonGetInfoFilter carry a category as
        /// text.
        /// </summary>
        public int Category { get; set; }
        public int PageNumber { get; set; }
        public int PageSize { get; set; }
        public string SearchKey { get; set; }
        public int SearchOrder { get; set; }
        public JsonGetInfoFilter Filter { get; set; }
    }

    /// <summary>
    /// Representa el objeto en formato Json dólar resultado de la petición de addins
    /// </summary>
    public class JsonSearchResults
    {
        /// <summary>
        /// Starts with an empty Addins list, so ListAddins and GetJsonObject work on a new
        /// instance.
        /// </summary>
        public JsonSearchResults()
        {
            Addins = new List<JsonAddin>();}

        /// <summary>
        /// Converts each JsonAddin with ToAddin, keeping the order of Addins, into a list pre-sized
        /// to that count.
        /// </summary>
        public List<Addin> ListAddins()
        {
            List<Addin> addins = new List<Addin>(this.Addins.Count);
            this.Addins.ForEach(delegate(JsonAddin ja) { addins.Add(ja.ToAddin()); });
            return addins;
        }

        public string ToJson()
        {
            return ToJson(this);
        }
        public JsonObject GetJsonObject()
        {
            return GetJsonObject(this);
        }
        /// <summary>
        /// Private, unlike the other GetJsonObject methods, so callers outside this class go
        /// through the instance GetJsonObject or ToJson.
        /// </summary>
        private static JsonObject GetJsonObject(JsonSearchResults value)
        {
            if (value == null)
            {
                return null;
            }

            JsonObject jsonObject = new JsonObject();
            jsonObject["QtyPages"] = value.QtyPages;
            jsonObject["QtyResults"] = value.QtyResults;
            JsonArray array = new JsonArray();
            // Add-ins are written in list order, each through JsonAddin.GetJsonObject, with its
            // reviews nested inside.
            foreach (JsonAddin addin in value.Addins)
            {
                array.Add(JsonAddin.GetJsonObject(addin));
            }
            jsonObject["Addins"] = array;

            return jsonObject;
        }

        /// <summary>
        /// Returns null for a null value rather than an empty string.
        /// </summary>
        public static string ToJson(JsonSearchResults value)
        {
            if (value == null)
            {
                return null;
            }

            JsonObject jsonObject = GetJsonObject(value);
            return JsonConvert.ExportToString(jsonObject);
        }

        public static JsonSearchResults FromJson(string json)
        {
            if (string.IsNullOrEmpty(json))
            {
                return null;
            }

            JsonObject jsonObject = (JsonObject)JsonConvert.Import(typeof(JsonObject), json);
            return FromJsonObject(jsonObject);
        }
        /// <summary>
        /// Has no null check. The object must contain QtyPages and QtyResults as JSON numbers and
        /// an Addins array.
        /// </summary>
        public static JsonSearchResults FromJsonObject(JsonObject jsonObject)
        {
            JsonSearchResults jsonSearchResults = new JsonSearchResults();
            jsonSearchResults.QtyPages = ((JsonNumber)jsonObject["QtyPages"]).ToInt32();
            jsonSearchResults.QtyResults = ((JsonNumber)jsonObject["QtyResults"]).ToInt32();
            jsonSearchResults.Addins = new List<JsonAddin>();
            JsonArray jarray = (JsonArray)jsonObject["Addins"];
            // The foreach casts every element to JsonObject, so the array must hold only JSON
            // objects.
            foreach (JsonObject item in jarray)
            {
                jsonSearchResults.Addins.Add(JsonAddin.FromJsonObject(item));
            }

            return jsonSearchResults;
        }

        public List<JsonAddin> Addins { get; set; }
        public int QtyPages { get; set; }
        public int QtyResults { get; set; }
    }

    /// <summary>
    /// Nos sirve para enviar la petición a la API para descargar la instalación de un addin
    /// </summary>
    public class JsonDownloadParams
    {
        public JsonDownloadParams()
        { }

        public string ToJson()
        {
            return ToJson(this);
        }
        public JsonObject GetJsonObject()
        {
            return GetJsonObject(this);
        }

        /// <summary>
        /// Retorna el texto json para un DownloadParams
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string ToJson(JsonDownloadParams value)
        {
            if (value == null)
            {
                return string.Empty;
            }

            JsonObject jsonObject = GetJsonObject(value);
            return JsonConvert.ExportToString(jsonObject);
        }
        /// <summary>
        /// Retorna el JsonObject de un objeto DownloadParams
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static JsonObject GetJsonObject(JsonDownloadParams value)
        {
            if (value == null)
            {
                return null;
            }

            JsonObject jsonObject = new JsonObject();
            jsonObject["AddinName"] = value.AddinName;
            jsonObject["AddinVersion"] = value.AddinVersion;
            jsonObject["LoginKey"] = value.LoginKey;
            jsonObject["GXVersion"] = value.GXVersion;
            jsonObject["GXUpgrade"] = value.GXUpgrade;
            jsonObject["GXPackage"] = value.GXPackage;
            jsonObject["GXBuild"] = value.GXBuild;
            jsonObject["GXFullVersion"] = value.GXFullVersion;

            return jsonObject;
        }

        public static JsonDownloadParams FromJson(string json)
        {
            if (string.IsNullOrEmpty(json))
            {
                return null;
            }

            JsonObject jsonObject = (JsonObject)JsonConvert.Import(typeof(JsonObject), json);
            return FromJsonObject(jsonObject);
        }
        /// <summary>
        /// All eight fields are string casts, read back under the same keys GetJsonObject writes.
        /// </summary>
        public static JsonDownloadParams FromJsonObject(JsonObject jsonObject)
        {
            if (jsonObject == null)
            {
                return null;
            }

            JsonDownloadParams jsonDownloadParams = new JsonDownloadParams();
            jsonDownloadParams.AddinName = (string)jsonObject["AddinName"];
            jsonDownloadParams.AddinVersion = (string)jsonObject["AddinVersion"];
            jsonDownloadParams.LoginKey = (string)jsonObject["LoginKey"];
            jsonDownloadParams.GXVersion = (string)jsonObject["GXVersion"];
            jsonDownloadParams.GXUpgrade = (string)jsonObject["GXUpgrade"];
            jsonDownloadParams.GXPackage = (string)jsonObject["GXPackage"];
            jsonDownloadParams.GXBuild = (string)jsonObject["GXBuild"];
            jsonDownloadParams.GXFullVersion = (string)jsonObject["GXFullVersion"];

            return jsonDownloadParams;
        }

        public string AddinName { get; set; }
        public string AddinVersion { get; set; }
        public string LoginKey { get; set; }
        public string GXVersion { get; set; }
        public string GXUpgrade { get; set; }
        public string GXPackage { get; set; }
        public string GXBuild { get; set; }
        public string GXFullVersion { get; set; }
    }
    
}
