using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Jalnora.Generators.Metadata.WWSD
{
    /// <summary>
    /// Root element for the XML Definitions. 
    /// </summary>
    [JsonObject]
    public class DataDefinition
    {
        /// <summary>
        /// Gets or sets the data provider.
        /// The Data provider for this provider
        /// </summary>
        [JsonProperty(PropertyName = "@DataProvider")]
        public virtual string DataProvider { get; set; }

        /// <summary>
        /// Gets or sets the Business Component
        /// </summary>
        [JsonProperty(PropertyName = "@bc")]
        public virtual string Bc { get; set; }

        /// <summary>
        /// Gets or sets the is collection.
        /// Determines if the Business Component should be Collection and the DataProvider should return a collection
        /// </summary>
        [JsonProperty(PropertyName = "@isCollection")]
        public virtual bool IsCollection { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [only definition].
        /// In this case, no data provider will be generated, and the 
        /// data variable won't be initialized ( so, the developer will be able 
        /// to fill it manually
        /// </summary>
        [JsonProperty(PropertyName = "@onlyDefinition")]
        public virtual bool OnlyDefinition { get; set; }

        /// <summary>
        /// Cache Mode
        /// </summary>
        [JsonProperty(PropertyName = "@CacheEnabled")]
        public virtual bool CacheEnabled { get; set; }

        /// <summary>
        /// Gets or sets the attributes.
        /// </summary>
        /// <value>The attributes.</value>
        [JsonProperty(PropertyName = "attribute")]
        public virtual List<WWattribute> Attribute { get; set; } = new List<WWattribute>();

        /// <summary>
        /// Gets or sets the variables.
        /// List of variables the Provider will contain (all will be defined as parameters)
        /// </summary>
        [JsonProperty(PropertyName = "variable")]
        public virtual List<WWvariable> Variable { get; set; } = new List<WWvariable>();

        /// <summary>
        /// Gets or sets the order.
        /// </summary>
        [JsonProperty(PropertyName = "orders")]
        public virtual List<WWOrder> Orders { get; set; } = new List<WWOrder>();

        /// <summary>
        /// Gets or sets the filter.
        /// </summary>
        /// <value>The filter.</value>
        [JsonProperty(PropertyName = "filter")]
        public virtual WWFilter Filter { get; set; } = new WWFilter();

        /// <summary>
        /// Gets or sets the break condition.
        /// </summary>
        /// <value>The break condition.</value>
        [JsonProperty(PropertyName = "breakBy")]
        public virtual WWBreakBy BreakBy { get; set; } = new WWBreakBy();

    }

    /// <summary>
    /// Attribute List
    /// </summary>
    [JsonObject]
    public class WWattribute
    {
        /// <summary>
        /// Gets or sets the attribute.
        /// </summary>
        /// <value>The attribute.</value>
        [JsonProperty(PropertyName = "@attribute")]
        public virtual string Attribute { get; set; }

        /// <summary>
        /// Name of the attribute in the SDT.
        /// </summary>
        /// <value>The name of the attribute.</value>
        [JsonProperty(PropertyName = "@attributeName")]
        public virtual string AttributeName { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is key.
        /// </summary>
        /// <value><c>true</c> if this instance is key; otherwise, <c>false</c>.</value>
        [JsonProperty(PropertyName = "@isKey")]
        public virtual bool IsKey { get; set; }

        /// <summary>
        /// Gets or sets the variable type id.
        /// </summary>
        /// <value>The variable type id.</value>
        [JsonProperty(PropertyName = "@internalType")]
        public virtual int InternalType { get; set; }


    }

    /// <summary>
    /// Break By Structure
    /// </summary>
    [JsonObject]
    public class WWBreakBy
    {
        /// <summary>
        /// Gets or sets the name of the description attribute.
        /// </summary>
        /// <value>The name of the description attribute.</value>
        [JsonProperty(PropertyName = "@descriptionAttribute")]
        public virtual string DescriptionAttribute { get; set; }

        /// <summary>
        /// Gets or sets the attribute.
        /// </summary>
        /// <value>The attribute.</value>
        [JsonProperty(PropertyName = "attribute")]
        public virtual List<WWBreackAttribute> Attribute { get; set; } = new List<WWBreackAttribute>();

    }

    /// <summary>
    /// Breack attribute
    /// </summary>
    [JsonObject]
    public class WWBreackAttribute
    {
        /// <summary>
        /// Gets or sets the attribute.
        /// </summary>
        /// <value>The attribute.</value>
        [JsonProperty(PropertyName = "@attribute")]
        public virtual string Attribute { get; set; }
    }

    /// <summary>
    /// Variable Structure
    /// </summary>
    [JsonObject]
    public class WWvariable
    {
        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        [JsonProperty(PropertyName = "@Name")]
        public virtual string Name { get; set; }

        /// <summary>
        /// Gets or sets the Data RefType
        /// </summary>
        /// <value>The RefType.</value>
        [JsonProperty(PropertyName = "@Type")]
        public virtual string Type { get; set; }

        /// <summary>
        /// Gets or sets the Data Type Literal
        /// </summary>
        /// <value>The RefType.</value>
        [JsonProperty(PropertyName = "@TypeName")]
        public virtual string TypeName { get; set; }


        /// <summary>
        /// Gets or sets the domain (Data Type.
        /// </summary>
        /// <value>The domain.</value>
        [JsonProperty(PropertyName = "@Domain")]
        public virtual string Domain { get; set; }


        /// <summary>
        /// Gets or sets the is collection.
        /// </summary>
        /// <value><c>true</c> if the variable is collection; otherwise, <c>false</c>.</value>
        [JsonProperty(PropertyName = "@isCollection")]
        public virtual bool IsCollection { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is password.
        /// </summary>
        /// <value><c>true</c> if this instance is password; otherwise, <c>false</c>.</value>
        [JsonProperty(PropertyName = "@isPassword")]
        public virtual bool IsPassword { get; set; }

        /// <summary>
        /// Gets or sets the picture.
        /// </summary>
        /// <value>The picture.</value>
        [JsonProperty(PropertyName = "@picture")]
        public virtual string Picture { get; set; }

        /// <summary>
        /// Gets or sets the variable type id.
        /// </summary>
        /// <value>The variable type id.</value>
        [JsonProperty(PropertyName = "@internalType")]
        public virtual int InternalType { get; set; }
    }

    #region Expression Structure
    [JsonObject]
    public class Expression
    {
        /// <summary>
        /// Type of Expression
        /// </summary>
        /// <value>The type of the expr.</value>
        [JsonProperty(PropertyName = "@exprType")]
        public virtual string ExprType { get; set; }
    }
    /// <summary>
    /// Property access on a target expression. This class hides ExprType with "new" instead of
    /// overriding it, and it has no factory rule and no constructor default, so ExprType stays
    /// unset until it is assigned or deserialized.
    /// </summary>
    [JsonObject]
    public class PropertyExpression : Expression
    {
        /// <summary>
        /// Type of Expression
        /// </summary>
        /// <value>The type of the expr.</value>
        [JsonProperty(PropertyName = "@exprType")]
        public new virtual string ExprType { get; set; }

        /// <summary>
        /// Gets or sets the name of the property.
        /// </summary>
        /// <value>The name of the property.</value>
        [JsonProperty(PropertyName = "@propName")]
        public virtual string PropName { get; set; }

        /// <summary>
        /// Gets or sets the target.
        /// </summary>
        /// <value>The target.</value>
        [JsonProperty(PropertyName = "target")]
        public virtual Expression Target { get; set; } = new Expression();
    }
    /// <summary>
    /// Variable Element
    /// </summary>
    [JsonObject]
    [Jalnora.Generators.Tools.InstanceFactoryRule("@exprType='variable'")]
    public class VariableExpression : Expression
    {
        /// <summary>
        /// Type of Expression
        /// </summary>
        /// <value>The type of the expr.</value>
        [JsonProperty(PropertyName = "@exprType")]
        public override string ExprType { get; set; }

        /// <summary>
        /// Gets or sets the expression value.
        /// </summary>
        /// <value>The expression value.</value>
        [JsonProperty(PropertyName = "@exprValue")]
        public virtual string ExprValue { get; set; }

        /// <summary>
        /// Gets or sets the type of the expression data.
        /// </summary>
        /// <value>The type of the expression data.</value>
        [JsonProperty(PropertyName = "@exprDataType")]
        public virtual string ExprDataType { get; set; }

        public VariableExpression()
        {
            // This must equal the literal in the InstanceFactoryRule above. If they differ, a
            // saved node is read back as a different type or is not matched.
            ExprType = "variable";
        }
    }

    /// <summary>
    /// String Element
    /// </summary>
    [JsonObject]
    [Jalnora.Generators.Tools.InstanceFactoryRule("@exprType='string'")]
    public class StringExpression : Expression
    {
        /// <summary>
        /// Type of Expression
        /// </summary>
        /// <value>The type of the expr.</value>
        [JsonProperty(PropertyName = "@exprType")]
        public override string ExprType { get; set; }

        /// <summary>
        /// Gets or sets the expression value.
        /// </summary>
        /// <value>The expression value.</value>
        [JsonProperty(PropertyName = "@exprValue")]
        public virtual string ExprValue { get; set; }

        /// <summary>
        /// Gets or sets the type of the expression data.
        /// </summary>
        /// <value>The type of the expression data.</value>
        [JsonProperty(PropertyName = "@exprDataType")]
        public virtual string ExprDataType { get; set; }

        /// <summary>
        /// Presets the discriminator so that a string node built in code round-trips through its
        /// factory rule.
        /// </summary>
        public StringExpression()
        {
            // This must stay identical to the "@exprType='string'" rule on this class.
            ExprType = "string";
        }
    }
    [JsonObject]
    [Jalnora.Generators.Tools.InstanceFactoryRule("@exprType='number'")]
    public class NumberExpression : Expression
    {
        /// <summary>
        /// Type of Expression
        /// </summary>
        /// <value>The type of the expr.</value>
        [JsonProperty(PropertyName = "@exprType")]
        public override string ExprType { get; set; }

        /// <summary>
        /// Gets or sets the expression value.
        /// </summary>
        /// <value>The expression value.</value>
        [JsonProperty(PropertyName = "@exprValue")]
        public virtual string ExprValue { get; set; }

        /// <summary>
        /// Gets or sets the type of the expression data.
        /// </summary>
        /// <value>The type of the expression data.</value>
        [JsonProperty(PropertyName = "@exprDataType")]
        public virtual string ExprDataType { get; set; }

        /// <summary>
        /// Presets the discriminator so that a number node built in code round-trips through its
        /// factory rule.
        /// </summary>
        public NumberExpression()
        {
            // This must stay identical to the "@exprType='number'" rule on this class.
            ExprType = "number";
        }
    }

    /// <summary>
    /// Reference to a control by name. Unlike the literal nodes, it has no ExprDataType.
    /// </summary>
    [JsonObject]
    [Jalnora.Generators.Tools.InstanceFactoryRule("@exprType='control'")]
    public class ControlExpression : Expression
    {
        /// <summary>
        /// Type of Expression
        /// </summary>
        /// <value>The type of the expr.</value>
        [JsonProperty(PropertyName = "@exprType")]
        public override string ExprType { get; set; }

        /// <summary>
        /// Gets or sets the expression value.
        /// </summary>
        /// <value>The expression value.</value>
        [JsonProperty(PropertyName = "@exprValue")]
        public virtual string ExprValue { get; set; }


        /// <summary>
        /// Presets the discriminator so that a control node built in code round-trips through its
        /// factory rule.
        /// </summary>
        public ControlExpression()
        {
            // This must stay identical to the "@exprType='control'" rule on this class.
            ExprType = "control";
        }
    }
    /// <summary>
    /// Binary node. Operator is free text, and Left and Right are themselves expressions, so the
    /// tree nests to any depth through them.
    /// </summary>
    [JsonObject]
    [Jalnora.Generators.Tools.InstanceFactoryRule("@exprType='arithmetic'")]
    public class ArithmeticExpression : Expression
    {
        /// <summary>
        /// Type of Expression
        /// </summary>
        /// <value>The type of the expr.</value>
        [JsonProperty(PropertyName = "@exprType")]
        public override string ExprType { get; set; }

        /// <summary>
        /// Gets or sets the operator.
        /// </summary>
        /// <value>The operator.</value>
        [JsonProperty(PropertyName = "@operator")]
        public virtual string Operator { get; set; }

        /// <summary>
        /// Gets or sets the left.
        /// </summary>
        /// <value>The left.</value>
        [JsonProperty(PropertyName = "left")]
        public virtual Expression Left { get; set; } = new Expression();

        /// <summary>
        /// Gets or sets the right.
        /// </summary>
        /// <value>The right.</value>
        [JsonProperty(PropertyName = "right")]
        public virtual Expression Right { get; set; } = new Expression();

        /// <summary>
        /// Presets the discriminator so that an arithmetic node built in code round-trips through
        /// its factory rule.
        /// </summary>
        public ArithmeticExpression()
        {
            // This must stay identical to the "@exprType='arithmetic'" rule on this class.
            ExprType = "arithmetic";
        }
    }
    /// <summary>
    /// Function Expression
    /// </summary>
    [JsonObject]
    [Jalnora.Generators.Tools.InstanceFactoryRule("@exprType='function'")]
    public class FunctionExpression : Expression
    {
        /// <summary>
        /// Type of Expression
        /// </summary>
        /// <value>The type of the expr.</value>
        [JsonProperty(PropertyName = "@exprType")]
        public override string ExprType { get; set; }

        /// <summary>
        /// Gets or sets the name of the function.
        /// </summary>
        /// <value>The name of the function.</value>
        [JsonProperty(PropertyName = "@funcName")]
        public virtual string FuncName { get; set; }

        /// <summary>
        /// Gets or sets the type of the expression data.
        /// </summary>
        /// <value>The type of the expression data.</value>
        [JsonProperty(PropertyName = "@exprDataType")]
        public virtual string ExprDataType { get; set; }

        /// <summary>
        /// Gets or sets the parameters.
        /// </summary>
        /// <value>The parameters.</value>
        [JsonProperty(PropertyName = "parameters")]
        public virtual CallParameters Parameters { get; set; } = new CallParameters();

        /// <summary>
        /// Presets the discriminator so that a function node built in code round-trips through its
        /// factory rule. Parameters already starts as an empty list.
        /// </summary>
        public FunctionExpression()
        {
            // This must stay identical to the "@exprType='function'" rule on this class.
            ExprType = "function";
        }
    }

    /// <summary>
    /// CallParameters 
    /// </summary>
    [JsonObject]
    public class CallParameters
    {
        /// <summary>
        /// Gets or sets the parameter.
        /// </summary>
        /// <value>The parameter.</value>
        [JsonProperty(PropertyName = "parameter")]
        public virtual List<CallParameter> Parameter { get; set; } = new List<CallParameter>();
    }
    /// <summary>
    /// CallParameter
    /// </summary>
    [JsonObject]
    public class CallParameter
    {
        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>The value.</value>
        [JsonProperty(PropertyName = "@value")]
        public virtual string Value { get; set; }

        /// <summary>
        /// Nested expression for the parameter. It is initialised to a bare Expression, so readers
        /// never see null unless a null is deserialized or assigned.
        /// </summary>
        [JsonProperty(PropertyName = "expression")]
        public virtual Expression Expression { get; set; } = new Expression();

    }

    #endregion
}
