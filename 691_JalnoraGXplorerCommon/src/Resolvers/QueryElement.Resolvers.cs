/*
 * Resolvers for properties of a query element, each reading the QueryElement that owns the
 * PropertyManager passed in. They decide when aggregation settings are shown and pick a default
 * aggregation from whether the element is numeric. They also encode the element's data type as a
 * one-letter code, build a readable description from its parsed expression tokens, and expose its
 * default picture. Apart from the aggregation-type resolver, they cast without checks, so the bag
 * must be a PropertyManager owned by a QueryElement.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.GXplorer.Common.Parser;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.GXplorer.Common.Resources;
using Jalnora.GXplorer.Common.CustomTypes;


namespace Jalnora.GXplorer.Common.Resolvers
{
    /// <summary>
    /// Aggregation properties show only for an aggregated element that is neither a filter nor an
    /// order node.
    /// </summary>
    public class QueryElementAggregationPropertiesVisibleResolver : IVisibleResolver
    {
        public bool IsVisible(IPropertyBag properties)
        {
            QueryElement qElement = (properties as PropertyManager).Owner as QueryElement;

            return qElement.IsAggregation && !qElement.IsFilter && !qElement.IsOrderNode;
        }

        public string[] GetDependencies()
        {
            return null;
        }
    }

    /// <summary>
    /// Unlike the other resolvers here, this one checks the bag and owner types and, when either
    /// does not match, returns false with a null value instead of throwing.
    /// </summary>
    public class QueryElementAggregationTypeDefaultResolver : IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            if ((properties as PropertyManager) != null)
            {
                if ((properties as PropertyManager).Owner is QueryElement)
                {
                    // Elements that IsNumericTypeOldVersion reports as numeric default to Sum; any
                    // other element defaults to Count.
                    if (((properties as PropertyManager).Owner as QueryElement).IsNumericTypeOldVersion())
                    {
                        value = QueryElementAggregationType.Sum;
                    }
                    else
                    {
                        value = QueryElementAggregationType.Count;
                    }
                }

                else
                {
                    value = null;
                    return false;
                }
            }

            else
            {
                value = null;
                return false;
            }

            return true;
        }

        public string[] GetDependencies()
        {
            return null;
        }
    }

    /// <summary>
    /// Encodes the element's DataType as one letter, for example Integer gives "I" and GeoPoint
    /// gives "P"; any type without a case gets "C".
    /// </summary>
    class QueryElementDataTypeDefaultResolver : IDefaultResolver
    {
        private string[] m_dependencies = new string[] { };

        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            switch (((properties as PropertyManager).Owner as QueryElement).DataType)
            {
                case GeneXusType.Integer:
                    value = "I";
                    break;
                case GeneXusType.Real:
                    value = "R";
                    break;
                case GeneXusType.Boolean:
                    value = "B";
                    break;
                case GeneXusType.Date:
                    value = "D";
                    break;
                case GeneXusType.DateTime:
                    value = "T";
                    break;
                case GeneXusType.GUID:
                    value = "G";
                    break;
                case GeneXusType.GeoPoint:
                    value = "P";
                    break;
                default:
                    value = "C";
                    break;
            }
            return true;
        }

        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }

    /// <summary>
    /// Builds a description from the element's expression tokens. A lone attribute gives that
    /// attribute's title, and an aggregation whose first four tokens are name, open parenthesis,
    /// attribute, close parenthesis gives a localized phrase around the title. Anything else, or an
    /// attribute the model cannot find, falls back to the raw expression text.
    /// </summary>
    class QueryElementDescriptionDefaultResolver : IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            QueryElement qel = ((properties as PropertyManager).Owner as QueryElement);
            List<Token> tokens = qel.TokensOnlyExpression();

            if (!qel.IsAggregation && (tokens.Count == 1) && (tokens[0].Type == TokenType.Attribute))
            {
                // The attribute is looked up by the token's text in the structure part's model;
                // null means the name does not resolve.
                Jalnora.Elderen.Common.Objects.Attribute single = GenericHelper.GetAttribute(qel.QueryStructurePart.Model, tokens[0].Data);
                if (single != null)
                {
                    value = single.Title;
                    return true;
                }

                else
                {
                    value = qel.Expression;
                    return true;
                }
            }

            else if (qel.IsAggregation && (tokens.Count >= 4))
            {
                // Only the first four tokens are checked, so anything after the closing
                // parenthesis is ignored; an expression tokenized as Sum ( Price ) + 1 is still
                // described from Price's title.
                if ((tokens[0].Type == TokenType.Aggregation) && (tokens[1].Type == TokenType.OpenParenthesis) && (tokens[2].Type == TokenType.Attribute) && (tokens[3].Type == TokenType.CloseParenthesis))
                {
                    Jalnora.Elderen.Common.Objects.Attribute single = Jalnora.GXplorer.Common.Helpers.GenericHelper.GetAttribute(qel.QueryStructurePart.Model, tokens[2].Data);

                    if (single != null)
                    {
                        string aggregationString;
                        // Matching on the aggregation token's text is case-sensitive. An unmatched
                        // name gives an empty format string, so string.Format returns an empty
                        // description.
                        switch (tokens[0].Data)
                        {
                            case ("Sum"):
                                aggregationString = Messages.SumOf;
                                break;
                            case ("Average"):
                                aggregationString = Messages.AverageOf;
                                break;
                            case ("Count"):
                                aggregationString = Messages.CountOf;
                                break;
                            case ("Max"):
                                aggregationString = Messages.MaxOf;
                                break;
                            case ("Min"):
                                aggregationString = Messages.MinOf;
                                break;
                            default:
                                aggregationString = "";
                                break;
                        }
                        value = string.Format(aggregationString, single.Title);
                        return true;
                    }
                    else
                    {
                        value = qel.Expression;
                        return true;
                    }
                }
                else
                {
                    value = qel.Expression;
                    return true;
                }
            }

            else
            {
                value = qel.Expression;
                return true;
            }
        }

        public string[] GetDependencies()
        {
            return new string[] { "QueryElementIsOrderNode" };
        }
    }

    /// <summary>
    /// The default picture comes straight from QueryElement.DefaultPicture, and no dependencies are
    /// declared.
    /// </summary>
    class QueryElementFormatPictureResolver : IDefaultResolver
    {
        private string[] m_dependencies = new string[] { };

        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            QueryElement qel = ((properties as PropertyManager).Owner as QueryElement);

            value = qel.DefaultPicture;

            return true;
        }

        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }
}
