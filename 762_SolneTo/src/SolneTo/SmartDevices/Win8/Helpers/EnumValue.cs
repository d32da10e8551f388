/*
 * Holds one enumeration entry: its value, name and description, all as strings.
 */
namespace SolneTo.SmartDevices.Win8.Helpers
{
    public class EnumValue
    {
        public string Value { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }

}
