/*
 * Describes a connection-file request: a numeric Mode, administrator credentials, target
 * directories and repository/connection filters. It can only be written to JSON. The static
 * ToJsonObject builds the object and ToJson exports it, and the instance methods forward to both.
 */
using System.Collections.Generic;
using Jayrock.Json;
using Jayrock.Json.Conversion;

namespace Jalnora.Gam.Common
{
    public class WWConnectionFileInput
    {
        /// <summary>
        /// Mode is a plain int, and nothing here checks that it holds one of these values.
        /// </summary>
        public enum Modes
        {
            GetConnections = 1,
            UpdateConnectionGam = 2
        }

        public WWConnectionFileInput()
        {
            TargetDirectories = new List<string>();
            Filters = new List<Filter>();
        }

        public int Mode { get; set; }
        public string AdminUserName { get; set; }
        public string AdminUserPass { get; set; }
        public List<string> TargetDirectories { get; set; }
        /// <summary>
        /// Filters can only be filled, not replaced. TargetDirectories has a public setter, and a
        /// null list there makes ToJsonObject throw in its loop.
        /// </summary>
        public List<Filter> Filters { get; private set; }

        public class Filter
        {
            public Filter()
            {
                // Empty strings are the defaults, so a filter left unset serializes as empty
                // strings rather than null.
                this.Repository = string.Empty;
                this.ConnectionName = string.Empty;
            }

            public Filter(string repository, string connectionName)
                : this()
            {
                this.Repository = repository;
                this.ConnectionName = connectionName;
            }

            public string Repository { get; set; }
            public string ConnectionName { get; set; }
        }

        public static string ToJson(WWConnectionFileInput value)
        {
            JsonObject jsonObject = ToJsonObject(value);
            if (jsonObject != null)
            {
                return JsonConvert.ExportToString(jsonObject);
            }
            else
            {
                // A null input yields an empty string.
                return string.Empty;
            }
        }

        public static JsonObject ToJsonObject(WWConnectionFileInput value)
        {
            if (value == null)
                return null;

            JsonObject result = new JsonObject();
            result["AdminUserName"] = JsonString.Enquote(value.AdminUserName);
            result["AdminUserPass"] = JsonString.Enquote(value.AdminUserPass);
            // Mode is written as a number, not as text.
            result["Mode"] = value.Mode;

            // Each filter becomes an object with ConnectionName and Repository keys, and an empty
            // filter list still writes an empty array.
            JsonArray jsonFilters = new JsonArray();
            foreach (Filter filter in value.Filters)
            {
                JsonObject jsonFilter = new JsonObject();
                jsonFilter["ConnectionName"] = JsonString.Enquote(filter.ConnectionName);
                jsonFilter["Repository"] = JsonString.Enquote(filter.Repository);
                jsonFilters.Add(jsonFilter);
            }
            result["Filters"] = jsonFilters;

            // Directories are written as an array of Enquote-quoted strings, and an empty list
            // writes an empty array.
            JsonArray jsonTargetDirs = new JsonArray();
            foreach (string targetDir in value.TargetDirectories)
            {
                jsonTargetDirs.Add(JsonString.Enquote(targetDir));
            }
            result["TargetDirectories"] = jsonTargetDirs;

            
            return result;
        }

        public string ToJson()
        {
            return ToJson(this);
        }

        public JsonObject ToJsonObject()
        {
            return ToJsonObject(this);
        }
    }
}
