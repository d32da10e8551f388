/*
 * Models expressions as a tree of Json.NET-mapped objects tagged by @exprType. Each subclass
 * presets ExprType in its constructor to the value its InstanceFactoryRule text names, and
 * redeclares ExprType as an override. The leaf kinds (datatype, variable, attribute, string,
 * constant, comment, keyword, number, boolean, control) keep their content in the string
 * ExprValue. Property, memberindex and method nodes link to further Expression objects through
 * Target, Member and Index, and method nodes also hold call parameters.
 */
using Jalnora.Generators.Tools;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Jalnora.Generators.Metadata.WWSD.Common
{
	#region Expressions
	[JsonObject]
	public class Expression 
	{
		[JsonProperty(PropertyName = "@exprType")]
		public virtual string ExprType { get; set; }

		[JsonProperty(PropertyName = "@exprDataType")]
		public virtual string ExprDataType { get; set; }
	}

	[JsonObject] 
	[InstanceFactoryRule("@exprType='datatype'")]
	public class DatatypeExpression : Expression, ITypeExpression
	{
		public DatatypeExpression()
		{this.ExprType = "datatype";}

		/// <summary>
		/// The override has its own storage, so instances of this class never use the base
		/// property's value; the same holds for every subclass below.
		/// </summary>
		[JsonProperty(PropertyName = "@exprType")]
		public override string ExprType {get; set;}

		[JsonProperty(PropertyName = "@exprValue")]

		public virtual string  ExprValue {get; set; }
	}

	[JsonObject] 
	[InstanceFactoryRule("@exprType='property'")]
	public class PropertyExpression : Expression
	{
		public PropertyExpression()
		{this.ExprType = "property";}

		[JsonProperty(PropertyName = "@exprType")]
		public override string ExprType {get; set;}

		[JsonProperty(PropertyName = "@propName")]

		public virtual string  PropName {get; set; }

		[JsonProperty(PropertyName = "target")]

		public virtual Expression  Target {get; set; } = new Expression();
	}

	[JsonObject] 
	[InstanceFactoryRule("@exprType='memberindex'")]
	public class MemberIndexExpression : Expression
	{
		public MemberIndexExpression()
		{this.ExprType = "memberindex";}

		[JsonProperty(PropertyName = "@exprType")]
		public override string ExprType {get; set;}

		[JsonProperty(PropertyName = "member")]

		public virtual Expression  Member {get; set; } = new Expression();

		/// <summary>
		/// Index expressions keep their input order, and input without an index key leaves the list
		/// empty rather than null.
		/// </summary>
		[JsonProperty(PropertyName = "index")]

		public virtual List<Expression>  Index {get; set; } = new List<Expression>();
	}

	[JsonObject] 
	[InstanceFactoryRule("@exprType='method'")]
	public class MethodExpression : Expression, SolneTo.SmartDevices.Extensions.Transform.ConvertActionsToAsyncStruc._MethodExpression, SolneTo.SmartDevices.Extensions.Transform.ConvertActionsToAsyncStruc.IParametrizedExpression
	{
		public MethodExpression()
		{this.ExprType = "method";}

		[JsonProperty(PropertyName = "@exprType")]
		public override string ExprType {get; set;}

		[JsonProperty(PropertyName = "@methName")]

		public virtual string  MethName {get; set; }

		[JsonProperty(PropertyName = "target")]

		public virtual Expression  Target {get; set; } = new Expression();

		/// <summary>
		/// Arguments default to an empty CallParameters, so a method with none still has a non-null
		/// Parameters.
		/// </summary>
		[JsonProperty(PropertyName = "parameters")]

		public virtual CallParameters  Parameters {get; set; } = new CallParameters();
	}

	/// <summary>
	/// VariableExpression shares IAttributeOrVariableExpression with AttributeExpression, so code
	/// can handle both kinds through one type while their tags stay 'variable' and 'attribute'.
	/// </summary>
	[JsonObject] 
	[InstanceFactoryRule("@exprType='variable'")]
	public class VariableExpression : Expression, IAttributeOrVariableExpression
	{
		public VariableExpression()
		{this.ExprType = "variable";}

		[JsonProperty(PropertyName = "@exprType")]
		public override string ExprType {get; set;}

		[JsonProperty(PropertyName = "@exprValue")]

		public virtual string  ExprValue {get; set; }
	}

	#endregion

	#region Attributes

	[JsonObject] 
	[InstanceFactoryRule("@exprType='attribute'")]
	public class AttributeExpression : Expression, IAttributeOrVariableExpression
	{
		public AttributeExpression()
		{this.ExprType = "attribute";}

		[JsonProperty(PropertyName = "@exprType")]
		public override string ExprType {get; set;}

		[JsonProperty(PropertyName = "@exprValue")]

		public virtual string  ExprValue {get; set; }
	}

	#endregion

	#region Constants

	[JsonObject] 
	[InstanceFactoryRule("@exprType='string'")]
	public class StringExpression : Expression
	{
		public StringExpression()
		{this.ExprType = "string";}

		[JsonProperty(PropertyName = "@exprType")]
		public override string ExprType {get; set;}

		[JsonProperty(PropertyName = "@exprValue")]

		public virtual string  ExprValue {get; set; }
	}

	[JsonObject] 
	[InstanceFactoryRule("@exprType='constant'")]
	public class ConstantExpression : Expression
	{
		public ConstantExpression()
		{this.ExprType = "constant";}

		[JsonProperty(PropertyName = "@exprType")]
		public override string ExprType {get; set;}

		[JsonProperty(PropertyName = "@exprValue")]

		public virtual string  ExprValue {get; set; }
	}

	[JsonObject] 
	[InstanceFactoryRule("@exprType='comment'")]
	public class CommentExpression : Expression
	{
		public CommentExpression()
		{this.ExprType = "comment";}

		[JsonProperty(PropertyName = "@exprType")]
		public override string ExprType {get; set;}

		[JsonProperty(PropertyName = "@exprValue")]

		public virtual string  ExprValue {get; set; }
	}

	[JsonObject] 
	[InstanceFactoryRule("@exprType='keyword'")]
	public class KeywordExpression : Expression
	{
		public KeywordExpression()
		{this.ExprType = "keyword";}

		[JsonProperty(PropertyName = "@exprType")]
		public override string ExprType {get; set;}

		[JsonProperty(PropertyName = "@exprValue")]

		public virtual string  ExprValue {get; set; }
	}

	/// <summary>
	/// ExprValue stays text: a number such as 42 is held as the string "42", and nothing here
	/// parses or checks it. BooleanExpression works the same way.
	/// </summary>
	[JsonObject] 
	[InstanceFactoryRule("@exprType='number'")]
	public class NumberExpression : Expression
	{
		public NumberExpression()
		{this.ExprType = "number";}

		[JsonProperty(PropertyName = "@exprType")]
		public override string ExprType {get; set;}

		[JsonProperty(PropertyName = "@exprValue")]

		public virtual string  ExprValue {get; set; }
	}

	[JsonObject] 
	[InstanceFactoryRule("@exprType='boolean'")]
	public class BooleanExpression : Expression
	{
		public BooleanExpression()
		{this.ExprType = "boolean";}

		[JsonProperty(PropertyName = "@exprType")]
		public override string ExprType {get; set;}

		[JsonProperty(PropertyName = "@exprValue")]

		public virtual string  ExprValue {get; set; }
	}

	[JsonObject] 
	[InstanceFactoryRule("@exprType='control'")]
	public class ControlExpression : Expression
	{
		public ControlExpression()
		{this.ExprType = "control";}

		[JsonProperty(PropertyName = "@exprType")]
		public override string ExprType {get; set;}

		[JsonProperty(PropertyName = "@exprValue")]

		public virtual string  ExprValue {get; set; }
	}

	#endregion
}
