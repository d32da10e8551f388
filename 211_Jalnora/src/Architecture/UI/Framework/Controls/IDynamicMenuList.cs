/*
 * Declares a menu list that is itself a menu item and is filled from command keys plus parameters
 * rather than prebuilt items. It also declares a holder for a context object and an updater that
 * receives both the menu and that holder to refresh it.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Jalnora.Common.Framework.Commands;

namespace Jalnora.Architecture.UI.Framework.Controls
{
	public interface IDynamicMenuList: IMenuList, IMenuListItem
	{
		
		void AddItem(CommandKey commandKey, params object[] parameters);
		void AddItem(bool isFirstInGroup, CommandKey commandKey, params object[] parameters);
		void AddItem(IAppearance appearance, CommandKey commandKey, params object[] parameters);
		void AddItem(IAppearance appearance, bool isFirstInGroup, CommandKey commandKey, params object[] parameters);


		/// <summary>
		/// insertBefore is a string, matching the string Key of IMenuListItem rather than a
		/// CommandKey.
		/// </summary>
		void InsertItem(CommandKey commandKey, string insertBefore, params object[] parameters);
		void InsertItem(bool isFirstInGroup, CommandKey commandKey, string insertBefore, params object[] parameters);
		void InsertItem(IAppearance appearance, CommandKey commandKey, string insertBefore, params object[] parameters);
		void InsertItem(IAppearance appearance, bool isFirstInGroup, CommandKey commandKey, string insertBefore, params object[] parameters);

		void RemoveItem(CommandKey commandKey);

		bool AutoManageVisibility {get;}

		IEnumerable BaseItems {get;}
	}

	public class DynamicMenuData
	{
		private object m_Context;
		/// <summary>
		/// Chains to the other constructor with null, so Context stays null until it is set.
		/// </summary>
		public DynamicMenuData(): this(null) {}
		public DynamicMenuData(Object context)
		{
			m_Context = context;
		}

		public object Context
		{
			get {return m_Context;}
			set {m_Context=value;}
		}
	}

	public interface IDynamicMenuUpdater
	{
		/// <summary>
		/// Receives the menu to fill and the data that carries its context.
		/// </summary>
		bool UpdateDynamicMenu(IDynamicMenuList dynamicMenu, DynamicMenuData data);
	}

}
