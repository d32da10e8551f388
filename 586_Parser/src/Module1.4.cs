/*
 * Builds parser data objects for rules, rule conditions, rule names, select conditions, string
 * constants, subroutines, symbols and type references, and hands each back as a native holder
 * pointer. Each Create method gets an empty object from the matching factory under
 * FactoryManager.Factory. It then moves every non-null pointer argument into a property, and in
 * the longest overloads it also records Row, CharPosition and Token. Each pointer argument is
 * converted with ati or atg, then passed to atj or ath and to delete, so the call consumes it.
 * WrapObject is the last step of every Create method: it keeps the finished object reachable
 * through a GCHandle and returns a 4-byte holder.
 */
using System;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Factories;

internal partial class Module1
{
    // Rule

    internal static unsafe cm* CreateRule(CCreateObjects* creator, cn* conditions, cm* name, cm* openparenthesis, cn* parameters, cm* closeparenthesis, int row, int charposition, int token)
    {
        // The rule starts with the factory's defaults. Any argument passed as null leaves its
        // property at that default, so a rule built with name null and parentheses null gets only
        // Conditions, Parameters and the position fields assigned here.
        Rule rule = FactoryManager.Factory.GetRuleFactory().CreateRuleData();
        if (conditions != null)
        {
            // List-shaped arguments (cn*) go through atg and ath, while single-node arguments
            // (cm*) go through ati and atj. The value is read into the property before the pointer
            // is handed to delete, so the reads must stay ahead of the delete calls.
            rule.Conditions = atg(conditions);
            ath(conditions);
            // After this the caller must treat conditions as consumed. Passing one pointer for
            // both conditions and parameters would send it to atg, ath and delete twice.
            delete(conditions, 4u);
        }
        if (name != null)
        {
            rule.Name = ati(name);
            atj(name);
            delete(name, 4u);
        }
        if (openparenthesis != null)
        {
            rule.OpenParenthesis = ati(openparenthesis);
            atj(openparenthesis);
            delete(openparenthesis, 4u);
        }
        if (parameters != null)
        {
            rule.Parameters = atg(parameters);
            ath(parameters);
            delete(parameters, 4u);
        }
        if (closeparenthesis != null)
        {
            rule.CloseParenthesis = ati(closeparenthesis);
            atj(closeparenthesis);
            delete(closeparenthesis, 4u);
        }
        // Position fields are set only after every pointer argument has been consumed. They are
        // plain ints, stored as given with no range check.
        rule.Row = row;
        rule.CharPosition = charposition;
        rule.Token = token;
        // If WrapObject returns null, the caller gets null, but the argument pointers above have
        // already gone to delete.
        return WrapObject(rule);
    }

    // RuleCondition

    internal static unsafe cm* CreateRuleCondition(CCreateObjects* creator, cm* command, cm* expression, ExpressionType expressiontype)
    {
        // This overload leaves Row, CharPosition and Token at the factory defaults.
        RuleCondition condition = FactoryManager.Factory.GetRuleConditionFactory().CreateRuleConditionData();
        FillRuleCondition(condition, command, expression, expressiontype);
        return WrapObject(condition);
    }

    /// <summary>
    /// This is the overload above plus a source position. Both share FillRuleCondition, so they
    /// consume command and expression the same way.
    /// </summary>
    internal static unsafe cm* CreateRuleCondition(CCreateObjects* creator, cm* command, cm* expression, ExpressionType expressiontype, int row, int charposition, int token)
    {
        RuleCondition condition = FactoryManager.Factory.GetRuleConditionFactory().CreateRuleConditionData();
        FillRuleCondition(condition, command, expression, expressiontype);
        condition.Row = row;
        condition.CharPosition = charposition;
        condition.Token = token;
        return WrapObject(condition);
    }

    /// <summary>
    /// Shared by both CreateRuleCondition overloads. expressiontype is a value type and is always
    /// assigned, even when command and expression are both null.
    /// </summary>
    private static unsafe void FillRuleCondition(RuleCondition condition, cm* command, cm* expression, ExpressionType expressiontype)
    {
        if (command != null)
        {
            condition.Command = ati(command);
            atj(command);
            delete(command, 4u);
        }
        if (expression != null)
        {
            condition.Expression = ati(expression);
            atj(expression);
            delete(expression, 4u);
        }
        condition.ExpressionType = expressiontype;
    }

    // RuleName

    internal static unsafe cm* CreateRuleName(CCreateObjects* creator, cm* blanks)
    {
        // The RuleName overloads add detail in steps: blanks only, then Text, then Text with
        // position. This overload leaves Text at its default.
        RuleName ruleName = FactoryManager.Factory.GetRuleNameFactory().CreateRuleNameData();
        if (blanks != null)
        {
            ruleName.Blanks = ati(blanks);
            atj(blanks);
            delete(blanks, 4u);
        }
        return WrapObject(ruleName);
    }

    internal static unsafe cm* CreateRuleName(CCreateObjects* creator, cm* blanks, string text)
    {
        RuleName ruleName = FactoryManager.Factory.GetRuleNameFactory().CreateRuleNameData();
        if (blanks != null)
        {
            ruleName.Blanks = ati(blanks);
            atj(blanks);
            delete(blanks, 4u);
        }
        // A null text is stored as null, since text is assigned with no check.
        ruleName.Text = text;
        return WrapObject(ruleName);
    }

    internal static unsafe cm* CreateRuleName(CCreateObjects* creator, cm* blanks, string text, int row, int charposition, int token)
    {
        RuleName ruleName = FactoryManager.Factory.GetRuleNameFactory().CreateRuleNameData();
        if (blanks != null)
        {
            ruleName.Blanks = ati(blanks);
            atj(blanks);
            delete(blanks, 4u);
        }
        // Text is assigned after blanks has been consumed, but the two are independent, so their
        // order does not affect the result.
        ruleName.Text = text;
        ruleName.Row = row;
        ruleName.CharPosition = charposition;
        ruleName.Token = token;
        return WrapObject(ruleName);
    }

    // SelectCondition

    internal static unsafe cm* CreateSelectCondition(CCreateObjects* creator, cm* condition)
    {
        // This overload sets only Condition. Unlike FillSelectCondition, it leaves Expression and
        // Punctuation at their defaults.
        SelectCondition selectCondition = FactoryManager.Factory.GetSelectConditionFactory().CreateSelectConditionData();
        if (condition != null)
        {
            selectCondition.Condition = ati(condition);
            atj(condition);
            delete(condition, 4u);
        }
        return WrapObject(selectCondition);
    }

    /// <summary>
    /// Delegates to FillSelectCondition, so this overload and the positioned one consume their
    /// three pointers identically.
    /// </summary>
    internal static unsafe cm* CreateSelectCondition(CCreateObjects* creator, cm* condition, cm* expression, cm* punctuation)
    {
        SelectCondition selectCondition = FactoryManager.Factory.GetSelectConditionFactory().CreateSelectConditionData();
        FillSelectCondition(selectCondition, condition, expression, punctuation);
        return WrapObject(selectCondition);
    }

    internal static unsafe cm* CreateSelectCondition(CCreateObjects* creator, cm* condition, cm* expression, cm* punctuation, int row, int charposition, int token)
    {
        SelectCondition selectCondition = FactoryManager.Factory.GetSelectConditionFactory().CreateSelectConditionData();
        FillSelectCondition(selectCondition, condition, expression, punctuation);
        selectCondition.Row = row;
        selectCondition.CharPosition = charposition;
        selectCondition.Token = token;
        return WrapObject(selectCondition);
    }

    /// <summary>
    /// Each pointer is handled on its own. For example, condition and punctuation given with
    /// expression null assign two properties and leave Expression untouched.
    /// </summary>
    private static unsafe void FillSelectCondition(SelectCondition selectCondition, cm* condition, cm* expression, cm* punctuation)
    {
        if (condition != null)
        {
            selectCondition.Condition = ati(condition);
            atj(condition);
            delete(condition, 4u);
        }
        if (expression != null)
        {
            selectCondition.Expression = ati(expression);
            atj(expression);
            delete(expression, 4u);
        }
        if (punctuation != null)
        {
            selectCondition.Punctuation = ati(punctuation);
            atj(punctuation);
            delete(punctuation, 4u);
        }
    }

    // StringConstant

    internal static unsafe cm* CreateStringConstant(CCreateObjects* creator, cm* blanks)
    {
        // The StringConstant overloads mirror the RuleName ones: blanks only, then Text, then Text
        // with Row, CharPosition and Token.
        StringConstant constant = FactoryManager.Factory.GetStringConstantFactory().CreateStringConstantData();
        if (blanks != null)
        {
            constant.Blanks = ati(blanks);
            atj(blanks);
            delete(blanks, 4u);
        }
        return WrapObject(constant);
    }

    internal static unsafe cm* CreateStringConstant(CCreateObjects* creator, cm* blanks, string text)
    {
        StringConstant constant = FactoryManager.Factory.GetStringConstantFactory().CreateStringConstantData();
        if (blanks != null)
        {
            constant.Blanks = ati(blanks);
            atj(blanks);
            delete(blanks, 4u);
        }
        // text is stored unchanged, null included.
        constant.Text = text;
        return WrapObject(constant);
    }

    internal static unsafe cm* CreateStringConstant(CCreateObjects* creator, cm* blanks, string text, int row, int charposition, int token)
    {
        StringConstant constant = FactoryManager.Factory.GetStringConstantFactory().CreateStringConstantData();
        if (blanks != null)
        {
            constant.Blanks = ati(blanks);
            atj(blanks);
            delete(blanks, 4u);
        }
        constant.Text = text;
        constant.Row = row;
        constant.CharPosition = charposition;
        constant.Token = token;
        return WrapObject(constant);
    }

    // StringConstantNoTranslatable

    internal static unsafe cm* CreateStringConstantNoTranslatable(CCreateObjects* creator, cm* blanks)
    {
        // Same shape as StringConstant, but built from its own factory, so the result is a
        // StringConstantNoTranslatable object rather than a StringConstant.
        StringConstantNoTranslatable constant = FactoryManager.Factory.GetStringConstantNoTranslatableFactory().CreateStringConstantNoTranslatableData();
        if (blanks != null)
        {
            constant.Blanks = ati(blanks);
            atj(blanks);
            delete(blanks, 4u);
        }
        return WrapObject(constant);
    }

    internal static unsafe cm* CreateStringConstantNoTranslatable(CCreateObjects* creator, cm* blanks, string text)
    {
        StringConstantNoTranslatable constant = FactoryManager.Factory.GetStringConstantNoTranslatableFactory().CreateStringConstantNoTranslatableData();
        if (blanks != null)
        {
            constant.Blanks = ati(blanks);
            atj(blanks);
            delete(blanks, 4u);
        }
        constant.Text = text;
        return WrapObject(constant);
    }

    internal static unsafe cm* CreateStringConstantNoTranslatable(CCreateObjects* creator, cm* blanks, string text, int row, int charposition, int token)
    {
        StringConstantNoTranslatable constant = FactoryManager.Factory.GetStringConstantNoTranslatableFactory().CreateStringConstantNoTranslatableData();
        if (blanks != null)
        {
            constant.Blanks = ati(blanks);
            atj(blanks);
            delete(blanks, 4u);
        }
        constant.Text = text;
        constant.Row = row;
        constant.CharPosition = charposition;
        constant.Token = token;
        return WrapObject(constant);
    }

    // Subroutine

    internal static unsafe cm* CreateSubroutine(CCreateObjects* creator, cn* body, cm* end)
    {
        // The Subroutine overloads layer the helpers. Every overload fills Body and End, the next
        // adds Parameters, the next adds Name, and the last adds position. For example, the
        // four-pointer overload called with parameters null sets Body, End and Name but leaves
        // Parameters unset.
        Subroutine subroutine = FactoryManager.Factory.GetSubroutineFactory().CreateSubroutineData();
        FillSubroutineBlock(subroutine, body, end);
        return WrapObject(subroutine);
    }

    /// <summary>
    /// Parameters is consumed only through FillSubroutineParameters, so a null parameters pointer
    /// here leaves that property at its default.
    /// </summary>
    internal static unsafe cm* CreateSubroutine(CCreateObjects* creator, cn* body, cm* end, cn* parameters)
    {
        Subroutine subroutine = FactoryManager.Factory.GetSubroutineFactory().CreateSubroutineData();
        FillSubroutineBlock(subroutine, body, end);
        FillSubroutineParameters(subroutine, parameters);
        return WrapObject(subroutine);
    }

    internal static unsafe cm* CreateSubroutine(CCreateObjects* creator, cn* body, cm* end, cn* parameters, cm* name)
    {
        Subroutine subroutine = FactoryManager.Factory.GetSubroutineFactory().CreateSubroutineData();
        FillSubroutineBlock(subroutine, body, end);
        FillSubroutineParameters(subroutine, parameters);
        FillSubroutineName(subroutine, name);
        return WrapObject(subroutine);
    }

    /// <summary>
    /// Position fields are set after all three helpers have run, matching the order used by the
    /// other positioned Create methods.
    /// </summary>
    internal static unsafe cm* CreateSubroutine(CCreateObjects* creator, cn* body, cm* end, cn* parameters, cm* name, int row, int charposition, int token)
    {
        Subroutine subroutine = FactoryManager.Factory.GetSubroutineFactory().CreateSubroutineData();
        FillSubroutineBlock(subroutine, body, end);
        FillSubroutineParameters(subroutine, parameters);
        FillSubroutineName(subroutine, name);
        subroutine.Row = row;
        subroutine.CharPosition = charposition;
        subroutine.Token = token;
        return WrapObject(subroutine);
    }

    /// <summary>
    /// body is a list-shaped argument handled with atg and ath, while end is a single node handled
    /// with ati and atj. The two are independent, and either may be null.
    /// </summary>
    private static unsafe void FillSubroutineBlock(Subroutine subroutine, cn* body, cm* end)
    {
        if (body != null)
        {
            subroutine.Body = atg(body);
            ath(body);
            delete(body, 4u);
        }
        if (end != null)
        {
            subroutine.End = ati(end);
            atj(end);
            delete(end, 4u);
        }
    }

    /// <summary>
    /// Kept separate from FillSubroutineBlock so that the shorter overloads can skip it entirely.
    /// </summary>
    private static unsafe void FillSubroutineParameters(Subroutine subroutine, cn* parameters)
    {
        if (parameters != null)
        {
            subroutine.Parameters = atg(parameters);
            ath(parameters);
            delete(parameters, 4u);
        }
    }

    private static unsafe void FillSubroutineName(Subroutine subroutine, cm* name)
    {
        if (name != null)
        {
            subroutine.Name = ati(name);
            atj(name);
            delete(name, 4u);
        }
    }

    // Symbol

    internal static unsafe cm* CreateSymbol(CCreateObjects* creator, cm* blanks)
    {
        // The Symbol overloads follow the same three-step pattern as RuleName and StringConstant.
        Symbol symbol = FactoryManager.Factory.GetSymbolFactory().CreateSymbolData();
        if (blanks != null)
        {
            symbol.Blanks = ati(blanks);
            atj(blanks);
            delete(blanks, 4u);
        }
        return WrapObject(symbol);
    }

    internal static unsafe cm* CreateSymbol(CCreateObjects* creator, cm* blanks, string text)
    {
        Symbol symbol = FactoryManager.Factory.GetSymbolFactory().CreateSymbolData();
        if (blanks != null)
        {
            symbol.Blanks = ati(blanks);
            atj(blanks);
            delete(blanks, 4u);
        }
        // text is stored as given, so an empty or null text is kept as-is.
        symbol.Text = text;
        return WrapObject(symbol);
    }

    internal static unsafe cm* CreateSymbol(CCreateObjects* creator, cm* blanks, string text, int row, int charposition, int token)
    {
        Symbol symbol = FactoryManager.Factory.GetSymbolFactory().CreateSymbolData();
        if (blanks != null)
        {
            symbol.Blanks = ati(blanks);
            atj(blanks);
            delete(blanks, 4u);
        }
        symbol.Text = text;
        symbol.Row = row;
        symbol.CharPosition = charposition;
        symbol.Token = token;
        return WrapObject(symbol);
    }

    // TypeReference

    internal static unsafe cm* CreateTypeReference(CCreateObjects* creator, int id)
    {
        // Id is assigned in every TypeReference overload, whatever else is passed. This overload
        // sets nothing but Id.
        TypeReference reference = FactoryManager.Factory.GetTypeReferenceFactory().CreateTypeReferenceData();
        reference.Id = id;
        return WrapObject(reference);
    }

    internal static unsafe cm* CreateTypeReference(CCreateObjects* creator, int id, cm* blanks)
    {
        TypeReference reference = FactoryManager.Factory.GetTypeReferenceFactory().CreateTypeReferenceData();
        reference.Id = id;
        if (blanks != null)
        {
            reference.Blanks = ati(blanks);
            atj(blanks);
            delete(blanks, 4u);
        }
        return WrapObject(reference);
    }

    /// <summary>
    /// With id 7, blanks null and text "x", the result has Id 7, Text "x" and Blanks left at its
    /// default.
    /// </summary>
    internal static unsafe cm* CreateTypeReference(CCreateObjects* creator, int id, cm* blanks, string text)
    {
        TypeReference reference = FactoryManager.Factory.GetTypeReferenceFactory().CreateTypeReferenceData();
        reference.Id = id;
        if (blanks != null)
        {
            reference.Blanks = ati(blanks);
            atj(blanks);
            delete(blanks, 4u);
        }
        reference.Text = text;
        return WrapObject(reference);
    }

    internal static unsafe cm* CreateTypeReference(CCreateObjects* creator, int id, cm* blanks, string text, int row, int charposition, int token)
    {
        TypeReference reference = FactoryManager.Factory.GetTypeReferenceFactory().CreateTypeReferenceData();
        reference.Id = id;
        if (blanks != null)
        {
            reference.Blanks = ati(blanks);
            atj(blanks);
            delete(blanks, 4u);
        }
        reference.Text = text;
        reference.Row = row;
        reference.CharPosition = charposition;
        reference.Token = token;
        return WrapObject(reference);
    }

    // Allocates a native holder that keeps a handle to the managed object.
    private static unsafe cm* WrapObject(object value)
    {
        // The 4-byte block holds one int: the handle value.
        cm* holder = (cm*)@new(4u);
        // On allocation failure no GCHandle has been created yet, so nothing needs releasing and
        // null goes back to the caller.
        if (holder == null)
            return null;
        // GCHandle.Alloc keeps value reachable until the handle is freed. If this step throws, the
        // holder is handed to delete and the exception is rethrown, so no holder without a handle
        // is returned.
        try
        {
            *(int*)holder = ((IntPtr)GCHandle.Alloc(value)).ToInt32();
        }
        catch
        {
            delete(holder, 4u);
            throw;
        }
        // The holder carries the only copy of the handle value produced here, so the handle, and
        // the object it keeps reachable, stays alive until someone frees it.
        return holder;
    }
}
