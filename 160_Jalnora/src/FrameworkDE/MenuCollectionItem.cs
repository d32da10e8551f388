/*
 * Wraps one menu definition with its resolver and computes a lookup key once in the constructor.
 * `MenuCollection` matches `insertBefore` values and popup references against this key.
 */
using Jalnora.Architecture.Common.Packages;
using Jalnora.Packages.Definition;

namespace Jalnora.FrameworkDE
{
	internal class MenuCollectionItem
	{
		private readonly object m_Definition;

		private readonly IMenuResolver m_Resolver;

		private readonly string m_Key;

		public object Definition => m_Definition;

		public IMenuResolver Resolver => m_Resolver;

		/// <summary>
		/// Set by `MenuCollection.SortItems` to mark the edges of a flattened group.
		/// </summary>
		public bool IsFirstInGruop
		{
			get;
			internal set;
		}

		public bool IsLastInGruop
		{
			get;
			internal set;
		}

		public string Key => m_Key;

		public MenuCollectionItem(object definition, IMenuResolver resolver)
		{
			m_Definition = definition;
			m_Resolver = resolver;
			IsFirstInGruop = false;
			IsLastInGruop = false;
			if (m_Definition is Command)
			{
				Command command = m_Definition as Command;
				string text = command.package;
				if (string.IsNullOrEmpty(text))
				{
					// A command without a package gets the resolver's default GUID, so the key is
					// always `refid::package`.
					text = resolver.GetDefaultGuid().ToString();
				}
				m_Key = command.refid + "::" + text;
			}
			else if (m_Definition is Group)
			{
				m_Key = MenuBuilder.GetKey(m_Definition as Group, resolver);
			}
			else if (m_Definition is Popup)
			{
				Popup popup = m_Definition as Popup;
				// A popup with a `refid` is keyed by that `refid`, so it shares a key with the
				// popup it merges into.
				m_Key = (string.IsNullOrEmpty(popup.refid) ? MenuBuilder.GetKey(popup, resolver) : popup.refid);
			}
			else if (m_Definition is Menu)
			{
				m_Key = MenuBuilder.GetKey(m_Definition as Menu, resolver);
			}
		}
	}
}
