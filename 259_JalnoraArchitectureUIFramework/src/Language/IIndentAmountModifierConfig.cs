using System;

namespace Jalnora.Architecture.UI.Framework.Language
{
	/// <summary>
	/// Indent amount modifier configuration
	/// </summary>
	public interface IIndentAmountModifierConfig
	{
		/// <summary>
		/// Gets or sets a value indicating whether [smart indent modifier enabled].
		/// </summary>
		/// <value>
		/// 	<c>true</c> if [smart indent modifier enabled]; otherwise, <c>false</c>.
		/// </value>
		bool SmartIndentEnabled { get; set; }
		
		/// <summary>
		/// Clears the tokens.
		/// </summary>
		void ClearIndentAmountModifierTokens();

		/// <summary>
		/// Adds the token.
		/// </summary>
		/// <param name="tokenKey">The token.</param>
		void AddIndentAmountModifierToken(string tokenKey);

		/// <summary>
		/// Removes the token.
		/// </summary>
		/// <param name="tokenKey">The token.</param>
		void RemoveIndentAmountModifierToken(string tokenKey);

		/// <summary>
		/// Determines whether [is token indent amount modifier] [the specified token key].
		/// </summary>
		/// <param name="tokenKey">The token key.</param>
		/// <returns>
		/// 	<c>true</c> if [is token indent amount modifier] [the specified token key]; otherwise, <c>false</c>.
		/// </returns>
		bool IsTokenIndentAmountModifier(string tokenKey);
		
		/// <summary>
		/// Occurs when [on smart indent changed].
		/// </summary>
		event EventHandler SmartIndentChanged;

		/// <summary>
		/// Occurs when [on token added].
		/// </summary>
		event EventHandler<TokenEventArgs> IndentAmountModifierTokenAdded;

		/// <summary>
		/// Occurs when [on token removed].
		/// </summary>
		event EventHandler<TokenEventArgs> IndentAmountModifierTokenRemoved;
	}
}
