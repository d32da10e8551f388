using System;

namespace Jalnora.Architecture.UI.Framework.Services
{
	/// <summary>
	/// Shows the help of the environment and keeps its keywords and filters.
	/// </summary>
	public interface IHelpService
	{
		void AddKeyword(string keyword);
		bool RemoveKeyword(string keyword);
		bool ReplaceKeyword(string keyword, string newKeyword);
		void AddFilter(string name, string value);
		bool RemoveFilter(string name);
		void ShowContent(string keyword);
		void ShowContent(string keyword, string filterName, string filterValue);
		void ShowSearch(IHelpSearchRequest request);
	}
}
