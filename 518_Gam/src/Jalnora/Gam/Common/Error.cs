/*
 * Represents a code and message pair and parses it from JSON text, either a single object or an
 * array of objects. Both string parsers hand each object to GetErrorFromJsonObject, which does the
 * field mapping.
 */
using System.Collections.Generic;
using Jayrock.Json;
using Jayrock.Json.Conversion;

namespace Jalnora.Gam.Common
{
    public class Error
    {
        public Error() { }
        public int Code { get; set; }
        public string Message { get; set; }

        public static List<Error> GetErrorsFromJson(string json)
        {
            JsonArray errorsJson = (JsonArray)JsonConvert.Import(typeof(JsonArray), json);
            List<Error> errors = new List<Error>();
            // If the import gives no array, the result is an empty list; GetErrorFromJson returns
            // null in the matching case.
            if (errorsJson != null)
            {
                foreach (JsonObject error in errorsJson)
                {
                    errors.Add(GetErrorFromJsonObject(error));
                }
            }

            return errors;
        }

        public static Error GetErrorFromJson(string json)
        {
            JsonObject errorsJson = (JsonObject)JsonConvert.Import(typeof(JsonObject), json);
            if (errorsJson != null)
            {
                return GetErrorFromJsonObject(errorsJson);
            }

            return null;
        }

        public static Error GetErrorFromJsonObject(JsonObject jsonObject)
        {
            Error error = new Error();

            // Code must be a JSON number, because a string value fails the JsonNumber cast.
            error.Code = ((JsonNumber)jsonObject["Code"]).ToInt32();
            error.Message = (string)jsonObject["Message"];

            return error;
        }
    }
}
