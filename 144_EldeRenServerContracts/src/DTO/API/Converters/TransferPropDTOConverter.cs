/*
 * Reads and writes the abstract TransferProp through its concrete subclasses, using the Type
 * property, which holds the runtime class name, as the discriminator. Both directions hand the
 * JSON to JsonSerializer typed as the subclass. This JsonConverter<TransferProp> does not match
 * that type, so the call does not recurse.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace EldeRen.Server.Contracts.DTO.API.Converters
{
    public class TransferPropDTOConverter : JsonConverter<TransferProp>
    {
        public override TransferProp Read(
            ref Utf8JsonReader reader,
            Type typeToConvert,
            JsonSerializerOptions options)
        {
            var jsonDoc = JsonDocument.ParseValue(ref reader);
            JsonElement root = jsonDoc.RootElement;

            // Both casings are tried, so payloads written with or without a camel-case naming
            // policy can be read.
            if (!root.TryGetProperty("type", out JsonElement typeElement) &&
                !root.TryGetProperty("Type", out typeElement))
            {
                throw new JsonException("Missing type discriminator.");
            }

            string typeDiscriminator = typeElement.GetString();

            // A null or unmatched discriminator, e.g. "DecimalProp", reaches the default arm and
            // throws. Each new subclass needs its own arm here.
            return typeDiscriminator switch
            {
                nameof(StringProp) => JsonSerializer.Deserialize<StringProp>(root.GetRawText(), options),
                nameof(IntProp) => JsonSerializer.Deserialize<IntProp>(root.GetRawText(), options),
                nameof(BoolProp) => JsonSerializer.Deserialize<BoolProp>(root.GetRawText(), options),
                nameof(DateTimeProp) => JsonSerializer.Deserialize<DateTimeProp>(root.GetRawText(), options),
                nameof(GuidProp) => JsonSerializer.Deserialize<GuidProp>(root.GetRawText(), options),
                nameof(LongProp) => JsonSerializer.Deserialize<LongProp>(root.GetRawText(), options),
                _ => throw new JsonException($"Unknown type discriminator: {typeDiscriminator}")
            };
        }

        public override void Write(
            Utf8JsonWriter writer,
            TransferProp value,
            JsonSerializerOptions options)
        {
            writer.WriteStartObject();

            Type runtimeType = value.GetType();

            using JsonDocument doc = JsonDocument.Parse(
                JsonSerializer.Serialize(value, runtimeType, options)
            );

            // The serialized subclass, including Type because it is a public getter, is copied
            // property by property into the object opened above.
            foreach (var prop in doc.RootElement.EnumerateObject())
            {
                prop.WriteTo(writer);
            }

            writer.WriteEndObject();
        }
    }
}
