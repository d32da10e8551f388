// Stand-in for Northwoods.Go.GoSelection of Northwoods.Go.dll: the objects selected in a view, the
// first one being the primary selection, and the handles shown on them.
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Northwoods.Go
{
	public class GoSelection : GoCollection, IEnumerable<GoObject>
	{
		private readonly GoView m_View;
		private readonly Dictionary<GoObject, List<IGoHandle>> m_Handles = new Dictionary<GoObject, List<IGoHandle>>();

		public GoSelection(GoView view)
		{
			m_View = view;
		}

		public GoView View { get { return m_View; } }

		/// <summary>A filled (or hollow) square handle of the given spot id centred at loc, resizing selectedObj, shown for obj.</summary>
		public virtual IGoHandle CreateResizeHandle(GoObject obj, GoObject selectedObj, PointF loc, int handleid, bool filled)
		{
			GoHandle handle = new GoHandle { HandleID = handleid, SelectedObject = selectedObj, HandledObject = obj };
			SizeF size = m_View.ResizeHandleSize;
			handle.Bounds = new RectangleF(loc.X - size.Width / 2, loc.Y - size.Height / 2, size.Width, size.Height);
			handle.Pen = new Pen(m_View.PrimarySelectionColor);
			handle.Brush = filled ? new SolidBrush(m_View.PrimarySelectionColor) : null;
			AddHandle(obj, handle);
			return handle;
		}

		/// <summary>A handle outlining selectedObj, shown for obj, where it may not be resized.</summary>
		public virtual IGoHandle CreateBoundingHandle(GoObject obj, GoObject selectedObj)
		{
			IGoHandle handle = obj.CreateBoundingHandle();
			GoHandle goHandle = handle as GoHandle;
			if (goHandle != null)
			{
				goHandle.SelectedObject = selectedObj;
				goHandle.HandledObject = obj;
				goHandle.Pen = new Pen(m_View.PrimarySelectionColor, m_View.BoundingHandlePenWidth);
				goHandle.Brush = null;
			}
			AddHandle(obj, handle);
			return handle;
		}

		private void AddHandle(GoObject obj, IGoHandle handle)
		{
			List<IGoHandle> handles;
			if (!m_Handles.TryGetValue(obj, out handles))
				m_Handles[obj] = handles = new List<IGoHandle>();
			handles.Add(handle);
			m_View.Layers.Default.Add(handle.GoObject);
		}

		/// <summary>How many handles are shown for obj.</summary>
		public int GetHandleCount(GoObject obj)
		{
			List<IGoHandle> handles;
			return m_Handles.TryGetValue(obj, out handles) ? handles.Count : 0;
		}

		/// <summary>Takes the handles shown for obj out of the view.</summary>
		public void RemoveHandles(GoObject obj)
		{
			List<IGoHandle> handles;
			if (!m_Handles.TryGetValue(obj, out handles))
				return;
			m_Handles.Remove(obj);
			foreach (IGoHandle handle in handles)
				handle.GoObject.Remove();
		}


		public GoObject Primary { get { return m_Objects.Count > 0 ? m_Objects[0] : null; } }

		/// <summary>Adds obj when it is not selected, else takes it out.</summary>
		public void Toggle(GoObject obj)
		{
			if (Contains(obj))
				Remove(obj);
			else
				Add(obj);
		}

		public override void Add(GoObject obj)
		{
			if (obj == null || m_Objects.Contains(obj))
				return;
			m_Objects.Add(obj);
			obj.AddSelectionHandles(this, obj);
			m_View.RaiseObjectGotSelection(obj);
		}

		/// <summary>Makes obj the only selected object.</summary>
		public void Select(GoObject obj)
		{
			Clear();
			Add(obj);
		}

		public override void Remove(GoObject obj)
		{
			if (m_Objects.Remove(obj))
			{
				obj.RemoveSelectionHandles(this);
				m_View.RaiseObjectLostSelection(obj);
			}
		}

		public override void Clear()
		{
			foreach (GoObject obj in m_Objects.ToArray())
				Remove(obj);
			m_View.Invalidate();
		}

		public override IEnumerator<GoObject> GetEnumerator()
		{
			return m_Objects.ToArray().AsEnumerable().GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}
}
