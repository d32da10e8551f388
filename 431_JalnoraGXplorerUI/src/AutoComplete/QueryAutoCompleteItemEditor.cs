/*
 * Supplies context-sensitive autocomplete suggestions for a query expression cell. Key presses of
 * separator and operator characters are caught. The character is inserted into the text by hand,
 * and the text up to the caret is classified by its trailing token: operator, parenthesis, comma,
 * period, ampersand, semicolon or blank. A matching list is then built, such as attributes of a
 * compatible type, methods, enum values, module members, parameters or aggregation keywords. Each
 * candidate is prefixed with the expression so far and installed as the mask box's custom
 * autocomplete source. Most lists are cached per key string, and deactivation or backspacing the
 * last character restores the provider's initial names.
 */
namespace Jalnora.GXplorer.UI.AutoComplete
{
    using System;
    using System.Collections.Generic;
    using Jalnora.GXplorer.Common.Parser;
    using Jalnora.GXplorer.Common.Helpers;
    using Jalnora.GXplorer.Common.Parts;
    using DevExpress;
    using Jalnora.Common.Properties;
    using Jalnora.Architecture.Common.Objects;
    using System.Windows.Forms;
    using Jalnora.Architecture.UI.Framework.Services;
    using Jalnora.Elderen.Common.Objects;
    using Jalnora.Elderen.Common.CustomTypes;
    using Jalnora.GXplorer.Common.Objects;
    using Jalnora.GXplorer.UI.QueryEditor;
    using Jalnora.GXplorer.UI.QueryEditor.Items;
    using Jalnora.Common.Controls.Editors.ItemEditors;
    using System.Drawing.Text;
    using Jalnora.Common.Controls.Editors;
    using DevExpress.XtraEditors.Repository;
    using Jalnora.Common.Controls;
    using DevExpress.XtraEditors.Mask;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using Attribute = Jalnora.Elderen.Common.Objects.Attribute;

    /// <summary>
    /// Autocomplete editor for string query cells that swaps the text box's custom source as the
    /// user types, instead of offering one fixed list.
    /// </summary>
    public class QueryAutoCompleteItemEditor : AutocompleteItemEditor<string>
    {
        /// <summary>
        /// Cache from the text of an AutocompleteKey to the list built for it.
        /// StoreAutocompleteItems only adds absent keys, so the first list built for a key is the
        /// one returned for as long as this instance lives.
        /// </summary>
        private Dictionary<string, List<string>> itemsDictionary = new Dictionary<string, List<string>>();
        /// <summary>
        /// Struct editor whose root item is searched for parameter rows, both when '&amp;' is typed
        /// and when a '&amp;' name is resolved to a QueryParameter.
        /// </summary>
        private StructEditor m_editor;
        /// <summary>
        /// Provider names captured at construction. They are the fallback source restored on
        /// deactivation and when backspace empties the text.
        /// </summary>
        private AutoCompleteStringCollection m_initialCollection;

        public QueryAutoCompleteItemEditor(StructEditor editor, OptionProvider<string> provider)
              : base(editor, provider)
        {
            m_editor = editor;
            m_initialCollection = new AutoCompleteStringCollection();
            // Names are copied once here, so names the provider gains later do not appear in this
            // fallback collection.
            foreach (string attribute in provider.Names)
            {
                m_initialCollection.Add(attribute);
            }
            AutocompleteParentBehaviorToUse = AutocompleteItemEditor.AutocompleteParentBehavior.Associated;
            AutocompletePreviousBehaviorToUse = AutocompleteItemEditor.AutocompletePreviousBehavior.Empty;
        }

        public override void ActivatingEditor(StructCell cell)
        {
            base.ActivatingEditor(cell);
        }

        public override void DeactivatedEditor(StructCell cell)
        {
            // The base deactivation runs first. The custom source is then reset to the initial
            // names, so the next activation starts from plain names rather than the last
            // context-specific list.
            base.DeactivatedEditor(cell);
            (RepositoryItem.AutoCompleteEditor.MaskBox as TextBox).AutoCompleteCustomSource = m_initialCollection;
            RepositoryItem.AutoCompleteEditor.MaskBox.Refresh();
        }

        protected override void RepositoryItem_KeyPress(
          object sender,
          KeyPressEventArgs e)
        {
            // Base key handling runs before the context work, and any exception thrown while
            // classifying or building lists is caught and discarded below.
            base.RepositoryItem_KeyPress(sender, e);
            try
            {
                AutocompleteTextEdit<string> autocompleteTextEdit = sender as AutocompleteTextEdit<string>;
                switch (e.KeyChar)
                {
                    // Backspace is only acted on when a single character remains; see
                    // TextChangedWithBackSpaceKey.
                    case '\b':
                        this.TextChangedWithBackSpaceKey(autocompleteTextEdit, e);
                        break;
                    // Each of these characters ends a token and triggers a new suggestion list for
                    // the expression that results from typing it.
                    case ' ':
                    case '&':
                    case '(':
                    case '*':
                    case '+':
                    case ',':
                    case '-':
                    case '.':
                    case '/':
                    case '<':
                    case '=':
                    case '>':
                        
                            this.TextChangedWithSpecialKey(autocompleteTextEdit, e);
                            break;
                }
            }
            catch (Exception)
            {
            }
        }

        private void TextChangedWithBackSpaceKey(AutocompleteTextEdit<string> sender, KeyPressEventArgs e)
        {
            // When the last remaining character is being deleted, the text is cleared directly and
            // the initial names become the source again, so an empty cell offers the plain
            // provider names.
            if (sender.Text.Length == 1)
            {
                sender.Text = "";
                (RepositoryItem.AutoCompleteEditor.MaskBox as TextBox).AutoCompleteCustomSource =
                    m_initialCollection;
            }
        }

        private void TextChangedWithSpecialKey(AutocompleteTextEdit<string> sender, KeyPressEventArgs e)
        {
            // The expression is the text before the caret plus the pending character. For example,
            // "Price" with the caret at 5 and '+' typed gives "Price+". Any text after the caret
            // is ignored for classification.
            string expression = (sender.MaskBox as MaskBox).MaskBoxText;
            expression = expression.Substring(0, sender.SelectionStart) + e.KeyChar.ToString();
            // The character is inserted into the editor here, but the expression was captured
            // beforehand, so it is not affected by this insertion.
            this.ProcessSpecialKey(sender, e);
            this.UpdateAutoCompleteCollectionForExpression(sender, expression);
        }

        private void UpdateAutoCompleteCollectionForExpression(AutocompleteTextEdit<string> sender, string expression)
        {
            AutocompleteKey itemKey;
            // Only the list is used here. The key produced alongside it is not needed to build the
            // collection.
            List<string> items = GetItemsForExpression(expression, out itemKey);
            (sender.MaskBox as TextBox).AutoCompleteCustomSource = GetAutocompleteCollection(expression, items);
        }

        /// <summary>
        /// Branch order matters. Trailing '(' is tested first, then ',', then operators, then ';',
        /// all on trimmed text. '.', '&amp;' and ' ' are tested on untrimmed text, so "Price + " is
        /// handled as the '+' operator, not as a blank.
        /// </summary>
        private List<string> GetItemsForExpression(string expression, out AutocompleteKey key)
        {
            string trimmedExpression = expression.Trim();
            if (trimmedExpression.EndsWith("("))
            {
                string trimmedExpression2 = trimmedExpression.Substring(0, trimmedExpression.Length - 1);
                trimmedExpression2 = trimmedExpression2.Trim();
                // A '(' after an operator or another '(' is a grouping parenthesis, so the
                // operator rules apply. For example, "A * (" becomes "A *" and suggestions follow
                // A's type and '*'. Otherwise, as in "substr(", the parenthesis opens a call.
                if (trimmedExpression2.EndsWith("+") || trimmedExpression2.EndsWith("-") || trimmedExpression2.EndsWith("*")
                    || trimmedExpression2.EndsWith("/") || trimmedExpression2.EndsWith("("))
                {
                    return GetItemsForOperator(trimmedExpression2, out key);
                }
                else
                {
                    // The untrimmed expression is passed so the backward scan sees the real
                    // positions of parentheses and commas.
                    return GetItemsForOpenParenthesis(expression, out key);
                }
            }
            else if (trimmedExpression.EndsWith(","))
            {
                // After a comma the enclosing call decides the parameter type. Outside any call,
                // GetItemsForComma falls back to Boolean attributes.
                return GetItemsForComma(expression, out key);
            }
            else if (trimmedExpression.EndsWith("+") || trimmedExpression.EndsWith("-") || trimmedExpression.EndsWith("*")
                || trimmedExpression.EndsWith("/") || trimmedExpression.EndsWith("=") || trimmedExpression.EndsWith(">")
                || trimmedExpression.EndsWith("<"))
            {
                return GetItemsForOperator(trimmedExpression, out key);
            }
            else if (trimmedExpression.EndsWith(";"))
            {
                // After ';' the same Boolean-attribute list is offered as after condition
                // keywords.
                return GetItemsForSemicolon(out key);
            }
            else if (expression.EndsWith("."))
            {
                return GetItemsForPeriod(expression, out key);
            }
            else if (expression.EndsWith("&"))
            {
                return GetItemsForAmpersand(out key);
            }
            else if (expression.EndsWith(" "))
            {
                return GetItemsForBlank(expression, out key);
            }
            // Text ending in any other character, such as a letter or ')', gets the shared empty
            // list.
            return GetEmptyItemsList(out key);
        }

        /// <summary>
        /// Resolves the call being opened, e.g. "substr(" gives name "substr" at position 1, and
        /// suggests attributes fitting that parameter. Text with no resolvable name gets the empty
        /// list.
        /// </summary>
        private List<string> GetItemsForOpenParenthesis(string expression, out AutocompleteKey key)
        {
            string functionName;
            int parameterPosition;
            bool isMethod;
            GetFunctionNameAndParameterPosition(expression, out functionName, out parameterPosition, out isMethod);
            if (functionName != "")
            {
                return GetItemsForFunctionParameter(functionName, parameterPosition, isMethod, out key);
            }
            return GetEmptyItemsList(out key);
        }

        /// <summary>
        /// Same as the open-parenthesis case, but the comma count gives the position. For example,
        /// "substr(Name, " yields position 2.
        /// </summary>
        private List<string> GetItemsForComma(string expression, out AutocompleteKey key)
        {
            string functionName;
            int parameterPosition;
            bool isMethod;
            GetFunctionNameAndParameterPosition(expression, out functionName, out parameterPosition, out isMethod);
            if (functionName != "")
            {
                return GetItemsForFunctionParameter(functionName, parameterPosition, isMethod, out key);
            }
            return GetAttributesByGxType(GeneXusType.Bool, false, out key);
        }

        /// <summary>
        /// Maps a call and argument position to attribute suggestions using the parser's function
        /// table. Names are lowercased before every table lookup.
        /// </summary>
        private List<string> GetItemsForFunctionParameter(string functionName, int parameterPosition, bool isMethod, out AutocompleteKey key)
        {
            if (isMethod)
            {
                // A method written as "x.name(" is replaced by its equivalent function, and the
                // position is raised by one, so the first argument inside the parentheses is
                // looked up as parameter 2 of that function.
                if (QueryLanguageParser.ValidMethods.ContainsKey(functionName.ToLower()))
                {
                    functionName = QueryLanguageParser.ValidMethods[functionName.ToLower()].GxEquivalentFunction;
                    parameterPosition++;
                }
                else
                {
                    // An unknown method name is blanked, so the function lookup below is made with
                    // an empty name.
                    functionName = "";
                }
            }
            if (QueryLanguageParser.ValidFunctions.ContainsKey(functionName.ToLower()))
            {
                QueryLanguageParser.FunctionDefinition functionDefinition = QueryLanguageParser.ValidFunctions[functionName.ToLower()];
                // Positions are 1-based, so parameterPosition - 1 indexes the list. Positions past
                // the last parameter, such as a third argument to a two-parameter function, get
                // the empty list.
                if (parameterPosition <= functionDefinition.Parameters.Count)
                {
                    QueryLanguageParser.ParameterDefinition parameterDefinition = functionDefinition.Parameters[parameterPosition - 1];
                    return GetAttributesByGxType(parameterDefinition.GXType, parameterDefinition.StrictCompare, out key);
                }
                return GetEmptyItemsList(out key);
            }
            return GetEmptyItemsList(out key);
        }

        /// <summary>
        /// The last character is the operator. The trimmed text before it is resolved to find the
        /// left operand's type, which together with the operator decides the type of attributes to
        /// suggest.
        /// </summary>
        private List<string> GetItemsForOperator(string expression, out AutocompleteKey key)
        {
            string @operator = expression.Substring(expression.Length - 1);
            string expression1 = expression.Remove(expression.Length - 1).Trim();
            GeneXusType type;
            Object obj = GetLastObjectInExpression(expression1);
            if (obj != null)
            {
                GeneXusType exprType;
                // Attributes and query parameters give their own types. Any other resolved object,
                // such as a domain, module or static reference, defaults to Numeric.
                if (obj is Attribute)
                {
                    exprType = GenericHelper.GetAttributeDataType((Attribute)obj);
                    type = NextGXtypeFromPreviousGXtypeAndOperator(exprType, @operator);
                }
                else if (obj is QueryParameter)
                {
                    QueryParameter par = ((QueryParameter)obj);
                    exprType = GenericHelper.EDBTypeToGeneXusType(par.Type, par.Decimals);
                    type = NextGXtypeFromPreviousGXtypeAndOperator(exprType, @operator);
                }
                else
                    type = GeneXusType.Numeric;
            }
            else
            {
                GeneXusType exprType;
                // An unresolved name may still be a literal. For example, "'abc' +" is read as a
                // Char constant, so Char attributes are suggested.
                if (ExpressionEndsWithConstant(expression1, out exprType))
                    type = NextGXtypeFromPreviousGXtypeAndOperator(exprType, @operator);
                else
                    type = GeneXusType.Numeric;
            }
            const Boolean strictCompare = false;
            return GetAttributesByGxType(type, strictCompare, out key);
        }

        /// <summary>
        /// Only Char with '+' stays Char and Date with '-' stays Date. Every other pairing,
        /// including comparison operators, yields Numeric.
        /// </summary>
        private GeneXusType NextGXtypeFromPreviousGXtypeAndOperator(GeneXusType previousGXtype, string op)
        {
            if (previousGXtype == GeneXusType.Char && op == "+")
                return GeneXusType.Char;
            else if (previousGXtype == GeneXusType.Date && op == "-")
                return GeneXusType.Date;
            else
                return GeneXusType.Numeric;
        }

        private List<string> GetItemsForSemicolon(out AutocompleteKey key)
        {
            const GeneXusType type = GeneXusType.Bool;
            const bool strictCompare = false;
            return GetAttributesByGxType(type, strictCompare, out key);
        }

        /// <summary>
        /// Returns the cached attribute list for this type and strictness if present. Otherwise it
        /// lists every attribute of the current model from the object cache and keeps those whose
        /// data type is assignable to gxType.
        /// </summary>
        private List<string> GetAttributesByGxType(GeneXusType gxType, bool strictCompare, out AutocompleteKey key)
        {
            key = new AutocompleteKey(AutocompleteType.Attributes, gxType, false, strictCompare, "");

            List<string> items;
            if (GetAutocompleteItems(key, out items))
                return items;

            // Without a current knowledge base or an available object cache, the list stays empty.
            // That empty list is still stored below, so later calls with the same key return it.
            if (UIServices.KB.CurrentKB != null && UIServices.Objects.Cache.IsAvailable)
            {
                List<IKBObject> sortedList = new List<IKBObject>(UIServices.Objects.Cache.GetAll(UIServices.KB.CurrentModel,
                    typeof(Jalnora.Elderen.Common.Objects.Attribute).GUID));
                foreach (IKBObject attribute in sortedList)
                {
                    // The attribute's type is read from its "DataTypeString" property and
                    // converted through its model, rather than by loading the full attribute
                    // object.
                    GeneXusType attType = GenericHelper.DataTypeStringToGeneXusType(attribute.Model, attribute.GetPropertyValue<string>("DataTypeString"));
                    if (GenericHelper.AsignableGXTypes(gxType, attType, strictCompare))
                        items.Add(attribute.Name);
                }
            }
            StoreAutocompleteItems(key, items);

            return items;
        }

        /// <summary>
        /// After a period, the object before it decides the list. The text is resolved with periods
        /// allowed, so "Mod.Dom." looks up the qualified name "Mod.Dom".
        /// </summary>
        private List<string> GetItemsForPeriod(string expression, out AutocompleteKey key)
        {
            Object obj = GetLastObjectInExpression(expression.Remove(expression.Length - 1));
            if (obj != null)
            {
                // Scalar attributes and non-collection parameters get instance methods for their
                // type. Collection parameters are handled in a later branch.
                if (obj is Attribute || (obj is QueryParameter &&
                    !((QueryParameter)obj).IsCollection))
                {
                    GeneXusType attType;
                    List<string> items;
                    if (obj is Attribute)
                        attType = GenericHelper.GetAttributeDataType((Attribute)obj);
                    else
                    {
                        QueryParameter par = ((QueryParameter)obj);
                        attType = GenericHelper.EDBTypeToGeneXusType(par.Type, par.Decimals);
                    }
                    key = new AutocompleteKey(AutocompleteType.Methods, attType, false, false, "");
                    if (GetAutocompleteItems(key, out items))
                        return items;

                    foreach (QueryLanguageParser.MethodDefinition method in QueryLanguageParser.ValidMethods.Values)
                    {
                        // Methods backed by a function are matched on that function's main
                        // argument. MainArgumentIndex is 1-based, and the count check keeps the
                        // index within the parameter list.
                        if (method.HasGxEquivalentFunction)
                        {
                            string function = method.GxEquivalentFunction;
                            QueryLanguageParser.FunctionDefinition functionDefinition = QueryLanguageParser.ValidFunctions[function];
                            if (functionDefinition.Parameters.Count >= functionDefinition.MainArgumentIndex)
                            {
                                QueryLanguageParser.ParameterDefinition parameterDefinition = functionDefinition.Parameters[functionDefinition.MainArgumentIndex - 1];
                                if (GenericHelper.AsignableGXTypes(parameterDefinition.GXType, attType, parameterDefinition.StrictCompare))
                                {
                                    // Method names end with "(" so choosing one opens the call and
                                    // the next '(' classification can resolve it.
                                    items.Add(method.Name + "(");
                                }
                            }
                        }
                        else if (!method.IsStatic && GenericHelper.AsignableGXTypes(method.Target.GXType,
                            attType, method.Target.StrictCompare))
                        {
                            items.Add(method.Name + "(");
                        }
                    }
                    StoreAutocompleteItems(key, items);
                    return items;
                }
                else if (obj is StaticReference)
                {
                    StaticReference staticRef = (StaticReference)obj;
                    GeneXusType type = staticRef.GXType;

                    // The third key argument separates static method lists from instance lists of
                    // the same type, so both can be cached side by side.
                    key = new AutocompleteKey(AutocompleteType.Methods, type, true, false, "");
                    List<string> items;
                    if (GetAutocompleteItems(key, out items))
                        return items;

                    foreach (QueryLanguageParser.MethodDefinition method in QueryLanguageParser.ValidMethods.Values)
                    {
                        if (method.IsStatic && GenericHelper.AsignableGXTypes(method.Target.GXType,
                            type, method.Target.StrictCompare))
                        {
                            items.Add(method.Name + "(");
                        }
                    }
                    StoreAutocompleteItems(key, items);
                    return items;
                }
                else if (obj is Domain)
                {
                    Domain domain = (Domain)obj;
                    if (domain.IsEnumerated)
                    {
                        // Enum value lists are keyed by domain name, since the type argument is
                        // the same Bool placeholder for every domain.
                        key = new AutocompleteKey(AutocompleteType.EnumValues, GeneXusType.Bool, false, false, domain.Name);

                        List<string> items;
                        if (GetAutocompleteItems(key, out items))
                            return items;

                        // Values come from the domain's "IDEnumDefinedValues" property, and their
                        // names are offered as written.
                        EnumValues domainValues = domain.GetPropertyValue<EnumValues>("IDEnumDefinedValues");
                        foreach (EnumValue value in domainValues.Values)
                        {
                            items.Add(value.Name);
                        }
                        StoreAutocompleteItems(key, items);
                        return items;
                    }
                    else
                    {
                        return GetEmptyItemsList(out key);
                    }
                }
                else if (obj is Module)
                {
                    Module module = (Module)obj;
                    // A module lists its nested modules and domains, keyed by module name, so the
                    // user can walk a qualified name one segment at a time.
                    key = new AutocompleteKey(AutocompleteType.Domains, GeneXusType.Bool, false, false, module.Name);
                    List<string> items;
                    if (GetAutocompleteItems(key, out items))
                        return items;

                    foreach (IKBObject ik in module.Members)
                    {
                        if (ik is Module || ik is Domain)
                        {
                            items.Add(ik.Name);
                        }
                    }
                    StoreAutocompleteItems(key, items);
                    return items;
                }
                else if (obj is QueryParameter &&
                    ((QueryParameter)obj).IsCollection)
                {
                    // Collection parameters offer only the "Count" property. All collections share
                    // one cache key.
                    key = new AutocompleteKey(AutocompleteType.Properties, GeneXusType.Bool, false, false, "");
                    List<string> items;
                    if (GetAutocompleteItems(key, out items))
                        return items;
                    items.Add("Count");
                    StoreAutocompleteItems(key, items);
                    return items;
                }
                else
                    return GetEmptyItemsList(out key);
            }
            else
                return GetEmptyItemsList(out key);
        }

        /// <summary>
        /// Lists parameter names for text ending in '&amp;'. This list is built fresh on every call
        /// and is never cached, so added or renamed parameters show up at once.
        /// </summary>
        private List<string> GetItemsForAmpersand(out AutocompleteKey key)
        {
            key = new AutocompleteKey(AutocompleteType.Parameters, GeneXusType.Bool, false, false, "");
            List<string> items = new List<string>();
            foreach (StructItem categoryItem in m_editor.GetRootItem().GetItems(ItemKind.Parameters))
            {
                foreach (StructItem item in ((ParametersRootItem)categoryItem).Items)
                {
                    // The first cell holds the parameter name without '&'. The expression already
                    // ends with '&', so a candidate becomes, for example, "A = &Par".
                    object val = ((ParameterItem)item).Cells[0].Value;
                    items.Add(val.ToString());
                }
                // Only the first parameters category is read. GetQueryParameter, by contrast,
                // searches all of them.
                break;
            }
            return items;
        }

        /// <summary>
        /// After a blank, text ending in ')' may take an aggregation modifier. Otherwise the last
        /// one or two words decide whether a condition follows.
        /// </summary>
        private List<string> GetItemsForBlank(string expression, out AutocompleteKey key)
        {
            string exprTrimmed = expression.TrimEnd();
            if (exprTrimmed.EndsWith(")"))
                return GetItemsForAggregationModifier(exprTrimmed, out key);

            string lastIdentif = GetLastIdentifierInExpression(exprTrimmed, false);
            string exprSubstring = exprTrimmed.Substring(0, exprTrimmed.Length - lastIdentif.Length).TrimEnd();
            string previouseIdentif = GetLastIdentifierInExpression(exprSubstring, false);
            // After "by", "if", "where", "when", "and", "or", "not", or the pair "for each", a
            // Boolean-compatible attribute is expected. Words are compared case-insensitively.
            if (lastIdentif.ToLower() == "by" || lastIdentif.ToLower() == "if" ||
                (previouseIdentif.ToLower() == "for" && lastIdentif.ToLower() == "each") ||
                (lastIdentif.ToLower() == "where" || lastIdentif.ToLower() == "when" ||
                lastIdentif.ToLower() == "and" || lastIdentif.ToLower() == "or" || lastIdentif.ToLower() == "not"))
            {
                return GetAttributesByGxType(GeneXusType.Bool, false, out key);
            }
            return GetEmptyItemsList(out key);
        }

        /// <summary>
        /// For "count(Price)" the ')' is removed, leaving "count(Price". The backward scan then
        /// finds function "count" at position 1, which is not a method call.
        /// </summary>
        private List<string> GetItemsForAggregationModifier(string expression, out AutocompleteKey key)
        {
            expression = expression.Substring(0, expression.Length - 1);
            string functionName;
            int parameterPosition;
            bool isMethod;
            GetFunctionNameAndParameterPosition(expression, out functionName, out parameterPosition, out isMethod);
            // Only a plain function call with a single argument qualifies. For example, "sum(A, B)
            // " has position 2 and gets the empty list.
            if (functionName != "" && parameterPosition == 1 && !isMethod)
            {
                Aggregation aggregation;
                // The function name is parsed case-insensitively as an Aggregation value. Names
                // that fail to parse, and parsed values with no case in the switch, fall through
                // to the empty list.
                if (Enum.TryParse<Aggregation>(functionName, true, out aggregation))
                {
                    List<string> items;
                    switch (aggregation)
                    {
                        case Aggregation.Min:
                            key = new AutocompleteKey(AutocompleteType.ByPlusWeightedBy, GeneXusType.Bool, false, false, "");
                            if (GetAutocompleteItems(key, out items))
                                return items;                            
                            // Entries end with a space so the user can continue typing the "by"
                            // operand straight away.
                            items.Add("by ");
                            items.Add("weighted by ");
                            StoreAutocompleteItems(key, items);
                            return items;
                        case Aggregation.Avg:
                            key = new AutocompleteKey(AutocompleteType.ByPlusDefinedBy, GeneXusType.Bool,
                                false, false, "");
                            if (GetAutocompleteItems(key, out items))
                                return items;
                            items.Add("by ");
                            items.Add("defined by ");
                            StoreAutocompleteItems(key, items);
                            return items;
                        case Aggregation.Count:
                        case Aggregation.Sum:
                            key = new AutocompleteKey(AutocompleteType.OnlyBy, GeneXusType.Bool,
                                false, false, "");
                            if (GetAutocompleteItems(key, out items))
                                return items;
                            items.Add("by ");
                            StoreAutocompleteItems(key, items);
                            return items;

                    }
                }
            }
            return GetEmptyItemsList(out key);
        }

        /// <summary>
        /// Returns one shared empty list stored under the Empty key. Every caller receives the same
        /// instance once it is cached.
        /// </summary>
        private List<string> GetEmptyItemsList(out AutocompleteKey key)
        {
            key = new AutocompleteKey(AutocompleteType.Empty, GeneXusType.Bool, false, false, "");
            List<string> items;
            if (!GetAutocompleteItems(key, out items))
                StoreAutocompleteItems(key, items);

            return items;
        }

        /// <summary>
        /// Scans backward over ASCII letters, digits, '_' and, if allowed, '.', stopping at any
        /// other character. A '&amp;' is kept and ends the scan, so "A + &amp;Par" yields
        /// "&amp;Par". Text ending in another character yields "".
        /// </summary>
        private string GetLastIdentifierInExpression(string expression, Boolean periodAllowed)
        {
            char[] exprChars = expression.ToCharArray();
            string lastIdpart = "";
            for (int i = exprChars.Length - 1; i >= 0; i--)
            {
                char exprChar = exprChars[i];
                if ((exprChar >= 'a' && exprChar <= 'z') || (exprChar >= 'A' && exprChar <= 'Z') ||
                    (exprChar >= '0' && exprChar <= '9') || exprChar == '_' || (exprChar == '.' && periodAllowed))
                {
                    lastIdpart = exprChar.ToString() + lastIdpart;
                }
                else if (exprChar == '&')
                {
                    lastIdpart = exprChar.ToString() + lastIdpart;
                    break;
                }
                else
                    break;
            }
            return lastIdpart;
        }

        /// <summary>
        /// Detects a trailing literal. If the last character is '"', '\'' or '#', characters are
        /// collected back to the matching opening delimiter. Otherwise digits and periods are
        /// collected, e.g. "42" gives NumericInteger and "3.5" gives Numeric.
        /// </summary>
        private Boolean ExpressionEndsWithConstant(string expression, out GeneXusType gxType)
        {
            char[] exprChars = expression.ToCharArray();
            string lastIdpart = "";
            Boolean constant = false;
            char delimiter = '\0';
            Boolean strLiteral = false;
            for (int i = exprChars.Length - 1; i >= 0; i--)
            {
                char exprChar = exprChars[i];
                if (i == exprChars.Length - 1)
                {
                    delimiter = exprChar;
                    strLiteral = (exprChar == '"' || exprChar == '\'' || exprChar == '#');
                    constant = strLiteral;
                    lastIdpart = exprChar.ToString() + lastIdpart;
                }
                else if ((i < exprChars.Length - 1) && strLiteral)
                {
                    lastIdpart = exprChar.ToString() + lastIdpart;
                    if (exprChar == delimiter)
                        break;
                }
                else if (!strLiteral)
                {
                    if ((exprChar >= '0' && exprChar <= '9') || exprChar == '.')
                    {
                        lastIdpart = exprChar.ToString() + lastIdpart;
                    }
                }
            }
            if (lastIdpart != "")
            {
                if (lastIdpart.StartsWith("\"") && lastIdpart.EndsWith("\"") && lastIdpart.Length >= 2)
                    gxType = GeneXusType.Char;
                else if (lastIdpart.StartsWith("'") && lastIdpart.EndsWith("'") && lastIdpart.Length >= 2)
                    gxType = GeneXusType.Char;
                else if (lastIdpart.StartsWith("#") && lastIdpart.EndsWith("#") && lastIdpart.Length >= 2)
                {
                    // A '#' literal containing a space is treated as DateTime, and one without a
                    // space as Date.
                    if (lastIdpart.Contains(" "))
                        gxType = GeneXusType.DateTime;
                    else
                        gxType = GeneXusType.Date;
                }
                else if (lastIdpart.Contains("."))
                    gxType = GeneXusType.Numeric;
                else
                    gxType = GeneXusType.NumericInteger;

                return true;
            }
            else
            {
                // Empty input reports no constant, and the Bool placeholder it gets must not be
                // used by callers.
                gxType = GeneXusType.Bool;
                return false;
            }
        }

        /// <summary>
        /// Resolves the trailing identifier in a fixed order: attribute, domain, module, query
        /// parameter, then "geopoint". A name that is both an attribute and a domain therefore
        /// resolves as the attribute.
        /// </summary>
        private Object GetLastObjectInExpression(string expression)
        {
            string lastIdpart = GetLastIdentifierInExpression(expression, true);
            if (lastIdpart != "")
            {
                Attribute att = Attribute.Get(UIServices.KB.CurrentModel, lastIdpart);
                if (att != null)
                    return att;
                Domain domain = Domain.Get(UIServices.KB.CurrentModel, new QualifiedName(lastIdpart));
                if (domain != null)
                    return domain;
                Module module = Module.Get(UIServices.KB.CurrentModel, new QualifiedName(lastIdpart));
                if (module != null)
                    return module;
                QueryParameter param = GetQueryParameter(lastIdpart);
                if (param != null)
                    return param;
                // "geopoint", compared case-insensitively, stands for a static reference of
                // Geolocation type, so a following '.' lists static methods.
                if (lastIdpart.ToLower() == "geopoint")
                    return new StaticReference(GeneXusType.Geolocation);
                else
                    return null;
            }
            return null;
        }

        /// <summary>
        /// Drops the first character of parName, normally the '&amp;', and compares the rest
        /// case-insensitively with each row's first cell. The match returns the row's Data as a
        /// QueryParameter, or null if it is not one.
        /// </summary>
        private QueryParameter GetQueryParameter(string parName)
        {
            foreach (StructItem categoryItem in m_editor.GetRootItem().GetItems(ItemKind.Parameters))
            {
                foreach (ParameterItem item in ((ParametersRootItem)categoryItem).Items)
                {
                    if (item.Cells[0].Value.ToString().ToLower() == parName.Substring(1).ToLower())
                        return item.Data as QueryParameter;
                }
            }
            return null;
        }

        /// <summary>
        /// Scans backward from the end to find the innermost unclosed '('. String literals
        /// delimited by '"', '\'' or '#' are skipped, and commas are counted on the way.
        /// </summary>
        private void GetFunctionNameAndParameterPosition(string expression, out string functionName, out int parameterPosition,
            out Boolean isMethod)
        {
            char[] exprChars = expression.ToCharArray();
            int parenthOpened = 0;
            int commasCount = 0;
            Boolean strLiteral = false;
            char delimiter = '\0';
            int functionOpen = -1;
            functionName = "";
            parameterPosition = 0;
            isMethod = false;

            for (int i = exprChars.Length - 1; i >= 0; i--)
            {
                char exprChar = exprChars[i];
                if (exprChar == '"' && !strLiteral)
                {
                    strLiteral = true;
                    delimiter = exprChar;
                }
                else if (exprChar == '\'' && !strLiteral)
                {
                    strLiteral = true;
                    delimiter = '\'';
                }
                else if (exprChar == '#' && !strLiteral)
                {
                    strLiteral = true;
                    delimiter = '#';
                }
                else if (strLiteral && exprChar == delimiter)
                {
                    strLiteral = false;
                    continue;
                }
                else if (!strLiteral)
                {
                    // ')' lowers the depth and '(' raises it back, so a '(' reached at depth zero
                    // opens the call the caret is in. For "f(g(x), " the scan skips "g(x)" and
                    // stops at f's parenthesis.
                    if (exprChar == ')')
                    {
                        parenthOpened--;
                    }
                    else if (exprChar == '(' && parenthOpened != 0)
                    {
                        parenthOpened++;
                    }
                    else if (exprChar == '(' && parenthOpened == 0)
                    {
                        functionOpen = i;
                        break;
                    }
                    else if (exprChar == ',')
                    {
                        commasCount++;
                    }
                }
            }
            if (functionOpen != -1)
            {
                functionName = GetLastIdentifierInExpression(expression.Substring(0, functionOpen), false);
                // The position is commas + 1. For example, "substr(Name, " gives "substr" at
                // position 2.
                parameterPosition = commasCount + 1;
                // A '.' just before the name marks a method call, as in "Name.substring(".
                int posDot = functionOpen - functionName.Length - 1;
                if (posDot >= 0 && expression.Substring(posDot, 1) == ".")
                    isMethod = true;
            }
        }

        /// <summary>
        /// A cache hit returns the stored list and true. A miss returns a new empty list and false,
        /// which the caller fills and then stores.
        /// </summary>
        private Boolean GetAutocompleteItems(AutocompleteKey key, out List<string> items)
        {
            string k = key.ToString();

            if (itemsDictionary.ContainsKey(k))
            {
                items = itemsDictionary[k];
                return true;
            }
            else
            {
                items = new List<string>();
                return false;
            }
        }

        /// <summary>
        /// The first list stored for a key is kept, and later stores with the same key are ignored.
        /// </summary>
        private void StoreAutocompleteItems(AutocompleteKey key, List<string> items)
        {
            string k = key.ToString();
            if (!itemsDictionary.ContainsKey(k))
                itemsDictionary[k] = items;
        }

        /// <summary>
        /// Each candidate is prefixed with the whole expression because the text box matches its
        /// custom source against the full text. For example, expression "Price + " and item "Cost"
        /// give "Price + Cost".
        /// </summary>
        private AutoCompleteStringCollection GetAutocompleteCollection(string expression,
            List<string> items)
        {
            AutoCompleteStringCollection attributes = new AutoCompleteStringCollection();
            foreach (string item in items)
            {
                attributes.Add(expression + item);
            }
            return attributes;
        }

        private void ProcessSpecialKey(AutocompleteTextEdit<string> editor, KeyPressEventArgs e)
        {
            // With the caret at the end, the character is appended and the caret moved after it.
            if (editor.SelectionStart == editor.Text.Length)
            {
                editor.Text = editor.Text + e.KeyChar;
                editor.SelectionStart = editor.Text.Length;
            }
            else
            {
                // Otherwise the current selection is replaced by the character. For example, "A+B"
                // with "+" selected and '-' typed becomes "A-B", with the caret at 2.
                int selectionStart = editor.SelectionStart;
                editor.Text = editor.Text.Substring(0, editor.SelectionStart) + e.KeyChar + editor.Text.Substring(
                    editor.SelectionStart + editor.SelectionLength,
                    editor.Text.Length - editor.SelectionStart - editor.SelectionLength);
                editor.SelectionStart = selectionStart + 1;
            }
        }

        /// <summary>
        /// Factory override so the base editor creates the query-specific repository item that
        /// RepositoryItem below expects.
        /// </summary>
        protected override RepositoryItem CreateRepositoryItem()
        {
            return new QueryRepositoryItemAutocompleteEdit();
        }

        /// <summary>
        /// Hides the base property with a typed view. It is null if the base item is of another
        /// type.
        /// </summary>
        public new QueryRepositoryItemAutocompleteEdit RepositoryItem
        {
            get
            {
                return base.RepositoryItem as QueryRepositoryItemAutocompleteEdit;
            }
        }
    }
}
