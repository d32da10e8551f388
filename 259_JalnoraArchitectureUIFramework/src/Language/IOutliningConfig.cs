using System.Collections.Generic;

namespace Jalnora.Architecture.UI.Framework.Language
{
	/// <summary>
	/// Language outlining configuration implementing
	/// the ILanguageConfig interface
	/// </summary>
	public interface IOutliningConfig
	{
		/// <summary>
		/// Gets or sets a value indicating whether this <see cref="IOutliningConfig"/> is enabled.
		/// </summary>
		/// <value><c>true</c> if enabled; otherwise, <c>false</c>.</value>
		bool OutliningEnabled { get; set;}

		/// <summary>
		/// Clears the tokens.
		/// </summary>
		void ClearOutlineTokens();

		/// <summary>
		/// Adds the outlining info.
		/// </summary>
		/// <param name="outliningInfo">The outlining info.</param>
		void AddOutliningInfo(IOutliningInfo outliningInfo);

		/// <summary>
		/// Removes the outlining info.
		/// </summary>
		/// <param name="outliningInfo">The outlining info.</param>
		void RemoveOutliningInfo(IOutliningInfo outliningInfo);
		
		/// <summary>
		/// Gets the outlining info.
		/// </summary>
		/// <param name="tokenKey">The token key.</param>
		/// <returns></returns>
        IOutliningInfo GetOutliningInfo(string tokenKey);
		
		/// <summary>
		/// Gets the outlining infos.
		/// </summary>
		/// <returns></returns>
		IEnumerable<IOutliningInfo> GetOutliningInfos();

		/// <summary>
		/// Occurs when outlining changed.
		/// </summary>
		event System.EventHandler OutliningEnabledChanged;

		/// <summary>
		/// Occurs when a token is added
		/// </summary>
		event System.EventHandler<OutliningEventArgs> OutlineTokenAdded;

		/// <summary>
		/// Occurs when a token is removed
		/// </summary>
		event System.EventHandler<OutliningEventArgs> OutlineTokenRemoved;

		/// <summary>
		/// Occurs when a token changed its enabled state
		/// </summary>
		event System.EventHandler<OutliningEventArgs> OutlineTokenEnabledChanged;
	}

}
