// Written from its callers (231's BuildEventsService, 489's BuildEventsDialog), which keep a
// package's settings as JSON text in a model property: no part held it.
using Newtonsoft.Json;

namespace Jalnora.Common.Helpers.Settings
{
    /// <summary>
    /// Settings objects to JSON text and back.
    /// </summary>
    public static class SettingsManager
    {
        public static string SerializeToJson(object settings)
        {
            return JsonConvert.SerializeObject(settings);
        }

        /// <summary>
        /// Members the text leaves out keep their defaults; text that is not JSON of T throws.
        /// </summary>
        public static T DeserializeFromJson<T>(string json)
        {
            return JsonConvert.DeserializeObject<T>(json);
        }
    }
}
