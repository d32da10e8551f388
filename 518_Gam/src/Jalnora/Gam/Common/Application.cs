/*
 * Models an application record with four string fields and builds a list of them from JSON array
 * text, using Jayrock's JsonConvert.Import to parse and a field-by-field copy from each object.
 */
using System.Collections.Generic;
using Jayrock.Json;
using Jayrock.Json.Conversion;

namespace Jalnora.Gam.Common
{
    public class Application
    {
        #region Constructors
        public Application()
        {
        }

        public Application(string guid, string name, string description, string version)
        {
            Guid = guid;
            Name = name;
            Description = description;
            Version = version;
        }
        #endregion

        #region Properties
        public string Guid { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Version { get; set; }
        #endregion

        #region Static methods
        /// <summary>
        /// Returns an empty list, never null, when the import gives no array. Otherwise each object
        /// becomes one Application in array order, with the identifier read from the key "GUID"
        /// rather than "Guid".
        /// </summary>
        public static List<Application> GetApplicationsListFromJson(string json)
        {
            List<Application> result = new List<Application>();

            JsonArray jsonArray = (JsonArray)JsonConvert.Import(typeof(JsonArray), json);
            if (jsonArray != null)
            {
                // The foreach casts each element to JsonObject, so a string or number element
                // throws here. Null elements pass the cast and are skipped by the check below.
                foreach (JsonObject jsonObject in jsonArray)
                {
                    if (jsonObject != null)
                    {
                        result.Add(new Application
                        {
                            Description = (string)jsonObject["Description"],
                            Guid = (string)jsonObject["GUID"],
                            Name = (string)jsonObject["Name"],
                            Version = (string)jsonObject["Version"]

                        });
                    }
                }

            }

            return result;
        }
        #endregion
    }
}
