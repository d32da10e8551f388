using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Helpers;
using Jalnora.Architecture.Language.Parser.Data;
using Xunit;

namespace Parts.Tests
{
    public class ParserRecordsTests
    {
        // A parsed statement prints back as its source text, blanks included, in list order.
        [Fact]
        public void RecordsRebuildTheSourceText()
        {
            ArrayName arr = new ArrayName { Text = "&Arr", OpenParenthesis = new Symbol { Text = "(" },
                Parameters = new ObjectBaseCollection { new Number { Text = "1", Sign = new Symbol { Text = "-" } } },
                CloseParenthesis = new Symbol { Text = ")", Blanks = new Blank { Text = " " } } };
            ObjectBaseCollection statement = new ObjectBaseCollection { arr, new Symbol { Text = "=", Blanks = new Blank { Text = " " } }, new StringConstant { Text = "'x'" } };
            Assert.Equal("&Arr(-1) = 'x'", statement.ToString());
        }

        // Function names are lower-cased and given their opening parenthesis; operator words get dots.
        [Fact]
        public void TokenTextIsNormalizedByKind()
        {
            Assert.Equal("upper(", TokenNormalizer.Normalize("UPPER", TokensIds.FFN, ExpressionType.UNKNOWN));
            Assert.Equal(".AND.", TokenNormalizer.NormalizeOperatorWord("and"));
            Assert.Equal("_Abc", TokenNormalizer.NormalizeToFirstLetterUpper("_aBC"));
        }
    }
}
