/*
 * Lets a JSON list property take either a single element or an array. A lone value is read as one
 * T and appended to the list. An array is populated into the list.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;

public class CollectionNormalizer<T> : CustomCreationConverter<List<T>>
{
    public override bool CanConvert(Type objectType)
    {
        return base.CanConvert(objectType);
    }
    public override List<T> Create(Type objectType)
    {
        throw new Exception("Not used");
    }
    public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
    {
        // existingValue must already hold a list, because Create throws instead of building one.
        var list = (List<T>)existingValue;

        // For example, 5 appends one element and [5,6] appends two, after any items already
        // present.
        if (reader.TokenType != JsonToken.StartArray)
        {
            var element = serializer.Deserialize<T>(reader);
            list.Add(element);
        }
        else
        {
            serializer.Populate(reader, list);
        }

        return list;
    }
}
