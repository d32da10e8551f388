/*
 * Models a configuration document read by XmlSerializer, holding appSettings entries, languages
 * and custom errors. Those lists are exposed as dictionaries for JSON, where only the three
 * dictionary properties carry DataMember. Each dictionary is built from its list on the first read
 * and then cached, so later list changes are not seen. Merge copies a fixed set of user settings
 * from another configuration into this one's appSettings dictionary.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Newtonsoft.Json;
using UpdateConfigWeb.Helpers;

namespace UpdateConfigWeb.Model
{
    [DataContract] //DataContract and DataMember serve for renaming only the json attribute corresponding to a propose in the model class
    public class configuration
    {
        [XmlIgnore]
        private Dictionary<string, string> _appsettingsvalues;

        [XmlIgnore]
        private Dictionary<string, BaseLanguage> _languages;
        
        [XmlIgnore]
        private Dictionary<string, string> _customErrors;

        [XmlElement]
        public appSettings appSettings { get; set; }

        [XmlElement]
        public List<BaseLanguage> languages { get; set; }
        
        [XmlElement]
        public List<error> customErrors { get; set; }

        [XmlIgnore]
        [DataMember(Name = "appSettings")]
        public Dictionary<string, string> appSettingsDictionary
        {
            get
            {
                if (_appsettingsvalues == null)
                {
                    _appsettingsvalues = new Dictionary<string, string>();
                    // Requires appSettings and its add array to be set; a repeated key makes
                    // Dictionary.Add throw.
                    foreach (add item in appSettings.add)
                    {
                        _appsettingsvalues.Add(item.key, item.value);
                    }
                }
                return _appsettingsvalues;
            }
            set
            {
                _appsettingsvalues = value;
            }
        }
        [XmlIgnore, DataMember(Name = "customErrors", EmitDefaultValue = false)]
        public Dictionary<string, string> customErrorsDictionary
        {
            get
            {
                if (_customErrors == null)
                {
                    // With no custom errors the dictionary stays null, and EmitDefaultValue =
                    // false then leaves the member out of the JSON; entries without a statusCode
                    // are skipped.
                    if (customErrors != null && customErrors.Count > 0)
                    {
                        _customErrors = new Dictionary<string, string>();
                        foreach (error item in customErrors)
                        {
                            if(item.statusCode!=null)
                            _customErrors.Add(item.statusCode, item.redirect);
                        }
                    }
                }
                return _customErrors;
            }
            set
            {
                _customErrors = value;
            }
        }
        [XmlIgnore]
        [DataMember(Name = "languages")]
        public Dictionary<string, BaseLanguage> languagesDictionary
        {
            get
            {
                if (_languages == null)
                {
                    _languages = new Dictionary<string, BaseLanguage>();
                    // Keyed by name, which has no DataMember, so in JSON a language's name appears
                    // only as its key; nameless entries are skipped, and languages must not be
                    // null.
                    foreach (BaseLanguage item in languages)
                    {
                        if (item.name != null)
                            _languages.Add(item.name, item);
                    }
                }
                return _languages;
            }
            set
            {
                _languages = value;
            }
        }
        /// <summary>
        /// Merge with target configuration
        /// </summary>
        /// <param name="instanceB">Target configuration</param>
        public void Merge(configuration instanceB)
        {
            if (instanceB != null && instanceB.appSettingsDictionary != null)
                foreach (var userProperty in USER_PROPERTIES)
                {

                    // Fills only keys missing here. If instanceB has SessionTimeout=20 and this
                    // has none, this gains 20, but an existing value is kept. Changes go into the
                    // dictionary, not into the appSettings array.
                    if (instanceB.appSettingsDictionary.ContainsKey(userProperty) && !this.appSettingsDictionary.ContainsKey(userProperty))
                    {
                        appSettingsDictionary.Add(userProperty, instanceB.appSettingsDictionary[userProperty]);
                    }
                }
        }
        /// <summary>
        /// Merge ignores every other appSettings key.
        /// </summary>
        static string[] USER_PROPERTIES = { "SessionTimeout", "MaxFileUploadSize" }; //properties to check
    }
    [DataContract]
    public class error
    {
        [DataMember, XmlAttribute]
        public string statusCode { get; set; }
        [DataMember, XmlAttribute]
        public string redirect { get; set; }
    }
    [DataContract]
    public class BaseLanguage
    {
        /// <summary>
        /// Having no attribute, name is mapped by the XML serializer as a child element, and
        /// without DataMember it is left out of the JSON object.
        /// </summary>
        public string name { get; set; }
        [DataMember, XmlAttribute]
        public string code { get; set; }
        [DataMember, XmlAttribute]
        public string time_fmt { get; set; }
        [DataMember, XmlAttribute]
        public string decimal_point { get; set; }
        [DataMember, XmlAttribute]
        public string thousand_sep { get; set; }
        [DataMember, XmlAttribute]
        public string date_fmt { get; set; }
        [DataMember, XmlAttribute]
        public string culture { get; set; }
        [DataMember, XmlAttribute]
        public string rtl { get; set; }
    }
    [DataContract]
    public class appSettings
    {

        /// <summary>
        /// Each &lt;add&gt; child element fills one entry; this array has no DataMember, so JSON
        /// output goes through appSettingsDictionary instead.
        /// </summary>
        [XmlElement("add")]
        public add[] add { get; set; }

    }
    [DataContract]
    public class add
    {
        [XmlAttribute]
        public string key { get; set; }
        [XmlAttribute]
        public string value { get; set; }
    }
}
