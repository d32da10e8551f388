/*
 * Static checks that recognise the dictionary type by its type name, with or without the EXO/
 * prefix, plus a helper that maps an expression to a GeneratorType.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Generators.Metadata.WWSD.Common;
using Jalnora.Generators.Extensions;
using Jalnora.Generators;

namespace CommonGenerator.WebUIMetadataTransformers.MetadataTransforms.Types
{
	public class DictionaryHelper
	{
		public static bool isDictionaryType(GeneratorType genType)
		{
			return genType.Type == "GeneXus.Common.Dictionary";
		}

		public static bool isDictionaryOrExoType(string typeName)
		{
			return typeName == "GeneXus.Common.Dictionary" || typeName == "EXO/GeneXus.Common.Dictionary";
		}

		public static bool isEXODictionaryType(string exprDataType)
		{
			return exprDataType == "EXO/GeneXus.Common.Dictionary";
		}

		/// <summary>
		/// An EXO-prefixed data type becomes the plain dictionary type; a datatype expression is
		/// typed by its value instead of its data type; any other expression by its ExprDataType.
		/// </summary>
		public static GeneratorType normalizeDictionary(Expression exp)
		{
			if (isEXODictionaryType(exp.ExprDataType))
			{
				return DictionaryGeneratorType();
			}
			else if (exp is DatatypeExpression dtExpr)
			{
				return GeneratorType.FromType(dtExpr.ExprValue);
			}

			return GeneratorType.FromType(exp.ExprDataType);
		}

		public static GeneratorType DictionaryGeneratorType()
		{
			// Length and decimals are both zero.
			return GeneratorType.FromType("GeneXus.Common.Dictionary", 0, 0);
		}
	}
}
