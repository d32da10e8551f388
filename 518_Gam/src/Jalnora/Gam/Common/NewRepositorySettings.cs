/*
 * Holds the settings for creating a repository and converts them to and from Jayrock JSON. The
 * instance ToJson and ToJsonObject only forward to the static versions. ToJson builds the object
 * with ToJsonObject and exports it, while FromJson imports an object and copies it field by field
 * in FromJsonObject. Two fields use different keys in each direction, as noted where they are
 * written and read.
 */
using Jayrock.Json;
using Jayrock.Json.Conversion;

namespace Jalnora.Gam.Common
{
    public class NewRepositorySettings
    {
        public NewRepositorySettings() { }
        public string Name { get; set; }
        public string Namespace { get; set; }
        public string Description { get; set; }
        public string AdministratorUserName { get; set; }
        public string AdministratorUserPassword { get; set; }
        public string ConnectionUserName { get; set; }
        public string ConnectionUserPwd { get; set; }
        public bool AllowOauthAccess { get; set; }
        public bool GiveAnonymousSessions { get; set; }
        public bool CanRegisterUsers { get; set; }
        public bool AllowUseExistingNamespace { get; set; }

        /// <summary>
        /// A null settings object gives an empty string, not null.
        /// </summary>
        public static string ToJson(NewRepositorySettings value)
        {
            JsonObject jsonObject = ToJsonObject(value);
            if (jsonObject != null)
            {
                return JsonConvert.ExportToString(jsonObject);
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Returns null for null input. Otherwise string fields pass through JsonString.Enquote and
        /// boolean fields are stored as they are.
        /// </summary>
        public static JsonObject ToJsonObject(NewRepositorySettings value)
        {
            JsonObject result = null;
            if (value != null)
            {
                result = new JsonObject();
                result["AdministratorUserName"] = JsonString.Enquote(value.AdministratorUserName);
                result["AdministratorUserPassword"] = JsonString.Enquote(value.AdministratorUserPassword);
                result["AllowOauthAccess"] = value.AllowOauthAccess;
                result["AllowUseExistingNamespace"] = value.AllowUseExistingNamespace;
                result["CanRegisterUsers"] = value.CanRegisterUsers;
                result["ConnectionUserName"] = JsonString.Enquote(value.ConnectionUserName);
                // The output key is ConnectionUserPassword, while FromJsonObject reads
                // ConnectionUserPwd.
                result["ConnectionUserPassword"] = JsonString.Enquote(value.ConnectionUserPwd);
                result["Description"] = JsonString.Enquote(value.Description);
                // The output key is GiveAnonymousSession, singular, while FromJsonObject reads
                // GiveAnonymousSessions.
                result["GiveAnonymousSession"] = value.GiveAnonymousSessions;
                result["Name"] = JsonString.Enquote(value.Name);
                result["Namespace"] = JsonString.Enquote(value.Namespace);
            }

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

        public static NewRepositorySettings FromJson(string json)
        {
            // The text is imported as a JsonObject and passed straight on. If the import gives
            // null, FromJsonObject returns null.
            return FromJsonObject((JsonObject)JsonConvert.Import(typeof(JsonObject), json));
        }

        public static NewRepositorySettings FromJsonObject(JsonObject jsonObject)
        {
            NewRepositorySettings result = null;

            if (jsonObject != null)
            {
                result = new NewRepositorySettings();
                result.AdministratorUserName = (string)jsonObject["AdministratorUserName"];
                result.AdministratorUserPassword = (string)jsonObject["AdministratorUserPassword"];
                // Each (bool) cast unboxes the stored value, so every boolean key read here must
                // hold a JSON boolean or the cast throws.
                result.AllowOauthAccess = (bool)jsonObject["AllowOauthAccess"];
                result.AllowUseExistingNamespace = (bool)jsonObject["AllowUseExistingNamespace"];
                result.CanRegisterUsers = (bool)jsonObject["CanRegisterUsers"];
                result.ConnectionUserName = (string)jsonObject["ConnectionUserName"];
                // This reads ConnectionUserPwd, which is not the key that ToJsonObject writes for
                // this field.
                result.ConnectionUserPwd = (string)jsonObject["ConnectionUserPwd"];
                result.Description = (string)jsonObject["Description"];
                // This reads GiveAnonymousSessions, plural, which is not the key that ToJsonObject
                // writes.
                result.GiveAnonymousSessions = (bool)jsonObject["GiveAnonymousSessions"];
                result.Name = (string)jsonObject["Name"];
                result.Namespace = (string)jsonObject["Namespace"];
            }

            return result;
        }
    }
}
