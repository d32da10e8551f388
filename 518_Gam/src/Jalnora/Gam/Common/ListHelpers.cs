/*
 * Adds a ToJson extension that turns a list of strings into JSON array text and returns null for a
 * null list.
 */
using System.Collections.Generic;
using Jayrock.Json.Conversion;
using Jayrock.Json;

namespace Jalnora.Gam.Common
{
    public static class ListHelpers
    {
        public static string ToJson(this List<string> value)
        {
            string result = null;

            if (value != null)
            {
                JsonArray jsonArray = new JsonArray();
                foreach (string item in value)
                {
                    jsonArray.Add(JsonString.Enquote(item));
                }
                // An empty list still exports an empty array.
                result = JsonConvert.ExportToString(jsonArray);
            }

            return result;
        }
    }
}
