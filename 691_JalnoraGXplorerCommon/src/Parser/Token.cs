/*
 * Represents one token of a query expression as a type plus a data string, with one factory per
 * token kind. Token lists are built with these factories and Join, then rendered back to text by
 * ToString or TokensToString, which look up attribute and domain names in a model by GUID. Tokens
 * compare by type and data, so two separately created tokens of the same kind are equal and hash
 * alike.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Objects;
using Jalnora.GXplorer.Common.Objects;
using Attribute = Jalnora.Elderen.Common.Objects.Attribute;

namespace Jalnora.GXplorer.Common.Parser
{
	[Serializable]
	public class Token
	{
		private TokenType type;
		/// <summary>
		/// Keyword and punctuation tokens keep an empty string here; their text comes from ToString
		/// instead.
		/// </summary>
		private string data = "";

		public Token(TokenType tokenType, string tokenData)
		{
			type = tokenType;
			data = tokenData;
		}

		public TokenType Type { get { return type; } }
		public string Data { get { return data; } }

		/// <summary>
		/// Stores the GUID as text rather than the name; ToString looks the name up again in a
		/// model.
		/// </summary>
		public static Token Attribute(Attribute attribute)
		{
			return new Token(TokenType.Attribute, attribute.Guid.ToString());
		}

		public static Token Domain(Domain domain)
		{
			return new Token(TokenType.Domain, domain.Guid.ToString());
		}

		public static Token EnumValue(Jalnora.Elderen.Common.CustomTypes.EnumValue enumValue)
		{
			return new Token(TokenType.EnumValue, enumValue.Name);
		}

		/// <summary>
		/// Each access creates a new instance, so comparisons against these must use Equals, which
		/// compares by value, not by reference.
		/// </summary>
		public static Token OpenParenthesis { get { return new Token(TokenType.OpenParenthesis, ""); } }
		public static Token CloseParenthesis { get { return new Token(TokenType.CloseParenthesis, ""); } }

		public static Token NumericConstant(string strConstant)
		{
			return new Token(TokenType.NumericConstant, strConstant);
		}

		public static Token UntranslatableCharacterConstant(string strConstant)
		{
			return new Token(TokenType.UntranslatableCharacterConstant, strConstant);
		}

		public static Token TranslatableCharacterConstant(string strConstant)
		{
			return new Token(TokenType.TranslatableCharacterConstant, strConstant);
		}

		public static Token DateConstant(string strConstant)
		{
			return new Token(TokenType.DateConstant, strConstant);
		}

		public static Token DateTimeConstant(string strConstant)
		{
			return new Token(TokenType.DateTimeConstant, strConstant);
		}

		public static Token True { get { return new Token(TokenType.True, ""); } }
		public static Token False { get { return new Token(TokenType.False, ""); } }

		public static Token Parameter(string strParameter)
		{
			return new Token(TokenType.Parameter, strParameter);
		}

		public static Token Period { get { return new Token(TokenType.Period, ""); } }
		public static Token Comma { get { return new Token(TokenType.Comma, ""); } }
		public static Token Semicolon { get { return new Token(TokenType.Semicolon, ""); } }

		public static Token ArithmeticOperator(string strOperator)
		{
			return new Token(TokenType.ArithmeticOperator, strOperator);
		}

		public static Token LogicalOperator(string strOperator)
		{
			return new Token(TokenType.LogicalOperator, strOperator);
		}

		public static Token RelationalOperator(string strOperator)
		{
			return new Token(TokenType.RelationalOperator, strOperator);
		}

		public static Token Like { get { return new Token(TokenType.Like, ""); } }

		/// <summary>
		/// Data is the enum member's name as Enum.GetName returns it, and ToString gives it back
		/// unchanged.
		/// </summary>
		public static Token Aggregation(Aggregation aggregation)
		{
			return new Token(TokenType.Aggregation, Enum.GetName(typeof(Aggregation), aggregation));
		}

		public static Token Function(string functionName)
		{
			return new Token(TokenType.Function, functionName);
		}

		public static Token Method(string methodName)
		{
			return new Token(TokenType.Method, methodName);
		}

		public static Token Property(string propertyName)
		{
			return new Token(TokenType.Property, propertyName);
		}

		public static Token Where { get { return new Token(TokenType.Where, ""); } }
		public static Token When { get { return new Token(TokenType.When, ""); } }
		public static Token By { get { return new Token(TokenType.By, ""); } }
		public static Token DefinedBy { get { return new Token(TokenType.DefinedBy, ""); } }
		public static Token WeightedBy { get { return new Token(TokenType.WeightedBy, ""); } }
		public static Token ForEach { get { return new Token(TokenType.ForEach, ""); } }
		public static Token In { get { return new Token(TokenType.In, ""); } }
		public static Token To { get { return new Token(TokenType.To, ""); } }
		public static Token If { get { return new Token(TokenType.If, ""); } }
		public static Token Otherwise { get { return new Token(TokenType.Otherwise, ""); } }

		public static Token Static(string dataType)
		{
			return new Token(TokenType.Static, dataType);
		}

		/// <summary>
		/// Only attribute and domain tokens need the model; data that is not a GUID, or a GUID
		/// missing from the model, renders as an empty string. Most data-carrying types return Data
		/// as is, while keyword types return fixed text.
		/// </summary>
		public string ToString(KBModel model)
		{
			switch (Type)
			{
				case TokenType.Attribute:
				{
					Guid guid;
					// Attributes render as their bare name, domains as their qualified name.
					if (Guid.TryParse(Data, out guid))
					{
						Attribute attribute = Jalnora.Elderen.Common.Objects.Attribute.Get(model, guid);
						if (attribute != null)
							return attribute.Name;
						return "";
					}
					return "";
				}
				case TokenType.Domain:
				{
					Guid guid;
					if (Guid.TryParse(Data, out guid))
					{
						Domain domain = Jalnora.Elderen.Common.Objects.Domain.Get(model, guid);
						if (domain != null)
							return domain.QualifiedNameString;
						return "";
					}
					return "";
				}
				case TokenType.EnumValue:
					return Data;
				case TokenType.OpenParenthesis:
					return "(";
				case TokenType.CloseParenthesis:
					return ")";
				case TokenType.NumericConstant:
					return Data;
				// A leading ! marks untranslatable constants, so Data "x" renders as !x, while a
				// translatable constant with the same data renders as x.
				case TokenType.UntranslatableCharacterConstant:
					return "!" + Data;
				case TokenType.TranslatableCharacterConstant:
					return Data;
				case TokenType.DateConstant:
					return Data;
				case TokenType.DateTimeConstant:
					return Data;
				case TokenType.True:
					return "true";
				case TokenType.False:
					return "false";
				// Parameter("Year") renders as &Year; the prefix is added here, not stored in
				// Data.
				case TokenType.Parameter:
					return "&" + Data;
				case TokenType.Period:
					return ".";
				case TokenType.Comma:
					return ",";
				case TokenType.Semicolon:
					return ";";
				case TokenType.ArithmeticOperator:
					return Data;
				case TokenType.LogicalOperator:
					return Data;
				case TokenType.RelationalOperator:
					return Data;
				case TokenType.Aggregation:
					return Data;
				case TokenType.Like:
					return "like";
				case TokenType.Function:
					return Data;
				case TokenType.Method:
					return Data;
				case TokenType.Property:
					return Data;
				case TokenType.Where:
					return "where";
				case TokenType.When:
					return "when";
				case TokenType.By:
					return "by";
				case TokenType.DefinedBy:
					return "defined by";
				case TokenType.WeightedBy:
					return "weighted by";
				case TokenType.ForEach:
					return "for each";
				case TokenType.In:
					return "in";
				case TokenType.To:
					return "to";
				case TokenType.If:
					return "if";
				case TokenType.Otherwise:
					return "otherwise";
				case TokenType.Static:
					return Data;
				default:
					return "";
			}
		}

		/// <summary>
		/// Flattens single tokens and token lists in argument order; any other argument, including
		/// null, is skipped without error. Join(Token.OpenParenthesis, list,
		/// Token.CloseParenthesis) wraps a list in parentheses.
		/// </summary>
		public static List<Token> Join(params object[] list)
		{
			List<Token> listTokens = new List<Token>();
			foreach (object element in list)
			{
				if (element is Token)
				{
					listTokens.Add(element as Token);
				}
				else if (element is List<Token>)
				{
					listTokens.AddRange(element as List<Token>);
				}
			}
			return listTokens;
		}

		/// <summary>
		/// With useSeparator, pieces are joined by spaces, so (, 1, ) gives "( 1 )". The check is
		/// on the text built so far, so while it is still empty, a token that renders as an empty
		/// string adds no space.
		/// </summary>
		public static string TokensToString(KBModel model, List<Token> tokens, bool useSeparator)
		{
			string res = "";
			foreach (Token t in tokens)
			{
				res += (res == "" || !useSeparator ? "" : " ") + t.ToString(model);
			}
			return res;
		}

		/// <summary>
		/// Equal when the other object is a Token with the same type and data; GetHashCode adds the
		/// two hash codes, so equal tokens hash alike.
		/// </summary>
		public override bool Equals(object obj)
		{
			Token token = obj as Token;
			return (token != null && token.Type == Type && token.Data == Data) ? true : false;
		}

		public override int GetHashCode()
		{
			return Type.GetHashCode() + Data.GetHashCode();
		}
	}
}
