/*
 * Holds a text expression as a TokenCollection together with the object it belongs to. The
 * converter moves it between display text (string or KMString), which TextExpressionParser parses
 * and prints, and the XML form stored as StringStorage. TextExpressionType.ToString goes through
 * the same converter, so both paths print the same text.
 */
namespace Jalnora.Elderen.Common.CustomTypes
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Common.Properties;
	using Jalnora.Udm.Framework.References;
	using Jalnora.Common.Collections;
	using System.Globalization;
	using Jalnora.Elderen.Common.Parts.WebForm;

	/// <summary>
	/// Custom type for TextContained controls.
	/// </summary>
	[TypeConverter(typeof(TextExpressionTypeConverter))]	
	public class TextExpressionType: IHasEntityReferences
	{
	  private object m_parent;
	  private TokenCollection m_data;
	  private TypeConverter m_converter=new TextExpressionTypeConverter();
	  public TextExpressionType()
	  {
	  }

	  public TextExpressionType(object parent, TokenCollection data)
	  {
		this.m_data=data;
		this.m_parent=parent;
	  }

	  /// <summary>
	  /// The text becomes one Constant token without being parsed, so a leading "=" stays literal.
	  /// </summary>
	  public TextExpressionType(object parent, string constant)
	  {
		TokenCollection tokens = new TokenCollection();
		TextExpressionParser.Token token = new TextExpressionParser.Token();
		token.Type = TextExpressionParser.TokenType.Constant;
		token.Data = constant;
		tokens.Add(token);
		this.m_data = tokens;
		this.m_parent = parent;
	  }

	  public TokenCollection Data
	  {
		get { return m_data; }
		set { m_data = value; }
	  }

	  public override string ToString()
	  {
		// Builds a context from the stored parent so the converter has the parent to work with.
		TypeDescriptorContext context=new TypeDescriptorContext(null, this.m_parent);
		return m_converter.ConvertToInvariantString(context,this);
	  }

	  #region IHasEntityReferences Members

	  public IEnumerable<EntityReferenceTo> GetReferences(ITypeDescriptorContext context)
	  {
		// Reports no entity references.
		yield break;
	  }

	  #endregion
	}

	public class TextExpressionTypeConverter : TypeConverter
	{
		/// <summary>
		/// Goes through ConvertFrom with the invariant culture, so the string is parsed as display
		/// text, not as XML.
		/// </summary>
		public static TextExpressionType Create(object parent, string value)
	  {
	    TextExpressionTypeConverter conv = new TextExpressionTypeConverter();
	    ITypeDescriptorContext context = new TypeDescriptorContext(null, parent);
	    return conv.ConvertFromInvariantString(context, value) as TextExpressionType;
	  }

	  public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
	  {
		// Only these three types are accepted; the base TypeConverter is never consulted.
		if (sourceType == typeof(KMString) || sourceType == typeof(StringStorage) || sourceType == typeof(string))
		  return true;

		return false;
	  }

	  public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
	  {
		if (destinationType == typeof(KMString) || destinationType == typeof(StringStorage) || destinationType == typeof(string))
		  return true;

		return false;
	  }

	  public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
	  {
		// Null or empty input gives an expression with no tokens instead of null.
		if (value == null || string.IsNullOrEmpty(value.ToString()))
		  return new TextExpressionType(context.Instance, TokenCollection.None);

		KBObject parent = ContextWebProp.GetKBObject(context);
		// string and KMString carry display text to parse, while StringStorage carries the XML
		// written by ToXml; any other type yields null.
		if (value is string || value is KMString)
		{
		  TokenCollection tokens = TextExpressionParser.Instance.Parse(value.ToString(), parent);
		  return new TextExpressionType(context.Instance, tokens);
		}	
	  else if (value is StringStorage)
		{
		  return new TextExpressionType(context.Instance, TextExpressionParser.Instance.FromXml(value.ToString()));
		}
	  return null;
	}

	  public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
	  {
		KBObject parent = ContextWebProp.GetKBObject(context);
		if(value is string)
		{
		  // A raw string is wrapped as one constant, so it is written back without being parsed.
		  value=new TextExpressionType(parent, value.ToString());
		}

		TextExpressionType list = value as TextExpressionType;
		if (list == null)
		  return null;

		if (destinationType == typeof(string))
		{
		  return TextExpressionParser.Instance.ToString(list.Data, parent);
		}
		else if (destinationType == typeof(KMString))
		{
		  return new KMString(TextExpressionParser.Instance.ToString(list.Data, parent));
		}
		else if (destinationType == typeof(StringStorage))
		{
		  return new StringStorage(TextExpressionParser.Instance.ToXml(list.Data, parent));
		}
		return null;
	  }
	}
}
