/*
 * Parameter-list text whose referenced entities are found with the parameter rule. The copy
 * constructor takes the parent and text of any ParseableString, so a plain one can be re-typed as
 * parameters.
 */
using System;
using System.ComponentModel;
using Jalnora.Elderen.Common.Converters;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.CustomTypes
{
	[TypeConverter(typeof(ParameterListConverter))]
	[CustomPropertyFeel(Suggest=true)]
	[Serializable]
	public class ObjectParametersType : ParseableString
	{
		public const ParserType Parser = Jalnora.Architecture.Language.Parser.ParserType.ParmRule;
		public ObjectParametersType()
		{ }

		public ObjectParametersType(ParseableString data)
			: base(data.Parent, data.Data)
		{ }

		public override ParserType ParserType
		{
			get
			{
				return ParserType.ParmRule;
			}
		}
	}
}
