/*
 * Adds a JsonWriter helper that writes a named string member in one call.
 */
using System.Runtime.CompilerServices;
using Jayrock.Json;

namespace SolneTo.SmartDevices
{
    public static class JsonWriterExtensions
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void WriteStringMember(this JsonWriter writer, string name, string value)
        {
            // The name goes first, so the next value written becomes this member's value.
            writer.WriteMember(name);
            writer.WriteString(value);
        }
    }
}
