using System.Collections.Generic;

namespace Jalnora.FrameworkDE.Controls
{
	/// <summary>
	/// Remembers which categories of the property grid the user collapsed, apart for each display mode, so
	/// they stay collapsed when the grid is filled again. While a filter is typed every category shows
	/// expanded and nothing is recorded.
	/// </summary>
	public class CollapsingManager
	{
		public enum DisplayMode
		{
			Categoryzed,
			Alphabetical
		}

		private readonly Dictionary<DisplayMode, HashSet<string>> m_collapsed = new Dictionary<DisplayMode, HashSet<string>>
		{
			{ DisplayMode.Categoryzed, new HashSet<string>() },
			{ DisplayMode.Alphabetical, new HashSet<string>() }
		};

		public CollapsingManager()
		{
			Mode = DisplayMode.Categoryzed;
			Filter = string.Empty;
		}

		public DisplayMode Mode { get; set; }

		public string Filter { get; set; }

		public void SetCollapsed(string name, bool collapsed)
		{
			if (!string.IsNullOrEmpty(Filter) || name == null)
				return;

			if (collapsed)
				m_collapsed[Mode].Add(name);
			else
				m_collapsed[Mode].Remove(name);
		}

		public bool IsCollapsed(string name)
		{
			return string.IsNullOrEmpty(Filter) && name != null && m_collapsed[Mode].Contains(name);
		}
	}
}
