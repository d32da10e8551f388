using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Jalnora.Common.Helpers.GDI
{
	/// <summary>
	/// Tree node helpers that Windows Forms does not give.
	/// </summary>
	public static class TreeNodeExtensions
	{
		private const int TVIF_STATE = 0x8;
		private const int TVIS_STATEIMAGEMASK = 0xF000;
		private const int TV_FIRST = 0x1100;
		private const int TVM_SETITEM = TV_FIRST + 63;

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
		private struct TVITEM
		{
			public int mask;
			public IntPtr hItem;
			public int state;
			public int stateMask;
			public IntPtr pszText;
			public int cchTextMax;
			public int iImage;
			public int iSelectedImage;
			public int cChildren;
			public IntPtr lParam;
		}

		[DllImport("user32.dll", CharSet = CharSet.Auto)]
		private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, ref TVITEM lParam);

		/// <summary>
		/// Removes the check box of this one node of a tree view that shows check boxes, by
		/// giving the node no state image. Only the Windows tree view draws state images; elsewhere
		/// the node is left as it is.
		/// </summary>
		public static void HideCheckBox(this TreeNode node)
		{
			if (node.TreeView == null || !node.TreeView.IsHandleCreated || Environment.OSVersion.Platform != PlatformID.Win32NT)
			{
				return;
			}
			TVITEM item = new TVITEM();
			item.hItem = node.Handle;
			item.mask = TVIF_STATE;
			item.stateMask = TVIS_STATEIMAGEMASK;
			item.state = 0;
			SendMessage(node.TreeView.Handle, TVM_SETITEM, IntPtr.Zero, ref item);
		}
	}
}
