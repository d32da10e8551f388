/*
 * Turns a flat list of parser facts, each holding a value in its first argument and a numeric
 * token type in its second, into a tree of GXExpression objects. ParseExpression tries four stages
 * in turn: a split at a top-level operator, a named function call, a "udp" call, and finally
 * classifying one fact by its token type. It recurses on each operand or argument list it cuts
 * out. Each of the first three stages starts with TrimBrackets, which copies the list, gives each
 * fact a bracket level and drops one pair of brackets that encloses the whole list, so operators
 * and argument boundaries are only taken at the right depth. Variables, attributes and functions
 * are resolved against the owner object or the knowledge base singleton as the tree is built.
 */
using System;
using System.Collections.Generic;
using Jalnora.Elderen.Debugx.SpcParser;

namespace Jalnora.Elderen.Debugx.ObjectModel
{
	/// <summary>
	/// Expression.
	/// </summary>
	public abstract class GXExpression
	{
		/// <summary>
		/// Backing field, read and written only through the internal ExpressionType property.
		/// </summary>
		private GXExpressionType m_expressionType;

		/// <summary>
		/// Helper method that Check if an argument is null.
		/// </summary>
		/// <param name="argumentReference">Argument reference.</param>
		/// <param name="argumentName">Argument name. Cannot be null or empty to produce an appropriate exception.</param>
		/// <exception cref="ArgumentNullException">
		/// <para>
		/// Exception thrown if the <paramref name="argumentReference"/> is null.
		/// </para>
		/// </exception>
		protected void CheckNotNullArgument(object argumentReference, string argumentName)
		{
			if (argumentReference == null)
			{
				throw new ArgumentNullException(argumentName);
			}
		}

		/// <summary>
		/// Each concrete expression supplies its own conversion to an array of facts.
		/// </summary>
		public abstract Fact[] ToFacts();

		internal GXExpressionType ExpressionType
		{
			get { return m_expressionType; }
			set { m_expressionType = value; }
		}

		/// <summary>
		/// Try parse expression from facts.
		/// </summary>
		/// <param name="facts">Fact list.</param>
		/// <param name="owner">Owner Object.</param>
		/// <returns>Parsed expression.</returns>
		public static GXExpression ParseExpression(List<Fact> facts, GXObject owner)
		{
			// A null or empty list yields null rather than an exception. The recursive calls below
			// rely on this: a split at the first or last fact leaves one side null, and that
			// operand then becomes null.
			if (facts == null || facts.Count <= 0)
			{
				return null;
			}
			GXExpression expression = null;

			// Splitting is tried before the call parsers. A list made of a call followed by a
			// top-level operator of a split type and an operand also starts with a call fact, and
			// only the split keeps the operator and the right operand in the tree.
			ParseBinaryOperationExpressionResult binaryOperationResult = GXExpression.ParseBinaryOperationExpressionInternal(facts);
			if (binaryOperationResult != null)
			{
				// The operator text picked by SplitFactsByBinaryOperator decides the node. An
				// UNKNOWN type matches no case, so expression stays null and null is returned.
				switch (binaryOperationResult.ExpressionType)
				{
					case GXExpressionType.AND:
						expression = new GXBinaryOperationExpression(GXExpression.ParseExpression(binaryOperationResult.LeftFacts, owner), GXBinaryOperator.AND, GXExpression.ParseExpression(binaryOperationResult.RightFacts, owner));
						break;
					case GXExpressionType.OR:
						expression = new GXBinaryOperationExpression(GXExpression.ParseExpression(binaryOperationResult.LeftFacts, owner), GXBinaryOperator.OR, GXExpression.ParseExpression(binaryOperationResult.RightFacts, owner));
						break;
					case GXExpressionType.NOT:
						// NOT is taken as a prefix: only the facts after the operator are parsed,
						// and any facts before it are ignored.
						expression = new GXUnaryOperationExpression(GXUnaryOperator.NOT, GXExpression.ParseExpression(binaryOperationResult.RightFacts, owner));
						break;
					case GXExpressionType.LESS_THAN:
						expression = new GXBinaryOperationExpression(GXExpression.ParseExpression(binaryOperationResult.LeftFacts, owner), GXBinaryOperator.LESS_THAN, GXExpression.ParseExpression(binaryOperationResult.RightFacts, owner));
						break;
					case GXExpressionType.LESS_THAN_OR_EQUAL:
						expression = new GXBinaryOperationExpression(GXExpression.ParseExpression(binaryOperationResult.LeftFacts, owner), GXBinaryOperator.LESS_THAN_OR_EQUAL, GXExpression.ParseExpression(binaryOperationResult.RightFacts, owner));
						break;
					case GXExpressionType.GREATER_THAN:
						expression = new GXBinaryOperationExpression(GXExpression.ParseExpression(binaryOperationResult.LeftFacts, owner), GXBinaryOperator.GREATER_THAN, GXExpression.ParseExpression(binaryOperationResult.RightFacts, owner));
						break;
					case GXExpressionType.GREATER_THAN_OR_EQUAL:
						expression = new GXBinaryOperationExpression(GXExpression.ParseExpression(binaryOperationResult.LeftFacts, owner), GXBinaryOperator.GREATER_THAN_OR_EQUAL, GXExpression.ParseExpression(binaryOperationResult.RightFacts, owner));
						break;
					case GXExpressionType.NOT_EQUAL:
						expression = new GXBinaryOperationExpression(GXExpression.ParseExpression(binaryOperationResult.LeftFacts, owner), GXBinaryOperator.NOT_EQUAL, GXExpression.ParseExpression(binaryOperationResult.RightFacts, owner));
						break;
					case GXExpressionType.EQUAL:
						expression = new GXBinaryOperationExpression(GXExpression.ParseExpression(binaryOperationResult.LeftFacts, owner), GXBinaryOperator.EQUAL, GXExpression.ParseExpression(binaryOperationResult.RightFacts, owner));
						break;
					case GXExpressionType.ADDITION:
						expression = new GXBinaryOperationExpression(GXExpression.ParseExpression(binaryOperationResult.LeftFacts, owner), GXBinaryOperator.ADDITION, GXExpression.ParseExpression(binaryOperationResult.RightFacts, owner));
						break;
					case GXExpressionType.SUBTRACTION:
						expression = new GXBinaryOperationExpression(GXExpression.ParseExpression(binaryOperationResult.LeftFacts, owner), GXBinaryOperator.SUBTRACTION, GXExpression.ParseExpression(binaryOperationResult.RightFacts, owner));
						break;
					case GXExpressionType.MULTIPLICATION:
						expression = new GXBinaryOperationExpression(GXExpression.ParseExpression(binaryOperationResult.LeftFacts, owner), GXBinaryOperator.MULTIPLICATION, GXExpression.ParseExpression(binaryOperationResult.RightFacts, owner));
						break;
					case GXExpressionType.DIVISION:
						expression = new GXBinaryOperationExpression(GXExpression.ParseExpression(binaryOperationResult.LeftFacts, owner), GXBinaryOperator.DIVISION, GXExpression.ParseExpression(binaryOperationResult.RightFacts, owner));
						break;
					case GXExpressionType.EXPONENTIAL:
						expression = new GXBinaryOperationExpression(GXExpression.ParseExpression(binaryOperationResult.LeftFacts, owner), GXBinaryOperator.EXPONENTIAL, GXExpression.ParseExpression(binaryOperationResult.RightFacts, owner));
						break;
				}
				return expression;
			}

			// Only reached when no top-level operator was found. A result here means the list is a
			// call whose first fact names a function other than udp.
			ParseFunctionExpressionResult functionExpressionResult = GXExpression.ParseFunctionExpressionInternal(facts, owner);
			if (functionExpressionResult != null)
			{
				// Each argument list is parsed recursively in order, so argument positions match
				// the indexes in Arguments.
				expression = new GXFunctionExpression(functionExpressionResult.FunctionName);
				// parse Arguments
				foreach (List<Fact> argumentFacts in functionExpressionResult.ArgumentFacts)
				{
					(expression as GXFunctionExpression).Arguments.Add(ParseExpression(argumentFacts, owner));
				}
				return expression;
			}

			ParseUdpExpressionResult udpExpressionResult = GXExpression.ParseUdpExpressionInternal(facts, owner);
			if (udpExpressionResult != null)
			{
				// Number is the matched owner function's Number, or -1 when none matched; it is
				// not the attribute number written in the call.
				expression = new GXUdpExpression(udpExpressionResult.Number);
				// Attribute, Variable and ComplexAssign are only assigned when non-null, while
				// Function is assigned even when no owner function matched and it is null.
				if (udpExpressionResult.Attribute != null) { (expression as GXUdpExpression).Attribute = udpExpressionResult.Attribute; }
				if (udpExpressionResult.Variable != null) { (expression as GXUdpExpression).Variable = udpExpressionResult.Variable; }
				if (udpExpressionResult.ComplexAssign != null) { (expression as GXUdpExpression).ComplexAssign = udpExpressionResult.ComplexAssign; }
				(expression as GXUdpExpression).Function = udpExpressionResult.Function;
				// parse Arguments
				foreach (List<Fact> argumentFacts in udpExpressionResult.ArgumentFacts)
				{
					(expression as GXUdpExpression).Arguments.Add(ParseExpression(argumentFacts, owner));
				}
				return expression;
			}

			// Fallback for lists that are neither an operation nor a call. The result comes from a
			// single fact, or for type 29 from the sub-facts of the first fact, and any other
			// facts are ignored.
			if (facts.Count >= 1 && facts[0] != null)
			{
				Fact fact2Check = facts[0];

				// When there are at least three facts and the first two both have a second
				// argument whose string form is "0", the third fact is classified instead of the
				// first.
				if (facts.Count > 2 &&
					facts[0].Arguments[1].ToString().CompareTo("0") == 0 &&
					facts[1].Arguments[1].ToString().CompareTo("0") == 0)
				{
					fact2Check = facts[2];
				}

				// -1 matches no case, so a fact whose second argument is not a simple value falls
				// through to a generic expression.
				int tokenType = -1;
				if (fact2Check.Arguments[1] is FactSimpleArgument)
				{
					tokenType = Util.ToNumber((fact2Check.Arguments[1] as FactSimpleArgument).Value);
				}

				switch (tokenType)
				{
					// If the first fact's list argument has more than two sub-facts, a generic
					// expression is built. Otherwise the first two sub-facts are read as an owner
					// and a property name.
					case 29:
						if ((facts[0].Arguments[0] as FactListArgument).Arguments.Count > 2)
						{
							expression = new GXGenericExpression(fact2Check);
						}
						else
						{
							Fact argument1 = (Fact)(facts[0].Arguments[0] as FactListArgument).Arguments[0];
							Fact argument2 = (Fact)(facts[0].Arguments[0] as FactListArgument).Arguments[1];

							int tokenType1 = Util.ToNumber((argument1.Arguments[1] as FactSimpleArgument).Value);
							// A first sub-fact of type 23 names a variable, looked up in
							// owner.Variables by its text. Type 2 gives a number looked up in
							// owner.Attributes. Any other type yields null. The second sub-fact's
							// text is the property name in both cases.
							if (tokenType1 == 23)
							{
								string variableName = (argument1.Arguments[0] as FactSimpleArgument).Value;
								GXVariable ownerVariable = owner.Variables[variableName];
								string propertyName = (argument2.Arguments[0] as FactSimpleArgument).Value;
								expression = new GXVariablePropertyExpression(ownerVariable, propertyName);
							}
							else if (tokenType1 == 2)
							{
								int attributeNumber = Util.ToNumber((argument1.Arguments[0] as FactSimpleArgument).Value);
								GXAttribute ownerAttribute = owner.Attributes[attributeNumber];
								string propertyName = (argument2.Arguments[0] as FactSimpleArgument).Value;
								expression = new GXAttributePropertyExpression(ownerAttribute, propertyName);
							}
							else
							{
								expression = null;
							}
						}
						break;
					case 1:
						expression = new GXEventExpression((fact2Check.Arguments[0] as FactSimpleArgument).Value);
						break;
					case 2:
						// Type 2 resolves the attribute by number through the knowledge base
						// rather than through owner. An unknown number gives null rather than an
						// exception.
						GXAttribute attribute = GXKnowledgeBase.Instance.GetAttributes(Util.ToNumber((fact2Check.Arguments[0] as FactSimpleArgument).Value));
						if (attribute != null)
						{
							expression = new GXAttributeExpression(attribute);
						}
						else
						{
							expression = null;
						}
						break;
					case 23:
						// Type 23 resolves the variable by name through the knowledge base,
						// passing owner along. An unresolved name gives null.
						GXVariable variable = GXKnowledgeBase.Instance.GetVariable((fact2Check.Arguments[0] as FactSimpleArgument).Value, owner);
						if (variable != null)
						{
							expression = new GXVariableExpression(variable);
						}
						else
						{
							expression = null;
						}
						break;
					// Types 3 and 4 keep the fact's raw text as a primitive value.
					case 3:
					case 4:
						expression = new GXPrimitiveExpression((fact2Check.Arguments[0] as FactSimpleArgument).Value);
						break;
					default:
						// Any other token type, including -1, wraps the fact unchanged in a
						// generic expression.
						expression = new GXGenericExpression(fact2Check);
						break;
				}
				return expression;
			}
			return null;
		}

		/// <summary>
		/// Runs one pass per operator token type in the fixed order 9, 8, 10, 5, 6 and returns the
		/// first split found. A type earlier in this order therefore ends up nearer the root and
		/// binds more loosely, so reordering these calls changes how mixed operators group. Returns
		/// null when no pass finds a top-level operator.
		/// </summary>
		private static ParseBinaryOperationExpressionResult ParseBinaryOperationExpressionInternal(List<Fact> facts)
		{
			ParseBinaryOperationExpressionResult result = null;

			result = SplitFactsByBinaryOperator(facts, new int[] { 9 });
			if (result != null) return result;

			result = SplitFactsByBinaryOperator(facts, new int[] { 8 });
			if (result != null) return result;

			result = SplitFactsByBinaryOperator(facts, new int[] { 10 });
			if (result != null) return result;

			result = SplitFactsByBinaryOperator(facts, new int[] { 5 });
			if (result != null) return result;

			result = SplitFactsByBinaryOperator(facts, new int[] { 6 });
			if (result != null) return result;

			return result;
		}

		/// <summary>
		/// Cuts the list at the first operator of the given types that sits at level 0 once outer
		/// brackets are trimmed. Because the leftmost match wins, three operands joined by two
		/// operators of the same type split as the first operand on the left and the rest on the
		/// right.
		/// </summary>
		private static ParseBinaryOperationExpressionResult SplitFactsByBinaryOperator(List<Fact> facts, int[] tokenTypes)
		{
			int[] levelList;
			List<Fact> factList;
			TrimBrackets(facts, out factList, out levelList);

			int index = SearchTokenTypeIndex(factList, tokenTypes, 0, levelList);

			// The first index already comes from a level-0 search, so the level check passes and
			// the method returns at the first match.
			while (index > -1)
			{
				if (levelList[index] >= 0)
				{
					List<Fact> leftFacts = null;
					List<Fact> rightFacts = null;
					Fact[] factArr = null;

					// An operator at index 0 leaves LeftFacts null, and one at the end leaves
					// RightFacts null. With five facts and the operator at index 2, facts 0 and 1
					// go left and facts 3 and 4 (length 5 - 1 - 2 = 2) go right.
					if (index == 0)
					{
						factArr = new Fact[factList.Count - 1];

						factList.CopyTo(1, factArr, 0, factArr.Length);
						rightFacts = new List<Fact>(factArr);
					}
					else if (index == factList.Count - 1)
					{
						factArr = new Fact[factList.Count - 1];

						factList.CopyTo(0, factArr, 0, factArr.Length);
						leftFacts = new List<Fact>(factArr);
					}
					else
					{
						factArr = new Fact[index]; 

						factList.CopyTo(0, factArr, 0, factArr.Length);
						leftFacts = new List<Fact>(factArr);

						factArr = new Fact[factList.Count - 1 - index];

						factList.CopyTo(index + 1, factArr, 0, factArr.Length);
						rightFacts = new List<Fact>(factArr);
					}

					GXExpressionType xpressionType = GXExpressionType.UNKNOWN;

					// The operator is chosen by its text in the first argument, not by its token
					// type. Word operators match with or without surrounding dots, and text not
					// listed here leaves the type UNKNOWN.
					switch ((factList[index].Arguments[0] as FactSimpleArgument).Value)
					{
						case "'AND'":
						case "'.AND.'":
							xpressionType = GXExpressionType.AND;
							break;
						case "'OR'":
						case "'.OR.'":
							xpressionType = GXExpressionType.OR;
							break;
						case "'NOT'":
						case "'.NOT.'":
							xpressionType = GXExpressionType.NOT;
							break;
						case "<":
							xpressionType = GXExpressionType.LESS_THAN;
							break;
						case "<=":
							xpressionType = GXExpressionType.LESS_THAN_OR_EQUAL;
							break;
						case ">":
							xpressionType = GXExpressionType.GREATER_THAN;
							break;
						case ">=":
							xpressionType = GXExpressionType.GREATER_THAN_OR_EQUAL;
							break;
						case "<>":
							xpressionType = GXExpressionType.NOT_EQUAL;
							break;
						case "=":
							xpressionType = GXExpressionType.EQUAL;
							break;
						case "+":
							xpressionType = GXExpressionType.ADDITION;
							break;
						case "-":
							xpressionType = GXExpressionType.SUBTRACTION;
							break;
						case "*":
							xpressionType = GXExpressionType.MULTIPLICATION;
							break;
						case "/":
							xpressionType = GXExpressionType.DIVISION;
							break;
						case "^":
							xpressionType = GXExpressionType.EXPONENTIAL;
							break;
					}
					return new ParseBinaryOperationExpressionResult(xpressionType, leftFacts, rightFacts);
				}
				index = SearchTokenTypeIndex(factList, tokenTypes, index + 1);
			}
			return null;
		}

		/// <summary>
		/// Recognises a call whose first fact has token type 1 and a simple value that starts with
		/// a quote and ends with "('", excluding the bare "'('". Otherwise it returns null, so
		/// ParseExpression moves on to the next stage.
		/// </summary>
		private static ParseFunctionExpressionResult ParseFunctionExpressionInternal(List<Fact> facts, GXObject owner)
		{
			int[] levelList;
			List<Fact> factList;
			TrimBrackets(facts, out factList, out levelList);

			Fact fact = factList[0];
			if (Util.ToNumber((fact.Arguments[1] as FactSimpleArgument).Value) != 1)
			{
				return null;
			}
			if (!(fact.Arguments[0] is FactSimpleArgument))
			{
				return null;
			}
			string functionName = (fact.Arguments[0] as FactSimpleArgument).Value;
			if (!functionName.StartsWith("'") ||
				!functionName.EndsWith("('") ||
				functionName == "'('")
			{
				return null;
			}
			// Drops the leading quote and the trailing "('": a value "'f('" of length 4 gives
			// Substring(1, 1), which is "f".
			functionName = functionName.Substring(1, functionName.Length - 3);
			// The name udp is left to ParseUdpExpressionInternal, so the two call parsers never
			// both accept the same list.
			if (functionName == "udp")
			{
				return null;
			}

			// Type 7 facts at level 1, directly inside the call's own brackets, mark argument
			// boundaries. Those inside nested calls have a higher level and are skipped.
			int[] tokenTypes = new int[] { 7 };
			List<int> argumentList = new List<int>();
			int index = SearchTokenTypeIndex(factList, tokenTypes, 0);
			while (index > -1)
			{
				if (levelList[index] == 1)
				{
					argumentList.Add(index);
				}
				index = SearchTokenTypeIndex(factList, tokenTypes, index + 1);
			}

			List<Fact>[] argumentFacts = new List<Fact>[0];
			// With no boundary, a list of more than two facts gives one argument: everything
			// between the name fact and the last fact. A two-fact list gives the fact at index 1
			// as its only argument, and a single fact gives no arguments.
			if (argumentList.Count == 0)
			{
				if (factList.Count > 2)
				{
					argumentFacts = new List<Fact>[1];
					argumentFacts[0] = new List<Fact>(factList.GetRange(1, factList.Count - 2));
				}
				else if (factList.Count == 2)
				{
					argumentFacts = new List<Fact>[1];
					argumentFacts[0] = new List<Fact>(factList.GetRange(1, factList.Count - 1));
				}
			}
			else
			{
				List<List<Fact>> parameters = new List<List<Fact>>();

				// Each argument is the facts strictly between the previous boundary, starting at
				// the name fact at index 0, and the next one. For name, a, boundary, b, closer,
				// the boundary at 2 gives GetRange(1, 1), which is a.
				int prevEqualPos = 0;
				for (int i = 0; i < argumentList.Count; i++)
				{
					int equalPos = argumentList[i];
					parameters.Add(factList.GetRange(prevEqualPos + 1, (equalPos - 1) - prevEqualPos));

					prevEqualPos = equalPos;
				}
				// The last argument runs from after the final boundary to just before the closing
				// fact; in the same example end is 4 and GetRange(3, 1) gives b. prevEqualPos is
				// above 0 here because index 0 holds the name fact, which is not type 7.
				if (prevEqualPos > 0)
				{
					int end = factList.Count - 1;
					parameters.Add(factList.GetRange(prevEqualPos + 1, (end - 1) - prevEqualPos));
				}

				argumentFacts = parameters.ToArray();
			}

			return new ParseFunctionExpressionResult(functionName, argumentFacts);
		}

		/// <summary>
		/// Same call recognition as ParseFunctionExpressionInternal, but only for the name udp. The
		/// fact after the name identifies the target and is removed before arguments are split. The
		/// target is then matched against owner's functions, attributes and variables.
		/// </summary>
		private static ParseUdpExpressionResult ParseUdpExpressionInternal(List<Fact> facts, GXObject owner)
		{
			int[] levelList;
			List<Fact> factList;
			TrimBrackets(facts, out factList, out levelList);

			Fact fact = factList[0];
			if (Util.ToNumber((fact.Arguments[1] as FactSimpleArgument).Value) != 1)
			{
				return null;
			}
			if (!(fact.Arguments[0] is FactSimpleArgument))
			{
				return null;
			}
			string functionName = (fact.Arguments[0] as FactSimpleArgument).Value;
			if (!functionName.StartsWith("'") ||
				!functionName.EndsWith("('") ||
				functionName == "'('")
			{
				return null;
			}
			functionName = functionName.Substring(1, functionName.Length - 3);
			if (functionName != "udp")
			{
				return null;
			}

			int[] tokenTypes = new int[] { 7 };
			List<int> argumentList = new List<int>();

			int? number = null;
			string variableName = null;
			FactListArgument complextAssign = null;

			// A simple first argument is read as a number, later used as an attribute key, or
			// otherwise as a variable name. A list argument is kept whole as a complex assign.
			if (factList[1].Arguments[0] is FactSimpleArgument)
			{
				#region Remove attribute index facts
				FactSimpleArgument argument = factList[1].Arguments[0] as FactSimpleArgument;
				// In this branch the fact at index 1 is removed here and again below, so two facts
				// after the name are dropped. In the other branches only one is dropped.
				factList.RemoveAt(1);

				if (Util.IsNumeric(argument.Value))
				{
					number = Util.ToNumber(argument.Value);
				}
				else
				{
					variableName = argument.Value;
				}
				#endregion
			}
			else if (factList[1].Arguments[0] is FactListArgument)
			{
				#region Remove variable/complex assign index facts
				complextAssign = factList[1].Arguments[0] as FactListArgument;
				#endregion
			}
			// Removals act on the copy made by TrimBrackets, so the caller's list keeps its facts.
			factList.RemoveAt(1);

			GXFunction function = null;
			int functionNumber = -1;
			// The first owner function that matches wins. It can match by variable name, by
			// attribute number, or by complex assign compared on ToString text. With no match,
			// function stays null and functionNumber stays -1.
			for (int i = 0; i < owner.Functions.Count; i++)
			{
				if ((variableName != null && (owner.Functions[i].Variable != null && owner.Functions[i].Variable.Name == variableName)) ||
					(number.HasValue && owner.Functions[i].Attribute != null && owner.Functions[i].Attribute.Number == number.Value) ||
					(complextAssign != null && owner.Functions[i].ComplexAssign != null && owner.Functions[i].ComplexAssign.ToString() == complextAssign.ToString()))
				{
					function = owner.Functions[i];
					functionNumber = owner.Functions[i].Number;
					break;
				}
			}

			int index = SearchTokenTypeIndex(factList, tokenTypes, 0);
			while (index > -1)
			{
				if (levelList[index] == 1)
				{
					argumentList.Add(index);
				}
				index = SearchTokenTypeIndex(factList, tokenTypes, index + 1);
			}

			List<Fact>[] argumentFacts = new List<Fact>[0];
			// Unlike the plain call parser, a list of two facts or fewer yields no arguments here.
			if (argumentList.Count == 0)
			{
				if (factList.Count > 2)
				{
					argumentFacts = new List<Fact>[1];
					argumentFacts[0] = new List<Fact>(factList.GetRange(1, factList.Count - 2));
				}
			}
			else
			{
				List<List<Fact>> parameters = new List<List<Fact>>();

				int prevEqualPos = 0;
				for (int i = 0; i < argumentList.Count; i++)
				{
					int equalPos = argumentList[i];
					parameters.Add(factList.GetRange(prevEqualPos + 1, (equalPos - 1) - prevEqualPos));

					prevEqualPos = equalPos;
				}
				if (prevEqualPos > 0)
				{
					int end = factList.Count - 1;
					parameters.Add(factList.GetRange(prevEqualPos + 1, (end - 1) - prevEqualPos));
				}

				argumentFacts = parameters.ToArray();
			}

			GXAttribute attribute = null;
			// Lookups go through ContainsKey, so an unknown number or name leaves attribute or
			// variable null instead of throwing.
			if (number.HasValue && owner.Attributes.ContainsKey(number.Value))
			{
				attribute = owner.Attributes[number.Value];
			}
			GXVariable variable = null;
			if (variableName != null && owner.Variables.ContainsKey(variableName))
			{
				variable = owner.Variables[variableName];
			}

			return new ParseUdpExpressionResult(functionNumber, attribute, variable, function, argumentFacts, complextAssign);
		}

		/// <summary>
		/// Split result: LeftFacts is null when the operator came first, and RightFacts is null
		/// when it came last.
		/// </summary>
		private class ParseBinaryOperationExpressionResult
		{
			internal GXExpressionType ExpressionType;
			internal List<Fact> LeftFacts;
			internal List<Fact> RightFacts;

			internal ParseBinaryOperationExpressionResult(GXExpressionType expressionType, List<Fact> leftFacts, List<Fact> rightFacts)
			{
				this.ExpressionType = expressionType;
				this.LeftFacts = leftFacts;
				this.RightFacts = rightFacts;
			}
		}

		/// <summary>
		/// One fact list per argument, in call order. The array may be empty.
		/// </summary>
		private class ParseFunctionExpressionResult
		{
			internal string FunctionName;
			internal List<Fact>[] ArgumentFacts;

			internal ParseFunctionExpressionResult(string functionName, List<Fact>[] argumentFacts)
			{
				this.FunctionName = functionName;
				this.ArgumentFacts = argumentFacts;
			}
		}

		/// <summary>
		/// Number holds the matched function's Number or -1. At most one of Attribute and Variable
		/// is set, depending on whether the target text was numeric.
		/// </summary>
		private class ParseUdpExpressionResult
		{
			internal int Number;
			internal GXAttribute Attribute;
			internal GXVariable Variable;
			internal FactListArgument ComplexAssign;
			internal GXFunction Function;
			internal List<Fact>[] ArgumentFacts;

			internal ParseUdpExpressionResult(int number, GXAttribute attribute, GXVariable variable, GXFunction function, List<Fact>[] argumentFacts, FactListArgument complextAssign)
			{ 
				this.Number = number;
				this.Attribute = attribute;
				this.Variable = variable;
				this.Function = function;
				this.ArgumentFacts = argumentFacts;
				this.ComplexAssign = complextAssign;
			}
		}

		/// <summary>
		/// Copies the list and computes a bracket level for each fact. When one bracket pair
		/// encloses the whole list, it removes that pair and lowers every level by one. Only one
		/// pair is removed per call.
		/// </summary>
		private static void TrimBrackets(List<Fact> facts, out List<Fact> factList, out int[] bracketList)
		{
			factList = new List<Fact>(facts);

			int[] tokenTypeList = new int[factList.Count];
			for (int i = 0; i < factList.Count; i++)
			{
				int tokenType = Util.ToNumber((factList[i].Arguments[1] as FactSimpleArgument).Value);
				tokenTypeList[i] = tokenType;
			}

			bracketList = new int[factList.Count];

			bool globalAvalaible = true;
			int currentLevel = 0;
			for (int i = 0; i < tokenTypeList.Length; i++)
			{
				int currenttokenType = tokenTypeList[i];
				Fact currentFact = factList[i];

				// An opener is a type 0 or 1 fact whose simple value ends with "('", so a call
				// name counts as an opening bracket. A closer is any type 4 fact.
				bool currentFactOpens = ((currenttokenType == 0 || currenttokenType == 1) &&
					(currentFact.Arguments[0] is FactSimpleArgument && (currentFact.Arguments[0] as FactSimpleArgument).Value.EndsWith("('")));
				bool currentFactCloses = currenttokenType == 4;

				// The level rises before it is recorded and falls after, so an opener, its
				// contents and its closer share one level: an opener, three facts and a closer all
				// get level 1.
				if (currentFactOpens)
				{
					currentLevel++;
				}

				bracketList[i] = currentLevel;

				if (currentFactCloses)
				{
					currentLevel--;
					// Returning to level 0 before the last fact means the first bracket closes
					// early, as in two bracketed groups joined by an operator (levels
					// 1,1,1,0,1,1,1). The outer facts are then not one enclosing pair.
					if (currentLevel == 0)
					{
						if (i < factList.Count - 1)
						{
							globalAvalaible = false;
						}
					}
				}
			}


			// Only a type 0 first fact is stripped, so a call's name fact (type 1) and its closer
			// stay in the list for the call parsers.
			if (globalAvalaible &&
				tokenTypeList[0] == 0 && tokenTypeList[tokenTypeList.Length - 1] == 4)
			{
				factList.Remove(factList[0]);
				factList.Remove(factList[factList.Count - 1]);

				int[] arrayTemporal = new int[bracketList.Length - 2];
				Array.Copy(bracketList, 1, arrayTemporal, 0, arrayTemporal.Length);
				bracketList = new int[arrayTemporal.Length];
				Array.Copy(arrayTemporal, bracketList, arrayTemporal.Length);
				for (int i = 0; i < bracketList.Length; i++)
				{
					bracketList[i] = bracketList[i] - 1;
				}

				arrayTemporal = new int[tokenTypeList.Length - 2];
				Array.Copy(tokenTypeList, 1, arrayTemporal, 0, arrayTemporal.Length);
				tokenTypeList = new int[arrayTemporal.Length];
				Array.Copy(arrayTemporal, tokenTypeList, arrayTemporal.Length);
			}
		}

		/// <summary>
		/// Returns the index of the first fact at or after index whose token type is in tokenTypes,
		/// at any bracket level, or -1 when there is none.
		/// </summary>
		private static int SearchTokenTypeIndex(List<Fact> facts, int[] tokenTypes, int index)
		{
			for (int i = index; i < facts.Count; i++)
			{
				int tokenType = Util.ToNumber((facts[i].Arguments[1] as FactSimpleArgument).Value);
				for (int j = 0; j < tokenTypes.Length; j++)
				{
					if (tokenType == tokenTypes[j])
						return i;
				}
			}
			return -1;
		}

		/// <summary>
		/// Same search, limited to facts whose level is 0, which means outside every bracket after
		/// trimming. The levels array must line up with facts index by index.
		/// </summary>
		private static int SearchTokenTypeIndex(List<Fact> facts, int[] tokenTypes, int index, int[] levels)
		{
			for (int i = index; i < facts.Count; i++)
			{
				if (levels[i] == 0)
				{
					int tokenType = Util.ToNumber((facts[i].Arguments[1] as FactSimpleArgument).Value);
					for (int j = 0; j < tokenTypes.Length; j++)
					{
						if (tokenType == tokenTypes[j])
							return i;
					}
				}
			}
			return -1;
		}
	}
}
