using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common.Parts
{
	/// <summary>
	/// The structure of a menubar: its menus and toolbars.
	/// </summary>
	// The Guid is made for this build; nothing in the tree gives it.
	[KBObjectPartDescriptor("MenubarStructure", "Jalnora.Elderen.Common.Resources.Images, MenubarPart", Description = "Structure")]
	[Guid("854F718F-DB28-4C20-BAAB-B5F6A28E26A3")]
	public class MenubarPart : KBObjectPart
	{
		public MenubarPart(KBObject kbObject) : this(typeof(MenubarPart).GUID, kbObject) { }
		protected MenubarPart(Guid partGuid, KBObject kbObject) : base(partGuid, kbObject) { }

		private readonly List<MenuBarOption> m_Mainbar = new List<MenuBarOption>();
		private readonly List<MenuBarOption> m_Toolbar = new List<MenuBarOption>();
		private int m_LastModification;

		/// <summary>
		/// The menubar object the part belongs to.
		/// </summary>
		public KBObject Menubar
		{
			get { return KBObject; }
		}

		public List<MenuBarOption> Mainbar
		{
			get { return m_Mainbar; }
		}

		public List<MenuBarOption> Toolbar
		{
			get { return m_Toolbar; }
		}

		/// <summary>
		/// A random hash renewed on each change, as in WinFormPart; it only tells that something changed.
		/// </summary>
		internal int LastModification
		{
			get { return m_LastModification; }
		}

		protected override void InternalSetModeModified(Udm.Framework.Entity.Modification modification, object data)
		{
			base.InternalSetModeModified(modification, data);
			m_LastModification = Guid.NewGuid().GetHashCode();
		}
	}
}
