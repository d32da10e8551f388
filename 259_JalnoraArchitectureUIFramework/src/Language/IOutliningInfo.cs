using System;
using System.Xml.Serialization;

namespace Jalnora.Architecture.UI.Framework.Language
{
	/// <summary>
	/// Information about an outlining token pairs.
	/// </summary>
	public interface IOutliningInfo : System.ICloneable
	{

		/// <summary>
		/// Gets the token key.
		/// </summary>
		/// <value>The token key.</value>
        string OutliningKey { get; }
		
		/// <summary>
		/// Gets the open token key.
		/// </summary>
		/// <value>The token key.</value>
		ITokenInfo[] OpenTokenKey { get; }

        /// <summary>
        /// Gets the close token key.
        /// </summary>
        /// <value>The token key.</value>
        ITokenInfo[] CloseTokenKey { get; }

		/// <summary>
		/// Gets the collapsed text.
		/// </summary>
		/// <param name="context">The context.</param>
		/// <returns></returns>
		string GetCollapsedText(string context);
		
		/// <summary>
		/// Gets the config text.
		/// </summary>
		/// <value>The config text.</value>
		string ConfigText { get; }

		/// <summary>
		/// Gets or sets a value indicating whether this <see cref="IOutliningInfo"/> is enabled.
		/// </summary>
		/// <value><c>true</c> if enabled; otherwise, <c>false</c>.</value>
		bool Enabled { get; set;}

		/// <summary>
		/// Occurs when [on enabled changed].
		/// </summary>
		event System.EventHandler EnabledChanged;
    }

	/// <summary>
	/// Provides the start and the end token of a use of the Oultining functionality
	/// </summary>
	public interface ITokenInfo : ICloneable
	{
		/// <summary>
		/// Gets the token key.
		/// </summary>
		/// <value>The token key.</value>
		string TokenKey { get; }
		
		/// <summary>
		/// Gets the token text.
		/// </summary>
		/// <value>The token text.</value>
		string TokenText { get; }
	}
}
