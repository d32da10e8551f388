// Stand-in for Microsoft.WindowsAPICodePack.Taskbar.JumpList, JumpListLink and JumpListCustomCategory
// (Microsoft.WindowsAPICodePack.Shell.dll): the user tasks and custom categories of the application's
// jump list, kept as data; Refresh takes the lists as the ones shown.
using System;
using System.Collections.Generic;
using Microsoft.WindowsAPICodePack.Shell;

namespace Microsoft.WindowsAPICodePack.Taskbar
{
	public class JumpList
	{
		readonly List<JumpListLink> m_userTasks = new List<JumpListLink>();
		readonly List<JumpListCustomCategory> m_categories = new List<JumpListCustomCategory>();

		JumpList() { }

		public static JumpList CreateJumpList()
		{
			if (!TaskbarManager.IsPlatformSupported)
				throw new PlatformNotSupportedException("The jump list needs Windows 7 or later.");
			return new JumpList();
		}

		public void ClearAllUserTasks()
		{
			m_userTasks.Clear();
		}

		public void AddUserTasks(params JumpListLink[] tasks)
		{
			m_userTasks.AddRange(tasks);
		}

		public void AddCustomCategories(params JumpListCustomCategory[] categories)
		{
			m_categories.AddRange(categories);
		}

		/// <summary>What the last Refresh published.</summary>
		public IList<JumpListLink> ShownUserTasks { get; private set; } = new JumpListLink[0];
		public IList<JumpListCustomCategory> ShownCategories { get; private set; } = new JumpListCustomCategory[0];

		public void Refresh()
		{
			ShownUserTasks = m_userTasks.ToArray();
			ShownCategories = m_categories.ToArray();
		}
	}

	public class JumpListLink
	{
		public JumpListLink(string pathValue, string titleValue)
		{
			if (string.IsNullOrEmpty(pathValue))
				throw new ArgumentNullException(nameof(pathValue));
			if (string.IsNullOrEmpty(titleValue))
				throw new ArgumentNullException(nameof(titleValue));
			Path = pathValue;
			Title = titleValue;
		}

		public string Path { get; set; }
		public string Title { get; set; }
		public string Arguments { get; set; }
		public IconReference IconReference { get; set; }
	}

	public class JumpListCustomCategory
	{
		readonly List<JumpListLink> m_items = new List<JumpListLink>();

		public JumpListCustomCategory(string categoryName)
		{
			Name = categoryName;
		}

		public string Name { get; set; }
		public IList<JumpListLink> Items { get { return m_items; } }

		public void AddJumpListItems(params JumpListLink[] items)
		{
			m_items.AddRange(items);
		}
	}
}
