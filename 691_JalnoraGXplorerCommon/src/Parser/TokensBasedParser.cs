/*
 * Turns query element text and token lists into parser tokens for the language engine, checking
 * along the way that they are valid. Raw text is split by StringToTokens and rewritten by
 * PrimaryParse into forms the engine accepts, such as intervals, not in, is null and in-lists. The
 * result then goes to GetTokensForAdvancedExpresion for expressions or to
 * GetTokensForConditionWithAggregationsAndSubqueries for filters. Those two cut out the parts the
 * engine cannot parse in one piece and put quoted placeholders in their place; they validate the
 * reduced text against a throwaway Procedure, parse each cut-out part on its own and splice its
 * tokens back in at its placeholder. Many helpers edit the passed List<string> in place, so
 * callers see their lists change.
 */
using System;
using System.Collections.Generic;

namespace Jalnora.GXplorer.Common.Parser
{
    using Jalnora.Architecture.Common.Objects;
    using Jalnora.Architecture.Language.ComponentModel;
    using Jalnora.Architecture.Language.Parser;
    using Jalnora.GXplorer.Common.Helpers;
    using Jalnora.GXplorer.Common.Parts;
    using Jalnora.GXplorer.Common.Resources;
    using Jalnora.GXplorer.Parser.QueryParser;
    using Jalnora.Elderen.Common;
    using Jalnora.Elderen.Common.Objects;
    using Jalnora.Elderen.Common.Parts;
    using Jalnora.Elderen.Common.Services;
    using Jalnora.Udm.Framework;

    /// <summary>
    /// Its only instance state is the readonly structure; each parse builds its own engine and
    /// dummy Procedure, so nothing carries over between calls.
    /// </summary>
    public class TokensBasedParser
    {
        /// <summary>
        /// Query structure whose model, owning object and parameters resolve attribute names,
        /// parameter names and the placeholder attribute name.
        /// </summary>
        private readonly QueryStructurePart m_Structure;
        /// <summary>
        /// Type identifier passed to GetAll in SomeAttName; only the first object of that kind is
        /// used, and only for its name.
        /// </summary>
        private static readonly Guid ATTGUID = new Guid("ADBB33C9-0906-4971-833C-998DE27E0676");
        /// <summary>
        /// Canonical spellings that IsValidAggregation matches case-insensitively during
        /// normalisation; GetTokensForSimpleExpression and
        /// replaceAggregationsAndSubqueriesWithDummy test the same five names in their own code.
        /// </summary>
        private static string[] validAggregations = new string[]
            {
                "Sum", "Average", "Count", "Max", "Min"
            };

        public TokensBasedParser(QueryStructurePart structure)
        {
            this.m_Structure = structure;
        }

        
        /// <summary>
        /// Works on a copy, so the caller's tokens are left untouched and the error message shows
        /// them as given. The tokens returned by GetTokensForAdvancedExpresion only prove that the
        /// expression is valid and are then dropped. isorderby marks the element as an ordering
        /// node, and its picture is set from its own default.
        /// </summary>
        public QueryElement ParseQueryElement(List<string> tokens, bool isorderby)
        {
            String str;
            List<String> lstGeneXusTokens;
            var newToks = new List<String>(tokens);
            // PrimaryParse sits outside the try, so an exception it raises escapes without the
            // formula message.
            PrimaryParse(newToks, out str, out lstGeneXusTokens);
            try
            {
                GetTokensForAdvancedExpresion(lstGeneXusTokens);
                // The element keeps the text as originally written, not the rewritten tokens that
                // were validated.
                QueryElement element = new QueryElement(m_Structure, false, str);
                element.Format.Picture = element.DefaultPicture();
                element.IsOrderNode = isorderby;
                return element;
            }
            catch (System.Exception)
            {
                // Every failure inside the try, including the generic Invalid Expression ones
                // thrown deeper down, is replaced by one message built from the caller's original
                // tokens.
                throw (new System.Exception(String.Format(Messages.InvalidFormulaExpression, TokensToString(tokens))));
            }
        }

        /// <summary>
        /// Unlike ParseQueryElement, this passes the caller's list straight to PrimaryParse, so the
        /// old-syntax rewrites and the placeholder substitutions land in it, and the error message
        /// in the catch is built from that changed list.
        /// </summary>
        public QueryElement ParseQueryFilter(List<string> tokens)
        {
            String str;
            List<String> lstGeneXusTokens;
            PrimaryParse(tokens, out str, out lstGeneXusTokens);
            try
            {
                GetTokensForConditionWithAggregationsAndSubqueries(lstGeneXusTokens);
                // The true flag creates the element as a filter; no picture or order flag is set
                // on this path.
                return new QueryElement(m_Structure, true, str);   
            }
            catch (System.Exception)
            {
                throw (new System.Exception(String.Format(Messages.InvalidFormulaExpression, TokensToString(tokens))));
            }
        }

        /// <summary>
        /// Readies a cut-out where clause for the condition parser and marks comparisons that lack
        /// a left operand. An operator at the start, right after "(", or right after and/or counts
        /// as implicit, and the name from SomeAttName is inserted before it so the condition
        /// parses. Example: &gt; 5 and &lt; 10 finds positions 0 and 3; after the shift from
        /// earlier inserts these become 0 and 4, giving X &gt; 5 and X &lt; 10, and those indexes
        /// are returned.
        /// </summary>
        private void PrepareFilterToParse(List<string> filter, out bool hasFilterSelf, out List<int> selfTokenPositions)
        {
            selfTokenPositions = new List<int>();
            hasFilterSelf = false;

            // The list starts with the keyword that ReplaceSubListOfTokens matched; removing it
            // leaves only the clause body.
            if (filter.Count > 0)
                filter.RemoveAt(0);

            // The outer pair comes off only when the clause also contains when; a plain
            // parenthesised condition keeps its parentheses.
            if (filter.Count > 0 && filter.Contains("when") && filter[0] == "(" && filter[filter.Count - 1] == ")")
            {
                filter.RemoveAt(0);
                filter.RemoveAt(filter.Count - 1);
            }

            // The last token is never examined, so an operator in the last place is not marked.
            for (int i = 0; i <= filter.Count - 2; i++)
            {
                if ((i == 0 && TokenMatchOperator(filter[i])) ||
                    (i == 1 && filter[i - 1] == "(" && TokenMatchOperator(filter[i])) ||
                    (i > 1 && (filter[i - 1] == "and" || filter[i - 1] == "or") && TokenMatchOperator(filter[i])))
                {
                    selfTokenPositions.Add(i);
                }
            }
            String randomAtt = SomeAttName();
            for (int i = 0; i < selfTokenPositions.Count; i++)
            {
                // Each earlier insert shifts later positions one to the right, hence adding i; the
                // stored value ends up pointing at the inserted name, not at the operator.
                selfTokenPositions[i] = selfTokenPositions[i] + i;
                filter.Insert(selfTokenPositions[i], randomAtt);
            }

            // True when at least one name was inserted; the caller uses it together with the
            // positions to put the self token in.
            hasFilterSelf = selfTokenPositions.Count > 0;

        }

        /// <summary>
        /// Drops the clause keyword and, when at least two tokens remain, a leading "(" and
        /// trailing ")", leaving the body for GetTokensForSimpleExpression or
        /// GetTokensForAttributeList. Example: ForEach ( A + B ) becomes A + B.
        /// </summary>
        private void PrepareExpressionToParse(List<string> tokens)
        {
            if (tokens.Count >= 1)
                tokens.RemoveAt(0);

            if (tokens.Count >= 2 && tokens[0] == "(" && tokens[tokens.Count - 1] == ")")
            {
                tokens.RemoveAt(0);
                tokens.RemoveAt(tokens.Count - 1);
            }

        }

        /// <summary>
        /// Operators that may open a comparison with an implied left side. Unlike the stop set in
        /// SearchExpressionEndOrStartPoint, it includes like and is and leaves out and, or and not.
        /// </summary>
        private Boolean TokenMatchOperator(String token)
        {
            return
                token == "=" ||
                token == ">" ||
                token == "<" ||
                token == ">=" ||
                token == "<=" ||
                token == "<>" ||
                token == "like" ||
                token == "in" ||
                token == "is";

        }

        /// <summary>
        /// Returns the name of the first object of the ATTGUID kind in the model, or an empty
        /// string when there are none. The name stands in wherever the engine needs an operand that
        /// is checked elsewhere: a compound aggregation argument, a compound left side of in, or a
        /// comparison with an implied left side. Each call queries the model again.
        /// </summary>
        private String SomeAttName()
        {
            string someAttName = "";
            ObjectList atts = m_Structure.Model.Objects.GetAll(ATTGUID);

            foreach (KBObject kboAtt in atts)
            {
                someAttName = kboAtt.Name;
                break;
            }

            return someAttName;
        }

        /// <summary>
        /// Resolves through QueryLanguageParser.GetAttribute and returns the attribute's own Name,
        /// so the spelling follows the model; an unknown name gives an empty string, which
        /// IsValidAttribute reads as not found.
        /// </summary>
        private String FixAttributeName(String name)
        {
            Jalnora.Elderen.Common.Objects.Attribute att = QueryLanguageParser.GetAttribute(m_Structure.Model, name);
            if (att != null)
                return att.Name;
            else
                return "";
        }

        /// <summary>
        /// Validates one expression and returns its engine tokens, or false with null tokens on the
        /// direct path. An aggregation call whose single argument spans several tokens is split:
        /// the argument is swapped for the placeholder name, the call and the argument are parsed
        /// by recursive calls, and the argument tokens replace the placeholder. Example: Sum ( A *
        /// B ) gives posEndAggrExpr 4, the call is checked as Sum ( X ) and the argument as A * B.
        /// </summary>
        private Boolean GetTokensForSimpleExpression(List<String> expressionTokens, out IEnumerable<TokenData> tokens)
        {
            Boolean isAggrAndOneArg = false;
            int posEndAggrExpr = 0;
            // The names are compared exactly, in the spelling NormalizeToken gives them, and a "("
            // must follow.
            if ((expressionTokens[0] == "Sum" ||
                expressionTokens[0] == "Average" ||
                expressionTokens[0] == "Count" ||
                expressionTokens[0] == "Max" ||
                expressionTokens[0] == "Min") &&
                expressionTokens[1] == "(")
            {
                // Finds the last token of the first argument, scanning from just after "("; the
                // scan stops at the closing ")" or at a top-level comma or operator.
                posEndAggrExpr = SearchExpressionEndPoint(expressionTokens, 2);
                // posEndAggrExpr above 2 means the argument has at least two tokens; a
                // single-token argument parses directly. A comma after the argument means more
                // arguments, and those calls also take the direct path.
                isAggrAndOneArg = posEndAggrExpr > 2 && expressionTokens[posEndAggrExpr + 1] != ",";
            }
            else
                isAggrAndOneArg = false;

            if (isAggrAndOneArg)
            {
                // A GetRange over the whole length gives a separate list, so expressionTokens
                // keeps its argument for the GetRange below.
                List<String> lstTokensAdjusted = expressionTokens.GetRange(0, expressionTokens.Count);
                // The argument fills indexes 2 to posEndAggrExpr, which is posEndAggrExpr - 1
                // tokens.
                lstTokensAdjusted.RemoveRange(2, posEndAggrExpr - 1);
                lstTokensAdjusted.Insert(2, SomeAttName());
                List<String> lstTokensArgument = expressionTokens.GetRange(2, posEndAggrExpr - 1);

                List<TokenData> tokensFull = new List<TokenData>();
                IEnumerable<TokenData> tokensAdjusted;
                // With a one-token argument this recursive call takes the direct path, so the
                // recursion ends here.
                Boolean valid = GetTokensForSimpleExpression(lstTokensAdjusted, out tokensAdjusted);
                if (valid)
                {
                    IEnumerable<TokenData> tokensArgument;
                    valid = GetTokensForSimpleExpression(lstTokensArgument, out tokensArgument);
                    if (valid)
                    {
                        foreach (TokenData t in tokensAdjusted)
                            tokensFull.Add(t);

                        // Takes the engine's third token to be the placeholder, with the
                        // aggregation name and "(" before it.
                        tokensFull.RemoveAt(2);
                        tokensFull.InsertRange(2, tokensArgument);
                    }
                }
                // When either part is invalid, an empty list comes back with false, not null.
                tokens = tokensFull;
                return valid;
            }
            else
            {
                String exprStr = TokensToString(expressionTokens);
                // A new Procedure for every parse carries the query parameters as variables, so
                // &names in the text validate.
                Procedure kboDummy = CreateDummyObjectForParser();

                // A fresh engine per call; ParserType.Expression makes it check a value expression
                // rather than a condition.
                IParserEngine engine = CalroRaServices.Language.CreateEngine();
                ParserInfo info = new ParserInfo(kboDummy, ParserType.Expression);

                // Valida la expresión para esa fuente.
                Boolean valid = engine.Validate(info, exprStr);

                tokens = null;  // to-be-created output parameter.
                if (valid)
                {
                    // Tokens are only requested after Validate succeeds on the same info and text.
                    tokens = engine.GetTokens(valid, info, exprStr);
                }

                return valid;
            }
        }
        /// <summary>
        /// Builds a Procedure in the model of the structure's owning object and adds one variable
        /// for each query parameter, with the same name, type and collection flag, to serve as the
        /// parsing context.
        /// </summary>
        private Procedure CreateDummyObjectForParser()
        {
            Procedure kboDummy = Procedure.Create(m_Structure.KBObject.Model);

            foreach (QueryParameter p in m_Structure.Parameters)
            {
                Variable v = new Variable(p.Name, kboDummy.Variables);
                v.Type = p.Type;
                v.IsCollection = p.IsCollection;
                kboDummy.Variables.Add(v);
            }
            return kboDummy;
        }
        /// <summary>
        /// Validates a boolean condition and returns its tokens. When the first in has a left side
        /// of more than one token, the condition is cut at the in: the tokens before it are parsed
        /// alone, the in part is parsed behind a placeholder name, and the results are joined with
        /// the placeholder's token dropped. Example: A + B in ( 1 , 2 ) has posIn 3 and startIn 0,
        /// so A + B and X in ( 1 , 2 ) are parsed separately.
        /// </summary>
        public Boolean GetTokensForSimpleCondition(List<String> conditionTokens, out IEnumerable<TokenData> tokens)
        {
            int posIn;
            Boolean containsIn;
            if (conditionTokens.Contains("in"))
            {
                posIn = conditionTokens.IndexOf("in");
                // Scans back from the token before in to the start of its left operand; a
                // top-level and, or, not, comparison or comma ends the scan.
                int startIn = SearchExpressionStartPoint(conditionTokens, posIn - 1);

                // More than one token between that start and in means a compound left side.
                containsIn = posIn - startIn > 1;
            }
            else
            {
                // Without an in, posIn is not used further on this path.
                posIn = 1; containsIn = false;
            }

            if (containsIn)
            {
                // Everything before in goes into the first part, not only the operand found by the
                // scan.
                List<String> expression1 = conditionTokens.GetRange(0, posIn);
                List<String> expression2 = conditionTokens.GetRange(posIn, conditionTokens.Count - posIn);
                // The placeholder gives the in part a one-token left side, so its recursive call
                // takes the direct path.
                expression2.Insert(0, SomeAttName());

                List<TokenData> tokensFull = new List<TokenData>();

                IEnumerable<TokenData> tokens1;
                Boolean valid = GetTokensForSimpleCondition(expression1, out tokens1);
                if (valid)
                {
                    IEnumerable<TokenData> tokens2;
                    valid = GetTokensForSimpleCondition(expression2, out tokens2);
                    if (valid)
                    {
                        foreach (TokenData t in tokens1)
                            tokensFull.Add(t);

                        // The first token of the in part is the placeholder name and is skipped.
                        Boolean discardFirstId = true;
                        foreach (TokenData t in tokens2)
                        {
                            if (discardFirstId)
                                discardFirstId = !discardFirstId;
                            else
                                tokensFull.Add(t);
                        }
                    }
                }
                // When a part is invalid this is an empty list, returned with false.
                tokens = tokensFull;
                return valid;
            }
            else
            {
                String exprStr = TokensToString(conditionTokens);
                Procedure kboDummy = CreateDummyObjectForParser();

                IParserEngine engine = CalroRaServices.Language.CreateEngine();
                // ParserType.BooleanExpression makes the engine expect a condition, not a value.
                ParserInfo info = new ParserInfo(kboDummy, ParserType.BooleanExpression);

                // Valida la expresión para esa fuente.
                Boolean valid = engine.Validate(info, exprStr);

                tokens = null;  // to-be-created output parameter.
                if (valid)
                {
                    tokens = engine.GetTokens(valid, info, exprStr);
                }

                return valid;
            }
        }

        /// <summary>
        /// Validates text as an attribute list against the dummy Procedure and returns its tokens.
        /// With singleAttribute, a second Attribute token turns the result false while tokens stays
        /// set; a list with no Attribute token at all still passes.
        /// </summary>
        public Boolean GetTokensForAttributeList(String list, Boolean singleAttribute, out IEnumerable<TokenData> tokens)
        {
            Procedure kboDummy = CreateDummyObjectForParser();

            IParserEngine engine = CalroRaServices.Language.CreateEngine();
            ParserInfo info = new ParserInfo(kboDummy, ParserType.AnyAttributeList);

            // Valida la expresión para esa fuente.
            Boolean valid = engine.Validate(info, list);

            tokens = null;  // to-be-created output parameter.
            if (valid)
            {
                tokens = engine.GetTokens(valid, info, list);
                if (singleAttribute)
                {
                    Boolean foundOne = false;
                    foreach (TokenData t in tokens)
                    {
                        if (t.Token == (int)TokenCode.Attribute)
                        {
                            if (foundOne)
                            {
                                valid = false;
                                break;
                            }
                            foundOne = true;
                        }
                    }
                }
            }
            return valid;
        }

        /// <summary>
        /// Validates an expression that may carry where, ForEach, by, DefinedBy and WeightedBy
        /// clauses, returns the full token list, and throws on any invalid part. Each clause is cut
        /// out and replaced by + and a quoted placeholder, the rest is validated, each clause body
        /// goes through the parser that fits it, and the final loop swaps every + placeholder pair
        /// for the clause token and its parsed body.
        /// </summary>
        public List<TokenData> GetTokensForAdvancedExpresion(List<String> expression)
        {
            List<TokenData> tokensFull = new List<TokenData>();

            List<List<String>> lstReplacementsBy = new List<List<String>>();
            List<List<String>> lstReplacementsDefinedBy = new List<List<String>>();
            List<List<String>> lstReplacementsWeightedBy = new List<List<String>>();
            List<List<String>> lstReplacementsFor = new List<List<String>>();
            List<List<String>> lstReplacementsWhere = new List<List<String>>();

            List<IEnumerable<TokenData>> lstTokensWhere = new List<IEnumerable<TokenData>>();
            List<IEnumerable<TokenData>> lstTokensFor = new List<IEnumerable<TokenData>>();
            List<IEnumerable<TokenData>> lstTokensBy = new List<IEnumerable<TokenData>>();
            List<IEnumerable<TokenData>> lstTokensDefinedBy = new List<IEnumerable<TokenData>>();
            List<IEnumerable<TokenData>> lstTokensWeightedBy = new List<IEnumerable<TokenData>>();

            // WeightedBy, by and DefinedBy are cut first because each takes only the keyword plus
            // one token or group; ForEach and where read on until a closing parenthesis or a +
            // placeholder pair, so they stop in front of clauses already replaced. These calls
            // also edit the list passed in.
            expression = ReplaceWeightedByWithDummy(expression, out lstReplacementsWeightedBy);
            expression = ReplaceByWithDummy(expression, out lstReplacementsBy);
            expression = ReplaceDefinedByWithDummy(expression, out lstReplacementsDefinedBy);
            expression = ReplaceForEachWithDummy(expression, out lstReplacementsFor);
            expression = ReplaceWhereWithDummy(expression, out lstReplacementsWhere);

            IEnumerable<TokenData> tokensAdjusted;
            // The reduced expression must parse on its own; a failure here throws Invalid
            // Expression from the else branch.
            Boolean valid = GetTokensForSimpleExpression(expression, out tokensAdjusted);
            if (valid)
            {
                // Tokens de el filtro
                for (int i = 0; i < lstReplacementsWhere.Count; i++)
                {
                    bool hasSelf;
                    List<int> selfPositions;

                    List<String> replacement = lstReplacementsWhere[i];

                    // Drops the where keyword, supplies a left side for implied comparisons and
                    // records where those names went.
                    PrepareFilterToParse(replacement, out hasSelf, out selfPositions);
             
                    IEnumerable<TokenData> replacementTokens; 
                    try
                    {
                        // Where bodies may contain aggregations and in-subqueries, so they use the
                        // condition parser that handles those; any exception it throws becomes
                        // valid = false here.
                        replacementTokens = GetTokensForConditionWithAggregationsAndSubqueries(replacement);
                        valid = true;
                    }
                    catch (Exception)
                    {
                        valid = false; replacementTokens = null;
                    }

                    if (valid)
                    {
                        List<TokenData> tokensOfReplacement = new List<TokenData>();
                        int indexReplacementToken = 0;
                        foreach (TokenData t in replacementTokens)
                        {
                            // Dummy tokens are left out and not counted, so indexReplacementToken
                            // counts only real tokens and matches the positions
                            // PrepareFilterToParse recorded when each list token yields one engine
                            // token.
                            if (!TokensHelper.IsDummyToken(t))
                            {
                                if (hasSelf && selfPositions.Contains(indexReplacementToken))
                                {
                                    // The placeholder name at a recorded position is replaced by
                                    // the self token.
                                    tokensOfReplacement.Add(TokensHelper.getSelfTokenData());
                                }
                                else
                                {
                                    tokensOfReplacement.Add(t);
                                }
                                indexReplacementToken++;
                            }
                        }
                        lstTokensWhere.Add(tokensOfReplacement);
                    }
                    else
                    {
                        throw (new System.Exception("Invalid Expression"));
                    }
                }

                // Tokens del for each
                for (int i = 0; i < lstReplacementsFor.Count; i++)
                {
                    // ForEach bodies are plain expressions once the keyword and the outer
                    // parentheses are gone.
                    PrepareExpressionToParse(lstReplacementsFor[i]);

                    IEnumerable<TokenData> replacementTokens;

                    valid = GetTokensForSimpleExpression(lstReplacementsFor[i], out replacementTokens);
                    if (valid)
                    {
                        lstTokensFor.Add(replacementTokens);
                    }
                    else
                    {
                        throw (new System.Exception("Invalid Expression"));
                    }
                }
                
                // Tokens del by
                for (int i = 0; i < lstReplacementsBy.Count; i++)
                {
                    PrepareExpressionToParse(lstReplacementsBy[i]);

                    IEnumerable<TokenData> replacementTokens;
                    // by lists may name several attributes, hence singleAttribute false.
                    valid = GetTokensForAttributeList(TokensToString(lstReplacementsBy[i]), false, out replacementTokens);
                    if (valid)
                    {
                        lstTokensBy.Add(replacementTokens);
                    }
                    else
                    {
                        throw (new System.Exception("Invalid Expression"));
                    }
                }

                // Tokens del definedby
                for (int i = 0; i < lstReplacementsDefinedBy.Count; i++)
                {
                    PrepareExpressionToParse(lstReplacementsDefinedBy[i]);
                    
                    IEnumerable<TokenData> replacementTokens;
                    valid = GetTokensForAttributeList(TokensToString(lstReplacementsDefinedBy[i]), false, out replacementTokens);
                    if (valid)
                    {
                        lstTokensDefinedBy.Add(replacementTokens);
                    }
                    else
                    {
                        throw (new System.Exception("Invalid Expression"));
                    }
                }

                // Tokens del weightedby
                for (int i = 0; i < lstReplacementsWeightedBy.Count; i++)
                {
                    PrepareExpressionToParse(lstReplacementsWeightedBy[i]);

                    IEnumerable<TokenData> replacementTokens;
                    // WeightedBy must name exactly one attribute, and that attribute must have
                    // type SDT or NUMERIC.
                    valid = GetTokensForAttributeList(TokensToString(lstReplacementsWeightedBy[i]), true, out replacementTokens);
                    if (valid)
                    {
                        Attribute att = null;
                        foreach (TokenData td in replacementTokens)
                        {
                            // The first token of the validated list is taken as the attribute and
                            // looked up by Id in the model.
                            att = Attribute.Get(m_Structure.KBObject.Model, td.Id);
                            break;
                        }
                        if (att.Type == eDBType.SDT || att.Type == eDBType.NUMERIC)
                        {
                            lstTokensWeightedBy.Add(replacementTokens);
                        }
                        else
                        {
                            throw (new System.Exception("Invalid Expression"));
                        }
                    }
                    else
                    {
                        throw (new System.Exception("Invalid Expression"));
                    }
                }

                // Concosturccion del Token Final
                TokenData special = null;
                // One counter per clause kind: placeholders of one kind appear in the reduced
                // expression in the order their clauses were cut, so each counter walks its list
                // in step.
                int posTokenWhere = 0, posTokenFor = 0, posTokenBy = 0, posTokenDefinedBy = 0, posTokenWeightedBy = 0;
                // A + is held back in special until the next token shows whether the pair is a
                // placeholder. Example: A + '%dummyBy%' comes out as A, the by token, (, the by
                // tokens, ).
                foreach (TokenData t in tokensAdjusted)
                {
                    if (special != null)
                    {
                        // Only tokens with code 3 are compared against the placeholder words.
                        if (t.Token == 3)
                        {
                            if (t.Word == "'%dummyWhere%'" ||
                                t.Word == "'%dummyWeightedBy%'" ||
                                t.Word == "'%dummyBy%'" ||
                                t.Word == "'%dummyDefinedBy%'" ||
                                t.Word == "'%dummyForEach%'"
                                )
                            {
                                TokenData td = null;
                                IEnumerable<TokenData> tdEnum = null;
                                // Set for the three attribute-list clauses; it controls both the
                                // opening and the closing parenthesis around their tokens, while
                                // where and ForEach bodies follow their clause token directly.
                                Boolean addCloseParen = false;
                                if (t.Word == "'%dummyWhere%'")
                                {
                                    td = TokensHelper.getWhereTokenData();
                                    tdEnum = lstTokensWhere[posTokenWhere];
                                    addCloseParen = false;
                                    posTokenWhere++;
                                }
                                else if (t.Word == "'%dummyForEach%'")
                                {
                                    td = TokensHelper.getForEachTokenData();
                                    tdEnum = lstTokensFor[posTokenFor];
                                    addCloseParen = false;
                                    posTokenFor++;
                                }
                                else if (t.Word == "'%dummyWeightedBy%'")
                                {
                                    td = TokensHelper.getWeightedByTokenData();
                                    tdEnum = lstTokensWeightedBy[posTokenWeightedBy];
                                    addCloseParen = true;
                                    posTokenWeightedBy++;
                                }
                                else if (t.Word == "'%dummyBy%'")
                                {
                                    td = TokensHelper.getByTokenData();
                                    tdEnum = lstTokensBy[posTokenBy];
                                    addCloseParen = true;
                                    posTokenBy++;
                                }
                                else if (t.Word == "'%dummyDefinedBy%'")
                                {
                                    td = TokensHelper.getDefinedByTokenData();
                                    tdEnum = lstTokensDefinedBy[posTokenDefinedBy];
                                    addCloseParen = true;
                                    posTokenDefinedBy++;
                                }
                                tokensFull.Add(td);

                                if (addCloseParen)
                                    tokensFull.Add(TokensHelper.getOpenParTokenData());

                                foreach (TokenData td2 in tdEnum) // insert token list
                                {
                                    tokensFull.Add(td2);
                                }

                                if (addCloseParen)
                                    tokensFull.Add(TokensHelper.getCloseParTokenData());

                                // The held + is discarded together with the placeholder.
                                special = null;
                                continue;
                            }
                        }
                        // Not a placeholder: the held + is written, followed by this token
                        // unchanged.
                        tokensFull.Add(special);
                        tokensFull.Add(t);
                        special = null;
                    }
                    else
                    {
                        // Only + symbols are held back; every other token goes straight to the
                        // output.
                        special = (t.Token == (int)TokenCode.Symbol && t.Word == "+") ? t : null;
                        if (special == null)
                            tokensFull.Add(t);
                    }
                }

                return tokensFull;
            }
            else
            {
                throw (new System.Exception("Invalid Expression"));
            }
        }

        /// <summary>
        /// Validates a condition that may contain aggregation calls and a closing in-subquery,
        /// returning the full token list or throwing. Aggregations become an expression
        /// placeholder, + and a name, and a final in ( ... ) becomes in ( placeholder ). The
        /// reduced condition is validated, each cut-out part is parsed, and the parts are put back
        /// at their placeholders.
        /// </summary>
        public List<TokenData> GetTokensForConditionWithAggregationsAndSubqueries(List<String> condition)
        {

            List<TokenData> tokensFull = new List<TokenData>();

            List<List<String>> lstReplacements;
            List<IEnumerable<TokenData>> lstTokensToInsert = new List<IEnumerable<TokenData>>();

            // This also rewrites the list passed in.
            condition = replaceAggregationsAndSubqueriesWithDummy(condition, out lstReplacements);

            IEnumerable<TokenData> tokensCondition;
            if (GetTokensForSimpleCondition(condition, out tokensCondition))
            {
                for (int i = 0; i < lstReplacements.Count; i++)
                {
                    // For an in-list, the in, "(" and closing ")" are stripped, each
                    // comma-separated value is parsed as an advanced expression, and the values
                    // are joined by comma tokens.
                    if (IsInSubqueryCondition(lstReplacements[i], 0))
                    {
                        lstReplacements[i].RemoveAt(0);
                        lstReplacements[i].RemoveAt(0);
                        lstReplacements[i].RemoveAt(lstReplacements[i].Count - 1);

                        List<TokenData> tokensToInsert = new List<TokenData>();
                        try
                        {
                            // Commas inside nested parentheses stay within their value.
                            List<List<String>> valuesList = SplitTokenList(lstReplacements[i], ",");
                            List<TokenData> tokensOfReplacement = new List<TokenData>();

                            foreach (List<String> value in valuesList)
                            {
                                // A comma token goes between values but not before the first one.
                                if (tokensOfReplacement.Count > 0)
                                    tokensOfReplacement.Add(TokensHelper.getCommaTokenData());

                                tokensToInsert = GetTokensForAdvancedExpresion(value);
                                tokensOfReplacement.AddRange(tokensToInsert);
                            }

                            lstTokensToInsert.Add(tokensOfReplacement);

                        }
                        catch (System.Exception)
                        {
                            throw (new System.Exception("Invalid Expression"));
                        }
                    }
                    else
                    {
                        IEnumerable<TokenData> subexr_Tokens;
                        // Aggregation parts are parsed whole, Sum ( ... ) included, by the simple
                        // expression parser, which splits a compound argument itself.
                        if (GetTokensForSimpleExpression(lstReplacements[i], out subexr_Tokens))
                        {
                            List<TokenData> tokensToInsert = new List<TokenData>();
                            foreach (TokenData t in subexr_Tokens)
                                tokensToInsert.Add(t);
                            lstTokensToInsert.Add(tokensToInsert);
                        }
                        else
                            throw (new System.Exception("Invalid Expression"));

                    }
                }

                // insertar otro en el token Final.
                foreach (TokenData t in tokensCondition)
                    tokensFull.Add(t);
                
                
                // Works from the last recorded part to the first; each pass copies the list and
                // puts that part in place of the first placeholder still present, leaving the
                // later ones for later passes.
                for (int i = lstTokensToInsert.Count - 1; i >=0; i--)
                {
                    List<TokenData> tokensFinalTemp = new List<TokenData>();
                    // skipN drops tokens that followed the placeholder in the reduced condition.
                    int skipN = 0;
                    bool tokenOfReplacementInserted = false;
                    foreach (TokenData td in tokensFull)
                    {
                        if (skipN > 0)
                        {
                            skipN--;
                            continue;
                        }

                        if (td.Token == 3) // Constant
                        {
                            if (td.Word == "'%dummyExpression%'" || td.Word == "'%dummySubquery%'")
                            {
                                if (!tokenOfReplacementInserted)
                                {
                                    tokensFinalTemp.AddRange(lstTokensToInsert[i]);
                                    tokenOfReplacementInserted = true;
                                    // An aggregation became three list tokens, the constant, + and
                                    // a name, so the + and name tokens after it are skipped; the
                                    // subquery placeholder sits alone between ( and ), which stay.
                                    if (td.Word == "'%dummyExpression%'")
                                        skipN = 2;
                                    else
                                        skipN = 0;
                                    continue;
                                }
                            }
                        }
                        tokensFinalTemp.Add(td);
                    }

                   tokensFull = tokensFinalTemp;
                }
                
                return tokensFull;
            }
            else
                throw (new System.Exception("Invalid Expression"));
        }

        /// <summary>
        /// Splits at each delimiter outside parentheses, dropping the delimiters. Example: A , f (
        /// B , C ) , D gives [A], [f ( B , C )] and [D]. Two delimiters in a row give an empty
        /// piece, while a trailing delimiter adds none.
        /// </summary>
        private List<List<String>> SplitTokenList(List<String> tokens, String delimiter)
        {
            List<List<String>> lst = new List<List<String>>();
            List<String> nested = new List<String>();

            int parCount = 0;
            foreach (String t in tokens)
            {
                if (t == "(")
                    parCount++;
                if (t == ")")
                    parCount--;

                if (parCount == 0 && t == delimiter)
                {
                    lst.Add(nested);
                    nested = new List<String>();
                }
                else
                    nested.Add(t);


            }
            if (nested.Count > 0)
                lst.Add(nested);

            return lst;
        }

        /// <summary>
        /// Index of the last token of the operand that starts at startPoint.
        /// </summary>
        private int SearchExpressionEndPoint(List<String> tokens, int startPoint)
        {
            return SearchExpressionEndOrStartPoint(tokens, startPoint, false);
        }
        /// <summary>
        /// Index of the first token of the operand that ends at startPoint.
        /// </summary>
        private int SearchExpressionStartPoint(List<String> tokens, int startPoint)
        {
            return SearchExpressionEndOrStartPoint(tokens, startPoint, true);
        }
        /// <summary>
        /// Walks forward from startPoint, or backward when reverse is set, counting parentheses in
        /// the walking direction. It stops at a parenthesis that closes a group it did not open, or
        /// at a top-level and, or, not, comparison, in, comma, where or when. It returns the index
        /// one step back toward startPoint, the last token still in the operand; running off the
        /// list gives Count - 1 forward or 0 backward. Example: forward over Sum ( A * B ) from 2
        /// stops at 5 and returns 4.
        /// </summary>
        private int SearchExpressionEndOrStartPoint(List<String> tokens, int startPoint, Boolean reverse)
        {
            int pos = startPoint;
            int parCount = 0;

            do
            {
                string token = tokens[pos];
                if (token == "(" && !reverse || token == ")" && reverse)
                    parCount++;
                else if (token == ")" && !reverse || token == "(" && reverse)
                    parCount--;

                // parCount below zero means the group around startPoint was left. A stop at
                // startPoint itself returns the index just before it, an empty operand.
                if (parCount < 0 || (parCount == 0 && (
                    token == "and" ||
                    token == "or" ||
                    token == "not" ||
                    token == ">" ||
                    token == "<" ||
                    token == ">=" ||
                    token == "<=" ||
                    token == "=" ||
                    token == "<>" ||
                    token == "in" ||
                    token == "," ||
                    token == "where" ||
                    token == "when"
                )))
                    break;

                pos = pos + (reverse ? -1 : 1);
            }
            while (pos < tokens.Count && pos >= 0);

            return pos + (reverse ? 1 : -1);
        }

        /// <summary>
        /// True when the token at inPos is in, the next one is "(" and the whole list ends with
        /// ")", unless the list ends exactly six places after in with to three places after it.
        /// Because the last token of the list is checked, the group has to close the condition.
        /// </summary>
        private Boolean IsInSubqueryCondition(List<String> expression, int inPos)
        {
            int posLastToken = expression.Count - 1;
            if (expression[inPos] == "in" && expression[inPos + 1] == "(" && expression[posLastToken] == ")")
            {
                return !(posLastToken - inPos == 6 && expression[inPos + 3] == "to"); // is not an interval
            }
            return false;
        }

        private List<String> ReplaceWhereWithDummy(List<String> expression, out List<List<String>> lstReplacements)
        {
            return ReplaceWithDummy(expression, "where", true, Replacements.Where, out lstReplacements);
        }

        private List<String> ReplaceForEachWithDummy(List<String> expression, out List<List<String>> lstReplacements)
        {
            return ReplaceWithDummy(expression, "ForEach", true, Replacements.ForEach, out lstReplacements);
        }

        private List<String> ReplaceWeightedByWithDummy(List<String> expression, out List<List<String>> lstReplacements)
        {
            return ReplaceWithDummy(expression, "WeightedBy", false, Replacements.WeightedBy, out lstReplacements);
        }

        private List<String> ReplaceByWithDummy(List<String> expression, out List<List<String>> lstReplacements)
        {
            return ReplaceWithDummy(expression, "by", false, Replacements.By, out lstReplacements);
        }

        private List<String> ReplaceDefinedByWithDummy(List<String> expression, out List<List<String>> lstReplacements)
        {
            return ReplaceWithDummy(expression, "DefinedBy", false, Replacements.DefinedBy, out lstReplacements);
        }

        /// <summary>
        /// Replaces each occurrence of firstToken and its clause with + and the placeholder,
        /// collecting the removed lists, keyword included, from left to right. Example: A by B
        /// becomes A + '%dummyBy%', and [by, B] is recorded.
        /// </summary>
        private List<String> ReplaceWithDummy(List<String> expression, String firstToken, Boolean keepReading, string replacement, out List<List<String>> lstReplacements)
        {
            // The + joins the placeholder to the expression before it as an operand, so the
            // reduced text still reads as one expression.
            List<String> replaceSubList = new List<string>() 
            {   
                "+",// leading + whitout second expression
                replacement,
            };
            lstReplacements = new List<List<String>>();
            expression = ReplaceSubListOfTokens(expression, firstToken, "", keepReading, replaceSubList, ref lstReplacements);
            return expression;
        }

        /// <summary>
        /// Cuts each Sum, Average, Count, Max and Min call, from the name through its closing
        /// parenthesis, and replaces it with the expression placeholder, + and an attribute name.
        /// It then cuts an in ( ... ) that ends the condition, unless it has the interval form.
        /// lstReplacements gets all Sum calls first, then the Average calls and so on, then the
        /// subquery.
        /// </summary>
        private List<String> replaceAggregationsAndSubqueriesWithDummy(List<String> condition, out List<List<String>> lstReplacements)
        {
            lstReplacements = new List<List<String>>();
            List<String> replaceExpr = new List<String>() 
            {    
                Replacements.Expression, // dummy expression
                "+",                     // leading +
                SomeAttName(),           // dummy attribute inside aggregations
            };
            // secondToken "(" leaves a name that has no call after it alone; keepReading false
            // takes the name plus its parenthesised group.
            condition = ReplaceSubListOfTokens(condition, "Sum", "(", false, replaceExpr, ref lstReplacements);
            condition = ReplaceSubListOfTokens(condition, "Average", "(", false, replaceExpr, ref lstReplacements);
            condition = ReplaceSubListOfTokens(condition, "Count", "(", false, replaceExpr, ref lstReplacements);
            condition = ReplaceSubListOfTokens(condition, "Max", "(", false, replaceExpr, ref lstReplacements);
            condition = ReplaceSubListOfTokens(condition, "Min", "(", false, replaceExpr, ref lstReplacements);

            int inPos = condition.IndexOf("in");
            // With no in present, index 1 cannot hold in, so the test fails and nothing is cut.
            if (inPos < 0) inPos = 1;
            if (IsInSubqueryCondition(condition, inPos))
            {
                // The subquery keeps in ( ) around its placeholder, so only the placeholder itself
                // is swapped back later.
                List<String> replaceSubquery = new List<String>() 
                {
                    "in",
                    "(",
                    Replacements.Subquery, // dummy subquery
                    ")"                  
                };
                // The replacement begins with in ( at the same index, so the next search finds the
                // same position and ReplaceSubListOfTokens stops after one cut.
                condition = ReplaceSubListOfTokens(condition, "in", "(", false, replaceSubquery, ref lstReplacements);
            }

            return condition;
        }

        /// <summary>
        /// True for a + followed by one of the five clause placeholders, the pair ReplaceWithDummy
        /// leaves behind; the expression and subquery placeholders are not included.
        /// </summary>
        private Boolean IsReplacement(String firstToken, String secondToken)
        {
            return firstToken == "+" &&
                (
                    secondToken == Replacements.By ||
                    secondToken == Replacements.DefinedBy ||
                    secondToken == Replacements.WeightedBy ||
                    secondToken == Replacements.ForEach ||
                    secondToken == Replacements.Where
                );

        }

        /// <summary>
        /// Finds the first token equal to firstToken, ignoring case and followed by secondToken
        /// when that is not empty, and returns its index or -1. subList gets that token and what
        /// follows: with keepReading false, tokens until the parentheses balance, so one token or
        /// one group; with keepReading true, tokens until a ")" that closes an enclosing group or,
        /// at depth zero, a + placeholder pair or a special token, none of them included.
        /// </summary>
        private int SearchSubListOfTokens(List<String> tokens, String firstToken, String secondToken, Boolean keepReading, out List<String> subList)
        {
            int pos = -1;
            int parCount = 0; //counter parenthesis
            subList = new List<String>();

            for (int i = 0; i < tokens.Count; i++)
            {
                String t = tokens[i];
                // nt is empty past the end, so a keyword in last place never matches a non-empty
                // secondToken.
                String nt = i + 1 < tokens.Count ? tokens[i + 1] : "";

                if (pos < 0 && t.ToUpper() == firstToken.ToUpper() && (secondToken == "" || nt.ToUpper() == secondToken.ToUpper()))
                {
                    pos = i;
                    subList.Add(t);
                }
                else if (pos >= 0)
                {
                    if (t == "(") { parCount += 1; }
                    if (t == ")") { parCount -= 1; }

                    // & and && bind tighter than ||: the break fires on parCount -1, or at depth
                    // zero before a replacement pair or special token, and in both cases only when
                    // keepReading is set.
                    if (parCount == -1 & keepReading || parCount == 0 & keepReading && (IsReplacement(t, nt) || TokensHelper.IsSpecialToken(t)))
                    {

                        break;
                    }

                    subList.Add(t);

                    if (parCount == 0 && !keepReading)
                        break;

                }

            }
            return pos;
        }
        /// <summary>
        /// Repeats search and replace on the same list until no match is left, adds each removed
        /// sub-list to lstReplacements and returns the edited list. It also stops when a search
        /// returns the same index as the one before, as happens when the replacement itself begins
        /// with firstToken.
        /// </summary>
        private List<String> ReplaceSubListOfTokens(List<String> tokens, String firstToken, String secondToken, Boolean keepReading, List<String> replaceSubList, ref List<List<String>> lstReplacements)
        {
            Boolean hardStop = false;
            int prevpos = -1;
            while (!hardStop)
            {

                List<String> srcSubList;
                int pos = SearchSubListOfTokens(tokens, firstToken, secondToken, keepReading, out srcSubList);

                if (pos != prevpos)
                {
                    if (pos < 0)
                    {
                        hardStop = true;
                    }
                    else
                    {
                        tokens.RemoveRange(pos, srcSubList.Count);
                        tokens.InsertRange(pos, replaceSubList);

                        lstReplacements.Add(srcSubList);
                    }
                    prevpos = pos;
                }
                else
                    hardStop = true;
            }
            return tokens;
        }

        /// <summary>
        /// Runs the whole pipeline on raw text: split into tokens, rewrite old syntax, then
        /// tokenise as a condition when isFilter is set or as an expression otherwise; invalid text
        /// throws from the called methods.
        /// </summary>
        public IEnumerable<TokenData> GetQueryElementExpressionTokens(String expression, Boolean isFilter)
        {
            String temp;
            List<String> lstGeneXusTokens, lstTokens;

            lstTokens = StringToTokens(expression);
            PrimaryParse(lstTokens, out temp, out lstGeneXusTokens);
            if (!isFilter)
            {
                return GetTokensForAdvancedExpresion(lstGeneXusTokens);
            }
            else
            {
                return GetTokensForConditionWithAggregationsAndSubqueries(lstGeneXusTokens);
            }
        }

        /// <summary>
        /// Order matters: brackets become parentheses before the in-based rewrites look for "(",
        /// and intervals are handled before FixNotInList moves not ahead of the operand, which
        /// would hide the not that FixIntervals looks for just before in.
        /// </summary>
        private void FixOldSyntax(ref List<String> tokens)
        {
            FixSquareBrackets(ref tokens);
            FixIntervals(ref tokens);
            FixNotInList(ref tokens);
            FixIsNull(ref tokens);
            FixNotLike(ref tokens);
            FixCollectionIsEmpty(ref tokens);
        }

        /// <summary>
        /// Runs after FixOldSyntax, so the in-lists it sees already have brackets and intervals
        /// rewritten.
        /// </summary>
        private void FixShouldBeValidSyntax(ref List<String> tokens)
        {
            FixNotValidINByDataType(ref tokens);
        }

        /// <summary>
        /// Every [ becomes ( and every ] becomes ), with no check that they pair up.
        /// </summary>
        private void FixSquareBrackets(ref List<String> tokens)
        {
            for (int i = 0; i < tokens.Count; i++)
            {
                if (tokens[i] == "[")
                {
                    tokens.RemoveAt(i);
                    tokens.Insert(i, "(");
                }
                else if (tokens[i] == "]")
                {
                    tokens.RemoveAt(i);
                    tokens.Insert(i, ")");
                }
            }
        }

        /// <summary>
        /// Rewrites A in ( lo to hi ) as ( A &gt;= lo and A &lt;= hi ), and A not in ( lo to hi )
        /// as ( A &lt; lo or A &gt; hi ). lo and hi must be single tokens; the left operand may be
        /// longer and is found by scanning back from the token before in, or before not. Example: A
        /// in ( 1 to 5 ) becomes ( A &gt;= 1 and A &lt;= 5 ).
        /// </summary>
        private void FixIntervals(ref List<String> tokens)
        {
            for (int i = 0; i < tokens.Count; i++)
            {
                if (tokens[i] == "in")
                {
                    //fetch tokens
                    String t0 = (i - 1 >= 0) ? tokens[i - 1] : "";

                    String t1 = (i + 1 < tokens.Count) ? tokens[i + 1] : "";
                    String t2 = (i + 2 < tokens.Count) ? tokens[i + 2] : "";
                    String t3 = (i + 3 < tokens.Count) ? tokens[i + 3] : "";
                    String t4 = (i + 4 < tokens.Count) ? tokens[i + 4] : "";
                    String t5 = (i + 5 < tokens.Count) ? tokens[i + 5] : "";

                    if (t1 == "(" && t3 == "to" && t5 == ")")
                    {
                        Boolean isNotIn = t0 == "not";

                        List<String> attTokens;
                        int posStart = 0;
                        if (isNotIn)
                        {
                            posStart = SearchExpressionStartPoint(tokens, i - 2);
                            attTokens = tokens.GetRange(posStart, (i - posStart) - 1);
                        }
                        else
                        {
                            posStart = SearchExpressionStartPoint(tokens, i - 1);
                            attTokens = tokens.GetRange(posStart, i - posStart);
                        }

                        List<String> intervalTokens = new List<string>();
                        if (isNotIn)
                        {
                            intervalTokens.Add("(");
                            intervalTokens.AddRange(attTokens);
                            intervalTokens.Add("<");
                            intervalTokens.Add(t2);
                            intervalTokens.Add("or");
                            intervalTokens.AddRange(attTokens);
                            intervalTokens.Add(">");
                            intervalTokens.Add(t4);
                            intervalTokens.Add(")");
                        }
                        else
                        {
                            intervalTokens.Add("(");
                            intervalTokens.AddRange(attTokens);
                            intervalTokens.Add(">=");
                            intervalTokens.Add(t2);
                            intervalTokens.Add("and");
                            intervalTokens.AddRange(attTokens);
                            intervalTokens.Add("<=");
                            intervalTokens.Add(t4);
                            intervalTokens.Add(")");
                        }

                        // offsett counts the replaced tokens before in, the operand plus the not
                        // when present; the other six are in ( lo to hi ).
                        int offsett = attTokens.Count + (isNotIn ? 1 : 0);

                        // Example: B not in ( 1 to 5 ) has i 2, attTokens [B] and offsett 2, so
                        // eight tokens are removed from index 0.
                        tokens.RemoveRange(i - offsett, offsett + 6);
                        tokens.InsertRange(i - offsett, intervalTokens);

                    }
                }
            }
        }

        /// <summary>
        /// Moves a not that stands just before in to the front of the single token before it: A not
        /// in ( 1 , 2 ) becomes not A in ( 1 , 2 ).
        /// </summary>
        private void FixNotInList(ref List<String> tokens)
        {
            for (int i = 0; i < tokens.Count; i++)
            {
                if (tokens[i] == "in")
                {
                    String t1 = (i - 1 >= 0) ? tokens[i - 1] : "";
                    String t0 = (i - 2 >= 0) ? tokens[i - 2] : "";

                    if (t1 == "not" && t0 != "")
                    {
                        List<String> tokensFinal = new List<string>();

                        tokensFinal.Add("not");
                        tokensFinal.Add(t0);

                        tokens.RemoveRange(i - 2, 2);
                        tokens.InsertRange(i - 2, tokensFinal);
                    }
                }
            }
        }

        /// <summary>
        /// Rewrites A is null as isnull ( A ), and A is not null as not isnull ( A ); only the one
        /// token before is goes inside the call.
        /// </summary>
        private void FixIsNull(ref List<String> tokens)
        {
            for (int i = 0; i < tokens.Count; i++)
            {
                if (tokens[i] == "is")
                {

                    String t0 = (i - 1 >= 0) ? tokens[i - 1] : "";
                    String t1 = (i + 1 < tokens.Count) ? tokens[i + 1] : "";
                    String t2 = (i + 2 < tokens.Count) ? tokens[i + 2] : "";

                    if (t1 == "null" || t2 == "null")
                    {
                        Boolean isNotNull = t1 == "not";
                        List<String> tokensFinal = new List<String>();

                        if (isNotNull)
                            tokensFinal.Add("not");

                        tokensFinal.Add("isnull");
                        tokensFinal.Add("(");
                        tokensFinal.Add(t0);
                        tokensFinal.Add(")");

                        // For the not form, the null two places after is is removed first, so the
                        // RemoveRange of three then covers the operand, is and not. Example: A is
                        // not null becomes not isnull ( A ).
                        if(isNotNull)
                            tokens.RemoveAt(i + 2);

                        tokens.RemoveRange(i - 1, 3);
                        tokens.InsertRange(i - 1, tokensFinal);
                    }
                }
            }
        }

        /// <summary>
        /// Rewrites A not like B as not A like B, taking one token on each side; the four tokens
        /// from the operand through the pattern are replaced by the reordered four.
        /// </summary>
        private void FixNotLike(ref List<String> tokens)
        {
            for (int i = 0; i < tokens.Count; i++)
            {
                if (tokens[i] == "like")
                {
                    String tm = (i - 1 >= 0) ? tokens[i - 1] : "";
                    String t0 = (i - 2 >= 0) ? tokens[i - 2] : "";
                    String t1 = (i + 1 < tokens.Count) ? tokens[i + 1] : "";


                    if (tm == "not")
                    {
                        List<String> tokensFinal = new List<String>();
                        tokensFinal.Add("not");
                        tokensFinal.Add(t0);
                        tokensFinal.Add("like");
                        tokensFinal.Add(t1);

                        tokens.RemoveRange(i - 2, 4);
                        tokens.InsertRange(i - 2, tokensFinal);
                    }
                }
            }
        }

        /// <summary>
        /// Rewrites &amp;P . isempty ( ) as &amp;P . Count = 0 when P, with every &amp; removed,
        /// names a collection parameter of the structure; any other receiver is left as it is. The
        /// four tokens from the dot through ) are replaced.
        /// </summary>
        private void FixCollectionIsEmpty(ref List<String> tokens)
        {
            for (int i = 0; i < tokens.Count; i++)
            {
                if (tokens[i] == "isempty")
                {
                    String tm = (i - 1 >= 0) ? tokens[i - 1] : "";
                    String t0 = (i - 2 >= 0) ? tokens[i - 2] : "";
                    String t1 = (i + 1 < tokens.Count) ? tokens[i + 1] : "";
                    String t2 = (i + 2 < tokens.Count) ? tokens[i + 2] : ""; // ")"

                    if (tm == "." && t1 == "(" && t2 == ")")
                    {
                        QueryParameter param = this.m_Structure.GetParameter(t0.Replace("&", ""));
                        if (param != null && param.IsCollection)
                        {
                            List<String> tokensFinal = new List<String>();
                            tokensFinal.Add(".");
                            tokensFinal.Add("Count");
                            tokensFinal.Add("=");
                            tokensFinal.Add("0");

                            tokens.RemoveRange(i - 1, 4);
                            tokens.InsertRange(i - 1, tokensFinal);

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Turns X in ( v1 , v2 , ... ) into ( X = v1 or X = v2 ... ) when every list item is a
        /// number, an &amp;name or a constant. The rewrite happens when X has more than one token,
        /// or when it is one attribute whose type is NUMERIC, DATETIME, BOOLEAN or VARCHAR or whose
        /// list holds a known parameter. Example: A in ( 1 , 2 ) with A numeric becomes ( A = 1 or
        /// A = 2 ).
        /// </summary>
        private void FixNotValidINByDataType(ref List<String> tokens)
        {
            for (int i = 0; i < tokens.Count; i++)
            {
                if (tokens[i] == "in")
                {
                    int posStart, posAttEnd;
                    if (i - 1 >= 0)
                    {
                        // The left operand runs from the start found by the backward scan to the
                        // token just before in.
                        posStart = SearchExpressionStartPoint(tokens, i - 1);
                        posAttEnd = i - 1;
                    }
                    else
                    {
                        posStart = 0; posAttEnd = 0;
                    }

                    String tNextToIn = (i + 1 < tokens.Count) ? tokens[i + 1] : "";

                    if (tNextToIn == "(")
                    {
                        int posCursor = i + 2;
                        Boolean hardStop = false;
                        List<String> values = new List<String>();
                        Boolean hasParameter = false;

                        while (!hardStop)
                        {
                            String tokenValue = tokens[posCursor];
                            // Any other token, such as a nested expression, clears values and
                            // leaves this in as it is.
                            if (IsValidNumber(tokenValue) ||
                                tokenValue.StartsWith("&") && IsValidName(tokenValue.Substring(1)) ||
                                IsValidConstant(tokenValue) ||
                                tokenValue == "," ||
                                tokenValue == ")"
                                )
                            {
                                String paramName;
                                if (IsValidParameter(tokenValue, out paramName))
                                    hasParameter = true;

                                if (tokenValue != "," && tokenValue != ")")
                                    values.Add(tokenValue);

                                if (tokenValue == ")")
                                    hardStop = true;

                                posCursor++;
                            }
                            else
                            {
                                hardStop = true;
                                values.Clear();
                            }
                        }

                        if (values.Count > 0)
                        {
                            List<String> tokensAdjusted = tokens.GetRange(posStart, posAttEnd - posStart + 1);
                            Boolean shouldColverterd = false;

                            if (tokensAdjusted.Count == 1)
                            {
                                String forValidate;
                                if (IsValidAttribute(tokensAdjusted[0], out forValidate))
                                {
                                    Jalnora.Elderen.Common.Objects.Attribute att = QueryLanguageParser.GetAttribute(this.m_Structure.Model, tokensAdjusted[0]);
                                    if (att.Type == Jalnora.Elderen.Common.eDBType.NUMERIC || att.Type == Jalnora.Elderen.Common.eDBType.DATETIME || att.Type == Jalnora.Elderen.Common.eDBType.BOOLEAN || att.Type == Jalnora.Elderen.Common.eDBType.VARCHAR || hasParameter)
                                        shouldColverterd = true;
                                }
                            }
                            else
                                shouldColverterd = true;  // other expression, parameter

                            if (shouldColverterd)
                            {
                                List<String> tokensFinal = new List<String>();
                                tokensFinal.Add("(");
                                foreach (String value in values)
                                {
                                    // A count above one means a comparison is already in place, so
                                    // or goes before every value but the first.
                                    if (tokensFinal.Count > 1)
                                        tokensFinal.Add("or");

                                    tokensFinal.AddRange(tokensAdjusted);
                                    tokensFinal.Add("=");
                                    tokensFinal.Add(value);
                                }
                                tokensFinal.Add(")");

                                // The length covers the operand (posAttEnd - posStart + 1), in and
                                // (, n values, n - 1 commas and ), which adds up to 2n + 3 +
                                // posAttEnd - posStart; for A in ( 1 , 2 ) that is 7.
                                tokens.RemoveRange(posStart, (2 * values.Count) + 3 + (posAttEnd - posStart)); // replace tokensAdjusted
                                tokens.InsertRange(posStart, tokensFinal);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Splits text into tokens and tidies them for the rest of the pipeline: dotted operators
        /// such as . and . become plain and, for each becomes one ForEach token, a decimal point or
        /// minus sign merges into the number beside it, and names and keywords take their canonical
        /// spelling.
        /// </summary>
        public List<String> StringToTokens(String expression)
        {
            List<String> lstTokens = SplitInTokens(expression.Trim());

            JoinTokens(lstTokens, new List<String>() { ".", "and", "." }, new List<String>() { "and" });
            JoinTokens(lstTokens, new List<String>() { ".", "or", "." }, new List<String>() { "or" });
            JoinTokens(lstTokens, new List<String>() { ".", "not", "." }, new List<String>() { "not" });
            // ExpandToken turns ForEach back into for each when tokens are joined into text.
            JoinTokens(lstTokens, new List<String>() { "for", "each" }, new List<String>() { "ForEach" });

            // fix decimal point and minus sign
            for (int i = 0; i < lstTokens.Count; ++i)
            {
                String tm = (i - 1 >= 0) ? lstTokens[i - 1] : "";
                String t0 = lstTokens[i];
                String t1 = (i + 1 < lstTokens.Count) ? lstTokens[i + 1] : "";

                // Two adjacent . or - tokens are left in their original form.
                if ((t0 == "." || t0 == "-") && (t1 == "." || t1 == "-")) continue;   // as it is a GeneXus syntax error, it is let in original form 

                List<String> joinedTokens;
                // Any token other than . goes through JoinTokensByMinusSign, which hands back its
                // neighbours unchanged unless it is a minus before an integer.
                if (t0 == ".")
                    joinedTokens = JoinTokensByDecimalPoint(tm, t0, t1);
                else
                    joinedTokens = JoinTokensByMinusSign(tm, t0, t1);

                // Fewer than three tokens means a merge or an edge of the list; the token and its
                // neighbours are removed and the result is put back, so at the edges the list
                // comes out the same. Example: [X, =, 3, ., 5] at i 3 gives [3.5], leaving [X, =,
                // 3.5].
                if (joinedTokens.Count < 3)
                {
                    if (i + 1 < lstTokens.Count)
                        lstTokens.RemoveAt(i + 1);

                    lstTokens.RemoveAt(i);

                    if (i - 1 >= 0)
                        lstTokens.RemoveAt(i - 1);

                    lstTokens.InsertRange((i - 1 > 0) ? i - 1 : 0, joinedTokens);
                }
            }

            // fix GX Tokenes like names, && attributes, &&parameters and functions
            for (int i = 0; i < lstTokens.Count; ++i)
            {
                String t = lstTokens[i];
                String tn = (i + 1 < lstTokens.Count) ? lstTokens[i + 1] : "";

                // The next token is passed so that null followed by ( keeps its spelling.
                String ft = NormalizeToken(t, tn);
                if (t != ft)
                {
                    lstTokens.RemoveAt(i);
                    lstTokens.Insert(i, ft);
                }
            }
            return lstTokens;
        }

        /// <summary>
        /// Scans characters with a small state machine. Whitespace separates tokens and is dropped;
        /// a ", ' or # opens a constant that runs to the same character, both kept; a letter, _ or
        /// &amp; starts a name over letters, digits and _; a digit starts a number over digits
        /// only, so 3.5 yields 3, . and 5; &lt; or &gt; takes more &lt;, &gt; or =; any other
        /// character is a token alone. Example: A&gt;=3 and &amp;P yields A, &gt;=, 3, and, &amp;P.
        /// </summary>
        private List<String> SplitInTokens(String expression)
        {
            List<String> lstTokens = new List<String>();
            Boolean withinSpace = false;
            Boolean withinConstant = false;
            Boolean withinName = false;
            Boolean withinNumber = false;
            Boolean withinRelationalOperator = false;

            char currentDelimiter = ' ';

            String withinToken = "";
            foreach (char c in expression.ToCharArray())
            {
                if (withinSpace)
                {
                    if (!Char.IsWhiteSpace(c))
                    {
                        withinSpace = false;
                        // Leaving whitespace starts the token fresh; the space held in withinToken
                        // is discarded without being added.
                        withinToken = c.ToString();
                        setFlags(c, out withinSpace, out withinConstant, out withinName, out withinNumber, out withinRelationalOperator, out currentDelimiter);
                    }
                }
                else if (withinConstant)
                {
                    if (c == currentDelimiter)
                    {
                        withinConstant = false;
                        withinToken += c;
                        if (withinToken != "") lstTokens.Add(withinToken);
                        withinToken = "";
                        // After a constant closes, the state is reset with char 0, which matches
                        // no class, so the next character begins a token through the final branch.
                        setFlags((char)0, out withinSpace, out withinConstant, out withinName, out withinNumber, out withinRelationalOperator, out currentDelimiter);
                    }
                    else
                        withinToken += c;
                }
                else if (withinNumber)
                {
                    if (Char.IsDigit(c))
                        withinToken += c;
                    else
                    {
                        withinNumber = false;
                        if (withinToken != "") lstTokens.Add(withinToken);
                        withinToken = c.ToString();
                        setFlags(c, out withinSpace, out withinConstant, out withinName, out withinNumber, out withinRelationalOperator, out currentDelimiter);
                    }
                }
                else if (withinName)
                {
                    if (Char.IsLetter(c) || Char.IsNumber(c) || c == '_')
                        withinToken += c;
                    else
                    {
                        withinName = false;
                        if (withinToken != "") lstTokens.Add(withinToken);
                        withinToken = c.ToString();
                        setFlags(c, out withinSpace, out withinConstant, out withinName, out withinNumber, out withinRelationalOperator, out currentDelimiter);
                    }
                }
                else if (withinRelationalOperator)
                {
                    if ((c == '>' || c == '<' || c == '='))
                        withinToken += c;
                    else
                    {
                        withinRelationalOperator = false;
                        if (withinToken != "") lstTokens.Add(withinToken);
                        withinToken = c.ToString();
                        setFlags(c, out withinSpace, out withinConstant, out withinName, out withinNumber, out withinRelationalOperator, out currentDelimiter);
                    }
                }
                else
                {
                    if (withinToken != "") lstTokens.Add(withinToken);
                    withinToken = c.ToString();
                    setFlags(c, out withinSpace, out withinConstant, out withinName, out withinNumber, out withinRelationalOperator, out currentDelimiter);
                }
            }
            if (withinToken != "") lstTokens.Add(withinToken);
            return lstTokens;
        }

        /// <summary>
        /// Sets one state from the class of c, or none for other characters; currentDelimiter is
        /// set only for the three quote characters, so a constant ends only at its own opening
        /// character.
        /// </summary>
        private void setFlags(char c, out Boolean withinSpace, out Boolean withinConstant, out Boolean withinName, out Boolean withinNumber, out Boolean withinRelationalOperator, out char currentDelimiter)
        {
            if (Char.IsWhiteSpace(c))
            {
                withinSpace = true; withinConstant = false; withinName = false; withinNumber = false; withinRelationalOperator = false; currentDelimiter = (char)0;
            }
            else if (c == '\"' || c == '\'' || c == '#')
            {
                withinSpace = false; withinConstant = true; withinName = false; withinNumber = false; withinRelationalOperator = false; currentDelimiter = c;
            }
            else if (Char.IsLetter(c) || c == '_' || c == '&')
            {
                withinSpace = false; withinConstant = false; withinName = true; withinNumber = false; withinRelationalOperator = false; currentDelimiter = (char)0;
            }
            else if (Char.IsNumber(c))
            {
                withinSpace = false; withinConstant = false; withinName = false; withinNumber = true; withinRelationalOperator = false; currentDelimiter = (char)0;
            }
            else if (c == '>' || c == '<')
            {
                withinSpace = false; withinConstant = false; withinName = false; withinNumber = false; withinRelationalOperator = true; currentDelimiter = (char)0;
            }
            else
            {
                withinSpace = false; withinConstant = false; withinName = false; withinNumber = false; withinRelationalOperator = false; currentDelimiter = (char)0;
            }
        }

        /// <summary>
        /// Replaces each run of tokens matching searchTokens, ignoring case, with replaceTokens,
        /// scanning from left to right.
        /// </summary>
        private void JoinTokens(List<String> tokens, List<String> searchTokens, List<String> replaceTokens)
        {
            for (int i = 0; i < tokens.Count; ++i)
            {
                Boolean isMatch = true;
                for (int j = 0; j < searchTokens.Count; ++j)
                {
                    if (tokens[i + j].ToUpper() != searchTokens[j].ToUpper())
                    {
                        isMatch = false;
                        break;
                    }
                }
                if (isMatch)
                {
                    tokens.RemoveRange(i, searchTokens.Count);
                    tokens.InsertRange(i, replaceTokens);
                }
            }
        }

        /// <summary>
        /// With a . before a whole number, 3 . 5 becomes 3.5, and when the left token is not a
        /// whole number, = . 5 becomes = and .5; otherwise the three tokens come back unchanged,
        /// with empty ones dropped. long.TryParse means only whole-number parts are joined.
        /// </summary>
        private List<String> JoinTokensByDecimalPoint(String tokenLeft, String tokenMiddle, String tokenRight)
        {
            List<String> joinedTokens = new List<String>();
            Boolean isFloat = false;

            if (tokenMiddle == ".")
            {
                long l;
                isFloat = long.TryParse(tokenRight, out l);
            }
            if (isFloat)
            {
                long l;
                if (long.TryParse(tokenLeft, out l) || tokenLeft == "")
                    joinedTokens.Add(tokenLeft + tokenMiddle + tokenRight);
                else
                {
                    if (tokenLeft != "") joinedTokens.Add(tokenLeft);
                    joinedTokens.Add(tokenMiddle + tokenRight);
                }
            }
            else
            {
                if (tokenLeft != "") joinedTokens.Add(tokenLeft);
                joinedTokens.Add(tokenMiddle);
                if (tokenRight != "") joinedTokens.Add(tokenRight);
            }
            return joinedTokens;
        }

        /// <summary>
        /// Merges - with a following whole number into one negative literal only when the token
        /// before is empty, a comparison, a comma or "(", where the minus cannot be a subtraction;
        /// A - 3 stays three tokens, while = - 3 becomes = and -3.
        /// </summary>
        private List<String> JoinTokensByMinusSign(String tokenLeft, String tokenMiddle, String tokenRight)
        {
            List<String> joinedTokens = new List<String>();
            Boolean isNegative = false;

            if (tokenMiddle == "-")
            {
                long l;
                isNegative = long.TryParse(tokenRight, out l);
            }
            if (isNegative)
            {
                if (tokenLeft == "" || tokenLeft == "=" || tokenLeft == ">" || tokenLeft == "<" || tokenLeft == ">=" || tokenLeft == "<=" || tokenLeft == "<>" || tokenLeft == "," || tokenLeft == "(")
                {
                    if (tokenLeft != "") joinedTokens.Add(tokenLeft);
                    joinedTokens.Add(tokenMiddle + tokenRight);
                }
                else
                {
                    if (tokenLeft != "") joinedTokens.Add(tokenLeft);
                    joinedTokens.Add(tokenMiddle);
                    if (tokenRight != "") joinedTokens.Add(tokenRight);
                }
            }
            else
            {
                if (tokenLeft != "") joinedTokens.Add(tokenLeft);
                joinedTokens.Add(tokenMiddle);
                if (tokenRight != "") joinedTokens.Add(tokenRight);
            }
            return joinedTokens;
        }

        /// <summary>
        /// Undoes the for each join made in StringToTokens, so the rebuilt text shows the two
        /// words.
        /// </summary>
        private String ExpandToken(String token)
        {
            if (token == "ForEach") return "for each";
            else return token;
        }

        /// <summary>
        /// Joins tokens into text, adding a space only where two tokens would run together: between
        /// two operands (numbers, names, &amp;names, constants), on both sides of not, and and or,
        /// after ) or ] before an operand, and between in, where or when and a following ( or [.
        /// Example: A, &gt;=, 1, and, B gives A&gt;=1 and B.
        /// </summary>
        internal String TokensToString(List<String> tokens)
        {
            string sTemp = "";
            string sLastToken = "";

            for (int i = 0; i < tokens.Count; ++i)
            {
                String t = tokens[i];

                if (sTemp == "")
                    sTemp = ExpandToken(t);
                else
                {
                    if ((IsValidNumber(t) || IsValidNameOrParameter(t) || IsValidConstant(t))
                        && (IsValidNumber(sLastToken) || IsValidNameOrParameter(sLastToken) || IsValidConstant(sLastToken))
                        || (t == "not" || t == "and" || t == "or") || (sLastToken == "not" || sLastToken == "and" || sLastToken == "or")
                        || ((sLastToken == ")" || sLastToken == "]")
                        && (IsValidNameOrParameter(t) || IsValidNumber(t) || IsValidConstant(t))
                        || (sLastToken == "in" || sLastToken == "where" || sLastToken == "when") && (t == "(" || t == "[")))
                        sTemp = sTemp + " ";

                    sTemp = sTemp + ExpandToken(t);
                }
                sLastToken = t;

            }
            return sTemp;
        }
        /// <summary>
        /// Rebuilds text from the Word of each engine token with the same spacing rules.
        /// </summary>
        internal String TokenDatasToString(List<TokenData> tokenDatas)
        {
            List<String> tokens = new List<String>();
            foreach (TokenData td in tokenDatas)
            {
                tokens.Add(td.Word);
            }
            return TokensToString(tokens);
        }

        /// <summary>
        /// decimal.TryParse with the current culture decides what counts as a number.
        /// </summary>
        private Boolean IsValidNumber(String s)
        {
            decimal d;
            return decimal.TryParse(s, out d);
        }

        /// <summary>
        /// True only for a non-empty string made of letters, digits and _.
        /// </summary>
        private Boolean IsValidName(String s)
        {
            if (s != "")
            {
                foreach (char c in s.ToCharArray())                    
                    if (!Char.IsLetter(c) && !Char.IsNumber(c) && c != '_')
                        return false;

                return true;
            }
            return false;
        }

        /// <summary>
        /// A leading &amp; is skipped before the name check, so &amp; alone is not valid.
        /// </summary>
        private Boolean IsValidNameOrParameter(String s)
        {
            if (s != "")
            {
                if (s.Substring(0, 1) == "&")
                    return IsValidName(s.Substring(1, s.Length - 1));
                else
                    return IsValidName(s);
            }
            return false;
        }
        /// <summary>
        /// Drops the first character, whatever it is, and looks the rest up among the structure's
        /// parameters; on success normalizedName is &amp; plus the parameter's own Name.
        /// </summary>
        private Boolean IsValidParameter(String s, out String normalizedName)
        {
            if (s != "")
            {
                QueryParameter qp = this.m_Structure.GetParameter(s.Substring(1, s.Length - 1));
                if (qp != null)
                {
                    normalizedName = "&" + qp.Name;
                    return true;
                }
                else
                {
                    normalizedName = "";
                    return false;

                }
            }
            else
            {
                normalizedName = "";
                return false;
            }
        }

        /// <summary>
        /// True for text wrapped in matching ", ' or # at both ends, or for true or false in any
        /// case; s must not be empty, since Substring is taken without a length check.
        /// </summary>
        private Boolean IsValidConstant(String s)
        {
            if (
                (s.Substring(0, 1) == "\"" && s.Substring(s.Length - 1, 1) == "\"") ||
                (s.Substring(0, 1) == "'" && s.Substring(s.Length - 1, 1) == "'") ||
                (s.Substring(0, 1) == "#" && s.Substring(s.Length - 1, 1) == "#") ||
                (s.ToLower() == "true") ||
                (s.ToLower() == "false")
               )
                return true;

            return false;
        }

        /// <summary>
        /// Case-insensitive lookup in QueryLanguageParser.validFunctions that returns the listed
        /// spelling.
        /// </summary>
        private Boolean IsValidFunction(String s, out String normalizedName)
        {
            foreach (String f in QueryLanguageParser.validFunctions)
            {
                if (f.ToUpper() == s.ToUpper())
                {
                    normalizedName = f;
                    return true;
                }
            }
            normalizedName = "";
            return false;
        }

        /// <summary>
        /// Case-insensitive lookup in validAggregations that returns the listed spelling.
        /// </summary>
        private Boolean IsValidAggregation(String s, out String normalizedName)
        {
            foreach (String f in validAggregations)
            {
                if (f.ToUpper() == s.ToUpper())
                {
                    normalizedName = f;
                    return true;
                }
            }
            normalizedName = "";
            return false;
        }
        

        /// <summary>
        /// Case-insensitive lookup in QueryLanguageParser.validMethods that returns the listed
        /// spelling.
        /// </summary>
        private Boolean IsValidMethod(String s, out String normalizedName)
        {
            foreach (String m in QueryLanguageParser.validMethods)
            {
                if (m.ToUpper() == s.ToUpper())
                {
                    normalizedName = m;
                    return true;
                }
            }
            normalizedName = "";
            return false;
        }

        /// <summary>
        /// Valid when FixAttributeName resolves the name; normalizedName then takes the model's
        /// spelling.
        /// </summary>
        private Boolean IsValidAttribute(String s, out String normalizedName)
        {
            String fixedAttributeName = FixAttributeName(s); // With the dot or Generic Attribute
            if (fixedAttributeName != "")
            {
                normalizedName = fixedAttributeName;
                return true;
            }

            normalizedName = "";
            return false;
        }

        /// <summary>
        /// Gives a token its canonical form: keywords in fixed case, constants and numbers
        /// unchanged, then the first match among functions, aggregations, methods, attributes and
        /// parameters, in that order; anything else is returned as it is. A name known both as a
        /// function and as an attribute therefore takes the function spelling.
        /// </summary>
        private string NormalizeToken(String token, String nextToken)
        {
            if (token.ToUpper() == "DefinedBy".ToUpper()) return "DefinedBy";
            if (token.ToUpper() == "WeightedBy".ToUpper()) return "WeightedBy";
            if (token.ToUpper() == "ForEach".ToUpper()) return "ForEach";
            if (token.ToUpper() == "where".ToUpper()) return "where";
            if (token.ToUpper() == "when".ToUpper()) return "when";
            if (token.ToUpper() == "by".ToUpper()) return "by";
            if (token.ToUpper() == "in".ToUpper()) return "in";
            if (token.ToUpper() == "is".ToUpper()) return "is";

            // null followed by ( is not changed here and goes on to the later lookups.
            if (token.ToUpper() == "null".ToUpper() && nextToken != "(") return "null";
            if (token.ToUpper() == "like".ToUpper()) return "like";
            if (token.ToUpper() == "not".ToUpper()) return "not";
            if (token.ToUpper() == "and".ToUpper()) return "and";
            if (token.ToUpper() == "or".ToUpper()) return "or";

            if (token.ToUpper() == "true".ToUpper()) return "true";
            if (token.ToUpper() == "false".ToUpper()) return "false";


            if (IsValidConstant(token) || IsValidNumber(token))
                return token;

            String name;
            if (IsValidFunction(token, out name))
                return name;

            if (IsValidAggregation(token, out name))
                return name;

            if (IsValidMethod(token, out name))
                return name;

            if (IsValidAttribute(token, out name))
                return name;

            if (IsValidParameter(token, out name))
                return name;

            return token;
        }

        
        /// <summary>
        /// expressionStr is built before any rewrite, so it keeps the caller's syntax; the rewrites
        /// then edit lstTokens in place, and validGXExpression is that same list, not a copy.
        /// </summary>
        public void PrimaryParse(List<string> lstTokens, out string expressionStr, out List<string> validGXExpression)
        {
            expressionStr = TokensToString(lstTokens);
            FixOldSyntax(ref lstTokens);
            FixShouldBeValidSyntax(ref lstTokens);

            validGXExpression = lstTokens;

        }

        /// <summary>
        /// Placeholder words written into the token lists. Each is wrapped in single quotes, the
        /// form IsValidConstant and TokensToString treat as a constant, and the splice loops
        /// compare engine token words against these same strings.
        /// </summary>
        private class Replacements
        {
            public const string Where = "'%dummyWhere%'";
            public const string ForEach = "'%dummyForEach%'";
            public const string Expression = "'%dummyExpression%'";
            public const string WeightedBy = "'%dummyWeightedBy%'";
            public const string By = "'%dummyBy%'";
            public const string DefinedBy = "'%dummyDefinedBy%'";
            /// <summary>
            /// Only the subquery placeholder sits alone between in ( and ); the clause placeholders
            /// have a + before them, and the expression placeholder has + and a name after it.
            /// </summary>
            public const string Subquery = "'%dummySubquery%'";
        }
    }
}
