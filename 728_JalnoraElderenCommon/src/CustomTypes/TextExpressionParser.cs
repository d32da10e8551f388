/*
 * Parses text expressions such as ="Hello "+Customer.Name into typed tokens and turns tokens back
 * into display text, XML or an evaluated string. Parse runs a character state machine and resolves
 * attribute and variable names to numeric Ids through ToReferences. ToString and ToXml write the
 * two stored forms, and FromXml reads the XML form back. Eval looks up property values on the
 * referenced attributes and variables. Every name or Id lookup goes through the parent KBObject:
 * its design model, its Transaction structure or its VariablesPart.
 */
namespace Jalnora.Elderen.Common.CustomTypes
{
	using System;
	using System.Collections.Generic;
	using System.Text;
	using System.IO;
	using System.Xml;
	using System.Windows.Forms.Design;
	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Elderen.Common.Objects;
	using Jalnora.Elderen.Common.Parts;
	using Jalnora.Common.Properties;

	public class TokenCollection : List<TextExpressionParser.Token>
	{
	  /// <summary>
	  /// Each access builds a new empty collection, so adding to it affects no other caller.
	  /// </summary>
	  public static TokenCollection None
	  {
		get { return new TokenCollection(); }
	  }
	}

	public class TextExpressionParser
	{
	  public enum TokenType
	  {
		Attribute,
		Variable,
		Property,
		Operator,
		Constant
	  }

	  public class Token
	  {
		/// <summary>
		/// Data holds literal text, a name, or a numeric Id string once resolved; Object caches an
		/// attribute found during parsing.
		/// </summary>
		public TokenType Type = TokenType.Constant;
		public string Data;
		public PropertiesObject Object;
	  }

	  /// <summary>
	  /// The parser has no instance fields, so the one shared instance carries no state between
	  /// calls.
	  /// </summary>
	  private static TextExpressionParser m_instance = new TextExpressionParser();

	  private TextExpressionParser()
	  {
	  }

	  public static TextExpressionParser Instance
	  {
		get { return m_instance; }
	  }

	  private enum State
	  {
		Start,
		Attribute,
		Variable,
		Property,
		Operator,
		String,
		End
	  }

	  public TokenCollection Parse(string exp, KBObject parent)
	  {
		TokenCollection tokens = new TokenCollection();
		Token token = new Token();

		// Text that does not start with "=" becomes a single Constant token that holds the
		// untrimmed input.
		if (!exp.Trim().StartsWith("="))
		{
		  token.Type = TokenType.Constant;
		  token.Data = exp;

		  tokens.Add(token);
		  return tokens;
		}

		// The appended ';' acts as a sentinel that moves the machine into End, which flushes the
		// last token.
		exp += ';';
		State state = State.Start;



		foreach (char ch in exp)
		{
		  State previousState = state;

		  // Outside a string, the first ';' switches to End, which has no case, so all later
		  // characters are ignored. Inside quotes ';' is plain text, so an unclosed string absorbs
		  // the sentinel and is never added as a token.
		  if (state != State.String && ch == ';')
			state = State.End;
		
		  
		  switch (state)
		  {
			case State.Start:
			  // Leaving Start never flushes, so Start produces no token of its own; the first
			  // letter of an attribute stays in the current token.
			  if (ch == '=' || ch == ' ')
			  {
				//Ignore
			  }
			  else if (ch == '"')
			  {
				state = State.String;				
			  }
			  else if (ch == '+')
			  {
				state = State.Operator;
			  }
			  else if (ch == '&')
			  {
				state = State.Variable;				
			  }
			  else
			  {
				state = State.Attribute;
				token.Data+=ch.ToString();
			  }
			  break;

			case State.Attribute:
			case State.Variable:
			  // In these states every character except '.' is appended, spaces and '+' included,
			  // so a name ends only at '.' or at the closing ';'.
			  if (ch == '.')
			  {
				state = State.Property;
			  }
			  else
			  {
				token.Data+=ch.ToString();
			  }
			  break;

			case State.Property:
			  // Characters that are neither alphanumeric nor '+', such as spaces, are skipped.
			  if (char.IsLetterOrDigit(ch))
			  {			
				token.Data+=ch.ToString();
			  }
			  else if (ch == '+')
			  {
				state = State.Operator;
			  }
			  break;

			case State.Operator:
			  if (ch != ' ')
			  {
				if (ch == '"')
				  state = State.String;
				else if (ch == '&')
				{
				  state = State.Variable;
				}	
				else
				{
				  state = State.Attribute;
				  token.Data+=ch.ToString();
				}
			  }
			  break;

			case State.String:
			  if (ch == '"')
			  {
				state = State.Start;
			  }
			  else
			  {
				token.Data+=ch.ToString();
			  }
			  break;

			
		  }  
		 
		  // A token is flushed at each state change and typed by the state just left. For example,
		  // ="Hello "+Customer.Name yields Constant "Hello ", Operator, Attribute "Customer" (or
		  // its Id once resolved) and Property "Name".
		  if (previousState != state && previousState!=State.Start)
		  {
			Token nextToken = new Token();
			if (previousState == State.Attribute)
			{
			  token.Type = TokenType.Attribute;
			}
			else if (previousState == State.Variable)
			{
			  token.Type = TokenType.Variable;
			}
			else if (previousState == State.Operator)
			{
			  // In Operator state, the first character of the next attribute has already been
			  // appended, so it is copied into the next token. The Operator token also keeps it:
			  // in the example its Data is "C".
			  nextToken.Data = token.Data;
			  token.Type = TokenType.Operator;
			}
			else if (previousState == State.Property)
			{
			  token.Type = TokenType.Property;
			}
			else if (previousState == State.String)
			{
			  token.Type = TokenType.Constant;
			}

			tokens.Add(ToReferences(token, parent));
			token = nextToken;
		  }

		}
		return tokens;
	  }

	  /// <summary>
	  /// An attribute found with a nonzero Id has its Data replaced by that Id and its object
	  /// cached. A variable gets only the Id swap, and its Object stays unset.
	  /// </summary>
	  private Token ToReferences(Token token, KBObject parent)
	  {
		if (token.Type == TokenType.Attribute)
		{
		  PropertiesObject pObj = GetAttribute(token.Data, parent);
		  if (pObj != null)
		  {
			if (((Jalnora.Elderen.Common.Objects.Attribute)pObj).Id!=0)
			  token.Data = ((Jalnora.Elderen.Common.Objects.Attribute)pObj).Id.ToString();
		  }

		  token.Object = pObj;
		}
		else if (token.Type == TokenType.Variable)
		{
		  PropertiesObject pObj=GetVariable(token, parent);
		  if (pObj != null)
		  {
			if (((Variable)pObj).Id!=0)
			  token.Data = ((Variable)pObj).Id.ToString();
		  }
		}

		return token;
	  }

	  public string ToString(TokenCollection tokens, KBObject parent)
	  {
		// A single token is returned as its bare Data, without "=" or quotes, so a plain constant
		// round-trips unchanged. An empty collection gives an empty string.
		if (tokens.Count == 1)
		  return tokens[0].Data;

		StringBuilder sb = new StringBuilder();
		if (tokens.Count > 1)
		{
		  sb.Append("=");
		}

		foreach (Token token in tokens)
		{
		  if (token.Type == TokenType.Constant)
		  {
			sb.Append(String.Format("\"{0}\"", token.Data));
		  }
		  else if (token.Type == TokenType.Operator)
		  {
			sb.Append("+");
		  }
		  else if (token.Type == TokenType.Attribute)
		  {		
			Jalnora.Elderen.Common.Objects.Attribute attribute;
			// Data may hold either an Id or a name, and GetAttribute resolves both. Attributes and
			// variables that cannot be resolved are written in brackets.
			if (token.Object != null)
			  attribute = token.Object as Jalnora.Elderen.Common.Objects.Attribute;
			else
			  attribute = GetAttribute(token.Data, parent);
			
			if (attribute != null)
			{
			  sb.Append(attribute.Name);
			}
			else
			{
			  sb.AppendFormat("[{0}]", token.Data);  
			}
		  }
		  else if (token.Type == TokenType.Property)
		  {
			sb.Append(String.Format(".{0}", token.Data));

		  }
		  else if (token.Type == TokenType.Variable)
		  {
			Variable var = GetVariable(token, parent) as Variable;
			if (var != null)
			{
			  sb.Append(String.Format("&{0}", var.Name));
			}
			else
			{
			  sb.AppendFormat("[{0}]", token.Data);
			}
		  }
		}

		return sb.ToString();
	  }

	  public string ToXml(TokenCollection tokens, KBObject parent)
	  {
		StringBuilder sb = new StringBuilder();
		using (StringWriter sw = new StringWriter(sb))
		{
		  using (XmlWriter xw = new XmlTextWriter(sw))
		  {
			xw.WriteStartElement("Tokens");
			foreach (Token token in tokens)
			{
			  xw.WriteStartElement("Token");
			  xw.WriteElementString("Type", token.Type.ToString());

			  // If the attribute could not be set before, try to get the Id now.
			  int id;
			  // This rewrites Data in the caller's token, so the collection passed in is changed.
			  if (token.Type == TokenType.Attribute && !Int32.TryParse(token.Data, out id))
			  {
				PropertiesObject attr = GetAttribute(token.Data, parent);
				if (attr != null && ((Jalnora.Elderen.Common.Objects.Attribute)attr).Id != 0)
				  token.Data = ((Jalnora.Elderen.Common.Objects.Attribute)attr).Id.ToString();
			  }

			  xw.WriteStartElement("Data");
			  xw.WriteCData(token.Data);
			  xw.WriteEndElement();

			  xw.WriteEndElement();
			}
			xw.WriteEndElement();
			xw.Flush();
		  }
		}
		return sb.ToString();
	  }

	  public TokenCollection FromXml(string xml)
	  {
		TokenCollection tokens = new TokenCollection();
		//for backcompatibility. (before this the convert returned empty value when xml string was old)
		try
		{
		  // Only text that ends like a Tokens document is parsed. Anything else, or XML that fails
		  // with XmlException, becomes one Constant token holding the whole input. Other
		  // exceptions, such as Enum.Parse on an unknown type name, are not caught.
		  if (xml.EndsWith("</Tokens>") || xml.EndsWith("<Tokens />"))
		  {

			XmlDocument doc = new XmlDocument();
			doc.LoadXml(xml);
			foreach (XmlNode node in doc.SelectNodes("Tokens/Token"))
			{
			  Token token = new Token();
			  token.Type = (TokenType)Enum.Parse(typeof(TokenType), node.SelectSingleNode("Type").InnerText);
			  token.Data = node.SelectSingleNode("Data").InnerText;

			  tokens.Add(token);
			}
			return tokens;			
		  }
		}
		catch (XmlException ex)
		{
		  Jalnora.Common.Exceptions.ExceptionManager.LogException(ex);
		}


		// Clearing drops any tokens added before a parse failure.
		tokens.Clear();
		Token constToken = new Token();
		constToken.Type = TokenType.Constant;
		constToken.Data = xml;
		tokens.Add(constToken);
		return tokens;
	  }

	  /// <summary>
	  /// Operators add nothing. Text comes only from Constants and from a Property token that
	  /// directly follows an attribute or variable, read by display name, so an attribute or
	  /// variable with no Property after it contributes nothing.
	  /// </summary>
	  public string Eval(TokenCollection tokens, KBObject parent)
	  {
		StringBuilder sb = new StringBuilder();
		PropertiesObject pObj = null;

		TokenType last = TokenType.Operator;
		foreach (Token token in tokens)
		{
		  if (token.Type == TokenType.Attribute)
		  {
			pObj = GetAttribute(token, parent);
		  }
		  else if (token.Type == TokenType.Variable)
		  {
			pObj=GetVariable(token, parent);
		  }
		  else if (token.Type == TokenType.Property)
		  {
			if (last == TokenType.Attribute || last == TokenType.Variable)
			{
			  if (pObj != null)
			  {
				System.ComponentModel.PropertyDescriptor pDescriptor = pObj.GetPropertyDescriptorByDisplayName(token.Data);
				if (pDescriptor != null)
				{
				  sb.Append(pObj.GetPropertyValue(pDescriptor.Name));
				}
				// The object is cleared after one property, so a second Property in a row adds
				// nothing.
				pObj = null;
			  }
			}
		  }
		  else if (token.Type == TokenType.Constant)
		  {
			sb.Append(token.Data);
		  }

		  last = token.Type;
		}
		return sb.ToString();
	  }

	  private PropertiesObject GetVariable(Token token, KBObject parent)
	  {
      if(token.Object != null)
      {
        return token.Object;
      }

      // If the data is a name, try to load it by name
      string vData = token.Data;
      // If the parent has no VariablesPart, no variable can be resolved.
      VariablesPart vpart = parent.Parts[typeof(Jalnora.Elderen.Common.Parts.VariablesPart).GUID] as Jalnora.Elderen.Common.Parts.VariablesPart;
      if(vpart == null)
        return null;

      int id;
      // Numeric Data is treated as an Id; anything else is treated as a name.
      if(!int.TryParse(vData, out id))
      {
        return vpart.GetVariable(vData);
      }
      else
      {
        return vpart.GetVariable(id);
      }
	  }

	  private PropertiesObject GetAttribute(Token token, KBObject parent)
	  {
		if (token.Object != null)
		{
		  return token.Object;
		}
		else
		{
		  // If the data is a name, try to load it by name
		  return GetAttribute(token.Data, parent);
		}
	  }

	  private static Jalnora.Elderen.Common.Objects.Attribute GetAttribute(string name, KBObject parent)
	  {
		KBModel model = parent.Model.GetDesignModel();
		Jalnora.Elderen.Common.Objects.Attribute attribute = null;
		// For a Transaction, the name is tried in its structure first. Otherwise, or if it is not
		// found there, a nonzero number is taken as an Id and anything else, "0" included, is
		// looked up as a name in the design model.
		if (parent is Jalnora.Elderen.Common.Objects.Transaction)
		  attribute = (Jalnora.Elderen.Common.Objects.Attribute)((Jalnora.Elderen.Common.Objects.Transaction)parent).Structure.GetAttribute(name);

		if (attribute == null)
		{
		  int aId = 0;
		  if (Int32.TryParse(name, out aId) && aId != 0)
			attribute = Jalnora.Elderen.Common.Objects.Attribute.Get(model, aId);
		  else
			attribute = Jalnora.Elderen.Common.Objects.Attribute.Get(model, name);
		}

		return attribute;
	  }
	} 

}
