/*
 * The outcome of an installer operation as three flags, with conversion to and from Jayrock JSON
 * objects and strings. Each static converter returns null for null input, or for an empty string,
 * rather than throwing. The instance methods delegate to the static ones.
 */
using Jayrock.Json;
using Jayrock.Json.Conversion;

namespace Jalnora.AddInManager.Core.Model
{
    public class InstallationResult
    {
        #region Public properties

        public bool SucessfullyExecuted { get; set; }

        public bool MustRestartIDE { get; set; }

        public bool NeededExecute { get; set; }

        #endregion

        #region Overrides

        /// <summary>
        /// Example: a new instance prints "[sucess: True, restart: False, executed: True]".
        /// </summary>
        public string ToString()
        {
            return string.Format("[sucess: {0}, restart: {1}, executed: {2}]", this.SucessfullyExecuted, this.MustRestartIDE, this.NeededExecute);
        }

        #endregion

        #region Json handling methods

        public string ToJson()
        {
            return InstallationResult.ToJson(this);
        }

        public JsonObject GetJsonObject()
        {
            return InstallationResult.GetJsonObject(this);
        }

        public static string ToJson(InstallationResult value)
        {
            if (value == null)
            {
                return null;
            }
            
            JsonObject jsResult = InstallationResult.GetJsonObject(value);
            return JsonConvert.ExportToString(jsResult);
        }

        public static JsonObject GetJsonObject(InstallationResult value)
        {
            if (value == null)
            {
                return null;
            }

            // The keys repeat the property names, including the "Sucessfully" spelling.
            // FromJsonObject reads the same keys, so both must change together.
            JsonObject jsResult = new JsonObject();
            jsResult["MustRestartIDE"] = value.MustRestartIDE;
            jsResult["NeededExecute"] = value.NeededExecute;
            jsResult["SucessfullyExecuted"] = value.SucessfullyExecuted;

            return jsResult;
        }

        public static InstallationResult FromJson(string json)
        {
            if (string.IsNullOrEmpty(json))
            {
                return null;
            }

            JsonObject jsonObject = (JsonObject)JsonConvert.Import(typeof(JsonObject), json);

            return InstallationResult.FromJsonObject(jsonObject);
        }

        public static InstallationResult FromJsonObject(JsonObject jsonObject)
        {
            if (jsonObject == null)
            {
                return null;
            }

            // Each value is unboxed with a bool cast, so each of the three keys must hold a
            // boolean.
            return new InstallationResult()
            {
                MustRestartIDE = (bool)jsonObject["MustRestartIDE"],
                NeededExecute = (bool)jsonObject["NeededExecute"],
                SucessfullyExecuted = (bool)jsonObject["SucessfullyExecuted"]
            };
        }

        #endregion

        #region Constructors

        public InstallationResult()
        {
            // A new result counts as successful, needing execution and not requiring a restart
            // until an installer changes these flags.
            MustRestartIDE = false;
            NeededExecute = true;
            SucessfullyExecuted = true;
        }

        #endregion
    }
}
