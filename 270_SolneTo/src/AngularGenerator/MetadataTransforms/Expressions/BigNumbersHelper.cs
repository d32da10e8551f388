/*
 * Shared type tests and factories for the big-number transforms. A GeneratorType is classified by
 * its type name, compared case-insensitively with "numeric" and GxBigNumber, and by its length and
 * decimals. The class also builds the default numeric types and the big-number literals that the
 * visitors insert.
 */
using Jalnora.Generators;
using Jalnora.Generators.Metadata.WWSD.Common;
using SolneTo.SmartDevices.Extensions;
using Web.Generator.Services;

namespace AngularGenerator.MetadataTransforms.Expressions
{
	public class BigNumbersHelper
	{
		public const string BigNumberTypeConstant = "GxBigNumber";

		public static bool UseBignumberArithmetic()
		{
			// Any value other than exactly "None" (the comparison is case-sensitive) turns
			// big-number arithmetic on.
			return Services.Config.Property["ANGULAR_OPERATION_PRECISION"] != "None";
		}

		public static bool IsBigInteger(GeneratorType generatortType)
		{
			// Numeric(16,0) counts as a big integer; Numeric(15,0) does not.
			return IsAnyInteger(generatortType) && generatortType.Length > 15;
		}

		public static bool IsAnyInteger(GeneratorType generatortType)
		{
			return (generatortType.Type.ToLower() == "numeric" || generatortType.Type.ToLower() == BigNumberTypeConstant.ToLower()) && generatortType.Decimals == 0;
		}

		public static bool IsAnyDecimal(GeneratorType generatortType)
		{
			return (generatortType.Type.ToLower() == "numeric" || generatortType.Type.ToLower() == BigNumberTypeConstant.ToLower()) && generatortType.Decimals > 0;
		}

		public static bool IsDecimal(GeneratorType generatortType)
		{
			// Unlike IsAnyDecimal, this does not match a GxBigNumber with decimals.
			return (generatortType.Type.ToLower() == "numeric") && generatortType.Decimals > 0;
		}

		public static bool IsBigNumber(GeneratorType generatortType)
		{
			return generatortType.Type.ToLower() == "gxbignumber";
		}

		public static bool IsNumber(GeneratorType generatortType)
		{
			return generatortType.Type.ToLower() == "numeric";
		}

        public static GeneratorType BigNumberGeneratorType()
        {
            return GeneratorType.FromType(BigNumberTypeConstant, 10, 2);
        }

        public static GeneratorType IntegerGeneratorType()
        {
            return GeneratorType.FromType("Numeric", 4, 0);
        }

        public static GeneratorType DecimalGeneratorType()
        {
            return GeneratorType.FromType("Numeric", 10, 2);
        }

        public static Expression CreateBigNumberExpression(NumberExpression numberExpression)
        {
            // The literal's digits are passed as a string argument to a new-expression of the
            // literal's own type, and that string keeps the literal's data type.
            StringExpression stringExpression = ExpressionsHelper.CreateStringExpression(numberExpression.ExprValue);
            stringExpression.ExprDataType = numberExpression.ExprDataType;
            return ExpressionsHelper.CreateNewExpression(
                GeneratorType.FromType(numberExpression.ExprDataType),
                ExpressionsHelper.CreateCallParameters(stringExpression));
        }
    }
}
