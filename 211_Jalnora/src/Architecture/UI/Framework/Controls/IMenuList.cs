/*
 * Declares a menu list that holds IMenuListItem entries and is itself one, so one list can be
 * added to another. Items are added, inserted before the item with a given key, or removed by key,
 * each optionally with an appearance.
 */
using System;
using System.Drawing;
using System.Collections;

namespace Jalnora.Architecture.UI.Framework.Controls
{
	public interface IMenuList : IMenuListItem
	{
		void AddItem(IMenuListItem toolbarItem);
		void AddItem(IMenuListItem toolbarItem, IAppearance appearance);
		
		void InsertItem(IMenuListItem toolbarItem, String insertBefore);
		void InsertItem(IMenuListItem toolbarItem, IAppearance appearance, String insertBefore);

		void RemoveItem(string key);

		bool Visible {get; set;}

		void Clear();

		IAppearance ItemsAppearance {get; set;}

		IEnumerable Items {get;}
	}

	public interface IMenuListItem
	{
		string Key{get;}
		Object Tag {get; set;}

		string Text{get;}
		bool Enabled {get; set;}

		Image Image {get;}
		
		bool IsFirstInGroup{get;}

		void OnClick();
	}
}
