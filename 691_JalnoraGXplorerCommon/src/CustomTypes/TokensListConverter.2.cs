using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Properties;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.GXplorer.Common.Parser;
using Jalnora.Packages.Patterns.Objects;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Jalnora.GXplorer.Common.CustomTypes
{
	/// <summary>
	/// Stores a token list as text and parses text back into a token list for the property editor.
	/// Only string, KMString and StringStorage are accepted in either direction.
	/// </summary>
	public class TokensListConverter : TypeConverter
	{
		public TokensListConverter() { }

		/// <summary>
		/// Returning false means the property grid offers no drop-down of standard values, so
		/// conditions are always typed as free text.
		/// </summary>
		public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
		{
			return false;
		}

		public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
		{
			return false;
		}


		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return sourceType == typeof(string) || sourceType == typeof(KMString) || sourceType == typeof(StringStorage);
		}

		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return destinationType == typeof(string) || destinationType == typeof(KMString) || destinationType == typeof(StringStorage); 
		}

		/// <summary>
		/// Convierte la lista de tokens (modelo de tokens) al texto que se guarda: string, KMString o StringStorage.
		/// </summary>
		/// <param name="context">Contexto actual, del context se saca la instancia actual del objeto al que se le esta asignando el valor.</param>
		/// <param name="culture">Informacion de cultura.</param>
		/// <param name="value">Valor actual del objeto a guardar (TokensList)</param>
		/// <param name="destinationType">Tipo destino al que hay que convertir (string, KMString o StringStorage)</param>
		public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
		{
			// Any value that is not a TokensList, null included, is handled as an empty list built
			// on the context's model.
			TokensList tokens = value as TokensList;

			//Si es nulo, podemos crear un tokens que siempre este vacio y poder llamar al ToString correctamente.
			if (tokens == null)
				tokens = new TokensList(DashboardHelper.GetModelFromContext(context));

			// Only the KMString and StringStorage branches use this text; the string branch
			// rebuilds its result from the parsed tokens.
			string sTokens = tokens.ToString();

			if (destinationType == typeof(string))
			{
				// The string result is re-parsed against the current instance, so the returned
				// condition is the parser's version of the tokens and not the raw ToString text.
				PatternBase instance = DashboardHelper.GetInstanceFromContext(context);
				string newCondition;
				bool parseOk;
				List<Token> tokenList;
				string outputMessage;
				// The tokens are turned to text with the flag set to true before parsing;
				// newCondition is returned even when parsing fails.
				DashboardHelper.ParseConditions(instance, Token.TokensToString(instance.Model, tokens.Tokens, true), out newCondition, out tokenList, out parseOk, out outputMessage);

				// A parse failure never throws; the message goes to the output pane and conversion
				// goes on.
				if (!parseOk)
					CommonServices.Output.AddErrorLine(outputMessage);

				return newCondition;
			}
			else if (destinationType == typeof(KMString))
				return new KMString(sTokens);
			else if (destinationType == typeof(StringStorage))
				return new StringStorage(sTokens);

			// Reached only for destination types that CanConvertTo rejects.
			return null;
		}

		/// <summary>
		/// Convierte el texto guardado (string, KMString o StringStorage) a un TokensList, con la estructura interna modelo de tokens.
		/// </summary>
		/// <param name="context">Contexto actual, del context se saca la instancia actual del objeto al que se le esta asignando el valor.</param>
		/// <param name="culture">Informacion de cultura.</param>
		/// <param name="value">Valor a convertir (string, KMString o StringStorage)</param>
		public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
		{
			// Null, empty or whitespace-only text gives an empty list tied to the context's model,
			// and the instance is never looked up.
			if (value == null || value.ToString().Trim().Length == 0)
				return new TokensList(DashboardHelper.GetModelFromContext(context));

			PatternBase instance = DashboardHelper.GetInstanceFromContext(context);

			// Only a plain string goes through the condition parser; KMString and StringStorage
			// values fall through to the text constructor below.
			if (value is string)
			{
				List<Token> tokens;
				bool parseOk;
				string outputMessage, newCondition;
				DashboardHelper.ParseConditions(instance, value.ToString(),out newCondition,out tokens, out parseOk, out outputMessage);

				// As in ConvertTo, errors are reported to the output pane and a list is still
				// returned from whatever tokens the parser produced.
				if (!parseOk)
					CommonServices.Output.AddErrorLine(outputMessage);

				return new TokensList(instance.Model, tokens);
			}

			// Wraps the raw text with the instance's model without calling ParseConditions, so no
			// error is reported here.
			return new TokensList(instance.Model, value.ToString());
		}
	}
}
