/*
 * Turns a dot-separated binding string into an Expression chain, resolving each token against the
 * metadata variables manager and the application data manager. ParseBindingExpression drops any
 * leading path up to the last item(0) and picks an entity or variable context from the target's
 * type. Parse, ParseInEntityContext and ParseInVariableContext split the string on dots and hand
 * the tokens to parseNext. parseNext walks the tokens left to right, and each resolved token
 * becomes the target of the next; the kind of the previous token decides which resolvers are
 * tried. Tokens that nothing recognizes become Unknown-typed properties or constants, so parsing
 * always reaches the last token.
 */
using Jalnora.Generators.Metadata.GXApp.Common;
using Jalnora.Generators.Metadata.WWSD.Common;
using Jalnora.Generators;
using Web.Generator.Services;

namespace SolneTo.SmartDevices.Extensions
{
    public class ExpressionsParser
    {
        /// <summary>
        /// Kinds of the previously parsed token, passed to parseNext as targetType; once UNKNOWN is
        /// passed, no resolver branch matches it, so every remaining token is parsed as unknown.
        /// </summary>
        public const string ENTITY = "entity";
        public const string VARIABLE = "variable";
        public const string ATTRIBUTE = "attribute";
        public const string PROPERTY = "property";
        public const string UNKNOWN = "unknown";

        public static Expression ParseBindingExpression(Expression targetInContext, string stringExpression, MetadataVariablesManager variablesManager)
        {
            string normalizedExpr = stringExpression;
            // The check ignores case; the index below is taken on the lowered copy and used on the
            // original, which works because lowering keeps the string's length.
            if (stringExpression.ToLower().Contains("item(0)"))
            {
                // Skips the seven characters of item(0) plus the dot after it, e.g.
                // "Items.item(0).Name" gives index 6 + 8 = 14 and leaves "Name"; "Items.item(0)"
                // gives 14, which is not below its length of 13, so the target itself is returned.
                int idx = stringExpression.ToLower().LastIndexOf("item(0)") + 7 + 1;
                if (idx >= stringExpression.Length)
                    return targetInContext; //Se esta refiriendo al mismo objeto que inciamente tenia
                else
                    normalizedExpr = stringExpression.Substring(idx);
            }

            if (targetInContext != null)
            {
                // Any target whose type is not an SDT counts as an entity, so only SDT-typed
                // targets take the variable-context path.
                if (!isEntityContext(targetInContext))
                    return ParseInVariableContext(targetInContext, normalizedExpr, variablesManager);
                else
                    return ParseInEntityContext(targetInContext, normalizedExpr, variablesManager);
            }
            else
            {
                // With no target the null context tries the same resolvers as the entity context,
                // but they produce standalone variable, attribute or constant expressions instead
                // of properties of a target.
                return Parse(normalizedExpr, variablesManager);
            }
        }

        public static Expression Parse(string stringExpression, MetadataVariablesManager variablesManager)
        {
            string[] tokens = stringExpression.Split('.');
            Expression e;
            string domain;
            parseNext(null, null, null, tokens, 0, variablesManager, out e, out domain);
            return e;
        }

        public static Expression ParseInEntityContext(Expression targetInContext, string stringExpression, MetadataVariablesManager variablesManager)
        {
            string[] tokens = stringExpression.Split('.');
            Expression e;
            string domain;
            parseNext(targetInContext, null, ENTITY, tokens, 0, variablesManager, out e, out domain);
            return e;
        }

        public static Expression ParseInVariableContext(Expression targetInContext, string stringExpression, MetadataVariablesManager variablesManager)
        {
            string[] tokens = stringExpression.Split('.');
            Expression e;
            string domain;
            parseNext(targetInContext, null, VARIABLE, tokens, 0, variablesManager, out e, out domain);
            return e;
        }

        /// <summary>
        /// Reports the data type and domain of the last resolved token, e.g. the type of Name in
        /// "Customer.Name", and returns parseNext's result.
        /// </summary>
        public static bool ParseType(string stringExpression, MetadataVariablesManager variablesManager, out string generatorType, out string domain)
        {
            string[] tokens = stringExpression.Split('.');
            Expression e;
            bool result = parseNext(null, null, null, tokens, 0, variablesManager, out e, out domain);
            generatorType = e.ExprDataType;
            return result;
        }

        /// <summary>
        /// Recursive step: tries resolvers for tokens[i] in an order set by targetType, then
        /// recurses with the result as the new target. Domain is carried only by variable and
        /// property steps; attribute, collection-item and unknown steps pass null, so the final
        /// domain is that of the last token.
        /// </summary>
        private static bool parseNext(Expression target, string targetDomain, string targetType, string[] tokens, int i, MetadataVariablesManager variablesManager, out Expression expression, out string domain)
        {
            // Past the last token, the current target and its domain are the result of the whole
            // parse.
            if (i >= tokens.Length)
            {
                expression = target;
                domain = targetDomain;
                return true;
            }

            // Handle entity-related parsing
            if (targetType == ENTITY || targetType == null)
            {
                Expression e;
                // Attributes are tried before variables, so a name known as both resolves as an
                // attribute.
                if (tryParseAttribute(target, tokens, i, variablesManager, out e))
                    return parseNext(e, null, ATTRIBUTE, tokens, i + 1, variablesManager, out expression, out domain);

                string d;
                if (tryParseVariable(target, tokens, i, variablesManager, out e, out d))
                    return parseNext(e, d, VARIABLE, tokens, i + 1, variablesManager, out expression, out domain);

                if (tryParseCollectionItem(target, tokens, i, out e))
                    return parseNext(e, null, PROPERTY, tokens, i + 1, variablesManager, out expression, out domain);
            }

            // Handle property, attribute, and variable cases
            if (targetType == PROPERTY || targetType == ATTRIBUTE || targetType == VARIABLE)
            {
                Expression e;
                // After a property, attribute or variable, item(0) steps into the collection's
                // element before any property lookup is tried.
                if (tryParseCollectionItem(target, tokens, i, out e))
                    return parseNext(e, null, PROPERTY, tokens, i + 1, variablesManager, out expression, out domain);

                string d;
                if (tryParseProperty(target, tokens, i, variablesManager, out e, out d))
                    return parseNext(e, d, PROPERTY, tokens, i + 1, variablesManager, out expression, out domain);
            }

            // Handle unknown cases
            expression = parseUnknown(target, tokens, i);
            // Unrecognized tokens switch the kind to UNKNOWN, so every later token also becomes an
            // Unknown-typed property.
            return parseNext(expression, null, UNKNOWN, tokens, i + 1, variablesManager, out expression, out domain);
        }

        /// <summary>
        /// Fallback used by tryParseVariable when no entity variable matches; on success it also
        /// declares the variable on the current component, so resolving a name has a side effect.
        /// </summary>
        private static bool tryCreateComponentVariable(string varName, MetadataVariablesManager variablesManager, out Expression expression, out string domain)
        {
            WWvariable wwv = variablesManager.FindVariable(varName);
            if (wwv != null)
            {
                expression = ExpressionsHelper.CreateVariableExpression(varName, GeneratorType.FromType(wwv.GeneratorType));
                domain = wwv.Domain;
                MetadataVariablesManager.DeclareVariable(variablesManager.GetComponent(), varName, GeneratorType.FromType(wwv.GeneratorType), true);
                return true;
            }

            expression = null;
            domain = null;
            return false;
        }

        private static bool tryParseCollectionItem(Expression target, string[] tokens, int i, out Expression expression)
        {
            // Only the exact token item(0), in any case, is treated as the collection's current
            // element.
            if (tokens[i].ToLower() == "item(0)")
            {
                if (target != null)
                {
                    GeneratorType gt = GeneratorType.FromType(target.ExprDataType);
                    // For a collection the element type is its first type parameter; for an
                    // SDT-typed target the element type comes from the top-level SDT's item type,
                    // which the lookup returns as null when that SDT is not a collection.
                    if (gt.Type.StartsWith("COLLECTION") && gt.Parameters.Length != 0)
                    {
                        gt = GeneratorType.FromType(gt.Parameters[0].Type); // Item.Type Its always the first parameter of a Collection
                    }
                    else if (gt.Type.StartsWith("SDT/"))
                    {
                        gt = MainServices.AppDataManager.FindSDTCollectionType(gt.Type.Substring("SDT/".Length));
                    }

                    // The element is always exposed as a CurrentItem property of the collection
                    // expression.
                    expression = ExpressionsHelper.CreatePropertyExpression("CurrentItem", gt, target);
                }
                else
                {
                    // Without a target there is no type to resolve, so the element is a bare
                    // CurrentItem constant.
                    expression = ExpressionsHelper.CreateConstantExpression("CurrentItem");
                }

                return true;
            }

            expression = null;
            return false;
        }

        private static bool tryParseVariable(Expression target, string[] tokens, int i, MetadataVariablesManager variablesManager, out Expression expression, out string domain)
        {
            // Names are normalized before lookup, and the normalized form is the one placed in the
            // expression.
            string normalizedName = MetadataVariablesManager.NormalizeName(tokens[i]);
            //Last parameter is the given entity, it's optional in order to find a variable to add. Only needed when we are look for an entity variable
            WWvariable wwv = variablesManager.FindEntityVariable(normalizedName, null);
            if (wwv != null)
            {
                if (target != null)
                {
                    // With a target the variable becomes a property of it; without one it is a
                    // standalone variable expression.
                    expression = ExpressionsHelper.CreatePropertyExpression(normalizedName, GeneratorType.FromType(wwv.GeneratorType), target);
                    domain = wwv.Domain;
                    return true;
                }
                else
                {
                    expression = ExpressionsHelper.CreateVariableExpression(normalizedName, GeneratorType.FromType(wwv.GeneratorType));
                    domain = wwv.Domain;
                    return true;
                }
            }

            return tryCreateComponentVariable(normalizedName, variablesManager, out expression, out domain);
        }

        /// <summary>
        /// Same lookup as tryParseVariable but for entity attributes, with no component fallback
        /// and no domain.
        /// </summary>
        private static bool tryParseAttribute(Expression target, string[] tokens, int i, MetadataVariablesManager variablesManager, out Expression expression)
        {
            string normalizedName = MetadataVariablesManager.NormalizeName(tokens[i]);
            //Last parameter is the given entity, it's optional in order to find a variable to add. Only need when we are look for an entity variable
            WWattribute wwa = variablesManager.FindEntityAttribute(normalizedName, null);

            if (wwa != null)
            {
                if (target != null) { 
                    expression = ExpressionsHelper.CreatePropertyExpression(normalizedName, GeneratorType.FromType(wwa.GeneratorType), target);
                    return true;
                }
                else
                {
                    expression = ExpressionsHelper.CreateAttributeExpression(normalizedName, GeneratorType.FromType(wwa.GeneratorType));
                    return true;
                }
            }

            expression = null;
            return false;
        }

        /// <summary>
        /// Returns false when there is no target or its type is neither SDT nor BC/DATA, which lets
        /// parseNext fall through to parseUnknown.
        /// </summary>
        private static bool tryParseProperty(Expression target, string[] tokens, int i, MetadataVariablesManager variablesManager, out Expression expression, out string domain)
        {
            expression = null;
            domain = null;
            if (target != null)
            {
                GeneratorType gt = GeneratorType.FromType(target.ExprDataType);

                // If it is a collection, we extract its inner type
                if (gt.Type.StartsWith("COLLECTION") && gt.Parameters.Length != 0)
                {
                    gt = GeneratorType.FromType(gt.Parameters[0].Type);
                }

                // If the type is an SDT, we try to find the property
                if (gt.Type.StartsWith("SDT/"))
                {
                    // Returns true even when the SDT has no such property; the expression then
                    // carries the Unknown type.
                    expression = findPropertyInSdt(target, gt, MetadataVariablesManager.NormalizeName(tokens[i]), out domain);
                    return true;
                }

                // If the type is a BC/DATA, we try to find the attribute
                if (gt.Type.StartsWith("BC/DATA/"))
                {
                    expression = findBCAttribute(target, gt, MetadataVariablesManager.NormalizeName(tokens[i]));
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Keeps the raw token, not a normalized name, so unresolved text reaches the output as
        /// written.
        /// </summary>
        private static Expression parseUnknown(Expression target, string[] tokens, int i)
        {
            if (target != null)
            {
                return ExpressionsHelper.CreatePropertyExpression(tokens[i], GeneratorType.FromType("Unknown"), target);
            }
            else
            {
                return ExpressionsHelper.CreateConstantExpression(tokens[i]);
            }
        }

        /// <summary>
        /// Type comes from the SDT tree lookup in the application data manager, falling back to
        /// Unknown when no element matches.
        /// </summary>
        private static Expression findPropertyInSdt(Expression target, GeneratorType sdtType, string ptyName, out string elDomain)
        {
            GeneratorType ptyType;
            var sdtel = MainServices.AppDataManager.FindSDTProperty(sdtType, ptyName);
            if (sdtel != null)
                ptyType = GeneratorType.FromType(sdtel.GeneratorType);
            else
                ptyType = GeneratorType.FromType("Unknown");

            // Only SDTItem elements carry a domain; levels, references and missing elements give
            // null.
            elDomain = (sdtel as SDTItem)?.Domain;
            return ExpressionsHelper.CreatePropertyExpression(ptyName, ptyType, target);
        }

        /// <summary>
        /// The attribute is found by name in the application-wide attribute list, falling back to
        /// the Unknown type.
        /// </summary>
        private static Expression findBCAttribute(Expression target, GeneratorType sdtType, string ptyName)
        {
            GeneratorType ptyType;
            var sdtel = MainServices.AppDataManager.GetAttribute(ptyName);
            if (sdtel != null)
                ptyType = GeneratorType.FromType(sdtel.GeneratorType);
            else
                ptyType = GeneratorType.FromType("Unknown");

            return ExpressionsHelper.CreatePropertyExpression(ptyName, ptyType, target);
        }

        private static bool isEntityContext(Expression entityExpression)
        {
            return (!GeneratorType.FromType(entityExpression.ExprDataType).Type.StartsWith("SDT/"));
        }
    }
}
