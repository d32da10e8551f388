// Written from its callers (AddinsManagerStatus.LastSync, Helpers/AddInsManagerStatus.cs): the date of the
// last sync as a JSON record kept in the configuration, its fields the whole parts the setter keeps, read and
// written with Jayrock as JsonObjects.cs's records are.
using Jayrock.Json;
using Jayrock.Json.Conversion;

namespace Jalnora.AddInManager.Core.Model
{
    public class JsonDateTime
    {
        public int Year { get; set; }
        public int Month { get; set; }
        public int Day { get; set; }
        public int Hour { get; set; }
        public int Minute { get; set; }
        public int Second { get; set; }

        public static string ToJson(JsonDateTime value)
        {
            if (value == null)
            {
                return string.Empty;
            }

            JsonObject jsonObject = new JsonObject();
            jsonObject.Add("Year", value.Year);
            jsonObject.Add("Month", value.Month);
            jsonObject.Add("Day", value.Day);
            jsonObject.Add("Hour", value.Hour);
            jsonObject.Add("Minute", value.Minute);
            jsonObject.Add("Second", value.Second);
            return JsonConvert.ExportToString(jsonObject);
        }

        public static JsonDateTime FromJson(string json)
        {
            // A missing key dereferences null and throws, which the caller logs before using its default.
            JsonObject jsonObject = (JsonObject)JsonConvert.Import(typeof(JsonObject), json);
            JsonDateTime jdt = new JsonDateTime();
            jdt.Year = ((JsonNumber)jsonObject["Year"]).ToInt32();
            jdt.Month = ((JsonNumber)jsonObject["Month"]).ToInt32();
            jdt.Day = ((JsonNumber)jsonObject["Day"]).ToInt32();
            jdt.Hour = ((JsonNumber)jsonObject["Hour"]).ToInt32();
            jdt.Minute = ((JsonNumber)jsonObject["Minute"]).ToInt32();
            jdt.Second = ((JsonNumber)jsonObject["Second"]).ToInt32();
            return jdt;
        }
    }
}
