using System;

namespace Jalnora.Architecture.UI.Framework.Language
{
	/// <summary>
	/// Force the Indent of a token in a new line
	/// </summary>
	public interface IForceInNewLineConfig
	{
		/// <summary>
		/// Gets or sets a value indicating whether this <see cref="IForceInNewLineConfig"/> is enabled.
		/// </summary>
		/// <value><c>true</c> if enabled; otherwise, <c>false</c>.</value>
		bool ForceInNewLineEnabled { get; set;}

		/// <summary>
		/// Clears the tokens.
		/// </summary>
		void ClearForceInNewLineTokens();

		/// <summary>
		/// Adds the token.
		/// </summary>
		/// <param name="tokenKey">The token.</param>
		void AddForceInNewLineToken(string tokenKey);

		/// <summary>
		/// Removes the token.
		/// </summary>
		/// <param name="tokenKey">The token.</param>
		void RemoveForceInNewLineToken(string tokenKey);

		/// <summary>
		/// Determines whether the a token is forced in a new line.
		/// </summary>
		/// <param name="tokenKey">The token.</param>
		/// <returns>
		/// 	<c>true</c> if the token is in thet list of forced new lines.
		/// </returns>
		bool IsTokenForcedInNewLine(string tokenKey);

		/// <summary>
		/// Occurs when [on force in new line changed].
		/// </summary>
		event EventHandler ForceInNewLineChanged;

		/// <summary>
		/// Occurs when [on token added].
		/// </summary>
		event EventHandler<TokenEventArgs> ForceInNewLineTokenAdded;

		/// <summary>
		/// Occurs when [on token removed].
		/// </summary>
		event EventHandler<TokenEventArgs> ForceInNewLineTokenRemoved;
    }
}
