/*
 * Shows IKBVersion items as a tree in an EntityTreeEdit. Node keys come from version ids, and
 * parents come from ParentId. Frozen and non-frozen versions get different icons. Two optional
 * flags can override the base class choices on closing after a click and on allowing node
 * selection.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Architecture.Common.Resources;

namespace Jalnora.Core.UI.Controls
{

    public class VersionsEdit : EntityTreeEdit<IKBVersion>
    {
        /// <summary>
        /// Both bitmaps are converted once in the constructor and shared by every node.
        /// </summary>
        readonly Bitmap m_BranchBitmap;
        readonly Bitmap m_FrozenBitmap;


		/// <summary>
		/// Null until a setter runs, and in that state the matching override defers to the base
		/// class.
		/// </summary>
		private bool? m_CloseOnClick = null;
		private bool? m_NodeSelect = null;
        public VersionsEdit()
            : base()
        {
            m_BranchBitmap = GdiHelper.ToBitmap(Icons.Version);
            m_FrozenBitmap = GdiHelper.ToBitmap(Icons.FrozenVersion);
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }


        protected override string GetKey(IKBVersion value)
        {
            if (value == null)
                return string.Empty;

            return value.Id.ToString();
        }

        /// <summary>
        /// Trunk versions, null values and versions whose ParentId is -1 get a null parent key.
        /// This makes them root nodes of the tree.
        /// </summary>
        protected override string GetParentKey(IKBVersion value)
        {
            if (value != null && (!value.IsTrunk))
            {
                if (value.ParentId != -1)
                    return value.ParentId.ToString();
            }

            return null;
        }

		
        protected override string GetNodeText(IKBVersion value)
        {
            if (value != null)
            {                
               return value.Name ;
            }

            return "";
        }

        protected override Bitmap GetBitmap(IKBVersion value)
        {
            if (value != null)
            {
                // Frozen versions get the frozen icon, all others the branch icon, and null gets
                // no image.
                if (!value.IsFrozen)
                    return m_BranchBitmap ;
                else
                    return m_FrozenBitmap ;
            }

            return null;
        }

		public void CloseAfterSelection(bool close)
		{
			m_CloseOnClick = close;
		}

		public void AllowNodeSelection(bool select)
		{
			m_NodeSelect = select;
		}

		protected override bool CloseAfterClick()
		{
			if (!m_CloseOnClick.HasValue)
				return base.CloseAfterClick();

			return m_CloseOnClick.Value;
		}

		protected override bool AllowNodeSelection()
		{
			if (!m_NodeSelect.HasValue)
				return base.AllowNodeSelection();

			return m_NodeSelect.Value;
		}
    }
}
