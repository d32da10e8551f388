/*
 * Holds the parsed tokens of an expression together with the model used to resolve them, and is
 * stored as JSON through JSONHelper. GetReferences reports a reference for each attribute or
 * domain token whose Data resolves in that model, so the model can track what the list uses.
 */
using System;
using System.Collections.Generic;
using Jalnora.Udm.Framework.References;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.GXplorer.Common.Objects;
using GeneXus.Utils;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Common.Properties;
using Jalnora.GXplorer.Common.Parser;
using Attribute = Jalnora.Elderen.Common.Objects.Attribute;

namespace Jalnora.GXplorer.Common.CustomTypes
{
	[KmwElement(Name = "TokensList"),
	 Serializable,
	 CustomPropertyFeel(Suggest = true),
	 System.ComponentModel.TypeConverter(typeof(TokensListConverter))]

	public class TokensList : IHasEntityReferences
	{
		private KBModel m_model;

		public TokensList(KBModel model) : this(model, new List<Token>())
		{
		}

		public TokensList(KBModel model, string serializedTokens)
			: this(model, JSONHelper.Deserialize<List<Token>>(serializedTokens))
		{
		}

		/// <summary>
		/// The constructor below overwrites this initial list, possibly with whatever Deserialize
		/// returned. Clone tolerates a null value.
		/// </summary>
		public List<Token> Tokens { get; } = new List<Token>();

		public TokensList(KBModel model, List<Token> tokens)
		{
			m_model = model;
			this.Tokens = tokens;
		}

		public IEnumerable<EntityReferenceTo> GetReferences(System.ComponentModel.ITypeDescriptorContext context)
		{
			foreach (Token token in Tokens)
			{
				if (token.Type == TokenType.Attribute)
				{
					// Tokens whose name does not resolve are skipped without a reference.
					Attribute att = GenericHelper.GetAttribute(m_model, token.Data);
					if (att != null)
						yield return new EntityReferenceTo(att.Key,1);
				}
				else if (token.Type == TokenType.Domain)
				{
					Domain dom = GenericHelper.GetDomain(m_model, token.Data);
					if (dom != null)
						yield return new EntityReferenceTo(dom.Key,1);
				}
			}
		}

		public override string ToString()
		{
			return JSONHelper.Serialize(Tokens);
		}

		public TokensList Clone()
		{
			// A new list is built, but the same Token objects are shared with the original.
			List<Token> tokens = new List<Token>();
			if (Tokens != null)
			{
				tokens.AddRange(Tokens);
			}
			return new TokensList(m_model, tokens);
		}
	}
}
