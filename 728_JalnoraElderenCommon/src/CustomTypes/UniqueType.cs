/*
 * Marks a parseable string as one read by the Unique parser, and ties it to UniqueConverter and to
 * a property feel with suggestions turned on. The constructors only forward the parent and the
 * text to ParseableString. The two-argument constructor takes a ParserType but does not use it,
 * and the ParserType property always returns Unique.
 */
using System;
using Jalnora.Elderen.Common.Converters;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Common.Objects;
using System.ComponentModel;

namespace Jalnora.Elderen.Common.CustomTypes
{
    [Serializable]
    [TypeConverter(typeof(UniqueConverter))]
    [CustomPropertyFeel(Suggest = true)]
    public class UniqueType : ParseableString
    {
        public const ParserType Parser = ParserType.Unique;

        public UniqueType() { }
        public UniqueType(ParseableString data, ParserType type) : base(data.Parent, data.Data) { }
        public UniqueType(Jalnora.Architecture.Common.Objects.KBObject parent, string data) : base(parent, data) {}
    
        public override ParserType ParserType
        {
            get { return Parser; }
        }
    }
}
