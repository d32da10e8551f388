/*
 * Maps the authentication reply between JSON text and a flat object of five fields, using
 * Jayrock's JsonObject. Reading runs FromJson, which parses text into a JsonObject, then
 * FromJsonObject, which casts each named member. Writing runs ToJson through GetJsonObject to
 * JsonConvert.ExportToString. The instance ToJson and GetJsonObject forward to the static versions
 * with this.
 */
using Jayrock.Json;
using Jayrock.Json.Conversion;

namespace Jalnora.AddInManager.Auth
{
    public class AuthResultJson
    {
        public AuthResultJson()
        {
        }

        public string ToJson()
        {
            return AuthResultJson.ToJson(this);
        }

        public JsonObject GetJsonObject()
        {
            return AuthResultJson.GetJsonObject(this);
        }

        public static JsonObject GetJsonObject(AuthResultJson value)
        {
            if (value == null)
            {
                return null;
            }
            JsonObject jsonObject = new JsonObject();
            // These key names are the same ones FromJsonObject reads, so a round trip through
            // ToJson and FromJson restores all five fields.
            jsonObject["Successfully"] = value.Successfully;
            jsonObject["ErrorCode"] = value.ErrorCode;
            jsonObject["UserName"] = value.UserName;
            jsonObject["UserId"] = value.UserId;
            jsonObject["LoginKey"] = value.LoginKey;
            return jsonObject;
        }

        public static string ToJson(AuthResultJson value)
        {
            if (value == null)
            {
                return string.Empty;
            }
            JsonObject jsonObject = AuthResultJson.GetJsonObject(value);
            return JsonConvert.ExportToString(jsonObject);
        }

        public static AuthResultJson FromJsonObject(JsonObject jsonObject)
        {
            if (jsonObject == null)
            {
                return null;
            }

            // Successfully must be a JSON boolean and ErrorCode a JSON number, or these casts
            // throw. ErrorCode is read through JsonNumber.ToInt32 because the parsed number is
            // held as a JsonNumber, not an int.
            return new AuthResultJson()
            {
                Successfully = (bool)jsonObject["Successfully"],
                ErrorCode = ((JsonNumber)jsonObject["ErrorCode"]).ToInt32(),
                UserName = (string)jsonObject["UserName"],
                UserId = (string)jsonObject["UserId"],
                LoginKey = (string)jsonObject["LoginKey"]
            };
        }

        public static AuthResultJson FromJson(string json)
        {
            // Null or empty text gives null instead of throwing. Malformed text, or text whose top
            // level is not an object, fails in the import or the cast below, and AuthResult's
            // constructor catches that.
            if (string.IsNullOrEmpty(json))
            {
                return null;
            }

            JsonObject jsonObject = (JsonObject)JsonConvert.Import(typeof(JsonObject), json);
            return AuthResultJson.FromJsonObject(jsonObject);
        }

        public bool Successfully
        {
            get;
            set;
        }

        public int ErrorCode
        {
            get;
            set;
        }

        public string UserName
        {
            get;
            set;
        }

        public string UserId
        {
            get;
            set;
        }

        public string LoginKey
        {
            get;
            set;
        }
    }
}
