/*
 * Collects tokens reported by the parser into a TokenDataList through the IParserTokenizer
 * interface, keeping row and column out of the stored data. Context properties set by the parser
 * can change a token: while one named IsAttribute is set, Identifier tokens are stored as
 * Attribute tokens.
 */
using System;
using System.Collections.Generic;

using Jalnora.Architecture.Language.ComponentModel;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Language.Parser;
using MessageConstants = Jalnora.Common.Language.Resources.Messages;

namespace Jalnora.Common.Language.ComponentModel
{
	class TokenManager : IParserTokenizer
	{
		#region Variables

		TokenDataList m_Tokens = new TokenDataList();
		Dictionary<string, object> m_CxtProps = new Dictionary<string, object>();

		#endregion

		#region Constructor

		public TokenManager()
			: base()
		{

		}

		/// <summary>
		/// Returns an ImportTokenManager while the knowledge base is importing; only that manager
		/// receives supportSeparator.
		/// </summary>
		public static TokenManager CreateManager(KnowledgeBase kb, bool supportSeparator)
		{
			if (BLServices.KnowledgeManager != null && BLServices.KnowledgeManager.GetIsImporting(kb))
			{
				return new ImportTokenManager(supportSeparator);
			}
			return new TokenManager();
		}

		#endregion

		#region Properties

		public TokenDataList Tokens
		{
			get
			{
				return this.m_Tokens;
			}
		}

		#endregion

		#region IParserManager Members

		/// <summary>
		/// A null value removes the name, so presence is what counts: IsAttribute set to false
		/// still turns identifiers into attributes.
		/// </summary>
		public void SetContextProperty(string name, object value)
		{
			if (value == null)
			{
				if (this.m_CxtProps.ContainsKey(name))
				{
					this.m_CxtProps.Remove(name);
				}
			}
			else
			{
				this.m_CxtProps[name] = value;
			}
		}

		#endregion

		#region IParserTokenizer Members

		public bool NormalizeText
		{
			get { return false; }
		}

		public bool SupportsRedundancy
		{
			get { return false; }
		}

		/// <summary>
		/// Row and column are dropped; every token is stored and true is returned.
		/// </summary>
		public virtual bool SetToken(int token, int row, int col, string text, int id)
		{
			return SetToken(new TokenData(token, text, id));
		}

		protected bool SetToken(TokenData data)
		{
			if (data.Token == (int)TokensIds.Identifier && this.m_CxtProps.ContainsKey("IsAttribute"))
			{
				data.Token = (int)TokensIds.Attribute;
			}
			Tokens.Add(data);
			return true;
		}

		#endregion
	}
}
