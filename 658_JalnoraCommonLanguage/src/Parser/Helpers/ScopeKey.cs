/*
 * Value key pairing a parser scope type with a command token id. Equality requires the same
 * runtime type and both fields equal, and the hash XORs the two field hashes, following the same
 * rules as ObjectClassKey.
 */
using System;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Parser;

namespace Jalnora.Common.Language.Parser.Helpers
{
	/// <summary>
	/// Defines a classification because a scope type and command id pair
	/// </summary>
	internal class ScopeKey : IScopeKey
	{
		public ScopeKey(ParserType scopetype, TokensIds commandId)
		{
			ScopeType = scopetype;
			CommandId = commandId;
		}

		private ParserType m_ScopeType;

		public ParserType ScopeType
		{
			get { return m_ScopeType; }
			set { m_ScopeType = value; }
		}

		private TokensIds m_CommandId;

		public TokensIds CommandId
		{
			get { return m_CommandId; }
			set { m_CommandId = value; }
		}

		/// <summary>
		/// Both fields are settable, so changing one after the key is stored in a hashed collection
		/// would stop lookups from finding it.
		/// </summary>
		public override int GetHashCode()
		{
			return ScopeType.GetHashCode() ^ CommandId.GetHashCode();
		}

		public override bool Equals(object obj)
		{
			if (obj == null)
			{
				return false;
			}
			if (GetType() != obj.GetType())
			{
				return false;
			}
			ScopeKey other = (ScopeKey)obj;
			return ScopeType.Equals(other.ScopeType) && CommandId.Equals(other.CommandId);
		}

		/// <summary>
		/// Handles nulls without calling Equals on a null left operand: null == null is true, and
		/// null == key is false.
		/// </summary>
		public static bool operator ==(ScopeKey left, ScopeKey right)
		{
			if (object.ReferenceEquals(left, null) && object.ReferenceEquals(right, null))
			{
				return true;
			}
			if (object.ReferenceEquals(left, null))
			{
				return false;
			}
			return left.Equals(right);
		}

		public static bool operator !=(ScopeKey left, ScopeKey right)
		{
			return !(left == right);
		}
	}
}
