/*
 * Lists Watson system entity names and checks entity names against them.
 */
using System.Linq;

namespace Elderen.Packages.BotGenerator.Helpers
{
    class WatsonTypes
    {
        public const string SystemEntities = "system.entities";
        public const string SysNumber = "sys-number";
        public const string SysDate = "sys-date";
        public const string SysTime = "sys-time";
        public const string NumberSystemEntity = "Number System Entity";
        public const string DateSystemEntity = "Date System Entity";
        public const string TimeSystemEntity = "Time System Entity";

        public static string[] StandardEntities = new string[3]{ SysNumber, SysDate, SysTime };

        public static bool IsValidEntity(string entity)
        {
            // Rejects the three standard names and any name containing & or :, so sys-date or a:b
            // returns false. A null entity throws when Contains is called on it.
            return !StandardEntities.Contains(entity) && !entity.Contains("&") && !entity.Contains(":" );
        }
    }
}
