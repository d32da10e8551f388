/*
 * A parseable string bound to the index parser, tied to a parent KB object and converted by
 * IndexExpressionConverter; the second constructor copies the parent and text from another
 * parseable string.
 */
using System;
using System.ComponentModel;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Converters;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.CustomTypes
{
	[TypeConverter(typeof(IndexExpressionConverter))]
    public class IndexExpression : ParseableString
    {
        public IndexExpression(KBObject parent, string data) : base(parent, data)
        {}

        public IndexExpression(ParseableString data) : this(data.Parent, data.Data)
        {}

        /// <summary>
        /// Same value the ParserType override returns, available without an instance.
        /// </summary>
        public const ParserType Parser = ParserType.Index;

        public override ParserType ParserType { get { return ParserType.Index; } }
    }
}
