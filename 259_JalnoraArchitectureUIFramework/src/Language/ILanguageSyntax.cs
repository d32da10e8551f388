using System.Collections.Generic;

namespace Jalnora.Architecture.UI.Framework.Language
{
    /// <summary>
    /// Language syntax interface
    /// </summary>
    public interface ILanguageSyntax
    {
        /// <summary>
        /// Gets the default state.
        /// </summary>
        /// <value>The default state.</value>
        ILexicalState DefaultState { get;}

        /// <summary>
        /// Gets the lexical states.
        /// </summary>
        /// <value>The lexical states.</value>
        IEnumerable<ILexicalState> LexicalStates { get; }

		/// <summary>
		/// Gets the state of the lexical.
		/// </summary>
		/// <param name="key">The key.</param>
		/// <returns></returns>
        ILexicalState GetLexicalState(string key);
    }

    /// <summary>
    /// Lexical state
    /// </summary>
    public interface ILexicalState
    {
        /// <summary>
        /// Gets the key of the state.
        /// </summary>
        string Key { get; }

        /// <summary>
        /// Gets the lexical pattern groups.
        /// </summary>
        /// <value>The lexical pattern groups.</value>
        IEnumerable<ILexicalPatternGroup> LexicalPatternGroups { get; }

		/// <summary>
		/// Gets the lexical state group.
		/// </summary>
		/// <param name="key">The key.</param>
		/// <returns></returns>
        ILexicalPatternGroup GetLexicalStateGroup(string key);
    }

	/// <summary>
	/// Lexical pattern group
	/// </summary>
	public interface ILexicalPatternGroup : ICollection<ILexicalPattern>
	{
        /// <summary>
        /// Gets the key of the group.
        /// </summary>
		string Key { get; }

        /// <summary>
        /// Gets the token key.
        /// </summary>
        /// <value>The token key.</value>
		string TokenKey { get; }

        /// <summary>
        /// Gets the type of the pattern.
        /// </summary>
        /// <value>The type of the pattern.</value>
        LexicalPatternType PatternType { get; }

        /// <summary>
        /// Adds the specified pattern.
        /// </summary>
        /// <param name="pattern">The pattern.</param>
		void Add(string pattern);
	}

	/// <summary>
    /// Pattern included in a ILexicalState
	/// </summary>
	public interface ILexicalPattern
	{
		/// <summary>
		/// Gets the pattern.
		/// </summary>
		/// <value>The pattern.</value>
		string Pattern { get; }
	}
    
    /// <summary>
    /// Lexical pattern types
    /// </summary>
    public enum LexicalPatternType
    {
        /// <summary>
        /// Explicit match
        /// </summary>
        Explicit,

        /// <summary>
        /// Pattern based on Regex
        /// </summary>
        Regex
    }
}
