/*
 * Describes a repository by id, name, description and version, and displays itself by its Name. A
 * static parser builds a list of repositories from JSON array text, one entry per object in array
 * order.
 */
using System.Collections.Generic;
using Jayrock.Json;
using Jayrock.Json.Conversion;

namespace Jalnora.Gam.Common
{
    public class Repository
    {
        public Repository() { }
        public string Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Version { get; set; }

        /// <summary>
        /// Obtiene una representación textual.
        /// </summary>
        public override string ToString()
        {
            base.ToString();
            // The displayed text is Name alone, so a repository whose JSON lacked a name shows as
            // null.
            return Name;
        }
        public static List<Repository> GetRepositoriesFromJson(string json)
        {
            JsonArray jsonArray = (JsonArray)JsonConvert.Import(typeof(JsonArray), json);
            List<Repository> repositories = new List<Repository>();
            if (jsonArray != null)
            {
                // Each element is indexed directly with no null check, so every entry must be a
                // non-null JSON object.
                foreach (JsonObject jsonObject in jsonArray)
                {
                    Repository appRepository = new Repository();
                    appRepository.Description = (string)jsonObject["Description"];
                    // The identifier is read from the key "Id", unlike Application, which reads
                    // "GUID".
                    appRepository.Id = (string)jsonObject["Id"];
                    appRepository.Name = (string)jsonObject["Name"];
                    appRepository.Version = (string)jsonObject["Version"];
                    repositories.Add(appRepository);
                }
            }

            return repositories;
        }
    }
}
