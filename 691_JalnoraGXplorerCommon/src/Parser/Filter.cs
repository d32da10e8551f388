/*
 * Declares the shared vocabulary of the query filter parser: aggregation kinds, filter scopes,
 * arithmetic operand kinds, token kinds, and a delegate that builds an aggregated item string.
 */
using System;
using System.Collections.Generic;

namespace Jalnora.GXplorer.Common.Parser
{
	#region Operacion

	/// <summary>
	/// None is the first member and so has value zero, which makes it what an unset Aggregation
	/// field holds.
	/// </summary>
	public enum Aggregation
	{
		None,
		Sum,
		Count,
		Average,
		Max,
		Min
	}
	#endregion

	public enum ArithmeticExpressionType
	{
		Attribute,
		Constant,
		Expression
	}

	public enum FilterType
	{
		SelfNoAggregation,
		SelfWithAggregation,
		OtherNoAggregation,
		OtherWithAggregation
	}

	/// <summary>
	/// A handler must assign itemAgg before returning, because it is an out parameter; it gets the
	/// expression, its aggregation, the target expressions and the local filters.
	/// </summary>
	public delegate void MakeItemAggDelegate(String prologExpression, Aggregation prologExpressionAggregation, AggregationStructure aggStruct, String targetStringExpression, String targetInnerStringExpression, List<LocalFilter> localFilters, out String itemAgg);

	public enum TokenType
	{
		Attribute,
		Domain,
		EnumValue,
		OpenParenthesis,
		CloseParenthesis,
		NumericConstant,
		UntranslatableCharacterConstant,
		DateConstant,
		DateTimeConstant,
		True,
		False,
		Parameter,
		Period,
		Comma,
		Semicolon,
		ArithmeticOperator,
		LogicalOperator,
		RelationalOperator,
		Like,
		Aggregation,
		Function,
		Method,
		Property,
		Where,
		When,
		By,
		DefinedBy,
		WeightedBy,
		ForEach,
		In,
		To,
		If,
		Otherwise,
		TranslatableCharacterConstant,
		Static,
		UserIdentifier,
		ExtendedMember,
		ExtendedMemberIdentifier
	}
}
