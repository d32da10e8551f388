/*
 * Supplies JSON serializer settings that write DateTime values as year-month-day, a literal 'T',
 * then 24-hour time to the second; each access builds a new settings object.
 */
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

namespace Elderen.Packages.BotGenerator.Helpers
{
    public class DateTimeSerializer
    {
        public static DataContractJsonSerializerSettings Instanse
        {
            get
            {
                return new DataContractJsonSerializerSettings()
                {
                    DateTimeFormat = new DateTimeFormat("yyyy-MM-dd'T'HH:mm:ssZ")
                };
            }
        }
    }
}
